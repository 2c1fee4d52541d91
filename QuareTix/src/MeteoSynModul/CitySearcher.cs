/*
 * Queries the geonames JSON search by country and place name and turns the hits into Location
 * objects. The list-returning search gives every hit, or null on any failure. The callback variant
 * passes only the first hit, or null after raising a notice. CitySearchCompleted deserializes a
 * finished download and posts it on the MessageBus when it holds at least one hit.
 * CitySearchResult wraps the geonames array, and the adapter copies each entry into a Location
 * with a fresh Guid.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using QuareTix.MeteoSynModul.Properties;
using Newtonsoft.Json;
using Rhino.Commons;

namespace QuareTix.MeteoSynModul 
{
    /// <summary>
    /// used in AddLocationPresenter to create Locations without
    /// asking database
    /// </summary>
    public class CitySearcher 
    {
        public IList<ILocation> SearchLocationFor(string country, string city)
        {
            // The five-second timeout and the UTF-8 encoding are set only on this list-returning
            // search; the callback variant below sets neither.
            var webClient = new ProxyfiedWebClient();
            webClient.TimeOut = 5000;
            webClient.Encoding = Encoding.UTF8;
            try
            {
                var jsonStr = webClient.DownloadString(GetCountryCodeSearchUri(country, city));
                var result = JsonConvert.DeserializeObject<CitySearchResult>(jsonStr);
                return GetLocationsFromResult(result);
            }
            catch (Exception)
            {
                // Any failure, whether network, JSON or a missing geonames array, yields null
                // rather than an empty list, so callers must test for null.
                return null;
            }            
        }

        private IList<ILocation> GetLocationsFromResult(CitySearchResult searchResult)
        {
            IList<ILocation> result = new List<ILocation>();
            foreach (var geoname in searchResult.geonames)
            {
                // Each hit gets a new Guid, so searching the same place twice produces locations
                // with different IDs.
                result.Add(new CitySearchToLocationAdapter(geoname));
            }
            return result;
        }

        public Uri GetCountryCodeSearchUri(string country,string city)
        {
            // maxRows=10 limits the answer to at most ten entries.
            const string urltemplate = "http://ws.geonames.net/searchJSON?country={0}&name={1}&maxRows=10&style=SHORT&username=YOUR_GEONAMES_USERNAME";
            return new Uri(String.Format(urltemplate, country, city));
        }

        public delegate void CityCodeSearchResultHandler(Location loc);

        public void SearchLocationFor(string country, string city, CityCodeSearchResultHandler resultHandler)
        {
            var webClient = new ProxyfiedWebClient();
            try
            {
                String jsonStr = webClient.DownloadString(GetCountryCodeSearchUri(country, city));
                var result = JsonConvert.DeserializeObject<CitySearchResult>(jsonStr);
                // Only the first hit is handed over, or null when the service found none.
                resultHandler.Invoke(result.location);
            }
            catch (Exception)
            {
                // On failure the user sees a notice and the handler still runs with null, so a
                // caller waiting on it gets an answer either way.
                DomainEvents.Raise(new Notice(){Message = Resources.RS_WebserviceNotAvailable });
                resultHandler.Invoke(null);
            }
        }

        /// <summary>
        /// Its signature matches WebClient's DownloadStringCompleted handler, and it passes the
        /// whole result, not a single location, to the bus.
        /// </summary>
        void CitySearchCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            var result = JsonConvert.DeserializeObject<CitySearchResult>(e.Result);
            // only count if it has at least one result
            if (result.geonames.Length > 0)
            {
                var loc = result.location;
                MessageBus<CitySearchResult>.Instance.SendMessage(this, result);
            }
        }
    }

    internal class CitySearchResult 
    {
        public Geonames[] geonames { get; set; }

        public Location location
        {
            // The first geoname wins; an empty array gives null, and a null array throws.
            get { return geonames.Length > 0 ? new CitySearchToLocationAdapter(geonames[0]) : null; }
        }
    }

    internal class CitySearchToLocationAdapter : Location
    {
        public CitySearchToLocationAdapter(Geonames geonames)
        {
            Name = geonames.name;
            // Lat and Lon come from the JSON fields lat and lng through the attributes on
            // Geonames.
            Lat = geonames.Lat;
            Lon = geonames.Lon;
            Country = geonames.CountryCode;
            ID = Guid.NewGuid();
        }
    }

    /// <summary>
    /// Maps one entry of the service's geonames array. Each JsonProperty ties a property to its
    /// JSON key, for example lng to Lon.
    /// </summary>
    public class Geonames 
    {
        [Newtonsoft.Json.JsonProperty(PropertyName="name")]
        public string name { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "lat")]
        public Double Lat { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "lng")]
        public Double Lon { get; set; }

        [Newtonsoft.Json.JsonProperty(PropertyName = "countryCode")]
        public String CountryCode { get; set; }
    }
}
