using System;
using System.Runtime.InteropServices;

namespace QuareTix.Database.Model.Heatpump
{
	/// <summary>
	/// Beschreibt alle möglichen Wärmepumpen Typen, die im Datenbankmodell vorhanden sind
	/// </summary>
	[Serializable]
	[ComVisible(true)]
	public enum WaermepumpenTyp
	{
		/// <summary>
		/// Zero is the default, so an unassigned WaermepumpenTyp is NotDefinied.
		/// </summary>
		NotDefinied=0,
		/// <summary>
		/// The numbers are explicit and Serializable, so changing them alters the meaning of
		/// serialized values.
		/// </summary>
		SoleWasserWP=1,
		LuftWasserWP=2
	}
}
