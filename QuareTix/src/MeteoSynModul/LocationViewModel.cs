/*
 * A read-only UI wrapper around a Location. Most getters forward to the wrapped object, so they
 * reflect later changes to it. PCode, DSource, GStart and GEnd are stored here instead and start
 * out null or zero.
 */
namespace QuareTix.MeteoSynModul 
{
    /// <summary>
    /// Interface Adapter for Locations needed in UI
    /// </summary>
    public class LocationViewModel 
    {
        private readonly Location inner;
        
        public LocationViewModel(Location location)
        {
            this.inner = location;
        }

        public string Name
        {
            get { return inner.Name; }
        }

        public string Country
        {
            get { return inner.Country; }
        }

        public string State
        {
            get { return inner.State; }
        }

        public double Lat
        {
            get { return inner.Lat; }
        }

        public double Lon
        {
            get { return inner.Lon; }
        }

        /// <summary>
        /// These four are not read from the wrapped location, and setting them leaves the Location
        /// itself unchanged.
        /// </summary>
        public string PCode { get; set; }

        public string DSource { get; set; }

        public int GStart { get; set; }

        public int GEnd { get; set; }

        public double Gm
        {
            get { return inner.Gm; }
        }

        public double Tm
        {
            get { return inner.Tm; }
        }

        public string FileName
        {
            get { return inner.FileName; }
        }

    }
}
