namespace QuareTix.GeoTSol
{
    partial class DbCompanyView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DbCompanyView));
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.BTN_Ok = new Infragistics.Win.Misc.UltraButton();
            this.BTN_Cancel = new Infragistics.Win.Misc.UltraButton();
            this.ProductHelpProvider = new System.Windows.Forms.HelpProvider();
            this.label1 = new System.Windows.Forms.Label();
            this.TXT_Name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TXT_InternetUrl = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TXT_ShortName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_InternetUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_ShortName)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.BTN_Ok, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.BTN_Cancel, 3, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // BTN_Ok
            // 
            this.BTN_Ok.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            resources.ApplyResources(this.BTN_Ok, "BTN_Ok");
            this.BTN_Ok.Name = "BTN_Ok";
            this.BTN_Ok.Click += new System.EventHandler(this.BTN_Ok_Click);
            // 
            // BTN_Cancel
            // 
            this.BTN_Cancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            resources.ApplyResources(this.BTN_Cancel, "BTN_Cancel");
            this.BTN_Cancel.Name = "BTN_Cancel";
            this.BTN_Cancel.Click += new System.EventHandler(this.BT_Cancel_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // TXT_Name
            // 
            resources.ApplyResources(this.TXT_Name, "TXT_Name");
            this.TXT_Name.Name = "TXT_Name";
            this.TXT_Name.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TextOnEnter);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.ProductHelpProvider.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.ProductHelpProvider.SetShowHelp(this.label3, ((bool)(resources.GetObject("label3.ShowHelp"))));
            // 
            // TXT_InternetUrl
            // 
            resources.ApplyResources(this.TXT_InternetUrl, "TXT_InternetUrl");
            this.TXT_InternetUrl.Name = "TXT_InternetUrl";
            this.ProductHelpProvider.SetShowHelp(this.TXT_InternetUrl, ((bool)(resources.GetObject("TXT_InternetUrl.ShowHelp"))));
            // 
            // TXT_ShortName
            // 
            resources.ApplyResources(this.TXT_ShortName, "TXT_ShortName");
            this.TXT_ShortName.Name = "TXT_ShortName";
            this.ProductHelpProvider.SetShowHelp(this.TXT_ShortName, ((bool)(resources.GetObject("TXT_ShortName.ShowHelp"))));
            // 
            // DbCompanyView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.TXT_ShortName);
            this.Controls.Add(this.TXT_InternetUrl);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TXT_Name);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Name = "DbCompanyView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.DbProductView_Load);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TXT_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_InternetUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TXT_ShortName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Infragistics.Win.Misc.UltraButton BTN_Ok;
        private Infragistics.Win.Misc.UltraButton BTN_Cancel;
        private System.Windows.Forms.HelpProvider ProductHelpProvider;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_Name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_InternetUrl;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_ShortName;
    }
}
