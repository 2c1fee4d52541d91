// Stand-in for the Infragistics editors (Infragistics.Win.UltraWinEditors: UltraTextEditor, UltraNumericEditor,
// UltraCheckEditor, UltraPictureBox), which no package registry serves: Windows Forms controls with the members
// the program uses.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>Textfeld; ValueChanged folgt jeder Textänderung.</summary>
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        private Appearance _appearance;
        private UIElementBorderStyle _borderStyle;

        public UltraTextEditor()
        {
            Appearance = null;
        }

        public event EventHandler ValueChanged;

        public Appearance Appearance
        {
            get { return _appearance; }
            set { _appearance = Appearance.Swap(_appearance, value, AppearanceChanged); AppearanceChanged(this, EventArgs.Empty); }
        }

        public new UIElementBorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public bool Nullable { get; set; } = true;

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            ValueChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Only BackColor and TextHAlign reach the text box. Changes to BackColor2, BorderColor,
        /// Image and FontData are ignored, unlike in Infragistics, which draws them.
        /// </summary>
        private void AppearanceChanged(object sender, EventArgs e)
        {
            if (!_appearance.BackColor.IsEmpty)
                BackColor = _appearance.BackColor;
            switch (_appearance.TextHAlign)
            {
                case HAlign.Left: TextAlign = HorizontalAlignment.Left; break;
                case HAlign.Center: TextAlign = HorizontalAlignment.Center; break;
                case HAlign.Right: TextAlign = HorizontalAlignment.Right; break;
            }
        }
    }

    public class ValidationErrorEventArgs : EventArgs
    {
        public ValidationErrorEventArgs(object lastValidValue)
        {
            LastValidValue = lastValidValue;
            RetainFocus = true;
        }

        public object LastValidValue { get; }

        /// <summary>
        /// RetainFocus is never read here, so setting it to false does not let focus leave as it
        /// would in Infragistics.
        /// </summary>
        public bool RetainFocus { get; set; }
    }

    /// <summary>Ganzzahl-Drehfeld; Value ist ein geboxter Int32.</summary>
    public abstract class UltraNumericEditorBase : NumericUpDown
    {
        public delegate void ValidationErrorEventHandler(object sender, ValidationErrorEventArgs e);

        private UIElementBorderStyle _borderStyle;

        /// <summary>Wird ausgelöst, wenn der eingegebene Text keine Zahl zwischen MinValue und MaxValue ist.</summary>
        public event ValidationErrorEventHandler ValidationError;

        /// <summary>
        /// Reading cuts non-integer values toward zero, so 2.7 set gives 2, whereas Infragistics
        /// can hold doubles through its numeric type.
        /// </summary>
        public new object Value
        {
            get { return decimal.ToInt32(base.Value); }
            set { base.Value = Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
        }

        public object MaxValue
        {
            get { return decimal.ToInt32(Maximum); }
            set { Maximum = Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
        }

        public object MinValue
        {
            get { return decimal.ToInt32(Minimum); }
            set { Minimum = Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
        }

        public object SpinIncrement
        {
            get { return decimal.ToInt32(Increment); }
            set { Increment = Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// PromptChar, ButtonStyle and SpinButtonDisplayStyle are only stored here, so the spin box
        /// looks the same whatever they hold.
        /// </summary>
        public char PromptChar { get; set; }

        public UIElementButtonStyle ButtonStyle { get; set; }

        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }

        public new UIElementBorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        /// <summary>
        /// Prüft den getippten Text: liegt er nicht im Bereich, erhält ValidationError den letzten gültigen Wert;
        /// ändert der Empfänger Value nicht, bleibt dieser stehen.
        /// </summary>
        protected override void ValidateEditText()
        {
            int zahl;
            if (!int.TryParse(Text, NumberStyles.Integer, CultureInfo.CurrentCulture, out zahl) || zahl < Minimum || zahl > Maximum)
            {
                // Ohne UserEdit liest Value den letzten gültigen Wert, statt erneut zu prüfen.
                UserEdit = false;
                ValidationError?.Invoke(this, new ValidationErrorEventArgs(Value));
                UpdateEditText();
                return;
            }
            base.ValidateEditText();
        }
    }

    public class UltraNumericEditor : UltraNumericEditorBase
    {
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>Bildfeld, das sein Bild einpasst.</summary>
    public class UltraPictureBox : PictureBox
    {
        private UIElementBorderStyle _borderStyle;

        public UltraPictureBox()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
        }

        public Appearance Appearance { get; set; } = new Appearance();

        public System.Drawing.Color BorderShadowColor { get; set; }

        public new UIElementBorderStyle BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public DefaultableBoolean UseOsThemes { get; set; }
    }
}
