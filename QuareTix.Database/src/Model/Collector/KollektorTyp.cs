/*
 * Enumerates solar collector types with fixed integer values, where zero marks an undefined
 * selection.
 */
using System;
using System.Runtime.InteropServices;

namespace QuareTix.Database.Model.Collector
{
	/// <summary>
	/// Menüauswahl eines Solarkollektors
	/// </summary>
	[Serializable]
	[ComVisible(true)]
	public enum KollektorTyp
	{
		NotDefinied  = 0,
		Absorbermatte  = 1,
		Flachkollektor = 2,
		Roehrenkollektor = 3
	}
}
