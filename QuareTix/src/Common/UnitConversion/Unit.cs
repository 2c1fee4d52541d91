using System.Collections.Generic;

namespace QuareTix.Common.UnitConversion
{
    /// <summary>
    /// A unit with its symbol and its relation to the SI unit of its quantity:
    /// SI value = value * Factor + Offset.
    /// </summary>
    public sealed class Unit
    {
        private static readonly List<Unit> _all = new List<Unit>();

        // Units the program names.
        public static readonly Unit Dimensionlos = new Unit("", 1);
        public static readonly Unit Prozent = new Unit("%", 0.01);
        public static readonly Unit Celsius = new Unit(UnitConvert.Celsius, 1, 273.15);
        public static readonly Unit Watt = new Unit("W", 1);
        public static readonly Unit Joule = new Unit("J", 1);
        public static readonly Unit Wattstunden = new Unit("Wh", 3600);
        public static readonly Unit Kilowattstunde = new Unit("kWh", 3.6e6);
        public static readonly Unit Meter = new Unit(UnitConvert.Meter, 1);
        public static readonly Unit Quadratmeter = new Unit("m²", 1);
        public static readonly Unit Kubikmeter = new Unit("m³", 1);
        public static readonly Unit Liter = new Unit(UnitConvert.Liter, 1e-3);
        public static readonly Unit LiterProStunde = new Unit("l/h", 1e-3 / 3600);
        public static readonly Unit WattProMeter = new Unit("W/m", 1);
        public static readonly Unit Radiant = new Unit("rad", 1);

        // Further display units of the metric system.
        internal static readonly Unit Kelvin = new Unit("K", 1);
        internal static readonly Unit Kilowatt = new Unit(UnitAttributes.Kilowatt, 1e3);
        internal static readonly Unit Megawattstunde = new Unit("MWh", 3.6e9);
        internal static readonly Unit Millimeter = new Unit("mm", 1e-3);
        internal static readonly Unit Grad = new Unit("°", System.Math.PI / 180);
        internal static readonly Unit KubikmeterProStunde = new Unit("m³/h", 1.0 / 3600);
        internal static readonly Unit Kilogramm = new Unit("kg", 1);
        internal static readonly Unit WattProQuadratmeter = new Unit("W/m²", 1);
        internal static readonly Unit KilowattstundeProQuadratmeter = new Unit("kWh/m²", 3.6e6);
        internal static readonly Unit ProKilowattstunde = new Unit("/kWh", 1 / 3.6e6);

        private Unit(string symbol, double factor, double offset = 0)
        {
            Symbol = symbol;
            Factor = factor;
            Offset = offset;
            _all.Add(this);
        }

        public string Symbol { get; private set; }

        internal double Factor { get; private set; }

        internal double Offset { get; private set; }

        internal double ToSI(double value)
        {
            return value * Factor + Offset;
        }

        internal double FromSI(double siValue)
        {
            return (siValue - Offset) / Factor;
        }

        /// <summary>
        /// The unit with this symbol, or null.
        /// </summary>
        internal static Unit FindBySymbol(string symbol)
        {
            return _all.Find(u => u.Symbol == symbol);
        }

        public override string ToString()
        {
            return Symbol;
        }
    }
}
