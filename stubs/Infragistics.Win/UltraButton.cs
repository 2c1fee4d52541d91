// Stand-in for Infragistics.Win.Misc.UltraButton (no package registry serves it): a Windows Forms Button that
// shows the image of its Appearance, of HotTrackAppearance while the mouse is over it and of PressedAppearance
// while it is pressed, drawn at ImageSize.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraButton : Button
    {
        private Appearance _appearance, _hotTrackAppearance, _pressedAppearance;
        private UIElementButtonStyle _buttonStyle;
        private Size _imageSize;
        private bool _ueber, _gedrueckt;
        private Image _skaliert;

        public UltraButton()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Appearance = null;
            HotTrackAppearance = null;
            PressedAppearance = null;
        }

        public Appearance Appearance
        {
            get { return _appearance; }
            set { _appearance = Appearance.Swap(_appearance, value, AppearanceChanged); AppearanceChanged(this, EventArgs.Empty); }
        }

        public Appearance HotTrackAppearance
        {
            get { return _hotTrackAppearance; }
            set { _hotTrackAppearance = Appearance.Swap(_hotTrackAppearance, value, AppearanceChanged); AppearanceChanged(this, EventArgs.Empty); }
        }

        public Appearance PressedAppearance
        {
            get { return _pressedAppearance; }
            set { _pressedAppearance = Appearance.Swap(_pressedAppearance, value, AppearanceChanged); AppearanceChanged(this, EventArgs.Empty); }
        }

        public UIElementButtonStyle ButtonStyle
        {
            get { return _buttonStyle; }
            set
            {
                _buttonStyle = value;
                // Only ButtonSoft and Borderless change the look, to flat and borderless; other
                // styles draw as a standard button, unlike Infragistics, which renders each style
                // differently.
                bool flach = value == UIElementButtonStyle.ButtonSoft || value == UIElementButtonStyle.Borderless;
                FlatStyle = flach ? FlatStyle.Flat : FlatStyle.Standard;
                FlatAppearance.BorderSize = flach ? 0 : 1;
            }
        }

        public Size ImageSize { get { return _imageSize; } set { _imageSize = value; AppearanceChanged(this, EventArgs.Empty); } }

        public bool ShowFocusRect { get; set; } = true;

        public bool ShowOutline { get; set; } = true;

        /// <summary>
        /// Stored only, as is ShowOutline; in Infragistics, UseOsThemes decides whether the system
        /// theme draws the button.
        /// </summary>
        public DefaultableBoolean UseOsThemes { get; set; }

        protected override bool ShowFocusCues { get { return ShowFocusRect && base.ShowFocusCues; } }

        protected override void OnMouseEnter(EventArgs e) { _ueber = true; AppearanceChanged(this, e); base.OnMouseEnter(e); }

        protected override void OnMouseLeave(EventArgs e) { _ueber = false; AppearanceChanged(this, e); base.OnMouseLeave(e); }

        protected override void OnMouseDown(MouseEventArgs e) { _gedrueckt = true; AppearanceChanged(this, e); base.OnMouseDown(e); }

        protected override void OnMouseUp(MouseEventArgs e) { _gedrueckt = false; AppearanceChanged(this, e); base.OnMouseUp(e); }

        /// <summary>Übernimmt Farben und das Bild des aktuellen Zustands.</summary>
        private void AppearanceChanged(object sender, EventArgs e)
        {
            if (_appearance == null || _hotTrackAppearance == null || _pressedAppearance == null)
                return;
            // Only the back color and the image are taken over here; Infragistics also applies
            // appearance settings such as the fore color and the font.
            if (!_appearance.BackColor.IsEmpty)
                BackColor = _appearance.BackColor;
            Image bild = _appearance.ImageAsImage;
            if (_ueber && Enabled && _hotTrackAppearance.ImageAsImage != null)
                bild = _hotTrackAppearance.ImageAsImage;
            if (_gedrueckt && Enabled && _pressedAppearance.ImageAsImage != null)
                bild = _pressedAppearance.ImageAsImage;
            Image alt = _skaliert;
            _skaliert = null;
            if (bild != null && !_imageSize.IsEmpty && bild.Size != _imageSize)
                bild = _skaliert = new Bitmap(bild, _imageSize);
            Image = bild;
            alt?.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _skaliert?.Dispose();
            base.Dispose(disposing);
        }
    }
}
