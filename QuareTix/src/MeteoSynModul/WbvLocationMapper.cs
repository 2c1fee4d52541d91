using System;
using QuareTix.Common;

namespace QuareTix.MeteoSynModul {
    /// <summary>
    /// Longitude is negated in both directions, so the WBV format uses the opposite sign to the
    /// Location.
    /// </summary>
    public class WbvLocationMapper
    {
        /// <summary>
        /// renders the given WBV Header as a MeteoSyn Location object
        /// </summary>
        /// <param name="wbvHeader"></param>
        /// <returns></returns>
        public static Location WbvToLocation(WbvHeader wbvHeader)
        {
            return new Location
            {
                Name = wbvHeader.Name,
                PCode = wbvHeader.PCode,
                Lat = wbvHeader.Lat,
                Lon = wbvHeader.Lon*-1,
                Country = wbvHeader.Country,
                Gm = wbvHeader.Gm,
                Tm = wbvHeader.Tm,
                DSource = wbvHeader.DSource,
                TZone = wbvHeader.TZone,
                Alt = wbvHeader.Alt,
                GStart = wbvHeader.ZeitraumVon.Year,
                GEnd = wbvHeader.ZeitraumBis.Year,
                State = wbvHeader.Bundesland
            };
        }
        /// <summary>
        /// converts the timezone for wbv creation. In VS the sign of the timezone is opposite to the real world
        /// </summary>
        public static double CorrectTimeZoneForWbv(double lon, double timezone)
        {
            // The sign follows the Location longitude, not the offset: lon 13.4 with timezone 1
            // gives -1, lon -74 with -5 gives 5.
            var sign = 1;
            if (lon > 0)
                sign = -1;

            return sign * Math.Abs(timezone);
        }

        /// <summary>
        /// renders the given Location as a Wbv Header
        /// </summary>
        /// <param name="loc"></param>
        /// <returns></returns>
        public static WbvHeader LocationToWbv(ILocation loc)
        {
            var wbvHeader = new WbvHeader();
            wbvHeader.Lat = loc.Lat;
            wbvHeader.Lon = loc.Lon*-1;
            wbvHeader.Country = loc.Country;
            wbvHeader.Alt = loc.Alt;
            wbvHeader.PCode = loc.PCode;
            wbvHeader.Name = loc.Name;
            wbvHeader.DSource = loc.DSource;
            wbvHeader.Bundesland = loc.State;
            wbvHeader.Inhalt = "T;G;WGS";
            wbvHeader.Kennung = "Example Office";
            wbvHeader.NMin = 1;
            // Uses loc.Lon before negation, matching the sign rule above.
            wbvHeader.TZone = CorrectTimeZoneForWbv(loc.Lon, loc.TZone);
            // Convert.ToInt32 rounds to the nearest even value, so 5.5 becomes 6 and 4.5 becomes
            // 4.
            wbvHeader.Ztznint = Convert.ToInt32(wbvHeader.TZone);
            // 8760 is the hour count of a 365-day year.
            wbvHeader.NMax = 8760;
            wbvHeader.Tm = loc.Tm;
            // Gm takes loc.Tm, not a separate value.
            wbvHeader.Gm = loc.Tm;
            // Covers whole calendar years, e.g. GStart 2001 and GEnd 2010 give 1 Jan 2001 to 31
            // Dec 2010.
            wbvHeader.ZeitraumVon = new DateTime(loc.GStart, 1, 1);
            wbvHeader.ZeitraumBis = new DateTime(loc.GEnd, 12, 31);
            return wbvHeader;
        }
    }
}
