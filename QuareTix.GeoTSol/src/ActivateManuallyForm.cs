/*
 * Re-lays out the manual-activation panel supplied by the base class and adds a button that opens
 * an activation web page. UpdateFromTheme runs the base theming first, then finds child controls
 * by name and changes their fonts, sizes and positions, skipping any control it cannot find. It
 * moves the base Activate and Cancel buttons into a new flow panel next to the new link button.
 * BtnClick reads the activation key and customer ID boxes from an ancestor container and builds
 * the page address from them. PanelShown moves the support panel once the UI may be changed, and
 * DisplayNames replaces control texts with their names.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

namespace QuareTix.GeoTSol
{
    using DeployLX.Licensing.v5;
    using QuareTix.GeoTSol.UpdateService;
    using FluentValidation.Results;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Provides the form to activate a DeployLX -licensed application.
    /// </summary>
    public class ActivateManuallyForm : ActivateManuallyPanel
    {
        /// <summary>
        /// Creates a new instance of ActivateManuallyForm.
        /// </summary>
        /// <param name="limit">The activation limit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ActivateManuallyForm(ActivationLimit limit)
            : base(limit)
        {
        }

        /// <summary>
        /// Updates this instance from the theme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void UpdateFromTheme()
        {
            // Runs first so that the fonts, sizes and positions set below override whatever the
            // base theming assigns.
            base.UpdateFromTheme();

            // The side panel covers x 0 to 219 and the body panel starts at x 220, so together
            // they span 734 by 421 pixels.
            this.SidePanel.Location = new Point(0, 0);
            this.SidePanel.Size = new Size(220, 421);
            this.BodyPanel.Location = new Point(220, 0);
            this.BodyPanel.Size = new Size(514, 421);

            // Lookups start at the body panel's parent and search recursively, so controls
            // anywhere below it can be found.
            var body = BodyPanel.Parent;

            // Headline
            var headline = body.Controls.Find("label_HeadlineConf", true).FirstOrDefault() as Label;
            // Each lookup skips its adjustments when the control is not found, so a missing
            // control leaves that part of the layout unchanged instead of throwing.
            if (headline != null)
            {
                headline.Font = FormsHelper.HeadlineFont;
                headline.Width = 422;
            }

            // Description
            Label description = body.Controls.Find("txt_Description", true).FirstOrDefault() as Label;
            if (description != null)
            {
                description.Font = FormsHelper.StandardFont;
                description.Width = 422;
                description.Location = new Point(18, 63);
            }

            // Create and place add "Submit" and "Cancel" button
            var panelButtons = body.Controls.Find("BottomPanel", true).FirstOrDefault(); 
            // BottomPanel only supplies the existing buttons; the new flow panel goes into
            // BodyPanel at y 300.
            if (panelButtons != null)
            {
                FlowLayoutPanel FlowPanel = new FlowLayoutPanel();
                FlowPanel.FlowDirection = FlowDirection.LeftToRight;
                FlowPanel.Location = new Point(20, 300);
                FlowPanel.Width = 424;
                FlowPanel.Height = 40;

                BodyPanel.Controls.Add(FlowPanel);

                // Open Activation Link
                SkinnedButton ActivationLinkButton = new SkinnedButton() { Text = Properties.DeployLX_Licensing_v5.UI_OpenActivationLink };
                ActivationLinkButton.Focus();
                ActivationLinkButton.Click += new System.EventHandler(BtnClick);
                ActivationLinkButton.Size = new System.Drawing.Size(130, 35);
                ActivationLinkButton.Location = new Point(20, 225);

                // The order of adding sets the left-to-right order: link button, then Activate,
                // then Cancel.
                FlowPanel.Controls.Add(ActivationLinkButton);

                // Submit Button
                var SubmitButton = panelButtons.Controls.Find("Activate", false).FirstOrDefault();
                if (SubmitButton != null)
                {
                    SubmitButton.Size = new System.Drawing.Size(130, 35);
                    // Adding a control to the flow panel takes it out of BottomPanel, because a
                    // WinForms control has only one parent.
                    FlowPanel.Controls.Add(SubmitButton);
                }

                // Cancel Button
                var CancelButton = panelButtons.Controls.Find("Cancel", false).FirstOrDefault();
                if (CancelButton != null)
                {
                    CancelButton.Size = new System.Drawing.Size(130, 35);
                    FlowPanel.Controls.Add(CancelButton);
                }
            }

            // The lookups inside this wrapper are not recursive, so those controls must be its
            // direct children.
            var panelActivationManuallyActivate = BodyPanel.Controls.Find("panel_ActivationWrapper", true).FirstOrDefault();
            if (panelActivationManuallyActivate != null)
            {
                var permissionMaskedTxtBox = panelActivationManuallyActivate.Controls.Find("EnterPermission_PermissionMaskedTxtBox", false).FirstOrDefault();
                if (permissionMaskedTxtBox != null)
                {
                    permissionMaskedTxtBox.Font = FormsHelper.StandardFont;
                } //if

                var lblEnterLabel = panelActivationManuallyActivate.Controls.Find("EnterPermission_lblEnterLabel", false).FirstOrDefault();
                if (lblEnterLabel != null)
                {
                    lblEnterLabel.Font = FormsHelper.StandardFont;
                } //if

                var lblLinkManuallyActivation = panelActivationManuallyActivate.Controls.Find("EnterPermission_LinkManuallyActivation", false).FirstOrDefault();
                if (lblLinkManuallyActivation != null)
                {
                    lblLinkManuallyActivation.Font = FormsHelper.StandardFont;
                    lblLinkManuallyActivation.Width = 400;
                    lblLinkManuallyActivation.Location = new Point(20, lblLinkManuallyActivation.Location.Y);
                } //if
                    
                panelActivationManuallyActivate.Location = new Point(5, 105);
                // RemoveByKey does nothing when no control has the given name, so these removals
                // are harmless if the controls are already gone.
                panelActivationManuallyActivate.Controls.RemoveByKey("EnterPermission_LabelNameForFirstEntry");
                panelActivationManuallyActivate.Controls.RemoveByKey("EnterPermission_PermissionTextBoxName");
            }//if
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
                // The support panel is only moved when the base reports that the UI may be
                // changed.
                var form = FindForm();
                FormsHelper.MoveSupportPanel(BodyPanel, form, Limit.License.LicenseFile.Resources);
            }
        }

        //attach Button Event
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BtnClick(object sender, EventArgs e)
        {
            // Three Parent steps up from this panel reach the container that is searched
            // recursively for both text boxes; the page opens only when both are found.
            var panelActivationKey = Parent.Parent.Parent;

            var activationKey = panelActivationKey.Controls.Find("EnterPermission_ActivationKeyTxtBox", true).FirstOrDefault();
            if (activationKey != null)
            {
                string ActivationKeyText = activationKey.Text;
                var customerId = panelActivationKey.Controls.Find("EnterPermission_CustomerIDTxtBox", true).FirstOrDefault();
                if (customerId != null)
                {
                    string CustomerIdText = customerId.Text;

                    // An empty setting selects the built-in address below.
                    string activationHrefLink = Properties.Settings.Default.ProductActivationLink;

                    // For example, a German UI culture gives "de".
                    string uiCulture = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;

                    if (string.IsNullOrEmpty(activationHrefLink))
                    {
                        activationHrefLink = "https://quaretix.eu/{0}/fahrweg-trasse-und-lichtraum/geotsol-geotechnical-toolset/online-produktaktivierung/";
                    }

                    // The format string receives the language as {0}, the escaped activation key
                    // as {1} and the escaped customer ID as {2}; placeholders it does not use are
                    // ignored. For example, the key "AB CD" becomes "AB%20CD".
                    string finalUrlToOpen = String.Format(activationHrefLink, uiCulture, Uri.EscapeDataString(ActivationKeyText ?? string.Empty), Uri.EscapeDataString(CustomerIdText ?? string.Empty));

                    System.Diagnostics.Process.Start(finalUrlToOpen);
                }
            }
        }

        //Hilfsmethode um statt den TextEintraegen die Namen der Felder anzuzeigen
        //Help method to show the names of the controls instead of their original text
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisplayNames(Control c)
        {
            //iteriert durch alle Unter Controls wenn es welche gibt
            //iterates thru all subcontrols of paren control
            if (c.Controls != null || c.Controls.Count > 0)
            {
                // Children are renamed before their parent, so the whole tree is processed depth
                // first.
                foreach (Control ctrl in c.Controls)
                {
                    DisplayNames(ctrl);
                }
            }

            //change text unless control is one of Maskedboxes
            if (!(c is PromptMaskedEdit))
            {
                // Masked edit boxes keep their text; an unnamed control shows its full type name,
                // such as "System.Windows.Forms.Label".
                if (c.Name == string.Empty)
                {
                    c.Text = c.GetType().ToString();
                }
                else
                {
                    c.Text = c.Name;
                }
            }

            var TestPanel = c as Panel;
            if (TestPanel != null)
            {
                // Panels get a single-line border so that their bounds are visible.
                TestPanel.BorderStyle = BorderStyle.FixedSingle;
            }
        }
    }
}
