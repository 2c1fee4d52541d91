/*
 * One operating-limit point of a heat pump: TGrenzQuelle and TGrenzSenke at position Idx, tied to
 * an owning Waermepumpe, with ID, version and audit fields. CopyWithWaermepumpe deep-copies the
 * point through ObjectCloner. It then attaches the copy to the given owner with a fresh ID,
 * Version 0 and the given Userdefined flag. Equals and GetHashCode include the owner, so they call
 * into Waermepumpe's own Equals and GetHashCode.
 */
#region Using Directives

using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using QuareTix.Database.Helper;

#endregion



namespace QuareTix.Database.Model.Heatpump
{
    [ComVisible(true)]
    [Serializable]
    public class Einsatzgrenze : IEquatable<Einsatzgrenze>
    {
        public virtual Guid ID { get; set; }
        public virtual int Version { get; set; }
        public virtual string Name { get; set; }
        public virtual string Description { get; set; }
        public virtual DateTime UpdatedAt { get; set; }
        public virtual bool Userdefined { get; set; }

        /// <summary>
        /// XmlIgnore only affects XML serialization; the BinaryFormatter inside ObjectCloner still
        /// copies this reference.
        /// </summary>
        [XmlIgnore]
        public virtual Waermepumpe Waermepumpe { get; set; }

        public virtual int Idx { get; set; }
        public virtual double TGrenzQuelle { get; set; }
        public virtual double TGrenzSenke { get; set; }

        public virtual Einsatzgrenze CopyWithWaermepumpe(Waermepumpe waermepumpe, bool userdefined)
        {
            // The clone carries a copy of the current owner's graph until the owner is replaced
            // below.
            Einsatzgrenze copy = ObjectCloner.Clone(this);
            copy.ID = Guid.NewGuid();
            copy.Version = 0;
            copy.Userdefined = userdefined;
            // The copy points at the caller's Waermepumpe and not at the cloned one.
            copy.Waermepumpe = waermepumpe;

            return copy;
        }

        public virtual bool Equals(Einsatzgrenze other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Equality also needs equal owners, so two points with the same values but different
            // heat pumps differ.
            return other.ID.Equals(ID) && other.Version == Version && Equals(other.Name, Name) && Equals(other.Description, Description) && other.UpdatedAt.Equals(UpdatedAt) && other.Userdefined.Equals(Userdefined) && Equals(other.Waermepumpe, Waermepumpe) && other.Idx == Idx && other.TGrenzQuelle.Equals(TGrenzQuelle) && other.TGrenzSenke.Equals(TGrenzSenke);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != typeof (Einsatzgrenze)) return false;
            return Equals((Einsatzgrenze) obj);
        }

    	public override int GetHashCode()
    	{
    		unchecked
    		{
    			int result = ID.GetHashCode();
    			result = (result*397) ^ Version;
    			result = (result*397) ^ (Name != null ? Name.GetHashCode() : 0);
    			result = (result*397) ^ (Description != null ? Description.GetHashCode() : 0);
    			result = (result*397) ^ UpdatedAt.GetHashCode();
    			result = (result*397) ^ Userdefined.GetHashCode();
    			// A null owner contributes zero to the hash.
    			result = (result*397) ^ (Waermepumpe != null ? Waermepumpe.GetHashCode() : 0);
    			result = (result*397) ^ Idx;
    			result = (result*397) ^ TGrenzQuelle.GetHashCode();
    			result = (result*397) ^ TGrenzSenke.GetHashCode();
    			return result;
    		}
    	}
    }
}
