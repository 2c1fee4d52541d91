/*
 * Drives the view for creating a new weather location: city or postal-code search, picking a point
 * on the map, choosing a country, and generating the weather file. Searches and file creation run
 * on BackgroundWorker threads. These threads write into _foundLocations, _postalCodeSearchResult,
 * _newLocation and _errorOccurred, and the completion handlers read those fields to update the map
 * and the view. Creation fetches altitude and time zone from web services, calls the IWbvCreator,
 * imports the file and reads its header back into a Location. It then raises CountryIsUpdated and
 * LocationIsSelected. _country holds the country used for map bounds and the view's selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using log4net;

namespace QuareTix.MeteoSynModul {
    public class InterpolationPresenter : LocationPresenterBase, IPresenter {
        public static ILog log = LogManager.GetLogger(typeof (InterpolationPresenter));
        /// <summary>
        /// Shown while a weather file is being created and hidden again in WbvCreated.
        /// </summary>
        private readonly SplashForm _splash = new SplashForm();
        /// <summary>
        /// Set by the background thread when creation fails; read and reset by NoErrorOcurred.
        /// </summary>
        private bool _errorOccurred;
        private readonly IMapApi _mapApi;
        private readonly InterpolationView _view;
        private IList<ILocation> _foundLocations;
        private Location _newLocation;
        private ILocation _postalCodeSearchResult;
        private CreateView _parent;
        public CultureInfo CultureInfo { get; set; }
        public string lang { get; set; }

        public void CreateWbv(ILocation loc)
        {
            // Falls back to English so the background thread always has a culture to adopt.
            if(CultureInfo == null)
                CultureInfo = new CultureInfo("en");
            
            log.Debug(CultureInfo);
            var worker = new BackgroundWorker();
            _splash.TopMost = true;
            _splash.Show();
            // The lambda captures worker so the background method can report progress; the culture
            // is passed in so resource strings reported from that thread use the chosen language.
            worker.DoWork += (s, e) => CreateWbvInBackground(worker, loc, CultureInfo);
            // Must be true before the worker calls ReportProgress, or BackgroundWorker throws
            // InvalidOperationException.
            worker.WorkerReportsProgress = true;
            worker.ProgressChanged += ProgressChanged;
            worker.RunWorkerCompleted += WbvCreated;
            worker.RunWorkerAsync();
        }

        private void CreateWbvInBackground(BackgroundWorker backgroundWorker, ILocation loc, CultureInfo culture) 
        {
            log.Debug("create wbv in background");
            try
            {
                // Makes Properties.Resources lookups on this thread return strings for the chosen
                // culture; a failure is only logged.
                System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
            }
            catch (Exception e)
            {
                log.Debug(e);
            }

            log.Debug(culture);
            // A thread's Name can be set only once, so it is set only while still null.
            if( System.Threading.Thread.CurrentThread.Name == null )
                System.Threading.Thread.CurrentThread.Name = "CreateWbvInBackground";
            log.Debug(System.Threading.Thread.CurrentThread.Name);

            // Progress 20, 60 and 80 reach ProgressChanged on the UI thread, with the message
            // carried as UserState.
            backgroundWorker.ReportProgress(20, Properties.Resources.InterpolationPresenter_CreateWbvInBackground_Calling_Webservice);
            var geoWebServices = new GeoWebServices();

            loc.Alt = geoWebServices.GetAltitudeFor(loc.Lat, loc.Lon);
            log.Debug("altitude = " + loc.Alt);
            // An altitude below -450 is logged and replaced by 100 before creation.
            if(loc.Alt < -450)
            {
                log.Error(loc.Alt + " for Lat :" + loc.Lat + " Lon :" + loc.Lon);
                loc.Alt = 100;
            }

            loc.TZone = geoWebServices.GetTimeZoneFor(loc.Lat, loc.Lon);
            log.Debug("timezone=" + loc.TZone);

            // A two-letter code is converted to three letters through AllCountries; a three-letter
            // code passes through unchanged.
            if (loc.Country.Length == 2)
                loc.Country = CountryModel.Iso2ToIso3(loc.Country);

            log.Debug(loc.Country);

            backgroundWorker.ReportProgress(60, Properties.Resources.InterpolationPresenter_CreateWbvInBackground_Creating_WBV);
            try 
            {
                log.Debug("resolve wbvreator");
                var wbvCreator = MeteoIoC.Resolve<IWbvCreator>();
                var fileName = wbvCreator.CreateWbv(loc);

                // An empty file name is turned into an exception, so it takes the same error path
                // as a failure in the creator.
                if(string.IsNullOrEmpty(fileName))
                    throw new Exception();

                var wbvLocModel = new WbvLocationModel();
                backgroundWorker.ReportProgress(80, Properties.Resources.InterpolationPresenter_CreateWbvInBackground_Moving_WBV);
                wbvLocModel.ImportWbv(fileName);
                var header = new Common.WbvHeaderReader();
                var newHeader = header.GetHeader(fileName);
                // The new location is rebuilt from the header read back from the file, not from
                // loc, so it carries what the file holds.
                _newLocation = WbvLocationMapper.WbvToLocation(newHeader);
                _newLocation.FileName = fileName;
                CountryModel.SetSelectedCountryHolder(loc.Country);
            }
            catch(Exception e) 
            {
                // Exceptions are caught here, so the flag and the Notice raised below report the
                // failure instead of e.Error.
                _errorOccurred = true;
                log.Error("CreateWbvInBackground failed", e);
                DomainEvents.Raise(new Notice {Message = Properties.Resources.InterpolationPresenter_CreateWbvInBackground_Klimadaten_konnten_nicht_erzeugt_werden_});
            }
        }

        private void WbvCreated(object sender, RunWorkerCompletedEventArgs e) 
        {
            // Runs on the UI thread and hides the splash whatever the outcome.
            _splash.Visible = false;
            if(e.Error != null)
            {
                log.Error("CreateWbvInBackground failed", e.Error);
                DomainEvents.Raise(new Notice {Message = Properties.Resources.InterpolationPresenter_CreateWbvInBackground_Klimadaten_konnten_nicht_erzeugt_werden_});
            }
            // NoErrorOcurred runs first and clears the flag, so a failed run does not block the
            // next one; on success the country is selected and both events are raised.
            if(NoErrorOcurred() && e.Error == null && _newLocation != null) 
            {
                SetSelectedCountry(_newLocation.Country);
                DomainEvents.Raise(new CountryIsUpdated { CountryCode = _newLocation.Country });
                DomainEvents.Raise(new LocationIsSelected {Location = _newLocation});

                _view.CreateCompleted();
                _view.Visible = false;
                // Closes _parent, which only SetParent(CreateView) assigns.
                CloseParent();            
            }
        }

        private bool NoErrorOcurred() 
        {
            // Returns whether no error was flagged and resets the flag.
            var errorFree = !_errorOccurred;
            _errorOccurred = false;
            return errorFree;
        }

        private void ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            var message = e.UserState as string;
            _splash.ProgressChanged(e.ProgressPercentage, message);
        }

        public InterpolationPresenter(InterpolationView view, IMapApi mapApi, ICountryModel countryModel, ICitiesModel citiesModel, IMeteoSynApi meteoSynApi)
            : base(countryModel, citiesModel, meteoSynApi) 
        {
            _mapApi = mapApi;
            _view = view;
            _view.AttachPresenter(this);

            // Used by AreWeOnline to check whether the map server can be reached.
            webHelper = MeteoIoC.Resolve<WebHelper>();

            // URL is MapUrl followed by the two-letter UI language and "/new/", e.g. MapUrl +
            // "en/new/" for English.
            var url = string.Format("{0}{1}{2}", Settings.Default.MapUrl,System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName, "/new/");
            _view.SetBrowserUri(url);

            _view.SetCountries(countryModel.AllCountries);
        }

        public void SetParent(TabPage parent) 
        {
            _view.Parent = parent;
        }

        public void SetParent(CreateView parent) 
        {
            _parent = parent;
            _view.Parent = parent;
        }

        public void ShowView() 
        {
            _view.ClearMessageContainer();
            _view.RefreshMapBrowser();
            AreWeOnline();
            _view.ConfigGui();
            _view.Visible = true;
        }

        private WebHelper webHelper;
        private Country _country;

        /// <summary>
        /// Switches the view between online and offline mode and returns the result; both searches
        /// start only when it is true.
        /// </summary>
        private bool AreWeOnline() 
        {
            if(!webHelper.MapServerIsReachable()) 
            {
                _view.SetOffLine();
                return false;
            }
            _view.SetOnline();
            return true;
        }

        public void CloseParent() 
        {
            _parent.Close();
        }

        public void HideView(object s, EventArgs e) 
        {
        }

        public void CountrySelected() 
        {
            // Does nothing until _country is set by CountrySelected(Country), SetSelectedCountry,
            // SetToContryHolder or a completed creation.
            if (_country != null) {
                _view.SetSelectedCountry(_country.wmo3);            
                SetBoundingForSelectedCountry();
            }
        }

        private void SetBoundingForSelectedCountry() 
        {
            var bounds = CountryModel.GetBoundingForSelectedCountry(_country.wmo2);
            _mapApi.SetBounds(bounds);
        }

        public ICollection<Country> GetListOfCountries() 
        {
            return CountryModel.AllCountries;
        }

        public void PostalCodeSearch(Country country, string text) 
        {
            // An empty Notice clears any earlier message before the new search.
            DomainEvents.Raise(new Notice {Message = ""});
            _mapApi.RemoveAllMarker();
            // When offline, or when the text is shorter than two characters, the busy image is
            // hidden and no search or notice follows.
            if (AreWeOnline()) {
                // die weltpostleitzahlendatenbank zu durchsuchen ist sehr aufwendig.
                //daher beginnt die suche erst ab zwei Zeichen
                if (text.Length > 1) {
                    var worker = new BackgroundWorker();
                    worker.DoWork += (s, e) =>                    
                        SearchLocation(country, text);

                    worker.RunWorkerCompleted += SearchSuccess;
                    // The result arrives through _postalCodeSearchResult, written on the worker
                    // thread and read in SearchSuccess.
                    worker.RunWorkerAsync();

                }
                else
                {
                    _view.HideBusyImage();
                }
            }
            else {
                _view.HideBusyImage();
            }
        }

        private void SearchSuccess(object sender, RunWorkerCompletedEventArgs e) 
        {
            // A single hit gets a fresh Guid so SelectedLocation can find it by id, and it
            // replaces _foundLocations entirely.
            if (e.Error == null && _postalCodeSearchResult != null) {
                _postalCodeSearchResult.ID = Guid.NewGuid();
                _foundLocations = new List<ILocation> {
                                                            _postalCodeSearchResult
                                                        };
                // BlockUpdate and UnBlockUpdate bracket the marker change on the map API.
                _mapApi.RemoveAllMarker()
                    .BlockUpdate()
                    .SetMarkerFor(_foundLocations)
                    .UnBlockUpdate();

                _view.SetPostalCodeSearchResult(_foundLocations);
            }
            else {
                DomainEvents.Raise(new Notice { Message = Properties.Resources.RS_ZipNotFound });
            }
            _view.HideBusyImage();
        }

        private void SearchLocation(Country country, string text) 
        {
            _mapApi.RemoveAllMarker();
            if (System.Threading.Thread.CurrentThread.Name == null)
                System.Threading.Thread.CurrentThread.Name = "SearchLocation";

            var postalCodeSearch = new PostalCodeSearch();
            // The result is stored in a field rather than returned, since the DoWork lambda has no
            // way to pass it on.
            _postalCodeSearchResult = postalCodeSearch.SearchLocationFor(country.wmo2,text);
        }

        public void CitySearch(Country country, string text) 
        {
            DomainEvents.Raise(new Notice {Message = ""});
            _mapApi.RemoveAllMarker();
            // Same gating as PostalCodeSearch: the map server must be online and the text must
            // have at least two characters.
            if (AreWeOnline()) {
                if (text.Length > 1) { 
                    var worker = new BackgroundWorker();
                    worker.DoWork += (s, e) =>
                        SearchCity(country, text);

                    worker.RunWorkerCompleted += CitysearchSuccess;
                    worker.RunWorkerAsync();
                }
                else
                {
                    _view.HideBusyImage();
                }                
            }
            else {
                _view.HideBusyImage();
            }
        }

        private void CitysearchSuccess(object sender, RunWorkerCompletedEventArgs e) 
        {
            // A worker error, a null result and an empty result all lead to the RS_NothingFound
            // notice.
            if(e.Error == null && _foundLocations != null && _foundLocations.Count > 0) {
                _mapApi.RemoveAllMarker()
                       .SetMarkerFor(_foundLocations)
                       .CenterMap();

                _view.SearchSuccess();
            }
            else {
                DomainEvents.Raise(new Notice {Message = Properties.Resources.RS_NothingFound});
            }
            _view.HideBusyImage();
        }

        private void SearchCity(Country country, string text) 
        {
            if( System.Threading.Thread.CurrentThread.Name == null )
                System.Threading.Thread.CurrentThread.Name = "SearchCity";

            var citySearcher = new CitySearcher();
            // Results stay in _foundLocations for CitysearchSuccess and later SelectedLocation
            // calls; unlike the postal-code path, no IDs are assigned here.
            _foundLocations = citySearcher.SearchLocationFor(country.wmo2, text);
        }

        /// <summary>
        /// sets the location found by searches. (city, postalcodesearch) from results to actually selected
        /// </summary>
        /// <param name="id"></param>
        public void SelectedLocation(string id) 
        {
            // The id arrives without braces, so it is wrapped as "{id}" before parsing; each match
            // converts its two-letter country to three letters and is shown in the view.
            foreach (var location in _foundLocations) 
            {
                if (location.ID.Equals(new Guid("{" + id + "}"))) 
                {
                    SetSelectedCountry(CountryModel.Iso2ToIso3(location.Country));
                    _view.SetLocation(location);
                }
            }
        }

        private void SetSelectedCountry(string country) 
        {
            // Builds a new Country holding only the two codes rather than the entry from
            // AllCountries; an unknown three-letter code gets wmo2 "--".
            Country selectedCountry = new Country();
            selectedCountry.wmo3 = country;
            selectedCountry.wmo2 = CountryModel.Iso3ToIso2(selectedCountry.wmo3);
            _country = selectedCountry;
        }

        /// <summary>
        /// A null country is ignored; otherwise the map is fitted to that country's bounds without
        /// changing the view's selection.
        /// </summary>
        public void CountrySelected(Country country) 
        {
            if(country == null)
                return;
            _country = country;
            var bound = CountryModel.GetBounding(_country.wmo2);
            _mapApi.SetBounds(bound);
        }

        public void NewMapLocation(string locationJson) 
        {
            // The JSON sent from the map page is deserialized into a Location that supplies Lat
            // and Lon.
            var result = Newtonsoft.Json.JsonConvert.DeserializeObject<Location>(locationJson);

            //get the country via webservice
            ProxyfiedWebClient client = new ProxyfiedWebClient();
            // Invariant culture keeps the decimal separator a dot whatever the UI culture is.
            var countrycodeUrl = string.Format(CultureInfo.InvariantCulture,
                                               "http://ws.geonames.net/countryCode?lat={0}&lng={1}&username=YOUR_GEONAMES_USERNAME",
                                               result.Lat, result.Lon);

            try
            {
                string responseFromServer = client.DownloadString(countrycodeUrl);
                // Only the first two characters of the response are taken as the code and
                // converted to three letters.
                result.Country = CountryModel.Iso2ToIso3(responseFromServer.Substring(0, 2));
            }
            catch (System.Exception)
            {
                // Any failure, whether a network error or a failed conversion, leaves Country as
                // "---".
                result.Country = "---";     
            }

            result.ID = Guid.NewGuid();
            _view.SetLocation(result);
            _view.SetSelectedCountry(result.Country);
        }

        public void SetToContryHolder() 
        {
            // Copies the model's selection, which may be null, in which case CountrySelected()
            // does nothing.
            _country = CountryModel.SelectedCountryHolder;
        }

        public void SetTextInPopup(string text) 
        {
            _mapApi.SetTextInPopup(text);
        }
    }
}
