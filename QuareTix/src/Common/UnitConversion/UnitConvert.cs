using System;
using System.Globalization;
using System.Linq;
using QuareTix.Common.UnitConversion.Internal;

namespace QuareTix.Common.UnitConversion
{
    /// <summary>
    /// Converts between the SI values of the model and the values the user reads and types, in the units of
    /// the current unit system.
    /// </summary>
    public static class UnitConvert
    {
        public const string Celsius = "°C";
        public const string Liter = "l";
        public const string Meter = "m";

        private static readonly Einheitensystem _currentSystem = Einheitensystem.Metrisch();

        static UnitConvert()
        {
            WithGroupSeparator = true;
        }

        /// <summary>
        /// Whether user values are written with thousands separators (off for text that is parsed again).
        /// </summary>
        public static bool WithGroupSeparator { get; set; }

        public static Einheitensystem CurrentSystem
        {
            get { return _currentSystem; }
        }

        /// <summary>
        /// The SI value of a value given in the unit with this symbol; an unknown symbol throws
        /// ArgumentException.
        /// </summary>
        public static double ToSIvalue(double value, string symbol)
        {
            Unit unit = Unit.FindBySymbol(symbol);
            if (unit == null)
                throw new ArgumentException("Unknown unit symbol: " + symbol, "symbol");
            return unit.ToSI(value);
        }

        public static string ToUserValueWithDecimalPlaces(double siValue, Quantity quantity, int places, CultureInfo culture = null)
        {
            return ToUserValueWithDecimalPlaces(siValue, DisplayUnit(quantity), places, culture);
        }

        public static string ToUserValueWithDecimalPlaces(double siValue, Unit unit, int places, CultureInfo culture = null)
        {
            return FormatDecimalPlaces(unit.FromSI(siValue), places, culture);
        }

        public static string ToUserValueWithSignificantPlaces(double siValue, Quantity quantity, int places, CultureInfo culture = null)
        {
            return ToUserValueWithSignificantPlaces(siValue, DisplayUnit(quantity), places, culture);
        }

        public static string ToUserValueWithSignificantPlaces(double siValue, Unit unit, int places, CultureInfo culture = null)
        {
            return FormatSignificantPlaces(unit.FromSI(siValue), places, culture);
        }

        public static void ToUserValueAndUnitWithDecimalPlaces(double siValue, Quantity quantity, int places, out string value, out string unit, CultureInfo culture = null)
        {
            Unit displayUnit = DisplayUnit(quantity);
            value = ToUserValueWithDecimalPlaces(siValue, displayUnit, places, culture);
            unit = displayUnit.Symbol;
        }

        /// <summary>
        /// Value and unit in one text, e.g. "12.50 m²".
        /// </summary>
        public static string ToUserValueAndUnitWithDecimalPlaces(double siValue, Quantity quantity, int places, CultureInfo culture)
        {
            string value, unit;
            ToUserValueAndUnitWithDecimalPlaces(siValue, quantity, places, out value, out unit, culture);
            return (value + " " + unit).TrimEnd();
        }

        public static void ToUserValueAndUnitWithSignificantPlaces(double siValue, Quantity quantity, int places, out string value, out string unit, CultureInfo culture = null)
        {
            Unit displayUnit = DisplayUnit(quantity);
            value = ToUserValueWithSignificantPlaces(siValue, displayUnit, places, culture);
            unit = displayUnit.Symbol;
        }

        private static Unit DisplayUnit(Quantity quantity)
        {
            return _currentSystem.Systemeinheiten(quantity.ID).First().Unit;
        }

        private static string FormatDecimalPlaces(double value, int places, CultureInfo culture)
        {
            return value.ToString((WithGroupSeparator ? "N" : "F") + places, culture ?? CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Rounds to the given number of significant digits; digits left of the decimal point beyond
        /// them become zeros (12345 with 2 places gives 12000).
        /// </summary>
        private static string FormatSignificantPlaces(double value, int places, CultureInfo culture)
        {
            if (value == 0 || double.IsNaN(value) || double.IsInfinity(value) || places <= 0)
                return FormatDecimalPlaces(value, 0, culture);

            int decimals = places - 1 - (int)Math.Floor(Math.Log10(Math.Abs(value)));
            if (decimals < 0)
            {
                double scale = Math.Pow(10, -decimals);
                value = Math.Round(value / scale, MidpointRounding.AwayFromZero) * scale;
                decimals = 0;
            }
            else
            {
                decimals = Math.Min(decimals, 15);
                value = Math.Round(value, decimals, MidpointRounding.AwayFromZero);
            }
            return FormatDecimalPlaces(value, decimals, culture);
        }
    }
}
