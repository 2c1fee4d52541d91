// Stand-in for the Infragistics progress controls (Infragistics.Win.UltraWinProgressBar.UltraProgressBar,
// Infragistics.Win.UltraActivityIndicator.UltraActivityIndicator), which no package registry serves: Windows
// Forms progress bars.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinProgressBar
{
    public enum ProgressBarStyle { Continuous, Segmented, SegmentedPartial }

    public class UltraProgressBar : ProgressBar
    {
        private ProgressBarStyle _style;

        public new ProgressBarStyle Style
        {
            get { return _style; }
            set
            {
                _style = value;
                base.Style = value == ProgressBarStyle.Continuous ? System.Windows.Forms.ProgressBarStyle.Continuous : System.Windows.Forms.ProgressBarStyle.Blocks;
            }
        }

        /// <summary>
        /// TextVisible is only stored, and this bar draws no text, whereas Infragistics shows the
        /// progress text in the bar.
        /// </summary>
        public bool TextVisible { get; set; }
    }
}

namespace Infragistics.Win.UltraActivityIndicator
{
    /// <summary>Laufbalken ohne Fortschrittswert.</summary>
    public class UltraActivityIndicator : ProgressBar
    {
        private int _animationSpeed = 100;
        private bool _animationEnabled = true;

        public UltraActivityIndicator()
        {
            Style = ProgressBarStyle.Marquee;
            MarqueeAnimationSpeed = _animationSpeed;
        }

        /// <summary>Millisekunden je Schritt.</summary>
        public int AnimationSpeed
        {
            get { return _animationSpeed; }
            set { _animationSpeed = value; AnimationEnabled = _animationEnabled; }
        }

        public bool AnimationEnabled
        {
            get { return _animationEnabled; }
            set { _animationEnabled = value; MarqueeAnimationSpeed = value ? _animationSpeed : 0; }
        }

        /// <summary>
        /// MarqueeMarkerWidth is only stored here, so the marquee block keeps the system width.
        /// </summary>
        public int MarqueeMarkerWidth { get; set; }
    }
}
