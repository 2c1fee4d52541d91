/*
 * Declares the COM-visible contract for the collector repository. It adds reference area lookups
 * returning Bezugsflaechenart values and a read-write Drainback flag to the same product, company,
 * product group, availability filter, save, insert and delete members as the other two repository
 * interfaces. Lists cross as non-generic ArrayList and writes take object, so element and argument
 * types are not checked at compile time.
 */
using System.Collections;
using System.Runtime.InteropServices;
using QuareTix.Database.Helper;
using QuareTix.Database.Model.Collector;
using Type = System.Type;

namespace QuareTix.Database.Interfaces
{
  [ComVisible(true)]
  public interface ICollectorRepository
  {
    /// <summary>
    /// Returns an ArrayList, so callers must cast each element, presumably to Bezugsflaechenart.
    /// </summary>
    ArrayList GetAllReferenceAreaElements();
    Bezugsflaechenart GetReferenceArea(string referenceAreaName);
    /// <summary>
    /// Besides SessionFactory, this is the only settable property across the three repository
    /// interfaces; as a plain bool it cannot be null.
    /// </summary>
    bool Drainback { get; set; }
    
    /// <summary>
    /// Type is bound to System.Type by the alias above, so this yields a runtime type object.
    /// </summary>
    Type AssignedProductClass { get; }
    ArrayList GetSubclasses();
    /// <summary>
    /// Settable, so the session helper can be swapped on an existing repository.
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
    /// <summary>
    /// The ID and ISO code lists arrive as untyped ArrayList, so their element types are not
    /// checked by the compiler.
    /// </summary>
    void SetExclusiveAvailabilityFilterByCountryIDs(ArrayList countryIDs);
    void SetExclusiveAvailabilityFilterByCountryIsocodes(ArrayList countryNames);
    void ClearExclusiveAvailabilityFilter();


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
