using System;
using System.Runtime.InteropServices;
using QuareTix.Database.Model.Common;

namespace QuareTix.Database.Model.Common
{
    /// <summary>
    /// SystemTemplate class.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public class SystemTemplate : Product, IEquatable<SystemTemplate>
    {
        ///<summary>
        /// The XBD filename of the assigned SystemTemplate entity.
        ///</summary>
        public virtual string TemplateFilename { get; set; }

        ///<summary>
        /// SystemType reference instance of the assigned SystemTemplate entity.
        ///</summary>
        public virtual SystemType SystemType { get; set; }

        ///<summary>
        /// Wether systemtemplate instance supports hot water operation mode or not.
        ///</summary>
        public virtual Boolean Trinkwarmwasser { get; set; }

        ///<summary>
        /// Wether systemtemplate instance supports heating operation mode or not.
        ///</summary>
        public virtual Boolean Heizung { get; set; }

        ///<summary>
        /// Wether systemtemplate instance supports swimming pool operation mode or not.
        ///</summary>
        public virtual Boolean Schwimmbad { get; set; }

        ///<summary>
        /// Wether systemtemplate instance supports process heat operation mode or not.
        ///</summary>
        public virtual Boolean Prozesswaerme { get; set; }

        ///<summary>
        /// Wether systemtemplate instance supports district heating operation mode or not.
        ///</summary>
        public virtual Boolean Nahwaerme { get; set; }

        ///<summary>
        /// Wether systemtemplate instance supports storage buffertank operation mode or not.
        ///</summary>
        public virtual Boolean Pufferspeicher { get; set; }

        ///<summary>
        /// Wether systemtemplate instance supports solar air collector operation mode or not.
        ///</summary>
        public virtual Boolean Luftkollektor { get; set; }

        ///<summary>
        /// Wether systemtemplate instance supports solar cooling operation mode or not.
        ///</summary>
        public virtual Boolean Kuehlung { get; set; }

        ///<summary>
        /// Wether systemtemplate instance supports package systems mode or not.
        ///</summary>
        public virtual Boolean Paket { get; set; }

        ///<summary>
        /// Indicates whether it is a swimmingpool system type or not.
        ///</summary>
        public virtual Boolean Schwimmbadmodul { get; set; }

        ///<summary>
        /// Indicates whether it is a district heating system type or not.
        ///</summary>
        public virtual Boolean Grossanlagenmodul { get; set; }

        ///<summary>
        /// Determines if the given object is equivalent to this SystemTemplate instance.
        ///</summary>
        ///<param name="other">An object to compare with this object.</param>
        ///<returns>True if the objects are equivalent, false otherwise.</returns>
        public virtual bool Equals(SystemTemplate other)
        {
            // A null argument is never equal, which also guards the member reads below.
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Equality covers every mapped field, including both module flags, so two templates
            // with the same ID but different flags are unequal.
            return base.Equals(other) && other.Grossanlagenmodul.Equals(Grossanlagenmodul) && other.Heizung.Equals(Heizung) &&
                   other.Kuehlung.Equals(Kuehlung) && other.Luftkollektor.Equals(Luftkollektor) &&
                   other.Nahwaerme.Equals(Nahwaerme) && other.Paket.Equals(Paket) && other.Prozesswaerme.Equals(Prozesswaerme) &&
                   other.Pufferspeicher.Equals(Pufferspeicher) && other.Schwimmbad.Equals(Schwimmbad) &&
                   other.Schwimmbadmodul.Equals(Schwimmbadmodul) && Equals(other.SystemType, SystemType) &&
                   Equals(other.TemplateFilename, TemplateFilename) && other.Trinkwarmwasser.Equals(Trinkwarmwasser);
        }

        ///<summary>
        /// Determines if the given object is equivalent to this SystemTemplate instance.
        ///</summary>
        ///<param name="obj">The System.Object to compare with this SystemTemplate instance.</param>
        ///<returns>True if the specified object is equal to this SystemTemplate instance; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // Any object that is not a SystemTemplate, including null from the as-cast, compares
            // unequal through the typed overload.
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            return Equals(obj as SystemTemplate);
        }

        ///<summary>
        /// Serves as a hash function for a particular type.
        ///</summary>
        ///<returns>A hash code for the current SystemTemplate instance.</returns>
        public override int GetHashCode()
        {
            // Uses the same fields as Equals, so equal instances hash equally. Changing any of
            // them changes the hash, so keep a template out of hashed collections while editing
            // it.
            var result = base.GetHashCode();
            // Multiply-and-xor per field; overflow wraps in the default unchecked context, so
            // large intermediate values are expected.
            result = (result*397) ^ Grossanlagenmodul.GetHashCode();
            result = (result*397) ^ Heizung.GetHashCode();
            result = (result*397) ^ Kuehlung.GetHashCode();
            result = (result*397) ^ Luftkollektor.GetHashCode();
            result = (result*397) ^ Nahwaerme.GetHashCode();
            result = (result*397) ^ Paket.GetHashCode();
            result = (result*397) ^ Prozesswaerme.GetHashCode();
            result = (result*397) ^ Pufferspeicher.GetHashCode();
            result = (result*397) ^ Schwimmbad.GetHashCode();
            result = (result*397) ^ Schwimmbadmodul.GetHashCode();
            // A null reference field contributes 0, matching the null handling in Equals.
            result = (result*397) ^ (SystemType != null ? SystemType.GetHashCode() : 0);
            result = (result*397) ^ (TemplateFilename != null ? TemplateFilename.GetHashCode() : 0);
            result = (result*397) ^ Trinkwarmwasser.GetHashCode();
            return result;
        }
    }
}
