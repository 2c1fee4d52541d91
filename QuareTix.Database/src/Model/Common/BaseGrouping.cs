using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using QuareTix.Database.Helper;

namespace QuareTix.Database.Model.Common
{
    /// <summary>
    /// Base class of all NHibernate entities that will be grouped.
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public abstract class BaseGrouping : IEquatable<BaseGrouping>
    {
        ///<summary>
        /// The unique id of this BaseGrouping instance.
        ///</summary>
        public virtual Guid ID { get; set; }

        /// <summary>
        /// Backing field for the version counter; a fresh copy resets it to 0.
        /// </summary>
        private int _version;
        ///<summary>
        /// The version number of this BaseGrouping instance. Each time this object gets updated the version gets incremented.
        ///</summary>
        public virtual int Version
        {
            get { return _version; }
            set { _version = value; }
        }

        ///<summary>
        /// The timestamp of the last update of this BaseGrouping instance.
        ///</summary>
        public virtual DateTime UpdatedAt { get; set; }

        ///<summary>
        /// A flag which defines wheter this BaseGrouping instance is certified or user defined.
        ///</summary>
        public virtual bool Userdefined { get; set; }

        ///<summary>
        /// The assigned Product of this BaseGrouping instance.
        ///</summary>
        [XmlIgnore]
        public virtual Product Product { get; set; }

        /// <summary>
        /// This generic method creates exactly one copy of this BaseGrouping instance. 
        /// The cloned object will get a new unique ID, the Version will be set to zero, the userdefined flag gets set to the defined value and 
        /// the assigned product will be replaced with the passed one.
        /// </summary>
        /// <typeparam name="T">BaseGrouping type as generic.</typeparam>
        /// <param name="product">The <see cref="Product"/> instance which should be assigned to the cloned result BaseGrouping entity.</param>
        /// <param name="userdefined">Flag which defines if the cloned object we be defined as userdefined object or not.</param>
        /// <returns>The resulting generic BaseGrouping instance copy resulting from given copy instructions.</returns>
        protected virtual T CreateCopy<T>(Product product, bool userdefined) where T : BaseGrouping
        {
            // Deep copy first, then reset identity fields, so the clone never shares the
            // original's ID or version.
            var result = (T)ObjectCloner.Clone(this);
            // A new GUID makes the copy a separate row instead of a second reference to the
            // original.
            result.ID = Guid.NewGuid();
            // Version 0 marks the copy as a new, never-updated instance.
            result.Version = 0;
            result.Userdefined = userdefined;
            // The copy gets the passed product, replacing any product carried over by the clone.
            result.Product = product;
            return result;
        }

        #region Implementation of IEquatable<BaseGrouping>

        ///<summary>
        /// Indicates whether the passed BaseGrouping instance is equal to this BaseGrouping instance.
        ///</summary>
        ///<param name="other">BaseGrouping instance to compare this instance with.</param>
        ///<returns>True if this BaseGrouping instance is equal to the other BaseGrouping instance, false otherwise.</returns>
        public bool Equals(BaseGrouping other)
        {
            // A null argument is never equal.
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Version and UpdatedAt take part in equality, so the same row before and after an
            // update compares unequal.
            return other.ID.Equals(ID) && Equals(other.Product, Product) && other.UpdatedAt.Equals(UpdatedAt) &&
                   other.Userdefined.Equals(Userdefined) && other.Version == Version;
        }

        ///<summary>
        /// Indicates whether the passed BaseGrouping instance is equal to this BaseGrouping instance.
        ///</summary>
        ///<param name="obj">The BaseGrouping instance to compare this instance with.</param>
        ///<returns>True if this BaseGrouping instance is equal to the other BaseGrouping instance, false otherwise.</returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact runtime types must match, so two different subclasses with equal base fields
            // are unequal.
            if (obj.GetType() != GetType()) return false;
            return Equals((BaseGrouping)obj);
        }

        ///<summary>
        /// Serves as a hash function for a particular type.
        ///</summary>
        ///<returns>A hash code for the current BaseGrouping instance.</returns>
        public override int GetHashCode()
        {
            // Hashes the same fields as Equals. Example with 397: a running value of 2 becomes 794
            // before it is xored with the next field.
            var result = ID.GetHashCode();
            // A null product contributes 0, matching the null handling in Equals.
            result = (result*397) ^ (Product != null ? Product.GetHashCode() : 0);
            result = (result*397) ^ UpdatedAt.GetHashCode();
            result = (result*397) ^ Userdefined.GetHashCode();
            result = (result*397) ^ Version;
            return result;
        }

        #endregion
    }
}
