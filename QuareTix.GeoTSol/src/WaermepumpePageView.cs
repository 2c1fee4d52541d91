/*
 * Fills a page showing the selected Waermepumpe, a two-way choice of Betriebsweise with
 * Zusatzheizung settings, two thresholds each switched by a checkbox, and a GRP_VDI4650 group of
 * inputs with a result label. The view holds no logic of its own. The presenter pushes in values,
 * units and validity flags through the properties and reads the raw text back. User events go the
 * other way: leaving a text box or pressing Return calls DataChanged, mode and checkbox changes
 * call BetriebsweiseChangedRequest, and the GRP_VDI4650 boxes call Vdi4650DatenChangedRequest on
 * leave.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuareTix.Common;
using Infragistics.Win;

namespace QuareTix.GeoTSol
{
    public class WaermepumpePageView : PageView, IWaermepumpePageView
    {
       #region Felder
        /// <summary>
        /// Set only by SetPresenter and null until then, so every handler except the help click
        /// throws if a UI event arrives before SetPresenter has run.
        /// </summary>
        private WaermepumpePagePresenter _presenter;
        private System.ComponentModel.IContainer components;
        private Label lblTyp;
        private Label LBL_WP_Produkt;
        private Label lblNennleistung;
        private Label LBL_WP_Nennheizleistung;
        private Label lblBauart;
        private Label LBL_WP_Bauart;
        private Label labelUnternehmen;
        protected internal Label LBL_WP_Unternehmen;
        private GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraButton BT_SelectWaermepumpe;
        private GroupBox GRP_Regelung;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_TempHeizstabAusUeber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_TempWpAusUnter;
        private Label LBL_Unit_TempWpAus;
        private Label LBL_Unit_TempZusatzheizungEin;
        private GroupBox groupBox3;
        private Label LBL_Unit_LeistungZusatzheizung;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_LeistungZusatzheizung;
        private Label label6;
        private Label label10;
        private Label label9;
        private RadioButton RB_BetriebMonoenergetisch;
        private RadioButton RB_BetriebMonovalent;
        private GroupBox GRP_VDI4650;
        private Label LBL_Unit_Bivalenzpunkt;
        private Label label7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_Bivalenzpunkt;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CHK_WpAusUnter;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CHK_ZusatzheizerAusUeber;
        private Label LBL_Unit_ThetaScInMin;
        private Label label2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_ThetaScInMin;
        private Label LBL_JazVdi4650;
        private Label label3;
        private PictureBox PIC_HelpJazVdi4650;
        private Label LBL_Unit_DeltaTVerfluessigerBetrieb;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_DeltaTVerfluessigerBetrieb;
        private Label label1;
       #endregion Felder

        #region Konstruktor/Desktruktor
        public WaermepumpePageView()
        {
            InitializeComponent();
        }

        public void SetPresenter(WaermepumpePagePresenter presenter)
        {
            _presenter = presenter;
        }

        /// <summary>
        /// The view does no selecting itself. Only the Unternehmen, Produkt, Nennheizleistung and
        /// Bauart setters below write the labels that describe the selection.
        /// </summary>
        private void BT_SelectWaermepumpe_Click(object sender, EventArgs e)
        {
            _presenter.SelectWaermepumpe();
        }

        #endregion Konstruktor/Desktruktor

       #region Eigenschaften

        public string Unternehmen
        {
            set { LBL_WP_Unternehmen.Text = value; }
        }

        public string Produkt
        {
            set { LBL_WP_Produkt.Text = value; }
        }

        public string Nennheizleistung
        {
            set { LBL_WP_Nennheizleistung.Text = value; }
        }

        public string Bauart
        {
            set { LBL_WP_Bauart.Text = value; }
        }

        public WpBetriebsweise Betriebsweise
        {
            // Anything other than RB_BetriebMonovalent being checked counts as Monoenergetisch,
            // including the case where neither radio button is checked.
            get { return RB_BetriebMonovalent.Checked ? WpBetriebsweise.Monovalent : WpBetriebsweise.Monoenergetisch; }
            // Values other than the two handled cases leave both radio buttons unchanged. Checking
            // a button from code raises CheckedChanged, so BetriebChanged runs and notifies the
            // presenter unless EventsAllowed is false.
            set
            {
                switch (value)
                {
                    case WpBetriebsweise.Monovalent:
                        RB_BetriebMonovalent.Checked = true;
                        break;
                    case WpBetriebsweise.Monoenergetisch:
                        RB_BetriebMonoenergetisch.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Takes its input from the radio buttons rather than from a parameter, so it reflects the
        /// Betriebsweise setter or a click only after that has run. Each temperature box needs both
        /// Monoenergetisch and its own checkbox. With Monoenergetisch on and CHK_WpAusUnter off,
        /// CHK_WpAusUnter is enabled but TXT_TempWpAusUnter stays disabled. With Monovalent on, all
        /// six controls are disabled.
        /// </summary>
        public void EnableBetriebsweise()
        {
            var en = RB_BetriebMonoenergetisch.Checked;
            TXT_LeistungZusatzheizung.Enabled = en;
            CHK_WpAusUnter.Enabled = en;
            CHK_ZusatzheizerAusUeber.Enabled = en;
            TXT_TempHeizstabAusUeber.Enabled = CHK_ZusatzheizerAusUeber.Checked && en;
            TXT_TempWpAusUnter.Enabled = CHK_WpAusUnter.Checked && en;
            TXT_Bivalenzpunkt.Enabled = en;

            // Resets this checkbox's text colour to black on every call, whatever its enabled
            // state.
            CHK_WpAusUnter.ForeColor = Color.Black;
        }

        /// <summary>
        /// The text properties pass raw editor text both ways. No parsing or unit conversion
        /// happens in the view, so empty or non-numeric input reaches the caller unchanged.
        /// </summary>
        public string LeistungZusatzheizer
        {
            get { return TXT_LeistungZusatzheizung.Text; }
            set { TXT_LeistungZusatzheizung.Text = value; }
        }

        public string LeistungZusatzheizer_Unit
        {
            get { return LBL_Unit_LeistungZusatzheizung.Text; }
            set { LBL_Unit_LeistungZusatzheizung.Text = value; }
        }

        /// <summary>
        /// Write-only: the flag goes straight to GuiConfigurator.SetVisibleErrorState for the
        /// editor and the view keeps no copy, so the error marking cannot be read back here.
        /// </summary>
        public bool LeistungZusatzheizer_Valid
        {
            set { GuiConfigurator.SetVisibleErrorState(TXT_LeistungZusatzheizung, value); }
        }

        /// <summary>
        /// Bound to CHK_ZusatzheizerAusUeber, the checkbox that gates TXT_TempHeizstabAusUeber in
        /// EnableBetriebsweise. TempZusatzheizungEin below reads and writes that same editor.
        /// </summary>
        public bool MitRegelungZusatzheizungEin
        {
            get { return CHK_ZusatzheizerAusUeber.Checked; }
            set { CHK_ZusatzheizerAusUeber.Checked = value; }
        }

        public bool MitRegelungWpAus
        {
            get { return CHK_WpAusUnter.Checked; }
            set { CHK_WpAusUnter.Checked = value; }
        }

        public string TempZusatzheizungEin
        {
            get { return TXT_TempHeizstabAusUeber.Text; }
            set { TXT_TempHeizstabAusUeber.Text = value; }
        }

        public string TempZusatzheizungEin_Unit
        {
            get { return LBL_Unit_TempZusatzheizungEin.Text; }
            set { LBL_Unit_TempZusatzheizungEin.Text = value; }
        }

        public bool TempZusatzheizungEin_Valid
        {
            set { GuiConfigurator.SetVisibleErrorState(TXT_TempHeizstabAusUeber, value); }
        }

        public string TempWpAus
        {
            get { return TXT_TempWpAusUnter.Text; }
            set { TXT_TempWpAusUnter.Text = value; }
        }

        public string TempWpAus_Unit
        {
            get { return LBL_Unit_TempWpAus.Text; }
            set { LBL_Unit_TempWpAus.Text = value; }
        }

        public bool TempWpAus_Valid
        {
            set { GuiConfigurator.SetVisibleErrorState(TXT_TempWpAusUnter, value); }
        }

        public string Bivalenzpunkt
        {
            get { return TXT_Bivalenzpunkt.Text; }
            set { TXT_Bivalenzpunkt.Text = value; }
        }

        public string Bivalenzpunkt_Unit
        {
            get { return LBL_Unit_Bivalenzpunkt.Text; }
            set { LBL_Unit_Bivalenzpunkt.Text = value; }
        }

        public bool Bivalenzpunkt_Valid
        {
            set { GuiConfigurator.SetVisibleErrorState(TXT_Bivalenzpunkt, value); }
        }

        public string TempScInMin
        {
            get { return TXT_ThetaScInMin.Text; }
            set { TXT_ThetaScInMin.Text = value; }
        }

        public string TempScInMin_Unit
        {
            get { return LBL_Unit_ThetaScInMin.Text; }
            set { LBL_Unit_ThetaScInMin.Text = value; }
        }

        public bool TempScInMin_Valid
        {
            set { GuiConfigurator.SetVisibleErrorState(TXT_ThetaScInMin, value); }
        }

        public string DeltaTVerfluessigerBetrieb
        {
            get { return TXT_DeltaTVerfluessigerBetrieb.Text; }
            set { TXT_DeltaTVerfluessigerBetrieb.Text = value; }
        }

        public string DeltaTVerfluessigerBetrieb_Unit
        {
            get { return LBL_Unit_DeltaTVerfluessigerBetrieb.Text; }
            set { LBL_Unit_DeltaTVerfluessigerBetrieb.Text = value; }
        }

        public bool DeltaTVerfluessigerBetrieb_Valid
        {
            set { GuiConfigurator.SetVisibleErrorState(TXT_DeltaTVerfluessigerBetrieb, value); }
        }

        /// <summary>
        /// Display only: with no getter, whoever sets the value has to keep it.
        /// </summary>
        public string JazVdi4650
        {
            set { LBL_JazVdi4650.Text = value; }
        }

        /// <summary>
        /// Enables TXT_ThetaScInMin on its own; EnableBetriebsweise never touches that editor.
        /// </summary>
        public bool EnableTempScInMin
        {
            set { TXT_ThetaScInMin.Enabled = value; }
        }

       #endregion Eigenschaften

        #region GUI Eventhandler

        /// <summary>
        /// Wired to the Leave event of TXT_TempWpAusUnter, TXT_TempHeizstabAusUeber and
        /// TXT_LeistungZusatzheizung. The GRP_VDI4650 editors use Vdi4650DatenChanged on Leave
        /// instead.
        /// </summary>
        private void TextboxesLeaveEventHandler(object sender, EventArgs e) 
        {
            if (!EventsAllowed) return;
            _presenter.DataChanged();
        }

        /// <summary>
        /// Wired to KeyUp of every text editor on the page, including the three in GRP_VDI4650, so
        /// Return in those calls DataChanged rather than Vdi4650DatenChangedRequest. A later Leave
        /// of the same box notifies the presenter a second time.
        /// </summary>
        private void EnterEventHandler(object sender, KeyEventArgs e)
        {
            if (!EventsAllowed) return;
            if (e.KeyCode == Keys.Return)
            {
                _presenter.DataChanged();
            }
        }

        /// <summary>
        /// Shared by both radio buttons and both checkboxes.
        /// </summary>
        private void BetriebChanged(object sender, EventArgs e)
        {
            if (!EventsAllowed) return;
            // Switching between the radio buttons raises CheckedChanged on both the button being
            // cleared and the one being set. Testing Checked lets only the newly set button
            // notify, so one switch gives one pair of calls: BetriebsweiseChangedRequest first,
            // then Vdi4650DatenChangedRequest.
            if (sender is RadioButton && ((RadioButton)sender).Checked)
            {
                _presenter.BetriebsweiseChangedRequest();
                _presenter.Vdi4650DatenChangedRequest();
            }
            // Checkboxes notify on both checking and unchecking, and request only the
            // Betriebsweise update.
            if (sender is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                _presenter.BetriebsweiseChangedRequest();
        }

        /// <summary>
        /// Handles Leave on TXT_DeltaTVerfluessigerBetrieb, TXT_ThetaScInMin and TXT_Bivalenzpunkt.
        /// </summary>
        private void Vdi4650DatenChanged(object sender, EventArgs e)
        {
            if (!EventsAllowed) return;
            _presenter.Vdi4650DatenChangedRequest();
        }

        /// <summary>
        /// Not gated by EventsAllowed and never touches the presenter, so it works before
        /// SetPresenter has run. The topic id is passed as a string together with
        /// HelpNavigator.TopicId.
        /// </summary>
        private void PIC_HelpJazVdi4650_Click(object sender, EventArgs e)
        {
            HelpStarter.ShowHelp("258010", Preferences.HelpFileFullPath, HelpNavigator.TopicId);
        }


        #endregion GUI Eventhandler

        #region Von Windows Form Designer generierter Code

        /// <summary>
        /// The components container is disposed only on an explicit dispose, not from a finalizer
        /// path.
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
        /// Creates the controls, applies their layout and text from the resource file, and
        /// subscribes every handler above. Renaming a handler or control means updating these
        /// subscriptions and the matching resource keys. Layout stays suspended until the end so
        /// positions are computed once. The SetChildIndex calls run in sequence, so the last one,
        /// GRP_VDI4650, ends at index 0.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaermepumpePageView));
            this.lblTyp = new System.Windows.Forms.Label();
            this.LBL_WP_Unternehmen = new System.Windows.Forms.Label();
            this.LBL_WP_Produkt = new System.Windows.Forms.Label();
            this.lblNennleistung = new System.Windows.Forms.Label();
            this.LBL_WP_Nennheizleistung = new System.Windows.Forms.Label();
            this.lblBauart = new System.Windows.Forms.Label();
            this.LBL_WP_Bauart = new System.Windows.Forms.Label();
            this.labelUnternehmen = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BT_SelectWaermepumpe = new Infragistics.Win.Misc.UltraButton();
            this.GRP_Regelung = new System.Windows.Forms.GroupBox();
            this.CHK_WpAusUnter = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CHK_ZusatzheizerAusUeber = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.LBL_Unit_TempWpAus = new System.Windows.Forms.Label();
            this.LBL_Unit_TempZusatzheizungEin = new System.Windows.Forms.Label();
            this.TXT_TempWpAusUnter = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TXT_TempHeizstabAusUeber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.RB_BetriebMonoenergetisch = new System.Windows.Forms.RadioButton();
            this.RB_BetriebMonovalent = new System.Windows.Forms.RadioButton();
            this.LBL_Unit_LeistungZusatzheizung = new System.Windows.Forms.Label();
            this.TXT_LeistungZusatzheizung = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label6 = new System.Windows.Forms.Label();
            this.GRP_VDI4650 = new System.Windows.Forms.GroupBox();
            this.LBL_Unit_DeltaTVerfluessigerBetrieb = new System.Windows.Forms.Label();
            this.TXT_DeltaTVerfluessigerBetrieb = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.PIC_HelpJazVdi4650 = new System.Windows.Forms.PictureBox();
            this.LBL_JazVdi4650 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.LBL_Unit_ThetaScInMin = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TXT_ThetaScInMin = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.LBL_Unit_Bivalenzpunkt = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.TXT_Bivalenzpunkt = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.HeaderPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.GRP_Regelung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_WpAusUnter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_ZusatzheizerAusUeber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_TempWpAusUnter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_TempHeizstabAusUeber)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_LeistungZusatzheizung)).BeginInit();
            this.GRP_VDI4650.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_DeltaTVerfluessigerBetrieb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_HelpJazVdi4650)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_ThetaScInMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_Bivalenzpunkt)).BeginInit();
            this.SuspendLayout();
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(240)))), ((int)(((byte)(227)))));
            resources.ApplyResources(this.HeaderPanel, "HeaderPanel");
            // 
            // HeaderLabel
            // 
            resources.ApplyResources(this.HeaderLabel, "HeaderLabel");
            this.HeaderLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(132)))), ((int)(((byte)(63)))));
            // 
            // lblTyp
            // 
            resources.ApplyResources(this.lblTyp, "lblTyp");
            this.lblTyp.ForeColor = System.Drawing.Color.Black;
            this.lblTyp.Name = "lblTyp";
            // 
            // LBL_WP_Unternehmen
            // 
            resources.ApplyResources(this.LBL_WP_Unternehmen, "LBL_WP_Unternehmen");
            this.LBL_WP_Unternehmen.ForeColor = System.Drawing.Color.Black;
            this.LBL_WP_Unternehmen.Name = "LBL_WP_Unternehmen";
            // 
            // LBL_WP_Produkt
            // 
            resources.ApplyResources(this.LBL_WP_Produkt, "LBL_WP_Produkt");
            this.LBL_WP_Produkt.ForeColor = System.Drawing.Color.Black;
            this.LBL_WP_Produkt.Name = "LBL_WP_Produkt";
            // 
            // lblNennleistung
            // 
            resources.ApplyResources(this.lblNennleistung, "lblNennleistung");
            this.lblNennleistung.ForeColor = System.Drawing.Color.Black;
            this.lblNennleistung.Name = "lblNennleistung";
            // 
            // LBL_WP_Nennheizleistung
            // 
            resources.ApplyResources(this.LBL_WP_Nennheizleistung, "LBL_WP_Nennheizleistung");
            this.LBL_WP_Nennheizleistung.ForeColor = System.Drawing.Color.Black;
            this.LBL_WP_Nennheizleistung.Name = "LBL_WP_Nennheizleistung";
            // 
            // lblBauart
            // 
            resources.ApplyResources(this.lblBauart, "lblBauart");
            this.lblBauart.ForeColor = System.Drawing.Color.Black;
            this.lblBauart.Name = "lblBauart";
            // 
            // LBL_WP_Bauart
            // 
            resources.ApplyResources(this.LBL_WP_Bauart, "LBL_WP_Bauart");
            this.LBL_WP_Bauart.ForeColor = System.Drawing.Color.Black;
            this.LBL_WP_Bauart.Name = "LBL_WP_Bauart";
            // 
            // labelUnternehmen
            // 
            resources.ApplyResources(this.labelUnternehmen, "labelUnternehmen");
            this.labelUnternehmen.ForeColor = System.Drawing.Color.Black;
            this.labelUnternehmen.Name = "labelUnternehmen";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BT_SelectWaermepumpe);
            this.groupBox1.Controls.Add(this.labelUnternehmen);
            this.groupBox1.Controls.Add(this.lblTyp);
            this.groupBox1.Controls.Add(this.LBL_WP_Unternehmen);
            this.groupBox1.Controls.Add(this.lblNennleistung);
            this.groupBox1.Controls.Add(this.LBL_WP_Bauart);
            this.groupBox1.Controls.Add(this.LBL_WP_Produkt);
            this.groupBox1.Controls.Add(this.LBL_WP_Nennheizleistung);
            this.groupBox1.Controls.Add(this.lblBauart);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // BT_SelectWaermepumpe
            // 
            this.BT_SelectWaermepumpe.ButtonStyle = Infragistics.Win.UIElementButtonStyle.VisualStudio2005Button;
            resources.ApplyResources(this.BT_SelectWaermepumpe, "BT_SelectWaermepumpe");
            this.BT_SelectWaermepumpe.Name = "BT_SelectWaermepumpe";
            this.BT_SelectWaermepumpe.Click += new System.EventHandler(this.BT_SelectWaermepumpe_Click);
            // 
            // GRP_Regelung
            // 
            this.GRP_Regelung.Controls.Add(this.CHK_WpAusUnter);
            this.GRP_Regelung.Controls.Add(this.CHK_ZusatzheizerAusUeber);
            this.GRP_Regelung.Controls.Add(this.label10);
            this.GRP_Regelung.Controls.Add(this.label9);
            this.GRP_Regelung.Controls.Add(this.LBL_Unit_TempWpAus);
            this.GRP_Regelung.Controls.Add(this.LBL_Unit_TempZusatzheizungEin);
            this.GRP_Regelung.Controls.Add(this.TXT_TempWpAusUnter);
            this.GRP_Regelung.Controls.Add(this.TXT_TempHeizstabAusUeber);
            resources.ApplyResources(this.GRP_Regelung, "GRP_Regelung");
            this.GRP_Regelung.Name = "GRP_Regelung";
            this.GRP_Regelung.TabStop = false;
            // 
            // CHK_WpAusUnter
            // 
            resources.ApplyResources(this.CHK_WpAusUnter, "CHK_WpAusUnter");
            this.CHK_WpAusUnter.Name = "CHK_WpAusUnter";
            this.CHK_WpAusUnter.CheckedChanged += new System.EventHandler(this.BetriebChanged);
            // 
            // CHK_ZusatzheizerAusUeber
            // 
            resources.ApplyResources(this.CHK_ZusatzheizerAusUeber, "CHK_ZusatzheizerAusUeber");
            this.CHK_ZusatzheizerAusUeber.Name = "CHK_ZusatzheizerAusUeber";
            this.CHK_ZusatzheizerAusUeber.CheckedChanged += new System.EventHandler(this.BetriebChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Name = "label9";
            // 
            // LBL_Unit_TempWpAus
            // 
            resources.ApplyResources(this.LBL_Unit_TempWpAus, "LBL_Unit_TempWpAus");
            this.LBL_Unit_TempWpAus.Name = "LBL_Unit_TempWpAus";
            // 
            // LBL_Unit_TempZusatzheizungEin
            // 
            resources.ApplyResources(this.LBL_Unit_TempZusatzheizungEin, "LBL_Unit_TempZusatzheizungEin");
            this.LBL_Unit_TempZusatzheizungEin.Name = "LBL_Unit_TempZusatzheizungEin";
            // 
            // TXT_TempWpAusUnter
            // 
            resources.ApplyResources(this.TXT_TempWpAusUnter, "TXT_TempWpAusUnter");
            this.TXT_TempWpAusUnter.Name = "TXT_TempWpAusUnter";
            this.TXT_TempWpAusUnter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_TempWpAusUnter.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // TXT_TempHeizstabAusUeber
            // 
            resources.ApplyResources(this.TXT_TempHeizstabAusUeber, "TXT_TempHeizstabAusUeber");
            this.TXT_TempHeizstabAusUeber.Name = "TXT_TempHeizstabAusUeber";
            this.TXT_TempHeizstabAusUeber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_TempHeizstabAusUeber.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.RB_BetriebMonoenergetisch);
            this.groupBox3.Controls.Add(this.RB_BetriebMonovalent);
            this.groupBox3.Controls.Add(this.LBL_Unit_LeistungZusatzheizung);
            this.groupBox3.Controls.Add(this.TXT_LeistungZusatzheizung);
            this.groupBox3.Controls.Add(this.label6);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // RB_BetriebMonoenergetisch
            // 
            resources.ApplyResources(this.RB_BetriebMonoenergetisch, "RB_BetriebMonoenergetisch");
            this.RB_BetriebMonoenergetisch.Name = "RB_BetriebMonoenergetisch";
            this.RB_BetriebMonoenergetisch.TabStop = true;
            this.RB_BetriebMonoenergetisch.UseVisualStyleBackColor = true;
            this.RB_BetriebMonoenergetisch.CheckedChanged += new System.EventHandler(this.BetriebChanged);
            // 
            // RB_BetriebMonovalent
            // 
            resources.ApplyResources(this.RB_BetriebMonovalent, "RB_BetriebMonovalent");
            this.RB_BetriebMonovalent.Name = "RB_BetriebMonovalent";
            this.RB_BetriebMonovalent.TabStop = true;
            this.RB_BetriebMonovalent.UseVisualStyleBackColor = true;
            this.RB_BetriebMonovalent.CheckedChanged += new System.EventHandler(this.BetriebChanged);
            // 
            // LBL_Unit_LeistungZusatzheizung
            // 
            resources.ApplyResources(this.LBL_Unit_LeistungZusatzheizung, "LBL_Unit_LeistungZusatzheizung");
            this.LBL_Unit_LeistungZusatzheizung.Name = "LBL_Unit_LeistungZusatzheizung";
            // 
            // TXT_LeistungZusatzheizung
            // 
            resources.ApplyResources(this.TXT_LeistungZusatzheizung, "TXT_LeistungZusatzheizung");
            this.TXT_LeistungZusatzheizung.Name = "TXT_LeistungZusatzheizung";
            this.TXT_LeistungZusatzheizung.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_LeistungZusatzheizung.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            // 
            // GRP_VDI4650
            // 
            this.GRP_VDI4650.Controls.Add(this.LBL_Unit_DeltaTVerfluessigerBetrieb);
            this.GRP_VDI4650.Controls.Add(this.TXT_DeltaTVerfluessigerBetrieb);
            this.GRP_VDI4650.Controls.Add(this.label1);
            this.GRP_VDI4650.Controls.Add(this.PIC_HelpJazVdi4650);
            this.GRP_VDI4650.Controls.Add(this.LBL_JazVdi4650);
            this.GRP_VDI4650.Controls.Add(this.label3);
            this.GRP_VDI4650.Controls.Add(this.LBL_Unit_ThetaScInMin);
            this.GRP_VDI4650.Controls.Add(this.label2);
            this.GRP_VDI4650.Controls.Add(this.TXT_ThetaScInMin);
            this.GRP_VDI4650.Controls.Add(this.LBL_Unit_Bivalenzpunkt);
            this.GRP_VDI4650.Controls.Add(this.label7);
            this.GRP_VDI4650.Controls.Add(this.TXT_Bivalenzpunkt);
            resources.ApplyResources(this.GRP_VDI4650, "GRP_VDI4650");
            this.GRP_VDI4650.Name = "GRP_VDI4650";
            this.GRP_VDI4650.TabStop = false;
            // 
            // LBL_Unit_DeltaTVerfluessigerBetrieb
            // 
            resources.ApplyResources(this.LBL_Unit_DeltaTVerfluessigerBetrieb, "LBL_Unit_DeltaTVerfluessigerBetrieb");
            this.LBL_Unit_DeltaTVerfluessigerBetrieb.Name = "LBL_Unit_DeltaTVerfluessigerBetrieb";
            // 
            // TXT_DeltaTVerfluessigerBetrieb
            // 
            resources.ApplyResources(this.TXT_DeltaTVerfluessigerBetrieb, "TXT_DeltaTVerfluessigerBetrieb");
            this.TXT_DeltaTVerfluessigerBetrieb.Name = "TXT_DeltaTVerfluessigerBetrieb";
            this.TXT_DeltaTVerfluessigerBetrieb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_DeltaTVerfluessigerBetrieb.Leave += new System.EventHandler(this.Vdi4650DatenChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // PIC_HelpJazVdi4650
            // 
            this.PIC_HelpJazVdi4650.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PIC_HelpJazVdi4650.Image = global::QuareTix.GeoTSol.Properties.Resources.help;
            resources.ApplyResources(this.PIC_HelpJazVdi4650, "PIC_HelpJazVdi4650");
            this.PIC_HelpJazVdi4650.Name = "PIC_HelpJazVdi4650";
            this.PIC_HelpJazVdi4650.TabStop = false;
            this.PIC_HelpJazVdi4650.Click += new System.EventHandler(this.PIC_HelpJazVdi4650_Click);
            // 
            // LBL_JazVdi4650
            // 
            resources.ApplyResources(this.LBL_JazVdi4650, "LBL_JazVdi4650");
            this.LBL_JazVdi4650.ForeColor = System.Drawing.Color.Black;
            this.LBL_JazVdi4650.Name = "LBL_JazVdi4650";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // LBL_Unit_ThetaScInMin
            // 
            resources.ApplyResources(this.LBL_Unit_ThetaScInMin, "LBL_Unit_ThetaScInMin");
            this.LBL_Unit_ThetaScInMin.Name = "LBL_Unit_ThetaScInMin";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // TXT_ThetaScInMin
            // 
            resources.ApplyResources(this.TXT_ThetaScInMin, "TXT_ThetaScInMin");
            this.TXT_ThetaScInMin.Name = "TXT_ThetaScInMin";
            this.TXT_ThetaScInMin.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_ThetaScInMin.Leave += new System.EventHandler(this.Vdi4650DatenChanged);
            // 
            // LBL_Unit_Bivalenzpunkt
            // 
            resources.ApplyResources(this.LBL_Unit_Bivalenzpunkt, "LBL_Unit_Bivalenzpunkt");
            this.LBL_Unit_Bivalenzpunkt.Name = "LBL_Unit_Bivalenzpunkt";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Name = "label7";
            // 
            // TXT_Bivalenzpunkt
            // 
            resources.ApplyResources(this.TXT_Bivalenzpunkt, "TXT_Bivalenzpunkt");
            this.TXT_Bivalenzpunkt.Name = "TXT_Bivalenzpunkt";
            this.TXT_Bivalenzpunkt.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_Bivalenzpunkt.Leave += new System.EventHandler(this.Vdi4650DatenChanged);
            // 
            // WaermepumpePageView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(240)))), ((int)(((byte)(227)))));
            this.Controls.Add(this.GRP_VDI4650);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.GRP_Regelung);
            this.Name = "WaermepumpePageView";
            resources.ApplyResources(this, "$this");
            this.Tag = "258000";
            this.Controls.SetChildIndex(this.GRP_Regelung, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.HeaderPanel, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.GRP_VDI4650, 0);
            this.HeaderPanel.ResumeLayout(false);
            this.HeaderPanel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.GRP_Regelung.ResumeLayout(false);
            this.GRP_Regelung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_WpAusUnter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CHK_ZusatzheizerAusUeber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_TempWpAusUnter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_TempHeizstabAusUeber)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_LeistungZusatzheizung)).EndInit();
            this.GRP_VDI4650.ResumeLayout(false);
            this.GRP_VDI4650.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_DeltaTVerfluessigerBetrieb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_HelpJazVdi4650)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_ThetaScInMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_Bivalenzpunkt)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Von Windows Form Designer generierter Code
    }
}
