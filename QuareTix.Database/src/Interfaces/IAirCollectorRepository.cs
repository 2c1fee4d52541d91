/*
 * Declares the COM-visible contract for the air collector repository. It covers lookups of
 * products, companies, product groups and Luftkollektorart values, a settable session helper,
 * availability filter members, and save, insert and delete operations. Collections cross as
 * untyped ArrayList and writes take plain object, so callers get no compile-time type checks.
 * Every member from AssignedProductClass on repeats IBoilerRepository and ICollectorRepository
 * word for word, without a shared base interface, so a change there must be made in all three.
 */
using System.Collections;
using System.Runtime.InteropServices;
using QuareTix.Database.Helper;
using QuareTix.Database.Model.AirCollector;
using Type = System.Type;

namespace QuareTix.Database.Interfaces
{
  [ComVisible(true)]
  public interface IAirCollectorRepository
  {
    Luftkollektorart GetAircollectorType(string aircollectorTypeName);

    /// <summary>
    /// Type is bound to System.Type by the alias above, so this yields a runtime type object rather
    /// than a model type.
    /// </summary>
    Type AssignedProductClass { get; }
    ArrayList GetSubclasses();
    /// <summary>
    /// Settable, so the NHibernateSessionHelper a repository works with can be replaced after it is
    /// created.
    /// </summary>
    NHibernateSessionHelper SessionFactory { get; set; }

    ArrayList GetProducts();
    ArrayList GetProductsWithGroupingsAndAvailabilities();
    ArrayList GetProductIDs();
    ArrayList GetProductsByCompanyID(string companyID);
    ArrayList GetProductIDsByCompanyID(string companyID);
    ArrayList GetProductsByIDs(ArrayList productIDs);
    ArrayList GetProductsByCompanyNames(ArrayList companyNames);
    Model.Common.Product GetProductByID(string productID);
    Model.Common.Product GetProductByNameAndCompanyID(string productName, string companyID);
    Model.Common.Product GetProductByNameAndCompanyName(string productName, string companyName);
    Model.Common.Product GetFirstProductByName(string productName);
    ArrayList GetUserdefinedProducts();
    ArrayList GetUserdefinedProductsWithGroupingsAndAvailabilities();

    ArrayList GetCompanies();
    ArrayList GetCompaniesWithHeadPropertiesOnly();
    ArrayList GetCompaniesByFilter(string filter);
    ArrayList GetCompaniesUserdefinedWithoutProducts();
    ArrayList GetCompaniesUserdefinedWithoutProductsWithHeadPropertiesOnly();
    Model.Common.Company CreateUserdefinedCompany();
    Model.Common.Company GetCompanyByID(string companyID);
    Model.Common.Company GetCompanyByName(string companyName);
    bool CompanyExists(string companyName);
    Model.Common.Company GetStandardCompany();
    string GetCompanyNameByID(string companyID);

    ArrayList GetProductgroupsForProductID(string productID);
    ArrayList GetProductsInProductGroup(string groupName);

    void AddExclusiveAvailabilityFilterByCountryIsocode(string isocode);
    void SetExclusiveAvailabilityFilterByCountryIDs(ArrayList countryIDs);
    void SetExclusiveAvailabilityFilterByCountryIsocodes(ArrayList countryNames);
    void ClearExclusiveAvailabilityFilter();


    /// <summary>
    /// Takes object rather than Product, so the type of whatever a COM caller passes is not checked
    /// at compile time.
    /// </summary>
    void SaveOrUpdateProduct(object product);
    void SaveOrUpdateProducts(ArrayList products);
    void SaveOrUpdateCompany(object company);

    void InitializeCollectionsOf(object domainObject);

    void InsertUserdefinedProduct(object product);
    void InsertUserdefinedProducts(ArrayList products);
    void DeleteProduct(object product);
    void DeleteUserdefinedProducts(ArrayList products);

    void DeleteUserdefinedProductByID(string productID);

    void DeleteUserdefinedCompanyByID(string companyID);
  }
}
