/*
 * Builds a Location from one postal-code entry; unlike the city-search adapter, it assigns no new
 * Guid ID.
 */
namespace QuareTix.MeteoSynModul 
{
    class PostalCodeToLocationAdapter : Location
    {
        public PostalCodeToLocationAdapter(PostalCodes postalCode)
        {
            Name = postalCode.Location;
            Country = postalCode.CountryCode;
            Lat = postalCode.Lat;
            Lon = postalCode.Lon;
            PCode = postalCode.ZipCode;
        }

    }
}
