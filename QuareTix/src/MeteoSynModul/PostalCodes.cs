/*
 * Deserialization target for one postal-code record from the web service. It renames postalCode to
 * ZipCode, placeName to Location and lng to Lon.
 */
using Newtonsoft.Json;

namespace QuareTix.MeteoSynModul 
{
    public class PostalCodes 
    {
        [JsonProperty(PropertyName = "adminName2")]
        public string adminName2 { get; set; }

        [JsonProperty(PropertyName = "adminName3")]
        public string adminName3 { get; set; }

        [JsonProperty(PropertyName = "adminCode1")] 
        public string adminCode1 { get; set; }

        /// <summary>
        /// As a string, a code with a leading zero such as 01234 keeps it, which a numeric type
        /// would drop.
        /// </summary>
        [JsonProperty(PropertyName = "postalCode")]
        public string ZipCode { get; set; }

        [JsonProperty(PropertyName = "countryCode")]
        public string CountryCode { get; set; }

        [JsonProperty(PropertyName = "placeName")]
        public string Location { get; set; }

        [JsonProperty(PropertyName = "lat")]
        public double Lat { get; set; }

        [JsonProperty(PropertyName = "lng")]
        public double Lon { get; set; }
    }
}
