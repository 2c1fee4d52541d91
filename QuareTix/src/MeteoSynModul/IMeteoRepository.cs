/*
 * Declares a generic persistence contract for T that uses NHibernate criteria types for lookup by
 * Guid, ordered or filtered queries, projected reports, and save, update and delete calls.
 */
using System;
using System.Collections.Generic;
using NHibernate.Criterion;

namespace QuareTix.MeteoSynModul
{
    public interface IMeteoRepository<T>
    {
        T Get(Guid guid);
        /// <summary>
        /// Results are typed as ProjT rather than T.
        /// </summary>
        ICollection<ProjT> ReportAll<ProjT>(ProjectionList projectionList, bool distinctResults);
        ICollection<T> FindAll(Order order);
        ICollection<T> FindAll();
        ICollection<T> FindAll(Order order, SimpleExpression expression);
        ICollection<T> FindAll(ICriterion criterion);
        void Update(T entity);
        void Save(T entity);
        void Delete(T entity);
        void DeleteAll();
        /// <summary>
        /// Returns one T where FindAll returns a collection.
        /// </summary>
        T FindOne(ICriterion criterion);
    }
}
