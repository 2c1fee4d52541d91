/*
 * Builds a clickable tile for one WpAnlageInfo: a white Panel holding a picture above a caption
 * made of its name and Kurzbezeichnung. The picture switches between the normal, hover and pressed
 * bitmaps in response to mouse events and the Selected property. While the tile is selected, hover
 * and leave leave the pressed image in place. A click is passed on to the Clicked delegate along
 * with the entry itself, so whoever handles it can decide on the selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuareTix.Common;
namespace QuareTix.GeoTSol
{
    public class AnlagenEntry
    {
        public WpAnlageInfo Anlage { get; private set; }
        private readonly PictureBox _bild;
        public Panel Container { get; private set; }
        public Label Beschriftung { get; private set; }
        public readonly Bitmap Bitmap;
        public readonly Bitmap HoverBitmap;
        public readonly Bitmap PressedBitmap;
        private bool _selected;
        public ClickEventHandler Clicked;

        public AnlagenEntry(WpAnlageInfo anlage)
        {
            this.Anlage = anlage;
            this.Bitmap = anlage.Bitmap;
            this.HoverBitmap = anlage.HoverBitmap;
            this.PressedBitmap = anlage.PressedBitmap;

            Beschriftung = new Label();
            Beschriftung.Size = new Size(220, 38);
            // The label starts at y=169, just below the 167-pixel-high picture.
            Beschriftung.Location = new Point(0, 169);
            Beschriftung.Margin = new Padding(2, 0, 2, 0);
            Beschriftung.TextAlign = ContentAlignment.TopCenter;
            Beschriftung.Text = anlage.Name + " (" + anlage.Kurzbezeichnung + ")";

            _bild = new PictureBox();
            _bild.Size = new Size(220, 167);
            _bild.Location = new Point(0, 0);
            _bild.Cursor = Cursors.Hand;
            _bild.Margin = new Padding(2);
            _bild.TabStop = false;
            _bild.MouseEnter += PictureBox_MouseEnter;
            _bild.MouseLeave += PictureBox_MouseLeave;
            _bild.Click += PictureBox_Click;
            _bild.Image = this.Bitmap;

            Container = new Panel();
            // 220 wide and 169+38=207 high fit inside this 237x210 panel.
            Container.Size = new Size(237, 210);
            Container.Controls.Add(Beschriftung);
            Container.Controls.Add(_bild);
            Container.Margin = new Padding(1);
            GuiConfigurator.ConfigureParentWithChildren(Container);
            // The white background is assigned after ConfigureParentWithChildren, so it is the
            // final value.
            Container.BackColor = Color.White;

            Selected = false;
        }

        public bool Selected
        {
            get { return _selected; }
            set
            {
                // Clearing the selection shows the normal Bitmap even when the cursor is over the
                // picture, and the hover image returns only on the next MouseEnter.
                _selected = value;
                if (_selected)
                    _bild.Image = this.PressedBitmap;
                else
                    _bild.Image = this.Bitmap;
            }
        }

        private void PictureBox_MouseEnter(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            int pos = Convert.ToInt32(p.Tag);
            if (Selected) return;
            _bild.Image = this.HoverBitmap;
        }

        private void PictureBox_MouseLeave(object sender, EventArgs e)
        {
            if (Selected) return;
            _bild.Image = this.Bitmap;
        }

        private void PictureBox_Click(object sender, EventArgs e)
        {
            // The handler receives the entry rather than the PictureBox, so it can read Anlage and
            // set Selected.
            Clicked(this);
        }

    }
}
