/*
 * Presents the welcome page. It keeps no typed view, defines no Update or ReadData of its own, and
 * sets only caption, tooltip, button images and the help topic through its base members.
 */
using System;

namespace QuareTix.GeoTSol
{
    public class StartseitePagePresenter : PagePresenter
    {
        public StartseitePagePresenter(int position, IStartseitePageView view) : base(position, view)
        {
            IsEnabled = true;

            Caption = global::QuareTix.GeoTSol.Properties.Resources.RS_Willkommen;
            ButtonBitmap = global::QuareTix.GeoTSol.Properties.Resources.willkommen;
            HoverButtonBitmap = global::QuareTix.GeoTSol.Properties.Resources.willkommen_ro;
            PressedButtonBitmap = global::QuareTix.GeoTSol.Properties.Resources.willkommen_ch;
            TooltipForButton = global::QuareTix.GeoTSol.Properties.Resources.RS_Willkommen;
        }


        public override String HelpTopicID
        {
            get { return "TopicHome"; }
        }
    }
}
