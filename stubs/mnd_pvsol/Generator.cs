// Stand-in for the weather generator library mnd_pvsol: its data structs and a plain generator that
// computes hourly irradiance, temperature, wind and humidity for a station from its latitude, altitude
// and the hour of year (no measured data behind it).
using System;

namespace mnd_pvsol
{
    /// <summary>
    /// Monthly input values per data row (rows as in the hourly struct, columns = months); -999 = not given.
    /// </summary>
    public struct impdata
    {
        public float[,] fd;

        public void Initialize()
        {
            fd = new float[13, 12];
        }
    }

    /// <summary>
    /// Hourly values: rows 0 G [W/m²], 1 T [°C], 2 wind [m/s], 3 humidity [%]; columns 0..8759 hours,
    /// 8760 start/end year (rows 2, 3), 8761 error code (row 0), mean G [kW/m²] (row 1), mean T (row 2).
    /// </summary>
    public struct f8762_4s
    {
        public float[,] fd;

        public void Initialize()
        {
            fd = new float[13, 8762];
        }
    }

    public struct f525602_4s
    {
        public float[,] fd;
    }
}

namespace mnd_pvsol.mnd_class1
{
    public static class Generator
    {
        private const int Steps = 8760;
        private static readonly int[] MonthDays = { 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };

        /// <summary>
        /// Fills hours for the given station; monthly values in import other than -999 are taken as the
        /// monthly means of G and T. The longitude is not needed: the hours are in solar time.
        /// </summary>
        public static void Hours(ref impdata import, ref f8762_4s hours, double lat, double lon, double alt)
        {
            hours.Initialize();
            double phi = lat * Math.PI / 180;
            double sign = lat < 0 ? -1 : 1;
            double clearness = Math.Min(0.75, 0.45 + 0.1 * Math.Max(0, alt) / 1000);
            double tYear = 28 - 0.36 * Math.Abs(lat) - 0.0065 * alt;
            double tSwing = 0.2 * Math.Abs(lat);
            for (int i = 0; i < Steps; i++)
            {
                int day = i / 24 + 1;
                double hour = i % 24 + 0.5;
                double season = Math.Cos(2 * Math.PI * (day - 15) / 365.0);
                double daily = Math.Cos(2 * Math.PI * (hour - 15) / 24);
                double decl = 23.45 * Math.PI / 180 * Math.Sin(2 * Math.PI * (284 + day) / 365.0);
                double omega = 15 * (hour - 12) * Math.PI / 180;
                double cosZenith = Math.Sin(phi) * Math.Sin(decl) + Math.Cos(phi) * Math.Cos(decl) * Math.Cos(omega);
                double g0 = 1367 * (1 + 0.033 * Math.Cos(2 * Math.PI * day / 365.0));
                hours.fd[0, i] = (float)(g0 * Math.Max(0, cosZenith) * clearness);
                hours.fd[1, i] = (float)(tYear - sign * tSwing * season + 4 * daily);
                hours.fd[2, i] = (float)(3.5 + Math.Max(0, alt) / 1000 + sign * season + 0.8 * daily);
                hours.fd[3, i] = (float)Math.Max(0, Math.Min(100, 75 + 10 * sign * season - 12 * daily));
            }
            ApplyMonthlyMeans(import, hours);

            double gSum = 0, tSum = 0;
            for (int i = 0; i < Steps; i++)
            {
                gSum += hours.fd[0, i];
                tSum += hours.fd[1, i];
            }
            hours.fd[2, Steps] = 1981;
            hours.fd[3, Steps] = 2000;
            hours.fd[0, Steps + 1] = 0;
            hours.fd[1, Steps + 1] = (float)(gSum / Steps / 1000);
            hours.fd[2, Steps + 1] = (float)(tSum / Steps);
        }

        private static void ApplyMonthlyMeans(impdata import, f8762_4s hours)
        {
            if (import.fd == null)
                return;
            int first = 0;
            for (int m = 0; m < 12; m++)
            {
                int last = first + MonthDays[m] * 24;
                double g = 0, t = 0;
                for (int i = first; i < last; i++)
                {
                    g += hours.fd[0, i];
                    t += hours.fd[1, i];
                }
                int n = last - first;
                for (int i = first; i < last; i++)
                {
                    if (import.fd[0, m] != -999 && g > 0)
                        hours.fd[0, i] = (float)(hours.fd[0, i] * import.fd[0, m] * n / g);
                    if (import.fd[1, m] != -999)
                        hours.fd[1, i] = (float)(hours.fd[1, i] - t / n + import.fd[1, m]);
                }
                first = last;
            }
        }
    }
}
