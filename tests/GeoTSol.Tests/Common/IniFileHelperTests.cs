/*
 * Writes a small ini file into a fresh temp folder and reads and writes it through IniFileHelper.
 * The reads expect section and key lookups to ignore case and to trim padded values, and a missing
 * key or section to give an empty string or the given default. The writes change an existing key,
 * add a key and add a whole section, and the test checks that the leading comment line is still
 * first.
 */
using System;
using System.IO;
using QuareTix.MeteoSynModul;
using Xunit;

namespace QuareTix.GeoTSol.Tests.Common
{
    public class IniFileHelperTests
    {
        [Fact]
        public void IniValuesAreReadAndWrittenThroughTheKernel32StandIn()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            // The program builds its ini paths with backslashes.
            string iniPath = folder + "\\ves_config.ini";
            // The test writes and reads the file through this path, while the helper only ever
            // gets the backslash form.
            string file = Path.Combine(folder, "ves_config.ini");
            try
            {
                File.WriteAllText(file, "; Kommentar\n[Pfade]\n  Meteo = /daten/meteo  \n[Sprache]\nCode=de\n");
                var ini = new IniFileHelper(iniPath);

                Assert.Equal("/daten/meteo", ini.ReadValue("pfade", "METEO"));
                Assert.Equal("", ini.ReadValue("Pfade", "Fehlt"));
                Assert.Equal("std", ini.ReadValue("Fehlt", "Code", "std"));

                ini.IniWriteValue("Pfade", "Meteo", "/neu");
                ini.IniWriteValue("Pfade", "Export", "/export");
                ini.IniWriteValue("Neu", "Wert", "1");

                Assert.Equal("/neu", ini.ReadValue("Pfade", "Meteo"));
                Assert.Equal("/export", ini.ReadValue("Pfade", "Export"));
                Assert.Equal("1", ini.ReadValue("Neu", "Wert"));
                Assert.Equal("de", ini.ReadValue("Sprache", "Code"));
                Assert.StartsWith("; Kommentar", File.ReadAllText(file));
            }
            finally
            {
                // Runs even when an assertion fails, and removes the folder with its ini file.
                Directory.Delete(folder, true);
            }
        }
    }
}
