using System.Windows.Forms;

namespace QuareTix.Common
{
    /// <summary>
    /// A configurator that styles a control and all its nested controls.
    /// </summary>
    public interface IGuiConfigurator
    {
        void ConfigureControls(Control control);
    }
}
