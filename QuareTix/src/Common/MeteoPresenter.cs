using System.IO;
using System.Threading;
using System.Windows.Forms;
using QuareTix.MeteoSynModul;

namespace QuareTix.Common
{
    /// <summary>
    /// Opens the climate-data picker (MeteoSynModul) in the calling program's process and hands back
    /// the chosen .wbv file.
    /// </summary>
    public static class MeteoPresenter
    {
        /// <summary>
        /// Returns the path of the chosen .wbv file, or null when the choice was cancelled or its file
        /// is missing. The dialog's callbacks, container, message filter and UI culture are undone
        /// afterwards, so that it can be opened again. The argument is not used.
        /// </summary>
        public static string ShowMapDlg(string pfad)
        {
            var culture = Thread.CurrentThread.CurrentUICulture;
            var dlg = new QuareTix.MeteoSynModul.MeteoSynModul(false);
            try
            {
                dlg.ShowDialog();
            }
            finally
            {
                Application.RemoveMessageFilter(dlg);
                dlg.Dispose();
                DomainEvents.ClearCallbacks();
                MeteoIoC.Dispose();
                Thread.CurrentThread.CurrentUICulture = culture;
            }
            if (ConfigurationHelper.GetIniFileHelper().ReadValue("MeteoSynModul", "LastSelectionOk") != "true")
                return null;
            var file = new MeteoSynApi().GetSelectedLocation();
            return File.Exists(file) ? file : null;
        }
    }
}
