using System;
using System.Collections;
using System.Runtime.InteropServices;
using QuareTix.Database.Model.Common;
using log4net;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using ISession=NHibernate.ISession;
using Order=NHibernate.Criterion.Order;
using QuareTix.Database.Interfaces;

namespace QuareTix.Database.Repositories
{
    /// <summary>
    /// Repository class for SystemTemplate entities.
    /// </summary>
    [ComVisible(true)]
    public class SystemTemplateRepository : ProductRepository<SystemTemplate>, ISystemTemplateRepository
    {
        /// <summary>
        /// Backing field for the pool module switch; it starts as false, so pool-module templates
        /// stay hidden until a caller enables them.
        /// </summary>
        private bool _enableSwimmingPoolSystemsModul;
        /// <summary>
        /// This property defines wheter inclusion of swimming pool systems is enabled for queries or not. (EnergyTool Swimmingpool License).
        /// </summary>
        public bool EnableSwimmingPoolSystemsModul
        {
            get { return _enableSwimmingPoolSystemsModul; }
            set { _enableSwimmingPoolSystemsModul = value; }
        }

        /// <summary>
        /// Backing field for the large-plant module switch; it starts as false, so large-plant
        /// templates stay hidden until a caller enables them.
        /// </summary>
        private bool _enableLargeScaleSystemsModul;
        /// <summary>
        /// This property defines wheter inclusion of district heating systems is enabled for queries or not. (EnergyTool Kleinwaermenetz License).
        /// </summary>
        public bool EnableLargeScaleSystemsModul
        {
            get { return _enableLargeScaleSystemsModul; }
            set { _enableLargeScaleSystemsModul = value; }
        }


        #region Implementation of ISystemTemplateRepository


        /// <summary>
        /// Returns all <see cref="SystemTemplate"/> entities according to the defined modul filters 
        /// (<see cref="EnableSwimmingPoolSystemsModul"/>, <see cref="EnableLargeScaleSystemsModul"/>).
        /// </summary>
        /// <returns>An <see cref="ArrayList"/> containing the found <see cref="SystemTemplate"/> </returns>
        public virtual ArrayList GetSystemTemplates()
        {
            // Each call opens its own session and disposes it before returning, so the returned
            // entities are detached and lazy associations not loaded here cannot be loaded
            // afterwards.
            using (var session = SessionFactory.OpenSession())
            {
                ICriteria criteria = session.CreateCriteria<SystemTemplate>();
                // The module filter has to run on every query in this class; leaving it out would
                // expose templates whose module is not enabled.
                criteria = AddModulCriteria(criteria);
                criteria = criteria.AddOrder(Order.Asc("Name"));
                criteria = AddAvailabilityFilter(criteria);
                // The result transformer collapses duplicate root rows that joins can produce, so
                // each template appears once in the list.
                criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());

                return new ArrayList(criteria.List());
            }
        }

        /// <summary>
        /// Returns all <see cref="SystemTemplate"/> entities from a specified Company (<paramref name="companyName"/>) 
        /// according to the defined modul filters (<see cref="EnableSwimmingPoolSystemsModul"/>, <see cref="EnableLargeScaleSystemsModul"/>).
        /// </summary>
        /// <param name="companyName">Company name to use as filter.</param>
        /// <returns>An <see cref="ArrayList"/> containing the found <see cref="SystemTemplate"/> </returns>
        public ArrayList GetSystemTemplatesForCompany(string companyName)
        {
            using (var session = SessionFactory.OpenSession())
            {
                ICriteria criteria = session.CreateCriteria(typeof(SystemTemplate));
                criteria = AddModulCriteria(criteria);
                // The company join is a sub-criteria, so the name restriction applies to the
                // joined Company, not to the template's own Name.
                criteria.CreateCriteria("Company")
                   .Add(Restrictions.Eq("Name", companyName))
                   .AddOrder(Order.Asc("Name"));
                criteria = AddAvailabilityFilter(criteria);
                criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());

                return new ArrayList(criteria.List());
            }
        }

        /// <summary>
        /// Returns all <see cref="SystemTemplate"/> entities that support solar for particular loads 
        /// according to the defined modul filters (<see cref="EnableSwimmingPoolSystemsModul"/>, <see cref="EnableLargeScaleSystemsModul"/>).
        /// </summary>
        /// <param name="hotwater">Hotwater operation flag.</param>
        /// <param name="spaceheating">Spaceheating operation flag.</param>
        /// <param name="swimmingpool">Swimming pool operation flag.</param>
        /// <param name="processheating">Process heating operation flag.</param>
        /// <param name="districtheating">District heating operation flag.</param>
        /// <param name="buffertank">Storage buffertank operation flag.</param>
        /// <param name="solarair">Solar air collector operation flag.</param>
        /// <param name="solarcooling">Solar cooling operation flag.</param>
        /// <param name="bundle">Systembundle operation flag.</param>
        /// <returns>An <see cref="ArrayList"/> containing the found <see cref="SystemTemplate"/> </returns>
        public virtual ArrayList GetSystemTemplatesForSolarSupportedLoads(bool hotwater, bool spaceheating, bool swimmingpool,
            bool processheating, bool districtheating, bool buffertank, bool solarair, bool solarcooling, bool bundle)
        {
            using (var session = SessionFactory.OpenSession())
            {
                // Load-type flags narrow the result only when true; a false flag does not require
                // the template to lack that load.
                ICriteria criteria = AddSystemTemplateLoadTypesCriteria(session.CreateCriteria(typeof(SystemTemplate)), hotwater, spaceheating, swimmingpool,
                    processheating, districtheating, buffertank, solarair, solarcooling, bundle);
                
                // Sorting by Name here applies to the template root, because no sub-criteria has
                // been created yet.
                criteria.AddOrder(Order.Asc("Name"));
                criteria = AddModulCriteria(criteria);
                criteria = AddAvailabilityFilter(criteria);
                criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());
                
                return new ArrayList(criteria.List());
            }
        }

        /// <summary>
        /// Returns all <see cref="SystemTemplate"/> entities from a specified Company (<paramref name="companyName"/>) 
        /// that support solar for particular loads according to the defined modul filters 
        /// (<see cref="EnableSwimmingPoolSystemsModul"/>, <see cref="EnableLargeScaleSystemsModul"/>).
        /// </summary>
        /// <param name="companyName">Company name to use as filter.</param>
        /// <param name="hotwater">Hotwater operation flag.</param>
        /// <param name="spaceheating">Spaceheating operation flag.</param>
        /// <param name="swimmingpool">Swimming pool operation flag.</param>
        /// <param name="processheating">Process heating operation flag.</param>
        /// <param name="districtheating">District heating operation flag.</param>
        /// <param name="buffertank">Storage buffertank operation flag.</param>
        /// <param name="solarair">Solar air collector operation flag.</param>
        /// <param name="solarcooling">Solar cooling operation flag.</param>
        /// <param name="bundle">Systembundle operation flag.</param>
        /// <returns>An <see cref="ArrayList"/> containing the found <see cref="SystemTemplate"/> </returns>
        public ArrayList GetSystemTemplatesForCompanyAndSolarSupportedLoads(string companyName,
            bool hotwater, bool spaceheating, bool swimmingpool,
            bool processheating, bool districtheating, bool buffertank, bool solarair, bool solarcooling, bool bundle)
        {
            using (var session = SessionFactory.OpenSession())
            {
                ICriteria criteria = AddSystemTemplateLoadTypesCriteria(session.CreateCriteria(typeof(SystemTemplate)), hotwater, spaceheating, swimmingpool,
                    processheating, districtheating, buffertank, solarair, solarcooling, bundle);
                criteria = AddModulCriteria(criteria);
                // The company restriction is added after the module filter. Both end up ANDed, so
                // their order does not change which rows match.
                criteria.CreateCriteria("Company")
                   .Add(Restrictions.Eq("Name", companyName))
                   .AddOrder(Order.Asc("Name"));
                criteria = AddAvailabilityFilter(criteria);
                criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());

                return new ArrayList(criteria.List());
            }
        }

        /// <summary>
        /// Returns all <see cref="SystemTemplate"/> entities from a specified Company GUID (<paramref name="companyGUID"/>) 
        /// that support solar for particular loads according to the defined modul filters 
        /// (<see cref="EnableSwimmingPoolSystemsModul"/>, <see cref="EnableLargeScaleSystemsModul"/>).
        /// </summary>
        /// <param name="companyGUID">Company GUID to use as filter.</param>
        /// <param name="hotwater">Hotwater operation flag.</param>
        /// <param name="spaceheating">Spaceheating operation flag.</param>
        /// <param name="swimmingpool">Swimming pool operation flag.</param>
        /// <param name="processheating">Process heating operation flag.</param>
        /// <param name="districtheating">District heating operation flag.</param>
        /// <param name="buffertank">Storage buffertank operation flag.</param>
        /// <param name="solarair">Solar air collector operation flag.</param>
        /// <param name="solarcooling">Solar cooling operation flag.</param>
        /// <param name="bundle">Systembundle operation flag.</param>
        /// <returns>An <see cref="ArrayList"/> containing the found <see cref="SystemTemplate"/> </returns>
        public ArrayList GetSystemTemplatesForCompanyIDAndSolarSupportedLoads(string companyGUID,
            bool hotwater, bool spaceheating, bool swimmingpool,
            bool processheating, bool districtheating, bool buffertank, bool solarair, bool solarcooling, bool bundle)
        {
            using (var session = SessionFactory.OpenSession())
            {
                ICriteria criteria = AddSystemTemplateLoadTypesCriteria(session.CreateCriteria(typeof(SystemTemplate)), hotwater, spaceheating, swimmingpool,
                    processheating, districtheating, buffertank, solarair, solarcooling, bundle);
                criteria = AddModulCriteria(criteria);
                // new Guid throws on a null or malformed string before any query runs, so callers
                // must pass a valid GUID text.
                criteria.CreateCriteria("Company")
                    .Add(Restrictions.Eq("ID", new Guid(companyGUID)))
                    .AddOrder(Order.Asc("Name"));
                criteria = AddAvailabilityFilter(criteria);
                criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());

                return new ArrayList(criteria.List());
            }
        }

        /// <summary>
        /// Returns all <see cref="SystemTemplate"/> entities that can be used for domestic hot water operation 
        /// according to the defined modul filters (<see cref="EnableSwimmingPoolSystemsModul"/>, <see cref="EnableLargeScaleSystemsModul"/>).
        /// </summary>
        /// <returns>An <see cref="ArrayList"/> containing the found <see cref="SystemTemplate"/> </returns>
        public virtual ArrayList GetDomesticHotWaterTemplates()
        {
            using (var session = SessionFactory.OpenSession())
            {
                // Only templates flagged for domestic hot water qualify; the module and
                // availability filters then narrow this further.
                ICriteria criteria = session.CreateCriteria(typeof(SystemTemplate))
                    .Add(Restrictions.Eq("Trinkwarmwasser", true))
                    .AddOrder(Order.Asc("Name"));
                criteria = AddModulCriteria(criteria);
                criteria = AddAvailabilityFilter(criteria);
                criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());

                return new ArrayList(criteria.List());
            }
        }

        /// <summary>
        /// Returns all <see cref="SystemTemplate"/> entities that can be used for space heating operation
        /// according to the defined modul filters (<see cref="EnableSwimmingPoolSystemsModul"/>, <see cref="EnableLargeScaleSystemsModul"/>).
        /// </summary>
        /// <returns>An <see cref="ArrayList"/> containing the found <see cref="SystemTemplate"/> </returns>
        public virtual ArrayList GetSpaceHeatingTemplates()
        {
            using (var session = SessionFactory.OpenSession())
            {
                // Only templates flagged for space heating qualify; the module and availability
                // filters then narrow this further.
                ICriteria criteria = session.CreateCriteria(typeof(SystemTemplate))
                    .Add(Restrictions.Eq("Heizung", true))
                    .AddOrder(Order.Asc("Name"));
                criteria = AddModulCriteria(criteria);
                criteria = AddAvailabilityFilter(criteria);
                criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());

                return new ArrayList(criteria.List());
            }
        }

        /// <summary>
        /// Returns all <see cref="SystemTemplate"/> entities that can be used for swimming pool operation
        /// according to the defined modul filters (<see cref="EnableSwimmingPoolSystemsModul"/>, <see cref="EnableLargeScaleSystemsModul"/>).
        /// </summary>
        /// <returns>An <see cref="ArrayList"/> containing the found <see cref="SystemTemplate"/> </returns>
        public virtual ArrayList GetSwimmingPoolTemplates()
        {
            using (var session = SessionFactory.OpenSession())
            {
                // A template flagged for pool operation can still be dropped here if it also needs
                // the pool module and that module is disabled.
                ICriteria criteria = session.CreateCriteria(typeof(SystemTemplate))
                    .Add(Restrictions.Eq("Schwimmbad", true))
                    .AddOrder(Order.Asc("Name"));
                criteria = AddModulCriteria(criteria);
                criteria = AddAvailabilityFilter(criteria);
                criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());

                return new ArrayList(criteria.List());
            }
        }

        /// <summary>
        /// Returns the <see cref="SystemTemplate"/> entity corresponding to the passed id 
        /// according to the defined modul filters (<see cref="EnableSwimmingPoolSystemsModul"/>, <see cref="EnableLargeScaleSystemsModul"/>).
        /// </summary>
        /// <param name="templateID">The unique id of the <see cref="SystemTemplate"/> instance</param>
        /// <returns>The found <see cref="SystemTemplate"/> instance with <param name="templateID"/> or <c>null</c> if no entity is found.</returns>
        public SystemTemplate GetSystemTemplateByID(string templateID)
        {
            using (var session = SessionFactory.OpenSession())
            {
                ICriteria criteria = session.CreateCriteria<SystemTemplate>();
                // new Guid throws on a null or malformed ID string, so a bad ID surfaces as an
                // exception rather than a null result.
                criteria.Add(Restrictions.Eq("ID", new Guid(templateID)));

                // A template that exists but is hidden by the module or availability filter
                // returns null, the same as a missing ID.
                criteria = AddAvailabilityFilter(AddModulCriteria(criteria));

                // UniqueResult returns null when no row matches; the ID restriction keeps it to at
                // most one row.
                return criteria.UniqueResult<SystemTemplate>();
            }
        }
        
        /// <summary>
        /// Returns all <see cref="SystemTemplate"/> entities corresponding to the passed id list 
        /// according to the defined modul filters (<see cref="EnableSwimmingPoolSystemsModul"/>, <see cref="EnableLargeScaleSystemsModul"/>).
        /// </summary>
        /// <param name="templateIDs">The unique id list of the <see cref="SystemTemplate"/> instances</param>
        /// <returns>The found <see cref="SystemTemplate"/> instances corresponding to the passed <see cref="templateIDs"/>
        /// already filtered by the defined user modul filters.</returns>
        public ArrayList GetSystemTemplatesByIDs(ArrayList templateIDs)
        {
            // A null ID list yields an empty list instead of a query.
            if (templateIDs == null)
                return new ArrayList();

            using (ISession session = SessionFactory.OpenSession())
            {
                ICriteria criteria = session.CreateCriteria<SystemTemplate>();
                criteria = criteria.Add(Restrictions.In("ID", ToGuids(templateIDs)));
                criteria = AddModulCriteria(criteria);
                criteria = AddAvailabilityFilter(criteria);
                criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());

                return new ArrayList(criteria.List());
            }
        }

        /// <summary>
        /// Returns the first <see cref="SystemTemplate"/> entity corresponding to the passed template name 
        /// according to the defined modul filters (<see cref="EnableSwimmingPoolSystemsModul"/>, <see cref="EnableLargeScaleSystemsModul"/>).
        /// </summary>
        /// <param name="templateName">The name of the <see cref="SystemTemplate"/> instance</param>
        /// <returns>The first found <see cref="SystemTemplate"/> instance with <param name="templateName"/> or <c>null</c> if no entity is found.</returns>
        public virtual SystemTemplate GetFirstSystemTemplateByName(string templateName)
        {
            // The name lookup goes through the base repository, which applies this class's filters
            // through the AddFilter override.
            return (SystemTemplate) GetFirstProductByName(templateName);
        }

        /// <summary>
        /// Returns all <see cref="SystemTemplate"/> entities corresponding to the passed company id entity 
        /// according to the defined modul filters (<see cref="EnableSwimmingPoolSystemsModul"/>, <see cref="EnableLargeScaleSystemsModul"/>).
        /// </summary>
        /// <param name="companyID">The unique id of the <see cref="Company"/> instance</param>
        /// <returns>The found <see cref="SystemTemplate"/> instances corresponding to the passed <see cref="companyID"/>
        /// already filtered by the defined user modul filters.</returns>
        public virtual ArrayList GetSystemTemplatesByCompanyID(string companyID)
        {
            using (var session = SessionFactory.OpenSession())
            {
                ICriteria criteria = session.CreateCriteria<SystemTemplate>();
                criteria = AddModulCriteria(criteria);
                criteria = AddAvailabilityFilter(criteria);
                // The company filter is added after the availability filter, but all restrictions
                // are ANDed, so the order does not matter. No sort order is applied here.
                criteria.CreateCriteria("Company")
                    .Add(Restrictions.Eq("ID", new Guid(companyID)));
                criteria.SetResultTransformer(new DistinctRootEntityResultTransformer());
                
                return new ArrayList(criteria.List());
            }
        }

        /// <summary>
        /// Returns the first <see cref="SystemTemplate"/> entity corresponding to the passed template name and the passed company id
        /// according to the defined modul filters (<see cref="EnableSwimmingPoolSystemsModul"/>, <see cref="EnableLargeScaleSystemsModul"/>).
        /// </summary>
        /// <param name="templateName">The dispaly name of the <see cref="SystemTemplate"/> instance</param>
        /// <param name="companyID">The unique id of the <see cref="Company"/> instance</param>
        /// <returns>The found <see cref="SystemTemplate"/> instance corresponding to the passed <see cref="templateName"/> and the passed <see cref="companyID"/>
        /// already filtered by the defined user modul filters.</returns>
        public virtual SystemTemplate GetSystemTemplateByNameAndCompanyID(string templateName, string companyID)
        {
            // The base repository applies this class's filters through the AddFilter override.
            return (SystemTemplate)GetProductByNameAndCompanyID(templateName, companyID);
        }

        /// <summary>
        /// Adds the module restrictions. A disabled module excludes every template that needs it;
        /// an enabled module adds no restriction, so both kinds are returned. A null criteria
        /// passes through as null.
        /// </summary>
        private ICriteria AddModulCriteria(ICriteria criteria)
        {
            if (criteria == null)
                return null;

            // With the pool module off, only templates with Schwimmbadmodul false remain.
            if (!EnableSwimmingPoolSystemsModul)
                criteria.Add(Restrictions.Eq("Schwimmbadmodul", false));
            // With the large-plant module off, only templates with Grossanlagenmodul false remain.
            if (!EnableLargeScaleSystemsModul)
                criteria.Add(Restrictions.Eq("Grossanlagenmodul", false));

            return criteria;
        }

        /// <summary>
        /// Builds one AND group from the requested load types. A template must support every flag
        /// passed as true.
        /// </summary>
        private static ICriteria AddSystemTemplateLoadTypesCriteria(ICriteria criteria, bool hotwater, bool spaceheating, bool swimmingpool,
            bool processheating, bool districtheating, bool buffertank, bool solarair, bool solarcooling, bool bundle)
        {
            if (criteria == null)
                return null;

            // With no flag set, the conjunction holds no terms, so load type does not narrow the
            // result at all.
            var op = Restrictions.Conjunction();

            if (hotwater)
                op.Add(Restrictions.Eq("Trinkwarmwasser", hotwater));
            if (spaceheating)
                op.Add(Restrictions.Eq("Heizung", spaceheating));
            if (swimmingpool)
                op.Add(Restrictions.Eq("Schwimmbad", swimmingpool));
            if (processheating)
                op.Add(Restrictions.Eq("Prozesswaerme", processheating));
            if (districtheating)
                op.Add(Restrictions.Eq("Nahwaerme", districtheating));
            if (buffertank)
                op.Add(Restrictions.Eq("Pufferspeicher", buffertank));
            if (solarair)
                op.Add(Restrictions.Eq("Luftkollektor", solarair));
            if (solarcooling)
                op.Add(Restrictions.Eq("Kuehlung", solarcooling));
            if (bundle)
                op.Add(Restrictions.Eq("Paket", bundle));

            // The group is added as a single restriction, so it is ANDed with any filters added
            // later.
            criteria.Add(op);

            return criteria;
        }


        /// <summary>
        /// Base repository queries call this hook, so name and company lookups get the same module
        /// and availability filtering as the queries here.
        /// </summary>
        public override ICriteria AddFilter(ICriteria criteria)
        {
            return AddModulCriteria(criteria);
        }

        /// <summary>
        /// Returns all <see cref="SystemTemplate"/> entities corresponding to the passed company names 
        /// </summary>
        /// <param name="companyNames">The names of the companys</param>
        /// <returns>All company entities corresponding to the companynames</returns>
        public virtual ArrayList GetSystemTemplatesByCompanyNames(ArrayList companyNames)
        {
            // Filtering comes from the base repository through the AddFilter override.
            return GetProductsByCompanyNames(companyNames);
        }

        #endregion
    }
}
