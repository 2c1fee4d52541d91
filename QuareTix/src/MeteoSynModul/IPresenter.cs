/*
 * Declares a presenter that is placed on a TabPage and shows or hides its view.
 */
using System.Windows.Forms;

namespace QuareTix.MeteoSynModul
{
    public interface IPresenter
    {
        void SetParent(TabPage parent);
        void ShowView();
        /// <summary>
        /// The (object, EventArgs) signature lets it be attached directly as an event handler.
        /// </summary>
        void HideView(object s, System.EventArgs e);

    }
}
