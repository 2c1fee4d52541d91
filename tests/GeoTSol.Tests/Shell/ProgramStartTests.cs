using System.IO;
using System.Reflection;
using Xunit;

namespace QuareTix.GeoTSol.Tests.Shell
{
    /// <summary>
    /// The start of Program.Main up to the licence check, in the program folder the build lays out.
    /// </summary>
    public class ProgramStartTests
    {
        [Fact]
        public void StartSetsUpFoldersFavouritesAndDatabaseThenTheLicenceCheckEndsIt()
        {
            var programFolder = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(ProgramStartTests).Assembly.Location),
                "../../../../../QuareTix.GeoTSol/bin/Debug/net48"));
            Directory.CreateDirectory(Preferences.GeoTSOLUserFolder);
            Preferences.Init(programFolder, new string[0]);
            File.Delete(Preferences.DatabaseFavoritesFullPath);
            File.Delete(Preferences.DatabasePath);

            typeof(Preferences).Assembly.GetType("QuareTix.GeoTSol.Program")
                .GetMethod("CheckAndCreateFoldersAndFiles", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);

            Assert.True(Directory.Exists(Preferences.ProjectFolder));
            Assert.True(Directory.Exists(Preferences.ProgramTempFolder));
            Assert.Contains("<Favoriten", File.ReadAllText(Preferences.DatabaseFavoritesFullPath));
            Assert.Equal(new FileInfo(Preferences.InstallationDatabasePath).Length, new FileInfo(Preferences.DatabasePath).Length);
            // Program.Main returns here, before the splash: the licence stand-in grants nothing.
            Assert.False(Preferences.License.Check(false));
        }
    }
}
