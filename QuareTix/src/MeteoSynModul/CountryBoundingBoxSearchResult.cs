namespace QuareTix.MeteoSynModul
{
    using Newtonsoft.Json;

    /// <summary>
    /// Class represents a answer from bounding service.
    /// </summary>
    public class CountryBoundingBoxSearchResult
    {
        /// <summary>
        /// Gets or sets all boundings for countries of world
        /// </summary>
        [JsonProperty(PropertyName = "geonames")]
        public CountryBoundingBox[] CountryBoundings { get; set; }
    }
}
