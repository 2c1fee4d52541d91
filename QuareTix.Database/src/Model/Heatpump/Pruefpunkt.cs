/*
 * A data object holding identity, version, a user-defined flag, an index, temperature and power
 * values, and a reference to its Waermepumpe. CopyWithWaermepumpe clones it under a new ID for
 * another heat pump. Equality and hashing use every property, including ID and the owning heat
 * pump.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using QuareTix.Database.Helper;

namespace QuareTix.Database.Model.Heatpump
{
	[Serializable]
	[ComVisible(true)]
	public class Pruefpunkt : IEquatable<Pruefpunkt>
	{
		public virtual Guid ID { get; set; }
		public virtual Int32 Version { get; set; }
		public virtual String Name { get; set; }
		public virtual String Description { get; set; }
		public virtual DateTime UpdatedAt { get; set; }
		public virtual Boolean Userdefined { get; set; }
		/// <summary>
		/// XmlIgnore leaves the parent reference out of XML serialization, so a serialized
		/// Pruefpunkt does not carry its heat pump with it.
		/// </summary>
		[XmlIgnore]
		public virtual Waermepumpe Waermepumpe { get; set; }
		public virtual Int32 Idx { get; set; }
		public virtual Double TInQuelle { get; set; }
		public virtual Double TOutSenke { get; set; }
		public virtual Double? TInSenke { get; set; }
		public virtual Double Heizleistung { get; set; }
		public virtual Double ElLeistung { get; set; }
		public virtual Boolean? Nennleistungspunkt { get; set; }


		/// <summary>
		/// Create a copy with a new ID that belongs to the given waermepumpe.
		/// </summary>
		public virtual Pruefpunkt CopyWithWaermepumpe(
			Waermepumpe waermepumpe,
			Boolean userdefined)
		{
			var result = ObjectCloner.Clone(this);
			// A new Guid and Version 0 make the copy a separate record. Because the ID changes,
			// the copy is not Equals to its source.
			result.ID = Guid.NewGuid();
			result.Version = 0;
			result.Userdefined = userdefined;
			result.Waermepumpe = waermepumpe;
			return result;
		}

		public virtual Boolean Equals(Pruefpunkt other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			// Doubles are compared with ==, so if a value is NaN, two points with identical values
			// are unequal unless they are the same reference.
			return Equals(other.Description, Description) 
				&& other.ElLeistung == ElLeistung 
				&& other.Heizleistung == Heizleistung 
				&& other.ID.Equals(ID)
				&& other.Idx == Idx 
				&& Equals(other.Name, Name)
				&& other.Nennleistungspunkt.Equals(Nennleistungspunkt) 
				&& other.TInQuelle == TInQuelle
				&& other.TInSenke.Equals(TInSenke) 
				&& other.TOutSenke == TOutSenke
				&& other.UpdatedAt.Equals(UpdatedAt) 
				&& other.Userdefined.Equals(Userdefined) 
				&& other.Version == Version
				&& Equals(other.Waermepumpe, Waermepumpe);
		}

		public override Boolean Equals(Object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// The exact type check means an instance of a subclass never equals a Pruefpunkt, even
			// when all values match.
			if (obj.GetType() != typeof (Pruefpunkt)) return false;
			return Equals((Pruefpunkt) obj);
		}

		public override Int32 GetHashCode()
		{
			unchecked
			{
				// Hashes the same fourteen properties that Equals compares, counting nulls as 0.
				// Changing any of them, such as UpdatedAt, changes the hash, so a point changed
				// while it sits in a hash set can no longer be found there.
				var result = (Description != null ? Description.GetHashCode() : 0);
				result = (result*397) ^ ElLeistung.GetHashCode();
				result = (result*397) ^ Heizleistung.GetHashCode();
				result = (result*397) ^ ID.GetHashCode();
				result = (result*397) ^ Idx;
				result = (result*397) ^ (Name != null ? Name.GetHashCode() : 0);
				result = (result*397) ^ (Nennleistungspunkt.HasValue ? Nennleistungspunkt.Value.GetHashCode() : 0);
				result = (result*397) ^ TInQuelle.GetHashCode();
				result = (result*397) ^ (TInSenke.HasValue ? TInSenke.Value.GetHashCode() : 0);
				result = (result*397) ^ TOutSenke.GetHashCode();
				result = (result*397) ^ UpdatedAt.GetHashCode();
				result = (result*397) ^ Userdefined.GetHashCode();
				result = (result*397) ^ Version;
				result = (result*397) ^ (Waermepumpe != null ? Waermepumpe.GetHashCode() : 0);
				return result;
			}
		}
	}
}
