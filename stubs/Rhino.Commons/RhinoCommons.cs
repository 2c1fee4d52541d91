// Stand-in for Rhino.Commons (Rhino Tools): only the unit of work, the static IoC holder, the repository
// interface and the NHibernate unit-of-work factory that the climate picker (001 MeteoSynModul) calls,
// handing on to NHibernate 5 and Castle Windsor 6.
using System;
using Castle.Windsor;

namespace Rhino.Commons
{
    public interface IUnitOfWork : IDisposable
    {
    }

    public interface IUnitOfWorkFactory
    {
        global::NHibernate.ISession OpenSession();
    }

    public interface IRepository<T>
    {
        T Get(object id);
        void Save(T entity);
        void Update(T entity);
        void Delete(T entity);
    }

    /// <summary>
    /// Holds the container the application hands over; the unit of work takes its factory from it.
    /// </summary>
    public static class IoC
    {
        private static IWindsorContainer _container;

        public static void Initialize(IWindsorContainer container)
        {
            _container = container;
        }

        public static void Reset()
        {
            _container = null;
        }

        public static IWindsorContainer Container
        {
            get
            {
                if (_container == null)
                    throw new InvalidOperationException("IoC is not initialized");
                return _container;
            }
        }
    }

    /// <summary>
    /// One session per thread: the outer Start opens it, a Start inside a running unit shares it, and
    /// only the outer Dispose closes it. No transaction and no automatic flush: callers flush.
    /// </summary>
    public static class UnitOfWork
    {
        [ThreadStatic]
        private static global::NHibernate.ISession _session;

        public static IUnitOfWork Start()
        {
            if (_session != null)
                return new Unit(false);
            _session = IoC.Container.Resolve<IUnitOfWorkFactory>().OpenSession();
            return new Unit(true);
        }

        public static global::NHibernate.ISession CurrentSession
        {
            get
            {
                if (_session == null)
                    throw new InvalidOperationException("You are not in a unit of work");
                return _session;
            }
        }

        private class Unit : IUnitOfWork
        {
            private bool _owner;

            public Unit(bool owner)
            {
                _owner = owner;
            }

            public void Dispose()
            {
                if (!_owner)
                    return;
                _owner = false;
                var session = _session;
                _session = null;
                session.Dispose();
            }
        }
    }
}

namespace Rhino.Commons.NHibernate
{
    public class NHibernateUnitOfWorkFactory : IUnitOfWorkFactory
    {
        private global::NHibernate.ISessionFactory _sessionFactory;

        public void RegisterSessionFactory(global::NHibernate.ISessionFactory sessionFactory)
        {
            _sessionFactory = sessionFactory;
        }

        public global::NHibernate.ISession OpenSession()
        {
            return _sessionFactory.OpenSession();
        }
    }
}

namespace Rhino.Commons.Facilities
{
    public class NHibernateUnitOfWorkFacilityConfig
    {
        public NHibernateUnitOfWorkFacilityConfig()
        {
            NHibernateConfigurationFile = "hibernate.cfg.xml";
        }

        public string NHibernateConfigurationFile { get; set; }
    }
}
