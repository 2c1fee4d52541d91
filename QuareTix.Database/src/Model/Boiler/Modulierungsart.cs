using System;
using System.Runtime.InteropServices;

namespace QuareTix.Database.Model.Boiler
{
    /// <summary>
    /// Modulation type class.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public class Modulierungsart : IEquatable<Modulierungsart>
    {
        ///<summary>
        /// The unique id of this Modulierungsart instance.
        ///</summary>
        public virtual int ID { get; set; }

        ///<summary>
        /// Name.
        ///</summary>
        public virtual string Name { get; set; }

        ///<summary>
        /// The timestamp of the last update of this Modulierungsart instance.
        ///</summary>
        public virtual DateTime UpdatedAt { get; set; }

        ///<summary>
        /// Modulation kind value.
        ///</summary>
        public virtual int Kennung { get; set; }

        ///<summary>
        /// Indicates whether the passed Modulierungsart instance is equal to this Modulierungsart instance.
        ///</summary>
        ///<param name="other">Modulierungsart instance to compare this instance with.</param>
        ///<returns>True if this Modulierungsart instance is equal to the other Modulierungsart instance, false otherwise.</returns>
        public virtual bool Equals(Modulierungsart other)
        {
            // A null argument is never equal.
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Name and UpdatedAt are compared along with the ID, so two instances with the same ID
            // but a changed name are unequal.
            return other.ID == ID && other.Kennung == Kennung && Equals(other.Name, Name) && other.UpdatedAt.Equals(UpdatedAt);
        }

        ///<summary>
        /// Indicates whether the passed Modulierungsart instance is equal to this Modulierungsart instance.
        ///</summary>
        ///<param name="obj">The Modulierungsart instance to compare this instance with.</param>
        ///<returns>True if this Modulierungsart instance is equal to the other Modulierungsart instance, false otherwise.</returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Only the exact type Modulierungsart matches; instances of any derived runtime type
            // compare unequal.
            if (obj.GetType() != typeof(Modulierungsart)) return false;
            return Equals((Modulierungsart)obj);
        }

        ///<summary>
        /// Serves as a hash function for a particular type.
        ///</summary>
        ///<returns>A hash code for the current Modulierungsart instance.</returns>
        public override int GetHashCode()
        {
            // Example: ID 2, Kennung 5 gives 2*397 = 794, then 794 xor 5 = 799, before Name and
            // UpdatedAt are folded in.
            var result = ID;
            result = (result*397) ^ Kennung;
            // A null name contributes 0, consistent with Equals treating two null names as equal.
            result = (result*397) ^ (Name != null ? Name.GetHashCode() : 0);
            result = (result*397) ^ UpdatedAt.GetHashCode();
            return result;
        }
    }
}
