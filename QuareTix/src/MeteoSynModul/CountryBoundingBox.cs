namespace QuareTix.MeteoSynModul
{
    using System;

    using Newtonsoft.Json;

    /// <summary>
    /// Class represents the bounding box coordinates of the country in request.
    /// </summary>
    public class CountryBoundingBox
    {
        #region Properties (7) 

        /// <summary>
        /// Gets or sets  Name of the country
        /// </summary>
        [JsonProperty(PropertyName = "countryName")]
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets Longitude of western boundary
        /// </summary>
        [JsonProperty(PropertyName = "bBoxWest")]
        public double West { get; set; }

        /// <summary>
        /// Gets or sets Latitude of northern boundary
        /// </summary>
        [JsonProperty(PropertyName = "bBoxNorth")]
        public double North { get; set; }

        /// <summary>
        /// Gets or sets Longitude of eastern boundary
        /// </summary>
        [JsonProperty(PropertyName = "bBoxEast")]
        public double East { get; set; }
        
        /// <summary>
        /// Gets or sets Latitude of southern boundary
        /// </summary>
        [JsonProperty(PropertyName = "bBoxSouth")]
        public double South { get; set; }

        /// <summary>
        /// Gets or sets Iso3166-2 (alpha2) country code
        /// </summary>
        [JsonProperty(PropertyName = "countryCode")]
        public string Iso2 { get; set; }

        /// <summary>
        /// Gets or sets Capital of the country
        /// </summary>
        [JsonProperty(PropertyName = "capital")]
        public string Capital { get; set; }

        #endregion Properties 
    }

    /// <summary>
    /// Class represents information about bounding of the country.
    /// </summary>
    public class Bounding
    {
        /// <summary>
        /// Gets or sets ID of the bounding set (not in use)
        /// </summary>
        public virtual Guid ID { get; set; }

        /// <summary>
        /// Gets or sets West of the bounding
        /// </summary>
        public virtual double West { get; set; }

        /// <summary>
        /// Gets or sets East of the bounding
        /// </summary>
        public virtual double East { get; set; }

        /// <summary>
        /// Gets or sets North of the bounding
        /// </summary>
        public virtual double North { get; set; }

        /// <summary>
        /// Gets or sets South of the bounding
        /// </summary>
        public virtual double South { get; set; }

        /// <summary>
        /// Gets or sets Iso2 (alpha2) code of the country
        /// </summary>
        public virtual string Iso2 { get; set; }
    }
}
