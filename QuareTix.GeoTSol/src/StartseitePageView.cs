/*
 * Fills the welcome page with its background image; Zoom scales it to fit while keeping its aspect
 * ratio.
 */
using System.Windows.Forms;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Willkommensseite mit dem Hintergrundbild.
    /// </summary>
    public class StartseitePageView : PageView, IStartseitePageView
    {
        public StartseitePageView()
        {
            BackgroundImage = Properties.Resources.willkommensseite_geotsol_hintergrundbild;
            BackgroundImageLayout = ImageLayout.Zoom;
        }
    }
}
