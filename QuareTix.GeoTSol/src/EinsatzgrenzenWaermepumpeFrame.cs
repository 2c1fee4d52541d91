/*
 * Provides a WinForms frame for entering a heat pump's operating limits: four single temperatures
 * with unit labels, plus a table of up to six paired source and sink limit points, of which 4 to 6
 * are active. It is a passive view. The presenter passed to SetPresenter writes and reads every
 * value as text through the properties and the numbered Get/Set methods, and flags fields through
 * the *_Valid setters. Leaving any editor, or changing the point count, calls the presenter's
 * DataChanged while EventsAllowed is true. Set UserDefined before AnzahlTGrenzPunkte, because only
 * the latter refreshes the point editors, using the stored flag.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuareTix.Common;
using Infragistics.Win.UltraWinEditors;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Dialog zur Eingabe der Daten zum Einsatzbereich der Wärmepumpe
    /// </summary>
    public class EinsatzgrenzenWaermepumpeFrame : ProductFrame, IEinsatzgrenzenWaermepumpeFrame
    {
        /// <summary>
        /// Stays null until SetPresenter runs. Edit_Leave and the spinner handler call it without a
        /// check once EventsAllowed is true, so the presenter must be set before events are
        /// allowed.
        /// </summary>
        private EinsatzgrenzenWaermepumpeFramePresenter _presenter;
        /// <summary>
        /// Kept because UserDefined has no getter and EnableTGrenzEdits needs the value later. It
        /// defaults to false, which leaves every point editor disabled until the frame is switched
        /// to user-defined.
        /// </summary>
        private bool _userDefined;

        private IContainer components = null;
        private TableLayoutPanel layoutpanel1;
        private Label label1;
        private Label LBL_Unit_VpMinSenke;
        private GroupBox groupBox1;
        private Label label3;
        private UltraTextEditor TXT_VpNennQuelle;
        private UltraTextEditor TXT_VpMinSenke;
        private Label LBL_Unit_VpNennSenke;
        private Label LBL_Unit_VpMaxSenke;
        private UltraTextEditor TXT_VpNennSenke;
        private UltraTextEditor TXT_VpMaxSenke;
        private Label LBL_Unit_VpNennQuelle;
        private Label label10;
        private Label label11;
        private GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label20;
        private Label label12;
        private Label label13;
        private Label label14;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private UltraTextEditor TXT_TGrenzQuelle_1;
        private UltraTextEditor TXT_TGrenzQuelle_2;
        private UltraTextEditor TXT_TGrenzQuelle_3;
        private UltraTextEditor TXT_TGrenzQuelle_4;
        private UltraTextEditor TXT_TGrenzQuelle_5;
        private UltraTextEditor TXT_TGrenzQuelle_6;
        private UltraTextEditor TXT_TGrenzSenke_1;
        private UltraTextEditor TXT_TGrenzSenke_2;
        private UltraTextEditor TXT_TGrenzSenke_3;
        private UltraTextEditor TXT_TGrenzSenke_4;
        private UltraTextEditor TXT_TGrenzSenke_5;
        private UltraTextEditor TXT_TGrenzSenke_6;
        private Label label19;
        private UltraNumericEditor NUM_AnzahlTGrenzPunkte;
        private Label LBL_EinsatzgrenzenDefinition;
        private Label label4;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public EinsatzgrenzenWaermepumpeFrame()
        {
            // Must run first: it creates all the controls that the lines below and every accessor
            // touch.
            InitializeComponent();
            Text = Properties.Resources.RS_WaermepumpeEinsatzbereich;
            // Clears the twelve point editors, whatever InitializeComponent or the resources gave
            // them, so the table starts empty.
            TXT_TGrenzQuelle_1.Text = String.Empty;
            TXT_TGrenzQuelle_2.Text = String.Empty;
            TXT_TGrenzQuelle_3.Text = String.Empty;
            TXT_TGrenzQuelle_4.Text = String.Empty;
            TXT_TGrenzQuelle_5.Text = String.Empty;
            TXT_TGrenzQuelle_6.Text = String.Empty;
            TXT_TGrenzSenke_1.Text = String.Empty;
            TXT_TGrenzSenke_2.Text = String.Empty;
            TXT_TGrenzSenke_3.Text = String.Empty;
            TXT_TGrenzSenke_4.Text = String.Empty;
            TXT_TGrenzSenke_5.Text = String.Empty;
            TXT_TGrenzSenke_6.Text = String.Empty;

            // Runs last so the configurator reaches the whole finished control tree.
            GuiConfigurator.ConfigureParentWithChildren(this);
        }

        /// <summary>
        /// Setzt den Presenter
        /// </summary>
        /// <param name="presenter">Presenter</param>
        public void SetPresenter(EinsatzgrenzenWaermepumpeFramePresenter presenter)
        {
            // Takes effect from the next handled edit event. The frame keeps only this one
            // reference.
            _presenter = presenter;
        }

        /// <summary>
        /// Max. Einsatztemperatur Wärmequelle (°C)
        /// </summary>
        public string VpNennQuelle
        {
            get
            {
                // Text passes through unparsed: the frame does no number or unit conversion, and
                // the same holds for the other value properties.
                return TXT_VpNennQuelle.Text;
            }
            set
            {
                TXT_VpNennQuelle.Text = value;
            }
        }

        /// <summary>
        /// Einheit Max. Einsatztemperatur Wärmequelle
        /// </summary>
        public string VpNennQuelle_Unit
        {
            get
            {
                // The unit label's text is whatever the presenter last wrote; the designer
                // resources only give the initial text.
                return LBL_Unit_VpNennQuelle.Text;
            }
            set
            {
                LBL_Unit_VpNennQuelle.Text = value;
            }
        }

        /// <summary>
        /// Max. Einsatztemperatur Wärmequelle gueltig
        /// </summary>
        public bool VpNennQuelle_Valid
        {
            // Write-only. The presenter pushes its validation result, and the configurator shows
            // it on the editor itself. VpMinSenke_Valid, VpNennSenke_Valid and VpMaxSenke_Valid
            // work the same way.
            set
            {
                GuiConfigurator.SetVisibleErrorState(TXT_VpNennQuelle, value);
            }
        }

        /// <summary>
        /// Min. Einsatztemperatur Wärmesenke (°C)
        /// </summary>
        public string VpMinSenke
        {
            get
            {
                return TXT_VpMinSenke.Text;
            }
            set
            {
                TXT_VpMinSenke.Text = value;
            }
        }

        /// <summary>
        /// Einheit Min. Einsatztemperatur Wärmesenke
        /// </summary>
        public string VpMinSenke_Unit
        {
            get
            {
                return LBL_Unit_VpMinSenke.Text;
            }
            set
            {
                LBL_Unit_VpMinSenke.Text = value;
            }
        }

        /// <summary>
        /// Min. Einsatztemperatur Wärmesenke
        /// </summary>
        public bool VpMinSenke_Valid
        {
            set
            {
                GuiConfigurator.SetVisibleErrorState(TXT_VpMinSenke, value);
            }
        }

        /// <summary>
        /// Nenn-Einsatztemperatur Wärmesenke
        /// </summary>
        public string VpNennSenke
        {
            get
            {
                return TXT_VpNennSenke.Text;
            }
            set
            {
                TXT_VpNennSenke.Text = value;
            }
        }

        /// <summary>
        /// Einheit Nenn-Einsatztemperatur Wärmesenke
        /// </summary>
        public string VpNennSenke_Unit
        {
            get
            {
                return LBL_Unit_VpNennSenke.Text;
            }
            set
            {
                LBL_Unit_VpNennSenke.Text = value;
            }
        }

        /// <summary>
        /// Nenn-Einsatztemperatur Wärmesenke
        /// </summary>
        public bool VpNennSenke_Valid
        {
            set
            {
                GuiConfigurator.SetVisibleErrorState(TXT_VpNennSenke, value);
            }
        }

        /// <summary>
        /// Max. Einsatztemperatur Wärmesenke (°C)
        /// </summary>
        public string VpMaxSenke
        {
            get
            {
                return TXT_VpMaxSenke.Text;
            }
            set
            {
                TXT_VpMaxSenke.Text = value;
            }
        }

        /// <summary>
        /// Einheit Max. Einsatztemperatur Wärmesenke
        /// </summary>
        public string VpMaxSenke_Unit
        {
            get
            {
                return LBL_Unit_VpMaxSenke.Text;
            }
            set
            {
                LBL_Unit_VpMaxSenke.Text = value;
            }
        }

        /// <summary>
        /// Max. Einsatztemperatur Wärmesenke
        /// </summary>
        public bool VpMaxSenke_Valid
        {
            set
            {
                GuiConfigurator.SetVisibleErrorState(TXT_VpMaxSenke, value);
            }
        }

        /// <summary>
        /// Anzahl der Definitionspunkte
        /// </summary>
        public int AnzahlTGrenzPunkte
        {
            get
            {
                // The spinner is limited to 4..6 in InitializeComponent, so the result lies in
                // that range.
                return (int)NUM_AnzahlTGrenzPunkte.Value;
            }
            set
            {
                // Assigning Value can raise ValueChanged and so call DataChanged if events are
                // allowed at that moment.
                NUM_AnzahlTGrenzPunkte.Value = value;
                // Brings the point editors in line with the new count. When the user turns the
                // spinner, the handler only notifies the presenter, so the editors follow only
                // once this setter runs.
                EnableTGrenzEdits();
            }
        }

        /// <summary>
        /// Einsatztemperaturen gueltig
        /// </summary>
        public bool EinsatzTemperaturenValid
        {
            set
            {
                // The error state goes on the table's heading label and marks the point set as a
                // whole, apart from the per-point flags.
                GuiConfigurator.SetVisibleErrorState(LBL_EinsatzgrenzenDefinition, value);
            }
        }

        /// <summary>
        /// TGrenzQuelle (°C)
        /// </summary>
        /// <param name="nr">Nummer TGrenzQuelle</param>
        /// <param name="wert">TGrenzQuelleWert</param>
        public void SetTGrenzQuelle(int nr, string wert)
        {
            // Looks the editor up by name. Find with true searches nested children, so it reaches
            // editors inside the group box and the table panel. nr must be 1..6, or Find returns
            // an empty array and [0] throws IndexOutOfRangeException.
            Controls.Find("TXT_TGrenzQuelle_" + nr, true)[0].Text = wert;
        }

        /// <summary>
        /// TGrenzQuelle
        /// </summary>
        /// <param name="nr">Nummer TGrenzQuelle</param>
        /// <returns>Quelle</returns>
        public string GetTGrenzQuelle(int nr)
        {
            // Same name lookup and 1..6 range as SetTGrenzQuelle; returns the raw editor text.
            return Controls.Find("TXT_TGrenzQuelle_" + nr, true)[0].Text;
        }

        /// <summary>
        /// Setzt den Punkt gueltig
        /// </summary>
        /// <param name="nr">Nummer des Punktes</param>
        /// <param name="valid">Zustand</param>
        public void SetTGrenzQuelle_Valid(int nr, bool valid)
        {
            // Flags one source point; nr follows the same 1..6 rule.
            GuiConfigurator.SetVisibleErrorState(Controls.Find("TXT_TGrenzQuelle_" + nr, true)[0], valid);
        }

        /// <summary>
        /// TGrenzSenke (°C)
        /// </summary>
        /// <param name="nr">Nummer TGrenzSenke</param>
        /// <param name="wert">TGrenzSenkeWert</param>
        public void SetTGrenzSenke(int nr, string wert)
        {
            // The sink row uses the same name scheme and range as the source row.
            Controls.Find("TXT_TGrenzSenke_" + nr, true)[0].Text = wert;
        }

        /// <summary>
        /// TGrenzSenke
        /// </summary>
        /// <param name="nr">Nummer TGrenzSenke</param>
        /// <returns>Senke</returns>
        public string GetTGrenzSenke(int nr)
        {
            return Controls.Find("TXT_TGrenzSenke_" + nr, true)[0].Text;
        }

        /// <summary>
        /// Setzt den Punkt gueltig
        /// </summary>
        /// <param name="nr">Nummer des Punktes</param>
        /// <param name="valid">Zustand</param>
        public void SetTGrenzSenke_Valid(int nr, bool valid)
        {
            GuiConfigurator.SetVisibleErrorState(Controls.Find("TXT_TGrenzSenke_" + nr, true)[0], valid);
        }

        /// <summary>
        /// Write oder write protected
        /// </summary>
        public override bool UserDefined
        {
            set
            {
                // The point editors are not touched here. They pick up this flag only the next
                // time AnzahlTGrenzPunkte is set.
                _userDefined = value;

                // Locks or unlocks the four single values and the spinner together.
                TXT_VpMaxSenke.Enabled = value;
                TXT_VpMinSenke.Enabled = value;
                TXT_VpNennQuelle.Enabled = value;
                TXT_VpNennSenke.Enabled = value;
                NUM_AnzahlTGrenzPunkte.Enabled = value;
            }
        }

        /// <summary>
        /// Edit changed
        /// </summary>
        private void Edit_Leave(object sender, System.EventArgs e)
        {
            // Shared by all sixteen text editors. The presenter is asked to re-read the data once
            // per field exit, not on every keystroke.
            if (EventsAllowed)
                _presenter.DataChanged();
        }

        /// <summary>
        /// Edit changed
        /// </summary>
        private void Edit_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (!EventsAllowed)
                return;

            // Enter is turned into Tab. Focus then moves to the next control, which raises Leave
            // on the current editor and so DataChanged.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Enables oder disables the TGrenz edits
        /// </summary>
        private void EnableTGrenzEdits()
        {
            //Enabled or disabled
            for (int i = 1; i <= (int)NUM_AnzahlTGrenzPunkte.Value; i++)
            {
                // Active points follow the user-defined flag. With a count of 4 and _userDefined
                // true, points 1–4 become editable and the second loop disables 5 and 6.
                Controls.Find("TXT_TGrenzQuelle_" + i, true)[0].Enabled = _userDefined;
                Controls.Find("TXT_TGrenzSenke_" + i, true)[0].Enabled = _userDefined;
            }

            //disable
            for (int i = (int)NUM_AnzahlTGrenzPunkte.Value + 1; i <= 6; i++)
            {
                // Inactive points are always disabled, even in user-defined mode, so only the
                // counted columns can be edited.
                Controls.Find("TXT_TGrenzQuelle_" + i, true)[0].Enabled = false;
                Controls.Find("TXT_TGrenzSenke_" + i, true)[0].Enabled = false;
            }
        }

        /// <summary>
        /// Die Anzahl der TGrenzWerte wurde geändert
        /// </summary>
        private void NUM_AnzahlTGrenzPunkte_ValueChanged(object sender, EventArgs e)
        {
            // Only notifies the presenter; the enabled state of the point editors changes when the
            // presenter sets AnzahlTGrenzPunkte.
            if (EventsAllowed)
                _presenter.DataChanged();
        }

        /// <summary>
        /// Gibt die verwendeten Ressourcen frei
        /// </summary>
        /// <param name="disposing">true, wenn verwaltete Ressourcen freigegeben werden sollen</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two group boxes. The first holds a grid with the four single values and their
        /// unit labels. The second holds the validity label and the point table, with the count
        /// spinner in row 0, source editors in row 2 and sink editors in row 3, columns 1–6. Texts
        /// and layout come from the resource file through ApplyResources. Every text editor routes
        /// KeyUp and Leave to the shared handlers, and the spinner is bounded to 4..6 in steps of
        /// 1.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EinsatzgrenzenWaermepumpeFrame));
            this.layoutpanel1 = new TableLayoutPanel();
            this.label3 = new Label();
            this.label1 = new Label();
            this.TXT_VpNennQuelle = new UltraTextEditor();
            this.TXT_VpMinSenke = new UltraTextEditor();
            this.label4 = new Label();
            this.TXT_VpNennSenke = new UltraTextEditor();
            this.TXT_VpMaxSenke = new UltraTextEditor();
            this.label10 = new Label();
            this.label11 = new Label();
            this.LBL_Unit_VpMinSenke = new Label();
            this.LBL_Unit_VpNennQuelle = new Label();
            this.LBL_Unit_VpNennSenke = new Label();
            this.LBL_Unit_VpMaxSenke = new Label();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.LBL_EinsatzgrenzenDefinition = new Label();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label20 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.label16 = new Label();
            this.label17 = new Label();
            this.label18 = new Label();
            this.TXT_TGrenzQuelle_1 = new UltraTextEditor();
            this.TXT_TGrenzQuelle_2 = new UltraTextEditor();
            this.TXT_TGrenzQuelle_3 = new UltraTextEditor();
            this.TXT_TGrenzQuelle_4 = new UltraTextEditor();
            this.TXT_TGrenzQuelle_5 = new UltraTextEditor();
            this.TXT_TGrenzQuelle_6 = new UltraTextEditor();
            this.TXT_TGrenzSenke_1 = new UltraTextEditor();
            this.TXT_TGrenzSenke_2 = new UltraTextEditor();
            this.TXT_TGrenzSenke_3 = new UltraTextEditor();
            this.TXT_TGrenzSenke_4 = new UltraTextEditor();
            this.TXT_TGrenzSenke_5 = new UltraTextEditor();
            this.TXT_TGrenzSenke_6 = new UltraTextEditor();
            this.label19 = new Label();
            this.NUM_AnzahlTGrenzPunkte = new UltraNumericEditor();
            this.layoutpanel1.SuspendLayout();
            ((ISupportInitialize)(this.TXT_VpNennQuelle)).BeginInit();
            ((ISupportInitialize)(this.TXT_VpMinSenke)).BeginInit();
            ((ISupportInitialize)(this.TXT_VpNennSenke)).BeginInit();
            ((ISupportInitialize)(this.TXT_VpMaxSenke)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.TXT_TGrenzQuelle_1)).BeginInit();
            ((ISupportInitialize)(this.TXT_TGrenzQuelle_2)).BeginInit();
            ((ISupportInitialize)(this.TXT_TGrenzQuelle_3)).BeginInit();
            ((ISupportInitialize)(this.TXT_TGrenzQuelle_4)).BeginInit();
            ((ISupportInitialize)(this.TXT_TGrenzQuelle_5)).BeginInit();
            ((ISupportInitialize)(this.TXT_TGrenzQuelle_6)).BeginInit();
            ((ISupportInitialize)(this.TXT_TGrenzSenke_1)).BeginInit();
            ((ISupportInitialize)(this.TXT_TGrenzSenke_2)).BeginInit();
            ((ISupportInitialize)(this.TXT_TGrenzSenke_3)).BeginInit();
            ((ISupportInitialize)(this.TXT_TGrenzSenke_4)).BeginInit();
            ((ISupportInitialize)(this.TXT_TGrenzSenke_5)).BeginInit();
            ((ISupportInitialize)(this.TXT_TGrenzSenke_6)).BeginInit();
            ((ISupportInitialize)(this.NUM_AnzahlTGrenzPunkte)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutpanel1
            // 
            resources.ApplyResources(this.layoutpanel1, "layoutpanel1");
            this.layoutpanel1.Controls.Add(this.label3, 0, 3);
            this.layoutpanel1.Controls.Add(this.label1, 0, 2);
            this.layoutpanel1.Controls.Add(this.TXT_VpNennQuelle, 1, 3);
            this.layoutpanel1.Controls.Add(this.TXT_VpMinSenke, 4, 2);
            this.layoutpanel1.Controls.Add(this.label4, 0, 4);
            this.layoutpanel1.Controls.Add(this.TXT_VpNennSenke, 4, 3);
            this.layoutpanel1.Controls.Add(this.TXT_VpMaxSenke, 4, 4);
            this.layoutpanel1.Controls.Add(this.label10, 1, 1);
            this.layoutpanel1.Controls.Add(this.label11, 4, 1);
            this.layoutpanel1.Controls.Add(this.LBL_Unit_VpMinSenke, 5, 2);
            this.layoutpanel1.Controls.Add(this.LBL_Unit_VpNennQuelle, 2, 3);
            this.layoutpanel1.Controls.Add(this.LBL_Unit_VpNennSenke, 5, 3);
            this.layoutpanel1.Controls.Add(this.LBL_Unit_VpMaxSenke, 5, 4);
            this.layoutpanel1.Name = "layoutpanel1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // TXT_VpNennQuelle
            // 
            resources.ApplyResources(this.TXT_VpNennQuelle, "TXT_VpNennQuelle");
            this.TXT_VpNennQuelle.Name = "TXT_VpNennQuelle";
            this.TXT_VpNennQuelle.KeyUp += new KeyEventHandler(this.Edit_KeyUp);
            this.TXT_VpNennQuelle.Leave += new EventHandler(this.Edit_Leave);
            // 
            // TXT_VpMinSenke
            // 
            resources.ApplyResources(this.TXT_VpMinSenke, "TXT_VpMinSenke");
            this.TXT_VpMinSenke.Name = "TXT_VpMinSenke";
            this.TXT_VpMinSenke.KeyUp += new KeyEventHandler(this.Edit_KeyUp);
            this.TXT_VpMinSenke.Leave += new EventHandler(this.Edit_Leave);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // TXT_VpNennSenke
            // 
            resources.ApplyResources(this.TXT_VpNennSenke, "TXT_VpNennSenke");
            this.TXT_VpNennSenke.Name = "TXT_VpNennSenke";
            this.TXT_VpNennSenke.KeyUp += new KeyEventHandler(this.Edit_KeyUp);
            this.TXT_VpNennSenke.Leave += new EventHandler(this.Edit_Leave);
            // 
            // TXT_VpMaxSenke
            // 
            resources.ApplyResources(this.TXT_VpMaxSenke, "TXT_VpMaxSenke");
            this.TXT_VpMaxSenke.Name = "TXT_VpMaxSenke";
            this.TXT_VpMaxSenke.KeyUp += new KeyEventHandler(this.Edit_KeyUp);
            this.TXT_VpMaxSenke.Leave += new EventHandler(this.Edit_Leave);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // LBL_Unit_VpMinSenke
            // 
            resources.ApplyResources(this.LBL_Unit_VpMinSenke, "LBL_Unit_VpMinSenke");
            this.LBL_Unit_VpMinSenke.Name = "LBL_Unit_VpMinSenke";
            // 
            // LBL_Unit_VpNennQuelle
            // 
            resources.ApplyResources(this.LBL_Unit_VpNennQuelle, "LBL_Unit_VpNennQuelle");
            this.LBL_Unit_VpNennQuelle.Name = "LBL_Unit_VpNennQuelle";
            // 
            // LBL_Unit_VpNennSenke
            // 
            resources.ApplyResources(this.LBL_Unit_VpNennSenke, "LBL_Unit_VpNennSenke");
            this.LBL_Unit_VpNennSenke.Name = "LBL_Unit_VpNennSenke";
            // 
            // LBL_Unit_VpMaxSenke
            // 
            resources.ApplyResources(this.LBL_Unit_VpMaxSenke, "LBL_Unit_VpMaxSenke");
            this.LBL_Unit_VpMaxSenke.Name = "LBL_Unit_VpMaxSenke";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.layoutpanel1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.LBL_EinsatzgrenzenDefinition);
            this.groupBox2.Controls.Add(this.tableLayoutPanel1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // LBL_EinsatzgrenzenDefinition
            // 
            resources.ApplyResources(this.LBL_EinsatzgrenzenDefinition, "LBL_EinsatzgrenzenDefinition");
            this.LBL_EinsatzgrenzenDefinition.Name = "LBL_EinsatzgrenzenDefinition";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label20, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label13, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label14, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label15, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label16, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label17, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.label18, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.TXT_TGrenzQuelle_1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.TXT_TGrenzQuelle_2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.TXT_TGrenzQuelle_3, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.TXT_TGrenzQuelle_4, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.TXT_TGrenzQuelle_5, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.TXT_TGrenzQuelle_6, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.TXT_TGrenzSenke_1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.TXT_TGrenzSenke_2, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.TXT_TGrenzSenke_3, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.TXT_TGrenzSenke_4, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.TXT_TGrenzSenke_5, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.TXT_TGrenzSenke_6, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.label19, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.NUM_AnzahlTGrenzPunkte, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // TXT_TGrenzQuelle_1
            // 
            resources.ApplyResources(this.TXT_TGrenzQuelle_1, "TXT_TGrenzQuelle_1");
            this.TXT_TGrenzQuelle_1.Name = "TXT_TGrenzQuelle_1";
            this.TXT_TGrenzQuelle_1.KeyUp += new KeyEventHandler(this.Edit_KeyUp);
            this.TXT_TGrenzQuelle_1.Leave += new EventHandler(this.Edit_Leave);
            // 
            // TXT_TGrenzQuelle_2
            // 
            resources.ApplyResources(this.TXT_TGrenzQuelle_2, "TXT_TGrenzQuelle_2");
            this.TXT_TGrenzQuelle_2.Name = "TXT_TGrenzQuelle_2";
            this.TXT_TGrenzQuelle_2.KeyUp += new KeyEventHandler(this.Edit_KeyUp);
            this.TXT_TGrenzQuelle_2.Leave += new EventHandler(this.Edit_Leave);
            // 
            // TXT_TGrenzQuelle_3
            // 
            resources.ApplyResources(this.TXT_TGrenzQuelle_3, "TXT_TGrenzQuelle_3");
            this.TXT_TGrenzQuelle_3.Name = "TXT_TGrenzQuelle_3";
            this.TXT_TGrenzQuelle_3.KeyUp += new KeyEventHandler(this.Edit_KeyUp);
            this.TXT_TGrenzQuelle_3.Leave += new EventHandler(this.Edit_Leave);
            // 
            // TXT_TGrenzQuelle_4
            // 
            resources.ApplyResources(this.TXT_TGrenzQuelle_4, "TXT_TGrenzQuelle_4");
            this.TXT_TGrenzQuelle_4.Name = "TXT_TGrenzQuelle_4";
            this.TXT_TGrenzQuelle_4.KeyUp += new KeyEventHandler(this.Edit_KeyUp);
            this.TXT_TGrenzQuelle_4.Leave += new EventHandler(this.Edit_Leave);
            // 
            // TXT_TGrenzQuelle_5
            // 
            resources.ApplyResources(this.TXT_TGrenzQuelle_5, "TXT_TGrenzQuelle_5");
            this.TXT_TGrenzQuelle_5.Name = "TXT_TGrenzQuelle_5";
            this.TXT_TGrenzQuelle_5.KeyUp += new KeyEventHandler(this.Edit_KeyUp);
            this.TXT_TGrenzQuelle_5.Leave += new EventHandler(this.Edit_Leave);
            // 
            // TXT_TGrenzQuelle_6
            // 
            resources.ApplyResources(this.TXT_TGrenzQuelle_6, "TXT_TGrenzQuelle_6");
            this.TXT_TGrenzQuelle_6.Name = "TXT_TGrenzQuelle_6";
            this.TXT_TGrenzQuelle_6.KeyUp += new KeyEventHandler(this.Edit_KeyUp);
            this.TXT_TGrenzQuelle_6.Leave += new EventHandler(this.Edit_Leave);
            // 
            // TXT_TGrenzSenke_1
            // 
            resources.ApplyResources(this.TXT_TGrenzSenke_1, "TXT_TGrenzSenke_1");
            this.TXT_TGrenzSenke_1.Name = "TXT_TGrenzSenke_1";
            this.TXT_TGrenzSenke_1.KeyUp += new KeyEventHandler(this.Edit_KeyUp);
            this.TXT_TGrenzSenke_1.Leave += new EventHandler(this.Edit_Leave);
            // 
            // TXT_TGrenzSenke_2
            // 
            resources.ApplyResources(this.TXT_TGrenzSenke_2, "TXT_TGrenzSenke_2");
            this.TXT_TGrenzSenke_2.Name = "TXT_TGrenzSenke_2";
            this.TXT_TGrenzSenke_2.KeyUp += new KeyEventHandler(this.Edit_KeyUp);
            this.TXT_TGrenzSenke_2.Leave += new EventHandler(this.Edit_Leave);
            // 
            // TXT_TGrenzSenke_3
            // 
            resources.ApplyResources(this.TXT_TGrenzSenke_3, "TXT_TGrenzSenke_3");
            this.TXT_TGrenzSenke_3.Name = "TXT_TGrenzSenke_3";
            this.TXT_TGrenzSenke_3.KeyUp += new KeyEventHandler(this.Edit_KeyUp);
            this.TXT_TGrenzSenke_3.Leave += new EventHandler(this.Edit_Leave);
            // 
            // TXT_TGrenzSenke_4
            // 
            resources.ApplyResources(this.TXT_TGrenzSenke_4, "TXT_TGrenzSenke_4");
            this.TXT_TGrenzSenke_4.Name = "TXT_TGrenzSenke_4";
            this.TXT_TGrenzSenke_4.KeyUp += new KeyEventHandler(this.Edit_KeyUp);
            this.TXT_TGrenzSenke_4.Leave += new EventHandler(this.Edit_Leave);
            // 
            // TXT_TGrenzSenke_5
            // 
            resources.ApplyResources(this.TXT_TGrenzSenke_5, "TXT_TGrenzSenke_5");
            this.TXT_TGrenzSenke_5.Name = "TXT_TGrenzSenke_5";
            this.TXT_TGrenzSenke_5.KeyUp += new KeyEventHandler(this.Edit_KeyUp);
            this.TXT_TGrenzSenke_5.Leave += new EventHandler(this.Edit_Leave);
            // 
            // TXT_TGrenzSenke_6
            // 
            resources.ApplyResources(this.TXT_TGrenzSenke_6, "TXT_TGrenzSenke_6");
            this.TXT_TGrenzSenke_6.Name = "TXT_TGrenzSenke_6";
            this.TXT_TGrenzSenke_6.KeyUp += new KeyEventHandler(this.Edit_KeyUp);
            this.TXT_TGrenzSenke_6.Leave += new EventHandler(this.Edit_Leave);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // NUM_AnzahlTGrenzPunkte
            // 
            resources.ApplyResources(this.NUM_AnzahlTGrenzPunkte, "NUM_AnzahlTGrenzPunkte");
            this.NUM_AnzahlTGrenzPunkte.BorderStyle = (Infragistics.Win.UIElementBorderStyle)12;
            this.NUM_AnzahlTGrenzPunkte.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)9;
            this.NUM_AnzahlTGrenzPunkte.MaxValue = 6;
            this.NUM_AnzahlTGrenzPunkte.MinValue = 4;
            this.NUM_AnzahlTGrenzPunkte.Name = "NUM_AnzahlTGrenzPunkte";
            this.NUM_AnzahlTGrenzPunkte.PromptChar = ' ';
            this.NUM_AnzahlTGrenzPunkte.SpinButtonDisplayStyle = (Infragistics.Win.ButtonDisplayStyle)1;
            this.NUM_AnzahlTGrenzPunkte.SpinIncrement = 1;
            this.NUM_AnzahlTGrenzPunkte.ValueChanged += new EventHandler(this.NUM_AnzahlTGrenzPunkte_ValueChanged);
            // 
            // EinsatzgrenzenWaermepumpeFrame
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "EinsatzgrenzenWaermepumpeFrame";
            this.layoutpanel1.ResumeLayout(false);
            this.layoutpanel1.PerformLayout();
            ((ISupportInitialize)(this.TXT_VpNennQuelle)).EndInit();
            ((ISupportInitialize)(this.TXT_VpMinSenke)).EndInit();
            ((ISupportInitialize)(this.TXT_VpNennSenke)).EndInit();
            ((ISupportInitialize)(this.TXT_VpMaxSenke)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.TXT_TGrenzQuelle_1)).EndInit();
            ((ISupportInitialize)(this.TXT_TGrenzQuelle_2)).EndInit();
            ((ISupportInitialize)(this.TXT_TGrenzQuelle_3)).EndInit();
            ((ISupportInitialize)(this.TXT_TGrenzQuelle_4)).EndInit();
            ((ISupportInitialize)(this.TXT_TGrenzQuelle_5)).EndInit();
            ((ISupportInitialize)(this.TXT_TGrenzQuelle_6)).EndInit();
            ((ISupportInitialize)(this.TXT_TGrenzSenke_1)).EndInit();
            ((ISupportInitialize)(this.TXT_TGrenzSenke_2)).EndInit();
            ((ISupportInitialize)(this.TXT_TGrenzSenke_3)).EndInit();
            ((ISupportInitialize)(this.TXT_TGrenzSenke_4)).EndInit();
            ((ISupportInitialize)(this.TXT_TGrenzSenke_5)).EndInit();
            ((ISupportInitialize)(this.TXT_TGrenzSenke_6)).EndInit();
            ((ISupportInitialize)(this.NUM_AnzahlTGrenzPunkte)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
