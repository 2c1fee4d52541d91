using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace QuareTix.Common.InternetUpdate
{
    /// <summary>
    /// Downloads DownloadUrl to FilePath while it is shown, with a progress bar and a Cancel button. Ends with
    /// DialogResult.OK only when the file was saved; on an error or Cancel the partial file is deleted and the
    /// result is DialogResult.Cancel.
    /// </summary>
    public class DownloadFileDlg : Form
    {
        private readonly Label _label;
        private readonly ProgressBar _progressBar;
        private readonly Button _cancelButton;
        private WebClient _client;
        private bool _finished;

        public DownloadFileDlg()
        {
            Text = "Download";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(400, 110);

            _label = new Label { Location = new Point(12, 12), Size = new Size(376, 20), AutoEllipsis = true };
            _progressBar = new ProgressBar { Location = new Point(12, 38), Size = new Size(376, 20) };
            _cancelButton = new Button { Text = "Abbrechen", Location = new Point(313, 72), Size = new Size(75, 25) };
            _cancelButton.Click += (s, e) => Close();
            Controls.Add(_label);
            Controls.Add(_progressBar);
            Controls.Add(_cancelButton);
            CancelButton = _cancelButton;
        }

        public string DownloadUrl { private get; set; }

        public string FilePath { private get; set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            _label.Text = "Datei wird heruntergeladen: " + Path.GetFileName(FilePath);
            try
            {
                _client = new WebClient { UseDefaultCredentials = true };
                _client.DownloadProgressChanged += (s, args) => _progressBar.Value = args.ProgressPercentage;
                _client.DownloadFileCompleted += DownloadFileCompleted;
                _client.DownloadFileAsync(new Uri(DownloadUrl), FilePath);
            }
            catch (Exception)
            {
                Finish(false);
            }
        }

        private void DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            Finish(!e.Cancelled && e.Error == null);
        }

        private void Finish(bool saved)
        {
            _finished = true;
            if (!saved && File.Exists(FilePath))
                File.Delete(FilePath);
            // Setting the result closes the modal dialog.
            DialogResult = saved ? DialogResult.OK : DialogResult.Cancel;
        }

        /// <summary>
        /// Closing before the download has finished cancels it; the completion then closes the dialog.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!_finished && _client != null)
            {
                e.Cancel = true;
                _client.CancelAsync();
                return;
            }
            base.OnFormClosing(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _client != null)
                _client.Dispose();
            base.Dispose(disposing);
        }
    }
}
