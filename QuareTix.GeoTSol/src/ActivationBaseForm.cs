/*
 * Restyles a licensing activation panel after the base theme has been applied. It rebuilds the
 * bottom buttons and re-lays out the side and body panels. It also resizes, moves or removes inner
 * controls that it finds by name with Controls.Find, searching the body panel or its parent. Each
 * lookup step is skipped when its control is not found, and RemoveByKey ignores names that are not
 * present. The Activate Later and online activation buttons pass control to the base class's
 * HandleActivateLater and HandleActivateOnline, Cancel ends the process, and PanelShown moves the
 * support panel only when the base says changes are allowed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DeployLX.Licensing.v5;
using System.Collections.Generic;
using System.Drawing;
using QuareTix.GeoTSol.Properties;

namespace QuareTix.GeoTSol
{
	/// <summary>
	/// Basisklasse zur Erstellung einer Aktivierungs-/Erneuerungsform für eine Anwendung.
	/// </summary>
	public class ActivationBaseForm : ActivationPanel
	{
		/// <summary>
		/// Backing field for InsertCancelButton; only UpdateFromTheme reads it, through the private
		/// getter.
		/// </summary>
		private bool m_InsertCancelButton;
		
        /// <summary>
        /// Gibt an, ob ein Abbrechen-Knopf eingefügt wird
        /// </summary>
        public bool InsertCancelButton
        {
            private get { return m_InsertCancelButton; }
            set { m_InsertCancelButton = value; }
        }

		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="ActivationBaseForm"/> Klasse.
		/// </summary>
		/// <param name="limit">Lizenzbegrenzung</param>
		public ActivationBaseForm(ActivationLimit limit)
			: base(limit)
		{            
            // Cancel is included by default; clearing the property leaves Cancel out of the bottom
            // bar the next time UpdateFromTheme builds it.
            InsertCancelButton = true;
        }

		/// <summary>
		/// Aktiviert die Anwendung einfach bis die Testphase endet.
		/// </summary>
		/// <param name="sender">Benutzersteuerelement, von dem das Ereigniss ausgeht</param>
		/// <param name="e">Ereignisargumente</param>
		private void ActivateLaterButtonClick(object sender, EventArgs e)
		{
			HandleActivateLater();
		}

		/// <summary>
		/// Schlisst die Anwendung.
		/// </summary>
		/// <param name="sender">Benutzersteuerelement, von dem das Ereigniss ausgeht</param>
		/// <param name="e">Ereignisargumente</param>
		private void CancelButtonClick(object sender, EventArgs e)
		{
			// Ends the whole process with exit code 0, not just this panel.
			Environment.Exit(0);
		}

        protected override void UpdateFromTheme()
        {
            base.UpdateFromTheme();

            this.ClearBottomControls();

            // The side panel covers x 0 to 219 and the body panel starts at x 220 with width 514,
            // so together they span 734 pixels at a shared height of 421.
            this.SidePanel.Location = new System.Drawing.Point(0, 0);
            this.SidePanel.Size = new System.Drawing.Size(220, 421);

            this.BodyPanel.Location = new System.Drawing.Point(220, 0);
            this.BodyPanel.Size = new Size(514, 421);

            Button aButton;

            if (this.InsertCancelButton)
            {
                aButton = this.AddBottomButton(DeployLX_Licensing_v5.UI_Cancel);

                aButton.Location = new Point(575, 2);
                aButton.Click += new EventHandler(this.CancelButtonClick);
            }

            // Activate Later is added whether or not Cancel is; at x 417 with width 150 it ends at
            // 567, leaving an 8-pixel gap before Cancel at 575.
            aButton = this.AddBottomButton(DeployLX_Licensing_v5.UI_ActivateLater);

            aButton.Width = 150;
            aButton.Location = new Point(417, 2);
            aButton.Click += new EventHandler(this.ActivateLaterButtonClick);

            Control parent = this.BodyPanel.Parent;

            // The true argument searches all nested children, so the match is removed from its own
            // direct parent, which may sit below parent.
            var dx = parent.Controls.Find("close_button", true).FirstOrDefault();

            if (dx != null)
                dx.Parent.Controls.Remove(dx);

            Label headLine = parent.Controls.Find("head_line", true).FirstOrDefault() as Label;

            if (headLine != null)
            {
                headLine.Font = (Font)FormsHelper.HeadlineFont;
                headLine.Width = 200;

                PictureBox headLogo = new PictureBox();
                // The logo is placed at x 215, just right of the headline after it is narrowed to
                // 200.
                headLogo.Image = FormsHelper.GetImageFromResource(this.Limit.License.LicenseFile.Resources, "head_logo");
                headLogo.AutoSize = true;
                headLogo.Location = new Point(215, 19);
                headLine.Parent.Controls.Add(headLogo);
            }

            Panel panel = parent.Controls.Find("page_panel", true).FirstOrDefault() as Panel;

            if (panel != null)
            {
                panel.Parent.Controls.RemoveByKey("savings_label");

                // The Count > 1 guard keeps Controls[0] and Controls[1] in range; the children are
                // picked by position, so their order inside page_panel decides which one gets the
                // smaller font.
                if (panel.Controls.Count > 1)
                {
                    panel.Width = 430;

                    panel.Controls[0].Width = 404;  // Activation Label
                    panel.Controls[0].Location = new Point(20, panel.Controls[0].Location.Y);

                    panel.Controls[1].Width = 410;  // X remaining before deactivation required
                    panel.Controls[1].Font = (Font)FormsHelper.SmallFont;
                    panel.Controls[1].Location = new Point(20, panel.Controls[1].Location.Y);

                	// Only a limit at ordinal 3 that is a TimeLimit replaces the text; otherwise
                	// the second child keeps the text it already had.
                	var timeLimit = Limit.License.Limits.FindLimitByOrdinal(3) as TimeLimit;
					if (timeLimit != null)
					{
						var time_remaining = timeLimit.GetTimeMonitor().TimeRemaining;
						// Whole days come from Math.Round's default round-to-even rule: 4.6 days
						// shows 5, 2.5 shows 2.
						panel.Controls[1].Text = 
							string.Format(Resources.RS_TimeRemainingForActivation, Math.Round(time_remaining.TotalDays, 0));
					}
                }
            }

            // This is looked up in BodyPanel before page_panel is moved into it, so the search
            // does not include page_panel's children.
            Control activationPanel = this.BodyPanel.Controls.Find("online_activation_panel", true).FirstOrDefault();

            if (activationPanel != null)
            {
                activationPanel.Height = 65;
                activationPanel.Width = 424;

                activationPanel.Location = new Point(17, 65);
            }

            if (panel != null)
            {
                panel.AutoSize = false;
                panel.Size = new Size(424, 90);
                panel.Location = new Point(0, 120);

                // In WinForms, adding page_panel to BodyPanel's collection takes it out of its
                // former parent, so the position (0, 120) applies inside the body panel.
                this.BodyPanel.Controls.Add(panel);
            }

            Control statusPanel = parent.Controls.Find("status_panel", true).FirstOrDefault();

            if (statusPanel != null)
            {
                statusPanel.Padding = new Padding(0);
                statusPanel.Margin = new Padding(0);

                statusPanel.Location = new Point(20, 191);
                statusPanel.Size = new Size(424, 85);

                // With false, Find checks only the direct children of status_panel.
                Control controlTitle = statusPanel.Controls.Find("title_label", false).FirstOrDefault();

                if (controlTitle != null)
                {
                    controlTitle.AutoSize = false;
                    controlTitle.Size = new Size(424, 30);
                    controlTitle.Padding = new Padding(0);
                    controlTitle.Margin = new Padding(0);
                    // The slightly negative x aligns the title's text with the status label placed
                    // at x 0.
                    controlTitle.Location = new Point(-3, 20);
                }

                Control controlLabel = statusPanel.Controls.Find("status_label", false).FirstOrDefault();

                if (controlLabel != null)
                {
                    controlLabel.Font = (Font)FormsHelper.SmallFont;
                    controlLabel.Location = new Point(0, 53);
                    controlLabel.Width = 424;
                }
            }

            // Only direct children of BodyPanel are searched for the two buttons.
            SkinnedButton activationButton = this.BodyPanel.Controls.Find("online_button", false).FirstOrDefault() as SkinnedButton;

            if (activationButton != null)
            {
                activationButton.Height = 30;
                activationButton.Width = 424;

                // The online button spans y 290 to 320 and the manual button below starts at 330,
                // leaving a 10-pixel gap.
                activationButton.Location = new Point(20, 290);

                activationButton.Font = (Font)FormsHelper.SmallFont;

                activationButton.Image = FormsHelper.GetImageFromResource(this.Limit.License.LicenseFile.Resources, "ButtonImage0");
                activationButton.ImagePadding = 3;

                // The button's earlier click handlers are removed before this class's handler is
                // attached; the manual button below keeps its handlers.
                FormsHelper.RemoveAllClickEventsFromButton(activationButton);
                activationButton.Click += new EventHandler(this.ActivateOnlineButtonClick);
            }

            SkinnedButton manualButton = this.BodyPanel.Controls.Find("manual_button", false).FirstOrDefault() as SkinnedButton;

            if (manualButton != null)
            {
                manualButton.Height = 30;
                manualButton.Width = 424;
                manualButton.Location = new Point(20, 330);

                manualButton.Font = (Font)FormsHelper.SmallFont;

                manualButton.Image = FormsHelper.GetImageFromResource(this.Limit.License.LicenseFile.Resources, "ButtonImage2");
                manualButton.ImagePadding = 4;
            }

            var controlDemo = parent.Controls.Find("demo_panel", true).FirstOrDefault();

            if (controlDemo != null)
            {
                // ExTrial is removed from demo_panel's parent, not from demo_panel itself;
                // user_approval_panel below is handled the same way.
                controlDemo.Parent.Controls.RemoveByKey("ExTrial");
            }

            var controlApproval = parent.Controls.Find("user_approval_panel", true).FirstOrDefault();

            if (controlApproval != null)
            {
                controlApproval.Parent.Controls.RemoveByKey("demo_label2");
            }
        }

		/// <summary>
		/// Aktiviert die Anwendung sofort Online, falls die Online-Aktivierung fehlschlägt,
		/// werden hiernach mehrere Seiten bereitgestellt, die für die Aktivierung ausgefüllt werden müssen.
		/// </summary>
		/// <param name="sender">Benutzersteuerelement, von dem das Ereigniss ausgeht</param>
		/// <param name="e">Ereignisargumente</param>
		private void ActivateOnlineButtonClick(object sender, EventArgs e)
		{
			HandleActivateOnline();
		}

		protected override void PanelShown(bool safeToChange)
		{
			base.PanelShown(safeToChange);

            // When safeToChange is false, only the base call runs.
            if (safeToChange)
            {
                Form parentForm = this.FindForm();
                FormsHelper.MoveSupportPanel(this.BodyPanel, parentForm, base.Limit.License.LicenseFile.Resources);
            }
		}

		/// <summary>
		/// Walks the tree depth first, children before their parent. Each control's Text is set to
		/// its Name, or to its type name when the name is empty. Every Panel gets a single-line
		/// border, so the names this class searches for can be seen on screen.
		/// </summary>
		public void DisplayNames(Control c)
            {
                if ((c.Controls != null) || (c.Controls.Count > 0))
                {
                    foreach (Control ctr in c.Controls)
                    {
                        DisplayNames(ctr);
                    }
                }

                c.Text = (c.Name == string.Empty) ? c.GetType().ToString() : c.Name;

                if (c is Panel)
                {
                    ((Panel)c).BorderStyle = BorderStyle.FixedSingle;
                }
            }
		}
}
