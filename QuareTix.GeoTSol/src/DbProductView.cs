/*
 * Windows Forms view for a presenter: it hosts product pages as tabs and forwards the load event
 * and button clicks to the presenter, which sets the title and button state and closes the form.
 * SetPresenter must run before the form loads, since the Load handler and both button handlers
 * call the presenter without a null check.
 */
using System;
using System.Windows.Forms;

namespace QuareTix.GeoTSol
{
    public partial class DbProductView : Form, IDbProductView
    {
        private DbProductPresenter _presenter;

        public DbProductView()
        {
            InitializeComponent();
            QuareTix.Common.GuiConfigurator.ConfigureParentWithChildren(this);
            ProductHelpProvider.HelpNamespace = Preferences.HelpFileFullPath;
            ProductHelpProvider.SetHelpNavigator(this, HelpNavigator.TopicId);
            ProductHelpProvider.SetHelpKeyword(this, "GeoTSol.chm::/Kapitel_Produktdatenbank.htm");
        }

        private void DbProductView_Load(object sender, EventArgs e)
        {
            _presenter.ViewOpeningRequest();
        }

        public string FormTitle { set { this.Text = value; } }

        /// <summary>
        /// For products that are not user-defined, OK is hidden and the remaining button reads
        /// Close instead of Cancel.
        /// </summary>
        public void SetUserDefinedStatus(bool userDefined)
        {
            BTN_Cancel.Text = userDefined ? Properties.Resources.RS_Cancel : Properties.Resources.RS_Close;
            BTN_Ok.Visible = userDefined;
        }

        public void SetPresenter(DbProductPresenter presenter)
        {
            _presenter = presenter;
        }

        public void ViewClose()
        {
            Close();
        }

        /// <summary>
        /// Each page becomes a new tab titled with the page's Text and filling it; layout is
        /// suspended while adding so it is recomputed once.
        /// </summary>
        public void AddPage(UserControl page)
        {
            SuspendLayout();
            var tab = TABS_Frames.Tabs.Add(null, page.Text);
            tab.TabPage.Controls.Add(page);
            page.Dock = DockStyle.Fill;
            page.PerformLayout();
            ResumeLayout(true);
        }

        #region event handling
        private void BT_Cancel_Click(object sender, System.EventArgs e)
        {
            _presenter.ViewCloseCancelRequest();
        }

        private void BTN_Ok_Click(object sender, System.EventArgs e)
        {
            _presenter.ViewCloseOkRequest();
        }
        #endregion
    }
}
