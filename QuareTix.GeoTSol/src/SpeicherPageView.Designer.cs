namespace QuareTix.GeoTSol
{
    partial class SpeicherPageView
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpeicherPageView));
            this.GRP_Heizungspufferspeicher = new System.Windows.Forms.GroupBox();
            this.LBL_Unit_HzgSp_DaemmungDicke = new System.Windows.Forms.Label();
            this.LBL_Unit_HzgSp_Volumen = new System.Windows.Forms.Label();
            this.lblVolumenSp2 = new System.Windows.Forms.Label();
            this.lblDaemmungSp2 = new System.Windows.Forms.Label();
            this.TXT_HzgSp_Volumen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TXT_HzgSp_DaemmungDicke = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.GRP_TrinkwarmwasserSpeicher = new System.Windows.Forms.GroupBox();
            this.LBL_Unit_WWSp_DaemmungDicke = new System.Windows.Forms.Label();
            this.LBL_Unit_WWSp_Volumen = new System.Windows.Forms.Label();
            this.lblVolumenSp1 = new System.Windows.Forms.Label();
            this.lblDaemmungSp1 = new System.Windows.Forms.Label();
            this.TXT_WWSp_Volumen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TXT_WWSp_DaemmungDicke = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.GRP_Kombispeicher = new System.Windows.Forms.GroupBox();
            this.LBL_Unit_KombiSp_DaemmungDicke = new System.Windows.Forms.Label();
            this.LBL_Unit_KombiSp_Volumen = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.TXT_KombiSp_Volumen = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TXT_KombiSp_DaemmungDicke = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.HeaderPanel.SuspendLayout();
            this.GRP_Heizungspufferspeicher.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_HzgSp_Volumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_HzgSp_DaemmungDicke)).BeginInit();
            this.GRP_TrinkwarmwasserSpeicher.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_WWSp_Volumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_WWSp_DaemmungDicke)).BeginInit();
            this.GRP_Kombispeicher.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_KombiSp_Volumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_KombiSp_DaemmungDicke)).BeginInit();
            this.SuspendLayout();
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(240)))), ((int)(((byte)(227)))));
            resources.ApplyResources(this.HeaderPanel, "HeaderPanel");
            resources.ApplyResources(this.HeaderLabel, "HeaderLabel");
            this.HeaderLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(132)))), ((int)(((byte)(63)))));
            // 
            // GRP_Heizungspufferspeicher
            // 
            this.GRP_Heizungspufferspeicher.Controls.Add(this.LBL_Unit_HzgSp_DaemmungDicke);
            this.GRP_Heizungspufferspeicher.Controls.Add(this.LBL_Unit_HzgSp_Volumen);
            this.GRP_Heizungspufferspeicher.Controls.Add(this.lblVolumenSp2);
            this.GRP_Heizungspufferspeicher.Controls.Add(this.lblDaemmungSp2);
            this.GRP_Heizungspufferspeicher.Controls.Add(this.TXT_HzgSp_Volumen);
            this.GRP_Heizungspufferspeicher.Controls.Add(this.TXT_HzgSp_DaemmungDicke);

            resources.ApplyResources(this.GRP_Heizungspufferspeicher, "GRP_Heizungspufferspeicher");
            this.GRP_Heizungspufferspeicher.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(91)))), ((int)(((byte)(134)))));
            this.GRP_Heizungspufferspeicher.Name = "GRP_Heizungspufferspeicher";
            this.GRP_Heizungspufferspeicher.TabStop = false;
            // 
            // LBL_Unit_HzgSp_DaemmungDicke
            // 
            resources.ApplyResources(this.LBL_Unit_HzgSp_DaemmungDicke, "LBL_Unit_HzgSp_DaemmungDicke");
            this.LBL_Unit_HzgSp_DaemmungDicke.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LBL_Unit_HzgSp_DaemmungDicke.Name = "LBL_Unit_HzgSp_DaemmungDicke";
            // 
            // LBL_Unit_HzgSp_Volumen
            // 
            resources.ApplyResources(this.LBL_Unit_HzgSp_Volumen, "LBL_Unit_HzgSp_Volumen");
            this.LBL_Unit_HzgSp_Volumen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LBL_Unit_HzgSp_Volumen.Name = "LBL_Unit_HzgSp_Volumen";
            // 
            // lblVolumenSp2
            // 
            resources.ApplyResources(this.lblVolumenSp2, "lblVolumenSp2");
            this.lblVolumenSp2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblVolumenSp2.Name = "lblVolumenSp2";
            // 
            // lblDaemmungSp2
            // 
            resources.ApplyResources(this.lblDaemmungSp2, "lblDaemmungSp2");
            this.lblDaemmungSp2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDaemmungSp2.Name = "lblDaemmungSp2";
            // 
            // TXT_HzgSp_Volumen
            // 
            resources.ApplyResources(this.TXT_HzgSp_Volumen, "TXT_HzgSp_Volumen");
            this.TXT_HzgSp_Volumen.Name = "TXT_HzgSp_Volumen";
            this.TXT_HzgSp_Volumen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_HzgSp_Volumen.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // TXT_HzgSp_DaemmungDicke
            // 
            resources.ApplyResources(this.TXT_HzgSp_DaemmungDicke, "TXT_HzgSp_DaemmungDicke");
            this.TXT_HzgSp_DaemmungDicke.Name = "TXT_HzgSp_DaemmungDicke";
            this.TXT_HzgSp_DaemmungDicke.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_HzgSp_DaemmungDicke.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // GRP_TrinkwarmwasserSpeicher
            // 
            this.GRP_TrinkwarmwasserSpeicher.Controls.Add(this.LBL_Unit_WWSp_DaemmungDicke);
            this.GRP_TrinkwarmwasserSpeicher.Controls.Add(this.LBL_Unit_WWSp_Volumen);
            this.GRP_TrinkwarmwasserSpeicher.Controls.Add(this.lblVolumenSp1);
            this.GRP_TrinkwarmwasserSpeicher.Controls.Add(this.lblDaemmungSp1);
            this.GRP_TrinkwarmwasserSpeicher.Controls.Add(this.TXT_WWSp_Volumen);
            this.GRP_TrinkwarmwasserSpeicher.Controls.Add(this.TXT_WWSp_DaemmungDicke);

            resources.ApplyResources(this.GRP_TrinkwarmwasserSpeicher, "GRP_TrinkwarmwasserSpeicher");
            this.GRP_TrinkwarmwasserSpeicher.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(91)))), ((int)(((byte)(134)))));
            this.GRP_TrinkwarmwasserSpeicher.Name = "GRP_TrinkwarmwasserSpeicher";
            this.GRP_TrinkwarmwasserSpeicher.TabStop = false;
            // 
            // LBL_Unit_WWSp_DaemmungDicke
            // 
            resources.ApplyResources(this.LBL_Unit_WWSp_DaemmungDicke, "LBL_Unit_WWSp_DaemmungDicke");
            this.LBL_Unit_WWSp_DaemmungDicke.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LBL_Unit_WWSp_DaemmungDicke.Name = "LBL_Unit_WWSp_DaemmungDicke";
            // 
            // LBL_Unit_WWSp_Volumen
            // 
            resources.ApplyResources(this.LBL_Unit_WWSp_Volumen, "LBL_Unit_WWSp_Volumen");
            this.LBL_Unit_WWSp_Volumen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LBL_Unit_WWSp_Volumen.Name = "LBL_Unit_WWSp_Volumen";
            // 
            // lblVolumenSp1
            // 
            resources.ApplyResources(this.lblVolumenSp1, "lblVolumenSp1");
            this.lblVolumenSp1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblVolumenSp1.Name = "lblVolumenSp1";
            // 
            // lblDaemmungSp1
            // 
            resources.ApplyResources(this.lblDaemmungSp1, "lblDaemmungSp1");
            this.lblDaemmungSp1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDaemmungSp1.Name = "lblDaemmungSp1";
            // 
            // TXT_WWSp_Volumen
            // 
            resources.ApplyResources(this.TXT_WWSp_Volumen, "TXT_WWSp_Volumen");
            this.TXT_WWSp_Volumen.Name = "TXT_WWSp_Volumen";
            this.TXT_WWSp_Volumen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_WWSp_Volumen.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // TXT_WWSp_DaemmungDicke
            // 
            resources.ApplyResources(this.TXT_WWSp_DaemmungDicke, "TXT_WWSp_DaemmungDicke");
            this.TXT_WWSp_DaemmungDicke.Name = "TXT_WWSp_DaemmungDicke";
            this.TXT_WWSp_DaemmungDicke.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_WWSp_DaemmungDicke.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // GRP_Kombispeicher
            // 
            this.GRP_Kombispeicher.Controls.Add(this.LBL_Unit_KombiSp_DaemmungDicke);
            this.GRP_Kombispeicher.Controls.Add(this.LBL_Unit_KombiSp_Volumen);
            this.GRP_Kombispeicher.Controls.Add(this.label3);
            this.GRP_Kombispeicher.Controls.Add(this.label4);
            this.GRP_Kombispeicher.Controls.Add(this.TXT_KombiSp_Volumen);
            this.GRP_Kombispeicher.Controls.Add(this.TXT_KombiSp_DaemmungDicke);

            resources.ApplyResources(this.GRP_Kombispeicher, "GRP_Kombispeicher");
            this.GRP_Kombispeicher.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(91)))), ((int)(((byte)(134)))));
            this.GRP_Kombispeicher.Name = "GRP_Kombispeicher";
            this.GRP_Kombispeicher.TabStop = false;
            // 
            // LBL_Unit_KombiSp_DaemmungDicke
            // 
            resources.ApplyResources(this.LBL_Unit_KombiSp_DaemmungDicke, "LBL_Unit_KombiSp_DaemmungDicke");
            this.LBL_Unit_KombiSp_DaemmungDicke.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LBL_Unit_KombiSp_DaemmungDicke.Name = "LBL_Unit_KombiSp_DaemmungDicke";
            // 
            // LBL_Unit_KombiSp_Volumen
            // 
            resources.ApplyResources(this.LBL_Unit_KombiSp_Volumen, "LBL_Unit_KombiSp_Volumen");
            this.LBL_Unit_KombiSp_Volumen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LBL_Unit_KombiSp_Volumen.Name = "LBL_Unit_KombiSp_Volumen";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Name = "label4";
            // 
            // TXT_KombiSp_Volumen
            // 
            resources.ApplyResources(this.TXT_KombiSp_Volumen, "TXT_KombiSp_Volumen");
            this.TXT_KombiSp_Volumen.Name = "TXT_KombiSp_Volumen";
            this.TXT_KombiSp_Volumen.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_KombiSp_Volumen.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // TXT_KombiSp_DaemmungDicke
            // 
            resources.ApplyResources(this.TXT_KombiSp_DaemmungDicke, "TXT_KombiSp_DaemmungDicke");
            this.TXT_KombiSp_DaemmungDicke.Name = "TXT_KombiSp_DaemmungDicke";
            this.TXT_KombiSp_DaemmungDicke.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnterEventHandler);
            this.TXT_KombiSp_DaemmungDicke.Leave += new System.EventHandler(this.TextboxesLeaveEventHandler);
            // 
            // SpeicherPageView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.GRP_Kombispeicher);
            this.Controls.Add(this.GRP_TrinkwarmwasserSpeicher);
            this.Controls.Add(this.GRP_Heizungspufferspeicher);
            this.Name = "SpeicherPageView";
            resources.ApplyResources(this, "$this");
            this.Tag = "SpeicherViewPage";
            this.Controls.SetChildIndex(this.GRP_Heizungspufferspeicher, 0);
            this.Controls.SetChildIndex(this.GRP_TrinkwarmwasserSpeicher, 0);
            this.Controls.SetChildIndex(this.HeaderPanel, 0);
            this.Controls.SetChildIndex(this.GRP_Kombispeicher, 0);
            this.HeaderPanel.ResumeLayout(false);
            this.HeaderPanel.PerformLayout();
            this.GRP_Heizungspufferspeicher.ResumeLayout(false);
            this.GRP_Heizungspufferspeicher.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_HzgSp_Volumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_HzgSp_DaemmungDicke)).EndInit();
            this.GRP_TrinkwarmwasserSpeicher.ResumeLayout(false);
            this.GRP_TrinkwarmwasserSpeicher.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_WWSp_Volumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_WWSp_DaemmungDicke)).EndInit();
            this.GRP_Kombispeicher.ResumeLayout(false);
            this.GRP_Kombispeicher.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_KombiSp_Volumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_KombiSp_DaemmungDicke)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GRP_TrinkwarmwasserSpeicher;
        private System.Windows.Forms.Label LBL_Unit_WWSp_DaemmungDicke;
        private System.Windows.Forms.Label LBL_Unit_WWSp_Volumen;
        private System.Windows.Forms.Label lblVolumenSp1;
        private System.Windows.Forms.Label lblDaemmungSp1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_WWSp_Volumen;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_WWSp_DaemmungDicke;
        private System.Windows.Forms.GroupBox GRP_Heizungspufferspeicher;
        private System.Windows.Forms.Label LBL_Unit_HzgSp_DaemmungDicke;
        private System.Windows.Forms.Label LBL_Unit_HzgSp_Volumen;
        private System.Windows.Forms.Label lblVolumenSp2;
        private System.Windows.Forms.Label lblDaemmungSp2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_HzgSp_Volumen;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_HzgSp_DaemmungDicke;
        private System.Windows.Forms.GroupBox GRP_Kombispeicher;
        private System.Windows.Forms.Label LBL_Unit_KombiSp_DaemmungDicke;
        private System.Windows.Forms.Label LBL_Unit_KombiSp_Volumen;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_KombiSp_Volumen;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_KombiSp_DaemmungDicke;
    }
}
