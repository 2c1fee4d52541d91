/*
 * Declares calls to store and read the selected location and country, and to mark the last
 * selection as ok or false.
 */
namespace QuareTix.MeteoSynModul
{
    public interface IMeteoSynApi
    {
        void WriteSelectedLocation(ILocation location);
        string GetSelectedLocation();

        string GetSelectedCountry();
        void SetSelectedCountry(ILocation location);
        void SetLastSelectionOk();
        void SetLastSelectionFalse();
    }
}
