namespace QuareTix.MeteoSynModul
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;

    using NHibernate.Criterion;

    using Rhino.Commons;

    /// <summary>
    /// Klasse stellt Daten für die Auswahl eines Ortes zur Verfügung 
    /// </summary>
    [DebuggerDisplay("{Cities[0].Country} Cities[0].Name")]
    public class CitiesModel : ICitiesModel
    {
        #region Fields (2) 

        /// <summary>
        /// Halter für den ausgewähltes Ort
        /// </summary>
        private ILocation _selectedLocationHolder;

        /// <summary>
        /// Repository für die Speicherung der Orte
        /// </summary>
        private readonly IMeteoRepository<Location> _repLocation;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the <see cref="CitiesModel" /> class.
        /// </summary>
        /// <param name="meteoSynApi">MeteoApi als Schnittstelle des Application-Layers zur Kommunikation mit
        /// MeteoSyn-Layer</param>
        /// <param name="repLocation">Repository für den Zugriff auf alle Orte, die in den
        /// unterstützten Ländern liegen</param>
        public CitiesModel(IMeteoSynApi meteoSynApi, IMeteoRepository<Location> repLocation)
        {
            #region Code (19) 

            _repLocation = repLocation;

            // The return value is ignored. The constructor relies on the side effect that fills
            // Cities, which stays null if the first load fails.
            this.GetCitiesFor(meteoSynApi.GetSelectedCountry());

            var filename = meteoSynApi.GetSelectedLocation();
            if (this.Cities != null)
            {
                var location = this.Cities.Find(l => l.FileName == filename);
                // If neither the saved file name nor "Berlin" is found, location stays null, so
                // nothing is selected and the flag is cleared.
                if (location == null)
                {
                    // Berlin ist default, falls noch nichts gespeichert ist für den gewünschten Standort (Ort)
                    location = this.Cities.Find(l => l.Name == "Berlin");
                }

                this.SelectedLocationHolder = location;
            }

            // The SelectedLocationHolder setter marks a non-null pick as changed, so the flag is
            // reset here. The initial selection made while loading never counts as a user change.
            this.SelectedLocationsIsChanged = false;

            #endregion Code 
        }

        #endregion Constructors 

        #region Properties (4) 

        /// <summary>
        /// Gets or sets SelectedLocation.
        /// </summary>
        public ILocation SelectedLocationHolder
        {
            get { return this._selectedLocationHolder; }
            
            set
            {
                this._selectedLocationHolder = value;
                // A null selection clears the changed flag and any real place sets it.
                if (value == null)
                {
                    this.SelectedLocationsIsChanged = false;
                }
                else 
                {
                    this.SelectedLocationsIsChanged = true;
                }
            }
        }

        public List<ILocation> Cities { get; set; }

        public bool SelectedLocationsIsChanged { get; set; }

        public List<string> States { get; set; }

        #endregion Properties 

        #region Methods (4) 
 
        /// <summary>
        /// Gets information about all cities available in db in alphabetical order, but without information about the city
        /// from database
        /// </summary>
        /// <param name="country">country for gettings city names s. source of country list 
        /// <see href="http://en.wikipedia.org/wiki/ISO_3166-1">ISO_3166-1</see></param>
        /// <returns>List with cities</returns>
        public List<ILocation> GetCitiesFor(string country)
        {
            // The path argument is not used by the overload.
            return this.GetCitiesFor(country, string.Empty);
        }


        /// <summary>
        /// Gets information about all cities available in db in alphabetical order
        /// </summary>
        /// <param name="country">country for gettings city names s. source of country list 
        /// <see href="http://en.wikipedia.org/wiki/ISO_3166-1">ISO_3166-1</see></param>
        /// <param name="path">Path for db. (not used)</param>
        /// <returns>List with cities</returns>
        public List<ILocation> GetCitiesFor(string country, string path)
        {
            // A null or empty country falls back to "DEU".
            if (string.IsNullOrEmpty(country))
            {
                country = "DEU";
            }

            // Any failure returns a fresh empty list without touching Cities or States, so they
            // keep whatever they held before.
            try
            {
                using (UnitOfWork.Start())
                {
                    // alle Cities für den gegebenen Country und in alphabetischer Reihenfolge zurückgeben
                    var cities = this._repLocation.FindAll(Order.Asc("Name"), Restrictions.Eq("Country", country));
                    var citiesInterface = new List<ILocation>();
                    // List<Location> cannot be assigned to List<ILocation>, so the entries are
                    // copied one by one.
                    foreach (var location in cities)
                    {
                        citiesInterface.Add(location);
                    }

                    this.Cities = citiesInterface;

                    var sess = UnitOfWork.CurrentSession;  

                    // States is only rebuilt when places were found. With no places it keeps the
                    // values from the previous country.
                    if (this.Cities.Count > 0)
                    {
                        this.States = (List<string>)sess.CreateCriteria(typeof(Location))
                                .Add(Restrictions.Eq("Country", country))
                                .SetProjection(Projections.Distinct(Projections.Property("State")))
                                .List<string>();
                        // The distinct projection can hold a null State. Only a null in the first
                        // slot is removed.
                        if (this.States[0] == null)
                        {
                            this.States.RemoveAt(0);
                        }

                        // The list always starts with one empty entry, e.g. [null, "Bayern"]
                        // becomes ["", "Bayern"]. If only the null was present, the list becomes
                        // [""].
                        if (this.States.Count == 0 || this.States[0] != string.Empty)
                        {
                            this.States.Insert(0, string.Empty);
                        }
                    }

                    return this.Cities;
                }
            }
            catch (Exception)
            {
                // leere Liste zurückgeben wegen Data-Binding
                return new List<ILocation>();
            }
        }

        /// <summary>
        /// Gets the city.
        /// </summary>
        /// <param name="country">The country.</param>
        /// <param name="city">The city.</param>
        /// <returns>die Orte gefunden unter Ländername und Stadtname</returns>
        public List<Location> GetCity(string country, string city)
        {
            List<Location> locations;
            using (UnitOfWork.Start())
            {
                  var sess = UnitOfWork.CurrentSession;  

                  // Several places may share a name within a country, so all matches are returned.
                  // Errors here are not caught.
                  locations =
                      (List<Location>)sess.CreateCriteria(typeof(Location))
                          .Add(Restrictions.Eq("Country", country))
                          .Add(Restrictions.Eq("Name", city)).List<Location>();
            }

            return locations;
        }

        /// <summary>
        /// Sets SelectedLocationHolder for GUI.
        /// </summary>
        /// <param name="selectedLocation">selected city</param>
        public void SetSelectedLocationHolder(string selectedLocation)
        {
            if (this.Cities != null)
            {
                this.SelectedLocationHolder = this.Cities.Find(l => l.FileName == selectedLocation);
                // The flag ends up true even when no place has this file name and the selection
                // became null.
                this.SelectedLocationsIsChanged = true;
            }
        }
        #endregion Methods 
    }

    /// <summary>
    /// see http://nhforge.org/wikis/howtonh/simple-entities.aspx
    /// </summary>
    public class _City : _ICity
    {
        /// <summary>
        /// Gets or sets GUID
        /// </summary>
        public virtual Guid ID { get; set; }

        /// <summary>
        /// Gets or sets Iso2
        /// </summary>
        public virtual string Iso2 { get; set; }

        /// <summary>
        /// Gets or sets Height above sea level 
        /// </summary>
        public virtual double Alt { get; set; }

        /// <summary>
        /// Gets or sets TimeZone
        /// </summary>
        public virtual double TZone { get; set; }

        /// <summary>
        /// Gets or sets Name of the city
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// Gets or sets Breitengrad
        /// </summary>
        public virtual double Lat { get; set; }

        /// <summary>
        /// Gets or sets Längengrad
        /// </summary>
        public virtual double Lon { get; set; }

        /// <summary>
        /// Gets string with the name of the city
        /// </summary>
        /// <returns>Returns string with the name of the city</returns>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
