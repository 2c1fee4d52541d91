using System;
using System.Collections.Generic;
using System.IO;

namespace QuareTix.GeoTSol.Tests.Licensing
{
    /// <summary>
    /// The state Program.Main sets up before the about box or the update check run: preferences
    /// with the test folder as program folder, options, and the user's product database.
    /// </summary>
    internal static class ProgramSetup
    {
        public static void Init()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "geotsol-test-user"));
            Preferences.Init(AppDomain.CurrentDomain.BaseDirectory, new string[0]);
            Directory.CreateDirectory(Preferences.GeoTSOLUserFolder);
            if (!File.Exists(Preferences.DatabasePath))
            {
                File.Copy(Preferences.InstallationDatabasePath, Preferences.DatabasePath);
            }
            // The language table behind InitOptions is a hidden string: the options are read, the language is set here.
            try { Preferences.InitOptions(); } catch (KeyNotFoundException) { }
            Preferences.Localization = new Localization { TwoLetterCode = "de", HelpFile = string.Empty, ManualFile = string.Empty, LicensingprovisionsFile = string.Empty };
        }
    }
}
