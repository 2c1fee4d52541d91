/*
 * A Waermepumpe subclass that adds three nullable properties and fixes WaermepumpenTyp to
 * SoleWasserWP. Its equality and hashing extend the base class versions with the three new values.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace QuareTix.Database.Model.Heatpump
{
  [Serializable]
  [ComVisible(true)]
  public class SoleWasserWaermepumpe : Waermepumpe, IEquatable<SoleWasserWaermepumpe>
  {
    public virtual bool? SolePumpeIntern { get; set; }
    public virtual bool? SolePumpeTauschbar { get; set; }
    public virtual double? SolePumpeElLeistung { get; set; }

    /// <summary>
    /// Has no setter and is skipped in XML, as the class alone fixes the value.
    /// </summary>
    [XmlIgnore]
    public override WaermepumpenTyp WaermepumpenTyp
    {
      get { return WaermepumpenTyp.SoleWasserWP; }
    }
    #region IEquatable<SoleWasserWaermepumpe> Members

    public virtual bool Equals(SoleWasserWaermepumpe other)
    {
      if (ReferenceEquals(null, other))
        return false;
      if (ReferenceEquals(this, other))
        return true;
      return base.Equals(other) && other.SolePumpeIntern.Equals(SolePumpeIntern) &&
             other.SolePumpeTauschbar.Equals(SolePumpeTauschbar) && other.SolePumpeElLeistung.Equals(SolePumpeElLeistung);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
        return false;
      if (ReferenceEquals(this, obj))
        return true;
      // Uses an as-cast instead of an exact type check. An obj of an unrelated type becomes null
      // and yields false, while a derived class instance can still compare equal.
      return Equals(obj as SoleWasserWaermepumpe);
      
    }

    public override int GetHashCode()
    {
      unchecked
      {
        int result = base.GetHashCode();
        // Null and false both contribute 0, since false.GetHashCode() is 0; Equals still tells
        // them apart.
        result = (result * 397) ^ (SolePumpeIntern.HasValue ? SolePumpeIntern.Value.GetHashCode() : 0);
        result = (result * 397) ^ (SolePumpeTauschbar.HasValue ? SolePumpeTauschbar.Value.GetHashCode() : 0);
        result = (result * 397) ^ (SolePumpeElLeistung.HasValue ? SolePumpeElLeistung.Value.GetHashCode() : 0);
        return result;
      }
    }

    #endregion
  }
}
