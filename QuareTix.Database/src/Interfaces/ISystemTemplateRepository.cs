/*
 * Declares the repository contract for system templates. Templates can be read by company, by ID
 * or name, or by which solar-supported loads they cover. Two read/write properties switch the
 * swimming pool and large-scale modules. A country availability filter is set through its own
 * calls, as in the product repositories.
 */
#region

using System.Collections;
using QuareTix.Database.Helper;
using QuareTix.Database.Model.Common;

#endregion

namespace QuareTix.Database.Interfaces
{
    /// <summary>
    /// Unlike the product and heat pump repositories, this interface has no ComVisible attribute,
    /// so its COM visibility follows the assembly default.
    /// </summary>
    public interface ISystemTemplateRepository
    {
        // Tooling ->
        NHibernateSessionHelper SessionFactory { get; set; }

        // Read from database ->
        bool EnableSwimmingPoolSystemsModul { get; set; }

        bool EnableLargeScaleSystemsModul { get; set; }

        ArrayList GetSystemTemplates();

        ArrayList GetSystemTemplatesForCompany(string companyName);

        ArrayList GetSystemTemplatesByCompanyNames(ArrayList companyNames);

        /// <summary>
        /// Each of the nine flags stands for one load type. The three load-based methods share the
        /// same flag order, so positional calls must keep that order exactly.
        /// </summary>
        ArrayList GetSystemTemplatesForSolarSupportedLoads(bool hotwater, bool spaceheating, bool swimmingpool,
            bool processheating, bool districtheating, bool buffertank, bool solarair, bool solarcooling, bool bundle);

        /// <summary>
        /// Selects the company by name, while the next method takes a company ID; otherwise both
        /// take the same flags.
        /// </summary>
        ArrayList GetSystemTemplatesForCompanyAndSolarSupportedLoads(string companyName, bool hotwater,
            bool spaceheating,
            bool swimmingpool, bool processheating, bool districtheating, bool buffertank, bool solarair,
            bool solarcooling, bool bundle);

        ArrayList GetSystemTemplatesForCompanyIDAndSolarSupportedLoads(string companyID, bool hotwater,
            bool spaceheating,
            bool swimmingpool, bool processheating, bool districtheating, bool buffertank, bool solarair,
            bool solarcooling, bool bundle);

        ArrayList GetDomesticHotWaterTemplates();

        ArrayList GetSpaceHeatingTemplates();

        ArrayList GetSwimmingPoolTemplates();

        /// <summary>
        /// The IDs arrive in an untyped ArrayList, so the expected element type is fixed by the
        /// implementation.
        /// </summary>
        ArrayList GetSystemTemplatesByIDs(ArrayList templateIDs);

        SystemTemplate GetSystemTemplateByID(string templateID);

        ArrayList GetSystemTemplatesByCompanyID(string companyID);

        SystemTemplate GetSystemTemplateByNameAndCompanyID(string name, string companyID);

        /// <summary>
        /// Returns a single template even when several share the name.
        /// </summary>
        SystemTemplate GetFirstSystemTemplateByName(string templateName);

        ArrayList GetCompanies();

        ArrayList GetCompaniesByFilter(string filter);

        Company GetCompanyByID(string companyID);

        Company GetCompanyByName(string companyName);

        bool CompanyExists(string companyName);

        Company GetStandardCompany();

        // Exclusive filter to load only system templates from specific countries
        void AddExclusiveAvailabilityFilterByCountryIsocode(string isocode);

        void SetExclusiveAvailabilityFilterByCountryIDs(ArrayList countryIDs);

        void SetExclusiveAvailabilityFilterByCountryIsocodes(ArrayList countryNames);

        void ClearExclusiveAvailabilityFilter();
    }
}
