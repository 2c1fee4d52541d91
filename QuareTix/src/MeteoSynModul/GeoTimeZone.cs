/*
 * Maps a JSON time-zone response onto properties with Newtonsoft.Json, renaming gmtOffset,
 * countryCode and status.
 */
using Newtonsoft.Json;

namespace QuareTix.MeteoSynModul 
{
    public class GeoTimeZone 
    {
        [JsonProperty(PropertyName = "gmtOffset")]
        public double TZone { get; set; }

        [JsonProperty(PropertyName = "countryCode")]
        public string iso2 { get; set; }

        [JsonProperty(PropertyName = "status")]
        public status status { get; set; }
    }
}
