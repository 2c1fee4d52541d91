/*
 * Fetches a point's altitude or time-zone offset from a geodata web service. Each public method
 * downloads one JSON answer through the shared Download helper and reads a single field from it.
 * Download and parse errors are not caught here, so they reach the caller.
 */
using System.Globalization;
using Newtonsoft.Json;

namespace QuareTix.MeteoSynModul
{
    /// <summary>
    /// Altitude and time zone of a point from the geonames web services.
    /// </summary>
    public class GeoWebServices
    {
        public double GetAltitudeFor(double lat, double lon)
        {
            var json = Download("gtopo30JSON", lat, lon);
            return JsonConvert.DeserializeObject<TopoResult>(json).Alt;
        }

        public double GetTimeZoneFor(double lat, double lon)
        {
            var json = Download("timezoneJSON", lat, lon);
            return JsonConvert.DeserializeObject<GeoTimeZone>(json).TZone;
        }

        private static string Download(string service, double lat, double lon)
        {
            const string urltemplate = "http://ws.geonames.net/{0}?lat={1}&lng={2}&username=YOUR_GEONAMES_USERNAME";
            using (var client = new ProxyfiedWebClient())
            {
                // Invariant culture keeps the dot as decimal separator, so 47.5 stays 47.5 in the
                // query instead of becoming 47,5 under a German culture.
                return client.DownloadString(string.Format(CultureInfo.InvariantCulture, urltemplate, service, lat, lon));
            }
        }
    }
}
