/*
 * Lets the user find a place by city name or postal code, pick it in the result list or on the
 * map, and hand it to the presenter to create its climate data. User actions and map callbacks go
 * to the attached InterpolationPresenter, which answers through the public Set and state methods.
 * AttachPresenter must come before SetCountries or any event, since these call the presenter
 * directly. The map browser and its script subscription exist only after the first SetOnline, so
 * SetBrowserUri has to be called before it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace QuareTix.MeteoSynModul
{
    /// <summary>
    /// View for a new location: search by city or postal code (web services), pick the place on the
    /// map or in the result list, and create its climate data. Offline the searches are disabled.
    /// The map page calls back NewMapLocation, SelectedLocation and SetTextInPopup through window.external.
    /// </summary>
    [ComVisible(true)]
    public class InterpolationView : UserControl, IView
    {
        private InterpolationPresenter _presenter;
        /// <summary>
        /// Map page address, used when SetOnline creates the browser and on every
        /// RefreshMapBrowser.
        /// </summary>
        private string _browserUri;
        /// <summary>
        /// Place last given to SetLocation; btnCreate is enabled only while it is set, and
        /// CreateCompleted clears both.
        /// </summary>
        private ILocation _location;
        /// <summary>
        /// Stays null until the first SetOnline; Dispose uses this to tell whether the bus
        /// subscription exists.
        /// </summary>
        private WebBrowser _browser;

        private ComboBox cbCountry;
        private TextBox tbCity;
        private Button btnCitySearch;
        private TextBox tbPostalCode;
        private Button btnPostalCodeSearch;
        private ListBox lbResults;
        private Label lblLocation;
        private Label lblBusy;
        private Button btnCreate;
        private TextBox MessageContainer;
        private Panel pnlMap;

        public InterpolationView()
        {
            InitializeComponent();
        }

        public void AttachPresenter(InterpolationPresenter presenter)
        {
            _presenter = presenter;
        }

        public void SetBrowserUri(string uri)
        {
            _browserUri = uri;
        }

        public void SetCountries(List<Country> countries)
        {
            // Unbinding first lets DisplayMember and ValueMember change without rebinding the old
            // list; a null list is shown as an empty one.
            cbCountry.DataSource = null;
            cbCountry.DisplayMember = _presenter.GetDisplayMember();
            // Values are the alpha-3 codes, so SetSelectedCountry can select a country by its
            // wmo3.
            cbCountry.ValueMember = "wmo3";
            cbCountry.DataSource = countries ?? new List<Country>();
        }

        public void ClearMessageContainer()
        {
            MessageContainer.Text = string.Empty;
        }

        public void RefreshMapBrowser()
        {
            // Before SetOnline there is no browser, and a refresh does nothing.
            if (_browser != null)
                _browser.Navigate(_browserUri);
        }

        public void ConfigGui()
        {
            GuiConfigurator.Instance.ConfigureControls(this);
        }

        public void SetOffLine()
        {
            btnCitySearch.Enabled = false;
            btnPostalCodeSearch.Enabled = false;
            MessageContainer.Text = "Der Kartenserver ist nicht erreichbar.";
        }

        public void SetOnline()
        {
            btnCitySearch.Enabled = true;
            btnPostalCodeSearch.Enabled = true;
            // A second SetOnline only re-enables the buttons; going on would add a second browser
            // and a second subscription, running every script twice.
            if (_browser != null)
                return;
            _browser = new WebBrowser();
            _browser.Dock = DockStyle.Fill;
            // Together with ComVisible on the class, this lets the page's script call
            // NewMapLocation, SelectedLocation and SetTextInPopup on this control.
            _browser.ObjectForScripting = this;
            pnlMap.Controls.Add(_browser);
            // From here on, every Script sent on the bus (for example by MapApi) runs in this page
            // through RunScript.
            MessageBus<Script>.Instance.MessageReceiver += RunScript;
            _browser.Navigate(_browserUri);
        }

        public void SetSelectedCountry(string wmo3)
        {
            // The selection is matched against ValueMember wmo3; null becomes an empty string,
            // which matches no country.
            cbCountry.SelectedValue = wmo3 ?? string.Empty;
        }

        public void HideBusyImage()
        {
            lblBusy.Visible = false;
        }

        public void SetPostalCodeSearchResult(IList<ILocation> locations)
        {
            lbResults.Items.Clear();
            foreach (var location in locations)
                lbResults.Items.Add(location);
        }

        public void SearchSuccess()
        {
            MessageContainer.Text = "Bitte wählen Sie den Ort auf der Karte.";
        }

        public void SetLocation(ILocation location)
        {
            _location = location;
            // Rounds to two decimals in the user's culture; a place "Bern" at 46.948 / 7.4474
            // shows as "Bern (46.95° / 7.45°)".
            lblLocation.Text = string.Format(CultureInfo.CurrentCulture, "{0} ({1:0.00}° / {2:0.00}°)", location.Name, location.Lat, location.Lon);
            btnCreate.Enabled = true;
        }

        public void CreateCompleted()
        {
            _location = null;
            lblLocation.Text = string.Empty;
            btnCreate.Enabled = false;
        }

        /// <summary>
        /// The map callbacks hand their text on unchanged; reading the JSON is left to the
        /// presenter.
        /// </summary>
        public void NewMapLocation(string json)
        {
            _presenter.NewMapLocation(json);
        }

        public void SelectedLocation(string id)
        {
            _presenter.SelectedLocation(id);
        }

        public void SetTextInPopup(string text)
        {
            _presenter.SetTextInPopup(text);
        }

        private void RunScript(object sender, MessageBusEventArgs<Script> e)
        {
            // Scripts that arrive before the page has a document are dropped. InvokeScript calls
            // the page function named Command with the given Args.
            if (_browser.Document != null)
                _browser.Document.InvokeScript(e.Message.Command, e.Message.Args);
        }

        private void cbCountry_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Passes null when no Country is selected.
            _presenter.CountrySelected(cbCountry.SelectedItem as Country);
        }

        private void btnCitySearch_Click(object sender, EventArgs e)
        {
            // The busy label is hidden again only when the presenter calls HideBusyImage.
            lblBusy.Visible = true;
            _presenter.CitySearch(cbCountry.SelectedItem as Country, tbCity.Text);
        }

        private void btnPostalCodeSearch_Click(object sender, EventArgs e)
        {
            lblBusy.Visible = true;
            _presenter.PostalCodeSearch(cbCountry.SelectedItem as Country, tbPostalCode.Text);
        }

        private void lbResults_SelectedIndexChanged(object sender, EventArgs e)
        {
            var location = lbResults.SelectedItem as ILocation;
            // The ID goes on as a string, the same route a marker click on the map takes, so both
            // ways of choosing end in one presenter method.
            if (location != null)
                _presenter.SelectedLocation(location.ID.ToString());
        }

        /// <summary>
        /// Created files cover the generator's years; the data source names the module, so that the
        /// location can be deleted again and is taken over on a refill of the database.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            _location.GStart = 1981;
            _location.GEnd = 2000;
            _location.DSource = "MeteoSyn";
            // The presenter receives the object held in _location itself, with the three values
            // just set.
            _presenter.CreateWbv(_location);
        }

        protected override void Dispose(bool disposing)
        {
            // Only SetOnline subscribes, and it also creates the browser. Without this, the bus
            // would keep calling RunScript on a disposed control.
            if (disposing && _browser != null)
                MessageBus<Script>.Instance.MessageReceiver -= RunScript;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The left column of controls has a fixed width of 206 px; only the map panel is anchored
        /// on all sides, so it alone grows with the control.
        /// </summary>
        private void InitializeComponent()
        {
            cbCountry = new ComboBox();
            tbCity = new TextBox();
            btnCitySearch = new Button();
            tbPostalCode = new TextBox();
            btnPostalCodeSearch = new Button();
            lbResults = new ListBox();
            lblLocation = new Label();
            lblBusy = new Label();
            btnCreate = new Button();
            MessageContainer = new TextBox();
            pnlMap = new Panel();
            SuspendLayout();

            cbCountry.Location = new Point(6, 6);
            cbCountry.Size = new Size(200, 21);
            cbCountry.Name = "cbCountry";
            cbCountry.SelectionChangeCommitted += new EventHandler(cbCountry_SelectionChangeCommitted);

            tbCity.Location = new Point(6, 34);
            tbCity.Size = new Size(120, 20);
            tbCity.Name = "tbCity";

            btnCitySearch.Location = new Point(132, 32);
            btnCitySearch.Size = new Size(74, 25);
            btnCitySearch.Name = "btnCitySearch";
            btnCitySearch.Text = "Ort suchen";
            btnCitySearch.Click += new EventHandler(btnCitySearch_Click);

            tbPostalCode.Location = new Point(6, 64);
            tbPostalCode.Size = new Size(120, 20);
            tbPostalCode.Name = "tbPostalCode";

            btnPostalCodeSearch.Location = new Point(132, 62);
            btnPostalCodeSearch.Size = new Size(74, 25);
            btnPostalCodeSearch.Name = "btnPostalCodeSearch";
            btnPostalCodeSearch.Text = "PLZ suchen";
            btnPostalCodeSearch.Click += new EventHandler(btnPostalCodeSearch_Click);

            lbResults.Location = new Point(6, 94);
            lbResults.Size = new Size(200, 80);
            lbResults.Name = "lbResults";
            lbResults.DisplayMember = "Name";
            lbResults.SelectedIndexChanged += new EventHandler(lbResults_SelectedIndexChanged);

            lblLocation.Location = new Point(6, 180);
            lblLocation.Size = new Size(200, 20);
            lblLocation.Name = "lblLocation";

            lblBusy.Location = new Point(6, 204);
            lblBusy.Size = new Size(200, 20);
            lblBusy.Name = "lblBusy";
            lblBusy.Text = "Bitte warten ...";
            lblBusy.Visible = false;

            btnCreate.Location = new Point(6, 228);
            btnCreate.Size = new Size(200, 25);
            btnCreate.Name = "btnCreate";
            btnCreate.Text = "Klimadaten erzeugen";
            btnCreate.Enabled = false;
            btnCreate.Click += new EventHandler(btnCreate_Click);

            MessageContainer.Location = new Point(6, 258);
            MessageContainer.Size = new Size(200, 40);
            MessageContainer.Multiline = true;
            MessageContainer.ReadOnly = true;
            MessageContainer.Name = "MessageContainer";

            pnlMap.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlMap.Location = new Point(212, 6);
            pnlMap.Size = new Size(380, 292);
            pnlMap.Name = "pnlMap";

            Controls.Add(cbCountry);
            Controls.Add(tbCity);
            Controls.Add(btnCitySearch);
            Controls.Add(tbPostalCode);
            Controls.Add(btnPostalCodeSearch);
            Controls.Add(lbResults);
            Controls.Add(lblLocation);
            Controls.Add(lblBusy);
            Controls.Add(btnCreate);
            Controls.Add(MessageContainer);
            Controls.Add(pnlMap);
            Name = "InterpolationView";
            Size = new Size(598, 304);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
