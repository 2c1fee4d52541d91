namespace QuareTix.GeoTSol
{
    partial class KollektorPageView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KollektorPageView));
            this.label321 = new System.Windows.Forms.Label();
            this.lblAnzahl = new System.Windows.Forms.Label();
            this.lblKollektortyp = new System.Windows.Forms.Label();
            this.LBL_Kollektor_Bauart = new System.Windows.Forms.Label();
            this.label322 = new System.Windows.Forms.Label();
            this.GRP_Verrohrung = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.LBL_Unit_RohrlaengeAussen = new System.Windows.Forms.Label();
            this.TXT_RohrlaengeAussen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.TXT_RohrlaengeInnen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.LBL_Unit_RohrlaengeInnen = new System.Windows.Forms.Label();
            this.lblRohrlaenge = new System.Windows.Forms.Label();
            this.PIC_Ausrichtung = new System.Windows.Forms.PictureBox();
            this.PIC_Aufstellung = new System.Windows.Forms.PictureBox();
            this.GRP_Aufstellung = new System.Windows.Forms.GroupBox();
            this.LBL_KollektorAzimut = new System.Windows.Forms.Label();
            this.LBL_Hemisphaere = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.LBL_AzimutNamen = new System.Windows.Forms.Label();
            this.LBL_AzimutWinkel = new System.Windows.Forms.Label();
            this.TXT_KollektorNeigung = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TXT_KollektorAusrichtung = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.LBL_Unit_KollektorAusrichtung = new System.Windows.Forms.Label();
            this.lblHimmelsrichtung = new System.Windows.Forms.Label();
            this.LBL_Unit_KollektorNeigung = new System.Windows.Forms.Label();
            this.lblAufstellwinkel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LBL_Gesamtbruttoflaeche = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BT_SelectKollektor = new Infragistics.Win.Misc.UltraButton();
            this.LBL_Kollektor_Unternehmen = new System.Windows.Forms.Label();
            this.LBL_Kollektor_Produkt = new System.Windows.Forms.Label();
            this.NUM_AnzahlKollektoren = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.HeaderPanel.SuspendLayout();
            this.GRP_Verrohrung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_RohrlaengeAussen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_RohrlaengeInnen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Ausrichtung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Aufstellung)).BeginInit();
            this.GRP_Aufstellung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_KollektorNeigung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_KollektorAusrichtung)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_AnzahlKollektoren)).BeginInit();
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
            // label321
            // 
            resources.ApplyResources(this.label321, "label321");
            this.label321.Name = "label321";
            // 
            // lblAnzahl
            // 
            resources.ApplyResources(this.lblAnzahl, "lblAnzahl");
            this.lblAnzahl.Name = "lblAnzahl";
            // 
            // lblKollektortyp
            // 
            resources.ApplyResources(this.lblKollektortyp, "lblKollektortyp");
            this.lblKollektortyp.Name = "lblKollektortyp";
            // 
            // LBL_Kollektor_Bauart
            // 
            resources.ApplyResources(this.LBL_Kollektor_Bauart, "LBL_Kollektor_Bauart");
            this.LBL_Kollektor_Bauart.Name = "LBL_Kollektor_Bauart";
            // 
            // label322
            // 
            resources.ApplyResources(this.label322, "label322");
            this.label322.Name = "label322";
            // 
            // GRP_Verrohrung
            // 
            this.GRP_Verrohrung.Controls.Add(this.label4);
            this.GRP_Verrohrung.Controls.Add(this.label3);
            this.GRP_Verrohrung.Controls.Add(this.LBL_Unit_RohrlaengeAussen);
            this.GRP_Verrohrung.Controls.Add(this.TXT_RohrlaengeAussen);
            this.GRP_Verrohrung.Controls.Add(this.label1);
            this.GRP_Verrohrung.Controls.Add(this.TXT_RohrlaengeInnen);
            this.GRP_Verrohrung.Controls.Add(this.LBL_Unit_RohrlaengeInnen);
            this.GRP_Verrohrung.Controls.Add(this.lblRohrlaenge);
            resources.ApplyResources(this.GRP_Verrohrung, "GRP_Verrohrung");
            this.GRP_Verrohrung.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(91)))), ((int)(((byte)(134)))));
            this.GRP_Verrohrung.Name = "GRP_Verrohrung";
            this.GRP_Verrohrung.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // LBL_Unit_RohrlaengeAussen
            // 
            resources.ApplyResources(this.LBL_Unit_RohrlaengeAussen, "LBL_Unit_RohrlaengeAussen");
            this.LBL_Unit_RohrlaengeAussen.ForeColor = System.Drawing.Color.Black;
            this.LBL_Unit_RohrlaengeAussen.Name = "LBL_Unit_RohrlaengeAussen";
            // 
            // TXT_RohrlaengeAussen
            // 
            resources.ApplyResources(this.TXT_RohrlaengeAussen, "TXT_RohrlaengeAussen");
            this.TXT_RohrlaengeAussen.Name = "TXT_RohrlaengeAussen";
            this.TXT_RohrlaengeAussen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_RohrlaengeAussen.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // TXT_RohrlaengeInnen
            // 
            resources.ApplyResources(this.TXT_RohrlaengeInnen, "TXT_RohrlaengeInnen");
            this.TXT_RohrlaengeInnen.Name = "TXT_RohrlaengeInnen";
            this.TXT_RohrlaengeInnen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_RohrlaengeInnen.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // LBL_Unit_RohrlaengeInnen
            // 
            resources.ApplyResources(this.LBL_Unit_RohrlaengeInnen, "LBL_Unit_RohrlaengeInnen");
            this.LBL_Unit_RohrlaengeInnen.ForeColor = System.Drawing.Color.Black;
            this.LBL_Unit_RohrlaengeInnen.Name = "LBL_Unit_RohrlaengeInnen";
            // 
            // lblRohrlaenge
            // 
            resources.ApplyResources(this.lblRohrlaenge, "lblRohrlaenge");
            this.lblRohrlaenge.ForeColor = System.Drawing.Color.Black;
            this.lblRohrlaenge.Name = "lblRohrlaenge";
            // 
            // PIC_Ausrichtung
            // 
            resources.ApplyResources(this.PIC_Ausrichtung, "PIC_Ausrichtung");
            this.PIC_Ausrichtung.Name = "PIC_Ausrichtung";
            this.PIC_Ausrichtung.TabStop = false;
            // 
            // PIC_Aufstellung
            // 
            resources.ApplyResources(this.PIC_Aufstellung, "PIC_Aufstellung");
            this.PIC_Aufstellung.Name = "PIC_Aufstellung";
            this.PIC_Aufstellung.TabStop = false;
            // 
            // GRP_Aufstellung
            // 
            this.GRP_Aufstellung.Controls.Add(this.LBL_KollektorAzimut);
            this.GRP_Aufstellung.Controls.Add(this.LBL_Hemisphaere);
            this.GRP_Aufstellung.Controls.Add(this.label11);
            this.GRP_Aufstellung.Controls.Add(this.LBL_AzimutNamen);
            this.GRP_Aufstellung.Controls.Add(this.LBL_AzimutWinkel);
            this.GRP_Aufstellung.Controls.Add(this.PIC_Ausrichtung);
            this.GRP_Aufstellung.Controls.Add(this.TXT_KollektorNeigung);
            this.GRP_Aufstellung.Controls.Add(this.PIC_Aufstellung);
            this.GRP_Aufstellung.Controls.Add(this.TXT_KollektorAusrichtung);
            this.GRP_Aufstellung.Controls.Add(this.LBL_Unit_KollektorAusrichtung);
            this.GRP_Aufstellung.Controls.Add(this.lblHimmelsrichtung);
            this.GRP_Aufstellung.Controls.Add(this.LBL_Unit_KollektorNeigung);
            this.GRP_Aufstellung.Controls.Add(this.lblAufstellwinkel);
            resources.ApplyResources(this.GRP_Aufstellung, "GRP_Aufstellung");
            this.GRP_Aufstellung.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(91)))), ((int)(((byte)(134)))));
            this.GRP_Aufstellung.Name = "GRP_Aufstellung";
            this.GRP_Aufstellung.TabStop = false;
            // 
            // LBL_KollektorAzimut
            // 
            resources.ApplyResources(this.LBL_KollektorAzimut, "LBL_KollektorAzimut");
            this.LBL_KollektorAzimut.ForeColor = System.Drawing.Color.Black;
            this.LBL_KollektorAzimut.Name = "LBL_KollektorAzimut";
            // 
            // LBL_Hemisphaere
            // 
            resources.ApplyResources(this.LBL_Hemisphaere, "LBL_Hemisphaere");
            this.LBL_Hemisphaere.ForeColor = System.Drawing.Color.Black;
            this.LBL_Hemisphaere.Name = "LBL_Hemisphaere";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Name = "label11";
            // 
            // LBL_AzimutNamen
            // 
            resources.ApplyResources(this.LBL_AzimutNamen, "LBL_AzimutNamen");
            this.LBL_AzimutNamen.Name = "LBL_AzimutNamen";
            // 
            // LBL_AzimutWinkel
            // 
            resources.ApplyResources(this.LBL_AzimutWinkel, "LBL_AzimutWinkel");
            this.LBL_AzimutWinkel.Name = "LBL_AzimutWinkel";
            // 
            // TXT_KollektorNeigung
            // 
            resources.ApplyResources(this.TXT_KollektorNeigung, "TXT_KollektorNeigung");
            this.TXT_KollektorNeigung.Name = "TXT_KollektorNeigung";
            this.TXT_KollektorNeigung.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_KollektorNeigung.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // TXT_KollektorAusrichtung
            // 
            resources.ApplyResources(this.TXT_KollektorAusrichtung, "TXT_KollektorAusrichtung");
            this.TXT_KollektorAusrichtung.Name = "TXT_KollektorAusrichtung";
            this.TXT_KollektorAusrichtung.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_KollektorAusrichtung.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // LBL_Unit_KollektorAusrichtung
            // 
            resources.ApplyResources(this.LBL_Unit_KollektorAusrichtung, "LBL_Unit_KollektorAusrichtung");
            this.LBL_Unit_KollektorAusrichtung.ForeColor = System.Drawing.Color.Black;
            this.LBL_Unit_KollektorAusrichtung.Name = "LBL_Unit_KollektorAusrichtung";
            // 
            // lblHimmelsrichtung
            // 
            resources.ApplyResources(this.lblHimmelsrichtung, "lblHimmelsrichtung");
            this.lblHimmelsrichtung.ForeColor = System.Drawing.Color.Black;
            this.lblHimmelsrichtung.Name = "lblHimmelsrichtung";
            // 
            // LBL_Unit_KollektorNeigung
            // 
            resources.ApplyResources(this.LBL_Unit_KollektorNeigung, "LBL_Unit_KollektorNeigung");
            this.LBL_Unit_KollektorNeigung.ForeColor = System.Drawing.Color.Black;
            this.LBL_Unit_KollektorNeigung.Name = "LBL_Unit_KollektorNeigung";
            // 
            // lblAufstellwinkel
            // 
            resources.ApplyResources(this.lblAufstellwinkel, "lblAufstellwinkel");
            this.lblAufstellwinkel.ForeColor = System.Drawing.Color.Black;
            this.lblAufstellwinkel.Name = "lblAufstellwinkel";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LBL_Gesamtbruttoflaeche);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.BT_SelectKollektor);
            this.groupBox1.Controls.Add(this.LBL_Kollektor_Unternehmen);
            this.groupBox1.Controls.Add(this.LBL_Kollektor_Produkt);
            this.groupBox1.Controls.Add(this.LBL_Kollektor_Bauart);
            this.groupBox1.Controls.Add(this.label321);
            this.groupBox1.Controls.Add(this.NUM_AnzahlKollektoren);
            this.groupBox1.Controls.Add(this.lblKollektortyp);
            this.groupBox1.Controls.Add(this.label322);
            this.groupBox1.Controls.Add(this.lblAnzahl);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // LBL_Gesamtbruttoflaeche
            // 
            resources.ApplyResources(this.LBL_Gesamtbruttoflaeche, "LBL_Gesamtbruttoflaeche");
            this.LBL_Gesamtbruttoflaeche.Name = "LBL_Gesamtbruttoflaeche";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // BT_SelectKollektor
            // 
            this.BT_SelectKollektor.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            resources.ApplyResources(this.BT_SelectKollektor, "BT_SelectKollektor");
            this.BT_SelectKollektor.Name = "BT_SelectKollektor";
            this.BT_SelectKollektor.Click += new System.EventHandler(this.BT_SelectKollektor_Click);
            // 
            // LBL_Kollektor_Unternehmen
            // 
            resources.ApplyResources(this.LBL_Kollektor_Unternehmen, "LBL_Kollektor_Unternehmen");
            this.LBL_Kollektor_Unternehmen.Name = "LBL_Kollektor_Unternehmen";
            // 
            // LBL_Kollektor_Produkt
            // 
            resources.ApplyResources(this.LBL_Kollektor_Produkt, "LBL_Kollektor_Produkt");
            this.LBL_Kollektor_Produkt.Name = "LBL_Kollektor_Produkt";
            // 
            // NUM_AnzahlKollektoren
            // 
            this.NUM_AnzahlKollektoren.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.NUM_AnzahlKollektoren.ButtonStyle = Infragistics.Win.UIElementButtonStyle.OfficeXPToolbarButton;
            resources.ApplyResources(this.NUM_AnzahlKollektoren, "NUM_AnzahlKollektoren");
            this.NUM_AnzahlKollektoren.MaxValue = 100;
            this.NUM_AnzahlKollektoren.MinValue = 1;
            this.NUM_AnzahlKollektoren.Name = "NUM_AnzahlKollektoren";
            this.NUM_AnzahlKollektoren.PromptChar = ' ';
            this.NUM_AnzahlKollektoren.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.NUM_AnzahlKollektoren.SpinIncrement = 1;
            this.NUM_AnzahlKollektoren.ValueChanged += new System.EventHandler(this.NUM_AnzahlKollektoren_ValueChanged);
            this.NUM_AnzahlKollektoren.ValidationError += new Infragistics.Win.UltraWinEditors.UltraNumericEditorBase.ValidationErrorEventHandler(this.NUM_AnzahlKollektoren_ValidationError);
            // 
            // KollektorPageView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(240)))), ((int)(((byte)(227)))));
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.GRP_Aufstellung);
            this.Controls.Add(this.GRP_Verrohrung);
            this.Name = "KollektorPageView";
            resources.ApplyResources(this, "$this");
            this.Tag = "KOLLEKTOREN";
            this.Controls.SetChildIndex(this.GRP_Verrohrung, 0);
            this.Controls.SetChildIndex(this.GRP_Aufstellung, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.HeaderPanel, 0);
            this.HeaderPanel.ResumeLayout(false);
            this.HeaderPanel.PerformLayout();
            this.GRP_Verrohrung.ResumeLayout(false);
            this.GRP_Verrohrung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_RohrlaengeAussen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_RohrlaengeInnen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Ausrichtung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_Aufstellung)).EndInit();
            this.GRP_Aufstellung.ResumeLayout(false);
            this.GRP_Aufstellung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_KollektorNeigung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_KollektorAusrichtung)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_AnzahlKollektoren)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTree.UltraTree ultraTree1;
        private System.Windows.Forms.Label label321;
        private System.Windows.Forms.Label lblKollektortyp;
        private System.Windows.Forms.Label LBL_Kollektor_Bauart;
        private System.Windows.Forms.Label label322;
        private System.Windows.Forms.GroupBox GRP_Verrohrung;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_RohrlaengeInnen;
        private System.Windows.Forms.Label LBL_Unit_RohrlaengeInnen;
        private System.Windows.Forms.Label lblRohrlaenge;
        private System.Windows.Forms.GroupBox GRP_Aufstellung;
        private System.Windows.Forms.Label lblAufstellwinkel;
        private System.Windows.Forms.Label lblHimmelsrichtung;
        private System.Windows.Forms.Label LBL_Unit_KollektorNeigung;
        private System.Windows.Forms.Label LBL_Unit_KollektorAusrichtung;
        private System.Windows.Forms.Label lblAnzahl;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor NUM_AnzahlKollektoren;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_KollektorNeigung;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_KollektorAusrichtung;
        private System.Windows.Forms.Label LBL_Kollektor_Unternehmen;
        private System.Windows.Forms.Label LBL_Kollektor_Produkt;
        private Infragistics.Win.Misc.UltraButton BT_SelectKollektor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label LBL_Unit_RohrlaengeAussen;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_RohrlaengeAussen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LBL_Gesamtbruttoflaeche;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox PIC_Ausrichtung;
        private System.Windows.Forms.PictureBox PIC_Aufstellung;
        private System.Windows.Forms.Label LBL_AzimutNamen;
        private System.Windows.Forms.Label LBL_AzimutWinkel;
        private System.Windows.Forms.Label LBL_KollektorAzimut;
        private System.Windows.Forms.Label LBL_Hemisphaere;
        private System.Windows.Forms.Label label11;
    }
}
