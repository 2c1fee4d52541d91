/*
 * Hands out product repositories that share one NHibernate session helper, and checks whether a
 * database file can be opened. Each Create method passes its file and password to Initialize,
 * which builds the static helper on the first call only. Later calls get that same helper back
 * whatever file or password they pass, so every repository from any instance talks to the first
 * database. CheckDatabase builds its own helper instead and turns a missing file or any open
 * failure into a COMException.
 */
using System;
using System.Data;
using QuareTix.Database.Helper;
using QuareTix.Database.Interfaces;
using QuareTix.Database.Model.Heatpump;
using QuareTix.Database.Repositories;
using QuareTix.Database.Model;
using QuareTix.Database.Model.AirCollector;
using QuareTix.Database.Model.Collector;
using NHibernate;
using System.IO;
using System.Runtime.InteropServices;

namespace QuareTix.Database
{
    [ComVisible(true)]
    public class DatabaseFacade : IDatabaseFacade, IParameterlessConstructor<DatabaseFacade>
    {
        /// <summary>
        /// Shared by all instances of the facade; stays null until the first Create call.
        /// </summary>
        private static NHibernateSessionHelper _nhibernateSessionHelper;

        private static NHibernateSessionHelper Initialize(string databaseFile, string databasePassword)
        {	if (_nhibernateSessionHelper == null)
                _nhibernateSessionHelper = new NHibernateSessionHelper(databaseFile, databasePassword);
            return _nhibernateSessionHelper;
        }

        public IHeatpumpRepository CreateHeatpumpRepository(string databaseFile, string databasePassword)
        {
            return new HeatpumpRepository {SessionFactory = Initialize(databaseFile, databasePassword)};
        }

        public IAirCollectorRepository CreateAirCollectorRepository(string databaseFile, string databasePassword)
        {
            return new AirCollectorRepository {SessionFactory = Initialize(databaseFile, databasePassword)};
        }

        public ICollectorRepository CreateCollectorRepository(string databaseFile, string databasePassword)
        {
            return new CollectorRepository {SessionFactory = Initialize(databaseFile, databasePassword)};
        }

        public IBoilerRepository CreateBoilerRepository(string databaseFile, string databasePassword)
        {
            return new BoilerRepository {SessionFactory = Initialize(databaseFile, databasePassword)};
        }

        public ISystemTemplateRepository CreateSystemTemplateRepository(string databaseFile, string databasePassword)
        {
            return new SystemTemplateRepository {SessionFactory = Initialize(databaseFile, databasePassword)};
        }

		/// <summary>
		/// Uses a fresh helper rather than the shared one, so the check always tests the file and
		/// password given here.
		/// </summary>
		public void CheckDatabase(string databaseFile, string password)
		{
			if (!File.Exists(databaseFile))
				throw new COMException("Die Datenbank kann nicht gefunden werden!");

			try
			{

				// Opening a session and then its connection is the test itself; disposing the
				// session at the end of the block releases it.
				using (var session = new NHibernateSessionHelper(databaseFile, password).OpenSession())
				{
					var connection = session.Connection;
						if (connection.State == ConnectionState.Closed) connection.Open();
				}
			}
			catch (Exception ex)
			{
				// Only the message of the inner exception is kept.
				throw new COMException(ex.Message);
			}
		}
	}
}
