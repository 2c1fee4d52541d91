using System;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Klasse zum konvertieren von <see cref="DateTime"/> in Unixtime.
    /// </summary>
    public static class TimeConvert
    {
        public static int DateTimeToUnix(DateTime date)
        {
            // Local times are converted to UTC first, and fractional seconds are truncated.
            // Example: one day after the epoch gives 86400.
            return (int)(date.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }
    }
}
