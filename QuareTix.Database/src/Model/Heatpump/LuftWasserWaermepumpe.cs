/*
 * Waermepumpe subtype that adds two nullable values, VentilatorEingebaut and VentilatorElLeistung,
 * and always reports WaermepumpenTyp.LuftWasserWP. It extends the base equality and hash code with
 * both values.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace QuareTix.Database.Model.Heatpump
{
	[Serializable]
	[ComVisible(true)]
	public class LuftWasserWaermepumpe : Waermepumpe, IEquatable<LuftWasserWaermepumpe>
	{
		#region Specific Get/Set

		private bool? _VentilatorEingebaut;
		private double? _VentilatorElLeistung;

		public virtual bool? VentilatorEingebaut
		{
			get { return _VentilatorEingebaut; }
			set { _VentilatorEingebaut = value; }
		}

		public virtual double? VentilatorElLeistung
		{
			get { return _VentilatorElLeistung; }
			set { _VentilatorElLeistung = value; }
		}

		/// <summary>
		/// The value is computed and read-only, so XML serialization skips it.
		/// </summary>
		[XmlIgnore]
		public override WaermepumpenTyp WaermepumpenTyp
		{
			get { return WaermepumpenTyp.LuftWasserWP; }
		}

		#endregion Specific Get/Set

		#region Equality

		public virtual bool Equals(LuftWasserWaermepumpe other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			// Nullable Equals treats two nulls as equal and treats null against a value as
			// different.
			return base.Equals(other) && other.VentilatorEingebaut.Equals(VentilatorEingebaut) &&
			       other.VentilatorElLeistung.Equals(VentilatorElLeistung);
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// The as-cast turns an object of any other type into null, which the typed overload
			// rejects.
			return Equals(obj as LuftWasserWaermepumpe);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				var result = base.GetHashCode();
				// A missing value contributes 0, in line with the null-equals-null rule in Equals.
				result = (result*397) ^ (VentilatorEingebaut.HasValue ? VentilatorEingebaut.Value.GetHashCode() : 0);
				result = (result*397) ^ (VentilatorElLeistung.HasValue ? VentilatorElLeistung.Value.GetHashCode() : 0);
				return result;
			}
		}

		#endregion Equality
	}
}
