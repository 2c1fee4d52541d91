/*
 * Links a product to a Productgroup, adding the group to the values inherited from BaseGrouping.
 * Equality and hashing run over the ID, product, group, timestamp, user-defined flag and version.
 */
using System;
using System.Runtime.InteropServices;

namespace QuareTix.Database.Model.Common
{
	[Serializable]
	[ComVisible(true)]
	public class ProductGrouping : BaseGrouping, IEquatable<ProductGrouping>
	{
		private Productgroup _productgroup;

		public virtual Productgroup Productgroup
		{
			get { return _productgroup; }
			set { _productgroup = value; }
		}

		public bool Equals(ProductGrouping other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			return other.ID.Equals(ID) && Equals(other.Product, Product) && Equals(other.Productgroup, Productgroup) &&
			       other.UpdatedAt.Equals(UpdatedAt) && other.Userdefined.Equals(Userdefined) && other.Version == Version;
		}

		public virtual ProductGrouping CopyWithProduct(Product product, bool userdefined)
		{
			// Delegates to the inherited CreateCopy, passing the target product and the
			// userdefined flag and asking for a ProductGrouping.
			return CreateCopy<ProductGrouping>(product, userdefined);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Requires the exact type, so an instance of a subclass is never equal.
			if (obj.GetType() != typeof(ProductGrouping)) return false;
			return Equals((ProductGrouping)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Mixes the same six values that Equals compares, with null references counting as
				// 0.
				int result = ID.GetHashCode();
				result = (result * 397) ^ (Product != null ? Product.GetHashCode() : 0);
				result = (result * 397) ^ (Productgroup != null ? Productgroup.GetHashCode() : 0);
				result = (result * 397) ^ UpdatedAt.GetHashCode();
				result = (result * 397) ^ Userdefined.GetHashCode();
				result = (result * 397) ^ Version;
				return result;
			}
		}
	}
}
