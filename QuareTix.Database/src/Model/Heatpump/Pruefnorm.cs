/*
 * A serializable, COM-visible record of a test standard with value equality over ID, Name and
 * UpdatedAt. Equals and GetHashCode use the same three properties.
 */
#region Using Directives

using System;
using System.Runtime.InteropServices;

#endregion



namespace QuareTix.Database.Model.Heatpump
{
    [ComVisible(true)]
    [Serializable]
    public class Pruefnorm : IEquatable<Pruefnorm>
    {
        public virtual int ID { get; set; }
        public virtual string Name { get; set; }
        public virtual DateTime UpdatedAt { get; set; }

        public virtual bool Equals(Pruefnorm other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return other.ID == ID && Equals(other.Name, Name) && other.UpdatedAt.Equals(UpdatedAt);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Only an exact Pruefnorm matches; subclass instances are never equal.
            if (obj.GetType() != typeof (Pruefnorm)) return false;
            return Equals((Pruefnorm) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // For example, ID 3 with a null Name gives 3*397 = 1191, XOR 0 stays 1191, and
                // then UpdatedAt's hash is mixed in the same way.
                int result = ID;
                result = (result*397) ^ (Name != null ? Name.GetHashCode() : 0);
                result = (result*397) ^ UpdatedAt.GetHashCode();
                return result;
            }
        }
    }
}
