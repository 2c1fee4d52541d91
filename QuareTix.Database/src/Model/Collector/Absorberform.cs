/*
 * Entity with an ID, a name and a change timestamp, compared by value over all three fields.
 */
using System;
using System.Runtime.InteropServices;

namespace QuareTix.Database.Model.Collector
{
	[Serializable]
	[ComVisible(true)]
	public class Absorberform : IEquatable<Absorberform>
	{
		#region Generic Get/Set

		private int _id;
		private string _name;
		private DateTime _updatedAt;

		public virtual int ID
		{
			get { return _id; }
			set { _id = value; }
		}

		public virtual string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public virtual DateTime UpdatedAt
		{
			get { return _updatedAt; }
			set { _updatedAt = value; }
		}

		#endregion Generic Get/Set

		#region Equality

		public virtual bool Equals(Absorberform other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			return other.ID == ID && Equals(other.Name, Name) && other.UpdatedAt.Equals(UpdatedAt);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Only the exact type matches, so an object of a derived type never equals an
			// Absorberform.
			if (obj.GetType() != typeof(Absorberform)) return false;
			return Equals((Absorberform)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Hashes the same three fields that Equals compares, so equal objects hash alike;
				// unchecked lets the multiply by 397 wrap instead of throwing on overflow.
				int result = ID;
				result = (result * 397) ^ (Name != null ? Name.GetHashCode() : 0);
				result = (result * 397) ^ UpdatedAt.GetHashCode();
				return result;
			}
		}

		#endregion Equality
	}
}
