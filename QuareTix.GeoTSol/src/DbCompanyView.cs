/*
 * Runs a WinForms dialog that shows a company's name, short name and web address and passes every
 * user action to a DbCompanyPresenter. The presenter has to be set through SetPresenter before the
 * form loads, because the Load handler calls ViewOpeningRequest on it. The presenter then fills
 * the fields through the property setters and reads them back through the getters. The buttons
 * only forward requests, and the form closes itself only through ViewClose, since the designer
 * removes the control box.
 */
using System;
using System.Windows.Forms;
using QuareTix.Common;

namespace QuareTix.GeoTSol
{
    public partial class DbCompanyView : Form, IDbCompanyView
    {
        /// <summary>
        /// Stays null until SetPresenter is called. Load and both button handlers use it without a
        /// null check.
        /// </summary>
        private DbCompanyPresenter _presenter;

        public DbCompanyView()
        {
            InitializeComponent();
            GuiConfigurator.ConfigureParentWithChildren(this);

            //Hilfe zuordnen
            ProductHelpProvider.HelpNamespace = Preferences.HelpFileFullPath;
            // With TopicId navigation, F1 on this form opens the help file at the location in
            // Preferences and looks up the keyword below as a topic id.
            ProductHelpProvider.SetHelpNavigator(this, HelpNavigator.TopicId);
            ProductHelpProvider.SetHelpKeyword(this, "Datenbank_3.5_Block_Unternehmen");
        }

        private void DbProductView_Load(object sender, EventArgs e)
        {
            // Alignment is set here on Load, just before the presenter is asked to fill in the
            // values.
            TXT_Name.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
            TXT_ShortName.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;
            TXT_InternetUrl.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;

            _presenter.ViewOpeningRequest();
        }

        #region IDbCompanyView Member

        public void SetPresenter(DbCompanyPresenter presenter)
        {
            _presenter = presenter;
        }

        #endregion


        public void ViewClose()
        {
            this.Close();
        }

        #region IDbCompanyView Member

        public string FormTitle
        {
            set
            {
                this.Text = value;
            }
        }

        /// <summary>
        /// Write-only switch between edit and read-only mode. True enables all three fields, shows
        /// OK and labels the second button Cancel. False disables the fields, hides OK and relabels
        /// that button Close, so the user can only leave the dialog.
        /// </summary>
        public bool IsUserdefined
        {
            set
            {
                TXT_Name.Enabled = value;
                TXT_ShortName.Enabled = value;
                TXT_InternetUrl.Enabled = value;
                BTN_Ok.Visible = value;
                BTN_Cancel.Text = (value) ? Properties.Resources.RS_Cancel : Properties.Resources.RS_Close;
            }
        }

        #endregion

        #region IDbCompanyView Member

        public string CompanyName
        {
            get
            {
                return TXT_Name.Text;
            }

            set
            {
                TXT_Name.Text = value;
            }
        }

        public string ShortName
        {
            get
            {
                return TXT_ShortName.Text;
            }

            set
            {
                TXT_ShortName.Text = value;
            }
        }

        public string InternetUrl
        {
            get
            {
                return TXT_InternetUrl.Text;
            }

            set
            {
                TXT_InternetUrl.Text = value;
            }
        }

        #endregion

        private void BT_Cancel_Click(object sender, EventArgs e)
        {
            _presenter.ViewCloseCancelRequest();
        }

        private void BTN_Ok_Click(object sender, EventArgs e)
        {
            _presenter.ViewCloseOkRequest();
        }

        /// <summary>
        /// The designer wires this only to TXT_Name's KeyUp. Pressing Return there sends a Tab, so
        /// focus moves to the next control the way Tab would move it.
        /// </summary>
        private void TextOnEnter(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
        }
    }
}
