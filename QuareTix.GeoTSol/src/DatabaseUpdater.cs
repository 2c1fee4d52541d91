namespace QuareTix.GeoTSol
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using System.IO;
    using QuareTix.Common;
    using QuareTix.Common.InternetUpdate;
    using QuareTix.Database.ImportExport;
    using System.Threading;

    /// <summary>
    /// Klasse zum Updaten der Datenbank.
    /// </summary>
    public class DatabaseUpdater
    {
        /// <summary>
        /// Passwort mit dem die Datenbankdateien codiert werden.
        /// </summary>
        private static string DatabasePWD = Obfuscation.Decode(69090);

        /// <summary>
        /// Pfad des Verzeichnisdes in den die neuen Datenbankdateien heruntergeladen werden.
        /// </summary>
        private readonly string _tempFolder;

        /// <summary>
        /// Datum an dem die Datenbank zuletzt geupdated wurde.
        /// </summary>
        private readonly DateTime _lastUpdate;

        /// <summary>
        /// Der Updater der für die eigentliche Updatelogik zuständig ist.
        /// </summary>
        private readonly Updater _databaseUpdater;

        /// <summary>
        /// Schemaversion der Datenbank mit der das Programm kompatibel ist.
        /// </summary>
        private readonly string _schemaVersion;

        /// <summary>
        /// Gibt an, ob aktuell ein Update läuft.
        /// </summary>
        private bool _updateInProgress;

        /// <summary>
        /// Fehler, der beim Updaten im Thread aufgetreten ist.
        /// </summary>
        private Exception _updateError;

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="DatabaseUpdater"/>-Klasse.
        /// </summary>
        /// <param name="tempFolder">Temporärverzeichnis des Programms.</param>
        public DatabaseUpdater(string tempFolder)
        {
            _tempFolder = tempFolder;
            _databaseUpdater = new Updater { DatabaseFilename = Preferences.DatabasePath, Password = DatabasePWD };
            // This date is read before any update and never refreshed, so ChangedProducts uses it
            // as the cutoff for products changed since then.
            _lastUpdate = _databaseUpdater.GetMostRecentProductUpdate();
            // Both values are snapshots taken once; LastUpdate and SchemaVersion do not reflect an
            // update run later through this instance.
            _schemaVersion = _databaseUpdater.GetDatabaseVersion();
        }

        /// <summary>
        /// Gibt das Datum an dem die Datenbank zuletzt geupdated wurde.
        /// </summary>
        public DateTime LastUpdate
        {
            get { return _lastUpdate; }
        }

        /// <summary>
        /// Gibt die Version der Datenbank an.
        /// </summary>
        public string SchemaVersion
        {
            get { return _schemaVersion; }
        }

        /// <summary>
        /// Fragt vom Benutzer ob das Updaten gewünscht ist und updatet wenn gewünscht die Datenbank.
        /// </summary>
        /// <param name="databaseUrl">Url von der die Datei heruntergeladen wird.</param>
        public void UpdateDatabase(string databaseUrl)
        {
            var result = SimpleMessageBox.Show(Properties.Resources.RS_NeueDatenbankErhaeltlich, Properties.Resources.RS_NeueDBVerfuegbar, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result != DialogResult.Yes)
            {
                return;
            }

            // The file name is taken from the URL and placed in the temp folder. An earlier file
            // of that name is removed first; File.Delete does not throw when it is absent.
            var filePath = Path.Combine(_tempFolder, Path.GetFileName(databaseUrl));
            File.Delete(filePath);

            var downloadDialog = new DownloadFileDlg();
            downloadDialog.DownloadUrl = databaseUrl;
            downloadDialog.FilePath = filePath;
            result = downloadDialog.ShowDialog();
            downloadDialog.Dispose();

            if (result != DialogResult.OK)
            {
                SimpleMessageBox.Show(Properties.Resources.RS_DateiKonnteNichtHeruntergeladenWerden, Properties.Resources.RS_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Errors from the update are rethrown here as InvalidOperationException, and then the
            // new-entries dialog is not shown.
            Update(filePath);

            // ChangedProducts queries against the date captured in the constructor, so this lists
            // what the update just changed.
            var neueEintraege = new NeueDbEintraege(ChangedProducts, ProductTypeNames);
            neueEintraege.ShowDialog();
            neueEintraege.Dispose();
        }

        /// <summary>
        /// Updatet die Datenbank.
        /// </summary>
        /// <param name="filePath">Dateiname der Datei von der die Datenbank upgedatet wird.</param>
        public void Update(string filePath)
        {
            _databaseUpdater.UpdateFilename = filePath;

            _updateInProgress = true;
            // Reset so that a failure from an earlier call is not reported again.
            _updateError = null;
            // Forms are disabled before the wait dialog is created, so the dialog itself stays
            // usable while the database is changed.
            foreach (Form form in Application.OpenForms)
            {
                form.Enabled = false;
            }

            var updateDialog = new SimpleWaitDlg(Properties.Resources.RS_DieDatenbankWirdAktualisiert);
            updateDialog.Show();
            var updateThread = new Thread(UpdateDatabaseThreadFunc);
            updateThread.Start();

            // The UI thread keeps pumping messages until the worker clears the flag. The flag is
            // cleared in a finally block, so the loop also ends when the update fails.
            while (_updateInProgress)
            {
                Application.DoEvents();
            }

            updateDialog.Close();

            foreach (Form form in Application.OpenForms)
            {
                form.Enabled = true;
            }

            // Rethrown on the calling thread only after the forms are enabled again; the message
            // and the original exception are kept.
            if (_updateError != null)
            {
                throw new InvalidOperationException(_updateError.Message, _updateError);
            }
        }

        /// <summary>
        /// Gibt die seit dem letzten Update hinzugefügten Produkte an.
        /// </summary>
        public IEnumerable<ComponentUpdateInfo> ChangedProducts
        {
            // Each read runs a new query and materializes it with ToList.
            get { return _databaseUpdater.GetUpdatedProducts(_lastUpdate).Cast<ComponentUpdateInfo>().ToList(); }
        }

        /// <summary>
        /// Gibt die Namen der Komponententypen an.
        /// </summary>
        public IDictionary<string, string> ProductTypeNames
        {
            get { return Database.GeoTSolDatabaseFacade.ProductTypeNames; }
        }

        /// <summary>
        /// Updated die Datenbank in einem Thread.
        /// </summary>
        private void UpdateDatabaseThreadFunc()
        {
            // Exceptions are captured instead of escaping, because an unhandled exception on this
            // thread would end the process.
            try
            {
                _databaseUpdater.UpdateDatabase();
            }
            catch (Exception ex)
            {
                _updateError = ex;
            }
            finally
            {
                _updateInProgress = false;
            }
        }
    }
}
