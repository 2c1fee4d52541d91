/*
 * Grouping record that adds a Country to the values it inherits from BaseGrouping. Equality and
 * hashing cover Country, ID, Product, UpdatedAt, Userdefined and Version.
 */
using System;
using System.Runtime.InteropServices;

namespace QuareTix.Database.Model.Common
{
	[Serializable]
	[ComVisible(true)]
	public class NotAvailableProducts : BaseGrouping, IEquatable<NotAvailableProducts>
	{
        private Country _country;
        public virtual Country Country
		{
			get => _country;
			set => _country = value;
		}
        /// <summary>
        /// Delegates to the inherited CreateCopy, typed to this class, passing the given product
        /// and userdefined flag.
        /// </summary>
        public virtual NotAvailableProducts CopyWithProduct(Product product, bool userdefined)
        {
            return CreateCopy<NotAvailableProducts>(product, userdefined);
        }
        public bool Equals(NotAvailableProducts other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Country and Product go through object.Equals, so they compare by their own Equals,
            // and two nulls count as equal.
            return Equals(other.Country, Country) && other.ID.Equals(ID) && Equals(other.Product, Product) && other.UpdatedAt.Equals(UpdatedAt) && other.Userdefined.Equals(Userdefined) && other.Version == Version;
        }
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != typeof (NotAvailableProducts)) return false;
            return Equals((NotAvailableProducts) obj);
        }
        public override int GetHashCode()
        {
            unchecked
            {
                // A null Country or Product adds 0. The fields are mixed in the same order that
                // Equals compares them, with each step multiplying by 397 and XORing.
                var result = (Country != null ? Country.GetHashCode() : 0);
                result = (result*397) ^ ID.GetHashCode();
                result = (result*397) ^ (Product != null ? Product.GetHashCode() : 0);
                result = (result*397) ^ UpdatedAt.GetHashCode();
                result = (result*397) ^ Userdefined.GetHashCode();
                result = (result*397) ^ Version;
                return result;
            }
        }

    }
}
