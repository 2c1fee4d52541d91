/*
 * Drives the about box's licence buttons and the manual update check, and expects both to end
 * without a change to the licence.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuareTix.GeoTSol.Licensemanagement;
using QuareTix.GeoTSol.Tests.Pages;
using Xunit;

namespace QuareTix.GeoTSol.Tests.Licensing
{
    public class AboutBoxAndUpdateTests
    {
        [Fact]
        public void AboutBoxLicenceActionsEndInTheRefusal()
        {
            using (var h = new PageHarness())
            {
                string geoeffnet = null, danach = null;
                int fehler = 0;
                // Registered before ShowAboutbox because the about box is shown modally and the
                // call only returns once the handler closes it.
                PageHarness.WhenShown("AboutBoxView", box =>
                {
                    // The licence label is found as the one label whose text holds a line break.
                    Label lizenz = PageHarness.All(box).OfType<Label>().Single(l => l.Text.Contains("\n"));
                    geoeffnet = lizenz.Text;
                    // Counts and closes each message box the button clicks open; exactly one is
                    // expected over the three clicks.
                    PageHarness.WhenShown("MessageBoxForm", meldung => { fehler++; meldung.Close(); });
                    foreach (string text in new[] { "Registrierung ändern", "Registrierung löschen", "Aktivieren" })
                        PageHarness.All(box).OfType<Button>().Single(b => b.Text == text).PerformClick();
                    danach = lizenz.Text;
                    box.Close();
                });

                h.Main.ShowAboutbox(AboutBoxSeite.Registrieren);

                Assert.Equal(1, fehler);
                Assert.Equal(geoeffnet, danach);
                // The fourth line of the licence text stays empty.
                Assert.Equal(string.Empty, danach.Split('\n')[3]);
                Assert.False(Preferences.License.Check(true));
            }
        }

        [Fact]
        public void ManualUpdateCheckReportsTheUnreachableHost()
        {
            // Sets up preferences, options and the user database as the program does before the
            // update check can run.
            ProgramSetup.Init();

            List<string> boxes = ModalForms.Capture(() => InternetUpdate.RunUpdater(false));

            Assert.Contains("Es besteht keine Verbindung zum Internet.", Assert.Single(boxes));
        }
    }
}
