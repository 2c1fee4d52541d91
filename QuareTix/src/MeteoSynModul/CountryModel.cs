/*
 * Loads countries, boundings and weather-file locations from the meteo repositories into in-memory
 * lists, and answers country-code and bounding-box queries. The main constructor and each
 * LocationIsSelected event run RefreshMembers. Inside one unit of work, RefreshMembers rebuilds
 * AllCountries, builds CountriesWithWeatherFiles from the country codes stored on locations, and
 * appends every bounding to Boundings. The ISO conversions and SetSelectedCountryHolder search
 * AllCountries, so a refresh must have run before they are called. GetBounding instead queries the
 * bounding repository directly in its own unit of work.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Castle.MicroKernel.Registration;
using QuareTix.Common;
using NHibernate.Criterion;
using Rhino.Commons;
using log4net;

namespace QuareTix.MeteoSynModul 
{
    /// <summary>
    /// Contract the presenters use to reach country data; CountryModel is the implementation shown
    /// here.
    /// </summary>
    public interface ICountryModel 
    {
        /// <summary>
        /// gets or sets a list of countries with weatherfiles
        /// </summary>
        List<Country> CountriesWithWeatherFiles { get; set; }
        /// <summary>
        /// gets or sets a list of countries
        /// </summary>
        List<Country> AllCountries { get; set; }
        /// <summary>
        /// gets or sets the selected country
        /// </summary>
        Country SelectedCountryHolder { get; set; }
        /// <summary>
        /// gets bounding for given country code
        /// </summary>
        Bounding GetBounding(string iso2);
        /// <summary>
        /// converts iso2 to iso3
        /// </summary>
        string Iso2ToIso3(string iso2);
        /// <summary>
        /// converts iso3 to iso2
        /// </summary>
        string Iso3ToIso2(string iso3);
        /// <summary>
        /// sets the country             
        /// </summary>
        void SetSelectedCountryHolder(string selectedCountry);
        /// <summary>
        /// gets the bounding for selected country
        /// </summary>
        Bounding GetBoundingForSelectedCountry(string iso2);

        /// <summary>
        /// Uses the two-letter code of SelectedCountryHolder instead of a passed code.
        /// </summary>
        Bounding GetBoundingForSelectedCountry();
    }

    /// <summary>
    /// Handles&lt;LocationIsSelected&gt; hooks the model to that event, so each location selection
    /// reloads its lists.
    /// </summary>
    public class CountryModel : Handles<LocationIsSelected>, ICountryModel 
    {
        /// <summary>
        /// Starts false and only the SelectedLocationHolder setter turns it true.
        /// </summary>
        private bool _selectedLocationChanged;
        private readonly IMeteoRepository<Country> _repCountry;
        private readonly IMeteoRepository<Location> _repLocation;
        private readonly IMeteoRepository<Bounding> _repBounding;
        /// <summary>
        /// Filled by FillBoundings; Find searches this list in memory, while GetBounding goes to
        /// the repository.
        /// </summary>
        public List<Bounding> Boundings = new List<Bounding>();
        private Location _selectedLocationHolder;

        /// <summary>
        /// Initializes a new instance of the <see cref="CountryModel" /> class.
        /// </summary>
        public CountryModel(IMeteoRepository<Bounding> repBounding,
                            IMeteoRepository<Country> repCountry,
                            IMeteoRepository<Location> repLocation)
        {
            _selectedLocationChanged = false;
            _repLocation = repLocation;
            _repBounding = repBounding;
            _repCountry = repCountry;
            // The repositories must be assigned before this call, since RefreshMembers queries all
            // three.
            RefreshMembers();
        }

        /// <summary>
        /// The extra flag is not read; this overload skips RefreshMembers, so AllCountries and
        /// CountriesWithWeatherFiles stay null and Boundings stays empty until Handle runs.
        /// </summary>
        public CountryModel(IMeteoRepository<Bounding> repBounding, IMeteoRepository<Country> repCountry, IMeteoRepository<Location> repLocation, bool debug) 
        {
            _selectedLocationChanged = false;
            _repLocation = repLocation;
            _repBounding = repBounding;
            _repCountry = repCountry;
        }

        public Country SelectedCountryHolder { get; set; }

        /// <summary>
        /// gets or sets selected location in countrymodel
        /// </summary>
        public Location SelectedLocationHolder 
        {
            get { return _selectedLocationHolder; }
            set 
            {
                _selectedLocationHolder = value;
                // Any assignment, even null or the same location, marks the selection as changed.
                _selectedLocationChanged = true;
            }
        }

        /// <summary>
        /// returns true when Handle for selectedlocation is called
        /// </summary>
        public bool SelectedLocationChanged { get { return _selectedLocationChanged; } }

        /// <summary>
        /// gets or sets a list of countries
        /// </summary>
        public List<Country> AllCountries { get; set; }

        /// <summary>
        /// gets or sets a list of countries with weatherfiles
        /// </summary>
        public List<Country> CountriesWithWeatherFiles { get; set; }

        /// <summary>
        /// Reloads all three lists on every LocationIsSelected event, so a country whose weather
        /// file was just imported shows up in CountriesWithWeatherFiles.
        /// </summary>
        public void Handle(LocationIsSelected args) 
        {
            RefreshMembers();
        }

        public virtual Bounding GetBounding(string iso2) 
        {
            using (UnitOfWork.Start()) 
            {
                // A code that is null, empty or not exactly two characters, such as "DEU", gets an
                // empty Bounding and no query.
                if (String.IsNullOrEmpty(iso2) || iso2.Length != 2)
                    return new Bounding();

                // Exact match on the mapped Iso2 property; the result when no row matches is
                // whatever FindOne returns.
                ICriterion crit = Restrictions.Eq("Iso2", iso2);
                return _repBounding.FindOne(crit);
            }
        }

        public virtual Bounding Find(string country)
        {
            // Case-sensitive comparison on Iso2; List.Find gives null when no bounding matches.
            return Boundings.Find(b => b.Iso2 == country);
        }

        private void RefreshMembers() 
        {
            // One unit of work wraps all three loads, so they share a session.
            using (UnitOfWork.Start()) 
            {
                FillListOfCountries();
                FillListOfCountriesWithWeatherFiles();
                FillBoundings();
            }
        }

        private void FillBoundings() 
        {
            ICollection<Bounding> boundings = _repBounding.FindAll();
            // AddRange appends to whatever Boundings already holds.
            Boundings.AddRange(boundings);
        }

        private List<Country> FillListOfCountries() 
        {
            ICollection<Country> countries;
            // The sort column is named after the UI culture's three-letter language code, e.g.
            // "deu" for German; Spanish "spa" is mapped to the column "esp".
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.ThreeLetterISOLanguageName == "spa")
                countries = _repCountry.FindAll(Order.Asc("esp"));
            else
                countries = _repCountry.FindAll(Order.Asc(System.Threading.Thread.CurrentThread.CurrentUICulture.ThreeLetterISOLanguageName));
            // A new list is assigned on each call, so references taken earlier keep the old
            // contents.
            AllCountries = new List<Country>();
            if (countries != null)
                AllCountries.AddRange(countries);
            return AllCountries;
        }

        public string Iso2ToIso3(string iso2)
        {
            // Exact, case-sensitive match on wmo2; the matching country's wmo3 is returned.
            var c = AllCountries.Find(l => l.wmo2 == iso2);
            return c.wmo3;
        }

        /// <summary>
        /// converts iso3 to iso2
        /// </summary>
        public string Iso3ToIso2(string iso3)
        {
            Country country = AllCountries.Find(l => l.wmo3 == iso3);
            if (country != null)
                return country.wmo2;

            // "--" stands for an unknown three-letter code, e.g. Iso3ToIso2("XYZ") returns "--"
            // when no country has that wmo3.
            return "--";
        }

        private List<Country> FillListOfCountriesWithWeatherFiles() 
        {
            // Projects only the Country property of Location rows, giving a list of the country
            // codes stored on locations.
            ProjectionList distinctCountryCodeProjectionList = Projections.ProjectionList().Add(Projections.Property("Country"));
            ICollection<string> list = _repLocation.ReportAll<string>(distinctCountryCodeProjectionList,true);

            ICollection<Country> countries;
            // Same culture-dependent ordering as FillListOfCountries, so both lists sort alike.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.ThreeLetterISOLanguageName == "spa")
                countries = _repCountry.FindAll(Order.Asc("esp"));
            else
                countries = _repCountry.FindAll(Order.Asc(System.Threading.Thread.CurrentThread.CurrentUICulture.ThreeLetterISOLanguageName));

            ICollection<Country> countriesWithWeatherFiles = new List<Country>();
            foreach (Country country in countries) 
            {
                // A country is kept when some location's Country equals its wmo3, so locations
                // hold three-letter codes; the result keeps the sorted order.
                if (list.Contains(country.wmo3))
                    countriesWithWeatherFiles.Add(country);
            }
            CountriesWithWeatherFiles = new List<Country>();
            CountriesWithWeatherFiles.AddRange(countriesWithWeatherFiles);
            return CountriesWithWeatherFiles;
        }

        /// <summary>
        /// Searches by wmo3; an unknown code sets SelectedCountryHolder to null.
        /// </summary>
        public void SetSelectedCountryHolder(string selectedCountry) 
        {
            SelectedCountryHolder = AllCountries.Find(l => l.wmo3 == selectedCountry);
        }

        /// <summary>
        /// Forwards straight to GetBounding; SelectedCountryHolder is not consulted.
        /// </summary>
        public Bounding GetBoundingForSelectedCountry(string iso2) 
        {
            return GetBounding(iso2);
        }

        public Bounding GetBoundingForSelectedCountry() 
        {
            // With no selected country, an empty Bounding is returned without querying.
            if (SelectedCountryHolder != null)
                return GetBounding(SelectedCountryHolder.wmo2);

            return new Bounding();
        }
    }
}
