namespace QuareTix.GeoTSol
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;
    using QuareTix.Common;
    using QuareTix.Common.InternetUpdate;

    /// <summary>
    /// Klasse zum Updaten des Programms.
    /// </summary>
    public class ProgramUpdater
    {
        /// <summary>
        /// Pfad des Verzeichnisdes in den die neuen Programmdateien heruntergeladen werden.
        /// </summary>
        private readonly string _tempFolder;

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="ProgramUpdater"/>-Klasse.
        /// </summary>
        /// <param name="tempFolder">Temporärverzeichnis des Programms.</param>
        public ProgramUpdater(string tempFolder)
        {
            _tempFolder = tempFolder;
        }

        /// <summary>
        /// Fragt vom Benutzer ob das Updaten gewünscht ist und updatet wenn gewünscht das Programm.
        /// </summary>
        /// <param name="releaseUrl">Url von der die Datei heruntergeladen wird.</param>
        public void UpdateRelease(string releaseUrl)
        {
            var result = SimpleMessageBox.Show(Properties.Resources.RS_NeuesReleaseErhaeltlich, Properties.Resources.RS_NeuesRelease, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result != DialogResult.Yes) return;

            // The file name is taken from the URL and placed in the temp folder; an older file of
            // that name is removed first.
            var filePath = Path.Combine(_tempFolder, Path.GetFileName(releaseUrl));
            File.Delete(filePath);

            var downloadDialog = new DownloadFileDlg
            {
                DownloadUrl = releaseUrl,
                FilePath = filePath
            };
            result = downloadDialog.ShowDialog();
            downloadDialog.Dispose();

            if (result != DialogResult.OK)
            {
                SimpleMessageBox.Show(Properties.Resources.RS_DateiKonnteNichtHeruntergeladenWerden, Properties.Resources.RS_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The downloaded file is launched, then the process ends at once with code 0. Open
            // forms get no closing events, so nothing prompts about unsaved work.
            var p = new Process { StartInfo = { FileName = filePath } };
            p.Start();
            Environment.Exit(0);
        }
    }
}
