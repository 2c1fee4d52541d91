using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Linq;
using Ionic.Zip;
using QuareTix.Database.Helper;
using QuareTix.Database.ImportExport;
using QuareTix.Database.Model.Heatpump;
using QuareTix.Database.Repositories;
using Xunit;

namespace QuareTix.GeoTSol.Tests.Database
{
    public class UpdaterTests
    {
        internal const string Script =
            "INSERT INTO Common_Products VALUES (X'00000000000000000000000000000040', 1, 'Sole/Wasser - 16', NULL, '2026-02-01 00:00:00', 0, 0, NULL, X'00000000000000000000000000000002')\nGO\n" +
            "INSERT INTO Heatpump_Waermepumpen (ID, EHPAQualityLabelErteiltAm) VALUES (X'00000000000000000000000000000040', '2020-01-01 00:00:00')\nGO\n" +
            "INSERT INTO Heatpump_SoleWasserWaermepumpen (ID) VALUES (X'00000000000000000000000000000040')\nGO\n" +
            "UPDATE DatabaseUpdates SET Version = 7, MostRecentProductUpdateAt = '2026-02-01 00:00:00'\nGO\n";

        [Fact]
        public void UpdatePackageRunsScriptsAndKeepsUserProducts()
        {
            string file = ProductDatabaseTests.CopyOfBuiltDatabase();
            string package = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zip");
            try
            {
                var heatpumps = new HeatpumpRepository { SessionFactory = new NHibernateSessionHelper(file, ProductDatabaseTests.Password) };
                Waermepumpe copy = ProductDatabaseTests.SaveUserCopy(heatpumps);
                using (var zip = new ZipFile(package))
                {
                    zip.AddEntry("schedule.txt", "# Testpaket\n\n01_produkte.sql\n");
                    zip.AddEntry("01_produkte.sql", Script);
                    zip.Save();
                }
                var updater = new Updater { DatabaseFilename = file, Password = ProductDatabaseTests.Password, UpdateFilename = package };
                DateTime lastUpdate = updater.GetMostRecentProductUpdate();
                Assert.Equal("6", updater.GetDatabaseVersion());

                updater.UpdateDatabase();

                Assert.Equal("7", updater.GetDatabaseVersion());
                var changed = updater.GetUpdatedProducts(lastUpdate).Cast<ComponentUpdateInfo>().Single();
                Assert.Equal("Sole/Wasser - 16 Nordtherm Waermepumpe", changed.Name + " " + changed.CompanyName + " " + changed.ProductType);
                heatpumps = new HeatpumpRepository { SessionFactory = new NHibernateSessionHelper(file, ProductDatabaseTests.Password) };
                var kept = (Waermepumpe)heatpumps.GetProductByID(copy.ID.ToString());
                Assert.Equal(9000, kept.Nennleistung);
                Assert.Equal(4, kept.Einsatzgrenzen.Count);
                Assert.IsType<SoleWasserWaermepumpe>(heatpumps.GetProductByNameAndCompanyName("Sole/Wasser - 16", "Nordtherm"));
            }
            finally
            {
                File.Delete(file);
                File.Delete(package);
            }
        }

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
                File.Delete(Path.Combine(Path.GetTempPath(), "schedule.txt"));
                File.Delete(file);
                File.Delete(package);
            }
        }
    }
}
