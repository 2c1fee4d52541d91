/*
 * Tube collector: a Kollektor that stores nothing extra and only reports
 * KollektorTyp.Roehrenkollektor.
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
	public class Roehrenkollektor : Kollektor
	{
    /// <summary>
    /// Computed from the class rather than stored, so XML serialization skips it.
    /// </summary>
    [XmlIgnore]
    public override KollektorTyp KollektorTyp
    {
      get { return KollektorTyp.Roehrenkollektor; }
    }
	}
}
