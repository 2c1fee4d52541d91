using QuareTix.GeoTSol.Licensemanagement;
using Xunit;

namespace QuareTix.GeoTSol.Tests.Licensing
{
    public class LicenseHelperTests
    {
        [Fact]
        public void WithoutLicenceCheckFailsAndEveryTrialMarkStays()
        {
            var license = new LicenseHelper();
            int updates = 0;
            license.LicenseWasUpdated += (s, e) => updates++;

            Assert.False(license.Check(false));
            Assert.True(license.IsTrial);
            Assert.Equal(string.Empty, license.SerialNumber);
            LicenseInfos infos = license.GetLicenseInfo();
            Assert.True(infos.IsTrail);
            Assert.False(infos.IsActivated);
            Assert.Equal(string.Empty, infos.SerialNumber);
            Assert.Equal(0, updates);
        }
    }
}
