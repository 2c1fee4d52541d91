using System.Drawing;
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
        /// a valid one clears the mark.
        /// </summary>
        public static void SetVisibleErrorState(Control control, bool valid)
        {
            if (control is Label)
            {
                if (valid)
                    control.ResetForeColor();
                else
                    control.ForeColor = Color.OrangeRed;
            }
            else
            {
                if (valid)
                    control.ResetBackColor();
                else
                    control.BackColor = Color.OrangeRed;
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
