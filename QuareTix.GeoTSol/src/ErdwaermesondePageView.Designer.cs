namespace QuareTix.GeoTSol
{
    public partial class ErdwaermesondePageView 
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ErdwaermesondePageView));
            this.grpSole = new System.Windows.Forms.GroupBox();
            this.TXT_VolumenstromSolepumpe = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TXT_NennleistungSolepumpe = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.LBL_Unit_VolumenstromSolepumpe = new System.Windows.Forms.Label();
            this.LBL_Unit_NennleistungSolepumpe = new System.Windows.Forms.Label();
            this.lblSoleNennvolumenStrom = new System.Windows.Forms.Label();
            this.lblPNennSolepumpe = new System.Windows.Forms.Label();
            this.LBL_Unit_ErdreichTemperatur = new System.Windows.Forms.Label();
            this.lblTemperatur = new System.Windows.Forms.Label();
            this.grpLaenge = new System.Windows.Forms.GroupBox();
            this.BT_Dimensionieren = new Infragistics.Win.Misc.UltraButton();
            this.NUM_AnzahlBohrungen = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.LBL_ErforderlicheSondenlaenge = new System.Windows.Forms.Label();
            this.TXT_SpezEntzugsleistung = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TXT_Bohrtiefe = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblAnzBohrungen = new System.Windows.Forms.Label();
            this.TXT_MaxBohrtiefe = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.LBL_Unit_Bohrtiefe = new System.Windows.Forms.Label();
            this.lblATiefe = new System.Windows.Forms.Label();
            this.lblMaxBohrtiefe = new System.Windows.Forms.Label();
            this.LBL_Unit_MaxBohrtiefe = new System.Windows.Forms.Label();
            this.lblLaengeBohrungen = new System.Windows.Forms.Label();
            this.LBL_Unit_ErforderlicheSondenlaenge = new System.Windows.Forms.Label();
            this.lblEntzugsleistung = new System.Windows.Forms.Label();
            this.LBL_Unit_SpezEntzugsleistung = new System.Windows.Forms.Label();
            this.grpMiscSondenparams = new System.Windows.Forms.GroupBox();
            this.TXT_Bohrlochdurchmesser = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.LBL_Unit_Bohrlochdurchmesser = new System.Windows.Forms.Label();
            this.lblBohrlochDurchmesser = new System.Windows.Forms.Label();
            this.CMB_EWS_Bauart = new System.Windows.Forms.ComboBox();
            this.lblSondentyp = new System.Windows.Forms.Label();
            this.CMB_EWS_Fuellmaterial = new System.Windows.Forms.ComboBox();
            this.lblFuellmaterialtyp = new System.Windows.Forms.Label();
            this.TXT_ErdreichTemperatur = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.PNL_SoleWasser = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LBL_WQA_PKaelte = new System.Windows.Forms.Label();
            this.lblKaelteLeistung = new System.Windows.Forms.Label();
            this.LBL_Unit_WQA_PKaelte = new System.Windows.Forms.Label();
            this.HeaderPanel.SuspendLayout();
            this.grpSole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_VolumenstromSolepumpe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_NennleistungSolepumpe)).BeginInit();
            this.grpLaenge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_AnzahlBohrungen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SpezEntzugsleistung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_Bohrtiefe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_MaxBohrtiefe)).BeginInit();
            this.grpMiscSondenparams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_Bohrlochdurchmesser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_ErdreichTemperatur)).BeginInit();
            this.PNL_SoleWasser.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            // grpSole
            // 
            this.grpSole.Controls.Add(this.TXT_VolumenstromSolepumpe);
            this.grpSole.Controls.Add(this.TXT_NennleistungSolepumpe);
            this.grpSole.Controls.Add(this.LBL_Unit_VolumenstromSolepumpe);
            this.grpSole.Controls.Add(this.LBL_Unit_NennleistungSolepumpe);
            this.grpSole.Controls.Add(this.lblSoleNennvolumenStrom);
            this.grpSole.Controls.Add(this.lblPNennSolepumpe);
            resources.ApplyResources(this.grpSole, "grpSole");
            this.grpSole.Name = "grpSole";
            this.grpSole.TabStop = false;
            // 
            // TXT_VolumenstromSolepumpe
            // 
            resources.ApplyResources(this.TXT_VolumenstromSolepumpe, "TXT_VolumenstromSolepumpe");
            this.TXT_VolumenstromSolepumpe.Name = "TXT_VolumenstromSolepumpe";
            this.TXT_VolumenstromSolepumpe.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_VolumenstromSolepumpe.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // TXT_NennleistungSolepumpe
            // 
            resources.ApplyResources(this.TXT_NennleistungSolepumpe, "TXT_NennleistungSolepumpe");
            this.TXT_NennleistungSolepumpe.Name = "TXT_NennleistungSolepumpe";
            this.TXT_NennleistungSolepumpe.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_NennleistungSolepumpe.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // LBL_Unit_VolumenstromSolepumpe
            // 
            resources.ApplyResources(this.LBL_Unit_VolumenstromSolepumpe, "LBL_Unit_VolumenstromSolepumpe");
            this.LBL_Unit_VolumenstromSolepumpe.Name = "LBL_Unit_VolumenstromSolepumpe";
            // 
            // LBL_Unit_NennleistungSolepumpe
            // 
            resources.ApplyResources(this.LBL_Unit_NennleistungSolepumpe, "LBL_Unit_NennleistungSolepumpe");
            this.LBL_Unit_NennleistungSolepumpe.Name = "LBL_Unit_NennleistungSolepumpe";
            // 
            // lblSoleNennvolumenStrom
            // 
            resources.ApplyResources(this.lblSoleNennvolumenStrom, "lblSoleNennvolumenStrom");
            this.lblSoleNennvolumenStrom.Name = "lblSoleNennvolumenStrom";
            // 
            // lblPNennSolepumpe
            // 
            resources.ApplyResources(this.lblPNennSolepumpe, "lblPNennSolepumpe");
            this.lblPNennSolepumpe.Name = "lblPNennSolepumpe";
            // 
            // LBL_Unit_ErdreichTemperatur
            // 
            resources.ApplyResources(this.LBL_Unit_ErdreichTemperatur, "LBL_Unit_ErdreichTemperatur");
            this.LBL_Unit_ErdreichTemperatur.ForeColor = System.Drawing.Color.Black;
            this.LBL_Unit_ErdreichTemperatur.Name = "LBL_Unit_ErdreichTemperatur";
            // 
            // lblTemperatur
            // 
            resources.ApplyResources(this.lblTemperatur, "lblTemperatur");
            this.lblTemperatur.ForeColor = System.Drawing.Color.Black;
            this.lblTemperatur.Name = "lblTemperatur";
            // 
            // grpLaenge
            // 
            this.grpLaenge.Controls.Add(this.BT_Dimensionieren);
            this.grpLaenge.Controls.Add(this.NUM_AnzahlBohrungen);
            this.grpLaenge.Controls.Add(this.LBL_ErforderlicheSondenlaenge);
            this.grpLaenge.Controls.Add(this.TXT_SpezEntzugsleistung);
            this.grpLaenge.Controls.Add(this.TXT_Bohrtiefe);
            this.grpLaenge.Controls.Add(this.lblAnzBohrungen);
            this.grpLaenge.Controls.Add(this.TXT_MaxBohrtiefe);
            this.grpLaenge.Controls.Add(this.LBL_Unit_Bohrtiefe);
            this.grpLaenge.Controls.Add(this.lblATiefe);
            this.grpLaenge.Controls.Add(this.lblMaxBohrtiefe);
            this.grpLaenge.Controls.Add(this.LBL_Unit_MaxBohrtiefe);
            this.grpLaenge.Controls.Add(this.lblLaengeBohrungen);
            this.grpLaenge.Controls.Add(this.LBL_Unit_ErforderlicheSondenlaenge);
            this.grpLaenge.Controls.Add(this.lblEntzugsleistung);
            this.grpLaenge.Controls.Add(this.LBL_Unit_SpezEntzugsleistung);
            resources.ApplyResources(this.grpLaenge, "grpLaenge");
            this.grpLaenge.Name = "grpLaenge";
            this.grpLaenge.TabStop = false;
            // 
            // BT_Dimensionieren
            // 
            this.BT_Dimensionieren.ButtonStyle = Infragistics.Win.UIElementButtonStyle.ButtonSoft;
            resources.ApplyResources(this.BT_Dimensionieren, "BT_Dimensionieren");
            this.BT_Dimensionieren.Name = "BT_Dimensionieren";
            this.BT_Dimensionieren.Click += new System.EventHandler(this.BT_Dimensionieren_Click);
            // 
            // NUM_AnzahlBohrungen
            // 
            this.NUM_AnzahlBohrungen.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.NUM_AnzahlBohrungen.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            resources.ApplyResources(this.NUM_AnzahlBohrungen, "NUM_AnzahlBohrungen");
            this.NUM_AnzahlBohrungen.MaxValue = 100;
            this.NUM_AnzahlBohrungen.MinValue = 1;
            this.NUM_AnzahlBohrungen.Name = "NUM_AnzahlBohrungen";
            this.NUM_AnzahlBohrungen.PromptChar = ' ';
            this.NUM_AnzahlBohrungen.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.NUM_AnzahlBohrungen.SpinIncrement = 1;
            this.NUM_AnzahlBohrungen.ValueChanged += new System.EventHandler(this.NUM_AnzahlBohrungen_ValueChanged);
            this.NUM_AnzahlBohrungen.ValidationError += new Infragistics.Win.UltraWinEditors.UltraNumericEditorBase.ValidationErrorEventHandler(this.NUM_AnzahlBohrungen_ValidationError);
            // 
            // LBL_ErforderlicheSondenlaenge
            // 
            resources.ApplyResources(this.LBL_ErforderlicheSondenlaenge, "LBL_ErforderlicheSondenlaenge");
            this.LBL_ErforderlicheSondenlaenge.ForeColor = System.Drawing.Color.Black;
            this.LBL_ErforderlicheSondenlaenge.Name = "LBL_ErforderlicheSondenlaenge";
            // 
            // TXT_SpezEntzugsleistung
            // 
            resources.ApplyResources(this.TXT_SpezEntzugsleistung, "TXT_SpezEntzugsleistung");
            this.TXT_SpezEntzugsleistung.Name = "TXT_SpezEntzugsleistung";
            this.TXT_SpezEntzugsleistung.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_SpezEntzugsleistung.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // TXT_Bohrtiefe
            // 
            resources.ApplyResources(this.TXT_Bohrtiefe, "TXT_Bohrtiefe");
            this.TXT_Bohrtiefe.Name = "TXT_Bohrtiefe";
            this.TXT_Bohrtiefe.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_Bohrtiefe.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // lblAnzBohrungen
            // 
            resources.ApplyResources(this.lblAnzBohrungen, "lblAnzBohrungen");
            this.lblAnzBohrungen.ForeColor = System.Drawing.Color.Black;
            this.lblAnzBohrungen.Name = "lblAnzBohrungen";
            // 
            // TXT_MaxBohrtiefe
            // 
            resources.ApplyResources(this.TXT_MaxBohrtiefe, "TXT_MaxBohrtiefe");
            this.TXT_MaxBohrtiefe.Name = "TXT_MaxBohrtiefe";
            this.TXT_MaxBohrtiefe.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_MaxBohrtiefe.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // LBL_Unit_Bohrtiefe
            // 
            resources.ApplyResources(this.LBL_Unit_Bohrtiefe, "LBL_Unit_Bohrtiefe");
            this.LBL_Unit_Bohrtiefe.ForeColor = System.Drawing.Color.Black;
            this.LBL_Unit_Bohrtiefe.Name = "LBL_Unit_Bohrtiefe";
            // 
            // lblATiefe
            // 
            resources.ApplyResources(this.lblATiefe, "lblATiefe");
            this.lblATiefe.ForeColor = System.Drawing.Color.Black;
            this.lblATiefe.Name = "lblATiefe";
            // 
            // lblMaxBohrtiefe
            // 
            resources.ApplyResources(this.lblMaxBohrtiefe, "lblMaxBohrtiefe");
            this.lblMaxBohrtiefe.ForeColor = System.Drawing.Color.Black;
            this.lblMaxBohrtiefe.Name = "lblMaxBohrtiefe";
            // 
            // LBL_Unit_MaxBohrtiefe
            // 
            resources.ApplyResources(this.LBL_Unit_MaxBohrtiefe, "LBL_Unit_MaxBohrtiefe");
            this.LBL_Unit_MaxBohrtiefe.ForeColor = System.Drawing.Color.Black;
            this.LBL_Unit_MaxBohrtiefe.Name = "LBL_Unit_MaxBohrtiefe";
            // 
            // lblLaengeBohrungen
            // 
            resources.ApplyResources(this.lblLaengeBohrungen, "lblLaengeBohrungen");
            this.lblLaengeBohrungen.ForeColor = System.Drawing.Color.Black;
            this.lblLaengeBohrungen.Name = "lblLaengeBohrungen";
            // 
            // LBL_Unit_ErforderlicheSondenlaenge
            // 
            resources.ApplyResources(this.LBL_Unit_ErforderlicheSondenlaenge, "LBL_Unit_ErforderlicheSondenlaenge");
            this.LBL_Unit_ErforderlicheSondenlaenge.ForeColor = System.Drawing.Color.Black;
            this.LBL_Unit_ErforderlicheSondenlaenge.Name = "LBL_Unit_ErforderlicheSondenlaenge";
            // 
            // lblEntzugsleistung
            // 
            resources.ApplyResources(this.lblEntzugsleistung, "lblEntzugsleistung");
            this.lblEntzugsleistung.Name = "lblEntzugsleistung";
            // 
            // LBL_Unit_SpezEntzugsleistung
            // 
            resources.ApplyResources(this.LBL_Unit_SpezEntzugsleistung, "LBL_Unit_SpezEntzugsleistung");
            this.LBL_Unit_SpezEntzugsleistung.ForeColor = System.Drawing.Color.Black;
            this.LBL_Unit_SpezEntzugsleistung.Name = "LBL_Unit_SpezEntzugsleistung";
            // 
            // grpMiscSondenparams
            // 
            this.grpMiscSondenparams.Controls.Add(this.TXT_Bohrlochdurchmesser);
            this.grpMiscSondenparams.Controls.Add(this.LBL_Unit_Bohrlochdurchmesser);
            this.grpMiscSondenparams.Controls.Add(this.lblBohrlochDurchmesser);
            this.grpMiscSondenparams.Controls.Add(this.CMB_EWS_Bauart);
            this.grpMiscSondenparams.Controls.Add(this.lblSondentyp);
            this.grpMiscSondenparams.Controls.Add(this.CMB_EWS_Fuellmaterial);
            this.grpMiscSondenparams.Controls.Add(this.lblFuellmaterialtyp);
            resources.ApplyResources(this.grpMiscSondenparams, "grpMiscSondenparams");
            this.grpMiscSondenparams.Name = "grpMiscSondenparams";
            this.grpMiscSondenparams.TabStop = false;
            this.grpMiscSondenparams.Tag = "";
            // 
            // TXT_Bohrlochdurchmesser
            // 
            resources.ApplyResources(this.TXT_Bohrlochdurchmesser, "TXT_Bohrlochdurchmesser");
            this.TXT_Bohrlochdurchmesser.Name = "TXT_Bohrlochdurchmesser";
            this.TXT_Bohrlochdurchmesser.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_Bohrlochdurchmesser.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // LBL_Unit_Bohrlochdurchmesser
            // 
            resources.ApplyResources(this.LBL_Unit_Bohrlochdurchmesser, "LBL_Unit_Bohrlochdurchmesser");
            this.LBL_Unit_Bohrlochdurchmesser.ForeColor = System.Drawing.Color.Black;
            this.LBL_Unit_Bohrlochdurchmesser.Name = "LBL_Unit_Bohrlochdurchmesser";
            // 
            // lblBohrlochDurchmesser
            // 
            resources.ApplyResources(this.lblBohrlochDurchmesser, "lblBohrlochDurchmesser");
            this.lblBohrlochDurchmesser.ForeColor = System.Drawing.Color.Black;
            this.lblBohrlochDurchmesser.Name = "lblBohrlochDurchmesser";
            // 
            // CMB_EWS_Bauart
            // 
            resources.ApplyResources(this.CMB_EWS_Bauart, "CMB_EWS_Bauart");
            this.CMB_EWS_Bauart.FormattingEnabled = true;
            this.CMB_EWS_Bauart.Items.AddRange(new object[] {
            resources.GetString("CMB_EWS_Bauart.Items"),
            resources.GetString("CMB_EWS_Bauart.Items1")});
            this.CMB_EWS_Bauart.Name = "CMB_EWS_Bauart";
            // 
            // lblSondentyp
            // 
            resources.ApplyResources(this.lblSondentyp, "lblSondentyp");
            this.lblSondentyp.ForeColor = System.Drawing.Color.Black;
            this.lblSondentyp.Name = "lblSondentyp";
            // 
            // CMB_EWS_Fuellmaterial
            // 
            resources.ApplyResources(this.CMB_EWS_Fuellmaterial, "CMB_EWS_Fuellmaterial");
            this.CMB_EWS_Fuellmaterial.FormattingEnabled = true;
            this.CMB_EWS_Fuellmaterial.Items.AddRange(new object[] {
            resources.GetString("CMB_EWS_Fuellmaterial.Items"),
            resources.GetString("CMB_EWS_Fuellmaterial.Items1")});
            this.CMB_EWS_Fuellmaterial.Name = "CMB_EWS_Fuellmaterial";
            // 
            // lblFuellmaterialtyp
            // 
            resources.ApplyResources(this.lblFuellmaterialtyp, "lblFuellmaterialtyp");
            this.lblFuellmaterialtyp.ForeColor = System.Drawing.Color.Black;
            this.lblFuellmaterialtyp.Name = "lblFuellmaterialtyp";
            // 
            // TXT_ErdreichTemperatur
            // 
            resources.ApplyResources(this.TXT_ErdreichTemperatur, "TXT_ErdreichTemperatur");
            this.TXT_ErdreichTemperatur.Name = "TXT_ErdreichTemperatur";
            this.TXT_ErdreichTemperatur.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_ErdreichTemperatur.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // PNL_SoleWasser
            // 
            this.PNL_SoleWasser.Controls.Add(this.groupBox2);
            this.PNL_SoleWasser.Controls.Add(this.groupBox1);
            this.PNL_SoleWasser.Controls.Add(this.grpMiscSondenparams);
            this.PNL_SoleWasser.Controls.Add(this.grpLaenge);
            this.PNL_SoleWasser.Controls.Add(this.grpSole);
            resources.ApplyResources(this.PNL_SoleWasser, "PNL_SoleWasser");
            this.PNL_SoleWasser.Name = "PNL_SoleWasser";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TXT_ErdreichTemperatur);
            this.groupBox2.Controls.Add(this.lblTemperatur);
            this.groupBox2.Controls.Add(this.LBL_Unit_ErdreichTemperatur);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LBL_WQA_PKaelte);
            this.groupBox1.Controls.Add(this.lblKaelteLeistung);
            this.groupBox1.Controls.Add(this.LBL_Unit_WQA_PKaelte);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // LBL_WQA_PKaelte
            // 
            resources.ApplyResources(this.LBL_WQA_PKaelte, "LBL_WQA_PKaelte");
            this.LBL_WQA_PKaelte.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LBL_WQA_PKaelte.Name = "LBL_WQA_PKaelte";
            // 
            // lblKaelteLeistung
            // 
            resources.ApplyResources(this.lblKaelteLeistung, "lblKaelteLeistung");
            this.lblKaelteLeistung.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblKaelteLeistung.Name = "lblKaelteLeistung";
            // 
            // LBL_Unit_WQA_PKaelte
            // 
            resources.ApplyResources(this.LBL_Unit_WQA_PKaelte, "LBL_Unit_WQA_PKaelte");
            this.LBL_Unit_WQA_PKaelte.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LBL_Unit_WQA_PKaelte.Name = "LBL_Unit_WQA_PKaelte";
            // 
            // ErdwaermesondePageView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(240)))), ((int)(((byte)(227)))));
            this.Controls.Add(this.PNL_SoleWasser);
            this.Name = "ErdwaermesondePageView";
            resources.ApplyResources(this, "$this");
            this.Tag = "Erdwärmesonden/EWS";
            this.Controls.SetChildIndex(this.HeaderPanel, 0);
            this.Controls.SetChildIndex(this.PNL_SoleWasser, 0);
            this.HeaderPanel.ResumeLayout(false);
            this.HeaderPanel.PerformLayout();
            this.grpSole.ResumeLayout(false);
            this.grpSole.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_VolumenstromSolepumpe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_NennleistungSolepumpe)).EndInit();
            this.grpLaenge.ResumeLayout(false);
            this.grpLaenge.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_AnzahlBohrungen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_SpezEntzugsleistung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_Bohrtiefe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_MaxBohrtiefe)).EndInit();
            this.grpMiscSondenparams.ResumeLayout(false);
            this.grpMiscSondenparams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_Bohrlochdurchmesser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_ErdreichTemperatur)).EndInit();
            this.PNL_SoleWasser.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;

        //Entzug
        private System.Windows.Forms.GroupBox grpSole;
        private System.Windows.Forms.Label LBL_Unit_VolumenstromSolepumpe;
        private System.Windows.Forms.Label LBL_Unit_NennleistungSolepumpe;
        private System.Windows.Forms.Label lblSoleNennvolumenStrom;
        private System.Windows.Forms.Label lblPNennSolepumpe;
        private System.Windows.Forms.Label LBL_Unit_ErdreichTemperatur;
        private System.Windows.Forms.Label lblTemperatur;

        //Länge / Bohrungen
        private System.Windows.Forms.GroupBox grpLaenge;
        private System.Windows.Forms.Label lblMaxBohrtiefe;
        private System.Windows.Forms.Label LBL_Unit_MaxBohrtiefe;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_Bohrtiefe;
        private System.Windows.Forms.Label lblATiefe;
        private System.Windows.Forms.Label LBL_Unit_Bohrtiefe;
        private System.Windows.Forms.Label lblAnzBohrungen;
        private System.Windows.Forms.Label lblLaengeBohrungen;
        private System.Windows.Forms.Label LBL_Unit_ErforderlicheSondenlaenge;
        private System.Windows.Forms.Label lblEntzugsleistung;
        private System.Windows.Forms.Label LBL_Unit_SpezEntzugsleistung;

        //EWS
        private System.Windows.Forms.GroupBox grpMiscSondenparams;
        private System.Windows.Forms.ComboBox CMB_EWS_Bauart;
        private System.Windows.Forms.Label lblSondentyp;
        private System.Windows.Forms.ComboBox CMB_EWS_Fuellmaterial;
        private System.Windows.Forms.Label lblFuellmaterialtyp;
        private System.Windows.Forms.Label LBL_Unit_Bohrlochdurchmesser;
        private System.Windows.Forms.Label lblBohrlochDurchmesser;

        //Input-Fields
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_MaxBohrtiefe;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_VolumenstromSolepumpe;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_NennleistungSolepumpe;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_ErdreichTemperatur;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_Bohrlochdurchmesser;

        private System.Windows.Forms.Panel PNL_SoleWasser;

        //WQA Anzeige
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label LBL_WQA_PKaelte;
        private System.Windows.Forms.Label lblKaelteLeistung;
        private System.Windows.Forms.Label LBL_Unit_WQA_PKaelte;

        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_SpezEntzugsleistung;

        private System.Windows.Forms.Label LBL_ErforderlicheSondenlaenge;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor NUM_AnzahlBohrungen;
        private System.Windows.Forms.GroupBox groupBox2;
        private Infragistics.Win.Misc.UltraButton BT_Dimensionieren;
    }
}
