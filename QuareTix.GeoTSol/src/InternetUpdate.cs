/*
 * Checks an update server and applies at most one update per run. The constructor builds an
 * UpdateQuery from preferences and from the database updater's schema version and last-update
 * time, so the updaters must exist first. Run decides whether to check, records today as the check
 * date and asks the server. It then either reports an error, installs a new release or a new
 * database, or, only on manual runs, tells the user about a new version or that everything is
 * current.
 */
using System;
using System.Text;
using System.Windows.Forms;
using QuareTix.Common.InternetUpdate;
using Iesi.Collections.Generic;
using QuareTix.Common;
using System.Runtime.CompilerServices;

namespace QuareTix.GeoTSol
{
	public class InternetUpdate
	{
		private readonly DatabaseUpdater _databaseUpdater;
		private readonly ProgramUpdater _programUpdater;
		private readonly UpdateQuery _updateQuery;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public InternetUpdate()
		{
			_programUpdater = new ProgramUpdater(Preferences.GeoTSOLAllUsersFolder);
			_databaseUpdater = new DatabaseUpdater(Preferences.GeoTSOLAllUsersFolder);

			_updateQuery = new UpdateQuery
				{
					ServerURL = Preferences.UpdateServerUrl,
					ProgramName = Preferences.ProgramNameForUpdateServer,
					ProgramVersion = Preferences.ProgramVersionNumeric,
					DatabaseSchemaVersion = _databaseUpdater.SchemaVersion,
					DatabaseLastUpdate = TimeConvert.DateTimeToUnix(_databaseUpdater.LastUpdate),
					Language = "de"
				};
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void RunUpdater(bool startup = true)
		{

				var updater = new InternetUpdate();
				updater.Run(Preferences.Options, startup);
				// Saves options after Run so the LastUpdate set there is persisted.
				Preferences.SaveOptions();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void Run(Optionen opts, bool startup)
		{
			// Startup checks are skipped when updates are disabled or a check already happened
			// today; a manual run (startup false) always proceeds.
			if (startup && (!opts.UpdateEnabled || (opts.LastUpdate == DateTime.Today)))
				return;

			// Stamped before the request, so a failed check still counts for today and the next
			// startup check waits until tomorrow.
			opts.LastUpdate = DateTime.Today;

			var updateInfo = LicenseServerService.RetrieveUpdateInfo(Preferences.License.SerialNumber, _updateQuery);

			StringBuilder sb;

			if (!updateInfo.Success)
			{
				sb = new StringBuilder();

				// The server's own message is preferred; without one, two generic lines are shown
				// instead.
				if (!string.IsNullOrEmpty(updateInfo.Message))
				{
					sb.AppendLine(updateInfo.Message);
				}
				else
				{
					sb.AppendLine(Properties.Resources.RS_InternetUpdateFehlgeschlagen);
					sb.AppendLine(Properties.Resources.RS_KeineVerbindungZumInternetVorhanden);
				}

				QuareTix.Common.SimpleMessageBox.Show(sb.ToString(),
															Properties.Resources.RS_Fehler,
															MessageBoxButtons.OK,
															MessageBoxIcon.Error
					);

				return;
			}

			// The branches are exclusive in this order: if both a release and a database are
			// available, only the release is updated in this run.
			if (updateInfo.NewReleaseAvailable)
			{
				_programUpdater.UpdateRelease(updateInfo.ReleaseDownloadUrl);
			}
			else if (updateInfo.NewDatabaseAvailable)
			{
				_databaseUpdater.UpdateDatabase(updateInfo.DatabaseDownloadUrl);
			}
			else if (updateInfo.NewVersionAvailable && !startup)
			{
				sb = new StringBuilder();
				sb.AppendLine(string.Format(Properties.Resources.RS_NeueVersionDesProgrammsVerfuegbar, Preferences.ProgramNameGui));
				sb.AppendLine(string.Format(Properties.Resources.RS_WeitereInformationenFindenSieUnter, Properties.Resources.RS_URLGardazo));
				QuareTix.Common.SimpleMessageBox.Show(sb.ToString(),
															Properties.Resources.RS_NeueVersionVerfuegbar,
															MessageBoxButtons.OK,
															MessageBoxIcon.Information
					);
			}
			else if(!startup)
			{
				QuareTix.Common.SimpleMessageBox.Show(Properties.Resources.RS_ProgrammUndDBSindAktuell,
															Properties.Resources.RS_Update,
															MessageBoxButtons.OK,
															MessageBoxIcon.Information
					);
			}
		}
	}
}
