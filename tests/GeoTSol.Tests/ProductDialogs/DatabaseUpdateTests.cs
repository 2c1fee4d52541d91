using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;
using QuareTix.GeoTSol.Database;
using Xunit;

namespace QuareTix.GeoTSol.Tests.ProductDialogs
{
    /// <summary>
    /// The product database as the program opens and updates it.
    /// </summary>
    public class DatabaseUpdateTests : ProductDialogFixture
    {
        [Fact]
        public void FacadeLoadsTheStandardProducts()
        {
            var facade = GeoTSolDatabaseFacade.Facade;
            Assert.Equal("Sole/Wasser -  9", facade.StandardSoleWasserWaermepumpe.Name);
            Assert.Equal("Luft/Wasser - 10", facade.StandardLuftWasserWaermepumpe.Name);
            Assert.Equal("Standard-Flachkollektor", facade.StandardKollektor.Name);
            Assert.False(GeoTSolDatabaseFacade.IsUserDatabaseOlderThenInstalledDatabase());
        }

        [Fact]
        public void UpdateListsTheNewProducts()
        {
            string package = Path.Combine(Folder, "update.zip");
            using (var zip = new ZipFile(package))
            {
                zip.AddEntry("schedule.txt", "01_produkte.sql\n");
                zip.AddEntry("01_produkte.sql", Database.UpdaterTests.Script);
                zip.Save();
            }
            var updater = new DatabaseUpdater(Folder);
            Assert.Equal("6", updater.SchemaVersion);

            updater.Update(package);

            var grid = Find<DataGridView>(new NeueDbEintraege(updater.ChangedProducts, updater.ProductTypeNames), "GridView");
            var row = grid.Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal("Nordtherm Sole/Wasser - 16", row.Cells[1].Value + " " + row.Cells[2].Value);
        }
    }
}
