using System;
using System.Windows.Forms;
using QuareTix.Common;

namespace QuareTix.GeoTSol
{
    public class PageView : UserControl, IPageView
    {
        #region Instance Variables
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.Panel HeaderPanel;
        protected System.Windows.Forms.Label HeaderLabel;
        #endregion




        #region Properties
        public string Caption { set { HeaderLabel.Text = value; } }
        public UserControl Display { get { return this; } }
        protected bool EventsAllowed { get; private set; }
        #endregion Properties



        #region Construction and Destruction
        protected PageView()
        {
            components = null;
            EventsAllowed = true;

            InitializeComponent();

            HeaderLabel.Location = new System.Drawing.Point(81, 15);
        }

        #endregion Construction and Destruction

        private void PageView_Load(object sender, EventArgs e)
        {
            GuiConfigurator.ConfigureParentWithChildren(this);
            this.BackColor = Properties.Settings.Default.ColorBack;
        }


        #region Public Methods
        public void SuspendEvents()
        {
            this.EventsAllowed = false;
        }

        public void ResumeEvents()
        {
            this.EventsAllowed = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Public Methods


        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PageView));
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.HeaderLabel = new System.Windows.Forms.Label();
            this.HeaderPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BackColor = System.Drawing.Color.Transparent;
            this.HeaderPanel.Controls.Add(this.HeaderLabel);
            resources.ApplyResources(this.HeaderPanel, "HeaderPanel");
            this.HeaderPanel.Name = "HeaderPanel";
            // 
            // HeaderLabel
            // 
            resources.ApplyResources(this.HeaderLabel, "HeaderLabel");
            this.HeaderLabel.Name = "HeaderLabel";
            // 
            // PageView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.HeaderPanel);
            this.Name = "PageView";
            this.Load += new System.EventHandler(this.PageView_Load);
            this.HeaderPanel.ResumeLayout(false);
            this.HeaderPanel.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
