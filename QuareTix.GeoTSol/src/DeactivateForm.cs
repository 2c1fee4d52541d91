using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuareTix.GeoTSol
{
    using DeployLX.Licensing.v5;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Provides the form to deactivate a DeployLX -licensed application.
    /// </summary>
    public class DeactivateForm : DeactivationPanel
    {
        /// <summary>
        /// Creates a new instance of DeactivateForm.
        /// </summary>
        /// <param name="limit">The activation limit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DeactivateForm(ActivationLimit limit)
            : base(limit)
        {
        }

        /// <summary>
        /// Updates this instance from the theme.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void UpdateFromTheme()
        {
            // The base call creates the standard controls that are restyled below by name.
            base.UpdateFromTheme();

            // Same 220 plus 514 by 421 split as the other licence panels, so they line up when
            // swapped.
            SidePanel.Location = new Point(0, 0);
            SidePanel.Size = new Size(220, 421);

            BodyPanel.Location = new Point(220, 0);
            BodyPanel.Size = new Size(514, 421);

            var body = BodyPanel.Parent;

            // Headline
            var headline = body.Controls.Find("label_Headline", true).FirstOrDefault();
            if (headline != null)
            {
                headline.Font = FormsHelper.HeadlineFont;
                headline.Location = new Point(20, 20);
                headline.Width = 422;
            }

            // Description
            var description = body.Controls.Find("label_Description", true).FirstOrDefault();
            if (description != null)
            {
                description.Font = FormsHelper.StandardFont;
                description.Location = new Point(23, 70);
                description.Width = 422;
            }

            // btn_Submit
            var btn_Submit = body.Controls.Find("btn_Submit", true).FirstOrDefault();
            if (btn_Submit != null)
            {
                // The submit button at y 170 and the checkbox at y 165 overlap vertically;
                // changing one needs a check of the other.
                btn_Submit.Location = new Point(26, 170);
            }

            // checkBox_ResetToTrial
            var checkBox_ResetToTrial = body.Controls.Find("checkBox_ResetToTrial", true).FirstOrDefault();
            if (checkBox_ResetToTrial != null)
            {
                checkBox_ResetToTrial.Font = FormsHelper.SmallFont;
                checkBox_ResetToTrial.Location = new Point(45, 165);
                checkBox_ResetToTrial.Size = new Size(400, 70);
            }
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

                // Controls of the surrounding form are changed as well: the activation type choice
                // and the manual activation button are removed while deactivating.
                var activateGeotsolForm = form.Controls.Find("activateGeotsolForm", true).FirstOrDefault();
                if (activateGeotsolForm != null)
                {
                    // Removal happens on the parent because the combo box is a sibling of
                    // activateGeotsolForm.
                    activateGeotsolForm.Parent.Controls.RemoveByKey("ActivationType_ComboBox");
                }

                var ActivateGEOTSOLButton = form.Controls.Find("ActivateGEOTSOL_Button", true).FirstOrDefault();
                if (ActivateGEOTSOLButton != null)
                {
                    ActivateGEOTSOLButton.Parent.Controls.RemoveByKey("ActivateOnlineManuallyButton");
                }

                var panelDeactivationAndCheckBox = form.Controls.Find("panelDeactivationAndCheckBox", true).FirstOrDefault();
                if (panelDeactivationAndCheckBox != null)
                {
                    // Index 3 is read directly; fewer than four children throws
                    // ArgumentOutOfRangeException, so the control order of this panel must stay
                    // stable.
                    if (panelDeactivationAndCheckBox.Controls[3] is ThemeLabel)
                    {
                        panelDeactivationAndCheckBox.Controls.RemoveAt(3);
                    } //if
                } //if
            } //if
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
                // Recursion covers the whole subtree before the control's own text is replaced.
                foreach (Control ctrl in c.Controls)
                {
                    this.DisplayNames(ctrl);
                }
            }

            // Unlike the other DisplayNames versions, masked edit boxes get their text replaced
            // too.
            c.Text = c.Name == string.Empty ? c.GetType().ToString() : c.Name;


            var panel = c as Panel;
            if (panel != null)
            {
                panel.BorderStyle = BorderStyle.FixedSingle;
            }
        }
    }
}
