// Stand-in for the Infragistics Windows Forms core types (Infragistics.Win: Appearance, FontData and the
// style enums), which no package registry serves. Only the members the program sets or reads.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum Alpha { Default, UseAlphaLevel }

    public enum ImageBackgroundStyle { Default, Centered }

    public enum HAlign { Default, Left, Center, Right }

    // Die Designer setzen Rounded4 auch als (UIElementBorderStyle)12.
    public enum UIElementBorderStyle { Default = 0, None = 1, Solid = 2, Rounded4 = 12, Rounded4Thick = 13 }

    // Die Designer setzen Button3D auch als (UIElementButtonStyle)2.
    public enum UIElementButtonStyle
    {
        Default = 0, Button = 1, Button3D = 2, ButtonSoft = 3, Borderless = 4, OfficeXPToolbarButton = 5,
        VisualStudio2005Button = 6, WindowsVista = 7, WindowsXPWithBorder = 9
    }

    // Die Designer setzen Always auch als (ButtonDisplayStyle)1.
    public enum ButtonDisplayStyle { Always = 1, OnMouseEnter = 2 }

    /// <summary>Schriftangaben einer Appearance (Ziel von ApplyResources).</summary>
    public class FontData
    {
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
        public DefaultableBoolean Bold { get; set; }
    }

    /// <summary>Darstellungsangaben eines Steuerelements; meldet Änderungen, damit der Besitzer neu zeichnet.</summary>
    public class Appearance
    {
        private Color _backColor = Color.Empty, _backColor2 = Color.Empty, _borderColor = Color.Empty;
        private object _image;
        private HAlign _textHAlign;

        public event EventHandler Changed;

        public Color BackColor { get { return _backColor; } set { _backColor = value; OnChanged(); } }
        public Color BackColor2 { get { return _backColor2; } set { _backColor2 = value; OnChanged(); } }
        public Color BorderColor { get { return _borderColor; } set { _borderColor = value; OnChanged(); } }
        public Alpha BackColorAlpha { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public object Image { get { return _image; } set { _image = value; OnChanged(); } }
        public HAlign TextHAlign { get { return _textHAlign; } set { _textHAlign = value; OnChanged(); } }
        public FontData FontData { get; } = new FontData();
        public string ForceApplyResources { get; set; }

        protected virtual void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Das Bild, sofern es eines ist.</summary>
        internal Image ImageAsImage { get { return _image as Image; } }

        /// <summary>Tauscht die Appearance eines Besitzers und hängt dessen Änderungsbehandlung um.</summary>
        internal static Appearance Swap(Appearance alt, Appearance neu, EventHandler changed)
        {
            if (alt != null) alt.Changed -= changed;
            if (neu == null) neu = new Appearance();
            neu.Changed += changed;
            return neu;
        }
    }
}
