/*
 * Solar collector entity with a drainback flag and two optional areas. Subclasses differ only in
 * the KollektorTyp they report. Value equality and the hash code extend those of Product with
 * these three fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using QuareTix.Database.Model.Common;

namespace QuareTix.Database.Model.Collector
{
  /// <summary>
  /// Solar collector; base of Flachkollektor, Roehrenkollektor and Absorbermatte.
  /// </summary>
	[Serializable]
	[ComVisible(true)]
	public class Kollektor : Product, IEquatable<Kollektor>
	{
    /// <summary>
    /// Collector for drainback systems; CollectorRepository filters on it.
    /// </summary>
		public virtual Boolean Drainback { get; set; }

		public virtual Double? Bruttoflaeche { get; set; }

		public virtual Double? Bezugsflaeche { get; set; }

    /// <summary>
    /// Read-only and derived from the runtime class, so XML serialization skips it; this base class
    /// reports NotDefinied.
    /// </summary>
    [XmlIgnore]
    public virtual KollektorTyp KollektorTyp
    {
      get { return KollektorTyp.NotDefinied; }
    }

    /// <summary>
    /// Used for TSol definition in Comsol files.
    /// </summary>
    [XmlIgnore]
    public String TSolCreatorClassID
    {
      get { return "TSolarCollector"; }
    }

    #region IEquatable<Kollektor> Members

    /// <summary>
    /// base.Equals applies Product's comparison first; two null areas compare equal to each other.
    /// </summary>
    public virtual Boolean Equals( Kollektor other )
		{
			if( ReferenceEquals( null, other ) )
				return false;
			if( ReferenceEquals( this, other ) )
				return true;
			return base.Equals( other ) && other.Drainback == Drainback && other.Bruttoflaeche.Equals( Bruttoflaeche ) && other.Bezugsflaeche.Equals( Bezugsflaeche );
		}

		public override Boolean Equals( Object obj )
		{
			if( ReferenceEquals( null, obj ) )
				return false;
			if( ReferenceEquals( this, obj ) )
				return true;
			// Requires an exact runtime type match, so a Flachkollektor never equals a
			// Roehrenkollektor with the same values.
			if( obj.GetType() != GetType() )
				return false;
			return Equals( obj as Kollektor );
		}

		public override Int32 GetHashCode()
		{
			unchecked
			{
				// Unchecked, so the multiply-by-397 chain wraps on overflow; a null area
				// contributes 0, which matches Equals treating two nulls as equal.
				Int32 result = base.GetHashCode();
				result = ( result * 397 ) ^ Drainback.GetHashCode();
				result = ( result * 397 ) ^ ( Bruttoflaeche.HasValue ? Bruttoflaeche.Value.GetHashCode() : 0 );
				result = ( result * 397 ) ^ ( Bezugsflaeche.HasValue ? Bezugsflaeche.Value.GetHashCode() : 0 );
				return result;
			}
		}
		#endregion
	}
}
