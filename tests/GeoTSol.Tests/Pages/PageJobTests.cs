/*
 * Each test builds its own PageHarness on the default project and shows one page by position. It
 * types a value through PageHarness.Enter, which sets the text and raises Leave, and then reads
 * the model back in SI units. Some tests first call NewSystemSelected to pick a system for that
 * page. AssertRejected covers the out-of-range path, and the dialog tests arm WhenShown before the
 * click that opens the modal dialog.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuareTix.GeoTSol.Tests.Pages
{
    /// <summary>
    /// One job per page, on the default project: a value typed into the page's view arrives in the model in SI units;
    /// an out-of-range value marks the field and adds a status message.
    /// </summary>
    public class PageJobTests
    {
        // Page positions as PageFactory places them
        private const int ProjektdatenPageID = 1, AnlagenauswahlPageID = 2, HeizungPageID = 3, TrinkwarmwasserPageID = 4,
            WaermepumpenauswahlPageID = 5, WaermequellePageID = 6, SpeicherPageID = 7, KollektorauswahlPageID = 8;

        /// <summary>
        /// This checks that the message count grows rather than looking for a particular text, so
        /// it holds whatever messages the page already shows.
        /// </summary>
        private static void AssertRejected(PageHarness h, Control page, string field, string text)
        {
            var before = h.Messages.Count;
            PageHarness.Enter(page, field, text);
            // Marked means the field's BackColor is OrangeRed.
            Assert.True(PageHarness.Marked(page, field), field + " not marked for " + text);
            Assert.True(h.Messages.Count > before, "no status message for " + field + " = " + text);
        }

        [Fact]
        public void Projektdaten_TitleIsStoredAndSiteCopiedToAddress()
        {
            using (var h = new PageHarness())
            {
                var page = h.Show(ProjektdatenPageID);
                PageHarness.Enter(page, "TXT_Projekttitel", "Neubau Sonnenweg");
                // The text is set without raising Leave. The copy button is expected to carry the
                // shown site text into both the model's Kundenadresse and the TXT_Kundenadresse
                // box.
                PageHarness.Find(page, "TXT_Anlagenstandort").Text = "Sonnenweg 3, Berlin";
                PageHarness.Raise(PageHarness.Find(page, "BTN_CopyAdresse"), "OnClick", EventArgs.Empty);

                Assert.Equal("Neubau Sonnenweg", h.Model.ProjektdatenInfo.Werte.Projekttitel);
                Assert.Equal("Sonnenweg 3, Berlin", h.Model.ProjektdatenInfo.Werte.Kundenadresse);
                Assert.Equal("Sonnenweg 3, Berlin", PageHarness.Find(page, "TXT_Kundenadresse").Text);
            }
        }

        [Fact]
        public void Anlagenauswahl_TileAndAirMediumReplaceTheSystem()
        {
            using (var h = new PageHarness())
            {
                var page = h.Show(AnlagenauswahlPageID);
                // The third tile (index 2) is clicked through its PictureBox, and system "WPA 3"
                // is expected.
                var tiles = PageHarness.Find(page, "PNL_AnlagenSymbole").Controls.Cast<Control>().ToList();
                var bild = tiles[2].Controls.OfType<PictureBox>().Single();
                PageHarness.Raise(bild, "OnClick", EventArgs.Empty);
                Assert.Equal("WPA 3", h.Model.WpAnlageInfo.ID);

                ((RadioButton)PageHarness.Find(page, "RB_LuftWasser")).Checked = true;
                // Switching the medium to air–water replaces the heat-pump info and the presenter
                // at the heat-source position, but keeps the chosen system.
                Assert.IsType<WpLuftWasserInfo>(h.Model.WaermepumpeInfo);
                Assert.Equal("WPA 3", h.Model.WpAnlageInfo.ID);
                Assert.IsType<VentilatorPagePresenter>(h.Page(WaermequellePageID));
            }
        }

        [Fact]
        public void Anlagenauswahl_SystemChosenInTheListStaysWhenLeavingThePage()
        {
            using (var h = new PageHarness())
            {
                // List mode; the next harness reads the options anew.
                Preferences.Options.ShowSystemsAsList = true;
                try
                {
                    var page = h.Show(AnlagenauswahlPageID);
                    // The window shows, so that the list can take the focus.
                    page.FindForm().Show();
                    var liste = (DataGridView)PageHarness.Find(page, "DGV_Anlagen");
                    // A click focuses the list and selects the row.
                    liste.Focus();
                    // Column 1, row 4 (the fifth row) is expected to select "WPA 5".
                    liste.CurrentCell = liste[1, 4];
                    Assert.Equal("WPA 5", h.Model.WpAnlageInfo.ID);

                    // Leaving the list page, coming back and leaving again must not change the
                    // system chosen in the list.
                    h.Show(HeizungPageID);
                    h.Show(AnlagenauswahlPageID);
                    h.Show(HeizungPageID);

                    Assert.Equal("WPA 5", h.Model.WpAnlageInfo.ID);
                }
                finally
                {
                    // This is restored in finally, so the list mode does not stay set when an
                    // assertion fails.
                    Preferences.Options.ShowSystemsAsList = false;
                }
            }
        }

        [Fact]
        public void Heizung_FlowTemperatureInKelvin()
        {
            using (var h = new PageHarness())
            {
                var page = h.Show(HeizungPageID);
                Assert.False(PageHarness.Marked(page, "TXT_TVorlaufNT"));
                PageHarness.Enter(page, "TXT_TVorlaufNT", "38");
                // 38 °C + 273.15 = 311.15 K. Then 45 °C is expected to be rejected.
                Assert.Equal(311.15, h.Model.HeizungInfo.Werte.TVorlaufNT, 6);
                AssertRejected(h, page, "TXT_TVorlaufNT", "45");
            }
        }

        [Fact]
        public void Heizung_MonthlyValuesDialogSetsTheYearlySum()
        {
            using (var h = new PageHarness())
            {
                var page = h.Show(HeizungPageID);
                // as the project keeps it when saved
                var gespeichert = h.Model.Copy();
                // The modal dialog blocks the click below, so the timer is armed first; it polls
                // every 50 ms and fills the dialog from inside its message loop.
                PageHarness.WhenShown("MonatsWerteEingabeView", dialog =>
                {
                    var grid = (DataGridView)PageHarness.Find(dialog, "GRID_Erzeugerabgabe");
                    for (int i = 0; i < 12; i++)
                    {
                        grid.Rows[i].Cells[1].Value = "500";
                        // Setting Value in code does not raise the grid's end-edit handler, so it
                        // is raised for each of the 12 months.
                        PageHarness.Raise(grid, "OnCellEndEdit", new DataGridViewCellEventArgs(1, i));
                    }
                    PageHarness.Raise(PageHarness.Find(dialog, "BT_Ok"), "OnClick", EventArgs.Empty);
                });
                PageHarness.Raise(PageHarness.Find(page, "BT_ErzeugerMonatswerte"), "OnClick", EventArgs.Empty);

                var werte = h.Model.HeizungInfo.Werte;
                Assert.Equal(HeizungBedarfseingabe.ErzeugerMonatswerte, werte.Bedarfseingabe);
                // 500 kWh × 3.6e6 J/kWh = 1.8e9 J per month, and 12 × 1.8e9 = 2.16e10 J per year.
                Assert.All(werte.ErzeugerabgabeMonatswerte, v => Assert.Equal(500 * 3.6e6, v, 0));
                Assert.Equal(12 * 500 * 3.6e6, werte.ErzeugerabgabeJahressumme, 0);
                // The copy taken before the dialog still holds the earlier January value, so the
                // dialog changes only the live model.
                Assert.Equal(10000000000, gespeichert.HeizungInfo.Werte.ErzeugerabgabeMonatswerte[0], 0);
            }
        }

        [Fact]
        public void TrinkWarmwasser_TargetTemperatureInKelvin()
        {
            using (var h = new PageHarness())
            {
                h.Main.NewSystemSelected("WPA 2", WpMedienTyp.SoleWasser);
                var page = h.Show(TrinkwarmwasserPageID);
                Assert.False(PageHarness.Marked(page, "TXT_WWTSoll"));
                PageHarness.Enter(page, "TXT_WWTSoll", "50");
                // 50 °C + 273.15 = 323.15 K. Then 99 °C is expected to be rejected.
                Assert.Equal(323.15, h.Model.TrinkWarmwasserInfo.Werte.T_soll, 6);
                AssertRejected(h, page, "TXT_WWTSoll", "99");
            }
        }

        [Fact]
        public void Waermepumpe_BivalencePointInKelvin()
        {
            using (var h = new PageHarness())
            {
                var page = h.Show(WaermepumpenauswahlPageID);
                Assert.False(PageHarness.Marked(page, "TXT_Bivalenzpunkt"));
                PageHarness.Enter(page, "TXT_Bivalenzpunkt", "-7");
                // −7 °C + 273.15 = 266.15 K. Then 5 °C is expected to be rejected.
                Assert.Equal(266.15, h.Model.WpAnlageInfo.Werte.Bivalenzpunkt, 6);
                AssertRejected(h, page, "TXT_Bivalenzpunkt", "5");
            }
        }

        [Fact]
        public void Waermepumpe_ProductChosenInTheSelectionDialog()
        {
            using (var h = new PageHarness())
            {
                var page = h.Show(WaermepumpenauswahlPageID);
                var vorher = h.Model.WaermepumpeInfo.WpWerte;
                // Zeroing it first means the value above 1 asserted later has to come from
                // choosing the product.
                h.Model.WpAnlageInfo.Werte.JazVdi4650 = 0;
                PageHarness.WhenShown("DbProductSelectionView", form =>
                {
                    var dialog = (DbProductSelectionView)form;
                    var grid = (DataGridView)PageHarness.Find(dialog, "GRID_Products");
                    // The dialog opens on the current product's maker; its first product is taken.
                    var row = grid.Rows[0];
                    // The product is chosen by setting SelectedProductID from the row's ID cell,
                    // and then OK is clicked.
                    dialog.SelectedProductID = new Guid(row.Cells["ID"].Value.ToString());
                    PageHarness.Raise(PageHarness.Find(dialog, "BTN_Ok"), "OnClick", EventArgs.Empty);
                });
                PageHarness.Raise(PageHarness.Find(page, "BT_SelectWaermepumpe"), "OnClick", EventArgs.Empty);

                var gewaehlt = h.Model.WaermepumpeInfo.WpWerte;
                // Choosing a product is expected to put a new values object on the heat pump, not
                // to change the old one in place.
                Assert.NotSame(vorher, gewaehlt);
                Assert.Equal(gewaehlt.Name, PageHarness.Find(page, "LBL_WP_Produkt").Text);
                Assert.True(h.Model.WpAnlageInfo.Werte.JazVdi4650 > 1);
            }
        }

        [Fact]
        public void Erdwaermesonde_BoreholeDiameterAndBrinePump()
        {
            using (var h = new PageHarness())
            {
                h.Main.NewSystemSelected("WPA 1", WpMedienTyp.SoleWasser);
                var page = h.Show(WaermequellePageID);
                Assert.False(PageHarness.Marked(page, "TXT_Bohrlochdurchmesser"));
                PageHarness.Enter(page, "TXT_Bohrlochdurchmesser", "160");
                // 160 mm becomes 0.16 m. A 20 mm diameter and a brine-pump power of 1 are each
                // expected to be rejected.
                Assert.Equal(0.16, ((ErdwaermesondeInfo)h.Model.WaermequelleInfo).Werte.Bohrlochdurchmesser, 6);
                AssertRejected(h, page, "TXT_Bohrlochdurchmesser", "20");
                AssertRejected(h, page, "TXT_NennleistungSolepumpe", "1");
            }
        }

        [Fact]
        public void Ventilator_FanPowerInWatt()
        {
            using (var h = new PageHarness())
            {
                h.Main.NewSystemSelected("WPA 1", WpMedienTyp.LuftWasser);
                var page = h.Show(WaermequellePageID);
                // shown in kW
                PageHarness.Enter(page, "TXT_NennleistungVentilator", (0.15).ToString(CultureInfo.CurrentCulture));
                Assert.Equal(150, ((WpLuftWasserInfo)h.Model.WaermepumpeInfo).Werte.VentilatorElLeistung.Value, 6);
                AssertRejected(h, page, "TXT_NennleistungVentilator", (0.001).ToString(CultureInfo.CurrentCulture));
            }
        }

        [Fact]
        public void Speicher_BufferInsulationInMetre()
        {
            using (var h = new PageHarness())
            {
                h.Main.NewSystemSelected("WPA 5", WpMedienTyp.SoleWasser);
                var page = h.Show(SpeicherPageID);
                Assert.False(PageHarness.Marked(page, "TXT_HzgSp_DaemmungDicke"));
                PageHarness.Enter(page, "TXT_HzgSp_DaemmungDicke", "80");
                // 80 mm becomes 0.08 m. Then 5 mm is expected to be rejected.
                Assert.Equal(0.08, h.Model.SpeicherInfo.HeizungsPufferspeicherWerte.DaemmungDicke, 6);
                AssertRejected(h, page, "TXT_HzgSp_DaemmungDicke", "5");
            }
        }

        [Fact]
        public void Kollektor_TiltInRadian()
        {
            using (var h = new PageHarness())
            {
                h.Main.NewSystemSelected("WPA 3", WpMedienTyp.SoleWasser);
                var page = h.Show(KollektorauswahlPageID);
                // The azimuth label is expected to hold one angle per line: 0°, 90°, 180° and
                // 270°.
                Assert.Equal(new[] { "0°", "90°", "180°", "270°" },
                    PageHarness.Find(page, "LBL_AzimutWinkel").Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None));
                PageHarness.Enter(page, "TXT_KollektorNeigung", "30");
                // 30° becomes π/6 ≈ 0.5236 rad. Then 95° is expected to be rejected.
                Assert.Equal(Math.PI / 6, h.Model.KollektorkreisInfo.Werte.Aufstellwinkel, 6);
                AssertRejected(h, page, "TXT_KollektorNeigung", "95");
            }
        }
    }
}
