/*
 * A grouping that ties a product to a country. ID, Product, UpdatedAt, Userdefined and Version
 * come from BaseGrouping, and only Country is added here. Equality and hashing cover all six
 * values.
 */
using System;
using System.Runtime.InteropServices;

namespace QuareTix.Database.Model.Common
{
  [Serializable]
  [ComVisible(true)]
  public class ExclusiveAvailableProducts : BaseGrouping, IEquatable<ExclusiveAvailableProducts>
  {
    public virtual Country Country { get; set; }
    public virtual ExclusiveAvailableProducts CopyWithProduct(Product product, bool userdefined)
    {
      // Delegates to BaseGrouping's generic CreateCopy, passing this type so the result is an
      // ExclusiveAvailableProducts.
      return CreateCopy<ExclusiveAvailableProducts>(product, userdefined);
    }

    #region IEquatable<ExclusiveAvailableProducts> Members

    public bool Equals(ExclusiveAvailableProducts other)
    {
      if (ReferenceEquals(null, other))
        return false;
      if (ReferenceEquals(this, other))
        return true;
      // Country and Product are compared by their own Equals, so equality also depends on those
      // objects' fields. Country's Equals ignores its grouping lists, so the comparison does not
      // walk back into this grouping.
      return Equals(other.Country, Country) && other.ID.Equals(ID) && Equals(other.Product, Product) &&
             other.UpdatedAt.Equals(UpdatedAt) && other.Userdefined.Equals(Userdefined) && other.Version == Version;
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
        return false;
      if (ReferenceEquals(this, obj))
        return true;
      if (obj.GetType() != typeof (ExclusiveAvailableProducts))
        return false;
      return Equals((ExclusiveAvailableProducts) obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        int result = Country != null ? Country.GetHashCode() : 0;
        result = (result*397) ^ ID.GetHashCode();
        result = (result*397) ^ (Product != null ? Product.GetHashCode() : 0);
        result = (result*397) ^ UpdatedAt.GetHashCode();
        result = (result*397) ^ Userdefined.GetHashCode();
        result = (result*397) ^ Version;
        return result;
      }
    }

    #endregion
  }
}
