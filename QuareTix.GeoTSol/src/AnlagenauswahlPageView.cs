/*
 * Shows a set of WpAnlageInfo systems either as clickable tiles in a flow panel or as rows in a
 * read-only grid, depending on a checkbox, and passes the user's choices on to
 * AnlagenauswahlPagePresenter. The presenter pushes state in through SetSystems, SetCurrentSystem,
 * Medium and ShowSystemsAsList. User actions go back out through MediumChanged, SystemSelected and
 * ViewModusChangedRequest. _currentSystem is the shared state that SelectCurrentSystem highlights
 * in whichever view is visible. SetPresenter has to be called before any handler can fire, because
 * each handler dereferences _presenter without a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using QuareTix.GeoTSol.Properties;
using QuareTix.Common;

namespace QuareTix.GeoTSol
{
    public class AnlagenauswahlPageView : PageView, IAnlagenauswahlPageView
    {
        /// <summary>
        /// Column 0 holds the system ID. It is hidden once the grid is filled, but the selection
        /// handlers still read it back to find the chosen system.
        /// </summary>
        private const int IdColumnIndex = 0;

        private AnlagenauswahlPagePresenter _presenter;
        /// <summary>
        /// Maps each system to its tile. Only ShowAnlagenAsSymbols fills it, so after a list-mode
        /// fill it still holds the last tile set.
        /// </summary>
        private readonly Dictionary<WpAnlageInfo, AnlagenEntry> _visibleSystems;
        private WpAnlageInfo _currentSystem;

        private IContainer components = null;
        private FlowLayoutPanel PNL_AnlagenSymbole;
        protected internal RadioButton RB_LuftWasser;
        protected internal RadioButton RB_SoleWasser;
        private GroupBox GB_SystemselectionFilters;
        private Label LBL_CurrentSystem;
        private DataGridView DGV_Anlagen;
        private GroupBox groupBox3;
        private CheckBox CHK_ShowSystemsAsList;
        private Label LBL_SelectedSystem;
        private DataGridViewTextBoxColumn COL_AnlagenID;
        private DataGridViewTextBoxColumn Col_Kurzbezeichnung;
        private DataGridViewTextBoxColumn COL_Anlagenname;
        private DataGridViewTextBoxColumn COL_MitSolarkreis;
        private DataGridViewTextBoxColumn COL_MitTWW;


        public AnlagenauswahlPageView()
        {
            InitializeComponent();
            _visibleSystems = new Dictionary<WpAnlageInfo, AnlagenEntry>();
        }

        public void SetPresenter(AnlagenauswahlPagePresenter presenter)
        {
            _presenter = presenter;
        }

        private void MediumChanged(object sender, EventArgs e)
        {
            if (!EventsAllowed)
                return;

            _presenter.MediumChanged();
        }

        public WpMedienTyp Medium
        {
            // Anything other than SoleWasser being checked reads as LuftWasser, including the case
            // where neither button is checked.
            get { return RB_SoleWasser.Checked ? WpMedienTyp.SoleWasser : WpMedienTyp.LuftWasser; }
            set
            {
                // Both assignments sit between SuspendEvents and ResumeEvents. MediumChanged
                // forwards to the presenter only while EventsAllowed holds.
                SuspendEvents();
                // A value that matches neither enum member leaves both buttons unchecked.
                RB_SoleWasser.Checked = (value == WpMedienTyp.SoleWasser);
                RB_LuftWasser.Checked = (value == WpMedienTyp.LuftWasser);
                ResumeEvents();
            }
        }

        public void SetSystems(IList<WpAnlageInfo> systems)
        {
            // The current checkbox state picks the view. For example, unchecked rebuilds the tiles
            // and checked refills the grid, and in both cases the current system is highlighted
            // again afterwards.
            if (CHK_ShowSystemsAsList.Checked == false)
                ShowAnlagenAsSymbols(systems);
            else
                ShowAnlagenAsList(systems);
        }

        private void ShowAnlagenAsList(IEnumerable<WpAnlageInfo> systems)
        {
            SuspendEvents();

            DGV_Anlagen.Visible = true;
            PNL_AnlagenSymbole.Visible = false;
            DGV_Anlagen.Rows.Clear();

            int row;
            foreach (var anlage in systems)
            {
                row = DGV_Anlagen.Rows.Add();
                DGV_Anlagen[IdColumnIndex, row].Value = anlage.ID;
                DGV_Anlagen[1, row].Value = anlage.Kurzbezeichnung;
                DGV_Anlagen[2, row].Value = anlage.Name;
                // Both flags are shown as "X" or as an empty cell. The columns are centred in
                // InitializeComponent.
                DGV_Anlagen[3, row].Value = anlage.HasCollector ? "X" : string.Empty;
                DGV_Anlagen[4, row].Value = anlage.HasDomesticHotWater ? "X" : string.Empty;
            }

            DGV_Anlagen.Columns[IdColumnIndex].Visible = false;
            ResumeEvents();
            // Runs after ResumeEvents, and SelectCurrentSystem suspends events again for the grid
            // itself.
            SelectCurrentSystem();
        }

        private void ShowAnlagenAsSymbols(IList<WpAnlageInfo> systems)
        {
            DGV_Anlagen.Visible = false;
            PNL_AnlagenSymbole.Visible = true;

            // Rebuilt from the top: rebuilt while scrolled, Mono lays all tiles into the first row.
            PNL_AnlagenSymbole.AutoScrollPosition = Point.Empty;
            // Layout is suspended while the tiles are added, so the panel lays them out once in
            // ResumeLayout(true).
            PNL_AnlagenSymbole.SuspendLayout();
            PNL_AnlagenSymbole.Controls.Clear();

            _visibleSystems.Clear();
            foreach (var system in systems)
            {
                _visibleSystems[system] = new AnlagenEntry(system);
                _visibleSystems[system].Clicked += SystemBildClicked;
                PNL_AnlagenSymbole.Controls.Add(_visibleSystems[system].Container);
            }

            SelectCurrentSystem();

            PNL_AnlagenSymbole.ResumeLayout(true);
        }

        private void SelectCurrentSystem()
        {
            if (CHK_ShowSystemsAsList.Checked == false)
            {
                // deselect old one
                AnlagenEntry select = null;
                foreach (var entry in _visibleSystems.Values)
                {
                    // Tiles are matched by ID rather than by reference, so a new WpAnlageInfo
                    // instance with the same ID as _currentSystem is still highlighted. Every
                    // other tile is deselected.
                    entry.Selected = entry.Anlage.ID.Equals(_currentSystem.ID);
                    if (entry.Selected)
                        select = entry;
                }
                if (select != null)
                    PNL_AnlagenSymbole.ScrollControlIntoView(select.Container);
                PNL_AnlagenSymbole.Focus();
            }
            else
            {
                // An empty grid has nothing to highlight.
                if (DGV_Anlagen.Rows.Count == 0)
                    return;

                SuspendEvents();

                DGV_Anlagen.ClearSelection();
                foreach (DataGridViewRow row in DGV_Anlagen.Rows)
                {
                    // Every row whose hidden ID equals the current ID is selected. The earlier
                    // ClearSelection removes the old highlight.
                    if (row.Cells[IdColumnIndex].Value.Equals(_currentSystem.ID))
                    {
                        row.Selected = true;
                    }
                }

                ResumeEvents();
            }
        }

        private void SystemBildClicked(AnlagenEntry ae)
        {
            if (EventsAllowed)
                _presenter.SystemSelected(ae.Anlage.ID);
        }

        /// <summary>
        /// The system is stored before SelectCurrentSystem runs, because that method reads
        /// _currentSystem. The label shows the caller's text, not the system's own name.
        /// </summary>
        public void SetCurrentSystem(WpAnlageInfo anlage, string visibleSystemName)
        {
            _currentSystem = anlage;
            SelectCurrentSystem();
            LBL_CurrentSystem.Text = visibleSystemName;
        }

        public bool ShowSystemsAsList
        {
            get { return CHK_ShowSystemsAsList.Checked; }
            set
            {
                SuspendEvents();
                CHK_ShowSystemsAsList.Checked = value;
                ResumeEvents();
            }
        }

        private void CHK_ShowSystemsAsList_CheckedChanged(object sender, EventArgs e)
        {
            if (!EventsAllowed)
                return;

            // The view does not switch modes itself. The presenter is expected to respond, for
            // example by calling SetSystems again.
            _presenter.ViewModusChangedRequest();
        }

        /// <summary>
        /// The SelectedRows count can be zero, for example while the rows are cleared, so the guard
        /// avoids indexing an empty collection. Only the user's choice on the shown page counts: under
        /// Mono the grid selects row 0 itself when the page leaves or enters the main window.
        /// </summary>
        private void DGV_Anlagen_SelectionChanged(object sender, EventArgs e)
        {
            // The event is ignored while the page has no parent or while the grid does not have
            // focus.
            if (!EventsAllowed || Parent == null || ActiveControl != DGV_Anlagen)
                return;

            if (DGV_Anlagen.SelectedRows.Count == 0)
                return;

            // The cast to string expects the ID stored by ShowAnlagenAsList to be a string.
            _presenter.SystemSelected((string)DGV_Anlagen.SelectedRows[0].Cells[IdColumnIndex].Value);
        }

        private void DGV_Anlagen_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Leaving Handled false lets the grid paint every cell the default way.
            e.Handled = false;
        }

        /// <summary>
        /// Styles the checkbox and whitens the panel, plus any tiles that already exist at load
        /// time. Tiles created later are not touched here.
        /// </summary>
        private void AnlagenauswahlPageView_Load(object sender, EventArgs e)
        {
            CHK_ShowSystemsAsList.Font = GuiConfigurator.BoldFont;
            CHK_ShowSystemsAsList.ForeColor = Settings.Default.ColorGrpCaption;
            PNL_AnlagenSymbole.BackColor = Color.White;
            foreach (var anlageEntry in _visibleSystems.Values)
            {
                anlageEntry.Container.BackColor = Color.White;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and applies localized text and layout from resources. Each
        /// SetChildIndex(x, 0) brings x to the front, so HeaderPanel, the last one set, ends up on
        /// top of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AnlagenauswahlPageView));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            PNL_AnlagenSymbole = new FlowLayoutPanel();
            RB_LuftWasser = new RadioButton();
            RB_SoleWasser = new RadioButton();
            GB_SystemselectionFilters = new GroupBox();
            LBL_CurrentSystem = new Label();
            DGV_Anlagen = new DataGridView();
            COL_AnlagenID = new DataGridViewTextBoxColumn();
            Col_Kurzbezeichnung = new DataGridViewTextBoxColumn();
            COL_Anlagenname = new DataGridViewTextBoxColumn();
            COL_MitSolarkreis = new DataGridViewTextBoxColumn();
            COL_MitTWW = new DataGridViewTextBoxColumn();
            groupBox3 = new GroupBox();
            CHK_ShowSystemsAsList = new CheckBox();
            LBL_SelectedSystem = new Label();
            HeaderPanel.SuspendLayout();
            GB_SystemselectionFilters.SuspendLayout();
            ((ISupportInitialize)DGV_Anlagen).BeginInit();
            groupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // HeaderPanel
            // 
            HeaderPanel.BackColor = Color.FromArgb(245, 240, 227);
            resources.ApplyResources(HeaderPanel, "HeaderPanel");
            // 
            // HeaderLabel
            // 
            resources.ApplyResources(HeaderLabel, "HeaderLabel");
            HeaderLabel.ForeColor = Color.FromArgb(198, 132, 63);
            // 
            // PNL_AnlagenSymbole
            // 
            resources.ApplyResources(PNL_AnlagenSymbole, "PNL_AnlagenSymbole");
            PNL_AnlagenSymbole.BackColor = Color.White;
            PNL_AnlagenSymbole.Name = "PNL_AnlagenSymbole";
            // 
            // RB_LuftWasser
            // 
            resources.ApplyResources(RB_LuftWasser, "RB_LuftWasser");
            RB_LuftWasser.Cursor = Cursors.Hand;
            RB_LuftWasser.ForeColor = Color.Black;
            RB_LuftWasser.Name = "RB_LuftWasser";
            RB_LuftWasser.UseVisualStyleBackColor = true;
            RB_LuftWasser.CheckedChanged += new EventHandler(MediumChanged);
            // 
            // RB_SoleWasser
            // 
            resources.ApplyResources(RB_SoleWasser, "RB_SoleWasser");
            RB_SoleWasser.Cursor = Cursors.Hand;
            RB_SoleWasser.ForeColor = Color.Black;
            RB_SoleWasser.Name = "RB_SoleWasser";
            RB_SoleWasser.UseVisualStyleBackColor = true;
            RB_SoleWasser.CheckedChanged += new EventHandler(MediumChanged);
            // 
            // GB_SystemselectionFilters
            // 
            GB_SystemselectionFilters.Controls.Add(RB_LuftWasser);
            GB_SystemselectionFilters.Controls.Add(RB_SoleWasser);
            resources.ApplyResources(GB_SystemselectionFilters, "GB_SystemselectionFilters");
            GB_SystemselectionFilters.ForeColor = Color.FromArgb(61, 91, 134);
            GB_SystemselectionFilters.Name = "GB_SystemselectionFilters";
            GB_SystemselectionFilters.TabStop = false;
            // 
            // LBL_CurrentSystem
            // 
            resources.ApplyResources(LBL_CurrentSystem, "LBL_CurrentSystem");
            LBL_CurrentSystem.Name = "LBL_CurrentSystem";
            // 
            // DGV_Anlagen
            // 
            DGV_Anlagen.AllowUserToAddRows = false;
            DGV_Anlagen.AllowUserToDeleteRows = false;
            DGV_Anlagen.AllowUserToResizeRows = false;
            resources.ApplyResources(DGV_Anlagen, "DGV_Anlagen");
            DGV_Anlagen.BorderStyle = BorderStyle.None;
            DGV_Anlagen.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DGV_Anlagen.Columns.AddRange(new DataGridViewColumn[] {
                COL_AnlagenID,
                Col_Kurzbezeichnung,
                COL_Anlagenname,
                COL_MitSolarkreis,
                COL_MitTWW});
            DGV_Anlagen.MultiSelect = false;
            DGV_Anlagen.Name = "DGV_Anlagen";
            DGV_Anlagen.ReadOnly = true;
            DGV_Anlagen.RowHeadersVisible = false;
            DGV_Anlagen.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DGV_Anlagen.CellPainting += new DataGridViewCellPaintingEventHandler(DGV_Anlagen_CellPainting);
            DGV_Anlagen.SelectionChanged += new EventHandler(DGV_Anlagen_SelectionChanged);
            // 
            // COL_AnlagenID
            // 
            COL_AnlagenID.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(COL_AnlagenID, "COL_AnlagenID");
            COL_AnlagenID.Name = "COL_AnlagenID";
            COL_AnlagenID.ReadOnly = true;
            // 
            // Col_Kurzbezeichnung
            // 
            resources.ApplyResources(Col_Kurzbezeichnung, "Col_Kurzbezeichnung");
            Col_Kurzbezeichnung.Name = "Col_Kurzbezeichnung";
            Col_Kurzbezeichnung.ReadOnly = true;
            // 
            // COL_Anlagenname
            // 
            COL_Anlagenname.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(COL_Anlagenname, "COL_Anlagenname");
            COL_Anlagenname.Name = "COL_Anlagenname";
            COL_Anlagenname.ReadOnly = true;
            // 
            // COL_MitSolarkreis
            // 
            COL_MitSolarkreis.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            COL_MitSolarkreis.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(COL_MitSolarkreis, "COL_MitSolarkreis");
            COL_MitSolarkreis.Name = "COL_MitSolarkreis";
            COL_MitSolarkreis.ReadOnly = true;
            // 
            // COL_MitTWW
            // 
            COL_MitTWW.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            COL_MitTWW.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(COL_MitTWW, "COL_MitTWW");
            COL_MitTWW.Name = "COL_MitTWW";
            COL_MitTWW.ReadOnly = true;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(CHK_ShowSystemsAsList);
            groupBox3.Controls.Add(DGV_Anlagen);
            groupBox3.Controls.Add(PNL_AnlagenSymbole);
            resources.ApplyResources(groupBox3, "groupBox3");
            groupBox3.ForeColor = Color.FromArgb(61, 91, 134);
            groupBox3.Name = "groupBox3";
            groupBox3.TabStop = false;
            // 
            // CHK_ShowSystemsAsList
            // 
            resources.ApplyResources(CHK_ShowSystemsAsList, "CHK_ShowSystemsAsList");
            CHK_ShowSystemsAsList.Name = "CHK_ShowSystemsAsList";
            CHK_ShowSystemsAsList.UseVisualStyleBackColor = true;
            CHK_ShowSystemsAsList.CheckedChanged += new EventHandler(CHK_ShowSystemsAsList_CheckedChanged);
            // 
            // LBL_SelectedSystem
            // 
            resources.ApplyResources(LBL_SelectedSystem, "LBL_SelectedSystem");
            LBL_SelectedSystem.Name = "LBL_SelectedSystem";
            // 
            // AnlagenauswahlPageView
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(groupBox3);
            Controls.Add(LBL_SelectedSystem);
            Controls.Add(GB_SystemselectionFilters);
            Controls.Add(LBL_CurrentSystem);
            resources.ApplyResources(this, "$this");
            Name = "AnlagenauswahlPageView";
            Tag = "AnlagenauswahlPage";
            Load += new EventHandler(AnlagenauswahlPageView_Load);
            Controls.SetChildIndex(LBL_CurrentSystem, 0);
            Controls.SetChildIndex(GB_SystemselectionFilters, 0);
            Controls.SetChildIndex(LBL_SelectedSystem, 0);
            Controls.SetChildIndex(groupBox3, 0);
            Controls.SetChildIndex(HeaderPanel, 0);
            HeaderPanel.ResumeLayout(false);
            HeaderPanel.PerformLayout();
            GB_SystemselectionFilters.ResumeLayout(false);
            GB_SystemselectionFilters.PerformLayout();
            ((ISupportInitialize)DGV_Anlagen).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
