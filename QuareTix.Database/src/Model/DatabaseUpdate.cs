/*
 * Holds one database update record: version, name, description and two timestamps, with value
 * equality over all six stored properties. CopyWithName deep-copies through ObjectCloner and then
 * gives the copy a new Guid, the requested name and Version 0. Because the ID changes, a copy
 * never equals its source.
 */
#region Using Directives

using System;
using System.Runtime.InteropServices;
using QuareTix.Database.Helper;

#endregion



namespace QuareTix.Database.Model
{
    [ComVisible(true)]
    [Serializable]
    public class DatabaseUpdate : IEquatable<DatabaseUpdate>
    {
        public virtual Guid ID { get; set; }
        public virtual int Version { get; set; }
        public virtual string Name { get; set; }
        public virtual string Description { get; set; }
        public virtual DateTime LastUpdateRunAt { get; set; }
        public virtual DateTime MostRecentProductUpdateAt { get; set; }

        /// <summary>
        /// Reports the runtime type, so a subclass instance returns its own name rather than
        /// DatabaseUpdate.
        /// </summary>
        public virtual string FullClassName
        {
            get
            {
                return GetType().FullName;
            }
        }

        public virtual DatabaseUpdate CopyWithName(String nameOfCopy)
        {
            // The copy shares no objects with this instance, because it goes through binary
            // serialization.
            DatabaseUpdate copiedDataUpdate = ObjectCloner.Clone(this);
            copiedDataUpdate.ID = Guid.NewGuid();
            copiedDataUpdate.Name = nameOfCopy;
            copiedDataUpdate.Version = 0;

            return copiedDataUpdate;
        }
		
		public bool Equals(DatabaseUpdate other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			return other.ID.Equals(ID) && other.Version == Version 
				&& Equals(other.Name, Name) && Equals(other.Description, Description) && other.LastUpdateRunAt.Equals(LastUpdateRunAt) 
				&& other.MostRecentProductUpdateAt.Equals(MostRecentProductUpdateAt);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Exact type match is required, so subclass instances compare unequal here.
			if (obj.GetType() != typeof (DatabaseUpdate)) return false;
			return Equals((DatabaseUpdate) obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Uses the same fields as Equals, combined with the multiply-by-397 and XOR
				// pattern, so equal records hash alike.
				int result = ID.GetHashCode();
				result = (result*397) ^ Version;
				result = (result*397) ^ (Name != null ? Name.GetHashCode() : 0);
				result = (result*397) ^ (Description != null ? Description.GetHashCode() : 0);
				result = (result*397) ^ LastUpdateRunAt.GetHashCode();
				result = (result*397) ^ MostRecentProductUpdateAt.GetHashCode();
				return result;
			}
		}
	}
}
