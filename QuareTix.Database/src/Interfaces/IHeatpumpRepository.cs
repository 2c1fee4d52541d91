/*
 * Declares the COM-visible contract of a repository for products, companies and product groups.
 * Database access goes through the NHibernate session helper property. Read methods return untyped
 * ArrayList results or single Product and Company objects. Country availability filters are set
 * through separate calls rather than passed to each read. Write and delete methods take plain
 * object or ArrayList arguments. It carries every member of IProductRepository plus four methods
 * that delete Einsatzgrenze and Pruefpunkt child objects from a parent domain object.
 */
#region

using System.Collections;
using System.Runtime.InteropServices;
using QuareTix.Database.Helper;
using QuareTix.Database.Model.Common;

#endregion

namespace QuareTix.Database.Interfaces
{
    /// <summary>
    /// ComVisible(true) exposes this interface to COM callers, so renaming, reordering or changing
    /// members can break clients bound to it.
    /// </summary>
    [ComVisible(true)]
    public interface IHeatpumpRepository
    {
        // Tooling ->
        NHibernateSessionHelper SessionFactory { get; set; }

        // To get a list of all subclasses of the assigned product class
        ArrayList GetSubclasses();
        // To get the type of product class assigned to the repository 
        System.Type AssignedProductClass { get; }

        // Read from database ->
        ArrayList GetProducts();

        /// <summary>
        /// Like every ArrayList result here, the elements are untyped; callers must cast each one,
        /// and the signature does not say which product subclass they hold.
        /// </summary>
        ArrayList GetProductsWithGroupingsAndAvailabilities();

        ArrayList GetProductIDs();

        ArrayList GetProductsByCompanyID(string companyID);

        ArrayList GetProductIDsByCompanyID(string companyID);

        /// <summary>
        /// The ID list is an untyped ArrayList, so the element type expected is fixed only by the
        /// implementation, not by the compiler.
        /// </summary>
        ArrayList GetProductsByIDs(ArrayList productIDs);

        ArrayList GetProductsByCompanyNames(ArrayList companyNames);

        Product GetProductByID(string productID);

        Product GetProductByNameAndCompanyID(string productName, string companyID);

        Product GetProductByNameAndCompanyName(string productName, string companyName);

        /// <summary>
        /// Returns a single Product even though several may share the name; which one counts as
        /// first is left to the implementation.
        /// </summary>
        Product GetFirstProductByName(string productName);

        ArrayList GetUserdefinedProducts();

        ArrayList GetUserdefinedProductsWithGroupingsAndAvailabilities();

        ArrayList GetCompanies();

        ArrayList GetCompaniesWithHeadPropertiesOnly();

        ArrayList GetCompaniesByFilter(string filter);

        ArrayList GetCompaniesUserdefinedWithoutProducts();

        ArrayList GetCompaniesUserdefinedWithoutProductsWithHeadPropertiesOnly();

        Company CreateUserdefinedCompany();

        Company GetCompanyByID(string companyID);

        Company GetCompanyByName(string companyName);

        bool CompanyExists(string companyName);

        Company GetStandardCompany();

        string GetCompanyNameByID(string companyID);

        ArrayList GetProductgroupsForProductID(string productID);

        ArrayList GetProductsInProductGroup(string groupName);

        // Exclusive filter to load only products from specific countries
        void AddExclusiveAvailabilityFilterByCountryIsocode(string isocode);

        /// <summary>
        /// Set variants take whole lists while the Add variant takes one ISO code at a time.
        /// </summary>
        void SetExclusiveAvailabilityFilterByCountryIDs(ArrayList countryIDs);

        void SetExclusiveAvailabilityFilterByCountryIsocodes(ArrayList countryNames);

        void ClearExclusiveAvailabilityFilter();

        // Write to database ->
        void SaveOrUpdateProduct(object product);

        /// <summary>
        /// Write methods accept object or ArrayList, so a wrong type is only caught at runtime, if
        /// at all.
        /// </summary>
        void SaveOrUpdateProducts(ArrayList products);

        void SaveOrUpdateCompany(object company);

        void InitializeCollectionsOf(object domainObject);

        void InsertUserdefinedProduct(object product);

        void InsertUserdefinedProducts(ArrayList products);

        void DeleteProduct(object product);

        void DeleteUserdefinedProducts(ArrayList products);

        void DeleteUserdefinedProductByID(string productID);

        void DeleteUserdefinedCompanyByID(string companyID);

        /// <summary>
        /// Both the parent and the child are passed as object, so the caller must hand in a
        /// matching parent and child pair.
        /// </summary>
        void DeleteEinsatzgrenze(object domainObject, object childObject);

        void DeleteAllEinsatzgrenzen(object domainObject);

        /// <summary>
        /// Pairs with DeleteAllPruefpunkte in the same way that DeleteEinsatzgrenze pairs with
        /// DeleteAllEinsatzgrenzen: one child versus all children of the given parent.
        /// </summary>
        void DeletePruefpunkt(object domainObject, object childObject);

        void DeleteAllPruefpunkte(object domainObject);
    }
}
