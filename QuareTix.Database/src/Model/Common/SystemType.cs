/*
 * Entity for the system types table, with an ID, a name and a last-update time, compared by value
 * over all three.
 */
using System;
using System.Runtime.InteropServices;

namespace QuareTix.Database.Model.Common
{
	/// <summary>
	/// Class representing the database table systemtypes
	/// </summary>
	[Serializable]
	[ComVisible(true)]
	public class SystemType : IEquatable<SystemType>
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

        public virtual bool Equals(SystemType other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			// UpdatedAt takes part, so two records with the same ID and Name but different update
			// times are not equal.
			return other.ID == ID && Equals(other.Name, Name) && other.UpdatedAt.Equals(UpdatedAt);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// The exact type check keeps derived objects from ever matching.
			if (obj.GetType() != typeof (SystemType)) return false;
			return Equals((SystemType) obj);
		}
		public override int GetHashCode()
		{
			unchecked
			{
				// Multiply ID by 397, XOR in the Name hash or 0 for null, multiply by 397 again,
				// then XOR in the UpdatedAt hash, with overflow wrapping.
				var result = ID;
				result = (result * 397) ^ (Name != null ? Name.GetHashCode() : 0);
				result = (result * 397) ^ UpdatedAt.GetHashCode();
				return result;
			}
		}
	}
}
