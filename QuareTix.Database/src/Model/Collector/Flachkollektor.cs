/*
 * Flat collector: a Kollektor that stores nothing extra and only reports
 * KollektorTyp.Flachkollektor.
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
	public class Flachkollektor : Kollektor
	{
    /// <summary>
    /// Computed from the class rather than stored, so XML serialization skips it.
    /// </summary>
    [XmlIgnore]
    public override KollektorTyp KollektorTyp
    {
      get { return KollektorTyp.Flachkollektor; }
    }
	}
}
