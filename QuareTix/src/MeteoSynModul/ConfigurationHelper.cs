/*
 * Reads and writes machine-wide settings in ves_config.ini under the common application data
 * folder, through IniFileHelper, and derives database, meteo and marker file paths from them. A
 * command line containing "interpolation" switches every database lookup to the second database:
 * the dbPath2 key or meteosynmodul2.sdf. The instance methods are setup helpers: saving the exe
 * path, registering an assembly for COM through RegAsm, and probing registry values. They print
 * their progress to the console, which the constructor attaches first.
 */
using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using System.Linq;
using System.Windows.Forms;

namespace QuareTix.MeteoSynModul
{
    public class ConfigurationHelper
    {
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        static extern bool AttachConsole(int dwProcessId);
        private const int ATTACH_PARENT_PROCESS = -1;

        public ConfigurationHelper()
        {
            // Attaches to the console of the process that launched this one, so Console.WriteLine
            // output from a windowed process shows in that shell; the result is ignored.
            AttachConsole(ATTACH_PARENT_PROCESS);
        }

        public static IniFileHelper GetIniFileHelper()
        {
            var path = GetVesConfigPath();
            return new IniFileHelper(path);
        }

        /// <summary>
        /// Set the path to the apikickstart.exe 
        /// </summary>
        /// <param name="location">the path to be set up</param>
        public void SetAppPath(string location)
        {
            var ini = GetIniFileHelper();
            try
            {

                ini.IniWriteValue("MeteoSyn", "ExePath", location);
                WriteMessageToConsole(string.Format("setting exePath to {0}",location));
            }
            catch (Exception)
            {
                // Any failure from the write or the print ends here with the same admin hint.
                Console.WriteLine("please execute as admin");
            }
        }

        /// <summary>
        /// Yields "_new" in the database folder, with "2" appended for the second database, e.g.
        /// C:\db\meteosynmodul2.sdf gives C:\db\_new2. A bare default name like "MeteoSynModul" has
        /// an empty directory, so the result is just "_new".
        /// </summary>
        public static string GetNewIndicatorFilePath()
        {
            var dbPath = GetDbPath();
            var dir = Path.GetDirectoryName(dbPath);
            var newName = Path.Combine(dir, "_new");
            if(dbPath.Contains("2.sdf"))
            {
                newName += '2';
            }
            return newName;
        }

        public static string GetDbPath ()
        {
            var path = GetVesConfigPath();
            var ini = new IniFileHelper(path);
            // Falls back to "MeteoSynModul" when the key is absent; values are cut to 254
            // characters by IniFileHelper.
            var internalPath = ini.ReadValue("MeteoSynModul", "dbPath", "MeteoSynModul");
            if (Environment.CommandLine.Contains("interpolation"))
            {
                // When dbPath2 is missing, the first database path is kept.
                internalPath = ini.ReadValue("MeteoSynModul","dbPath2",internalPath);
            }
            return internalPath;
        }

        public static string GetVesConfigPath()
        {
            const string FolderKey = "Gardazo DalreRel";
            string common = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string path = Path.Combine(common, FolderKey + "\\ves_config.ini");
            return path;
        }

        public static string GetGardazoPath()
        {
            string common = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            return Path.Combine(common, "Gardazo DalreRel");
        }

        /// <summary>
        /// An empty ini value falls back to "&lt;Gardazo folder&gt;\&lt;meteoKey&gt;" only when
        /// that folder exists; otherwise the empty string is returned.
        /// </summary>
        public static string GetMeteoPath(string meteoKey)
        {
            var ini = new IniFileHelper(GetVesConfigPath());
            // An absent section or key comes back as the empty string, which triggers the folder
            // guess below.
            var path = ini.ReadValue(meteoKey, "path");
            if (path == string.Empty)
            {
                var nextGuess = Path.Combine(GetGardazoPath(), meteoKey);
                if (Directory.Exists(nextGuess))
                {
                    path = nextGuess;
                }
            }
            return path;
        }

        public static void SetDbPath(string dbPath)
        {
            var ini = GetIniFileHelper();
            // The profile API matches key names without regard to case, so "DBPath" here is the
            // same key that GetDbPath reads as "dbPath".
            ini.IniWriteValue("MeteoSynModul", "DBPath", dbPath);
        }

        public static void SetDbPath2(string dbPath)
        {
            var ini = GetIniFileHelper();
            ini.IniWriteValue("MeteoSynModul", "DBPath2", dbPath);
        }

        public void  WriteMessageToConsole(string msg)
        {
            Console.WriteLine(msg);
        }

        public void InstallComInterface (string exepath)
        {
            var tool = new System.Diagnostics.Process();

            tool.StartInfo.FileName = @"C:\WINDOWS\Microsoft.NET\Framework\v2.0.50727\RegAsm.exe";
            // Quotes are stripped from the path, and the whole path is wrapped in one pair so a
            // path with spaces stays a single argument; null becomes an empty path.
            tool.StartInfo.Arguments = String.Format("/codebase \"{0}\"", (exepath ?? string.Empty).Replace("\"", string.Empty));
            // Start only reports whether a process was launched; it does not wait for RegAsm, so
            // the printed value says nothing about whether registration succeeded.
            var result = tool.Start();

            WriteMessageToConsole(result.ToString());
        }

        public void TestTheApi()
        {
            WriteMessageToConsole("TestTheApi");
            try
            {
                // Opens the key, creating it if needed, copies SelectedCountry into
                // SelectedLocation, then forces SelectedCountry to "DEU". If SelectedCountry is
                // absent, SetValue gets null and throws; the catch prints that message.
                RegistryKey key = Registry.CurrentUser.CreateSubKey(RegPath);
                var c = (string)key.GetValue("SelectedCountry");
                key.SetValue("SelectedLocation",c);
                key.SetValue("SelectedCountry", "DEU");
                WriteMessageToConsole(c);
            }
            catch (Exception e)
            {
                WriteMessageToConsole(e.Message);

            }
        }
      
        /// <summary>
        /// Writes section "Meteo", key "Path" and returns true unless the write throws.
        /// </summary>
        public static bool WriteMeteoPath(string guess)
        {
            var ini = GetIniFileHelper();
            try
            {
                ini.IniWriteValue("Meteo","Path",guess);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private const string RegPath = @"Software\GardazoDalreRel\MeteoSynModul";

        /// <summary>
        /// Resolves against the folder of the executing assembly, e.g. &lt;exe
        /// dir&gt;\db\meteosynmodul.sdf, or meteosynmodul2.sdf when the command line contains
        /// "interpolation".
        /// </summary>
        public static string GetFallBackDbPath()
        {
            string executablePath =
                Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            if (Environment.CommandLine.Contains("interpolation"))
            {
                return Path.Combine(executablePath, @"db\meteosynmodul2.sdf");
            }
            return Path.Combine(executablePath, @"db\meteosynmodul.sdf");
        }
    }
}
