/*
 * Models a company owning a list of products, with value equality over its scalar properties and a
 * way to copy it under a new name and identity. AddProduct links both sides of the company–product
 * relation, and IsStandard picks out the standard company by its name. CopyWithName relies on
 * ObjectCloner, then overwrites the identity fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using QuareTix.Database.Helper;

namespace QuareTix.Database.Model.Common
{
  [Serializable]
  [ComVisible(true)]
  public class Company : IEquatable<Company>
  {
    /// <summary>
    /// Used only by IsStandard. It is separate from Constants.NameOfStandardCompany, so changing
    /// that field does not change this check.
    /// </summary>
    private const string CompanyNameGardazoProducts = "Standard";
    private IList<Product> _products;

    public Company()
    {
      // Starts with an empty list so AddProduct works on a new instance; the setter can still
      // replace it, even with null.
      _products = new List<Product>();
    }

    public virtual Guid ID { get; set; }
    public virtual int Version { get; set; }
    public virtual string Name { get; set; }
    public virtual string Description { get; set; }
    public virtual DateTime UpdatedAt { get; set; }
    public virtual bool Userdefined { get; set; }
    public virtual string Kurzbezeichnung { get; set; }
    public virtual string Webseite { get; set; }

    /// <summary>
    /// Left out of XML serialization, so a company written as XML carries no products.
    /// </summary>
    [XmlIgnore]
    public virtual IList<Product> Products
    {
      get { return _products; }
      set { _products = value; }
    }

    public virtual string FullClassName
    {
      get { return GetType().FullName; }
    }

    public virtual bool IsStandard
    {
      get
      {
        if (Name == null)
          return false;
        return Name == CompanyNameGardazoProducts;
      }
    }

    public virtual void AddProduct(Product product)
    {
      // Sets the back-reference before adding; a null product throws NullReferenceException and
      // nothing is added.
      product.Company = this;
      Products.Add(product);
    }

    #region IEquatable<Company> Members

    public virtual bool Equals(Company other)
    {
      if (ReferenceEquals(null, other))
        return false;
      if (ReferenceEquals(this, other))
        return true;
      // Products is not compared, so two companies with equal fields but different product lists
      // count as equal.
      return Equals(other.Description, Description) && other.ID.Equals(ID) && Equals(other.Kurzbezeichnung, Kurzbezeichnung) &&
             Equals(other.Name, Name) && other.UpdatedAt.Equals(UpdatedAt) && other.Userdefined.Equals(Userdefined) &&
             other.Version == Version && Equals(other.Webseite, Webseite);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
        return false;
      if (ReferenceEquals(this, obj))
        return true;
      if (obj.GetType() != typeof (Company))
        return false;
      return Equals((Company) obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        int result = Description != null ? Description.GetHashCode() : 0;
        result = (result * 397) ^ ID.GetHashCode();
        result = (result * 397) ^ (Kurzbezeichnung != null ? Kurzbezeichnung.GetHashCode() : 0);
        result = (result * 397) ^ (Name != null ? Name.GetHashCode() : 0);
        result = (result * 397) ^ UpdatedAt.GetHashCode();
        result = (result * 397) ^ Userdefined.GetHashCode();
        result = (result * 397) ^ Version;
        result = (result * 397) ^ (Webseite != null ? Webseite.GetHashCode() : 0);
        return result;
      }
    }

    #endregion

    public virtual Company CopyWithName(string nameOfCopy, bool userdefined)
    {
      var copy = ObjectCloner.Clone(this);
      // A fresh ID and Version 0 make the copy unequal to the source under Equals, even when
      // nameOfCopy matches the source's name.
      copy.ID = Guid.NewGuid();
      copy.Version = 0;
      copy.Userdefined = userdefined;
      copy.Name = nameOfCopy;
      return copy;
    }
  }
}
