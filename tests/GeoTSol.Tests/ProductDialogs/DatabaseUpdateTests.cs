/*
 * Works on the fixture's copy of the built product database. It reads the standard products
 * through the static GeoTSolDatabaseFacade and points the facade at a zero-byte file and back. It
 * also runs DatabaseUpdater on zip packages built here. The good package holds a schedule naming
 * the SQL script plus the script itself; the faulty one holds only the script. After each run the
 * test checks the schema version, the user copy's limits, the changed-products grid and whether
 * the owner window is still enabled.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Ionic.Zip;
using QuareTix.Database.Model.Collector;
using QuareTix.Database.Model.Heatpump;
using QuareTix.GeoTSol.Database;
using Xunit;

namespace QuareTix.GeoTSol.Tests.ProductDialogs
{
    /// <summary>
    /// The product database as the program opens and updates it.
    /// </summary>
    public class DatabaseUpdateTests : ProductDialogFixture
    {
        /// <summary>
        /// Four statements, each closed by a GO line: the first three add a heat-pump product
        /// across three tables, and the last sets the version to 7 along with a new most recent
        /// update time.
        /// </summary>
        private const string Script =
            "INSERT INTO Common_Products VALUES (X'00000000000000000000000000000040', 1, 'Sole/Wasser - 16', NULL, '2026-02-01 00:00:00', 0, 0, NULL, X'00000000000000000000000000000002')\nGO\n" +
            "INSERT INTO Heatpump_Waermepumpen (ID, EHPAQualityLabelErteiltAm) VALUES (X'00000000000000000000000000000040', '2020-01-01 00:00:00')\nGO\n" +
            "INSERT INTO Heatpump_SoleWasserWaermepumpen (ID) VALUES (X'00000000000000000000000000000040')\nGO\n" +
            "UPDATE DatabaseUpdates SET Version = 7, MostRecentProductUpdateAt = '2026-02-01 00:00:00'\nGO\n";

        [Fact]
        public void FacadeLoadsTheStandardProducts()
        {
            var facade = GeoTSolDatabaseFacade.Facade;
            Assert.Equal("Sole/Wasser -  9", facade.StandardSoleWasserWaermepumpe.Name);
            Assert.Equal(9000, facade.StandardSoleWasserWaermepumpe.Nennleistung);
            Assert.Equal(4, facade.StandardSoleWasserWaermepumpe.Einsatzgrenzen.Count);
            Assert.Equal("Luft/Wasser - 10", facade.StandardLuftWasserWaermepumpe.Name);
            Assert.Equal("Standard-Flachkollektor", facade.StandardKollektor.Name);
            Assert.Equal(KollektorTyp.Flachkollektor, facade.StandardKollektor.KollektorTyp);
            // The user database was copied from the installed one, so it is not reported as older.
            Assert.False(GeoTSolDatabaseFacade.IsUserDatabaseOlderThenInstalledDatabase());
        }

        [Fact]
        public void AnEmptyDatabaseIsRefusedByTheFacadeWithoutEndingTheProgram()
        {
            string empty = Path.Combine(Folder, "leer.sdf");
            File.WriteAllBytes(empty, new byte[0]);
            GeoTSolDatabaseFacade.Init(empty);
            try
            {
                // Init accepts the empty file; only reading Facade throws, and Assert.Throws
                // requires the plain Exception type rather than a subclass.
                Assert.Throws<Exception>(() => GeoTSolDatabaseFacade.Facade);
            }
            finally
            {
                // The facade is static, so it is pointed back at the fixture's database for the
                // tests that follow.
                GeoTSolDatabaseFacade.Init(Preferences.DatabasePath);
            }
        }

        [Fact]
        public void UpdateRunsThePackageKeepsUserProductsAndListsTheNewOnes()
        {
            // A user-defined copy made before the update must still have its four limits
            // afterwards.
            var copy = Database.ProductDatabaseTests.SaveUserCopy(Heatpumps);
            string package = Path.Combine(Folder, "update.zip");
            using (var zip = new ZipFile(package))
            {
                // The schedule names the script the updater is to run.
                zip.AddEntry("schedule.txt", "01_produkte.sql\n");
                zip.AddEntry("01_produkte.sql", Script);
                zip.Save();
            }
            var updater = new DatabaseUpdater(Folder);
            Assert.Equal("6", updater.SchemaVersion);

            updater.Update(package);

            // A new updater reads the stored schema version, which the script's last statement
            // raised from 6 to 7.
            Assert.Equal("7", new DatabaseUpdater(Folder).SchemaVersion);
            Assert.Equal(4, ((Waermepumpe)Heatpumps.GetProductByID(copy.ID.ToString())).Einsatzgrenzen.Count);

            var grid = Find<DataGridView>(new NeueDbEintraege(updater.ChangedProducts, updater.ProductTypeNames), "GridView");
            var row = grid.Rows.Cast<DataGridViewRow>().Single();
            // The grid has a single row for the one product the script added; cells 1 and 2 joined
            // by a space give its full shown name.
            Assert.Equal("Nordtherm Sole/Wasser - 16", row.Cells[1].Value + " " + row.Cells[2].Value);
        }

        [Fact]
        public void AFaultyPackageEndsTheUpdateWithItsErrorAndTheWindowsUsable()
        {
            string package = Path.Combine(Folder, "ohne-ablauf.zip");
            using (var zip = new ZipFile(package))
            {
                zip.AddEntry("01_produkte.sql", Script);
                zip.Save();
            }
            var owner = new Form();
            owner.Show();

            // Without schedule.txt the update throws InvalidOperationException wrapping a
            // COMException; the owner window stays enabled and the schema stays at version 6.
            var e = Assert.Throws<InvalidOperationException>(() => new DatabaseUpdater(Folder).Update(package));

            Assert.Equal(514, ((COMException)e.InnerException).ErrorCode);
            Assert.True(owner.Enabled);
            Assert.Equal("6", new DatabaseUpdater(Folder).SchemaVersion);
        }
    }
}
