/*
 * Checks UnitConvert in both directions on fixed numbers. Display values and unit symbols are
 * converted to SI, and SI values are formatted in the display unit of a quantity with the
 * invariant culture. The last block formats engine values with ten significant places and the
 * static group separator switched off.
 */
using System;
using System.Globalization;
using System.Linq;
using QuareTix.Common.UnitConversion;
using Xunit;

namespace QuareTix.GeoTSol.Tests.Common
{
    public class UnitConvertTests
    {
        [Fact]
        public void ValuesConvertBetweenSiAndTheMetricDisplayUnits()
        {
            var inv = CultureInfo.InvariantCulture;

            // Limits and typed text in display units to SI.
            Assert.Equal(308.15, UnitConvert.ToSIvalue(35, UnitConvert.Celsius), 9);
            // 7.5 kW × 1000 = 7500 W; the last argument of each Assert.Equal is the number of
            // decimal places compared.
            Assert.Equal(7500, UnitConvert.ToSIvalue(7.5, UnitAttributes.Kilowatt), 9);
            // 1 kWh = 1000 W × 3600 s = 3.6e6 J.
            Assert.Equal(3.6e6, UnitConvert.ToSIvalue(1, "kWh"), 3);
            Assert.Equal(0.05, UnitConvert.ToSIvalue(50, UnitConvert.Liter), 12);
            Assert.Equal(0.02, UnitConvert.ToSIvalue(20, "mm"), 12);
            // 3600 l/h = 3.6 m³ / 3600 s = 1e-3 m³/s.
            Assert.Equal(1e-3, UnitConvert.ToSIvalue(3600, "l/h"), 12);
            Assert.Equal(1.0, UnitConvert.ToSIvalue(3600, "m³/h"), 12);
            Assert.Equal(0.25, UnitConvert.ToSIvalue(25, "%"), 12);
            // A price per kWh becomes a price per joule: 0.2 / 3.6e6.
            Assert.Equal(0.2 / 3.6e6, UnitConvert.ToSIvalue(0.2, "/kWh"), 15);
            // A symbol that names no unit is expected to throw rather than convert.
            Assert.Throws<ArgumentException>(() => UnitConvert.ToSIvalue(1, "MinValue"));

            // SI to the display unit of each quantity.
            Assert.Equal("35.0", UnitConvert.ToUserValueWithDecimalPlaces(308.15, Quantity.Temperatur, 1, inv));
            // 2.484e10 J / 3.6e6 = 6900 kWh, with the invariant group separator because
            // WithGroupSeparator is still on here.
            Assert.Equal("6,900", UnitConvert.ToUserValueWithDecimalPlaces(2.484e10, Quantity.Thermische_Energie, 0, inv));
            // π/4 rad = 45°.
            Assert.Equal("45", UnitConvert.ToUserValueWithDecimalPlaces(Math.PI / 4, Quantity.Winkel, 0, inv));
            Assert.Equal("500 l", UnitConvert.ToUserValueAndUnitWithDecimalPlaces(0.5, Quantity.Volumen, 0, inv));
            string value, unit;
            UnitConvert.ToUserValueAndUnitWithDecimalPlaces(7500, Quantity.Leistung, 2, out value, out unit, inv);
            Assert.Equal("7.50 kW", value + " " + unit);
            UnitConvert.ToUserValueAndUnitWithDecimalPlaces(1, Quantity.Prozent, 1, out value, out unit, inv);
            Assert.Equal("100.0 %", value + " " + unit);
            UnitConvert.ToUserValueAndUnitWithSignificantPlaces(7500 / 150.0, Quantity.FlaechenbezogeneLeistung, 2, out value, out unit, inv);
            Assert.Equal("50 W/m²", value + " " + unit);
            // 0.2 / 3.6e6 × 0.27 per joule × 3.6e6 = 0.054 per kWh.
            Assert.Equal("0.054", UnitConvert.ToUserValueWithDecimalPlaces(0.2 / 3.6e6 * 0.27, Quantity.ProEnergie, 3, inv));
            Assert.Equal("kWh", UnitConvert.CurrentSystem.Systemeinheiten(Quantity.Thermische_Energie.ID).First().Unit.Symbol);

            // The engine value: ten significant places in the engine unit, no group separator.
            UnitConvert.WithGroupSeparator = false;
            // WithGroupSeparator is static, so it is set back in finally even if an assertion
            // fails; otherwise later formatting would lose its separators.
            try
            {
                Assert.Equal("24840000000", UnitConvert.ToUserValueWithSignificantPlaces(2.484e10, Unit.Joule, 10, inv));
                Assert.Equal("35.00000000", UnitConvert.ToUserValueWithSignificantPlaces(308.15, Unit.Celsius, 10, inv));
                // 0.16 m³ = 160 l; ten significant places give three before the point and seven
                // after it.
                Assert.Equal("160.0000000", UnitConvert.ToUserValueWithSignificantPlaces(0.16, Unit.Liter, 10, inv));
            }
            finally
            {
                UnitConvert.WithGroupSeparator = true;
            }
        }
    }
}
