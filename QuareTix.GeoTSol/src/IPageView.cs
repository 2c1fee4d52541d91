/*
 * Common base of the page views: event suspension, caption and the hosted UserControl.
 */
using System.Windows.Forms;

namespace QuareTix.GeoTSol
{
    public interface IPageView
    {
        void SuspendEvents();
        void ResumeEvents();

		string Caption { set; }
		UserControl Display { get; }
    }
}
