/*
 * A Kollektor subtype that adds two nullable values, IamDiffus and Iam50Grad. It reports the
 * Absorbermatte type and a fixed TSol class identifier, and extends Kollektor equality and hashing
 * with the two values.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace QuareTix.Database.Model.Collector
{
  /// <summary>
  /// See Kollektor
  /// </summary>
	[Serializable]
	[ComVisible(true)]
	public class Absorbermatte : Kollektor, IEquatable<Absorbermatte>
	{
    /// <summary>
    /// Used for TSol definition in Comsol files.
    /// </summary>
		public virtual Double? IamDiffus { get; set; }

    /// <summary>
    /// Used for TSol definition in Comsol files.
    /// </summary>
		public virtual Double? Iam50Grad { get; set; }

    /// <summary>
    /// Used for TSol definition in Comsol files.
    /// </summary>
    [XmlIgnore]
    public new String TSolCreatorClassID
    {
      get { return "TAbsorberMatte"; }
    }

    public override KollektorTyp KollektorTyp
    {
      get
      {
        return KollektorTyp.Absorbermatte;
      }
    }

    #region IEquatable<Absorbermatte> Members

    public virtual Boolean Equals( Absorbermatte other )
		{
			if( ReferenceEquals( null, other ) )
				return false;
			if( ReferenceEquals( this, other ) )
				return true;
			// Nullable Equals treats two nulls as equal, and a null against a value as unequal.
			return base.Equals( other ) && other.IamDiffus.Equals( IamDiffus ) && other.Iam50Grad.Equals( Iam50Grad );
		}

		public override Boolean Equals( Object obj )
		{
			if( ReferenceEquals( null, obj ) )
				return false;
			if( ReferenceEquals( this, obj ) )
				return true;
			// as gives null for any other type, and the typed Equals turns that into false.
			return Equals( obj as Absorbermatte );
		}

		public override Int32 GetHashCode()
		{
			unchecked
			{
				Int32 result = base.GetHashCode();
				// A missing value adds 0, so objects that are equal also hash equally.
				result = ( result * 397 ) ^ ( IamDiffus.HasValue ? IamDiffus.Value.GetHashCode() : 0 );
				result = ( result * 397 ) ^ ( Iam50Grad.HasValue ? Iam50Grad.Value.GetHashCode() : 0 );
				return result;
			}
		}
		#endregion
	}
}
