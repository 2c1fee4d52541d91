using System.Windows.Forms;

namespace QuareTix.Common
{
    /// <summary>
    /// The program's message boxes.
    /// </summary>
    public static class SimpleMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        /// <summary>
        /// Shows the text only while the debug mode is active.
        /// </summary>
        public static void ShowDebug(string text, string caption)
        {
            if (DebugMode.IsActive)
            {
                MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
