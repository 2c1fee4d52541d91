/*
 * Declares a location record with a Guid identity, descriptive text fields, latitude, longitude,
 * altitude and time zone, paired integer start and end values, three double values and a file
 * name, all readable and writable.
 */
using System;

namespace QuareTix.MeteoSynModul
{
    public interface ILocation
    {
        Guid ID { get; set; }
        string WmoId { get; set; }
        string Name { get; set; }
        string Country { get; set; }
        string State { get; set; }
        double Lat { get; set; }
        double Lon { get; set; }
        double Alt { get; set; }
        double TZone { get; set; }
        string PCode { get; set; }
        string DSource { get; set; }
        /// <summary>
        /// The interface sets no rule tying each start value to its matching end value.
        /// </summary>
        int TStart { get; set; }
        int TEnd { get; set; }
        int GStart { get; set; }
        int GEnd { get; set; }
        double Gm { get; set; }
        double Tm { get; set; }
        double Fm { get; set; }
        string FileName { get; set; }
    }
}
