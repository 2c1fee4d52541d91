using System.Windows.Forms;

namespace QuareTix.Common
{
    /// <summary>
    /// Opens the help file at a topic.
    /// </summary>
    public static class HelpStarter
    {
        public static void ShowHelp(string topic, string helpFile, HelpNavigator navigator)
        {
            Help.ShowHelp(null, helpFile, navigator, topic);
        }
    }
}
