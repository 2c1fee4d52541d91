/*
 * Runs a Windows Forms dialog for choosing a weather location. The constructor sets up logging,
 * picks the UI language from an ini file, builds the controls, routes domain events to the form
 * and installs the form as a message filter so F1 opens help. On Load, a background worker
 * initializes the IoC container and, on a new installation, rebuilds the database. The completion
 * handler then restores the saved country and location and shows the map tab or, if the map server
 * cannot be reached, the list tab. OK either stores the chosen location or first generates its
 * weather file in the background; Cancel records the selection as not confirmed. ConfigObj carries
 * the interpolation flag that picks the ini key for the meteo path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using QuareTix.MeteoSynModul.Properties;
using log4net;

namespace QuareTix.MeteoSynModul
{
    /// <summary>
    /// The attribute makes this form visible to COM clients.
    /// </summary>
    [ComVisible(true)]
    public class MeteoSynModul : Form, IMessageFilter
    {
        /// <summary>
        /// One logger is shared by every instance and thread of this form.
        /// </summary>
        public static ILog log = LogManager.GetLogger(typeof(MeteoSynModul));

        /// <summary>
        /// The splash is shown during startup and is replaced by a new instance while a weather
        /// file is generated after OK; the completion and error paths close it.
        /// </summary>
        private SplashForm _splash = new SplashForm();
        
        /// <summary>
        /// The flag is passed to each presenter and copied onto ConfigObj, where it chooses which
        /// ini key is used.
        /// </summary>
        private readonly bool _withInterpolation;

        /// <summary>
        /// InitializeApplication sets this field from its sender for progress reports;
        /// MeteoSynModul_Load starts its work through a local variable of the same name.
        /// </summary>
        private BackgroundWorker worker;

        public MeteoSynModul(bool withInterpolation)
        {
            // log4net is configured from the application config before the first log call.
            log4net.Config.XmlConfigurator.Configure();

            // A thread's name can be set only once, so it is set only when still empty.
            if (Thread.CurrentThread.Name == null) 
                Thread.CurrentThread.Name = "MeteoSynModul";
            log.Info(Info.GetVersionString());
           
            _withInterpolation = withInterpolation;
            // The culture is set before InitializeComponent so that ApplyResources loads the
            // controls' resources in the chosen language.
            SetGuiLanguage();

            InitializeComponent();

            // Events raised elsewhere are routed to this form; handlers that touch controls go
            // through BeginInvoke so the update runs on the UI thread.
            DomainEvents.Register<QuareTix.MeteoSynModul.LocationIsSelected>(delegate(LocationIsSelected s) {
                SetSelectedLocation(s.Location);
            });

            DomainEvents.Register<QuareTix.MeteoSynModul.ShowHelpId>(delegate(ShowHelpId s)
            {
                ShowContextHelp(s.Id);
            });

            DomainEvents.Register<QuareTix.MeteoSynModul.SetHelpId>(delegate(SetHelpId s)
            {
                SetContextHelp(s.Id);
            });

            DomainEvents.Register<QuareTix.MeteoSynModul.ErrorOccured>(delegate(ErrorOccured s)
            {
                MessageNotifier(s.Message);
            });

            DomainEvents.Register<QuareTix.MeteoSynModul.Notice>(delegate(Notice s)
            {
                MessageNotifier(s.Message);
            });

            GuiConfigurator.Instance.ConfigureControls(this);
            // As a message filter, the form sees F1 before the focused control does.
            Application.AddMessageFilter(this);
        }

        /// <summary>
        /// Win32 call used after initialization to hide the text cursor in the read-only message
        /// box.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern long HideCaret(IntPtr hwnd);

        /// <summary>
        /// catch the keydown event "F1" and show the help dialog
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == 0x0100 // if is WM_KEYDOWN //
                && ((int)m.WParam) == (int)Keys.F1) // is F1 //
            {
                ShowContextHelp();
                // Returning true consumes the key press, so the focused control never receives F1.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each presenter is resolved again every time its tab is shown.
        /// </summary>
        private ListPresenter _listPresenter;
        private MapPresenter _map;
        private IMeteoSynApi _meteoSynApi;
        private WbvImportPresenter _wbvImport;
        private WebHelper _webHelper;

        #region IMessageView

        private ICitiesModel _citiesModel;
        private ICountryModel _countryModel;
        private CultureInfo _ci;
        /// <summary>
        /// Help topic for the current view: "4000" map, "4010" list, "4020" import, or whatever a
        /// SetHelpId event supplies; F1 and the Help button read it.
        /// </summary>
        private string _helpId;

        /// <summary>
        /// Called after initialization on both the success and the failure path.
        /// </summary>
        private void EnableButtons() {
            btnCancel.Enabled = true;
            btnHelp.Enabled = true;
            button1.Enabled = true;
        }

        /// <summary>
        /// Reads "lang" from the "MeteoSynModul" section, defaulting to "en". A three-letter code
        /// is mapped through the table, so "deu" becomes "de". A three-letter code not in the table
        /// leaves null, the CultureInfo constructor throws, and the catch falls back to English.
        /// Any other invalid name also ends in English.
        /// </summary>
        private void SetGuiLanguage() {
            try {
                IniFileHelper ini = ConfigurationHelper.GetIniFileHelper();
                string twoLetterIsoLanguage = ini.ReadValue("MeteoSynModul", "lang", "en");
                twoLetterIsoLanguage=twoLetterIsoLanguage.Trim();
                if (twoLetterIsoLanguage.Length==3) {
                    Dictionary<string, string> table = new Dictionary<string, string>() {
                                  {"ita", "it"},
                                  {"deu", "de"},
                                  {"fra", "fr"},
                                  {"spa", "es"},
                                  {"esp", "es"},
                                  {"eng", "en"}
                              };
                    string s;
                    table.TryGetValue(twoLetterIsoLanguage, out s);
                    twoLetterIsoLanguage = s;
                }
                // _ci is kept so InitializeApplication can apply the same UI culture to its worker
                // thread, and progress texts come out in this language.
                _ci = new CultureInfo(twoLetterIsoLanguage);
                Thread.CurrentThread.CurrentUICulture = _ci;
            } catch (Exception ex) {
                log.Error("ui culture", ex);
                _ci = new CultureInfo("en");
                Thread.CurrentThread.CurrentUICulture = _ci;
            }
        }

        /// <summary>
        /// The model is updated at once on the calling thread. The label and the OK button are
        /// updated through BeginInvoke. A null location clears the model but leaves the label and
        /// button as they were.
        /// </summary>
        private void SetSelectedLocation(Location loc) {
            _citiesModel.SelectedLocationHolder = loc;//model
            
            if (loc != null){
                BeginInvoke(new MethodInvoker(() => {SelectedWbv.Text = loc.Name;}));
                BeginInvoke(new MethodInvoker(() => {btnOK.Enabled = true;}));
            }
        }

        /// <summary>
        /// ShowMessage replaces the box's text. MessageNotifier puts a newline first, so its
        /// message appears on the second line.
        /// </summary>
        private void ShowMessage(string message) 
        {
            BeginInvoke(new MethodInvoker(() => {
            MessageContainer.Text = message;}));
        }

        private void MessageNotifier(string message) 
        {
            BeginInvoke(new MethodInvoker(() => {
                MessageContainer.Text = System.Environment.NewLine + message;}));
        }

        /// <summary>
        /// Clears the message box, sets help topic 4000 and puts a freshly resolved map presenter's
        /// view into the select tab.
        /// </summary>
        private void ShowMapView()
        {
            MessageContainer.Text = "";
            _helpId = "4000";
            _map = MeteoIoC.Resolve<MapPresenter>();
            _map.AllowInterpolation(_withInterpolation);
            _map.SetParent(tbSelect);
            _map.ShowView();
        }

        private void ShowImportView()
        {
            MessageContainer.Text = "";
            _helpId = "4020";
            _wbvImport = MeteoIoC.Resolve<WbvImportPresenter>();
            _wbvImport.AllowInterpolation(_withInterpolation);
            _wbvImport.SetParent(tbImport);
            _wbvImport.ShowView();
        }

        #endregion

        /// <summary>
        /// DomainMessage text replaces the content of the message box. The master database is
        /// copied on the UI thread before the worker starts.
        /// </summary>
        private void MeteoSynModul_Load(object sender, EventArgs e)
        {
            DomainEvents.Register<QuareTix.MeteoSynModul.DomainMessage>(delegate(DomainMessage s) {
                ShowMessage(s.Content);
            });

            Maintenance.CopyMasterDBIfNecessary();
            
            BackgroundWorker worker = new BackgroundWorker();
            // Any occurrence of "nosplash" in the command line suppresses the splash.
            if (!Environment.CommandLine.Contains("nosplash"))
            {
                _splash.TopMost = true;
                _splash.Show();
            }

            // The worker is started from the UI thread, so ProgressChanged and RunWorkerCompleted
            // are raised back on the UI thread and may touch controls directly.
            worker.DoWork += new DoWorkEventHandler(InitializeApplication);
            worker.WorkerReportsProgress = true;
            worker.ProgressChanged += new ProgressChangedEventHandler(ProgressChanged);
            worker.RunWorkerCompleted+=new RunWorkerCompletedEventHandler(InitializeCompleted);
            worker.RunWorkerAsync();
        }

        private void ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string userState = e.UserState as string;
            _splash.ProgressChanged(e.ProgressPercentage, userState);
        }

        /// <summary>
        /// Runs on the UI thread after InitializeApplication, whose own exceptions are caught
        /// inside it. The last selection is first marked false and is set back to OK only if a
        /// stored location is found.
        /// </summary>
        private void InitializeCompleted(object sender, RunWorkerCompletedEventArgs e) {
            log.Info("Initialized Completed");
            try {
                _webHelper = MeteoIoC.Resolve<WebHelper>();
                _meteoSynApi = MeteoIoC.Resolve<IMeteoSynApi>();
                _citiesModel = MeteoIoC.Resolve<ICitiesModel>();
                _meteoSynApi.SetLastSelectionFalse();
                SetSelectedCountry();
                
                if (_webHelper.MapServerIsReachable())
                {
                    ShowMapView();
                }
                else
                {
                    tabControl1.SelectedTab = tbList;
                    showListView();
                }
                _splash.Close();
                tabControl1.Enabled = true;
                // A previously stored location is shown in the label, and the selection is marked
                // OK again.
                if(_citiesModel.SelectedLocationHolder != null) {
                    SelectedWbv.Text = _citiesModel.SelectedLocationHolder.Name;
                    _meteoSynApi.SetLastSelectionOk();
                }
            } catch (Exception ex) {
                // On failure the splash is closed and the exception text is shown. EnableButtons
                // still runs afterwards, so the user can cancel or open the log folder.
                log.Error("init failed", ex);
                this.BeginInvoke(new MethodInvoker(() => {
                    _splash.Close();}));

                this.BeginInvoke(new MethodInvoker(() => {
                    MessageContainer.Text = ex.Message;}));
            }
            EnableButtons();
            HideCaret(MessageContainer.Handle);
        }

        /// <summary>
        /// Uses the stored country code, or "DEU" when it is null or empty, and enables OK. On
        /// failure the error is shown and the log-folder button is revealed.
        /// </summary>
        public void SetSelectedCountry() {
            try {
                _countryModel = MeteoIoC.Resolve<ICountryModel>();
                string countryCode = _meteoSynApi.GetSelectedCountry();
                if (string.IsNullOrEmpty(countryCode)) countryCode="DEU";
                _countryModel.SetSelectedCountryHolder(countryCode);
                btnOK.Enabled = true;
            } catch (Exception ex) {
                log.Error("setSelectedCountry failed", ex);
                log.Error(ex.ToString());
                BeginInvoke(new MethodInvoker(() => {MessageContainer.Text = ex.Message;}));
                button1.Visible = true;
                button1.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on the worker thread, so it copies the chosen UI culture first. The interpolation
        /// flag is set on the config before IniKey is read, so that the right meteo path is looked
        /// up.
        /// </summary>
        private void InitializeApplication(object sender, DoWorkEventArgs e) {
            Thread.CurrentThread.CurrentUICulture = _ci;
            if (Thread.CurrentThread.Name == null) Thread.CurrentThread.Name = "Initialize";
            try
            {
                worker = sender as BackgroundWorker;
                MeteoIoC.Initialize();
                var config = MeteoIoC.Resolve<ConfigObj>();
                config.WithInterPolation = _withInterpolation;

                if (Maintenance.IsNewInstallation())
                {
                    string meteoPath = ConfigurationHelper.GetMeteoPath(config.IniKey);
                    // A meteo path shorter than five characters counts as missing. The notice is
                    // held for five seconds so it can be read on the splash.
                    if (meteoPath.Length < 5) {
                        worker.ReportProgress(80, Resources.WbvImportPresenter_ImportWbv_Meteo_installation_is_missing__please_install);
                        Thread.Sleep(5000);
                    }
                    else {
                        worker.ReportProgress(80, Resources.MeteoSynModul_initializeApplication_Erstelle_Datenbank);
                        int i = 0;
                        // Each item yielded by RefillDatabase raises a counter, which is reported
                        // modulo 100. The bar therefore wraps: the 250th item reports 50.
                        foreach (var progress in Maintenance.RefillDatabase(meteoPath)) {
                            i++;
                            worker.ReportProgress(i % 100, Resources.MeteoSynModul_initializeApplication_Erstelle_Datenbank);
                        }
                    }
                    worker.ReportProgress(90, Resources.MeteoSynModul_initializeApplication_Datenbankerstellung_beendet);
                    // The marker is removed so the rebuild does not run again on the next start.
                    Maintenance.RemoveNewFileIndikator();

                    _citiesModel = MeteoIoC.Resolve<ICitiesModel>();
                    // The first "Berlin" found for "DEU" becomes the stored default location, if
                    // one exists.
                    List<Location> locations = _citiesModel.GetCity("DEU", "Berlin");
                    if (locations.Count > 0) {
                        _meteoSynApi = MeteoIoC.Resolve<IMeteoSynApi>();
                        _meteoSynApi.SetLastSelectionOk();
                        _meteoSynApi.WriteSelectedLocation(locations[0]);
                    }
                }
            } catch (Exception ex) {
                log.Error("init failed", ex);
                this.BeginInvoke(new MethodInvoker(() => {
                    _splash.Close();}));
                button1.Visible = true;
                button1.Enabled = true;
                // The marker is removed on failure as well, so the next start does not retry the
                // rebuild.
                Maintenance.RemoveNewFileIndikator();
            }
        }

        private void tbImport_Click(object sender, EventArgs e)
        {
            ShowImportView();
        }

        /// <summary>
        /// Each tab change shows the presenter that belongs to the newly selected tab.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tbSelect)
                ShowMapView();
            if (tabControl1.SelectedTab==tbImport)
                ShowImportView();
            if (tabControl1.SelectedTab == tbList)
                showListView();
        }

        /// <summary>
        /// When the selection has changed and its file is missing but WmoId differs from the empty
        /// string (null passes too), the file is generated in the background and the dialog stays
        /// open until WmoCreated. If the selection has changed, the file is missing and WmoId is
        /// empty, nothing happens. If the selection is unchanged, it is marked OK only when a
        /// location with an existing file is held, and the dialog closes either way.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            log.Debug("ok clicked");
            if (_citiesModel.SelectedLocationsIsChanged) {
                log.Debug("selection changed");
                var location = _citiesModel.SelectedLocationHolder;
                if (!File.Exists(location.FileName)) {
                    log.Debug("file not exist");
                    if (string.Empty != location.WmoId) {
                        
                        BackgroundWorker worker = new BackgroundWorker();

                        _splash = new SplashForm();
                        _splash.TopMost = true;
                        _splash.Show();
                        
                        worker.DoWork += new DoWorkEventHandler((s, args) => CreateWbvForWmo(worker, location));

                        worker.WorkerReportsProgress = true;
                        worker.ProgressChanged += new ProgressChangedEventHandler(WmoProgressChanged);
                        worker.RunWorkerCompleted+=new RunWorkerCompletedEventHandler(WmoCreated);
                        worker.RunWorkerAsync();
                        return;
                    }
                }
                else {
                    log.Debug("write selected location");
                    _meteoSynApi.WriteSelectedLocation(location);
                    _meteoSynApi.SetLastSelectionOk();
                    CleanUp();}
            }
            else {
                log.Debug("selection not changed");
                if (_citiesModel.SelectedLocationHolder!=null && File.Exists(_citiesModel.SelectedLocationHolder.FileName)) {
                    _meteoSynApi.SetLastSelectionOk();
                }
                else {
                    _meteoSynApi.SetLastSelectionFalse();
                }
                CleanUp();
            }
        }

        /// <summary>
        /// Runs on the UI thread once CreateWbvForWmo ends; an exception thrown there arrives in
        /// e.Error. If that error is set or the file still does not exist, the splash closes and
        /// the dialog stays open. Otherwise the location is stored and the dialog closes.
        /// </summary>
        private void WmoCreated(object sender, RunWorkerCompletedEventArgs e)
        {
            log.Debug("write selected location");
            ICitiesModel citiesModel = MeteoIoC.Resolve<ICitiesModel>();
            if (citiesModel.SelectedLocationsIsChanged) {
                var loc = citiesModel.SelectedLocationHolder;
                if (e.Error != null || !File.Exists(loc.FileName)) {
                    if (e.Error != null) {
                        log.Error("wbv creation failed", e.Error);
                        MessageContainer.Text = e.Error.Message;
                    }
                    _splash.Close();
                    return;
                }
                _meteoSynApi.WriteSelectedLocation(loc);
                _meteoSynApi.SetLastSelectionOk();
                _splash.Close();
                CleanUp();
            }
        }

        private void WmoProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            _splash.ProgressChanged(e.ProgressPercentage,e.UserState as string);
        }

        /// <summary>
        /// Runs on the worker thread. The period fields are set to 1981 and 2000, and the
        /// data-source label is set, before creation. Reporting 0 with empty text resets the
        /// splash. The path returned by CreateWbv is saved on the location, and when that file
        /// exists the location is updated through WbvLocationModel.
        /// </summary>
        private void CreateWbvForWmo(BackgroundWorker worker, ILocation location)
        {
            if (Thread.CurrentThread.Name == null)
                Thread.CurrentThread.Name = "CreateWbvForWmo";

            IWbvCreator wbvCreator = MeteoIoC.Resolve<IWbvCreator>();
            location.GStart = 1981;
            location.GEnd = 2000;
            location.DSource = "Meteonorm 6.1";
            worker.ReportProgress(0, "");
            location.FileName = wbvCreator.CreateWbv(location);
            if (File.Exists(location.FileName)) {
                WbvLocationModel m = new WbvLocationModel();
                m.UpdateLocation(location as Location);
            }
        }

        /// <summary>
        /// Marks the selection as not confirmed before closing.
        /// </summary>
        private void CancelClick(object sender, EventArgs e)
        {
            _meteoSynApi.SetLastSelectionFalse();
            CleanUp();
        }

        /// <summary>
        /// Any occurrence of "noexit" in the command line keeps the form open after OK or Cancel.
        /// </summary>
        private void CleanUp()
        {
            if (!Environment.CommandLine.Contains("noexit"))
            {
                Close();
            }
        }

        private void tbList_Click(object sender, EventArgs e)
        {
            showListView();
        }

        private void showListView()
        {
            MessageContainer.Text = "";
            _helpId = "4010";         
            _listPresenter = MeteoIoC.Resolve<ListPresenter>();
            _listPresenter.AllowInterpolation(_withInterpolation);
            _listPresenter.SetParent(tbList);
            _listPresenter.ShowView();
        }

        private void MeteoSynModul_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void ShowContextHelp() {
            ShowContextHelp(_helpId);

        }

        private void SetContextHelp(string id)
        {
            _helpId = id;
        }

        /// <summary>
        /// Builds help\MeteoSyn_&lt;language&gt;.chm beside the executable; with culture "de" that
        /// is help\MeteoSyn_de.chm. A hidden form whose handle is created serves as the owner of
        /// the help window, which opens at the topic id.
        /// </summary>
        private void ShowContextHelp(string id) {
            string path = Path.GetDirectoryName(Application.ExecutablePath);
            string helpFile = string.Format(@"help\MeteoSyn_{0}.chm", Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
            helpFile = Path.Combine(path, helpFile);
            Form f = new Form();
            f.CreateControl();
            Help.ShowHelp(f,helpFile,HelpNavigator.TopicId, id); 
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            ShowContextHelp();
        }

        /// <summary>
        /// Opens Explorer on the log folder under the common application data folder.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "gardazo dalrerel\\meteosynmodul\\logs\\");
            System.Diagnostics.Process.Start("explorer.exe", path);
        }

        private IContainer components;
        private Label SelectedWbv;
        private TabControl tabControl1;
        private TabPage tbSelect;
        private TabPage tbImport;
        private GroupBox groupBox1;
        private TextBox MessageContainer;
        private GroupBox groupBox2;
        private Button btnCancel;
        private Button btnOK;
        private TabPage tbList;
        private Button btnHelp;
        private Button button1;

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: ApplyResources pulls texts and positions for the UI culture set in
        /// SetGuiLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MeteoSynModul));
            SelectedWbv = new Label();
            tabControl1 = new TabControl();
            tbSelect = new TabPage();
            button1 = new Button();
            tbList = new TabPage();
            tbImport = new TabPage();
            groupBox1 = new GroupBox();
            MessageContainer = new TextBox();
            groupBox2 = new GroupBox();
            btnHelp = new Button();
            btnCancel = new Button();
            btnOK = new Button();
            tabControl1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();

            resources.ApplyResources(SelectedWbv, "SelectedWbv");
            SelectedWbv.ForeColor = System.Drawing.Color.Green;
            SelectedWbv.Name = "SelectedWbv";

            tabControl1.Controls.Add(tbSelect);
            tabControl1.Controls.Add(tbList);
            tabControl1.Controls.Add(tbImport);
            resources.ApplyResources(tabControl1, "tabControl1");
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.SelectedIndexChanged += new EventHandler(tabControl1_SelectedIndexChanged);

            tbSelect.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(tbSelect, "tbSelect");
            tbSelect.Name = "tbSelect";

            resources.ApplyResources(button1, "button1");
            button1.Name = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);

            resources.ApplyResources(tbList, "tbList");
            tbList.Name = "tbList";
            tbList.UseVisualStyleBackColor = true;
            tbList.Click += new EventHandler(tbList_Click);

            tbImport.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(tbImport, "tbImport");
            tbImport.Name = "tbImport";
            tbImport.UseVisualStyleBackColor = true;
            tbImport.Click += new EventHandler(tbImport_Click);

            groupBox1.Controls.Add(MessageContainer);
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;

            MessageContainer.Cursor = Cursors.Default;
            resources.ApplyResources(MessageContainer, "MessageContainer");
            MessageContainer.Name = "MessageContainer";
            MessageContainer.ReadOnly = true;

            groupBox2.Controls.Add(button1);
            groupBox2.Controls.Add(btnHelp);
            groupBox2.Controls.Add(SelectedWbv);
            groupBox2.Controls.Add(btnCancel);
            groupBox2.Controls.Add(btnOK);
            resources.ApplyResources(groupBox2, "groupBox2");
            groupBox2.Name = "groupBox2";
            groupBox2.TabStop = false;

            resources.ApplyResources(btnHelp, "btnHelp");
            btnHelp.Name = "btnHelp";
            btnHelp.UseVisualStyleBackColor = true;
            btnHelp.Click += new EventHandler(btnHelp_Click);

            resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.Name = "btnCancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(CancelClick);

            resources.ApplyResources(btnOK, "btnOK");
            btnOK.Name = "btnOK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(OK_Click);

            AllowDrop = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            Controls.Add(tabControl1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MeteoSynModul";
            FormClosing += new FormClosingEventHandler(MeteoSynModul_FormClosing);
            Load += new EventHandler(MeteoSynModul_Load);
            tabControl1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// Settings object resolved from the IoC container during initialization.
    /// </summary>
    public class ConfigObj
    {
        public const string IniKeyMeteo1 = "Meteo";
        public const string IniKeyMeteo2 = "MeteoFiles";
        public ConfigObj() { }

        public string MeteoPath { get; set; }

        public bool WithInterPolation { get; set; }

        /// <summary>
        /// Returns "MeteoFiles" when interpolation is on and "Meteo" otherwise;
        /// InitializeApplication passes it to GetMeteoPath.
        /// </summary>
        public string IniKey
        {
            get
            {
                if (WithInterPolation) return IniKeyMeteo2;
                return IniKeyMeteo1;
            }
        }
    }
}
