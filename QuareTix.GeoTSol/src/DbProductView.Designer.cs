namespace QuareTix.GeoTSol
{
    partial class DbProductView
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Infragistics.Win.Misc.UltraButton BTN_Ok;
        private Infragistics.Win.Misc.UltraButton BTN_Cancel;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl TABS_Frames;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private System.Windows.Forms.HelpProvider ProductHelpProvider;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DbProductView));
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.BTN_Ok = new Infragistics.Win.Misc.UltraButton();
            this.BTN_Cancel = new Infragistics.Win.Misc.UltraButton();
            this.TABS_Frames = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ProductHelpProvider = new System.Windows.Forms.HelpProvider();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TABS_Frames)).BeginInit();
            this.TABS_Frames.SuspendLayout();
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
            this.BTN_Ok.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            resources.ApplyResources(this.BTN_Ok, "BTN_Ok");
            this.BTN_Ok.Name = "BTN_Ok";
            this.BTN_Ok.Click += new System.EventHandler(this.BTN_Ok_Click);
            // 
            // BTN_Cancel
            // 
            this.BTN_Cancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVista;
            resources.ApplyResources(this.BTN_Cancel, "BTN_Cancel");
            this.BTN_Cancel.Name = "BTN_Cancel";
            this.BTN_Cancel.Click += new System.EventHandler(this.BT_Cancel_Click);
            // 
            // TABS_Frames
            // 
            resources.ApplyResources(this.TABS_Frames, "TABS_Frames");
            this.TABS_Frames.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TABS_Frames.Name = "TABS_Frames";
            this.TABS_Frames.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TABS_Frames.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowFixed;
            // 
            // ultraTabSharedControlsPage1
            // 
            resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            // 
            // DbProductView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.TABS_Frames);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Name = "DbProductView";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.DbProductView_Load);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TABS_Frames)).EndInit();
            this.TABS_Frames.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
