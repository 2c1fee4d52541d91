using System.Drawing;
using System.Windows.Forms;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Startbild: rahmenloses Fenster mit Hintergrundbild, Programmname, Copyright und Version.
    /// Wird vom MainPresenter geschlossen, sobald das Hauptfenster steht.
    /// </summary>
    public class FormSplash : Form
    {
        private Bitmap _bitmap;

        public FormSplash()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public string ProgrammInfo { get; set; }
        public string CopyrightInfo { get; set; }
        public string VersionsnummerRelease { get; set; }

        /// <summary>
        /// Verschiebung der Texte in Prozent der Fensterbreite bzw. -höhe.
        /// </summary>
        public int DeltaXProz { get; set; }
        public int DeltaYProz { get; set; }

        /// <summary>
        /// Setzt das Hintergrundbild; opacity 0..255 wird zur Deckkraft des Fensters.
        /// </summary>
        public void SetBitmap(Bitmap bitmap, byte opacity)
        {
            _bitmap = bitmap;
            Opacity = opacity / 255.0;
            Invalidate();
            Update();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_bitmap != null)
            {
                e.Graphics.DrawImage(_bitmap, 0, 0, Width, Height);
            }
            float x = 20 + Width * DeltaXProz / 100f;
            float y = Height / 2f + Height * DeltaYProz / 100f;
            using (var gross = new Font(Font.FontFamily, 16f, FontStyle.Bold))
            {
                e.Graphics.DrawString(ProgrammInfo ?? string.Empty, gross, Brushes.Black, x, y - 40);
            }
            e.Graphics.DrawString(VersionsnummerRelease ?? string.Empty, Font, Brushes.Black, x, y);
            e.Graphics.DrawString(CopyrightInfo ?? string.Empty, Font, Brushes.Black, x, Height - 30);
        }
    }
}
