using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace QuareTix.GeoTSol
{
    using DeployLX.Licensing.v5;
    using QuareTix.GeoTSol.UpdateService;
    using System.Net.NetworkInformation;
    using FluentValidation.Results;

    /// <summary>
    /// Provides the form for registering an application.
    /// </summary>
    public class RegistrationForm : RegistrationPanel
    {
        /// <summary>
        /// Creates a new instance of the RegistrationForm.
        /// </summary>
        /// <param name="limit">The registration limit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public RegistrationForm(RegistrationLimit limit)
            : base(limit)
        {
        }

        /// <summary>
        /// Updates this instance from the theme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void UpdateFromTheme()
        {
            //Wichtig damit das Panel in andere UserControl eingebaut wird 
            base.UpdateFromTheme();

            //Dinge die vorher unter den Designer standen koennen seit .Net 3.5 nicht mehr hier stehen
            //--> deshalb Designachen hierher kopiert (copy from Designer-file)
            this.SidePanel.Location = new Point(0, 0);
            // Same side and body panel sizes as the activation and deactivation panels.
            this.SidePanel.Size = new Size(220, 421);
            this.BodyPanel.Location = new Point(220, 0);
            this.BodyPanel.Size = new Size(514, 421);

            // Lookups start at the body's parent so headline and description outside BodyPanel are
            // found.
            var body = BodyPanel.Parent;

            var label_Headline = body.Controls.Find("label_Headline", true).FirstOrDefault() as Label;
            if (label_Headline != null)
            {
                label_Headline.Font = FormsHelper.HeadlineFont;
                label_Headline.Text = Properties.DeployLX_Licensing_v5.UI_RegistrationTitle; ;
                // The narrow width of 200 leaves room for the banner picture placed at x 215
                // beside it.
                label_Headline.Width = 200;
            }

            PictureBox pic = new PictureBox();
            pic.Image = FormsHelper.GetImageFromResource(Limit.License.LicenseFile.Resources, "BannerPlacholderImage");
            pic.AutoSize = true;
            pic.Location = new Point(215, 19);
            // label_Headline is used here without a null check; if the headline is missing, this
            // throws NullReferenceException.
            label_Headline.Parent.Controls.Add(pic);

            Control label_Description = body.Controls.Find("label_Description", true).FirstOrDefault();
            if (label_Description != null)
            {
                label_Description.Font = FormsHelper.StandardFont;
                label_Description.Width = 420;
            }

            Control FlowLayoutPanel1 = body.Controls.Find("FlowLayoutPanel1", true).FirstOrDefault();
            if (FlowLayoutPanel1 != null)
            {
                // FlowLayoutPanel1 is moved to y 170; BuyMeButton below is positioned inside it,
                // relative to it.
                FlowLayoutPanel1.Location = new Point(0, 170);
            }

            Control BuyMeButton = body.Controls.Find("BuyMeButton", true).FirstOrDefault();
            if (BuyMeButton != null)
            {
                BuyMeButton.Location = new Point(20, 0);
            }

            var businessTextBox = body.Controls.Find("CustomerData_BusinessTxtBox", true).FirstOrDefault();
            if (businessTextBox != null)
            {
                businessTextBox.Width = 420;
            }

            var emailTextBox = body.Controls.Find("CustomerData_EmailTxtBox", true).FirstOrDefault();
            if (emailTextBox != null)
            {
                emailTextBox.Width = 420;
            }

            Control button_Send = body.Controls.Find("button_Send", true).FirstOrDefault();
            if (button_Send != null)
            {
                button_Send.Font = FormsHelper.StandardFont;
                button_Send.Width = 420;
                ((PromptMaskedEdit)button_Send).SelectionStart = 0;
            }

            // Runs last, after the button positions are set.
            FormsHelper.ChangeBuyMeButtonLink(body);
        }

        /// <summary>
        /// Called when the panel is shown.
        /// </summary>
        /// <param name="safeToChange">If true, then we are safe to change the user interface.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void PanelShown(bool safeToChange)
        {
            base.PanelShown(safeToChange);

            if (safeToChange)
            {
                var form = FindForm();
                // Only when the base allows UI changes is the support panel moved into the form.
                FormsHelper.MoveSupportPanel(BodyPanel, form, Limit.License.LicenseFile.Resources);
            }
        }

        //Hilfsmethode um statt den Textfeldern die Namen der Felder anzuzeigen
        //       helper method to show the names of the controls instead of original text
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisplayNames(Control c)
        {
            if (c.Controls != null || c.Controls.Count > 0)
            {
                foreach (Control ctrl in c.Controls)
                {
                    this.DisplayNames(ctrl);
                }
            }
            // test keeps the name of a masked edit box, whose text is left unchanged.
            string test = "";
            if (c.Name == string.Empty)
            {
                c.Text = c.GetType().ToString();
            }
            else
            {
                if (!(c is PromptMaskedEdit))
                {
                    c.Text = c.Name;
                }
                if (c is PromptMaskedEdit)
                {
                    test = c.Name;
                }

            }

            var TestPanel = c as Panel;
            if (TestPanel == null)
            { }
            else
            {
                // Margin and padding are set to zero so the border marks the panel's true bounds.
                TestPanel.BorderStyle = BorderStyle.FixedSingle;
                TestPanel.Margin = new Padding(0);
                TestPanel.Padding = new Padding(0);
            }
        }
    }
}
