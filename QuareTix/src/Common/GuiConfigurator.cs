using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace QuareTix.Common
{
    /// <summary>
    /// Shared fonts and the error marking of input controls for the program's forms.
    /// </summary>
    public static class GuiConfigurator
    {
        private const string FontName = "Tahoma";
        private const float FontSize = 8.25f;

        private static readonly Font _standardFont = new Font(FontName, FontSize);
        private static readonly Font _boldFont = new Font(FontName, FontSize, FontStyle.Bold);
        private static readonly ConditionalWeakTable<Control, object> _colorsBeforeError = new ConditionalWeakTable<Control, object>();

        public static Font BoldFont
        {
            get { return _boldFont; }
        }

        /// <summary>
        /// Gives the parent the shared font and every child that still has the default font family the
        /// shared family, keeping the child's size and style (bold headings stay bold).
        /// </summary>
        public static void ConfigureParentWithChildren(Control parent)
        {
            parent.Font = _standardFont;
            ConfigureChildren(parent);
        }

        private static void ConfigureChildren(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child.Font.Name != FontName && child.Font.Name == Control.DefaultFont.Name)
                {
                    child.Font = new Font(FontName, child.Font.Size, child.Font.Style);
                }
                ConfigureChildren(child);
            }
        }

        /// <summary>
        /// An invalid value is marked in OrangeRed (labels by their text, editors by their background);
        /// a valid one gives the control back the colour it had before the mark.
        /// </summary>
        public static void SetVisibleErrorState(Control control, bool valid)
        {
            bool isLabel = control is Label;
            object before;
            bool marked = _colorsBeforeError.TryGetValue(control, out before);
            if (!valid && !marked)
            {
                _colorsBeforeError.Add(control, isLabel ? control.ForeColor : control.BackColor);
                if (isLabel)
                    control.ForeColor = Color.OrangeRed;
                else
                    control.BackColor = Color.OrangeRed;
            }
            else if (valid && marked)
            {
                _colorsBeforeError.Remove(control);
                if (isLabel)
                    control.ForeColor = (Color)before;
                else
                    control.BackColor = (Color)before;
            }
        }

        /// <summary>
        /// Widens the drop-down list so that the widest item is shown in full.
        /// </summary>
        public static void SetComboboxWidth(ComboBox comboBox)
        {
            int width = comboBox.Width;
            foreach (object item in comboBox.Items)
            {
                int itemWidth = TextRenderer.MeasureText(comboBox.GetItemText(item), comboBox.Font).Width
                                + SystemInformation.VerticalScrollBarWidth;
                if (itemWidth > width)
                    width = itemWidth;
            }
            comboBox.DropDownWidth = width;
        }
    }
}
