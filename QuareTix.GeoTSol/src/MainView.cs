/*
 * Main application window acting as the passive view of a MainPresenter: menu clicks, loading and
 * closing the window, file drops, language picks and a system environment-change message all
 * become calls on the presenter, which drives the window back through the IMainView methods.
 * SetPresenter must run before the form loads or any handler fires, since every handler calls the
 * presenter without a check. The content panel hosts one page at a time, while the navigation and
 * status panels take controls the presenter adds. The File menu holds a rebuildable block of
 * recent projects between its first item and a named separator. The language menu is rebuilt from
 * a list and guarded by an events flag, so check changes made by code are not taken as user
 * choices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using QuareTix.Common;

namespace QuareTix.GeoTSol
{
    // View
    internal class MainView : Form, IMainView
    {
        /// <summary>
        /// Windows message number 26 (0x1A) is WM_SETTINGCHANGE, broadcast to top-level windows
        /// when system settings change.
        /// </summary>
        private const int WM_SETTINGCHANGE = 26;
        /// <summary>
        /// Set once through SetPresenter; WndProc and every event handler dereference it.
        /// </summary>
        private MainPresenter _presenter;
        /// <summary>
        /// Starts false, so SpracheSelected ignores every check change until ResumeEvents has been
        /// called.
        /// </summary>
        private bool _eventsAllowed;

        /// <summary>
        /// InitializeComponent puts nothing into this container, so it stays null and Dispose skips
        /// it.
        /// </summary>
        private IContainer components = null;
        private MenuStrip MenuStrip_MainMenu;
        private ToolStripMenuItem MNU_Datei;
        /// <summary>
        /// Anchor of the recent-project block: SetLetzteProjekte finds it by Name and inserts
        /// entries directly after it.
        /// </summary>
        private ToolStripMenuItem neuesProjektToolStripMenuItem;
        private ToolStripMenuItem projektOeffnenToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem projektSpeichernToolStripMenuItem;
        private ToolStripMenuItem projektSpeichernUnterToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem beendenToolStripMenuItem;
        private ToolStripMenuItem MNU_Datenbanken;
        private ToolStripMenuItem MI_DatenbankenWaermepumpen;
        private ToolStripMenuItem MI_DatenbankenKollektoren;
        private ToolStripMenuItem MNU_Optionen;
        private ToolStripMenuItem MI_Benutzerdaten;
        private ToolStripMenuItem MI_UpdateKonfiguration;
        private ToolStripMenuItem MI_VerzeichnisseEinstellen;
        private ToolStripMenuItem MNU_Hilfe;
        private ToolStripMenuItem MI_HilfeInhalt;
        private ToolStripMenuItem MI_Handbuch;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem MI_TestForUpdates;
        private ToolStripMenuItem MI_InternetServices;
        private ToolStripMenuItem MI_OnlineShop;
        private ToolStripMenuItem MI_Bestellschein;
        private ToolStripMenuItem MI_GardazoSoftware;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem MI_Info;
        /// <summary>
        /// Receives the presenter's navigation buttons through AddNavigationButtons.
        /// </summary>
        public Panel PnNavigation;
        private TableLayoutPanel m_tableLayoutPanelWfm;
        private Panel Pa_Back;
        /// <summary>
        /// Hosts the single page shown by ShowPage.
        /// </summary>
        private Panel Pa_Content;
        private Splitter splitter2;
        public Panel PnStatusBar;
        public Panel Pa_Projektstatus;
        private ToolStripMenuItem MI_ProjektberichtKonfigurieren;
        /// <summary>
        /// SetLetzteProjekte finds this separator by its Name in the menu, not through this field,
        /// and replaces it with a new separator of the same name.
        /// </summary>
        private ToolStripSeparator SEP_LetzteProjekteOben;
        private ToolStripMenuItem MI_Registrierung;
        private HelpProvider GeoTSOLHelpProvider;
        /// <summary>
        /// Its drop-down is cleared and refilled by SetLanguageMenu; SetLanguage casts every entry
        /// to a menu item.
        /// </summary>
        private ToolStripMenuItem spracheToolStripMenuItem;

        /// <summary>
        /// Windows shell function that shortens a path for display; SetLetzteProjekte uses it for
        /// menu texts, and its last argument is reserved and passed as 0.
        /// </summary>
        [DllImport("shlwapi.dll", CharSet = CharSet.Auto)]
        static extern bool PathCompactPathEx([Out] StringBuilder pszOut, string szPath, int cchMax, int dwFlags);

        protected override void WndProc(ref Message m)
        {
            // Reacts to WM_SETTINGCHANGE (value 26) only when lParam names the "Environment"
            // section, which is sent when environment variables change.
            if(m.Msg == WM_SETTINGCHANGE)
            {
                // lParam may be null for this message; reading a string from it then is not
                // possible.
                if (m.LParam != IntPtr.Zero)
                {
                    string changedEnv = Marshal.PtrToStringAuto(m.LParam);
                    // The == comparison is ordinal and case-sensitive, so only the exact section
                    // name reaches the presenter.
                    if (changedEnv == "Environment")
                    {
                        _presenter.SystemSettingsChanged();
                    }
                }
            }
            // The message is always passed on, so the default handling still runs after the
            // presenter was told.
            base.WndProc(ref m);
        }

        /// <summary>
        /// Builds the controls, applies the shared GUI configuration, then sets icon, taskbar entry
        /// and colours; because of this order, those last values win over both the designer and the
        /// configurator.
        /// </summary>
        public MainView()
        {
            // Controls must exist before the GUI configuration walks the child controls.
            InitializeComponent();

            // Wende die GUI Konfigurationsparameter auf dieses Control und seine Unterelemente an
            GuiConfigurator.ConfigureParentWithChildren(this);

            // Set after the configurator ran, so these values hold whatever it did.
            ShowIcon = true;
            ShowInTaskbar = true;

            // These colours override the ones set in InitializeComponent, so the settings decide
            // the look.
            Pa_Content.BackColor = Properties.Settings.Default.ColorBack;
            splitter2.BackColor = Properties.Settings.Default.ColorSplitt;
            // The form itself takes the splitter colour rather than ColorBack.
            BackColor = Properties.Settings.Default.ColorSplitt;
        }

        /// <summary>
        /// Only stores the reference; handlers are wired in InitializeComponent and read this field
        /// when they fire.
        /// </summary>
        public void SetPresenter(MainPresenter presenter)
        {
            _presenter = presenter;
        }

        public void SuspendEvents()
        {
            _eventsAllowed = false;
        }

        public void ResumeEvents()
        {
            _eventsAllowed = true;
        }

        /// <summary>
        /// Re-reads the help file path from Preferences and sets topic-ID navigation for the form,
        /// then marks the active language. Events need to be suspended here: with the flag on,
        /// clearing a mark would make SpracheSelected set it back, and a new mark would send a
        /// language request.
        /// </summary>
        public void SetLanguage(Localization locale)
        {
            GeoTSOLHelpProvider.HelpNamespace = Preferences.HelpFileFullPath;
            GeoTSOLHelpProvider.SetHelpNavigator(this, HelpNavigator.TopicId);

            // The cast assumes the language menu holds only menu items, as SetLanguageMenu builds
            // it.
            foreach (ToolStripMenuItem lsi in spracheToolStripMenuItem.DropDownItems)
            {
                // Exactly the entry whose tag matches the locale code is checked; the others are
                // cleared.
                lsi.Checked = ((string)lsi.Tag == locale.TwoLetterCode);
            }
        }

        public void ShowPage(UserControl page)
        {
            // Only one page is hosted at a time; the previous page is removed from the panel, not
            // disposed here.
            Pa_Content.Controls.Clear();
            Pa_Content.Controls.Add(page);
            // Docking after adding makes the page fill the content panel, whatever its designed
            // size.
            page.Dock = DockStyle.Fill;
            page.Focus();
        }

        /// <summary>
        /// Close raises FormClosing, so the presenter can still veto ending the program.
        /// </summary>
        private void BeendenToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // MainView closed => Programm beenden
            Close();
        }

        public void SetMainFormText(string text)
        {
            this.Text = text;
        }

        /// <summary>
        /// Rebuilds the recent-project entries with the first list entry on top. For example, with
        /// [A, B] the separator is inserted at index 1, then B at 1, then A at 1, giving New, A, B,
        /// separator.
        /// </summary>
        public void SetLetzteProjekte(List<string> projekte)
        {
            // Both items are looked up by Name; every insert index is computed from the anchor, so
            // it has to be in the menu.
            ToolStripItem insertAfterNeuesProjekt = MNU_Datei.DropDownItems["neuesProjektToolStripMenuItem"];
            ToolStripItem separator = MNU_Datei.DropDownItems["SEP_LetzteProjekteOben"];

            // Remove separator and letzte Projekte (if any)
            if (separator != null)
            {
                // Counts the recent-project entries currently between the "new project" item and
                // the separator; e.g. indices 0 and 4 give 3 entries to remove.
                int noToRemove = MNU_Datei.DropDownItems.IndexOf(separator) - MNU_Datei.DropDownItems.IndexOf(insertAfterNeuesProjekt) - 1;
                for (int i = 0; i < noToRemove; ++i)
                {
                    // Always removes the item right after the anchor, because each removal shifts
                    // the following entries up by one.
                    MNU_Datei.DropDownItems.RemoveAt(MNU_Datei.DropDownItems.IndexOf(insertAfterNeuesProjekt) + 1);
                }

                // The separator goes last, so the count above is measured against its original
                // position.
                MNU_Datei.DropDownItems.Remove(separator);
            }

            // With an empty list neither the separator nor any entries are shown, so the menu
            // keeps no gap.
            if (projekte.Count == 0)
            {
                return;
            }

            // Add separator
            separator = new ToolStripSeparator();
            separator.Name = "SEP_LetzteProjekteOben";
            // The separator is inserted right after the anchor first, then each entry is inserted
            // before it at the same spot.
            MNU_Datei.DropDownItems.Insert(MNU_Datei.DropDownItems.IndexOf(insertAfterNeuesProjekt) + 1, separator);

            // Add letzte Projekte
            for (int i = projekte.Count-1; i >= 0; --i )
            {
                StringBuilder sb = new StringBuilder(1024);
                ToolStripMenuItem letztesProjekt = new ToolStripMenuItem();
                // The full path is kept in Name, since the click handler passes Name to the
                // presenter and Text holds only the shortened form.
                letztesProjekt.Name = projekte[i];
                letztesProjekt.Click += new System.EventHandler(LetztesProjekt_Clicked);

                letztesProjekt.ToolTipText = projekte[i];
                // Shortens the path to at most 80 characters with an ellipsis in the middle; the
                // full path stays in the tooltip. The 1024-character buffer leaves room well
                // beyond that limit.
                PathCompactPathEx(sb, projekte[i], 80, 0);
                letztesProjekt.Text = sb.ToString();
                MNU_Datei.DropDownItems.Insert(MNU_Datei.DropDownItems.IndexOf(insertAfterNeuesProjekt) + 1, letztesProjekt);
            }
        }

        /// <summary>
        /// Only the recent-project items created in SetLetzteProjekte have this handler, so the
        /// sender's Name holds a full project path.
        /// </summary>
        private void LetztesProjekt_Clicked(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            _presenter.LoadLetztesProjektRequest(menuItem.Name);
        }

        /// <summary>
        /// Sets the F1 help keyword for the whole form; with the TopicId navigator set in
        /// SetLanguage, the string is used as a topic ID.
        /// </summary>
        public void SetHelpTopicID(string topicID)
        {
            GeoTSOLHelpProvider.SetHelpKeyword(this, topicID);
        }

        /// <summary>
        /// Lets callers use the form as an IWin32Window, for example as an owner, without depending
        /// on the Form type.
        /// </summary>
        public IWin32Window Win32Window
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Re-applies this form type's localized resources to the whole main menu tree, so menu
        /// texts follow a changed UI culture without rebuilding the form.
        /// </summary>
        public void Translate()
        {
            RetranslateMenuItem(
                MenuStrip_MainMenu.Items,
                new ComponentResourceManager(GetType()));
        }

        private static void RetranslateMenuItem(
          ToolStripItemCollection items,
          ComponentResourceManager resource)
        {
            // OfType skips separators, which carry no text and cannot hold sub items.
            foreach (ToolStripMenuItem submenu in items.OfType<ToolStripMenuItem>())
            {
                // Resources are looked up by control name, so entries created at runtime whose
                // name has no resource keep their text.
                resource.ApplyResources(submenu, submenu.Name);
                // The recursion reaches every nested level, such as the internet-services submenu
                // under Help.
                RetranslateMenuItem(submenu.DropDownItems, resource);
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The presenter decides whether closing may go on; false keeps the window open.
            e.Cancel = !_presenter.ViewClosingRequest();
        }

        public void AddNavigationButtons(NavigationButtons bp)
        {
            PnNavigation.Controls.Add(bp);
        }

        public void AddStatusBar(StatusBarView sb)
        {
            PnStatusBar.Controls.Add(sb);
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // The gap between window height and client height is the frame and caption; 25 of it
            // is taken off before it is added to the minimum size and height.
            int addHgt = Height - ClientSize.Height;
            // For example, a height of 600 with a client height of 560 gives 40; minus 25 leaves
            // 15, so both the minimum height and the height grow by 15.
            addHgt = addHgt - 25;
            MinimumSize = new Size(MinimumSize.Width, MinimumSize.Height + addHgt);
            Height += addHgt;
            // The presenter is told only after the size is set, so its first page sees the final
            // layout.
            _presenter.ViewOpeningRequest();
        }

        private void NeuesProjektToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            _presenter.NewProjectRequest();
        }

        private void ProjektÖffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _presenter.LoadProjectRequest();
        }

        private void ProjektSpeichernToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            _presenter.SaveProjectRequest();
        }

        private void ProjektSpeichernUnterToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            _presenter.SaveProjectAsRequest();
        }

        private void InfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _presenter.ShowAboutbox(AboutBoxSeite.ProgrammInfo);
        }

        private void MI_Benutzerdaten_Click(object sender, EventArgs e)
        {
            _presenter.ShowOptions(OptionenSeite.Benutzereinstellungen);
        }        

        private void MI_UpdateKonfiguration_Click(object sender, EventArgs e)
        {
            _presenter.ShowOptions(OptionenSeite.UpdateKonfiguration);
        }

        private void MI_VerzeichnisseEinstellen_Click(object sender, EventArgs e)
        {
            _presenter.ShowOptions(OptionenSeite.Verzeichnisse);
        }

        private void MI_ProjektberichtKonfigurieren_Click(object sender, EventArgs e)
        {
            _presenter.ShowOptions(OptionenSeite.ProjektberichtKonfigurieren);
        }

        private void MI_TestForUpdates_Click(object sender, EventArgs e)
        {
            _presenter.StartInternetUpdate();
        }

        private void MI_DatenbankenWaermepumpen_Click(object sender, EventArgs e)
        {
            _presenter.ShowWaermepumpenRequest();
        }

        private void MI_DatenbankenKollektoren_Click(object sender, EventArgs e)
        {
            _presenter.ShowKollektorenRequest();
        }

        /// <summary>
        /// Runs each time the File menu is about to open, so the presenter can update the menu
        /// before it shows.
        /// </summary>
        private void MNU_Datei_DropDownOpening(object sender, EventArgs e)
        {
            _presenter.DateiMenuDropDownRequest();
        }

        private void MI_OnlineShop_Click(object sender, EventArgs e)
        {
            UrlHelper.OpenShopPage(Properties.Resources.RS_ProgrammGruppeFuerWebLink);
        }

        private void MI_Bestellschein_Click(object sender, EventArgs e)
        {
            UrlHelper.OpenOrderFormPage(Properties.Resources.RS_ProgrammGruppeFuerWebLink);
        }

        /// <summary>
        /// Process.Start hands the path to the shell, so the manual opens in the program registered
        /// for its file type.
        /// </summary>
        private void MI_Handbuch_Click(object sender, EventArgs e)
        {
            Process.Start(Preferences.ManualFullPath);
        }

        private void MI_GardazoSoftware_Click(object sender, EventArgs e)
        {
            UrlHelper.OpenHomePage();
        }

        private void MI_Registrierung_Click(object sender, EventArgs e)
        {
            _presenter.ShowAboutbox(AboutBoxSeite.Registrieren);
        }

        private void MI_HilfeInhalt_Click(object sender, EventArgs e)
        {
            // Opens the help file at its table of contents rather than at a topic ID.
            HelpStarter.ShowHelp("geotsolbasic.chm", Preferences.HelpFileFullPath, HelpNavigator.TableOfContents);
        }

        private void SpracheSelected(object sender, EventArgs e)
        {
            // CheckedChanged also fires while the menu is rebuilt or SetLanguage sets the marks;
            // such changes must not be taken as a user request.
            if(!_eventsAllowed)
            {
                return;
            }

            ToolStripMenuItem lsi = (ToolStripMenuItem)sender;
            // With CheckOnClick, clicking the checked language would uncheck it; setting it back
            // re-enters this handler with Checked true, so the request is sent once for that
            // language too.
            if (!lsi.Checked)
            {
                lsi.Checked = true;
                return;
            }
            // Other entries are not unchecked here; SetLanguage sets the marks from the active
            // locale.
            _presenter.ChangeLanguageRequest((string)lsi.Tag);
        }

        /// <summary>
        /// Replaces the language entries with one checkable item per language. Each item is
        /// labelled in its own language and carries the two-letter code in Tag, which
        /// SpracheSelected and SetLanguage read.
        /// </summary>
        public void SetLanguageMenu(IEnumerable<Localization> sprachen)
        {
            spracheToolStripMenuItem.DropDownItems.Clear();

            foreach (Localization la in sprachen)
            {
                ToolStripMenuItem lsi = new ToolStripMenuItem(la.NameInLandessprache);
                lsi.Tag = la.TwoLetterCode;
                // CheckOnClick makes a click toggle the mark, which raises CheckedChanged and so
                // reaches SpracheSelected.
                lsi.CheckOnClick = true;
                lsi.CheckedChanged += new System.EventHandler(SpracheSelected);
                spracheToolStripMenuItem.DropDownItems.Add(lsi);
            }
        }

        private void MainView_DragDrop(object sender, DragEventArgs e)
        {
            // For the FileDrop format, GetData returns the dropped paths as a string array;
            // DragEnter only accepts drops that carry this format.
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            // When several files are dropped, only the first one is loaded.
            string file = files.FirstOrDefault<string>();
            _presenter.LoadProjectRequest(file);
        }

        private void MainView_DragEnter(object sender, DragEventArgs e)
        {
            // The copy effect is set only for file drops; other data keeps the effect at None, so
            // DragDrop is not raised for it.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Releases the designer container before the base form disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the menus and panels, wires the event handlers above, and applies localized
        /// texts and layout from the form's resources. SEP_LetzteProjekteOben is placed directly
        /// after the new-project item, so the first call to SetLetzteProjekte finds no entries to
        /// remove.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainView));
            this.MenuStrip_MainMenu = new MenuStrip();
            this.MNU_Datei = new ToolStripMenuItem();
            this.neuesProjektToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.projektOeffnenToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.projektSpeichernToolStripMenuItem = new ToolStripMenuItem();
            this.projektSpeichernUnterToolStripMenuItem = new ToolStripMenuItem();
            this.SEP_LetzteProjekteOben = new ToolStripSeparator();
            this.beendenToolStripMenuItem = new ToolStripMenuItem();
            this.MNU_Datenbanken = new ToolStripMenuItem();
            this.MI_DatenbankenWaermepumpen = new ToolStripMenuItem();
            this.MI_DatenbankenKollektoren = new ToolStripMenuItem();
            this.MNU_Optionen = new ToolStripMenuItem();
            this.MI_Benutzerdaten = new ToolStripMenuItem();
            this.MI_ProjektberichtKonfigurieren = new ToolStripMenuItem();
            this.MI_UpdateKonfiguration = new ToolStripMenuItem();
            this.MI_VerzeichnisseEinstellen = new ToolStripMenuItem();
            this.spracheToolStripMenuItem = new ToolStripMenuItem();
            this.MNU_Hilfe = new ToolStripMenuItem();
            this.MI_HilfeInhalt = new ToolStripMenuItem();
            this.MI_Handbuch = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.MI_TestForUpdates = new ToolStripMenuItem();
            this.MI_InternetServices = new ToolStripMenuItem();
            this.MI_OnlineShop = new ToolStripMenuItem();
            this.MI_Bestellschein = new ToolStripMenuItem();
            this.MI_GardazoSoftware = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.MI_Registrierung = new ToolStripMenuItem();
            this.MI_Info = new ToolStripMenuItem();
            this.PnNavigation = new Panel();
            this.m_tableLayoutPanelWfm = new TableLayoutPanel();
            this.Pa_Back = new Panel();
            this.Pa_Content = new Panel();
            this.splitter2 = new Splitter();
            this.PnStatusBar = new Panel();
            this.Pa_Projektstatus = new Panel();
            this.GeoTSOLHelpProvider = new HelpProvider();
            this.MenuStrip_MainMenu.SuspendLayout();
            this.m_tableLayoutPanelWfm.SuspendLayout();
            this.Pa_Back.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuStrip_MainMenu
            // 
            this.MenuStrip_MainMenu.AccessibleRole = AccessibleRole.MenuBar;
            this.MenuStrip_MainMenu.BackColor = Color.White;
            this.MenuStrip_MainMenu.Items.AddRange(new ToolStripItem[] {
                this.MNU_Datei,
                this.MNU_Datenbanken,
                this.MNU_Optionen,
                this.spracheToolStripMenuItem,
                this.MNU_Hilfe});
            resources.ApplyResources(this.MenuStrip_MainMenu, "MenuStrip_MainMenu");
            this.MenuStrip_MainMenu.Name = "MenuStrip_MainMenu";
            // 
            // MNU_Datei
            // 
            this.MNU_Datei.DropDownItems.AddRange(new ToolStripItem[] {
                this.neuesProjektToolStripMenuItem,
                this.SEP_LetzteProjekteOben,
                this.toolStripSeparator3,
                this.projektOeffnenToolStripMenuItem,
                this.toolStripSeparator1,
                this.projektSpeichernToolStripMenuItem,
                this.projektSpeichernUnterToolStripMenuItem,
                this.beendenToolStripMenuItem});
            this.MNU_Datei.Name = "MNU_Datei";
            resources.ApplyResources(this.MNU_Datei, "MNU_Datei");
            this.MNU_Datei.Tag = "MainMenu";
            this.MNU_Datei.DropDownOpening += new System.EventHandler(this.MNU_Datei_DropDownOpening);
            // 
            // neuesProjektToolStripMenuItem
            // 
            resources.ApplyResources(this.neuesProjektToolStripMenuItem, "neuesProjektToolStripMenuItem");
            this.neuesProjektToolStripMenuItem.Name = "neuesProjektToolStripMenuItem";
            this.neuesProjektToolStripMenuItem.Tag = Properties.Resources.RS_leer;
            this.neuesProjektToolStripMenuItem.Click += new System.EventHandler(this.NeuesProjektToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Tag = Properties.Resources.RS_leer;
            // 
            // projektOeffnenToolStripMenuItem
            // 
            this.projektOeffnenToolStripMenuItem.Image = Properties.Resources.oeffnen;
            this.projektOeffnenToolStripMenuItem.Name = "projektOeffnenToolStripMenuItem";
            resources.ApplyResources(this.projektOeffnenToolStripMenuItem, "projektOeffnenToolStripMenuItem");
            this.projektOeffnenToolStripMenuItem.Tag = Properties.Resources.RS_leer;
            this.projektOeffnenToolStripMenuItem.Click += new System.EventHandler(this.ProjektÖffnenToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Tag = Properties.Resources.RS_leer;
            // 
            // projektSpeichernToolStripMenuItem
            // 
            resources.ApplyResources(this.projektSpeichernToolStripMenuItem, "projektSpeichernToolStripMenuItem");
            this.projektSpeichernToolStripMenuItem.Name = "projektSpeichernToolStripMenuItem";
            this.projektSpeichernToolStripMenuItem.Tag = Properties.Resources.RS_leer;
            this.projektSpeichernToolStripMenuItem.Click += new System.EventHandler(this.ProjektSpeichernToolStripMenuItem_Click_1);
            // 
            // projektSpeichernUnterToolStripMenuItem
            // 
            this.projektSpeichernUnterToolStripMenuItem.Name = "projektSpeichernUnterToolStripMenuItem";
            resources.ApplyResources(this.projektSpeichernUnterToolStripMenuItem, "projektSpeichernUnterToolStripMenuItem");
            this.projektSpeichernUnterToolStripMenuItem.Tag = Properties.Resources.RS_leer;
            this.projektSpeichernUnterToolStripMenuItem.Click += new System.EventHandler(this.ProjektSpeichernUnterToolStripMenuItem_Click_1);
            // 
            // SEP_LetzteProjekteOben
            // 
            this.SEP_LetzteProjekteOben.Name = "SEP_LetzteProjekteOben";
            resources.ApplyResources(this.SEP_LetzteProjekteOben, "SEP_LetzteProjekteOben");
            this.SEP_LetzteProjekteOben.Tag = Properties.Resources.RS_leer;
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            resources.ApplyResources(this.beendenToolStripMenuItem, "beendenToolStripMenuItem");
            this.beendenToolStripMenuItem.Tag = Properties.Resources.RS_leer;
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.BeendenToolStripMenuItem_Click_1);
            // 
            // MNU_Datenbanken
            // 
            this.MNU_Datenbanken.DropDownItems.AddRange(new ToolStripItem[] {
                this.MI_DatenbankenWaermepumpen,
                this.MI_DatenbankenKollektoren});
            this.MNU_Datenbanken.Name = "MNU_Datenbanken";
            resources.ApplyResources(this.MNU_Datenbanken, "MNU_Datenbanken");
            this.MNU_Datenbanken.Tag = "MainMenu";
            // 
            // MI_DatenbankenWaermepumpen
            // 
            this.MI_DatenbankenWaermepumpen.Name = "MI_DatenbankenWaermepumpen";
            resources.ApplyResources(this.MI_DatenbankenWaermepumpen, "MI_DatenbankenWaermepumpen");
            this.MI_DatenbankenWaermepumpen.Click += new System.EventHandler(this.MI_DatenbankenWaermepumpen_Click);
            // 
            // MI_DatenbankenKollektoren
            // 
            this.MI_DatenbankenKollektoren.Name = "MI_DatenbankenKollektoren";
            resources.ApplyResources(this.MI_DatenbankenKollektoren, "MI_DatenbankenKollektoren");
            this.MI_DatenbankenKollektoren.Click += new System.EventHandler(this.MI_DatenbankenKollektoren_Click);
            // 
            // MNU_Optionen
            // 
            this.MNU_Optionen.DropDownItems.AddRange(new ToolStripItem[] {
                this.MI_Benutzerdaten,
                this.MI_ProjektberichtKonfigurieren,
                this.MI_UpdateKonfiguration,
                this.MI_VerzeichnisseEinstellen});
            this.MNU_Optionen.Name = "MNU_Optionen";
            resources.ApplyResources(this.MNU_Optionen, "MNU_Optionen");
            this.MNU_Optionen.Tag = "MainMenu";
            // 
            // MI_Benutzerdaten
            // 
            this.MI_Benutzerdaten.Name = "MI_Benutzerdaten";
            resources.ApplyResources(this.MI_Benutzerdaten, "MI_Benutzerdaten");
            this.MI_Benutzerdaten.Click += new System.EventHandler(this.MI_Benutzerdaten_Click);
            // 
            // MI_ProjektberichtKonfigurieren
            // 
            this.MI_ProjektberichtKonfigurieren.Name = "MI_ProjektberichtKonfigurieren";
            resources.ApplyResources(this.MI_ProjektberichtKonfigurieren, "MI_ProjektberichtKonfigurieren");
            this.MI_ProjektberichtKonfigurieren.Click += new System.EventHandler(this.MI_ProjektberichtKonfigurieren_Click);
            // 
            // MI_UpdateKonfiguration
            // 
            this.MI_UpdateKonfiguration.Name = "MI_UpdateKonfiguration";
            resources.ApplyResources(this.MI_UpdateKonfiguration, "MI_UpdateKonfiguration");
            this.MI_UpdateKonfiguration.Click += new System.EventHandler(this.MI_UpdateKonfiguration_Click);
            // 
            // MI_VerzeichnisseEinstellen
            // 
            this.MI_VerzeichnisseEinstellen.Name = "MI_VerzeichnisseEinstellen";
            resources.ApplyResources(this.MI_VerzeichnisseEinstellen, "MI_VerzeichnisseEinstellen");
            this.MI_VerzeichnisseEinstellen.Click += new System.EventHandler(this.MI_VerzeichnisseEinstellen_Click);
            // 
            // spracheToolStripMenuItem
            // 
            this.spracheToolStripMenuItem.CheckOnClick = true;
            this.spracheToolStripMenuItem.Name = "spracheToolStripMenuItem";
            resources.ApplyResources(this.spracheToolStripMenuItem, "spracheToolStripMenuItem");
            // 
            // MNU_Hilfe
            // 
            this.MNU_Hilfe.DropDownItems.AddRange(new ToolStripItem[] {
                this.MI_HilfeInhalt,
                this.MI_Handbuch,
                this.toolStripSeparator4,
                this.MI_TestForUpdates,
                this.MI_InternetServices,
                this.toolStripSeparator2,
                this.MI_Registrierung,
                this.MI_Info});
            this.MNU_Hilfe.Name = "MNU_Hilfe";
            resources.ApplyResources(this.MNU_Hilfe, "MNU_Hilfe");
            this.MNU_Hilfe.Tag = "MainMenu";
            // 
            // MI_HilfeInhalt
            // 
            resources.ApplyResources(this.MI_HilfeInhalt, "MI_HilfeInhalt");
            this.MI_HilfeInhalt.Name = "MI_HilfeInhalt";
            this.MI_HilfeInhalt.Click += new System.EventHandler(this.MI_HilfeInhalt_Click);
            // 
            // MI_Handbuch
            // 
            this.MI_Handbuch.Name = "MI_Handbuch";
            resources.ApplyResources(this.MI_Handbuch, "MI_Handbuch");
            this.MI_Handbuch.Click += new System.EventHandler(this.MI_Handbuch_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // MI_TestForUpdates
            // 
            this.MI_TestForUpdates.Name = "MI_TestForUpdates";
            resources.ApplyResources(this.MI_TestForUpdates, "MI_TestForUpdates");
            this.MI_TestForUpdates.Click += new System.EventHandler(this.MI_TestForUpdates_Click);
            // 
            // MI_InternetServices
            // 
            this.MI_InternetServices.DropDownItems.AddRange(new ToolStripItem[] {
                this.MI_OnlineShop,
                this.MI_Bestellschein,
                this.MI_GardazoSoftware});
            this.MI_InternetServices.Name = "MI_InternetServices";
            resources.ApplyResources(this.MI_InternetServices, "MI_InternetServices");
            // 
            // MI_OnlineShop
            // 
            this.MI_OnlineShop.Name = "MI_OnlineShop";
            resources.ApplyResources(this.MI_OnlineShop, "MI_OnlineShop");
            this.MI_OnlineShop.Click += new System.EventHandler(this.MI_OnlineShop_Click);
            // 
            // MI_Bestellschein
            // 
            this.MI_Bestellschein.Name = "MI_Bestellschein";
            resources.ApplyResources(this.MI_Bestellschein, "MI_Bestellschein");
            this.MI_Bestellschein.Click += new System.EventHandler(this.MI_Bestellschein_Click);
            // 
            // MI_GardazoSoftware
            // 
            this.MI_GardazoSoftware.Name = "MI_GardazoSoftware";
            resources.ApplyResources(this.MI_GardazoSoftware, "MI_GardazoSoftware");
            this.MI_GardazoSoftware.Click += new System.EventHandler(this.MI_GardazoSoftware_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // MI_Registrierung
            // 
            this.MI_Registrierung.Name = "MI_Registrierung";
            resources.ApplyResources(this.MI_Registrierung, "MI_Registrierung");
            this.MI_Registrierung.Click += new System.EventHandler(this.MI_Registrierung_Click);
            // 
            // MI_Info
            // 
            this.MI_Info.Name = "MI_Info";
            resources.ApplyResources(this.MI_Info, "MI_Info");
            this.MI_Info.Click += new System.EventHandler(this.InfoToolStripMenuItem_Click);
            // 
            // PnNavigation
            // 
            resources.ApplyResources(this.PnNavigation, "PnNavigation");
            this.PnNavigation.Name = "PnNavigation";
            // 
            // m_tableLayoutPanelWfm
            // 
            resources.ApplyResources(this.m_tableLayoutPanelWfm, "m_tableLayoutPanelWfm");
            this.m_tableLayoutPanelWfm.Controls.Add(this.Pa_Back, 0, 1);
            this.m_tableLayoutPanelWfm.Name = "m_tableLayoutPanelWfm";
            this.m_tableLayoutPanelWfm.SetColumnSpan(this.Pa_Back, 2);
            // 
            // Pa_Back
            // 
            this.Pa_Back.Controls.Add(this.Pa_Content);
            this.Pa_Back.Controls.Add(this.splitter2);
            this.Pa_Back.Controls.Add(this.PnStatusBar);
            this.Pa_Back.Controls.Add(this.Pa_Projektstatus);
            resources.ApplyResources(this.Pa_Back, "Pa_Back");
            this.Pa_Back.Name = "Pa_Back";
            // 
            // Pa_Content
            // 
            this.Pa_Content.BackColor = Color.FromArgb(245, 240, 227);
            resources.ApplyResources(this.Pa_Content, "Pa_Content");
            this.Pa_Content.Name = "Pa_Content";
            // 
            // splitter2
            // 
            resources.ApplyResources(this.splitter2, "splitter2");
            this.splitter2.Name = "splitter2";
            this.splitter2.TabStop = false;
            // 
            // PnStatusBar
            // 
            resources.ApplyResources(this.PnStatusBar, "PnStatusBar");
            this.PnStatusBar.Name = "PnStatusBar";
            // 
            // Pa_Projektstatus
            // 
            resources.ApplyResources(this.Pa_Projektstatus, "Pa_Projektstatus");
            this.Pa_Projektstatus.Name = "Pa_Projektstatus";
            // 
            // MainView
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.PnNavigation);
            this.Controls.Add(this.m_tableLayoutPanelWfm);
            this.Controls.Add(this.MenuStrip_MainMenu);
            this.GeoTSOLHelpProvider.SetHelpNavigator(this, (HelpNavigator)resources.GetObject("$this.HelpNavigator"));
            this.MaximizeBox = false;
            this.Name = "MainView";
            this.GeoTSOLHelpProvider.SetShowHelp(this, (bool)resources.GetObject("$this.ShowHelp"));
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.DragDrop += new DragEventHandler(this.MainView_DragDrop);
            this.DragEnter += new DragEventHandler(this.MainView_DragEnter);
            this.MenuStrip_MainMenu.ResumeLayout(false);
            this.MenuStrip_MainMenu.PerformLayout();
            this.m_tableLayoutPanelWfm.ResumeLayout(false);
            this.Pa_Back.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
