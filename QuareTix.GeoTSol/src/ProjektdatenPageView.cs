/*
 * Shows and edits a project's data in a WinForms page: title, offer number, customer name,
 * description, site, customer address, a climate data label and a project picture. The presenter
 * reads and writes every field through the IProjektdatenPageView properties, which pass straight
 * through to the controls. Button clicks go to ProjektdatenPagePresenter, so SetPresenter must run
 * before the page is used. The climate data button is guarded by a flag so that only one choice
 * runs at a time.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Keeps no project data of its own; each value lives in a control, and the only extra state is
    /// the presenter and the climate choice flag.
    /// </summary>
    public class ProjektdatenPageView : PageView, IProjektdatenPageView
    {
        private ProjektdatenPagePresenter _presenter;

        /// <summary>
        /// Starts false, so the first click on the climate data button goes through.
        /// </summary>
        private bool _klimadatenauswahlAktiv;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private UltraTextEditor TXT_Projekttitel;
        private Label label2;
        private UltraTextEditor TXT_Angebotsnummer;
        private Label label3;
        private UltraTextEditor TXT_Kundenname;
        private Label label4;
        private Label label5;
        private UltraTextEditor TXT_Projektbeschreibung;
        private UltraPictureBox IMG_Projektabbildung;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label6;
        private UltraTextEditor TXT_Anlagenstandort;
        private Label label7;
        private PictureBox BTN_CopyAdresse;
        private UltraTextEditor TXT_Kundenadresse;
        private Label label8;
        private Label LBL_Klimadaten;
        private UltraButton BT_RemoveProjektabbildung;
        private UltraButton BT_LoadProjektabbildung;
        private UltraButton BT_KlimadatenAuswahl;

        public ProjektdatenPageView()
        {
            InitializeComponent();

            _klimadatenauswahlAktiv = false;
        }

        /// <summary>
        /// Stores the presenter without checking it; a later call replaces it, and each handler
        /// forwards to whichever presenter was set last.
        /// </summary>
        public void SetPresenter(ProjektdatenPagePresenter presenter)
        {
            _presenter = presenter;
        }

        /// <summary>
        /// DoEvents can also dispatch clicks on the other buttons, which have no guard flag, so
        /// those clicks reach the presenter from inside this call.
        /// </summary>
        public void ResetKlimadatenauswahl()
        {
            // Pending window messages, including clicks queued while the choice ran, are processed
            // before the flag is cleared, so those clicks still meet the blocking flag and are
            // dropped.
            Application.DoEvents();

            _klimadatenauswahlAktiv = false;
        }

        #region IProjektdatenPageView Members

        /// <summary>
        /// Each text property reads and writes the editor's Text directly, so a get returns
        /// whatever the user has typed, without any validation.
        /// </summary>
        public string Projekttitel
        {
            get { return TXT_Projekttitel.Text; }
            set { TXT_Projekttitel.Text = value; }
        }

        public string Angebotsnummer
        {
            get { return TXT_Angebotsnummer.Text; }
            set { TXT_Angebotsnummer.Text = value; }
        }

        public string Kundenname
        {
            get { return TXT_Kundenname.Text; }
            set { TXT_Kundenname.Text = value; }
        }

        public string Projektbeschreibung
        {
            get { return TXT_Projektbeschreibung.Text; }
            set { TXT_Projektbeschreibung.Text = value; }
        }

        /// <summary>
        /// Write-only: the climate data text is display output set by the presenter and never read
        /// back from the label.
        /// </summary>
        public string Klimadaten
        {
            set { LBL_Klimadaten.Text = value; }
        }

        public string Anlagenstandort
        {
            get { return TXT_Anlagenstandort.Text; }
            set { TXT_Anlagenstandort.Text = value; }
        }

        public string Kundenadresse
        {
            get { return TXT_Kundenadresse.Text; }
            set { TXT_Kundenadresse.Text = value; }
        }

        #endregion

        #region IProjektdatenPageView Members


        /// <summary>
        /// Write-only like Klimadaten; the picture box shows the bitmap passed in.
        /// </summary>
        public System.Drawing.Bitmap Projektabbildung
        {
            set
            {
                IMG_Projektabbildung.Image = value;

                // The remove button is usable only while a picture is shown; assigning null both
                // clears the picture and disables it.
                BT_RemoveProjektabbildung.Enabled = (value != null);
            }
        }

        #endregion

        private void BT_KlimadatenAuswahl_Click(object sender, EventArgs e)
        {
            // While the flag is set, further clicks are ignored so the presenter is not asked for
            // a second climate data choice. Only ResetKlimadatenauswahl clears the flag; this view
            // sets it when a choice starts and clears it when the choice ends in any way.
            if (_klimadatenauswahlAktiv)
                return;

            _klimadatenauswahlAktiv = true;

            // _presenter must be set through SetPresenter before any button is clicked; the click
            // handlers do not check for null.
            try
            {
                // The presenter runs synchronously inside the click; if it throws, the flag is
                // still reset first and the exception then propagates to the caller.
                _presenter.MeteodatenAuswaehlen();
            }
            finally
            {
                ResetKlimadatenauswahl();
            }
        }

        /// <summary>
        /// Unlike the climate data button, this button and the remove button have no guard flag, so
        /// each click reaches the presenter.
        /// </summary>
        private void BT_LoadProjektabbildung_Click(object sender, EventArgs e)
        {
            _presenter.LoadProjektabbildung();
        }

        private void BT_RemoveProjektabbildung_Click(object sender, EventArgs e)
        {
            _presenter.RemoveProjektabbildung();
        }

        private void ProjektdatenPageView_Load(object sender, EventArgs e)
        {
            // Alignment is forced to left on load, after InitializeComponent has applied the
            // resource appearances, so this overrides any alignment from the resources.
            TXT_Angebotsnummer.Appearance.TextHAlign = HAlign.Left;
            TXT_Anlagenstandort.Appearance.TextHAlign = HAlign.Left;
            TXT_Kundenname.Appearance.TextHAlign = HAlign.Left;
            TXT_Kundenadresse.Appearance.TextHAlign = HAlign.Left;
            TXT_Projektbeschreibung.Appearance.TextHAlign = HAlign.Left;
            TXT_Projekttitel.Appearance.TextHAlign = HAlign.Left;
        }

        /// <summary>
        /// The copy button is a PictureBox with a hand cursor and TabStop false, so only a mouse
        /// click can trigger it.
        /// </summary>
        private void BTN_CopyAdresse_Click(object sender, EventArgs e)
        {
            _presenter.KopiereAdresse();
        }

        protected override void Dispose(bool disposing)
        {
            // Components created without the container, including the Infragistics editors, are
            // not disposed here; only the container is, and base.Dispose handles the rest of the
            // control tree.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Texts, sizes and positions come from the resource file through ApplyResources, so layout
        /// changes belong there. In the tableLayoutPanel1 grid, labels sit in columns 0 and 3 and
        /// editors in columns 1 and 4. The SetChildIndex calls leave HeaderPanel at index 0, ahead
        /// of the table. Layout is suspended and the editors are inside BeginInit until every
        /// property is set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjektdatenPageView));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TXT_Projekttitel = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TXT_Angebotsnummer = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.TXT_Kundenname = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.LBL_Klimadaten = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.BT_RemoveProjektabbildung = new Infragistics.Win.Misc.UltraButton();
            this.BT_LoadProjektabbildung = new Infragistics.Win.Misc.UltraButton();
            this.TXT_Anlagenstandort = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TXT_Projektbeschreibung = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.IMG_Projektabbildung = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.TXT_Kundenadresse = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.BTN_CopyAdresse = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.BT_KlimadatenAuswahl = new Infragistics.Win.Misc.UltraButton();
            this.HeaderPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_Projekttitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_Angebotsnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_Kundenname)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_Anlagenstandort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_Projektbeschreibung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_Kundenadresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CopyAdresse)).BeginInit();
            this.SuspendLayout();
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(245, 240, 227);
            resources.ApplyResources(this.HeaderPanel, "HeaderPanel");
            // 
            // HeaderLabel
            // 
            resources.ApplyResources(this.HeaderLabel, "HeaderLabel");
            this.HeaderLabel.ForeColor = System.Drawing.Color.FromArgb(198, 132, 63);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.TXT_Projekttitel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.TXT_Angebotsnummer, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.TXT_Kundenname, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.LBL_Klimadaten, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.TXT_Anlagenstandort, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.TXT_Projektbeschreibung, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.IMG_Projektabbildung, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.TXT_Kundenadresse, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.label7, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.label5, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.BTN_CopyAdresse, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.BT_KlimadatenAuswahl, 1, 9);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // TXT_Projekttitel
            // 
            resources.ApplyResources(this.TXT_Projekttitel, "TXT_Projekttitel");
            resources.ApplyResources(appearance1, "appearance1");
            resources.ApplyResources(appearance1.FontData, "appearance1.FontData");
            appearance1.ForceApplyResources = "FontData|";
            this.TXT_Projekttitel.Appearance = appearance1;
            this.TXT_Projekttitel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.tableLayoutPanel1.SetColumnSpan(this.TXT_Projekttitel, 4);
            this.TXT_Projekttitel.Name = "TXT_Projekttitel";
            this.TXT_Projekttitel.Nullable = false;
            // 
            // TXT_Angebotsnummer
            // 
            resources.ApplyResources(this.TXT_Angebotsnummer, "TXT_Angebotsnummer");
            resources.ApplyResources(appearance2, "appearance2");
            resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
            appearance2.ForceApplyResources = "FontData|";
            this.TXT_Angebotsnummer.Appearance = appearance2;
            this.TXT_Angebotsnummer.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.TXT_Angebotsnummer.Name = "TXT_Angebotsnummer";
            this.TXT_Angebotsnummer.Nullable = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // TXT_Kundenname
            // 
            resources.ApplyResources(this.TXT_Kundenname, "TXT_Kundenname");
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "FontData|";
            this.TXT_Kundenname.Appearance = appearance3;
            this.TXT_Kundenname.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.TXT_Kundenname.Name = "TXT_Kundenname";
            this.TXT_Kundenname.Nullable = false;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // LBL_Klimadaten
            // 
            resources.ApplyResources(this.LBL_Klimadaten, "LBL_Klimadaten");
            this.LBL_Klimadaten.Name = "LBL_Klimadaten";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.BT_RemoveProjektabbildung, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.BT_LoadProjektabbildung, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // BT_RemoveProjektabbildung
            // 
            appearance4.Image = global::QuareTix.GeoTSol.Properties.Resources.loeschen;
            resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "FontData|";
            this.BT_RemoveProjektabbildung.Appearance = appearance4;
            this.BT_RemoveProjektabbildung.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            resources.ApplyResources(this.BT_RemoveProjektabbildung, "BT_RemoveProjektabbildung");
            this.BT_RemoveProjektabbildung.Name = "BT_RemoveProjektabbildung";
            this.BT_RemoveProjektabbildung.Click += new System.EventHandler(this.BT_RemoveProjektabbildung_Click);
            // 
            // BT_LoadProjektabbildung
            // 
            appearance5.Image = global::QuareTix.GeoTSol.Properties.Resources.oeffnen;
            resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "FontData|";
            this.BT_LoadProjektabbildung.Appearance = appearance5;
            this.BT_LoadProjektabbildung.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            resources.ApplyResources(this.BT_LoadProjektabbildung, "BT_LoadProjektabbildung");
            this.BT_LoadProjektabbildung.Name = "BT_LoadProjektabbildung";
            this.BT_LoadProjektabbildung.Click += new System.EventHandler(this.BT_LoadProjektabbildung_Click);
            // 
            // TXT_Anlagenstandort
            // 
            resources.ApplyResources(this.TXT_Anlagenstandort, "TXT_Anlagenstandort");
            resources.ApplyResources(appearance6, "appearance6");
            resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
            appearance6.ForceApplyResources = "FontData|";
            this.TXT_Anlagenstandort.Appearance = appearance6;
            this.TXT_Anlagenstandort.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.TXT_Anlagenstandort.Name = "TXT_Anlagenstandort";
            this.TXT_Anlagenstandort.Nullable = false;
            // 
            // TXT_Projektbeschreibung
            // 
            resources.ApplyResources(this.TXT_Projektbeschreibung, "TXT_Projektbeschreibung");
            resources.ApplyResources(appearance7, "appearance7");
            resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
            appearance7.ForceApplyResources = "FontData|";
            this.TXT_Projektbeschreibung.Appearance = appearance7;
            this.TXT_Projektbeschreibung.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.TXT_Projektbeschreibung.Name = "TXT_Projektbeschreibung";
            this.TXT_Projektbeschreibung.Nullable = false;
            // 
            // IMG_Projektabbildung
            // 
            resources.ApplyResources(this.IMG_Projektabbildung, "IMG_Projektabbildung");
            appearance8.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            resources.ApplyResources(appearance8.FontData, "appearance8.FontData");
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "FontData|";
            this.IMG_Projektabbildung.Appearance = appearance8;
            this.IMG_Projektabbildung.BorderShadowColor = System.Drawing.Color.Empty;
            this.IMG_Projektabbildung.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.IMG_Projektabbildung.CausesValidation = false;
            this.IMG_Projektabbildung.Name = "IMG_Projektabbildung";
            this.IMG_Projektabbildung.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // TXT_Kundenadresse
            // 
            resources.ApplyResources(this.TXT_Kundenadresse, "TXT_Kundenadresse");
            resources.ApplyResources(appearance9, "appearance9");
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            appearance9.ForceApplyResources = "FontData|";
            this.TXT_Kundenadresse.Appearance = appearance9;
            this.TXT_Kundenadresse.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.TXT_Kundenadresse.Name = "TXT_Kundenadresse";
            this.TXT_Kundenadresse.Nullable = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // BTN_CopyAdresse
            // 
            resources.ApplyResources(this.BTN_CopyAdresse, "BTN_CopyAdresse");
            this.BTN_CopyAdresse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTN_CopyAdresse.Image = global::QuareTix.GeoTSol.Properties.Resources.datenabgleich;
            this.BTN_CopyAdresse.Name = "BTN_CopyAdresse";
            this.BTN_CopyAdresse.TabStop = false;
            this.BTN_CopyAdresse.Click += new System.EventHandler(this.BTN_CopyAdresse_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // BT_KlimadatenAuswahl
            // 
            appearance10.Image = global::QuareTix.GeoTSol.Properties.Resources.klima;
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            resources.ApplyResources(appearance10, "appearance10");
            appearance10.ForceApplyResources = "FontData|";
            this.BT_KlimadatenAuswahl.Appearance = appearance10;
            this.BT_KlimadatenAuswahl.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            resources.ApplyResources(this.BT_KlimadatenAuswahl, "BT_KlimadatenAuswahl");
            this.BT_KlimadatenAuswahl.Name = "BT_KlimadatenAuswahl";
            this.BT_KlimadatenAuswahl.Click += new System.EventHandler(this.BT_KlimadatenAuswahl_Click);
            // 
            // ProjektdatenPageView
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ProjektdatenPageView";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.ProjektdatenPageView_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.HeaderPanel, 0);
            this.HeaderPanel.ResumeLayout(false);
            this.HeaderPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_Projekttitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_Angebotsnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_Kundenname)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TXT_Anlagenstandort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_Projektbeschreibung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_Kundenadresse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_CopyAdresse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
