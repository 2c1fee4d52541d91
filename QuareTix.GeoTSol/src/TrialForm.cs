/*
 * Customises the licensing library's trial dialog: FormsHelper supplies cached fonts, images read
 * from the license file's resources, and helpers that rebuild the support footer and re-point the
 * buy button, while TrialForm rearranges the dialog's controls into its own layout. On each theme
 * update, TrialForm.UpdateFromTheme clears the body panel and moves the logo, version label and
 * trial progress controls into a new top-down flow panel. When the panel is shown and safe to
 * change, PanelShown then asks FormsHelper to add the support panel and swap the buy button's
 * click handler. Controls are located by names fetched from ProtectedStrings.Get, so layout
 * changes depend on those names matching the dialog's controls.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using DeployLX.Licensing.v5;
using System.Windows.Forms;

namespace QuareTix.GeoTSol
{
	public static class FormsHelper
	{
		/// <summary>
		/// Each font field starts null and is created on the first read of its property, then the
		/// same instance is returned on later reads; the sizes step down from 18 to 8 points.
		/// </summary>
		private static Font headlineFont;
		private static Font biggerFont;
		private static Font standardFont;
		private static Font smallFont;
		private static Font smallerFont;

		public static Font HeadlineFont
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
			    return headlineFont ?? (headlineFont = new Font(ProtectedStrings.Get(20722), 18f));
			}
		}

		public static Font BiggerFont
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return biggerFont ?? (biggerFont = new Font(ProtectedStrings.Get(20738), 14f)); }
		}

		public static Font StandardFont
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return standardFont ?? (standardFont = new Font(ProtectedStrings.Get(20754), 12f)); }
		}

		public static Font SmallFont
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return smallFont ?? (smallFont = new Font(ProtectedStrings.Get(20770), 10f)); }
		}

		public static Font SmallerFont
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return smallerFont ?? (smallerFont = new Font(ProtectedStrings.Get(20786), 8f)); }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static Image GetImageFromResource(LicenseResourceCollection licenseResource,string resKey)
		{
			// The stream is left open because Image.FromStream needs its source stream for as long
			// as the image is used.
			var mem = new MemoryStream(licenseResource.GetBinary(resKey));
			return Image.FromStream(mem);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void MoveSupportPanel(Panel bodyPanel, Control superForm, LicenseResourceCollection licenseResource)
		{
			var oldSupportCopyRightPanel = superForm.Controls.Find(ProtectedStrings.Get(20802), true).FirstOrDefault() as Panel;
			if (oldSupportCopyRightPanel != null)
			{
				oldSupportCopyRightPanel.Parent.Controls.RemoveByKey(ProtectedStrings.Get(20832));
			}
			var oldCopyRightPanel = superForm.Controls.Find(ProtectedStrings.Get(20862), true).FirstOrDefault();
			if (oldCopyRightPanel != null)
			{
				oldCopyRightPanel.Parent.Controls.RemoveByKey(ProtectedStrings.Get(20892));
			}
			var newSupportCopyRightPanel = new Panel { Name = ProtectedStrings.Get(20922) };

			// If a panel with the new name already exists anywhere on the form, the method returns
			// before building anything, so repeated calls add the footer at most once.
			if (superForm.Controls.Find(newSupportCopyRightPanel.Name,true).Any())
			{
			    return;
			}
		    newSupportCopyRightPanel.BackColor = Color.Transparent;
			// The 50-pixel panel docks to the bottom of the body panel; the email label starts at
			// x 20 and is 260 wide, and the phone label starts at x 264 and is 180 wide with
			// right-aligned text, so it ends at x 444.
			newSupportCopyRightPanel.Height = 50;
			newSupportCopyRightPanel.Dock = DockStyle.Bottom;

			// Email Label
			var emailLabel = new LinkLabel { Name = ProtectedStrings.Get(20958) };
			var mem = new MemoryStream(licenseResource.GetBinary(ProtectedStrings.Get(20984)));
			emailLabel.Image = Image.FromStream(mem);
			emailLabel.ImageAlign = ContentAlignment.MiddleLeft;
			emailLabel.Padding = new Padding(10, 0, 0, 0);
			emailLabel.Location = new Point(20, 10);
			emailLabel.Width = 260;
			// Hovering switches the link colour through the two handlers below, and clicking opens
			// the link data through LinkClicked.
			emailLabel.MouseEnter += EmailLabelMouseEnter;
			emailLabel.MouseLeave += EmailLabelMouseLeave;
			emailLabel.BackColor = Color.Transparent;
			emailLabel.Font = SmallerFont;
			emailLabel.Text = Properties.Resources.RS_SupportInfoServiceLabel;
			emailLabel.LinkColor = Color.Black;
			emailLabel.Cursor = Cursors.Hand;
			emailLabel.TextAlign = ContentAlignment.MiddleLeft;
			emailLabel.LinkClicked += LinkClicked;
			// The single link covers the whole label text, from 0 to its length, and its data is a
			// fixed prefix joined to the support address from the resources; LinkClicked passes
			// this string to Process.Start.
			emailLabel.Links.Add(0, emailLabel.Text.Length, ProtectedStrings.Get(21006) + Properties.Resources.RS_SupportInfoEmailAdress);
			newSupportCopyRightPanel.Controls.Add(emailLabel);

			// PhoneLabel
			var phoneLabel = new Label {Name = ProtectedStrings.Get(21024)};
            if (!newSupportCopyRightPanel.Controls.Find(phoneLabel.Name,false).Any())
            {
                phoneLabel.Width = 180;
                phoneLabel.BackColor = Color.Transparent;
                phoneLabel.Font = SmallerFont;
                phoneLabel.ForeColor = Color.Black;
                phoneLabel.Location = new Point(264, 10);
                phoneLabel.TextAlign = ContentAlignment.MiddleRight;
                phoneLabel.Text = Properties.Resources.RS_SupportInfoPhoneNumber;
                newSupportCopyRightPanel.Controls.Add(phoneLabel);
            }


            bodyPanel.Controls.Add(newSupportCopyRightPanel);
        }

        /// <summary>
        /// Set emailAddress link to Black
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private static void EmailLabelMouseLeave(object sender, EventArgs e)
        {
            var label = sender as LinkLabel;
            label.LinkColor = Color.Black;
        }


        /// <summary>
        /// Set emailAddress link to Red
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private static void EmailLabelMouseEnter(object sender, EventArgs e)
        {
            var label = sender as LinkLabel;
            label.LinkColor = Color.FromArgb(226, 11, 20);
        }

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// If the shell cannot start anything for the link data, the exception is caught
				// and a message box reports that no mail application was found.
				Process.Start(e.Link.LinkData.ToString());
			}
			catch (Exception)
			{
				MessageBoxEx.Show(Properties.Resources.RS_NoMailApplicationFoundMessage, Properties.DeployLX_Licensing_v5.UI_ErrorCaption,
				                  MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ChangeBuyMeButtonLink(Control superForm)
		{
			// The buy button is searched for in all nested controls; if it is missing or not a
			// Button, nothing changes.
			var buyMyDrinkButton = superForm.Controls.Find(ProtectedStrings.Get(21040), true).FirstOrDefault() as Button;
			if (buyMyDrinkButton != null)
			{
				// Existing handlers are cleared before the new one is added; doing it in the other
				// order would also remove BuyMeButtonClick.
				FormsHelper.RemoveAllClickEventsFromButton(buyMyDrinkButton);
				buyMyDrinkButton.Click += BuyMeButtonClick;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveAllClickEventsFromButton(Button b)
		{
			// Reads a static non-public field of Control whose value is the key for the Click
			// event, then reads the button's non-public event handler list by reflection.
			FieldInfo f1 = typeof(Control).GetField(ProtectedStrings.Get(21062), BindingFlags.Static | BindingFlags.NonPublic);
			if (f1 != null)
			{
				object obj = f1.GetValue(b);
				PropertyInfo pi = b.GetType().GetProperty(ProtectedStrings.Get(21086), BindingFlags.NonPublic | BindingFlags.Instance);
				EventHandlerList list = (EventHandlerList)pi.GetValue(b, null);
				// The list stores every Click subscriber as one combined delegate under that key,
				// so removing list[obj] detaches all of them at once; if the field is not found,
				// the button is left unchanged.
				list.RemoveHandler(obj, list[obj]);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void BuyMeButtonClick(object sender, EventArgs e)
		{
			try
			{
                string twoLetterCode = Preferences.Localization.TwoLetterCode;
                // The current two-letter language code is formatted into the buy link, so for a
                // code of "de" any {0} placeholder in the resource becomes "de"; failures show the
                // same error message box as the email link.
                Process.Start(string.Format(Properties.Resources.RS_BuyMeButtonLink, twoLetterCode));
			}
			catch (Exception)
			{
				MessageBoxEx.Show(Properties.Resources.RS_NoMailApplicationFoundMessage, Properties.DeployLX_Licensing_v5.UI_ErrorCaption,
				                  MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	}

	public class TrialForm : TrialPanel
	{
		/// <summary>
		/// These fields keep the progress label and bar from the first layout pass, because later
		/// passes no longer find the trial panel and need the saved controls to put them back.
		/// </summary>
		private Control trialProgressLabel;
		private Control trialProgress;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public TrialForm(TrialLimit limit)
            : base(limit)
		{
		}


		/// <summary>
		/// Walks children before the parent and sets each control's Text to its Name, or to its
		/// type name when Name is empty; every panel also gets a single border.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DisplayNames(Control c)
		{
			foreach (Control e in c.Controls)
			{
				DisplayNames(e);
			}
			c.Text = c.Name == string.Empty ? c.GetType().ToString() : c.Name;
		    var panel = c as Panel;
			if (panel != null)
			{
				panel.BorderStyle = BorderStyle.FixedSingle;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void UpdateFromTheme()
		{
			base.UpdateFromTheme();
			#region SetPanelCoordinates
			// The side panel spans x 0 to 220 and the body panel starts at x 220 with width 514,
			// so together they fill 734 by 421 pixels.
			SidePanel.Location = new Point(0, 0);
			SidePanel.Size = new Size(220, 421);

			BodyPanel.Location = new Point(220, 0);
			BodyPanel.Size = new Size(514, 421);
			#endregion SetPanelCoordinates
			#region SetTitles
		    Control ownerForm = BodyPanel.Parent;
			String removeSecondPartOfTitle = String.Empty;
			// When the registration title contains the marker string, only the text before the
			// second marker is kept, and the owner form's title is formatted only if it lacks that
			// text; this stops repeated theme updates from wrapping the title again.
			if (Properties.DeployLX_Licensing_v5.UI_RegistrationTitle.Contains(ProtectedStrings.Get(21102)) == true)
			{
				removeSecondPartOfTitle = Properties.DeployLX_Licensing_v5.UI_RegistrationTitle.Substring(0, Properties.DeployLX_Licensing_v5.UI_RegistrationTitle.IndexOf(ProtectedStrings.Get(21112), StringComparison.Ordinal));
			}
			if (ownerForm.Text.IndexOf(removeSecondPartOfTitle, StringComparison.Ordinal) == -1)
			{
				ownerForm.Text = String.Format(Properties.DeployLX_Licensing_v5.UI_RegistrationTitle, ownerForm.Text);
			}
		    #endregion SetTitles

            #region logo / version label fields
			var versionLabel = ownerForm.Controls.Find(ProtectedStrings.Get(21122), true).FirstOrDefault() as Label;
			var logo = ownerForm.Controls.Find(ProtectedStrings.Get(21152), true).FirstOrDefault() as Label;
		    #endregion Logo / VersionLabel

            // Clearing the body panel removes the default layout; adding the found labels to the
            // flow panel then moves them out of their old parents.
            BodyPanel.Controls.Clear();
            var flowLayoutPanel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, Location = new Point(100, 100), AutoSize = true };
			#region AddLogoToPanel
			var logoFromLicenseFile = new PictureBox { Image = FormsHelper.GetImageFromResource(Limit.License.LicenseFile.Resources,ProtectedStrings.Get(21182)), AutoSize = true };
			flowLayoutPanel.Controls.Add(logoFromLicenseFile);
			#endregion AddLogoToPanel
			#region AddVersionLabelToPanel
			if(versionLabel != null)
			{
				versionLabel.Width = 200;
			    versionLabel.Height = 20;
				versionLabel.Font = FormsHelper.StandardFont;
				versionLabel.Margin = new Padding(0, 10, 0, 0);
				flowLayoutPanel.Controls.Add(versionLabel);
			}
			#endregion AddVersionLabelToPanel
			#region AddLogoLabelToPanel
			if(logo != null)
			{
				logo.Width = 300;
			    logo.Height = 20;
				logo.Font = FormsHelper.StandardFont;
				logo.Margin = new Padding(0, 0, 0, 0);
				flowLayoutPanel.Controls.Add(logo);
			}
			#endregion AddLogoLabelToPanel

            #region AddTrialLabel / ProgressBar

		    var trialPanel = ownerForm.Controls.Find(ProtectedStrings.Get(21226), true).FirstOrDefault() as Panel;
			if (trialPanel != null)
			{
			    // The trial panel is detached from its parent, but its child controls can still be
			    // taken from it below.
			    trialPanel.Parent.Controls.RemoveByKey(ProtectedStrings.Get(21254));
				if (trialPanel.Controls.Count > 1)
				{
					// Index 1 is moved out before index 0, so the progress control stays at index
					// 0; the count check ensures that both indices exist.
					var localTrialProgressLabel = trialPanel.Controls[1] as Label;
					if(localTrialProgressLabel != null)
					{
						localTrialProgressLabel.Width = 350;
						localTrialProgressLabel.Height = 20;
						localTrialProgressLabel.Margin = new Padding(0, 50, 0, 0);
						localTrialProgressLabel.Font = FormsHelper.SmallFont;
					    this.trialProgressLabel = localTrialProgressLabel;
						flowLayoutPanel.Controls.Add(localTrialProgressLabel);
					}

					var localTrialProgress = trialPanel.Controls[0];
					localTrialProgress.Width = 260;
					localTrialProgress.Margin = new Padding(4, 5, 0, 0);
					this.trialProgress = localTrialProgress;
					flowLayoutPanel.Controls.Add(localTrialProgress);
				}
			} else if (trialProgressLabel != null && trialProgress != null)
			{
                flowLayoutPanel.Controls.Add(trialProgressLabel);
                flowLayoutPanel.Controls.Add(trialProgress);
			}
			#endregion AddTrialLabel / ProgressBar
			BodyPanel.Controls.Add(flowLayoutPanel);

            // Focus goes to the trial text box, if one is found, after the new layout is in place.
            Control trialTextBox = ownerForm.Controls.Find(ProtectedStrings.Get(21282), true).FirstOrDefault();
		    if (trialTextBox != null)
		    {
		        trialTextBox.Focus();
		    }
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void PanelShown(bool safeToChange)
		{
			base.PanelShown(safeToChange);
			// The footer and the buy button change only when the base class reports it is safe,
			// and they act on the form that contains this panel.
			if (safeToChange)
			{
				Form ownerForm = this.FindForm();
				FormsHelper.MoveSupportPanel(BodyPanel, ownerForm, Limit.License.LicenseFile.Resources);
				FormsHelper.ChangeBuyMeButtonLink(ownerForm);
			}
		}
	}
}
