using System.Collections.Generic;
using System.Drawing;
using QuareTix.GeoTSol.Licensemanagement;
using Xunit;

namespace QuareTix.GeoTSol.Tests.Licensing
{
    public class AboutBoxAndUpdateTests
    {
        private class AboutBox : IAboutBoxView
        {
            public readonly List<LicenseInfos> Infos = new List<LicenseInfos>();
            public void SetPresenter(AboutBoxPresenter presenter) { }
            public void SetPage(AboutBoxSeite page) { }
            public string ProgrammName { set { } }
            public Bitmap ProgrammIcon { set { } }
            public Bitmap Firmenlogo { set { } }
            public string Copyright { set { } }
            public IDictionary<string, string> DateiInfos { set { } }
            public void RefreshRegistrierungsInfos(LicenseInfos infos) { Infos.Add(infos); }
        }

        [Fact]
        public void AboutBoxLicenceActionsEndInTheRefusal()
        {
            ProgramSetup.Init();
            var view = new AboutBox();
            var presenter = new AboutBoxPresenter(view, AboutBoxSeite.Registrieren);

            presenter.RegistrierungAendern();
            presenter.RegistrierungLoeschen();
            List<string> boxes = ModalForms.Capture(presenter.Aktivieren);

            Assert.Single(boxes);
            Assert.Equal(4, view.Infos.Count);
            Assert.All(view.Infos, infos => Assert.True(infos.IsTrail && !infos.IsActivated && infos.SerialNumber == string.Empty));
            Assert.False(Preferences.License.Check(true));
        }

        [Fact]
        public void ManualUpdateCheckReportsTheUnreachableHost()
        {
            ProgramSetup.Init();

            List<string> boxes = ModalForms.Capture(() => InternetUpdate.RunUpdater(false));

            Assert.Contains("Es besteht keine Verbindung zum Internet.", Assert.Single(boxes));
        }
    }
}
