using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using QuareTix.Database.Helper;
using QuareTix.Database.Model.Collector;
using QuareTix.Database.Model.Common;
using QuareTix.Database.Repositories;
using QuareTix.Database.Model.Heatpump;

namespace QuareTix.GeoTSol.Database
{
    /// <summary>
    /// Fasade of the product database with (hard coded) knowledge of internal structures like standard products
    /// </summary>
    public class GeoTSolDatabaseFacade
    {
        /// <summary>
        /// These names and the company name must match the stored records exactly, including
        /// spacing, or the lookup returns null and loading throws.
        /// </summary>
        const string SoleWasserWPStandardprodukt = "Sole/Wasser -  9";
        const string LuftWasserWPStandardprodukt = "Luft/Wasser - 10";
        const string KollektorStandardprodukt = "Standard-Flachkollektor";

        const string StandardCompany = "Standard";
        const string SoleWasserNameDeutsch = "Sole/Wasser";
        const string LuftWasserNameDeutsch = "Luft/Wasser";

        /// <summary>
        /// via geting the standard products the underlying proxies are initialised. If the GUI accesses collections 
        /// with a closed session errors occur.
        /// </summary>
        public LuftWasserWaermepumpe StandardLuftWasserWaermepumpe { get; private set; }
        public SoleWasserWaermepumpe StandardSoleWasserWaermepumpe { get; private set; }
        public Kollektor StandardKollektor { get; private set; }


        public HeatpumpRepository HeatpumpRepository { get; private set; }
        public CollectorRepository CollectorRepository { get; private set; }

        /// <summary>
        /// the TSOL57 database still uses the old name fr standsrd products. This is a general "translation function"
        /// that can used throghout the GUI to transpark translate the standard product. "Sole/Wasser" is turned into 
        /// "Sole-Medium/Wasser" ect
        /// </summary>
        /// <param name="p">the product to translate</param>
        /// <returns>the product a ref itself (changed product)</returns>
        public static Product TranslateStandardProduct(Product p)
        {
            // Only non-user-defined products of the standard company are renamed, and the passed
            // product is changed in place.
            if (p.Userdefined) return p;
            if (!p.Company.IsStandard) return p;
            
            p.Name = p.Name.Replace(SoleWasserNameDeutsch, Properties.Resources.RS_Medium_Sole_Wasser);
            p.Name = p.Name.Replace(LuftWasserNameDeutsch, Properties.Resources.RS_Medium_Luft_Wasser);
            p.Name = Simulation.TSolInterface.LocalizeString(p.Name);
            return p;
        }

        /// <summary>
        /// get a dictionary with type name maps by type name keys
        /// </summary>
        public static IDictionary<string,string> ProductTypeNames
        {
            get
            {
                var productTypeNames = new Dictionary<string, string>();
                new KollektorProductSelectionConfigurator().AddProductTypes(productTypeNames);
                new WaermepumpeProductSelectionConfigurator().AddProductTypes(productTypeNames);
                // The configurators fill name-to-type pairs, and this swaps them. Values that
                // repeat across configurators make ToDictionary throw ArgumentException.
                return productTypeNames.ToDictionary(entry => entry.Value, entry => entry.Key);
            }
        }

        public static GeoTSolDatabaseFacade Facade
        {
            get
            {
                // Blocks the calling thread, polling every 100 ms for up to 60000 ms (600 sleeps),
                // until the background load clears the flag.
                if (_initInProgress)
                {
                    int waitTimeMs = 0;
                    while (_initInProgress && waitTimeMs < 60000)
                    {
                        Thread.Sleep(100);
                        waitTimeMs = waitTimeMs + 100;
                    }
                }

                // Also throws at once if Init was never called.
                if (_databaseFacade == null || _initInProgress) 
                    throw new Exception(Properties.Resources.RS_ExceptionDatenbankzugriffInitGescheitert);

                return _databaseFacade;
            }
        }
        private static string _pwd = "geotsol";
        public static void Init(string DatabaseFile)
        {
            _databaseFacade = new GeoTSolDatabaseFacade(DatabaseFile);
            // The flag is set before the thread starts so that Facade callers wait rather than
            // read properties that are not yet loaded.
            _initInProgress = true;
            var t = new Thread(_databaseFacade.LoadDatabase);
            t.Start();
        }

        void LoadDatabase()
        {
            try
            {
                StandardLuftWasserWaermepumpe = GetStandardLuftWasserWaermepumpe();
                StandardSoleWasserWaermepumpe = GetStandardSoleWasserWaermepumpe();
                StandardKollektor = GetStandardKollektor();
            }
            catch (Exception)
            {
                if (_databaseFacade == this) _databaseFacade = null;
            }
            // Cleared once all three products have loaded. An exception in any loader removes the
            // facade before this, so Facade then throws.
            _initInProgress = false;
        }

        private SoleWasserWaermepumpe GetStandardSoleWasserWaermepumpe()
        {
            var p = HeatpumpRepository.GetProductByNameAndCompanyName(SoleWasserWPStandardprodukt, StandardCompany);
            if(p == null) throw new Exception(Properties.Resources.RS_ExceptionDatabaseStandardSoleWasserWPNichtGefunden);

            HeatpumpRepository.InitializeCollectionsOf(p);
            // "as" gives null if the stored product is another heat pump type, so the property can
            // be null without an exception.
            return p as SoleWasserWaermepumpe;
        }

        private LuftWasserWaermepumpe GetStandardLuftWasserWaermepumpe()
        {
            var p = HeatpumpRepository.GetProductByNameAndCompanyName(LuftWasserWPStandardprodukt, StandardCompany);
            if (p == null) throw new Exception(Properties.Resources.RS_ExceptionDatabaseStandardLuftWasserWPNichtGefunden);

            HeatpumpRepository.InitializeCollectionsOf(p);
            return p as LuftWasserWaermepumpe;
        }

        private Kollektor GetStandardKollektor()
        {
            var p = CollectorRepository.GetProductByNameAndCompanyName(KollektorStandardprodukt, StandardCompany);
            if (p == null) throw new Exception(Properties.Resources.RS_ExceptionDatabaseStandardKollektorNichtGefunden);

            CollectorRepository.InitializeCollectionsOf(p);
            return p as Kollektor;
        }

        private GeoTSolDatabaseFacade(string databaseFile)
        {
            // Both repositories share one session factory built from the same file and password.
            var sf = new NHibernateSessionHelper(databaseFile, _pwd);
            HeatpumpRepository = new HeatpumpRepository(){SessionFactory = sf};
            CollectorRepository = new CollectorRepository(){SessionFactory = sf};
        }

        /// <summary>
        /// check is the used database is older than the installation version.
        /// This function had to be public because this is the reference assembly for the nhibernate session.
        /// </summary>
        /// <returns>true when the installed database was updated later than the user database, false otherwise</returns>
        public static bool IsUserDatabaseOlderThenInstalledDatabase()
        {
            string installationDatabase = Preferences.InstallationDatabasePath;
            string userDatabase = Preferences.DatabasePath;

            var dateInstDb = QuareTix.Database.Helper.DatabaseHelper.
                GetDateOfLastUpdateRun(NHibernateSessionHelper.BuildSqlCeConnectionString(installationDatabase,_pwd));

            var dateUserDb = QuareTix.Database.Helper.DatabaseHelper.
                GetDateOfLastUpdateRun(NHibernateSessionHelper.BuildSqlCeConnectionString(userDatabase, _pwd));
            // A strictly later installation date is needed, so equal dates return false.
            return dateInstDb > dateUserDb;
        }

        private static bool _initInProgress = false;
        private static GeoTSolDatabaseFacade _databaseFacade = null;

    }
}
