/*
 * Builds the company lookups and the country filter that every product repository inherits. Each
 * call opens and disposes its own NHibernate session through SessionFactory, so that property must
 * be set before any query runs, and entities come back detached from a closed session. A
 * per-instance list of country IDs acts as the exclusive-availability filter. The setter methods
 * fill or replace it, and both the HQL builders and AddAvailabilityFilter read it, adding joins
 * only when it holds at least one ID. AddFilter is a hook that subclasses override to narrow
 * product criteria.
 */
using System.Collections;
using System.Collections.Generic;
using QuareTix.Database.Model.Common;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using System;
using QuareTix.Database.Helper;

namespace QuareTix.Database.Repositories {
    public class BaseRepository<T> {
        private NHibernateSessionHelper _sessionFactory;
        public NHibernateSessionHelper SessionFactory {
            get { return _sessionFactory; }
            set { _sessionFactory = value; }
        }

        /// <summary>
        /// Country IDs of the exclusive-availability filter; an empty list or null means no
        /// filtering. SetExclusiveAvailabilityFilterByCountryIDs stores the caller's list itself,
        /// so later changes to that list change the filter.
        /// </summary>
        private ArrayList _filterCountryIDs = new ArrayList();

        /// <summary>
        /// Only builds the object with a fresh ID and the current local time; nothing is written
        /// until it is saved, for example through SaveOrUpdateCompany.
        /// </summary>
        public virtual Company CreateUserdefinedCompany() {
            return new Company{ID = Guid.NewGuid(), Userdefined = true, UpdatedAt = DateTime.Now};
        }

        /// <summary>
        /// Returns the criteria unchanged here; subclasses override it to add type-specific
        /// restrictions, and the product queries call it before the availability filter.
        /// </summary>
        public virtual ICriteria AddFilter(ICriteria criteria) {
            return criteria;
        }

        /// <summary>
        /// Lists the distinct companies owning at least one T entity; with the country filter set,
        /// only owners of entities exclusively available in a listed country count. With T as
        /// Kollektor and no filter, the query is select distinct p.Company from Kollektor as p.
        /// </summary>
        public virtual ArrayList GetCompanies() {
            using (ISession session = SessionFactory.OpenSession()) {
                string query;
                if (_filterCountryIDs != null && _filterCountryIDs.Count > 0) query = BuildQueryWithAvailabilityFilter("p.Company");
                else query = BuildQueryWithOutAvailabilityFilter("p.Company");

                IQuery hqlQuery = session.CreateQuery(query);
                // The named parameter exists only in the filtered query, so it is bound under the
                // same condition that chose the query.
                if (_filterCountryIDs != null && _filterCountryIDs.Count > 0) hqlQuery.SetParameterList("countryIDs", _filterCountryIDs);
                return new ArrayList(hqlQuery.List());
            }
        }

        public virtual ArrayList GetCompaniesUserdefinedWithoutProducts() {
            using (ISession session = SessionFactory.OpenSession()) {
                // The subquery looks at Product, not T, so a userdefined company owning a product
                // of any type is left out.
                IQuery query = session.CreateQuery("from Company as c where c.Userdefined = True and not exists (select p.Company from Product as p where p.Company = c)");
                return new ArrayList(query.List());
            }
        }

        public virtual ArrayList GetCompaniesUserdefinedWithoutProductsWithHeadPropertiesOnly() {
            using (ISession session = SessionFactory.OpenSession()) {
                IQuery query = session.CreateQuery("select c.Name as Name, c.ID as ID, c.Userdefined as Userdefined from Company as c where c.Userdefined = True and not exists (from Product as p where p.Company = c)");
                // The aliases must match Company property names; the transformer builds new
                // Company objects holding only Name, ID and Userdefined.
                query.SetResultTransformer(new AliasToBeanResultTransformer(typeof(Company)));
                return new ArrayList(query.List());
            }
        }

        public virtual ArrayList GetCompaniesWithHeadPropertiesOnly() {
            using (ISession session = SessionFactory.OpenSession()) {
                string query;
                // Same owner query as GetCompanies, but distinct over the three head columns,
                // which then fill lightweight Company objects.
                if (_filterCountryIDs != null && _filterCountryIDs.Count > 0) query = BuildQueryWithAvailabilityFilter("p.Company.Name as Name, p.Company.ID as ID, p.Company.Userdefined as Userdefined");
                else query = BuildQueryWithOutAvailabilityFilter("p.Company.Name as Name, p.Company.ID as ID, p.Company.Userdefined as Userdefined");

                IQuery hqlQuery = session.CreateQuery(query);
                if (_filterCountryIDs != null && _filterCountryIDs.Count > 0) hqlQuery.SetParameterList("countryIDs", _filterCountryIDs);
                hqlQuery.SetResultTransformer(new AliasToBeanResultTransformer(typeof(Company)));
                return new ArrayList(hqlQuery.List());
            }
        }

        private static string BuildQueryWithOutAvailabilityFilter(string select) {
            // typeof(T).Name is the short class name and is used as the HQL entity name.
            return string.Format("select distinct {0} from {1} as p", select, typeof(T).Name);
        }

        private string BuildQueryWithAvailabilityFilter(string select) {
            // Inner joins through ExclusiveAvailability to Country, so entities without any
            // exclusive availability drop out while the filter is active.
            return string.Format("select distinct {0} from {1} as p join p.ExclusiveAvailability as a join a.Country as c with c.ID in (:countryIDs)", select, typeof(T).Name);
        }

        public virtual ArrayList GetCompaniesByFilter(string filter) {
            using (ISession session = SessionFactory.OpenSession()) {
                // A null filter concatenates to the pattern %%, which matches every non-null name.
                return new ArrayList(session.CreateCriteria<Company>().Add(Restrictions.Like("Name", "%" + filter + "%")).SetResultTransformer(new DistinctRootEntityResultTransformer()).List());
            }
        }

        public virtual Company GetCompanyByID(string companyID) {
            using (ISession session = SessionFactory.OpenSession()) {
                // new Guid throws on a null or malformed ID; UniqueResult returns null when no
                // company has it.
                return session.CreateCriteria<Company>().Add(Restrictions.Eq("ID", new Guid(companyID))).UniqueResult<Company>();
            }
        }

        public virtual string GetCompanyNameByID(string companyID) {
            using (ISession session = SessionFactory.OpenSession()) {
                return session.CreateCriteria<Company>().Add(Restrictions.Eq("ID", new Guid(companyID))).SetProjection(Projections.Property("Name")).UniqueResult<string>();
            }
        }

        public virtual Company GetCompanyByName(string companyName) {
            using (ISession session = SessionFactory.OpenSession()) {
                // UniqueResult returns null for an unknown name and throws if several companies
                // share it.
                return session.CreateCriteria<Company>().Add(Restrictions.Eq("Name", companyName)).SetResultTransformer(new DistinctRootEntityResultTransformer()).UniqueResult<Company>();
            }
        }

        public virtual bool CompanyExists(string companyName) {
            using (ISession session = SessionFactory.OpenSession()) {
                return session.CreateCriteria<Company>().Add(Restrictions.Eq("Name", companyName)).SetResultTransformer(new DistinctRootEntityResultTransformer()).UniqueResult<Company>() != null;
            }
        }

        public virtual Company GetStandardCompany() {
            using (ISession session = SessionFactory.OpenSession()) {
                return session.CreateCriteria<Company>().Add(Restrictions.Eq("Name", Constants.NameOfStandardCompany)).UniqueResult<Company>();
            }
        }

        public virtual ArrayList GetIDsByCompanyID(string companyID) {
            using (ISession session = SessionFactory.OpenSession()) {
                var criteria = session.CreateCriteria(typeof(T));
                // The sub-criteria joins T to its Company and restricts on the company's ID; the
                // projection returns only the T IDs.
                criteria.CreateCriteria("Company").Add(Restrictions.Eq("ID", new Guid(companyID)));
                return new ArrayList(criteria.SetProjection(Projections.Property("ID")).List());
            }
        }

        public virtual ICriteria AddAvailabilityFilter(ICriteria criteria) {
            // Adds nothing when the filter is empty. Otherwise a product available in several
            // listed countries yields one row per country, hence the distinct-root transformer.
            if (_filterCountryIDs != null && _filterCountryIDs.Count > 0) {
                criteria.CreateCriteria("ExclusiveAvailability", "Availability")
                        .CreateCriteria("Country")
                        .Add(Restrictions.In("ID", _filterCountryIDs))
                        .SetResultTransformer(new DistinctRootEntityResultTransformer());
            }

            return criteria;
        }

        public virtual void ClearExclusiveAvailabilityFilter() {
            // Assigns a fresh list rather than clearing the old one, so a list handed to
            // SetExclusiveAvailabilityFilterByCountryIDs keeps its items.
            _filterCountryIDs = new ArrayList();
        }

        public virtual void SetExclusiveAvailabilityFilterByCountryIDs(ArrayList countryIDs) {
            _filterCountryIDs = countryIDs;
        }

        public virtual void SetExclusiveAvailabilityFilterByCountryIsocodes(ArrayList isocodes) {
            // Appends to the current filter instead of replacing it; call
            // ClearExclusiveAvailabilityFilter first to get a fresh set.
            foreach (string isocode in isocodes) AddExclusiveAvailabilityFilterByCountryIsocode(isocode);
        }

        public virtual void AddExclusiveAvailabilityFilterByCountryIsocode(string isocode) {
            using (ISession session = SessionFactory.OpenSession()) {
                // Each call opens its own session; an unknown iso code is ignored, and an ID
                // already present is not added twice.
                var country = session.CreateCriteria<Country>().Add(Restrictions.Eq("IsoCode", isocode)).UniqueResult<Country>();
                if (country != null && !_filterCountryIDs.Contains(country.ID)) _filterCountryIDs.Add(country.ID);
            }
        }
    }
}
