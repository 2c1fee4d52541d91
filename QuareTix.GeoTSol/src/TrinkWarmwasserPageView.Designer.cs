namespace QuareTix.GeoTSol {
    partial class TrinkWarmwasserPageView {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblPersonenversorgungsanzahl;
        private System.Windows.Forms.Label lblWWSolltemperatur;
        private System.Windows.Forms.Label lblKaltwassertemperaturverlauf;
        private System.Windows.Forms.Label LBL_Unit_TKW_Februar;
        private System.Windows.Forms.Label lblAugust;
        private System.Windows.Forms.Label LBL_Unit_TKW_August;
        private System.Windows.Forms.Label LBL_Unit_WWTSoll;
        private System.Windows.Forms.Label lblDTWarmwasserbedarf;
        private System.Windows.Forms.Label LBL_Unit_WWTagesverbrauch;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_WWTSoll;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_TKW_Februar;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_TKW_August;
        private System.Windows.Forms.Label lblLiterProPerson;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox CHK_WWBedarfBekannt;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_WWVerbrauchProPerson;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_WWTagesverbrauch;
        private System.Windows.Forms.Label LBL_Unit_WWVerbrauchProPerson;
        private System.Windows.Forms.CheckBox CHK_WWZirkulation;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor NUM_AnzahlPersonen;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox CHK_KWTemperaturenBerechnen;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrinkWarmwasserPageView));
            this.lblPersonenversorgungsanzahl = new System.Windows.Forms.Label();
            this.lblWWSolltemperatur = new System.Windows.Forms.Label();
            this.lblKaltwassertemperaturverlauf = new System.Windows.Forms.Label();
            this.LBL_Unit_TKW_Februar = new System.Windows.Forms.Label();
            this.lblAugust = new System.Windows.Forms.Label();
            this.LBL_Unit_TKW_August = new System.Windows.Forms.Label();
            this.LBL_Unit_WWTSoll = new System.Windows.Forms.Label();
            this.lblLiterProPerson = new System.Windows.Forms.Label();
            this.TXT_TKW_August = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TXT_TKW_Februar = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TXT_WWTSoll = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.LBL_Unit_WWTagesverbrauch = new System.Windows.Forms.Label();
            this.lblDTWarmwasserbedarf = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.NUM_AnzahlPersonen = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.LBL_Unit_WWVerbrauchProPerson = new System.Windows.Forms.Label();
            this.TXT_WWVerbrauchProPerson = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TXT_WWTagesverbrauch = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CHK_WWBedarfBekannt = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CHK_KWTemperaturenBerechnen = new System.Windows.Forms.CheckBox();
            this.CHK_WWZirkulation = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.HeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_TKW_August)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_TKW_Februar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_WWTSoll)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_AnzahlPersonen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_WWVerbrauchProPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_WWTagesverbrauch)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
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
            // lblPersonenversorgungsanzahl
            // 
            resources.ApplyResources(this.lblPersonenversorgungsanzahl, "lblPersonenversorgungsanzahl");
            this.lblPersonenversorgungsanzahl.Name = "lblPersonenversorgungsanzahl";
            // 
            // lblWWSolltemperatur
            // 
            resources.ApplyResources(this.lblWWSolltemperatur, "lblWWSolltemperatur");
            this.lblWWSolltemperatur.Name = "lblWWSolltemperatur";
            // 
            // lblKaltwassertemperaturverlauf
            // 
            resources.ApplyResources(this.lblKaltwassertemperaturverlauf, "lblKaltwassertemperaturverlauf");
            this.lblKaltwassertemperaturverlauf.Name = "lblKaltwassertemperaturverlauf";
            // 
            // LBL_Unit_TKW_Februar
            // 
            resources.ApplyResources(this.LBL_Unit_TKW_Februar, "LBL_Unit_TKW_Februar");
            this.LBL_Unit_TKW_Februar.Name = "LBL_Unit_TKW_Februar";
            // 
            // lblAugust
            // 
            resources.ApplyResources(this.lblAugust, "lblAugust");
            this.lblAugust.Name = "lblAugust";
            // 
            // LBL_Unit_TKW_August
            // 
            resources.ApplyResources(this.LBL_Unit_TKW_August, "LBL_Unit_TKW_August");
            this.LBL_Unit_TKW_August.Name = "LBL_Unit_TKW_August";
            // 
            // LBL_Unit_WWTSoll
            // 
            resources.ApplyResources(this.LBL_Unit_WWTSoll, "LBL_Unit_WWTSoll");
            this.LBL_Unit_WWTSoll.Name = "LBL_Unit_WWTSoll";
            // 
            // lblLiterProPerson
            // 
            resources.ApplyResources(this.lblLiterProPerson, "lblLiterProPerson");
            this.lblLiterProPerson.Name = "lblLiterProPerson";
            // 
            // TXT_TKW_August
            // 
            resources.ApplyResources(this.TXT_TKW_August, "TXT_TKW_August");
            this.TXT_TKW_August.Name = "TXT_TKW_August";
            this.TXT_TKW_August.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_TKW_August.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // TXT_TKW_Februar
            // 
            resources.ApplyResources(this.TXT_TKW_Februar, "TXT_TKW_Februar");
            this.TXT_TKW_Februar.Name = "TXT_TKW_Februar";
            this.TXT_TKW_Februar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_TKW_Februar.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // TXT_WWTSoll
            // 
            resources.ApplyResources(this.TXT_WWTSoll, "TXT_WWTSoll");
            this.TXT_WWTSoll.Name = "TXT_WWTSoll";
            this.TXT_WWTSoll.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_WWTSoll.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // LBL_Unit_WWTagesverbrauch
            // 
            resources.ApplyResources(this.LBL_Unit_WWTagesverbrauch, "LBL_Unit_WWTagesverbrauch");
            this.LBL_Unit_WWTagesverbrauch.Name = "LBL_Unit_WWTagesverbrauch";
            // 
            // lblDTWarmwasserbedarf
            // 
            resources.ApplyResources(this.lblDTWarmwasserbedarf, "lblDTWarmwasserbedarf");
            this.lblDTWarmwasserbedarf.Name = "lblDTWarmwasserbedarf";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.NUM_AnzahlPersonen);
            this.groupBox1.Controls.Add(this.LBL_Unit_WWVerbrauchProPerson);
            this.groupBox1.Controls.Add(this.TXT_WWVerbrauchProPerson);
            this.groupBox1.Controls.Add(this.TXT_WWTagesverbrauch);
            this.groupBox1.Controls.Add(this.CHK_WWBedarfBekannt);
            this.groupBox1.Controls.Add(this.lblLiterProPerson);
            this.groupBox1.Controls.Add(this.lblDTWarmwasserbedarf);
            this.groupBox1.Controls.Add(this.lblPersonenversorgungsanzahl);
            this.groupBox1.Controls.Add(this.LBL_Unit_WWTagesverbrauch);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // NUM_AnzahlPersonen
            // 
            this.NUM_AnzahlPersonen.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.NUM_AnzahlPersonen.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsXPWithBorder;
            resources.ApplyResources(this.NUM_AnzahlPersonen, "NUM_AnzahlPersonen");
            this.NUM_AnzahlPersonen.MaxValue = 100;
            this.NUM_AnzahlPersonen.MinValue = 1;
            this.NUM_AnzahlPersonen.Name = "NUM_AnzahlPersonen";
            this.NUM_AnzahlPersonen.PromptChar = ' ';
            this.NUM_AnzahlPersonen.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.NUM_AnzahlPersonen.SpinIncrement = 1;
            this.NUM_AnzahlPersonen.ValueChanged += new System.EventHandler(this.NUM_AnzahlPersonen_ValueChanged);
            this.NUM_AnzahlPersonen.ValidationError += new Infragistics.Win.UltraWinEditors.UltraNumericEditorBase.ValidationErrorEventHandler(this.NUM_AnzahlPersonen_ValidationError);
            // 
            // LBL_Unit_WWVerbrauchProPerson
            // 
            resources.ApplyResources(this.LBL_Unit_WWVerbrauchProPerson, "LBL_Unit_WWVerbrauchProPerson");
            this.LBL_Unit_WWVerbrauchProPerson.Name = "LBL_Unit_WWVerbrauchProPerson";
            // 
            // TXT_WWVerbrauchProPerson
            // 
            resources.ApplyResources(this.TXT_WWVerbrauchProPerson, "TXT_WWVerbrauchProPerson");
            this.TXT_WWVerbrauchProPerson.Name = "TXT_WWVerbrauchProPerson";
            this.TXT_WWVerbrauchProPerson.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_WWVerbrauchProPerson.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // TXT_WWTagesverbrauch
            // 
            resources.ApplyResources(this.TXT_WWTagesverbrauch, "TXT_WWTagesverbrauch");
            this.TXT_WWTagesverbrauch.Name = "TXT_WWTagesverbrauch";
            this.TXT_WWTagesverbrauch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_WWTagesverbrauch.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // CHK_WWBedarfBekannt
            // 
            resources.ApplyResources(this.CHK_WWBedarfBekannt, "CHK_WWBedarfBekannt");
            this.CHK_WWBedarfBekannt.Name = "CHK_WWBedarfBekannt";
            this.CHK_WWBedarfBekannt.UseVisualStyleBackColor = true;
            this.CHK_WWBedarfBekannt.CheckedChanged += new System.EventHandler(this.CHK_WWBedarfBekannt_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.CHK_KWTemperaturenBerechnen);
            this.groupBox2.Controls.Add(this.TXT_TKW_August);
            this.groupBox2.Controls.Add(this.TXT_TKW_Februar);
            this.groupBox2.Controls.Add(this.LBL_Unit_TKW_Februar);
            this.groupBox2.Controls.Add(this.TXT_WWTSoll);
            this.groupBox2.Controls.Add(this.lblAugust);
            this.groupBox2.Controls.Add(this.LBL_Unit_WWTSoll);
            this.groupBox2.Controls.Add(this.lblKaltwassertemperaturverlauf);
            this.groupBox2.Controls.Add(this.lblWWSolltemperatur);
            this.groupBox2.Controls.Add(this.LBL_Unit_TKW_August);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // CHK_KWTemperaturenBerechnen
            // 
            resources.ApplyResources(this.CHK_KWTemperaturenBerechnen, "CHK_KWTemperaturenBerechnen");
            this.CHK_KWTemperaturenBerechnen.Name = "CHK_KWTemperaturenBerechnen";
            this.CHK_KWTemperaturenBerechnen.UseVisualStyleBackColor = true;
            this.CHK_KWTemperaturenBerechnen.CheckedChanged += new System.EventHandler(this.CHK_KWTemperaturenBerechnen_CheckedChanged);
            // 
            // CHK_WWZirkulation
            // 
            resources.ApplyResources(this.CHK_WWZirkulation, "CHK_WWZirkulation");
            this.CHK_WWZirkulation.Name = "CHK_WWZirkulation";
            this.CHK_WWZirkulation.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.CHK_WWZirkulation);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // TrinkWarmwasserPageView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Name = "TrinkWarmwasserPageView";
            resources.ApplyResources(this, "$this");
            this.Tag = "tab";
            this.Controls.SetChildIndex(this.HeaderPanel, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.HeaderPanel.ResumeLayout(false);
            this.HeaderPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_TKW_August)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_TKW_Februar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_WWTSoll)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUM_AnzahlPersonen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_WWVerbrauchProPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_WWTagesverbrauch)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
