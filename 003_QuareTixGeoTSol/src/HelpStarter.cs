using System.Windows.Forms;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Öffnet die Hilfedatei an einem Thema.
    /// </summary>
    public static class HelpStarter
    {
        public static void ShowHelp(string topic, string file, HelpNavigator navigator)
        {
            Help.ShowHelp(null, file, navigator, topic);
        }
    }
}
