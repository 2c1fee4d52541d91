/*
 * Serves as the base user control for product pages. It holds a flag that tells derived frames
 * whether to react to their own change events. The flag starts false, ResumeEvents sets it and
 * SuspendEvents clears it.
 */
using System.Windows.Forms;

namespace QuareTix.GeoTSol
{
    public partial class ProductFrame : UserControl, IProductFrame
    {
        bool _eventsAllowed = false;

        protected ProductFrame()
        {
            InitializeComponent();
        }

        #region IProductFrame2 Member

        /// <summary>
        /// The setter does nothing here, and derived frames override it to switch their controls.
        /// </summary>
        public virtual bool UserDefined
        {
            set {}
        }

        #endregion

        #region IProductFrame2 Member

        public void SuspendEvents()
        {
            _eventsAllowed = false;
        }

        public void ResumeEvents()
        {
            _eventsAllowed = true;
        }

        /// <summary>
        /// The setter is private, so derived frames can only read the flag.
        /// </summary>
        protected bool EventsAllowed
        {
            get { return _eventsAllowed; }
            private set { _eventsAllowed = value; }
        }

        #endregion
    }
}
