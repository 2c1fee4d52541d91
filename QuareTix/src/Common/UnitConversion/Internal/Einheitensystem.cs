using System.Collections.Generic;

namespace QuareTix.Common.UnitConversion.Internal
{
    /// <summary>
    /// A unit in which a unit system shows a quantity.
    /// </summary>
    public sealed class Systemeinheit
    {
        internal Systemeinheit(Quantity quantity, Unit unit)
        {
            Quantity = quantity;
            Unit = unit;
        }

        public Quantity Quantity { get; private set; }

        public Unit Unit { get; private set; }
    }

    /// <summary>
    /// The units in which the values of each quantity are shown; the first unit of a quantity is its
    /// display unit.
    /// </summary>
    public sealed class Einheitensystem
    {
        private readonly Dictionary<int, List<Systemeinheit>> _einheiten = new Dictionary<int, List<Systemeinheit>>();

        /// <summary>
        /// The plain metric system: kWh, kW, °C, m, mm, m², l, l/h, m³/h, °, %, kg, W/m², kWh/m², W/m, per kWh.
        /// </summary>
        internal static Einheitensystem Metrisch()
        {
            var system = new Einheitensystem();
            system.Add(Quantity.Dimensionlos, Unit.Dimensionlos);
            system.Add(Quantity.Prozent, Unit.Prozent);
            system.Add(Quantity.Temperatur, Unit.Celsius);
            system.Add(Quantity.Leistung, Unit.Kilowatt);
            system.Add(Quantity.Pumpenleistung, Unit.Watt);
            system.Add(Quantity.Thermische_Energie, Unit.Kilowattstunde);
            system.Add(Quantity.Laenge, Unit.Meter);
            system.Add(Quantity.Bohrlochdurchmesser, Unit.Millimeter);
            system.Add(Quantity.DickeDaemmung, Unit.Millimeter);
            system.Add(Quantity.Flaeche, Unit.Quadratmeter);
            system.Add(Quantity.Volumen, Unit.Liter);
            system.Add(Quantity.TrinkwarmwasserTagesbedarf, Unit.Liter);
            system.Add(Quantity.VolumenstromFluessigkeit, Unit.LiterProStunde);
            system.Add(Quantity.VolumenstromLuft, Unit.KubikmeterProStunde);
            system.Add(Quantity.Winkel, Unit.Grad);
            system.Add(Quantity.Masse, Unit.Kilogramm);
            system.Add(Quantity.Spez__Entzugsleistung, Unit.WattProMeter);
            system.Add(Quantity.FlaechenbezogeneLeistung, Unit.WattProQuadratmeter);
            system.Add(Quantity.FlaechenbezogeneEnergie, Unit.KilowattstundeProQuadratmeter);
            system.Add(Quantity.ProEnergie, Unit.ProKilowattstunde);
            return system;
        }

        private void Add(Quantity quantity, Unit unit)
        {
            List<Systemeinheit> list;
            if (!_einheiten.TryGetValue(quantity.ID, out list))
            {
                list = new List<Systemeinheit>();
                _einheiten.Add(quantity.ID, list);
            }
            list.Add(new Systemeinheit(quantity, unit));
        }

        /// <summary>
        /// The units of the quantity with this ID, the display unit first.
        /// </summary>
        public IEnumerable<Systemeinheit> Systemeinheiten(int quantityId)
        {
            return _einheiten[quantityId];
        }
    }
}
