/*
 * Models a country with ID, Name, IsoCode and UpdatedAt, plus two lists of product groupings.
 * Equality and hashing use only the four scalar properties, never the lists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace QuareTix.Database.Model.Common
{
  [Serializable]
  [ComVisible(true)]
  public class Country : IEquatable<Country>
  {
    private IList<ExclusiveAvailableProducts> _exclusiveAvailableProducts;
    private IList<NotAvailableProducts> _notAvailableProducts;

    public virtual int ID { get; set; }
    public virtual string Name { get; set; }
    public virtual DateTime UpdatedAt { get; set; }
    public virtual string IsoCode { get; set; }

    public Country()
    {
      // Both lists start empty, so a new Country can be used without null checks until a setter
      // assigns null.
      _exclusiveAvailableProducts = new List<ExclusiveAvailableProducts>();
      _notAvailableProducts = new List<NotAvailableProducts>();
    }

    /// <summary>
    /// Like NotAvailableProducts below, this list is skipped by XML serialization.
    /// </summary>
    [XmlIgnore]
    public virtual IList<ExclusiveAvailableProducts> ExclusiveAvailableProducts
    {
      get { return _exclusiveAvailableProducts; }
      set { _exclusiveAvailableProducts = value; }
    }

    [XmlIgnore]
    public virtual IList<NotAvailableProducts> NotAvailableProducts
    {
      get { return _notAvailableProducts; }
      set { _notAvailableProducts = value; }
    }

    #region IEquatable<Country> Members

    public virtual bool Equals(Country other)
    {
      if (ReferenceEquals(null, other))
        return false;
      if (ReferenceEquals(this, other))
        return true;
      // The lists are left out, so two countries with the same scalar values but different
      // groupings are equal.
      return other.ID == ID && Equals(other.IsoCode, IsoCode) && Equals(other.Name, Name) &&
             other.UpdatedAt.Equals(UpdatedAt);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
        return false;
      if (ReferenceEquals(this, obj))
        return true;
      if (obj.GetType() != typeof (Country))
        return false;
      return Equals((Country) obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        int result = ID;
        // With ID 1 and a null IsoCode, the result here is 397 ^ 0 = 397 before Name is folded in.
        result = (result*397) ^ (IsoCode != null ? IsoCode.GetHashCode() : 0);
        result = (result * 397) ^ (Name != null ? Name.GetHashCode() : 0);
        result = (result * 397) ^ UpdatedAt.GetHashCode();
        return result;
      }
    }

    #endregion
  }
}
