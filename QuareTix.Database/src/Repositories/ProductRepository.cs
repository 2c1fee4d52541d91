/*
 * Generic repository for one product type T, exposed to COM, that builds NHibernate criteria
 * queries for listing, finding, saving and deleting products and their companies. Most list
 * queries follow one order: create criteria on T, optionally eager-fetch the groupings and
 * availability collections, and add restrictions. They then pass through AddFilter for subclass
 * rules, apply the inherited country filter, and collapse duplicate rows with the distinct-root
 * transformer. Every method opens and disposes its own session, so returned objects are detached;
 * InitializeCollectionsOf reattaches one to load its lazy collections. Writes flush explicitly
 * before the session closes.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using QuareTix.Database.Helper;
using QuareTix.Database.Interfaces;
using QuareTix.Database.Model.Collector;
using QuareTix.Database.Model.Common;
using NHibernate.Criterion;
using NHibernate.Transform;
using NHibernate;
using System.Collections.Generic;

namespace QuareTix.Database.Repositories {
    [ComVisible(true)]
    public class ProductRepository<T> : BaseRepository<T>, IProductRepository where T : Product, new() {
        public virtual Type AssignedProductClass { get { return typeof(T); } }

        /// <summary>
        /// Scans only the assembly this code runs from; IsSubclassOf counts indirect subclasses too
        /// and excludes T itself.
        /// </summary>
        public virtual ArrayList GetSubclasses() {
            var subclasses = new ArrayList();
            Assembly myAssembly = Assembly.GetExecutingAssembly();
            Type[] types = myAssembly.GetTypes();
            foreach (Type type in types) {
                if (type.IsSubclassOf(typeof(T))) subclasses.Add(type);
            }

            return subclasses;
        }

        /// <summary>
        /// Returns all products which fit the current availability filter settings
        /// </summary>
        public virtual ArrayList GetProducts() {
            using (ISession session = SessionFactory.OpenSession()) {
                ICriteria criteria = session.CreateCriteria<T>();
                // AddFilter runs before ordering and the country filter, so subclass restrictions
                // apply to the root T entity.
                criteria = AddFilter(criteria);
                criteria = criteria.AddOrder(Order.Asc("Name"));
                criteria = AddAvailabilityFilter(criteria);
                // The availability joins can repeat a product once per matching country; this
                // removes the repeats after the rows are read.
                criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());
                return new ArrayList(criteria.List());
            }
        }

        public virtual ArrayList GetProductsWithGroupingsAndAvailabilities() {
            using (ISession session = SessionFactory.OpenSession()) {
                ICriteria criteria = session.CreateCriteria<T>();
                // Eager fetches join the collections into the same query, multiplying the rows per
                // product, which the distinct transformer below folds back into one object each.
                criteria.SetFetchMode("ProductGroupings", FetchMode.Eager);
                criteria.SetFetchMode("ExclusiveAvailability", FetchMode.Eager);
                criteria.SetFetchMode("NonAvailability", FetchMode.Eager);
                criteria = AddFilter(criteria);
                criteria = criteria.AddOrder(Order.Asc("Name"));
                criteria = AddAvailabilityFilter(criteria);
                criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());
                return new ArrayList(criteria.List());
            }
        }

        /// <summary>
        /// Same as GetProductsWithGroupingsAndAvailabilities restricted to userdefined products,
        /// but without ordering by name.
        /// </summary>
        public virtual ArrayList GetUserdefinedProductsWithGroupingsAndAvailabilities() {
            using (ISession session = SessionFactory.OpenSession()) {
                ICriteria criteria = session.CreateCriteria<T>().Add(Restrictions.Eq("Userdefined", true));
                criteria.SetFetchMode("ProductGroupings", FetchMode.Eager);
                criteria.SetFetchMode("ExclusiveAvailability", FetchMode.Eager);
                criteria.SetFetchMode("NonAvailability", FetchMode.Eager);
                criteria = AddFilter(criteria);
                criteria = AddAvailabilityFilter(criteria);
                criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());
                return new ArrayList(criteria.List());
            }
        }

        public virtual Product GetProductByID(string productID) {
            using (ISession session = SessionFactory.OpenSession()) {
                // AddFilter is not applied here, so subclass rules such as the Drainback switch do
                // not hide a product looked up by ID; the country filter does, and then the result
                // is null.
                ICriteria criteria = session.CreateCriteria<T>();
                criteria.SetFetchMode("ProductGroupings", FetchMode.Eager);
                criteria.SetFetchMode("ExclusiveAvailability", FetchMode.Eager);
                criteria.SetFetchMode("NonAvailability", FetchMode.Eager);
                criteria.Add(Restrictions.Eq("ID", new Guid(productID)));
                criteria = AddAvailabilityFilter(criteria);
                return criteria.UniqueResult<Product>();
            }
        }

        public virtual ArrayList GetProductgroupsForProductID(string productID) {
            using (ISession session = SessionFactory.OpenSession()) {
                // Walks from Productgroup through its ProductGroupings to their Product; neither
                // AddFilter nor the country filter applies.
                ICriteria criteria = session.CreateCriteria<Productgroup>();
                criteria.CreateCriteria("ProductGroupings", "ProductGrouping")
                        .CreateCriteria("Product").Add(Restrictions.Eq("ID", new Guid(productID)));
                criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());
                return new ArrayList(criteria.List());
            }
        }

        /// <summary>
        /// Not virtual and unfiltered: only the group name, reached through ProductGroupings to
        /// Productgroup, decides which T products come back.
        /// </summary>
        public ArrayList GetProductsInProductGroup(string groupName) {
            using (ISession session = SessionFactory.OpenSession()) {
                ICriteria criteria = session.CreateCriteria<T>();
                criteria.CreateCriteria("ProductGroupings").CreateCriteria("Productgroup").Add(Restrictions.Eq("Name", groupName));
                criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());
                return new ArrayList(criteria.List());
            }
        }

        public virtual ArrayList GetUserdefinedProducts() {
            using (ISession session = SessionFactory.OpenSession()) {
                ICriteria criteria = session.CreateCriteria<T>().Add(Restrictions.Eq("Userdefined", true));
                criteria = AddFilter(criteria);
                criteria = AddAvailabilityFilter(criteria);
                criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());
                return new ArrayList(criteria.List());
            }
        }

        public virtual ArrayList GetProductsByCompanyID(string companyID) {
            using (ISession session = SessionFactory.OpenSession()) {
                ICriteria criteria = session.CreateCriteria<T>();
                criteria = AddFilter(criteria);
                criteria = AddAvailabilityFilter(criteria);
                // Guid.Empty adds no company restriction, so every product passing the filters is
                // returned; any other ID adds an inner join to Company.
                if (!Guid.Empty.Equals(new Guid(companyID))) criteria.CreateCriteria("Company").Add(Restrictions.Eq("ID", new Guid(companyID)));
                criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());
                return new ArrayList(criteria.List());
            }
        }

        /// <summary>
        /// UniqueResult returns null when no product of this name belongs to the company or the
        /// filters exclude it.
        /// </summary>
        public virtual Product GetProductByNameAndCompanyID(string productName, string companyID) {
            using (ISession session = SessionFactory.OpenSession()) {
                ICriteria criteria = session.CreateCriteria<T>();
                criteria.Add(Restrictions.Eq("Name", productName));
                criteria = AddFilter(criteria);
                criteria = AddAvailabilityFilter(criteria);
                criteria.CreateCriteria("Company").Add(Restrictions.Eq("ID", new Guid(companyID)));
                criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());
                return criteria.UniqueResult<Product>();
            }
        }

        public virtual Product GetProductByNameAndCompanyName(string productName, string companyName) {
            using (ISession session = SessionFactory.OpenSession()) {
                ICriteria criteria = session.CreateCriteria<T>();
                criteria.Add(Restrictions.Eq("Name", productName));
                criteria = AddFilter(criteria);
                criteria = AddAvailabilityFilter(criteria);
                criteria.CreateCriteria("Company").Add(Restrictions.Eq("Name", companyName));
                criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());
                return criteria.UniqueResult<Product>();
            }
        }

        /// <summary>
        /// Reading a list instead of calling UniqueResult means several products with the same name
        /// are not an error; with no ordering, which one comes first depends on the database.
        /// </summary>
        public virtual Product GetFirstProductByName(string name) {
            using (ISession session = SessionFactory.OpenSession()) {
                ICriteria criteria = session.CreateCriteria<T>();
                criteria.Add(Restrictions.Eq("Name", name));
                criteria = AddFilter(criteria);
                criteria = AddAvailabilityFilter(criteria);
                criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());
                return CollectionHelper.FirstOrDefault(criteria.List<T>());
            }
        }

        /// <summary>
        /// String IDs, as COM clients pass them, become the mapped Guid type; other IDs stay.
        /// </summary>
        protected static ArrayList ToGuids(ArrayList ids) {
            var guids = new ArrayList();
            // A null element is not a string and passes through unchanged; a malformed string
            // makes new Guid throw before any query runs.
            foreach (object id in ids) guids.Add(id is string ? (object)new Guid((string)id) : id);
            return guids;
        }

        public virtual ArrayList GetProductsByIDs(ArrayList productIDs) {
            // A null list returns an empty result without opening a session.
            if (productIDs == null) return new ArrayList();
            using (ISession session = SessionFactory.OpenSession()) {
                ICriteria criteria = session.CreateCriteria<T>();
                criteria.SetFetchMode("ProductGroupings", FetchMode.Eager);
                criteria.SetFetchMode("ExclusiveAvailability", FetchMode.Eager);
                criteria.SetFetchMode("NonAvailability", FetchMode.Eager);
                // The IDs are converted first because the mapped ID is a Guid while COM callers
                // may pass strings.
                criteria = criteria.Add(Restrictions.In("ID", ToGuids(productIDs)));
                criteria = AddFilter(criteria);
                criteria = AddAvailabilityFilter(criteria);
                criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());
                return new ArrayList(criteria.List());
            }
        }

        public virtual ArrayList GetProductsByCompanyNames(ArrayList companyNames) {
            // With no names the call falls back to GetProducts, which is ordered by name; the
            // named path returns products unordered.
            if (companyNames == null || companyNames.Count == 0) return GetProducts();
            using (ISession session = SessionFactory.OpenSession()) {
                ICriteria criteria = session.CreateCriteria<T>();
                criteria = AddFilter(criteria);
                criteria = AddAvailabilityFilter(criteria);
                criteria.CreateCriteria("Company").Add(Restrictions.In("Name", companyNames));
                criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());
                return new ArrayList(criteria.List());
            }
        }

        public virtual ArrayList GetProductIDs() {
            using (ISession session = SessionFactory.OpenSession()) {
                ICriteria criteria = session.CreateCriteria<T>();
                criteria = AddFilter(criteria);
                criteria = AddAvailabilityFilter(criteria);
                // Projecting ID under the alias ID lets the transformer build new T objects with
                // only ID filled, so callers get T instances, not raw IDs.
                criteria.SetProjection(
                Projections.ProjectionList().Add(Projections.Alias(Projections.Property("ID"), "ID"))
                );
                criteria.SetResultTransformer(new AliasToBeanResultTransformer(typeof(T)));
                // The HashSet removes duplicates only as far as T's equality treats them as equal.
                return new ArrayList(CollectionHelper.ToArray(new HashSet<T>(criteria.List<T>())));
            }
        }

        public virtual void SaveOrUpdateProduct(object product) {
            // Anything that is not a Product is ignored without error.
            if (!(product is Product)) return;
            using (ISession session = SessionFactory.OpenSession()) {
                session.SaveOrUpdate(product);
                // Disposing a session does not flush, so without this call the pending insert or
                // update would be lost.
                session.Flush();
            }
        }

        public virtual void SaveOrUpdateProducts(ArrayList products) {
            if (products == null) return;
            using (ISession session = SessionFactory.OpenSession()) {

                // All products share one session and one flush.
                foreach (Product product in CollectionHelper.Cast<Product>(products)) session.SaveOrUpdate(product);

                session.Flush();
            }
        }

        public virtual void SaveOrUpdateCompany(object company) {
            if (!(company is Company)) return;
            using (ISession session = SessionFactory.OpenSession()) {
                session.SaveOrUpdate(company);
                session.Flush();
            }
        }

        public virtual void DeleteProduct(object product) {
            if (!(product is Product)) return;
            using (ISession session = SessionFactory.OpenSession()) {
                session.Delete(product);
                session.Flush();
            }
        }

        public virtual void DeleteUserdefinedProductByID(string productID) {
            using (ISession session = SessionFactory.OpenSession()) {
                ICriteria criteria = session.CreateCriteria<T>();
                criteria.Add(Restrictions.Eq("ID", new Guid(productID)));
                criteria.Add(Restrictions.Eq("Userdefined", true));
                // Only a userdefined product of type T with this ID is found; otherwise nothing is
                // deleted and no error is raised.
                Product productModel = criteria.UniqueResult<Product>();
                if (productModel != null) {
                    session.Delete(productModel);
                    session.Flush();
                }
            }
        }

        public virtual void DeleteUserdefinedCompanyByID(string companyID) {
            using (ISession session = SessionFactory.OpenSession()) {
                ICriteria criteria = session.CreateCriteria<Company>();
                criteria.Add(Restrictions.Eq("ID", new Guid(companyID)));
                criteria.Add(Restrictions.Eq("Userdefined", true));
                // As with products, a company not flagged userdefined is left in place without
                // error.
                Company companyModel = criteria.UniqueResult<Company>();
                if (companyModel != null) {
                    session.Delete(companyModel);
                    session.Flush();
                }
            }
        }

        /// <summary>
        /// Restores Collections which are lazy and initializes them again from the database
        /// </summary>
        public virtual void InitializeCollectionsOf(object domainObject) {
            // Objects of any other type, including other product types, are ignored.
            if (domainObject == null || !(domainObject is T)) return;
            var product = (T)domainObject;
            using (ISession session = SessionFactory.OpenSession()) {
                // Update associates the detached product with this new session, which its
                // uninitialized lazy collections need before they can load; once loaded, they stay
                // usable after the session closes.
                session.Update(product);
                if (!NHibernateUtil.IsInitialized(product.ExclusiveAvailability)) NHibernateUtil.Initialize(product.ExclusiveAvailability);
                if (!NHibernateUtil.IsInitialized(product.NonAvailability)) NHibernateUtil.Initialize(product.NonAvailability);
                if (!NHibernateUtil.IsInitialized(product.ProductGroupings)) NHibernateUtil.Initialize(product.ProductGroupings);
            }
        }

        public virtual ArrayList GetProductIDsByCompanyID(string companyID) {
            // Delegates to the inherited lookup, so neither AddFilter nor the country filter
            // applies.
            return GetIDsByCompanyID(companyID);
        }

        /// <summary>
        /// Deletes all Products which are extends the Product class and has the flag userdefined
        /// </summary>
        public virtual void DeleteUserdefinedProducts(ArrayList products) {
            if (products == null) return;
            // Only each product's ID is used; each deletion opens its own session, and products
            // not flagged userdefined in the database are skipped.
            foreach (Product product in CollectionHelper.Cast<Product>(products)) DeleteUserdefinedProductByID(product.ID.ToString());
        }

        public void InsertUserdefinedProducts(ArrayList products) {
            if (products == null) return;
            using (ISession session = SessionFactory.OpenSession()) {
                // Merge copies each object's state onto a persistent instance, inserting one if
                // absent, and the caller's objects stay detached. Unlike InsertUserdefinedProduct,
                // this merges every element whatever its Userdefined flag.
                foreach (Product product in CollectionHelper.Cast<Product>(products)) session.Merge(product);
                session.Flush();
            }
        }

        public void InsertUserdefinedProduct(object productObject) {
            if (!(productObject is Product)) return;
            var product = (Product)productObject;
            // Products not flagged userdefined are left out without error.
            if (!product.Userdefined) return;
            using (ISession session = SessionFactory.OpenSession()) {
                // The company is merged first so that its row is queued ahead of the product that
                // references it.
                session.Merge(product.Company);
                session.Merge(product);
                session.Flush();
            }
        }
    }
}
