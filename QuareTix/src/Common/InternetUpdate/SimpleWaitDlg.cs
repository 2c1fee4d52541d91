using System.Drawing;
using System.Windows.Forms;

namespace QuareTix.Common.InternetUpdate
{
    /// <summary>
    /// A small window without buttons that shows a message while the program works; the caller closes it.
    /// </summary>
    public class SimpleWaitDlg : Form
    {
        public SimpleWaitDlg(string message)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(360, 70);
            Controls.Add(new Label
                {
                    Text = message,
                    Dock = DockStyle.Fill,
                    TextAlign = ContentAlignment.MiddleCenter
                });
        }
    }
}
