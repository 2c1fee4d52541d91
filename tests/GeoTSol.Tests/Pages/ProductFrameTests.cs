/*
 * Builds a brine/water heat pump in SI units with four operating limits and one test point.
 * WaermepumpeDialogConfigurator then adds its frames, and PageHarness drives the frames' controls.
 * Each test edits a value shown in kW or l/h. It then checks the converted value on the product
 * and the frame's Validate result, so conversion and validation are covered together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuareTix.Database.Model.Heatpump;
using Xunit;

namespace QuareTix.GeoTSol.Tests.Pages
{
    /// <summary>
    /// The heat-pump product dialog's frames as WaermepumpeDialogConfigurator adds them: edits in the views reach the
    /// product in SI units.
    /// </summary>
    public class ProductFrameTests
    {
        /// <summary>
        /// Added to the Celsius values so the limits are stored in Kelvin; for example, -5 °C
        /// becomes 268.15 K.
        /// </summary>
        private const double T0 = 273.15;

        private static SoleWasserWaermepumpe Waermepumpe()
        {
            // Flows are given in l/h divided by 3.6e6, which yields m³/s: 2000 l/h = 2 m³/h ≈
            // 5.56e-4 m³/s. Minimum 800, nominal 1500 and maximum 2000 l/h keep min ≤ nominal ≤
            // max, so the third frame validates at first.
            var wp = new SoleWasserWaermepumpe
            {
                Name = "Test-WP", Userdefined = true, VolumenstromNennQuelle = 2000 / 3.6e6,
                VolumenstromMinSenke = 800 / 3.6e6, VolumenstromNennSenke = 1500 / 3.6e6, VolumenstromMaxSenke = 2000 / 3.6e6
            };
            var grenzen = new[] { (-5, 60), (0, 62), (10, 62), (20, 55) };
            for (int i = 0; i < grenzen.Length; i++)
                wp.Einsatzgrenzen.Add(new Einsatzgrenze { ID = Guid.NewGuid(), Idx = i + 1, Waermepumpe = wp, TGrenzQuelle = grenzen[i].Item1 + T0, TGrenzSenke = grenzen[i].Item2 + T0 });
            wp.Pruefpunkte.Add(new Pruefpunkt { ID = Guid.NewGuid(), Idx = 1, Name = "B0/W35", Heizleistung = 8000, ElLeistung = 2000, Waermepumpe = wp });
            return wp;
        }

        private static List<ProductFramePresenter> Frames(SoleWasserWaermepumpe wp)
        {
            var frames = new List<ProductFramePresenter>();
            new WaermepumpeDialogConfigurator { Product = wp }.AddFrames(frames);
            // Every frame but the first gets ShowProduct so its controls hold the product's
            // values; the tests read only frames 1 and 2.
            foreach (var frame in frames.Skip(1))
                frame.ShowProduct();
            return frames;
        }

        [Fact]
        public void Pruefpunkte_PowerEditedInKilowattIsStoredInWatt()
        {
            var wp = Waermepumpe();
            var frame = Frames(wp)[1];
            var grid = (DataGridView)PageHarness.Find(frame.Page, "GRD_Pruefpunkte");
            // 8000 W of heating over 2000 W of electric power gives the 4.00 in column 5; the
            // comma is replaced so the check also holds in cultures with a decimal comma.
            Assert.Equal("4.00", Convert.ToString(grid.Rows[0].Cells[5].Value).Replace(',', '.'));

            grid.Rows[0].Cells[1].Value = (9.0).ToString(System.Globalization.CultureInfo.CurrentCulture);
            PageHarness.Raise(grid, "OnCellEndEdit", new DataGridViewCellEventArgs(1, 0));

            // The 9 typed into column 1 is read as kW and reaches the test point as 9000 W.
            Assert.Equal(9000, wp.Pruefpunkte.Single().Heizleistung, 6);
            Assert.True(frame.Validate());
        }

        [Fact]
        public void Einsatzgrenzen_FlowInLitrePerHourAndMinimumAboveNominalMarked()
        {
            var wp = Waermepumpe();
            var frame = Frames(wp)[2];
            var page = frame.Page;
            Assert.True(frame.Validate());

            PageHarness.Enter(page, "TXT_VpNennSenke", "1200");
            // 1200 l/h ÷ 3.6e6 ≈ 3.33e-4 m³/s, compared to twelve places.
            Assert.Equal(1200 / 3.6e6, wp.VolumenstromNennSenke.Value, 12);

            PageHarness.Enter(page, "TXT_VpMinSenke", "1300");
            // The minimum of 1300 l/h now exceeds the nominal 1200, so the field is marked and the
            // frame refuses validation.
            Assert.True(PageHarness.Marked(page, "TXT_VpMinSenke"));
            Assert.False(frame.Validate());
        }
    }
}
