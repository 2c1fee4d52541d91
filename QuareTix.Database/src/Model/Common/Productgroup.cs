/*
 * Persistent product group whose equality and hash code use only ID, Name and UpdatedAt; the
 * ProductGroupings set is left out of both.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace QuareTix.Database.Model.Common
{
	/// <summary>
	/// Class representing the database table productgroups
	/// </summary>
	[Serializable]
	[ComVisible(true)]
	public class Productgroup : IEquatable<Productgroup>
	{
		/// <summary>
		/// Starts as an empty set, so a new group has groupings rather than null.
		/// </summary>
		private ISet<ProductGrouping> _productGroupings = new HashSet<ProductGrouping>();

		public virtual int ID { get; set; }
		public virtual string Name { get; set; }
		public virtual DateTime UpdatedAt { get; set; }

		[XmlIgnore]
		public virtual ISet<ProductGrouping> ProductGroupings
		{
			get => _productGroupings;
			set => _productGroupings = value;
		}

		public virtual bool Equals(Productgroup other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			return other.ID == ID && Equals(other.Name, Name) && other.UpdatedAt.Equals(UpdatedAt);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Exact type check: an instance of a derived type never compares equal here.
			if (obj.GetType() != typeof(Productgroup)) return false;
			return Equals((Productgroup)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Unchecked: the multiplication by 397 may overflow and wraps; a null Name
				// contributes 0.
				int result = ID;
				result = (result * 397) ^ (Name != null ? Name.GetHashCode() : 0);
				result = (result * 397) ^ UpdatedAt.GetHashCode();
				return result;
			}
		}
	}
}
