/*
 * Defines the COM-visible product repository contract, with members matching IHeatpumpRepository
 * except the four child-object delete methods. An NHibernate session helper property is the link
 * to the database. Reads return ArrayList collections or single Product and Company objects.
 * Country filters are separate calls kept apart from the queries. Saves, inserts and deletes take
 * object or ArrayList arguments.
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
    /// Exposed to COM, so member signatures and order form part of an external contract.
    /// </summary>
    [ComVisible(true)]
    public interface IProductRepository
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
        /// Elements come back as object and must be cast by the caller.
        /// </summary>
        ArrayList GetProductsWithGroupingsAndAvailabilities();

        ArrayList GetProductIDs();

        ArrayList GetProductsByCompanyID(string companyID);

        ArrayList GetProductIDsByCompanyID(string companyID);

        /// <summary>
        /// Companies are given by name here, while GetProductsByCompanyID takes a single ID.
        /// </summary>
        ArrayList GetProductsByIDs(ArrayList productIDs);

        ArrayList GetProductsByCompanyNames(ArrayList companyNames);

        Product GetProductByID(string productID);

        Product GetProductByNameAndCompanyID(string productName, string companyID);

        Product GetProductByNameAndCompanyName(string productName, string companyName);

        /// <summary>
        /// One Product is returned even when several share the name; the choice among them rests
        /// with the implementation.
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
        /// Country filters come in three forms: ID lists, ISO-code lists and single ISO codes.
        /// </summary>
        void SetExclusiveAvailabilityFilterByCountryIDs(ArrayList countryIDs);

        void SetExclusiveAvailabilityFilterByCountryIsocodes(ArrayList countryNames);

        void ClearExclusiveAvailabilityFilter();

        // Write to database ->
        void SaveOrUpdateProduct(object product);

        /// <summary>
        /// Takes untyped arguments, so type mismatches surface only at runtime.
        /// </summary>
        void SaveOrUpdateProducts(ArrayList products);

        void SaveOrUpdateCompany(object company);

        void InitializeCollectionsOf(object domainObject);

        void InsertUserdefinedProduct(object product);

        void InsertUserdefinedProducts(ArrayList products);

        void DeleteProduct(object product);

        void DeleteUserdefinedProducts(ArrayList products);

        void DeleteUserdefinedProductByID(string productID);

        /// <summary>
        /// Deletes by ID string, unlike DeleteProduct, which takes the object itself.
        /// </summary>
        void DeleteUserdefinedCompanyByID(string companyID);
    }
}
