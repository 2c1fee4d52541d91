/*
 * Declares a minimal city contract with a name and latitude and longitude.
 */
namespace QuareTix.MeteoSynModul
{
    public interface _ICity
    {
        string Name { get; set; }
        double Lat { get; set; }
        double Lon { get; set; }
    }
}
