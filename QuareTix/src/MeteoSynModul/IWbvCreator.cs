/*
 * Declares creation of data for a concrete Location, a temp path, and a Wbv string for an
 * ILocation.
 */
namespace QuareTix.MeteoSynModul
{
    public interface IWbvCreator
    {
        void CreateData(Location location);
        string GetTempPath();
        string CreateWbv(ILocation loc);
    }
}
