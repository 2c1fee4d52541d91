/*
 * A COM-visible, serializable model of a Bezugsflaechenart record, compared and hashed by ID, Name
 * and UpdatedAt together.
 */
using System;
using System.Runtime.InteropServices;

namespace QuareTix.Database.Model.Collector
{
  [Serializable]
  [ComVisible(true)]
  public class Bezugsflaechenart : IEquatable<Bezugsflaechenart>
  {
    public virtual int ID { get; set; }
    public virtual string Name { get; set; }
    public virtual DateTime UpdatedAt { get; set; }

    #region IEquatable<Bezugsflaechenart> Members

    public virtual bool Equals(Bezugsflaechenart other)
    {
      if (ReferenceEquals(null, other))
        return false;
      if (ReferenceEquals(this, other))
        return true;
      // UpdatedAt takes part, so two copies of the same row are unequal if their timestamps differ
      // by even one tick.
      return other.ID == ID && Equals(other.Name, Name) && other.UpdatedAt.Equals(UpdatedAt);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj))
        return false;
      if (ReferenceEquals(this, obj))
        return true;
      if (obj.GetType() != typeof (Bezugsflaechenart))
        return false;
      return Equals((Bezugsflaechenart) obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        // The properties are settable, so changing one after the object is placed in a hash-based
        // collection changes its hash there.
        int result = ID;
        result = (result * 397) ^ (Name != null ? Name.GetHashCode() : 0);
        result = (result * 397) ^ UpdatedAt.GetHashCode();
        return result;
      }
    }

    #endregion
  }
}
