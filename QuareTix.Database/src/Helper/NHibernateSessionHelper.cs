/*
 * Opens NHibernate sessions on a SQL Server Compact database file and saves or loads entities
 * through them. NHibernateSessionHelper keeps the file path and password that Init checks. It
 * builds its session factory lazily on the first OpenSession, from the configuration embedded in
 * this assembly plus a connection string made from those two values. NHibernateHelper is a
 * COM-visible shared instance. Each of its methods takes a session helper as a plain object, opens
 * a short-lived session on it and disposes it after one save or one collection load.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using NHibernate;
using NHibernate.Cfg;

namespace QuareTix.Database.Helper
{
	public class NHibernateSessionHelper
	{
		private const string ResourcePathSeparator = ".";
		private const string AssemblyResourcePath = "QuareTix.Database";
		private const string ConfigurationFile = "Config.tsoldb.cfg.xml";

		private ISessionFactory _sessionFactory;
		private string _databasePassword;
		public string DatabaseFile { get; private set; }

		public NHibernateSessionHelper(string databaseFile, string databasePassword)
		{
			Init(databaseFile, databasePassword);
		}

		public void Init(string databaseFile, string databasePassword)
		{
			// Each check throws a COMException with its own error code, so COM callers can tell a
			// missing file from a missing password.
			if (!File.Exists(databaseFile))
			{
				throw new COMException("Database file is missing!", 515);
			}
			DatabaseFile = databaseFile;

			if (databasePassword == null)
			{
				throw new COMException("No password defined!", 521);
			}

			_databasePassword = databasePassword;

			// reset session factory, so it will be recreated with new values. //
			_sessionFactory = null;
		}

		public String GetConnectionString()
		{
			return BuildSqlCeConnectionString(DatabaseFile, _databasePassword);
		}

		private ISessionFactory SessionFactory
		{
			get
			{
				// The factory is built once and reused until Init clears the field; the next
				// access then rebuilds it with the new file and password.
				if (_sessionFactory == null)
				{
					_sessionFactory = CreateSessionFactory();
				}
				return _sessionFactory;
			}
		}

		public ISession OpenSession()
		{
			return SessionFactory.OpenSession();
		}

		private ISessionFactory CreateSessionFactory()
		{
			var connectionString = GetConnectionString();

			//Einladen des NHibernateconfigurationsfiles (wenn im Projekt) als Ressource (xml Datei) mit Namen Config
			var configuration = new Configuration();
			// Loads the NHibernate configuration embedded as a resource in this assembly, named
			// "QuareTix.Database.Config.tsoldb.cfg.xml".
			configuration.Configure(Assembly.GetAssembly(MethodBase.GetCurrentMethod().DeclaringType),
									CombineResources(AssemblyResourcePath, ConfigurationFile));
			// This is set after Configure, so this connection string replaces any given in the
			// embedded file.
			configuration.SetProperty("connection.connection_string", connectionString);

			configuration.AddAssembly(AssemblyResourcePath);
			return configuration.BuildSessionFactory(); // checks all mapping files (for xml mapping files) 
		}

		public static string BuildSqlCeConnectionString(string databaseFile, string databasePassword)
		{
			// With a password the result is, for example, "Data Source=a.sdf;SSCE:Database
			// Password=x"; a null password leaves only the Data Source part.
			var connectionString = "Data Source=" + databaseFile;

			if (databasePassword != null)
				connectionString += ";SSCE:Database Password=" + databasePassword;

			return connectionString;
		}

		private static string CombineResources(string resourcePath, string combineWith)
		{
			return resourcePath + ResourcePathSeparator + combineWith;
		}
	}

	[ComVisible(true)]
	public class NHibernateHelper : Interfaces.IParameterlessConstructor<NHibernateHelper>
	{
		//Datenbankhelper, es gibt eigentlich immer nur eine Instanz gleichzeitig
		private static NHibernateHelper _dbhelper;
		public static NHibernateHelper GetDBHelper()
		{
			if (_dbhelper == null)
			{
				_dbhelper = new NHibernateHelper();
			}
			return _dbhelper;
		}

		public void InsertIntoDatabase(object domainObject, object sessionHelper)
		{
			// The helper arrives as object and is cast, so any other type throws
			// InvalidCastException; Flush writes the save or update before the session is
			// disposed.
			using (ISession session = ((NHibernateSessionHelper)sessionHelper).OpenSession())
			{
				session.SaveOrUpdate(domainObject);

				session.Flush();
			}
		}

		public void InitializeCollection(object sessionHelper, object entity, System.Collections.ICollection collectionField)
		{
			using (ISession session = ((NHibernateSessionHelper)sessionHelper).OpenSession())
			{
				// Update attaches the entity to this new session so its collection can be loaded
				// here; Initialize has to run before the using block closes the session.
				session.Update(entity);
				NHibernate.NHibernateUtil.Initialize(collectionField);
			}

		}

	}

}
