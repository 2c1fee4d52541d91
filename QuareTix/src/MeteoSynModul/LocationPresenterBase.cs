/*
 * Base for location presenters: holds the country model, the city model and the API, and offers
 * country selection and city filtering. The main constructor loads cities for the country the API
 * reports as selected. CountrySelected(string) resolves a three-letter code through the model and
 * reloads cities. FilterCities narrows the cities first by state, then by search text.
 */
using System.Collections.Generic;

namespace QuareTix.MeteoSynModul {
    public class LocationPresenterBase
    {
        public readonly ICountryModel CountryModel;
        public readonly IMeteoSynApi MeteoSynApi;
        public ICitiesModel CityModel;

        public LocationPresenterBase(ICountryModel countryModel, ICitiesModel citiesModel, IMeteoSynApi meteoSynApi)
        {
            CountryModel = countryModel;
            MeteoSynApi = meteoSynApi;
            CityModel = citiesModel;
            // Cities for the API's selected country are requested at construction.
            CityModel.GetCitiesFor(MeteoSynApi.GetSelectedCountry());
        }
        /// <summary>
        /// Leaves CountryModel, MeteoSynApi and CityModel null.
        /// </summary>
        public LocationPresenterBase()
        {
        }

        public void SetSelectedCountry(Country selectedCountry)
        {
            CountryModel.SelectedCountryHolder = selectedCountry;
        }

        /// <summary>
        /// shows cities for given country
        /// </summary>
        public void CountrySelected(string selectedCountry)
        {
            CountryModel.SetSelectedCountryHolder(selectedCountry);
            // An unknown code leaves the holder null and keeps the previous city list.
            if (CountryModel.SelectedCountryHolder != null)
                CityModel.GetCitiesFor(CountryModel.SelectedCountryHolder.wmo3);
        }

        public ICollection<Country> GetListOfCountries()
        {
            return CountryModel.AllCountries;
        }

        public void ShowInFolder(ILocation location)
        {
            FileHelper.OpenInExplorerAndSelect(location.FileName);
        }

        public List<ILocation> FilterCities(string search, string bundesland)
        {
            var l = new List<ILocation>();
            try
            {
                // Any exception from the state filter falls back to the full city list.
                l = GetCitiesForState(bundesland);
            }
            catch (System.Exception)
            {
                l = CityModel.Cities;
            }

            var newList = new FilteredCities(l, search);

            // An empty result is replaced by a new empty List.
            if (newList.Count == 0)
                return new List<ILocation>();
                
            return newList;
        }

        public List<ILocation> GetCitiesForState(string state)
        {
            // A null or empty state means no state filter is applied.
            if(string.IsNullOrEmpty(state))
                return CityModel.Cities;

            return new CitiesForState(CityModel.Cities, state);
        }

        public string GetDisplayMember() 
        {
            // Matches CountryModel's sort column: "spa" becomes "esp", so bound controls show the
            // property the country lists are sorted by.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.ThreeLetterISOLanguageName == "spa")
                return "esp";
            
            return System.Threading.Thread.CurrentThread.CurrentUICulture.ThreeLetterISOLanguageName;
        }
    }
}
