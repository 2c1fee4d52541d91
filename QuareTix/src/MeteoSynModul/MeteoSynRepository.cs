using NHibernate.Criterion;
using Rhino.Commons;
using mnd_pvsol.mnd_class1;

namespace QuareTix.MeteoSynModul
{
    /// <summary>
    /// Hourly climate data for a location from the weather generator.
    /// </summary>
    public class MeteoSynRepository : IMeteoSynRepository
    {
        public MeteonormHours GetHourlyClimateData(ILocation location)
        {
            var d = new MeteonormHours();
            Generator.Hours(ref d.import, ref d.hours, location.Lat, location.Lon, location.Alt);
            return d;
        }

        /// <summary>
        /// The station is looked up by its WMO id in the location database; start and end year are
        /// stored with the data.
        /// </summary>
        public MeteonormHours GetHourlyClimateDataForWmo(string wmo, short start, short end)
        {
            Location location;
            using (UnitOfWork.Start())
            {
                location = new MeteoRepository<Location>().FindOne(Restrictions.Eq("WmoId", wmo));
            }
            var d = GetHourlyClimateData(location);
            d.hours.fd[2, 8760] = start;
            d.hours.fd[3, 8760] = end;
            return d;
        }

        public string GetMndData()
        {
            return "";
        }
    }
}
