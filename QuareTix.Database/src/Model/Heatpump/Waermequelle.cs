/*
 * Holds a heat-source record with an integer ID, a name and an update time, and compares records
 * by value over all three fields. The object override defers to the typed Equals, and GetHashCode
 * mixes the same fields, so equal records hash alike.
 */
#region Using Directives

using System;
using System.Runtime.InteropServices;

#endregion



namespace QuareTix.Database.Model.Heatpump
{
    [ComVisible(true)]
    [Serializable]
    public class Waermequelle : IEquatable<Waermequelle>
    {
        public virtual int ID { get; set; }
        public virtual string Name { get; set; }
        public virtual DateTime UpdatedAt { get; set; }

        public virtual bool Equals(Waermequelle other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // The static Equals counts two null names as equal.
            return other.ID == ID && Equals(other.Name, Name) && other.UpdatedAt.Equals(UpdatedAt);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Only an object of exactly this type reaches the field comparison.
            if (obj.GetType() != typeof (Waermequelle)) return false;
            return Equals((Waermequelle) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int result = ID;
                // A null Name contributes 0; each step multiplies by 397 before XOR.
                result = (result*397) ^ (Name != null ? Name.GetHashCode() : 0);
                result = (result*397) ^ UpdatedAt.GetHashCode();
                return result;
            }
        }
    }
}
