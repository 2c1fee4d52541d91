/*
 * Deserialization target for an elevation lookup: gtopo30 becomes Alt, lat and lng become the
 * coordinates, and status holds the service's status object.
 */
using System;
using Newtonsoft.Json;

namespace QuareTix.MeteoSynModul 
{
    public class TopoResult 
    {
        [JsonProperty(PropertyName = "gtopo30")]
        public double Alt { get; set; }

        [JsonProperty(PropertyName = "lat")]
        public Double Lat { get; set; }

        [JsonProperty(PropertyName = "lng")]
        public Double Lon { get; set; }

        [JsonProperty(PropertyName = "status")]
        public status status { get; set; }
    }
}
