using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using QuareTix.Common;
using System.Runtime.CompilerServices;

namespace QuareTix.GeoTSol
{
	public class AboutBoxPresenter
	{
		private readonly IAboutBoxView _view;
		private readonly AboutBoxSeite _startseite;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public AboutBoxPresenter(IAboutBoxView view, AboutBoxSeite startseite)
		{
			_view = view;
			_startseite = startseite;
			_view.SetPresenter(this);
			_view.ProgrammName = GetProgrammName();
			_view.ProgrammIcon = Properties.Resources.AppIcon.ToBitmap();
			_view.Firmenlogo = Properties.Resources.logo_gardazo_software;
			_view.Copyright = string.Format(Properties.Resources.RS_CopyrightDrGardazoDalreRelGmbH, DateTime.Now.Year);
			_view.DateiInfos = GetAppAndLibraryPaths();
			_view.RefreshRegistrierungsInfos(Preferences.License.GetLicenseInfo());
			_view.SetPage(_startseite);

			// Subscribes to the shared license object so that the program name (with its trial
			// suffix) and the license info are refreshed whenever the license is updated outside
			// this dialog.
			Preferences.License.LicenseWasUpdated += new EventHandler(License_LicenseWasUpdated);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IDictionary<string, string> GetAppAndLibraryPaths()
		{
			// Merges file infos for the executable and the top-level DLLs of the program folder,
			// then for the DLLs in the Plugins subfolder and all its subfolders. ToDictionary
			// throws ArgumentException if any key repeats across these sets.
			IDictionary<string, string> result = FileHelper.GetFileinfosForFilepattern(Path.GetFileName(System.Windows.Forms.Application.ExecutablePath), Preferences.ProgramFolder, SearchOption.TopDirectoryOnly)
				.Concat(FileHelper.GetFileinfosForFilepattern("*.dll", Preferences.ProgramFolder, SearchOption.TopDirectoryOnly))
				.ToDictionary(x => x.Key, x => x.Value);

			result = result.Concat(FileHelper.GetFileinfosForFilepattern("*.dll", Path.Combine(Preferences.ProgramFolder, "Plugins"), SearchOption.AllDirectories))
				.ToDictionary(x => x.Key, x => x.Value);

			// Add throws ArgumentException if a file entry already uses this key.
			result.Add("Datenbank-Version", Preferences.DatabaseVersion);

			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		void License_LicenseWasUpdated(object sender, EventArgs e)
		{
			_view.ProgrammName = GetProgrammName();
			_view.RefreshRegistrierungsInfos(Preferences.License.GetLicenseInfo());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		string GetProgrammName()
		{
			// Joins name, version and release with single spaces, e.g. "App", "5", "R1" gives "App
			// 5 R1". For trial licenses the trial resource text is appended with no separator.
			string programmName = string.Format("{0} {1} {2}", Preferences.ProgramNameGui, Preferences.ProgramVersion, Preferences.Release);

			if (Preferences.License.IsTrial)
			{
				programmName = string.Format("{0}{1}", programmName, Properties.Resources.RS_Trialversion);
			}

			return programmName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ShowLizenzvertrag()
		{
			Process.Start(Preferences.LizenzvertragFullPath);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LinkClicked(string linkText)
		{
			// Appends the two-letter UI language as a lang parameter, e.g. under de-DE a link
			// ending "?p=1" becomes "?p=1&lang=de". The & relies on linkText already having a
			// query part.
			var language = Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName;

			QuareTix.Common.UrlHelper.OpenWebLink(string.Format("{0}&lang={1}", linkText, language));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RegistrierungAendern()
		{
			var result = Preferences.License.ReShowRegistrationForm();

			// Refreshes regardless of what the form returned, so the view shows the license state
			// as it is after the dialog.
			_view.RefreshRegistrierungsInfos(Preferences.License.GetLicenseInfo());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void LogoClicked()
		{
			UrlHelper.OpenHomePage();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RegistrierungLoeschen()
		{
			var result = Preferences.License.Deactivate();

			_view.RefreshRegistrierungsInfos(Preferences.License.GetLicenseInfo());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Aktivieren() 
		{
			// A false result shows an error box; the view is refreshed in either case.
			var result = Preferences.License.Activate(false);

			if(!result)
			{
				SimpleMessageBox.Show(Properties.Resources.RS_FehlerBeimAktivieren,
					Properties.Resources.RS_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			_view.RefreshRegistrierungsInfos(Preferences.License.GetLicenseInfo());
		}
	}
}
