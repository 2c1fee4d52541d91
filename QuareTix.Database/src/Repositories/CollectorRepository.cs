/*
 * Repository for Kollektor products that adds lookups of Bezugsflaechenart records and narrows
 * product queries through a Drainback switch, which the AddFilter override reads.
 */
using System.Collections;
using System.Runtime.InteropServices;
using QuareTix.Database.Interfaces;
using QuareTix.Database.Model.Collector;
using NHibernate;
using NHibernate.Criterion;

namespace QuareTix.Database.Repositories {
    [ComVisible(true)]
    public class CollectorRepository : ProductRepository<Kollektor>, ICollectorRepository {
        private bool _drainback;

        /// <summary>
        /// When true, product queries that call AddFilter return only rows with Drainback set;
        /// false adds no restriction rather than excluding those rows.
        /// </summary>
        public bool Drainback {
            get { return _drainback; }
            set { _drainback = value; }
        }

        public virtual ArrayList GetAllReferenceAreaElements() {
            using (ISession session = SessionFactory.OpenSession()) {
                return new ArrayList(session.CreateCriteria(typeof(Bezugsflaechenart)).List());
            }
        }

        public virtual Bezugsflaechenart GetReferenceArea(string referenceAreaName) {
            using (ISession session = SessionFactory.OpenSession()) {
                return session.CreateCriteria(typeof(Bezugsflaechenart)).Add(Restrictions.Eq("Name", referenceAreaName)).UniqueResult<Bezugsflaechenart>();
            }
        }

        public override ICriteria AddFilter(ICriteria criteria) {
            // A null criteria passes through as null.
            if (criteria == null) return null;
            if (Drainback) criteria.Add(Restrictions.Eq("Drainback", true));
            return criteria;
        }
    }
}
