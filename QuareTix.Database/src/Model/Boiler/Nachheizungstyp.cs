/*
 * A COM-visible, serializable model of a Nachheizungstyp record whose equality and hash code both
 * use all four properties: ID, Name, UpdatedAt and Kennung.
 */
using System;
using System.Runtime.InteropServices;

namespace QuareTix.Database.Model.Boiler
{
  [Serializable]
  [ComVisible(true)]
  public class Nachheizungstyp : IEquatable<Nachheizungstyp>
  {

    public virtual int ID { get; set; }
    public virtual string Name { get; set; }
    public virtual DateTime UpdatedAt { get; set; }
    public virtual int Kennung { get; set; }

    #region IEquatable<Nachheizungstyp> Members

    public virtual bool Equals(Nachheizungstyp other)
    {
      if (ReferenceEquals(null, other))
        return false;
      if (ReferenceEquals(this, other))
        return true;
      return other.ID == ID && other.Kennung == Kennung && Equals(other.Name, Name) &&
             other.UpdatedAt.Equals(UpdatedAt);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
        return false;
      if (ReferenceEquals(this, obj))
        return true;
      // Requires the exact type, so an instance of any derived class is unequal here even when its
      // values match.
      if (obj.GetType() != typeof (Nachheizungstyp))
        return false;
      return Equals((Nachheizungstyp) obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        // Each property is folded in with multiplier 397, wrapping on overflow. For example, ID 2
        // and Kennung 5 give 794 ^ 5 = 799 before Name is mixed in.
        int result = ID;
        result = (result * 397) ^ Kennung;
        result = (result * 397) ^ (Name != null ? Name.GetHashCode() : 0);
        result = (result * 397) ^ UpdatedAt.GetHashCode();
        return result;
      }
    }

    #endregion
  }
}
