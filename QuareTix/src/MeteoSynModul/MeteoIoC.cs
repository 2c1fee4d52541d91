/*
 * Static service locator around one Castle Windsor container that registers the module's models,
 * repositories, presenters and views. Resolve calls Initialize lazily when a first resolution
 * throws. Initialize builds an NHibernate session factory for a database file and registers a unit
 * of work factory for it. It then hands the container to the Rhino Commons IoC. Dispose tears down
 * the session factory and container and clears the path, so a later Initialize starts again from
 * configuration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Castle.Core.Configuration;
using Castle.MicroKernel.Registration;
using Castle.Windsor;
using QuareTix.Common;
using QuareTix.MeteoSynModul;
using Rhino.Commons;
using Rhino.Commons.Facilities;
using Rhino.Commons.NHibernate;
using ISessionFactory = NHibernate.ISessionFactory;

namespace QuareTix.MeteoSynModul
{
	/// <summary>
	/// The initialization and setup of the database happens here
	/// </summary>
	public static class MeteoIoC
	{
		/// <summary>
		/// Holds all registrations; Dispose replaces it with a new empty container.
		/// </summary>
		static IWindsorContainer _container = new WindsorContainer();
		private static ISessionFactory _sessionFactory;
		/// <summary>
		/// Database file path: set by SetDatabasePathAndInitialize, read from ConfigurationHelper
		/// when empty, and cleared by Dispose.
		/// </summary>
		private static string _dbPath;
		static readonly log4net.ILog _log = log4net.LogManager.GetLogger(typeof(MeteoIoC));

		static void ConfigureAndRegisterDatabase()
		{
			var factory = new NHibernateUnitOfWorkFactory();
			// The session factory must be built before it is registered with the unit of work
			// factory, which is then registered as a fixed instance.
			InitializeSessionFactory();

			factory.RegisterSessionFactory(_sessionFactory);

			_container.Register(Component.For<IUnitOfWorkFactory>().Instance(factory));
		}



		private static void InitializeSessionFactory()
		{
			if (String.IsNullOrEmpty(_dbPath))
			{
				_dbPath = ConfigurationHelper.GetDbPath();
			}
			_log.Info("dbPath:" + _dbPath);
			var facilityConfig = new NHibernateUnitOfWorkFacilityConfig();
			// The NHibernate configuration file is looked up next to the executing assembly, not
			// in the working directory.
			var configFile = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), facilityConfig.NHibernateConfigurationFile);
			_log.Info("configFile:" + configFile);

			var config = new NHibernate.Cfg.Configuration().Configure(configFile);
			// A missing database file switches to the fallback path and reports it as an
			// ErrorOccured event. The fallback file itself is not checked for existence here.
			if (!File.Exists(_dbPath))
			{
				_dbPath = ConfigurationHelper.GetFallBackDbPath();
				DomainEvents.Raise( new ErrorOccured(){Message = string.Format("Fallback:{0}",_dbPath)});
			}
			_log.Info("dbPath:" + _dbPath);
			// Replaces any connection string from the configuration file with one built from the
			// chosen path.
			config.Properties["connection.connection_string"] = string.Format("Data Source={0}", _dbPath);
			_sessionFactory = config.BuildSessionFactory();
			_log.Info("sessionFactory:" + _sessionFactory);
			if (_sessionFactory == null)
			{
				_log.Error(config.CollectionMappings);
				_log.Error(config.CollectionMappings);
				_log.Error(config.Interceptor);
			}
		}


		/// <summary>
		/// Resolve a dependency
		/// </summary>
		public static T Resolve<T>()
		{
			T t;
			try
			{
				// Any resolution failure is treated as an uninitialized container. If the retry
				// after Initialize fails, its exception reaches the caller.
				t = _container.Resolve<T>();
			}
			catch
			{
				Initialize();
				t = _container.Resolve<T>();
			}
			return t;
		}

		/// <summary>
		/// Resolve a dependency by passing additional type infomration
		/// </summary>
		public static T Resolve<T>(IDictionary args)
		{
			T t;
			var arguments = new Castle.MicroKernel.Arguments();
			// Copies each dictionary entry into Castle arguments, keyed by the entry's key, so
			// they are supplied as inline dependencies.
			foreach (DictionaryEntry entry in args) arguments.Add(entry.Key, entry.Value);
			try
			{
				t = _container.Resolve<T>(arguments);
			}
			catch (Exception e)
			{
				_log.Error("could not resolve:", e);
				Initialize();
				t = _container.Resolve<T>(arguments);
			}
			return t;
		}

		/// <summary>
		/// ReleaseItem an instance
		/// </summary>
		public static void Release(object o)
		{
			o = null;
		}

		/// <summary>
		/// Resolve all instances of the specified type
		/// </summary>
		public static T[] ResolveAll<T>()
		{
			return _container.ResolveAll<T>();
		}

		/// <summary>
		/// returns the container instance
		/// </summary>
		public static IWindsorContainer GetContainer()
		{
			return _container;
		}

		/// <summary>
		/// Gets rid of the current container and all instances
		/// </summary>
		public static void Dispose()
		{
            // Cleared first so the next initialization reads the configured path again instead of
            // reusing an explicit one.
            _dbPath = null;
			try
			{
				// If Initialize never ran, this throws, and the exception is logged so the
				// container is still torn down.
				_sessionFactory.Dispose();
			}
			catch (Exception e)
			{
                _log.Error("nothing to dispose" , e);
			}
			try
			{
				_container.Dispose();
				// A fresh container lets Initialize register everything again. IoC.Reset detaches
				// the Rhino Commons locator from the old container.
				_container = new WindsorContainer();
				IoC.Reset();

			}
            catch (Exception e)
			{
                _log.Error("nothing to dispose", e);
			}
		}


		/// <summary>
		/// An explicit path set here is kept by InitializeSessionFactory because it is non-empty,
		/// but it still falls back if that file is missing.
		/// </summary>
		public static void SetDatabasePathAndInitialize(string path)
		{
			_dbPath = path;
			Initialize();
		}


		/// <summary>
		/// initializes the IoC container with the defaults
		/// </summary>
		public static void Initialize()
		{
            // Components given no lifestyle get Windsor's default singleton, so every Resolve
            // returns the same instance. IMapApi and CreateView are transient and give a new
            // instance per resolution.
            _container.Register(Component.For<ICitiesModel>().ImplementedBy<CitiesModel>());
		    _container.Register(Component.For<WbvLocationModel>());
            DomainEvents.Raise(new ProgressMessage(){Content = Properties.Resources.MeteoIoC_Initialize_Models_initialisiert, Progress = 10});
            _container.Register(Component.For<LocationPresenterBase>());
		    //Components needed for Lokalisierung
            _container.Register(Component.For<IMeteoSynApi>().ImplementedBy<MeteoSynApi>());
			_container.Register(Component.For<IMeteoSynRepository>().ImplementedBy<MeteoSynRepository>());
			_container.Register(Component.For<WbvContent>());
			_container.Register(Component.For<IWBVFileWriter>().ImplementedBy<WBVFileWriter>());
			_container.Register(Component.For<IWbvHeader>().ImplementedBy<WbvHeader>());
			_container.Register(Component.For<IMapApi>().ImplementedBy<MapApi>().LifeStyle.Transient);
			DomainEvents.Raise(new ProgressMessage(){Content = Properties.Resources.MeteoIoC_Initialize_Karte_initialisiert, Progress = 20});
			_container.Register(Component.For<QuareTix.MeteoSynModul.Bounding>());
			_container.Register(Component.For<QuareTix.MeteoSynModul.ConfigObj>());
			_container.Register(Component.For<IWbvCreator>().ImplementedBy<WbvCreator>());
			_container.Register(Component.For<UserSettings>());
			_container.Register(Component.For<Country>());
            _container.Register(Component.For<IniFileHelper>());

			//setup up nhibernate
			DomainEvents.Raise(new ProgressMessage(){Content = Properties.Resources.MeteoIoC_Initialize_Verbinde_mit_Datenbank, Progress = 80});
			// An exception while building the session factory stops Initialize here, leaving the
			// later components unregistered.
			ConfigureAndRegisterDatabase();
			_container.Register(Component.For<ListOfCountriesWithWeatherFiles>());

			//setup model specific repositories
			_container.Register(Component.For<IMeteoRepository<Bounding>>().ImplementedBy<MeteoRepository<Bounding>>());
			_container.Register(Component.For<IMeteoRepository<Location>>().ImplementedBy<MeteoRepository<Location>>());
			_container.Register(Component.For<IMeteoRepository<Country>>().ImplementedBy<MeteoRepository<Country>>());
			_container.Register(Component.For<MeteonormHours>());
			_container.Register(Component.For<WebHelper>());
            DomainEvents.Raise(new ProgressMessage() { Content = Properties.Resources.MeteoIoC_Initialize_Initialisiere_Logik, Progress = 40 });
            // Registers every class in this assembly based on IPresenter, and next every class
            // based on IView, by scanning rather than naming each one.
            _container.Register(Classes.FromAssembly(System.Reflection.Assembly.GetExecutingAssembly()).BasedOn<IPresenter>()); 
            DomainEvents.Raise(new ProgressMessage() { Content = Properties.Resources.MeteoIoC_Initialize_Initialisiere_Views, Progress = 60 });
            _container.Register(Classes.FromAssembly(System.Reflection.Assembly.GetExecutingAssembly()).BasedOn<IView>());
     
			//setup controllers
			_container.Register(Component.For<CreateView>().LifeStyle.Transient);
			// One CountryModel component serves both ICountryModel and the handler interface for
			// LocationIsSelected.
			_container.Register(Component.For<ICountryModel, Handles<LocationIsSelected>>().ImplementedBy<CountryModel>());

			DomainEvents.Raise(new ProgressMessage() { Content = Properties.Resources.MeteoIoC_Initialize_Initialisierung_abgeschlossen, Progress = 90 });
			// Gives the Rhino Commons IoC static locator this container, so code using IoC
			// resolves the same components.
			IoC.Initialize(_container);
			DomainEvents.Raise(new ProgressMessage() { Content = Properties.Resources.MeteoIoC_Initialize_Initialisierung_abgeschlossen, Progress = 95 });
		}
	}
}
