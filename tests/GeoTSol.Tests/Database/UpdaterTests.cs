/*
 * Feeds the updater a faulty package for a copy of the built database. Each case expects
 * UpdateDatabase to throw a COMException with its error code and the database version to stay at
 * "6". With a null script the zip holds an empty script and no schedule (514); with a script there
 * is also a schedule naming it (516).
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Ionic.Zip;
using QuareTix.Database.ImportExport;
using Xunit;

namespace QuareTix.GeoTSol.Tests.Database
{
    public class UpdaterTests
    {
        [Theory]
        [InlineData(null, 514)]
        [InlineData("SELECT * FROM Heatpump_Waermepumpe\nGO\n", 516)]
        public void FaultyPackageIsRefusedWithItsCode(string script, int errorCode)
        {
            string file = ProductDatabaseTests.CopyOfBuiltDatabase();
            string package = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zip");
            try
            {
                using (var zip = new ZipFile(package))
                {
                    // The script entry is always added; only the schedule depends on the case.
                    zip.AddEntry("02_fehler.sql", script ?? "");
                    if (script != null)
                        zip.AddEntry("schedule.txt", "02_fehler.sql\n");
                    zip.Save();
                }
                var updater = new Updater { DatabaseFilename = file, Password = ProductDatabaseTests.Password, UpdateFilename = package };

                var e = Assert.Throws<COMException>(() => updater.UpdateDatabase());

                Assert.Equal(errorCode, e.ErrorCode);
                Assert.Equal("6", updater.GetDatabaseVersion());
            }
            finally
            {
                // Removes a schedule.txt in the temp folder in case the update left one there.
                File.Delete(Path.Combine(Path.GetTempPath(), "schedule.txt"));
                File.Delete(file);
                File.Delete(package);
            }
        }
    }
}
