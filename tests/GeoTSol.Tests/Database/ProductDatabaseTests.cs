using System;
using System.Collections;
using System.IO;
using System.Linq;
using QuareTix.Database.Helper;
using QuareTix.Database.Model.Collector;
using QuareTix.Database.Model.Common;
using QuareTix.Database.Model.Heatpump;
using QuareTix.Database.Repositories;
using Xunit;

namespace QuareTix.GeoTSol.Tests.Database
{
    public class ProductDatabaseTests : IDisposable
    {
        private readonly string _file = CopyOfBuiltDatabase();
        private HeatpumpRepository Heatpumps => new HeatpumpRepository { SessionFactory = new NHibernateSessionHelper(_file, "pwd") };

        internal static string CopyOfBuiltDatabase()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sdf");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "geotsol.sdf"), file);
            return file;
        }

        public void Dispose()
        {
            File.Delete(_file);
        }

        [Fact]
        public void StandardProductsLoadByNameAndCompany()
        {
            var wp = (SoleWasserWaermepumpe)Heatpumps.GetProductByNameAndCompanyName("Sole/Wasser -  9", "Standard");
            Heatpumps.InitializeCollectionsOf(wp);
            Assert.Equal(9000, wp.Nennleistung);
            Assert.Equal(2, wp.Einsatzgrenzen.Count);
            Assert.True(wp.IsStandard);
        }
    }
}
