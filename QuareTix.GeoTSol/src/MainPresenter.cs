/*
 * Drives the main window. It owns one ProjectManager, and every page presenter is handed that
 * manager's current project. It switches pages through the navigation bar. After each model change
 * it re-runs the model check, which updates the status bar and which pages are enabled. Project
 * commands follow one order: take over the active page's input with ReadData, ask about unsaved
 * changes, load or save, then call ProjektGewechselt so all pages get the new project. The
 * heat-source slot is swapped between a ventilator and a borehole presenter to match the heat-pump
 * medium.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.Database.Model.Collector;
using QuareTix.Database.Model.Common;
using QuareTix.Database.Model.Heatpump;
using QuareTix.GeoTSol.Configuration;
using QuareTix.GeoTSol.Database;
using QuareTix.GeoTSol.Properties;
using QuareTix.GeoTSol.Simulation;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Presenter des Hauptfensters: Projekt (neu, öffnen, speichern), Seitennavigation,
    /// Modellprüfung, Simulation, Bericht, Datenbanken, Optionen, Info und Sprache.
    /// </summary>
    public class MainPresenter
    {
        /// <summary>
        /// Length cap for the recent-projects list kept by MerkeLetztesProjekt; entries beyond the
        /// fourth are cut off after each insert.
        /// </summary>
        private const int MaxLetzteProjekte = 4;

        private readonly IMainView _view;
        private FormSplash _splash;
        private readonly ProjectManager _projectManager;
        private readonly NavigationButtons _navigationButtons;
        private readonly StatusBarView _statusBar;
        /// <summary>
        /// Page presenters in factory order; lookups go by Position, not by list index, and the
        /// heat-source slot is replaced in place.
        /// </summary>
        private readonly List<PagePresenter> _pages;
        /// <summary>
        /// Null until the first ShowPage; the navigation code then treats the current position as
        /// 0.
        /// </summary>
        private PagePresenter _currentPage;

        public MainPresenter(IMainView view, FormSplash splash)
        {
            _view = view;
            _splash = splash;
            _view.SetPresenter(this);

            _projectManager = new ProjectManager();

            _navigationButtons = new NavigationButtons { Dock = DockStyle.Fill };
            // The arrows resolve to the nearest enabled page; when there is none,
            // NextEnabledPosition returns the current position and ShowPage re-shows the same
            // page.
            _navigationButtons.PageSelectedEvent += ShowPage;
            _navigationButtons.NextPageSelectedEvent += () => ShowPage(NextEnabledPosition(+1));
            _navigationButtons.PreviousPageSelectedEvent += () => ShowPage(NextEnabledPosition(-1));
            _view.AddNavigationButtons(_navigationButtons);

            _statusBar = new StatusBarView { Dock = DockStyle.Fill };
            _view.AddStatusBar(_statusBar);

            _pages = PageFactory.CreatePages();
            foreach (var page in _pages)
            {
                page.SetMainPresenter(this);
                page.SetProject(_projectManager.Project);
                page.SetViewCaptionAndLogo();
                // The navigation button of each position is added only here; a later swap of the
                // heat-source presenter keeps that button, and UpdatePages refreshes its bitmap
                // from the new presenter.
                _navigationButtons.AddNavigationButton(page.Position, page.PressedButtonBitmap, page.HoverButtonBitmap, page.TooltipForButton);
            }
            SetzeWaermequellenSeite();

            // Events are suspended so that filling the language menu and selecting the stored
            // language do not raise view events back into the presenter.
            _view.SuspendEvents();
            _view.SetLanguageMenu(LocalizationRepository.GetAllLocalizations().Values);
            _view.SetLanguage(Preferences.Localization);
            _view.ResumeEvents();
        }

        public IMainView MainView
        {
            get { return _view; }
        }

        private IProject Project
        {
            get { return _projectManager.Project; }
        }

        private Model Model
        {
            get { return _projectManager.Project.Model; }
        }

        #region Fenster

        public void ViewOpeningRequest()
        {
            // The splash screen stays up until the main window opens; clearing the field makes a
            // repeated call leave it alone.
            if (_splash != null)
            {
                _splash.Close();
                _splash = null;
            }
            // The check runs first so the status bar already holds the model messages when the
            // start page appears.
            CheckModel();
            ShowPage(PageFactory.StartPageID);
            SetMainFormText();
        }

        /// <summary>
        /// Liefert false, wenn der Anwender das Schließen abbricht.
        /// </summary>
        public bool ViewClosingRequest()
        {
            if (!FrageUngespeicherteAenderungen())
                return false;

            // Reached only when the user did not cancel the unsaved-changes question.
            _projectManager.Dispose();
            return true;
        }

        public void SystemSettingsChanged()
        {
        }

        private void SetMainFormText()
        {
            _view.SetMainFormText(string.Format("{0} - {1}", Preferences.ProgramNameGui, Project.Name));
        }

        #endregion

        #region Seiten

        private void ShowPage(int position)
        {
            // Positions without a page are ignored, so callers may pass any number.
            var page = _pages.FirstOrDefault(p => p.Position == position);
            if (page == null)
                return;

            if (_currentPage != null)
            {
                // The outgoing page takes over its input before it is deactivated; this also
                // happens when the same page is shown again.
                _currentPage.ReadData();
                _currentPage.IsActive = false;
            }

            _currentPage = page;
            page.IsActive = true;
            page.Activate();
            _view.ShowPage(page.View.Display);
            _view.SetHelpTopicID(page.HelpTopicID);

            // Enabled states and the previous/next arrows are recomputed relative to the new
            // current position.
            UpdatePages();
        }

        /// <summary>
        /// Nächste (+1) bzw. vorige (-1) freigegebene Seite; sonst die aktuelle.
        /// </summary>
        private int NextEnabledPosition(int richtung)
        {
            // Example: pages 1 to 8, page 3 disabled, current page 2. Direction +1 yields
            // candidates 4 to 8 and returns 4. From page 4, direction -1 yields 1 and 2, ordered
            // descending, and returns 2. With no current page, +1 returns the first enabled page
            // and -1 returns 0.
            var aktuell = _currentPage == null ? 0 : _currentPage.Position;
            var kandidaten = _pages.Where(p => p.IsEnabled && (richtung > 0 ? p.Position > aktuell : p.Position < aktuell));
            var ziel = richtung > 0 ? kandidaten.OrderBy(p => p.Position).FirstOrDefault() : kandidaten.OrderByDescending(p => p.Position).FirstOrDefault();
            return ziel == null ? aktuell : ziel.Position;
        }

        /// <summary>
        /// Aktualisiert alle Seiten (sie setzen dabei IsEnabled) und die Navigationsleiste.
        /// </summary>
        private void UpdatePages()
        {
            foreach (var page in _pages)
            {
                // Update must come first because IsEnabled and the button bitmap are read right
                // after it.
                page.Update();
                _navigationButtons.EnableNavigationButton(page.Position, page.IsEnabled, page.GetCurrentButtonBitmap());
            }
            var aktuell = _currentPage == null ? 0 : _currentPage.Position;
            // The arrows use the same enabled-and-position test as NextEnabledPosition.
            _navigationButtons.EnableButtonPreviousPage(_pages.Any(p => p.IsEnabled && p.Position < aktuell));
            _navigationButtons.EnableButtonNextPage(_pages.Any(p => p.IsEnabled && p.Position > aktuell));
        }

        /// <summary>
        /// Position 6 ist die Erdwärmesonde bei Sole/Wasser und der Ventilator bei Luft/Wasser.
        /// </summary>
        private void SetzeWaermequellenSeite()
        {
            // Requires a page at the heat-source position; otherwise FindIndex gives -1 and the
            // indexer throws.
            var index = _pages.FindIndex(p => p.Position == PageFactory.WaermequellePageID);
            var luft = Model.WaermepumpeInfo.Medium == WpMedienTyp.LuftWasser;
            // When the type already fits, nothing changes: a ventilator page for air/water, and
            // any other page type is kept for every other medium.
            if (luft == (_pages[index] is VentilatorPagePresenter))
                return;

            PagePresenter page;
            if (luft)
                page = new VentilatorPagePresenter(PageFactory.WaermequellePageID, new VentilatorPageView());
            else
                page = new ErdwaermesondePagePresenter(PageFactory.WaermequellePageID, new ErdwaermesondePageView());
            // The new presenter is set up like those in the constructor, but no navigation button
            // is added for it.
            page.SetMainPresenter(this);
            page.SetProject(Project);
            page.SetViewCaptionAndLogo();
            // If the replaced page was current, later ReadData and navigation go to the new
            // presenter; its view is shown by ProjektGewechselt or the next ShowPage.
            if (_currentPage == _pages[index])
                _currentPage = page;
            _pages[index] = page;
        }

        #endregion

        #region Modell

        public void CheckModel()
        {
            // Model.Check fills the list; UpdatePages then lets every page re-evaluate its enabled
            // state against the checked model.
            var messages = new List<StatusMessage>();
            Model.Check(messages);
            _statusBar.ShowMessages(messages);
            UpdatePages();
        }

        /// <summary>
        /// Übernimmt die gewählte Anlage mit dem Medium ins Modell. Wärmepumpe und Wärmequelle
        /// folgen dem Medium; Abschnitte und Speicher, die die Anlage braucht und die im Modell
        /// fehlen, kommen aus dem Standardprojekt.
        /// </summary>
        public void NewSystemSelected(string id, WpMedienTyp medium)
        {
            var model = Model;
            // Loaded on each call and used only as a source for parts that are missing.
            var standard = ProjectManager.LoadDefaultModel();

            // The new plant is built from the chosen id and the current plant's Werte.
            model.WpAnlageInfo = WpAnlagenRepository.CreateAnlage(id, model.WpAnlageInfo.Werte);
            model.WpAnlageInfo.Medium = medium;

            // For brine/water, a heat pump of another type is replaced by the standard one and an
            // existing heat source is kept. For any other medium, a heat pump that is not
            // air/water is replaced by the database's standard air/water pump, and the heat source
            // is left untouched.
            if (medium == WpMedienTyp.SoleWasser)
            {
                if (!(model.WaermepumpeInfo is WpSoleWasserInfo))
                    model.WaermepumpeInfo = standard.WaermepumpeInfo;
                model.WaermequelleInfo = model.WaermequelleInfo ?? standard.WaermequelleInfo;
            }
            else if (!(model.WaermepumpeInfo is WpLuftWasserInfo))
            {
                model.WaermepumpeInfo = new WpLuftWasserInfo { WpWerte = GeoTSolDatabaseFacade.Facade.StandardLuftWasserWaermepumpe };
            }

            var anlage = model.WpAnlageInfo;
            // Only null parts are filled from the standard model. Example: a plant with a
            // collector and KollektorInfo null gets both the collector and the collector-circuit
            // data from the standard model.
            if (anlage.HasDomesticHotWater)
                model.TrinkWarmwasserInfo = model.TrinkWarmwasserInfo ?? standard.TrinkWarmwasserInfo;
            if (anlage.HasCollector)
            {
                model.KollektorInfo = model.KollektorInfo ?? standard.KollektorInfo;
                model.KollektorkreisInfo = model.KollektorkreisInfo ?? standard.KollektorkreisInfo;
            }
            if (anlage.HasTrinkWarmwasserSpeicher || anlage.HasHeizungsPufferspeicher || anlage.HasKombispeicher)
            {
                // Storage kinds are only added, never removed. A plant that switches from buffer
                // to combi storage keeps its buffer values and gains the combi ones.
                var speicher = model.SpeicherInfo = model.SpeicherInfo ?? standard.SpeicherInfo;
                if (anlage.HasTrinkWarmwasserSpeicher && speicher.TrinkwarmwasserSpeicherWerte == null)
                    speicher.TrinkwarmwasserSpeicherWerte = standard.SpeicherInfo.TrinkwarmwasserSpeicherWerte;
                if (anlage.HasHeizungsPufferspeicher && speicher.HeizungsPufferspeicherWerte == null)
                    speicher.HeizungsPufferspeicherWerte = standard.SpeicherInfo.HeizungsPufferspeicherWerte;
                if (anlage.HasKombispeicher && speicher.KombispeicherWerte == null)
                    speicher.KombispeicherWerte = standard.SpeicherInfo.KombispeicherWerte;
            }

            // The slot is matched against Model.WaermepumpeInfo.Medium before the check, so
            // UpdatePages sees the right presenter.
            SetzeWaermequellenSeite();
            CheckModel();
        }

        public void SetzeWaermepumpe(Product product)
        {
            // The cast throws InvalidCastException for a product that is not a Waermepumpe.
            Model.WaermepumpeInfo.WpWerte = (Waermepumpe)product;
        }

        public void SetzeKollektor(Product product)
        {
            Model.KollektorInfo.Werte = (Kollektor)product;
            CheckModel();
        }

        #endregion

        #region Simulation und Bericht

        public void StartSimulationIfNeeded()
        {
            // A simulation runs only without valid results and when the project allows it. The
            // progress presenter checks its own preconditions before Activate. The model check
            // runs in every case.
            if (!Project.HasValidSimulationResults && Project.SimulationAllowed)
            {
                var simulation = new SimulationProgressPresenter(new SimulationProgressView(), Project);
                if (simulation.CheckSimulationPreconditions())
                    simulation.Activate();
            }
            CheckModel();
        }

        public void ShowProjektbericht()
        {
            // The report is disposed once the preview call returns.
            using (var bericht = new Projektbericht(Project, _view))
            {
                bericht.StarteVorschau();
            }
        }

        #endregion

        #region Projekte

        public void NewProjectRequest()
        {
            if (!FrageUngespeicherteAenderungen())
                return;

            _projectManager.LoadDefault();
            // The system is reselected only when the medium preset in the options differs from the
            // default model's heat-pump medium; the plant ID is kept.
            var medium = Preferences.Options.SelectedMedium;
            if (Model.WaermepumpeInfo.Medium != medium)
                NewSystemSelected(Model.WpAnlageInfo.ID, medium);
            ProjektGewechselt();
        }

        public void LoadProjectRequest()
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = string.Format("{0}|*{1}", Resources.RS_Projektdateien, Preferences.ProjectExtension);
                dialog.InitialDirectory = Preferences.ProjectFolder;
                if (dialog.ShowDialog(_view) != DialogResult.OK)
                    return;
                LoadProjectRequest(dialog.FileName);
            }
        }

        public void LoadProjectRequest(string file)
        {
            if (!FrageUngespeicherteAenderungen())
                return;

            // On failure nothing else happens: no recent-project entry and no page update.
            if (!_projectManager.CheckAndLoad(file))
                return;

            MerkeLetztesProjekt(Project.FullPath);
            ProjektGewechselt();
        }

        public void LoadLetztesProjektRequest(string path)
        {
            // Goes through the same unsaved-changes question and load check as an opened file.
            LoadProjectRequest(path);
        }

        public void SaveProjectRequest()
        {
            // The active page's input is taken over first so the saved file contains it.
            if (_currentPage != null)
                _currentPage.ReadData();
            Speichern();
        }

        public void SaveProjectAsRequest()
        {
            if (_currentPage != null)
                _currentPage.ReadData();
            SpeichernUnter();
        }

        public void DateiMenuDropDownRequest()
        {
            _view.SetLetzteProjekte(Preferences.Options.LetzteProjekte.ToList());
        }

        private bool Speichern()
        {
            // A project that has never been saved goes to the Save As dialog. The result tells
            // FrageUngespeicherteAenderungen whether saving took place.
            if (Project.IsNew)
                return SpeichernUnter();

            _projectManager.Save();
            MerkeLetztesProjekt(Project.FullPath);
            return true;
        }

        private bool SpeichernUnter()
        {
            using (var dialog = new SaveFileDialog())
            {
                dialog.Filter = string.Format("{0}|*{1}", Resources.RS_Projektdateien, Preferences.ProjectExtension);
                dialog.DefaultExt = Preferences.ProjectExtension;
                dialog.InitialDirectory = Preferences.ProjectFolder;
                dialog.FileName = Project.Name;
                if (dialog.ShowDialog(_view) != DialogResult.OK)
                    return false;

                _projectManager.SaveAs(dialog.FileName);
            }
            MerkeLetztesProjekt(Project.FullPath);
            // The title is refreshed because saving under a new file can change the project name.
            SetMainFormText();
            return true;
        }

        /// <summary>
        /// Fragt bei ungespeicherten Änderungen nach; false = abgebrochen.
        /// </summary>
        private bool FrageUngespeicherteAenderungen()
        {
            // The page input goes into the project before IsUnsaved is queried.
            if (_currentPage != null)
                _currentPage.ReadData();

            if (!Project.IsUnsaved)
                return true;

            var antwort = SimpleMessageBox.Show(string.Format(Resources.RS_ProjektSpeichernFrage, Project.Name), Preferences.ProgramNameGui,
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (antwort == DialogResult.Cancel)
                return false;
            // Yes saves, and a cancelled Save As then cancels the whole action as well; No
            // continues without saving.
            if (antwort == DialogResult.Yes)
                return Speichern();
            return true;
        }

        private void ProjektGewechselt()
        {
            // Pages get the new project object first; the heat-source slot, the model check and
            // the shown view follow.
            foreach (var page in _pages)
                page.SetProject(Project);
            SetzeWaermequellenSeite();
            CheckModel();
            if (_currentPage != null)
                _view.ShowPage(_currentPage.View.Display);
            SetMainFormText();
        }

        private static void MerkeLetztesProjekt(string pfad)
        {
            // Example: with [A, B, C, D], opening C gives [C, A, B, D]. Opening a new E gives [E,
            // A, B, C, D], which is cut to [E, A, B, C]. Paths compare case-insensitively, so
            // another spelling of the same path replaces the old entry. The options are saved on
            // every call.
            var liste = Preferences.Options.LetzteProjekte;
            liste.RemoveAll(p => string.Equals(p, pfad, StringComparison.OrdinalIgnoreCase));
            liste.Insert(0, pfad);
            if (liste.Count > MaxLetzteProjekte)
                liste.RemoveRange(MaxLetzteProjekte, liste.Count - MaxLetzteProjekte);
            Preferences.SaveOptions();
        }

        #endregion

        #region Dialoge

        public void ShowAboutbox(AboutBoxSeite seite)
        {
            var view = new AboutBoxView();
            var presenter = new AboutBoxPresenter(view, seite);
            view.ShowDialog(_view);
            view.Dispose();
        }

        public void ShowOptions(OptionenSeite seite)
        {
            var view = new OptionsView();
            // OptionsPresenter registers itself with the view, so the local is enough. ShowDialog
            // blocks until OkRequest or CancelRequest closes the view.
            var presenter = new OptionsPresenter(view, seite);
            view.ShowDialog(_view);
            view.Dispose();
        }

        public void StartInternetUpdate()
        {
            InternetUpdate.RunUpdater(false);
        }

        public void ShowWaermepumpenRequest()
        {
            using (var view = new DbProductSelectionView(HelpIDs.Datenbanken))
            {
                var presenter = new DbProductSelectionPresenter(view, Guid.Empty, false);
                // The browse dialog opens on the current heat pump's product type; this method
                // writes nothing chosen there into the model.
                presenter.Configure(GeoTSolDatabaseFacade.Facade.HeatpumpRepository, new WaermepumpeProductSelectionConfigurator(), Model.WaermepumpeInfo.WpWerte.ProductType, true);
                view.ShowDialog(_view);
            }
        }

        public void ShowKollektorenRequest()
        {
            using (var view = new DbProductSelectionView(HelpIDs.Datenbanken))
            {
                var presenter = new DbProductSelectionPresenter(view, Guid.Empty, false);
                // Without collector data there is no type to preselect, so null is passed.
                var typ = Model.KollektorInfo == null ? null : Model.KollektorInfo.Werte.ProductType;
                presenter.Configure(GeoTSolDatabaseFacade.Facade.CollectorRepository, new KollektorProductSelectionConfigurator(), typ, true);
                view.ShowDialog(_view);
            }
        }

        /// <summary>
        /// Stellt die Sprache um; die Sprachtabelle ist verborgen (siehe README).
        /// </summary>
        public void ChangeLanguageRequest(string code)
        {
            Preferences.Localization = LocalizationRepository.GetLocalization(code);
            // The UI culture is switched before Translate so the texts reload in the new language.
            // Events are suspended again while the menu selection is set.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Preferences.Localization.TwoLetterCode);
            _view.Translate();
            _view.SuspendEvents();
            _view.SetLanguage(Preferences.Localization);
            _view.ResumeEvents();
            _navigationButtons.Retranslate();
            _statusBar.Retranslate();
            // Stored as the two-letter code and saved at once.
            Preferences.Options.Sprache = Preferences.Localization.TwoLetterCode;
            Preferences.SaveOptions();
        }

        #endregion
    }
}
