using System;
using System.Text;
using Newtonsoft.Json;

namespace QuareTix.MeteoSynModul
{
    /// <summary>
    /// Finds a place by postal code with the geonames web service.
    /// </summary>
    public class PostalCodeSearch
    {
        /// <summary>
        /// Returns the first hit, or null when nothing is found or the service cannot be reached.
        /// </summary>
        public ILocation SearchLocationFor(string iso2, string postalCode)
        {
            const string urltemplate = "http://ws.geonames.net/postalCodeSearchJSON?country={0}&postalcode={1}&maxRows=1&username=YOUR_GEONAMES_USERNAME";
            try
            {
                using (var client = new ProxyfiedWebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    var json = client.DownloadString(new Uri(string.Format(urltemplate, iso2, Uri.EscapeDataString(postalCode))));
                    var result = JsonConvert.DeserializeObject<PostalCodeSearchResult>(json);
                    if (result.postalCodes == null || result.postalCodes.Length == 0)
                        return null;
                    return new PostalCodeToLocationAdapter(result.postalCodes[0]);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    internal class PostalCodeSearchResult
    {
        public PostalCodes[] postalCodes { get; set; }
    }
}
