/*
 * Runs the heat pump and collector repository calls GeoTSol makes against the product database
 * built with the project. xUnit creates one instance per test, so the field initializer copies
 * GeoTSol.sdf to a unique temp file for each test, and Dispose deletes it again. The tests check
 * the company and type listings, loading by an ID list, user companies, deleting user products,
 * and an export and import into a second fresh copy. UpdaterTests reuses CopyOfBuiltDatabase and
 * Password.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using QuareTix.Database.Helper;
using QuareTix.Database.ImportExport;
using QuareTix.Database.Model.Common;
using QuareTix.Database.Model.Heatpump;
using QuareTix.Database.Repositories;
using Xunit;

namespace QuareTix.GeoTSol.Tests.Database
{
    /// <summary>
    /// The repository calls GeoTSol makes, each on its own copy of the built product database.
    /// </summary>
    public class ProductDatabaseTests : IDisposable
    {
        /// <summary>
        /// Opens every copy of the built database, here and in UpdaterTests.
        /// </summary>
        internal const string Password = "pwd";
        /// <summary>
        /// The heat pump that SaveUserCopy copies; the tests expect a brine/water heat pump with a
        /// rated power of 9000.
        /// </summary>
        internal static readonly Guid SoleWasser9 = new Guid("00000000-0000-0000-0000-000000000010");
        private static readonly Guid Nordtherm = new Guid("00000000-0000-0000-0000-000000000002");

        /// <summary>
        /// Runs before the constructor, so the session helper opens this test's own copy.
        /// </summary>
        private readonly string _file = CopyOfBuiltDatabase();
        private readonly NHibernateSessionHelper _sessions;
        private readonly HeatpumpRepository _heatpumps;

        public ProductDatabaseTests()
        {
            _sessions = new NHibernateSessionHelper(_file, Password);
            _heatpumps = new HeatpumpRepository { SessionFactory = _sessions };
        }

        internal static string CopyOfBuiltDatabase()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sdf");
            // File.Copy throws if GeoTSol.sdf is not in the output folder or if the target already
            // exists. The GUID name keeps the target unique.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GeoTSol.sdf"), file);
            return file;
        }

        /// <summary>
        /// As the selection dialog copies a product (DbProductSelectionPresenter.NewProductRequest).
        /// </summary>
        internal static Waermepumpe SaveUserCopy(HeatpumpRepository repository)
        {
            Product product = repository.GetProductByID(SoleWasser9.ToString());
            // Loads the product's collections before copying; the import test expects the copy to
            // carry four Einsatzgrenzen rows.
            repository.InitializeCollectionsOf(product);
            var copy = (Waermepumpe)product.CopyWithName(product.Name + " (Kopie)", true);
            // Saving gives the copy its own ID, which the tests then look up or delete.
            repository.SaveOrUpdateProduct(copy);
            return copy;
        }

        public void Dispose()
        {
            File.Delete(_file);
        }

        [Fact]
        public void SelectionListsProductsByTypeAndCompany()
        {
            // Guid.Empty is the company ID whose six heat pumps are split over two product types.
            var heatpumps = _heatpumps.GetProductsByCompanyID(Guid.Empty.ToString()).Cast<Product>().ToList();
            var collectors = new CollectorRepository { SessionFactory = _sessions }.GetProductsByCompanyID(Nordtherm.ToString()).Cast<Product>();

            Assert.Equal(6, heatpumps.Count);
            Assert.Equal(new[] { "LuftWasserWaermepumpe", "SoleWasserWaermepumpe" }, heatpumps.Select(p => p.ProductType).Distinct().OrderBy(t => t));
            Assert.Equal(new[] { "Absorbermatte:AM 5", "Roehrenkollektor:RK 2.0" }, collectors.Select(p => p.ProductType + ":" + p.Name).OrderBy(n => n));
        }

        [Fact]
        public void FavouritesLoadByIdList()
        {
            // The IDs are passed as Guid values in an untyped ArrayList.
            var ids = new ArrayList { SoleWasser9, new Guid("00000000-0000-0000-0000-000000000015") };

            var products = _heatpumps.GetProductsByIDs(ids).Cast<Waermepumpe>().OrderBy(p => p.Name).ToList();

            Assert.Equal(new[] { "Luft/Wasser - 8", "Sole/Wasser -  9" }, products.Select(p => p.Name));
            // After ordering by name, index 0 is "Luft/Wasser - 8".
            Assert.Equal(8000, products[0].Nennleistung);
        }

        [Fact]
        public void UserCompanyIsListedUntilDeleted()
        {
            Company company = _heatpumps.CreateUserdefinedCompany();
            company.Name = "Eigene Firma";
            _heatpumps.SaveOrUpdateCompany(company);

            var withProducts = _heatpumps.GetCompaniesWithHeadPropertiesOnly().Cast<Company>().Select(c => c.Name).OrderBy(n => n);
            // The new company has no products yet, so it is the only one in this list and is
            // missing from withProducts.
            var userCompanies = _heatpumps.GetCompaniesUserdefinedWithoutProductsWithHeadPropertiesOnly().Cast<Company>().ToList();
            Assert.Equal(new[] { "Nordtherm", "Sonnwerk", "Standard" }, withProducts);
            Assert.Equal(company.ID, userCompanies.Single().ID);
            Assert.True(_heatpumps.CompanyExists("Eigene Firma"));

            _heatpumps.DeleteUserdefinedCompanyByID(company.ID.ToString());
            Assert.Empty(_heatpumps.GetCompaniesUserdefinedWithoutProducts());
        }

        [Fact]
        public void UserCopyIsDeletedWithItsRowsStandardProductIsNot()
        {
            Waermepumpe copy = SaveUserCopy(_heatpumps);

            // Deleting a standard product through the user-product call is expected to leave it in
            // place, as the asserts below check.
            _heatpumps.DeleteUserdefinedProductByID(SoleWasser9.ToString());
            _heatpumps.DeleteUserdefinedProductByID(copy.ID.ToString());
            Assert.Null(_heatpumps.GetProductByID(copy.ID.ToString()));
            Assert.NotNull(_heatpumps.GetProductByID(SoleWasser9.ToString()));
            using (var session = _sessions.OpenSession())
            {
                var command = session.Connection.CreateCommand();
                command.CommandText = "SELECT (SELECT count(*) FROM Heatpump_Pruefpunkte) + (SELECT count(*) FROM Heatpump_Einsatzgrenzen)";
                // ExecuteScalar returns the count boxed as a long, so the expected value must be
                // 36L; a boxed int 36 would not be equal. The sum shows that only the deleted
                // copy's rows were removed from the two tables.
                Assert.Equal(36L, command.ExecuteScalar());
            }
        }

        [Fact]
        public void ExportedUserProductsImportIntoFreshDatabase()
        {
            Waermepumpe copy = SaveUserCopy(_heatpumps);
            string exportFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zip");
            string freshFile = CopyOfBuiltDatabase();
            try
            {
                new Marshaller(exportFile).SaveUserData(_sessions, true);
                var fresh = new NHibernateSessionHelper(freshFile, Password);
                // The export of the first copy is imported into a second, untouched copy of the
                // built database.
                new Marshaller(exportFile).ImportUserData(fresh);

                var imported = (Waermepumpe)new HeatpumpRepository { SessionFactory = fresh }.GetProductByID(copy.ID.ToString());
                Assert.Equal(copy.Name, imported.Name);
                Assert.IsType<SoleWasserWaermepumpe>(imported);
                Assert.Equal(9000, imported.Nennleistung);
                Assert.Equal(4, imported.Einsatzgrenzen.Count);
                // The imported product is expected to count as standard in the fresh database.
                Assert.True(imported.IsStandard);
            }
            finally
            {
                // The export zip and the second database copy are outside the class's Dispose, so
                // they are removed here.
                File.Delete(exportFile);
                File.Delete(freshFile);
            }
        }
    }
}
