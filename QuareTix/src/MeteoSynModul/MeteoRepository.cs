/*
 * Gives NHibernate access to one mapped entity type. Each call takes the session of the current
 * Rhino.Commons unit of work, so a UnitOfWork must be started around every call, and either loads
 * by id or builds a criteria query on typeof(T). Save, Update and Delete only register the change
 * with that session.
 */
using System;
using System.Collections.Generic;
using NHibernate.Criterion;
using Rhino.Commons;

namespace QuareTix.MeteoSynModul
{
    /// <summary>
    /// Repository for one entity type on the session of the running unit of work. Nothing is flushed
    /// here: the callers flush.
    /// </summary>
    public class MeteoRepository<T> : IMeteoRepository<T>, IRepository<T> where T : class
    {
        public T Get(Guid guid)
        {
            // Session.Get returns null when no row has that id.
            return UnitOfWork.CurrentSession.Get<T>(guid);
        }

        public T Get(object id)
        {
            return UnitOfWork.CurrentSession.Get<T>(id);
        }

        public ICollection<ProjT> ReportAll<ProjT>(ProjectionList projectionList, bool distinctResults)
        {
            // Distinct wraps the whole projection list, so rows with the same projected values
            // collapse to one; projecting only a country name gives each name once.
            IProjection projection = distinctResults ? (IProjection)Projections.Distinct(projectionList) : projectionList;
            return UnitOfWork.CurrentSession.CreateCriteria(typeof(T)).SetProjection(projection).List<ProjT>();
        }

        public ICollection<T> FindAll(Order order)
        {
            return UnitOfWork.CurrentSession.CreateCriteria(typeof(T)).AddOrder(order).List<T>();
        }

        public ICollection<T> FindAll()
        {
            return UnitOfWork.CurrentSession.CreateCriteria(typeof(T)).List<T>();
        }

        public ICollection<T> FindAll(Order order, SimpleExpression expression)
        {
            // Only one SimpleExpression filters the rows; ordering applies to those that match it.
            return UnitOfWork.CurrentSession.CreateCriteria(typeof(T)).Add(expression).AddOrder(order).List<T>();
        }

        public ICollection<T> FindAll(ICriterion criterion)
        {
            return UnitOfWork.CurrentSession.CreateCriteria(typeof(T)).Add(criterion).List<T>();
        }

        public void Update(T entity)
        {
            UnitOfWork.CurrentSession.Update(entity);
        }

        public void Save(T entity)
        {
            UnitOfWork.CurrentSession.Save(entity);
        }

        public void Delete(T entity)
        {
            UnitOfWork.CurrentSession.Delete(entity);
        }

        public void DeleteAll()
        {
            // Every row is loaded first and then deleted one at a time; an empty table deletes
            // nothing.
            foreach (T entity in FindAll())
            {
                UnitOfWork.CurrentSession.Delete(entity);
            }
        }

        public T FindOne(ICriterion criterion)
        {
            // UniqueResult gives null when no row matches and throws when more than one row does.
            return UnitOfWork.CurrentSession.CreateCriteria(typeof(T)).Add(criterion).UniqueResult<T>();
        }
    }
}
