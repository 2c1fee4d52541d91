using System.Windows.Forms;
using DeployLX.Licensing.v5;
using System.Runtime.CompilerServices;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Reactivation form that does not include a cancel button.
    /// </summary>
    public class ActivationWithoutCancelForm : ActivationBaseForm
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ActivationWithoutCancelForm"/> class.
        /// </summary>
        /// <param name="limit">The limit.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ActivationWithoutCancelForm(ActivationLimit limit)
            : base(limit)
        {
            // The base form leaves out its cancel button, so the user can only complete the
            // reactivation.
            this.InsertCancelButton = false;
        }
    }
}
