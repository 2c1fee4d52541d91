/*
 * Holds one location as plain data with no logic: identity, position, altitude, time zone, postal
 * code, data source, year ranges and file name. InterpolationView sets GStart, GEnd and DSource
 * before a place is created, and MapApi sends such objects to the map as JSON.
 */
using System;

namespace QuareTix.MeteoSynModul
{
    /// <summary>
    /// Station or place with climate data (table Location). Lon and TZone are east-positive.
    /// </summary>
    public class Location : ILocation
    {
        /// <summary>
        /// Key compared by LocationListView to mark the selected row and sent as a string when a
        /// place is chosen.
        /// </summary>
        public virtual Guid ID { get; set; }
        public virtual string WmoId { get; set; }
        public virtual string Name { get; set; }
        public virtual string Country { get; set; }
        public virtual string State { get; set; }
        public virtual double Lat { get; set; }
        public virtual double Lon { get; set; }
        public virtual double Alt { get; set; }
        public virtual double TZone { get; set; }
        public virtual string PCode { get; set; }
        public virtual string DSource { get; set; }
        public virtual int TStart { get; set; }
        public virtual int TEnd { get; set; }
        /// <summary>
        /// GStart and GEnd are years, set to 1981 and 2000 for places created in the interpolation
        /// view.
        /// </summary>
        public virtual int GStart { get; set; }
        public virtual int GEnd { get; set; }
        public virtual double Gm { get; set; }
        public virtual double Tm { get; set; }
        public virtual double Fm { get; set; }
        public virtual string FileName { get; set; }
    }
}
