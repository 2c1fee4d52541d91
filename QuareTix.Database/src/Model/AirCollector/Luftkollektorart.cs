/*
 * A serializable, COM-visible record of an air collector kind with value equality over ID, Name,
 * UpdatedAt and Kennung. The typed Equals, the object Equals and GetHashCode all use the same four
 * properties, so equal instances always hash alike.
 */
#region Using Directives

using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

#endregion



namespace QuareTix.Database.Model.AirCollector
{
    [ComVisible(true)]
    [Serializable]
    public class Luftkollektorart : IEquatable<Luftkollektorart>
    {
        public virtual int ID { get; set; }
        public virtual string Name { get; set; }
        public virtual DateTime UpdatedAt { get; set; }
        public virtual int Kennung { get; set; }

        public virtual bool Equals(Luftkollektorart other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return other.ID == ID && other.Kennung == Kennung && Equals(other.Name, Name) && other.UpdatedAt.Equals(UpdatedAt);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact type check means an instance of any subclass never equals one through this
            // overload.
            if (obj.GetType() != typeof (Luftkollektorart)) return false;
            return Equals((Luftkollektorart) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Each step multiplies by 397 and XORs in the next field; for example, ID 1 and
                // Kennung 2 give 397 ^ 2 = 399 before Name and UpdatedAt are mixed in.
                int result = ID;
                result = (result*397) ^ Kennung;
                result = (result*397) ^ (Name != null ? Name.GetHashCode() : 0);
                result = (result*397) ^ UpdatedAt.GetHashCode();
                return result;
            }
        }


    }
}
