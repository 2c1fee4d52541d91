using System.Collections.Generic;
using System.IO;

namespace QuareTix.MeteoSynModul
{
    /// <summary>
    /// Prepares the working copy of the location database: on the first start the master copy from
    /// the program folder is copied to the configured path and marked as new, so the dialog refills
    /// it from the weather files.
    /// </summary>
    public static class Maintenance
    {
        public static void CopyMasterDBIfNecessary()
        {
            var dbPath = ConfigurationHelper.GetDbPath();
            if (!Path.IsPathRooted(dbPath) || File.Exists(dbPath))
                return;
            Directory.CreateDirectory(Path.GetDirectoryName(dbPath));
            File.Copy(ConfigurationHelper.GetFallBackDbPath(), dbPath);
            File.WriteAllText(ConfigurationHelper.GetNewIndicatorFilePath(), "");
        }

        public static bool IsNewInstallation()
        {
            return File.Exists(ConfigurationHelper.GetNewIndicatorFilePath());
        }

        public static IEnumerable<string> RefillDatabase(string meteoPath)
        {
            return new WbvLocationModel().ReCreateDatabase(meteoPath);
        }

        public static void RemoveNewFileIndikator()
        {
            var indicator = ConfigurationHelper.GetNewIndicatorFilePath();
            if (File.Exists(indicator))
                File.Delete(indicator);
        }
    }
}
