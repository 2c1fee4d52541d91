/*
 * Holds program-wide settings as static state: user, all-users, documents and temp folders,
 * database and help paths, product name and version, license, language and options. Init stores
 * the program folder and parses the command line; every path built on ProgramFolder needs Init
 * first. InitOptions loads the options XML from the per-user folder, falls back to defaults, and
 * sets Localization, so Options and Localization stay null until it runs. SaveOptions writes
 * Options back to the same file that InitOptions reads.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using QuareTix.GeoTSol.Licensemanagement;
using QuareTix.GeoTSol.Properties;
using QuareTix.MeteoSynModul;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Programmweite Einstellungen: Verzeichnisse, Datenbankpfade, Programmname und -version,
    /// Sprache, Lizenz, Benutzeroptionen und Kommandozeilenoptionen.
    /// </summary>
    public static class Preferences
    {
        /// <summary>
        /// The same subfolder name is used under the vendor user folder, the all-users folder, My
        /// Documents and the temp path.
        /// </summary>
        private const string ProduktOrdner = "GeoTSol";
        private const string OptionenDatei = "Optionen.xml";
        private const string DatenbankDatei = "GeoTSol.sdf";
        private const string FavoritenDatei = "Favoriten.xml";

        /// <summary>
        /// One LicenseHelper is created when the type initializes and is shared through License and
        /// Demoversion.
        /// </summary>
        private static readonly LicenseHelper _license = new LicenseHelper();

        /// <summary>
        /// Benutzerordner des Herstellers (wie ConfigurationHelper.GetGardazoPath, aber je Benutzer).
        /// </summary>
        public static string GardazoUserFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Gardazo DalreRel"); }
        }

        /// <summary>
        /// Benutzerordner des Programms; schon vor Init gültig.
        /// </summary>
        public static string GeoTSOLUserFolder
        {
            get { return Path.Combine(GardazoUserFolder, ProduktOrdner); }
        }

        public static string GardazoAllUsersFolder
        {
            get { return ConfigurationHelper.GetGardazoPath(); }
        }

        public static string GeoTSOLAllUsersFolder
        {
            get { return Path.Combine(GardazoAllUsersFolder, ProduktOrdner); }
        }

        public static string ProjectFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), ProduktOrdner); }
        }

        /// <summary>
        /// Wurzel der Temp-Ordner der Projekte (nicht GeoTSOLUserFolder\Temp, das beim Start gelöscht wird).
        /// </summary>
        public static string ProgramTempFolder
        {
            get { return Path.Combine(Path.GetTempPath(), ProduktOrdner); }
        }

        /// <summary>
        /// Null until Init runs, so any path combined from it fails in Path.Combine before then.
        /// </summary>
        public static string ProgramFolder { get; private set; }

        public static string InstallationDatabasePath
        {
            // Uses the same file name as DatabasePath, but under the program folder instead of the
            // per-user folder.
            get { return Path.Combine(ProgramFolder, DatenbankDatei); }
        }

        public static string DatabasePath
        {
            get { return Path.Combine(GeoTSOLUserFolder, DatenbankDatei); }
        }

        public static string DatabaseVersion
        {
            // Builds a new DatabaseUpdater on every read, pointed at the all-users folder rather
            // than the user folder that holds DatabasePath.
            get { return new DatabaseUpdater(GeoTSOLAllUsersFolder).SchemaVersion; }
        }

        public static string DatabaseFavoritesFullPath
        {
            get { return Path.Combine(GeoTSOLUserFolder, FavoritenDatei); }
        }

        /// <summary>
        /// Name der eingebetteten Standard-Favoriten.
        /// </summary>
        public static string DefaultDatabaseFavoritesPath
        {
            get { return "QuareTix.GeoTSol.Favoriten.xml"; }
        }

        /// <summary>
        /// Name des eingebetteten Standardprojekts.
        /// </summary>
        public static string DefaultProjectPath
        {
            get { return "QuareTix.GeoTSol.Standardprojekt.xml"; }
        }

        public static string ProjectExtension
        {
            get { return ".gtsp"; }
        }

        public static bool Demoversion
        {
            // Reflects the license state each time it is read, not just at startup.
            get { return License.IsTrial; }
        }

        public static string ProgramNameGui
        {
            get { return Settings.Default.ProductNameGui; }
        }

        public static string ProgramNameForUpdateServer
        {
            get { return Settings.Default.ProductNameForUpdateServer; }
        }

        public static string UpdateServerUrl
        {
            get { return Settings.Default.ProductUpdateLink; }
        }

        public static string ProgramVersion
        {
            get { return Settings.Default.ProductMajor + "." + Settings.Default.ProductMinor; }
        }

        public static string Release
        {
            get { return Settings.Default.ProductRelease; }
        }

        /// <summary>
        /// With Major 5, Minor 2 and Release 3, ProgramVersion is "5.2" and this returns "5.2.3".
        /// </summary>
        public static string ProgramVersionNumeric
        {
            get { return ProgramVersion + "." + Release; }
        }

        public static string ProgramNameFullGui
        {
            // With the same settings this gives the GUI name followed by " 5.2 SR3".
            get { return ProgramNameGui + " " + ProgramVersion + " SR" + Release; }
        }

        public static string HelpFileFullPath
        {
            // Needs both Init, for ProgramFolder, and InitOptions, for Localization.
            get { return Path.Combine(ProgramFolder, Localization.HelpFile); }
        }

        public static string ManualFullPath
        {
            get { return Path.Combine(ProgramFolder, Localization.ManualFile); }
        }

        public static string LizenzvertragFullPath
        {
            get { return Path.Combine(ProgramFolder, Localization.LicensingprovisionsFile); }
        }

        public static string ReportTemplate
        {
            get { return Path.Combine(ProgramFolder, "Projektbericht.lst"); }
        }

        public static string ReportsFolder
        {
            // Reports default to the same documents folder as projects.
            get { return ProjectFolder; }
        }

        public static string MeteoFolder
        {
            get { return ConfigurationHelper.GetMeteoPath("Meteo"); }
        }

        public static string AppLogfile
        {
            get { return Path.Combine(GeoTSOLUserFolder, "GeoTSol.log"); }
        }

        public static string CurrencySymbol
        {
            // Read from the calling thread's culture on each access, so threads with different
            // cultures can get different symbols.
            get { return Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol; }
        }

        /// <summary>
        /// InitOptions overwrites this value each time it runs.
        /// </summary>
        public static Localization Localization { get; set; }

        public static LicenseHelper License
        {
            get { return _license; }
        }

        public static Optionen Options { get; private set; }

        public static CommandlineOptions CommandlineOptions { get; private set; }

        /// <summary>
        /// Does not load options; InitOptions is a separate call.
        /// </summary>
        public static void Init(string programFolder, string[] args)
        {
            ProgramFolder = programFolder;
            CommandlineOptions = CommandlineOptions.Parse(args);
        }

        /// <summary>
        /// Liest die Optionen aus dem Benutzerordner (sonst Standardwerte) und setzt die Sprache.
        /// </summary>
        public static void InitOptions()
        {
            // Resetting first means a failed read falls through to the defaults below.
            Options = null;
            var file = Path.Combine(GeoTSOLUserFolder, OptionenDatei);
            // If the file is missing, the default Optionen are used.
            if (File.Exists(file))
            {
                try
                {
                    using (var stream = File.OpenRead(file))
                    {
                        Options = (Optionen)new XmlSerializer(typeof(Optionen)).Deserialize(stream);
                    }
                }
                catch (InvalidOperationException)
                {
                    // XmlSerializer reports malformed XML as InvalidOperationException; I/O and
                    // access errors are not caught here and propagate to the caller.
                    Options = null;
                }
            }
            // From here on Options is never null.
            if (Options == null)
            {
                Options = new Optionen();
            }
            // A null Sprache falls back to the UI culture's two-letter code, for example "de".
            Localization = LocalizationRepository.GetLocalization(Options.Sprache ?? Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName);
        }

        public static void SaveOptions()
        {
            // File.Create overwrites an existing file and throws if the user folder does not
            // exist.
            using (var stream = File.Create(Path.Combine(GeoTSOLUserFolder, OptionenDatei)))
            {
                new XmlSerializer(typeof(Optionen)).Serialize(stream, Options);
            }
        }
    }
}
