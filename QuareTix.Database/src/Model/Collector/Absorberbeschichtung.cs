/*
 * Entity for the absorber coating table, with an ID, a name and a last-update time, compared by
 * value over all three.
 */
using System;
using System.Runtime.InteropServices;

namespace QuareTix.Database.Model.Collector
{
	/// <summary>
	/// Class representing the database table absorber_coatings
	/// </summary>
	[Serializable]
	[ComVisible(true)]
	public class Absorberbeschichtung : IEquatable<Absorberbeschichtung>
	{
		private int _id;
		private string _name;
		private DateTime _updatedAt;
		public virtual int ID
		{
			get => _id;
			set => _id = value;
		}
		public virtual string Name
		{
			get => _name;
			set => _name = value;
		}
		public virtual DateTime UpdatedAt
		{
			get => _updatedAt;
			set => _updatedAt = value;
		}
		public virtual bool Equals(Absorberbeschichtung other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			return other.ID == ID && Equals(other.Name, Name) && other.UpdatedAt.Equals(UpdatedAt);
		}
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Only an exact Absorberbeschichtung matches here, so an object of a derived type is
			// never equal.
			if (obj.GetType() != typeof (Absorberbeschichtung)) return false;
			return Equals((Absorberbeschichtung) obj);
		}
		public override int GetHashCode()
		{
			unchecked
			{
				// Each step multiplies by 397 and XORs in the next field, wrapping on overflow.
				// For example, ID 2 with a null Name gives 794 before UpdatedAt is mixed in.
				var result = ID;
				result = (result * 397) ^ (Name != null ? Name.GetHashCode() : 0);
				result = (result * 397) ^ UpdatedAt.GetHashCode();
				return result;
			}
		}

	}
}
