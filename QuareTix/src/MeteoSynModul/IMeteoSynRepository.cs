/*
 * Declares retrieval of hourly climate data as MeteonormHours, either for an ILocation or for a
 * wmo string with short start and end values.
 */
using System.Data.OleDb;
using QuareTix.Common;

namespace QuareTix.MeteoSynModul
{
    public interface IMeteoSynRepository
    {
        MeteonormHours GetHourlyClimateData(ILocation location);
        MeteonormHours GetHourlyClimateDataForWmo(string wmo, short start, short end);
        string GetMndData();
    }
}
