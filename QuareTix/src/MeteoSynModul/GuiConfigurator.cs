/*
 * Styles a WinForms form and every control nested in it. ConfigureControls handles the form-level
 * changes, then walks the tree from GetAllControls and passes each control to ConfigureControl.
 * ConfigureControl runs a fixed sequence of type checks. It takes fonts from the Tahoma properties
 * and colors from Settings.Default, and some branches also look at control names. Because the type
 * checks are not exclusive, a derived type passes through its base type's block first, so the
 * order of the blocks decides which setting wins. The static _instance is assigned only by the
 * Instance getter, and GuiConfigInterface hands that same object back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuareTix.Common;
using System.Threading;
using System.Collections;

namespace QuareTix.MeteoSynModul
{
    /// <summary>
    /// Applies the shared fonts and settings colors to forms and all their nested controls.
    /// </summary>
    class GuiConfigurator : QuareTix.Common.IGuiConfigurator
    {
        static GuiConfigurator _instance;

        /// <summary>
        /// Objects made with this public constructor are separate from _instance; creating one does
        /// not make Instance or GuiConfigInterface return it.
        /// </summary>
        public GuiConfigurator() { }

        public System.Globalization.CultureInfo CurrentCulture { get; set; }

        /// <summary>
        /// Lazy singleton without locking; it is meant for the UI thread.
        /// </summary>
        public static GuiConfigurator Instance
        {
            get
            {
                // The first read creates the object, and every later read returns that same
                // object.
                if (_instance == null)
                {
                    _instance = new GuiConfigurator();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Returns the static instance, which is null until Instance has been read at least once.
        /// </summary>
        public IGuiConfigurator GuiConfigInterface
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Each read creates a new Font object, so callers get separate instances that they do not
        /// share.
        /// </summary>
        public Font VESFont
        {
            get
            {
                return new Font("Tahoma", 8);
            }
        }

        public Font BoldFont
        {
            get
            {
                return new Font("Tahoma", 8, FontStyle.Bold);
            }
        }

        public Font BigFont
        {
            get
            {
                return new Font("Tahoma", 12, FontStyle.Bold);
            }
        }

        public Font SmallFont
        {
            get
            {
                return new Font("Tahoma", 7);
            }
        }

        public Color LightGrey
        {
            get
            {
                // Each read goes back to Settings.Default, so a changed setting shows up on the
                // next read rather than staying cached here.
                return Settings.Default.LightGrey;
            }
        }

        public Color BackColor
        {
            get
            {
                return Settings.Default.BackColor;
            }
        }

        public Color DarkBlue
        {
            get
            {
                return Settings.Default.DarkBlue;
            }
        }

        /// <summary>
        /// Only forms get the background and border change; every descendant, and the root itself,
        /// is then styled.
        /// </summary>
        public void ConfigureControls(Control control)
        {
            // Sizable lets the user resize every configured form, even where the designer set a
            // fixed border.
            if (control is Form)
            {
                Form b = (Form)control;
                b.BackColor = Settings.Default.BackColor;
                b.FormBorderStyle = FormBorderStyle.Sizable;
            }

            // GetAllControls also yields the root itself. A root that is, for example, a Panel or
            // TabPage is therefore styled too, while a Form root matches none of the type blocks
            // in ConfigureControl.
            foreach (Control child in GetAllControls(control))
            {
                ConfigureControl(child);
            }
        }

        /// <summary>
        /// The checks are not exclusive: a LinkLabel also matches Label, so the LinkLabel settings
        /// below must stay after the Label block to win.
        /// </summary>
        public void ConfigureControl(Control c)
        {
            if (c is Button)
            {
                Button b = (Button)c;
                b.FlatStyle = FlatStyle.Standard;
                b.BackColor = Settings.Default.BackColor;
                b.Cursor = Cursors.Hand;
                b.Font = VESFont;

                // A fixed height of 25 is applied to every button, overriding designer sizes.
                b.Height = 25;
                // The image is placed before the text only when the button has both. A button with
                // only text or only an image keeps its designer layout.
                if (b.Text != "" && b.Image != null)
                {
                    b.TextImageRelation = TextImageRelation.ImageBeforeText;
                }
            }

            if (c is CheckBox)
            {
                CheckBox cb = c as CheckBox;
                cb.Font = VESFont;
            }

            if (c is ComboBox)
            {
                ComboBox cb = c as ComboBox;
                // Every combo box becomes a drop-down list, so users can no longer type free text.
                cb.DropDownStyle = ComboBoxStyle.DropDownList;
                cb.FlatStyle = FlatStyle.Standard;
                cb.Font = VESFont;
            }

            if (c is ContextMenuStrip)
            {
                ContextMenuStrip cm = c as ContextMenuStrip;
                cm.Font = VESFont;
            }

            if (c is GroupBox)
            {
                GroupBox g = c as GroupBox;
                g.Font = VESFont;
                g.BackColor = Settings.Default.BackColor;
                g.FlatStyle = FlatStyle.Standard;
            }

            // Row headers, column headers, alternating rows and selected cells each get their own
            // style object. Missing one of them would leave that part in the default system
            // colors.
            if (c is DataGridView)
            {
                DataGridView dgv = c as DataGridView;
                dgv.BackgroundColor = Settings.Default.BackColor;
                dgv.BorderStyle = BorderStyle.None;

                dgv.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;

                dgv.RowHeadersDefaultCellStyle.SelectionBackColor = Settings.Default.LightGrey;
                dgv.RowHeadersDefaultCellStyle.BackColor = Settings.Default.LightGrey;
                dgv.RowHeadersDefaultCellStyle.ForeColor = Settings.Default.DarkBlue;
                dgv.RowHeadersDefaultCellStyle.SelectionForeColor = Settings.Default.DarkBlue;

                dgv.AlternatingRowsDefaultCellStyle.SelectionBackColor = Settings.Default.SelectionBlue;
                dgv.AlternatingRowsDefaultCellStyle.BackColor = Settings.Default.LightGrey;

                // This repeats the row header foreground set above.
                dgv.RowHeadersDefaultCellStyle.ForeColor = Settings.Default.DarkBlue;
                dgv.AlternatingRowsDefaultCellStyle.SelectionForeColor = Settings.Default.DarkBlue;
                // With header visual styles on, the grid draws its headers in the system theme and
                // ignores the header BackColor and ForeColor set here. Turning them off lets those
                // header colors take effect.
                dgv.EnableHeadersVisualStyles = false;

                dgv.Font = VESFont;
                dgv.DefaultCellStyle.SelectionBackColor = Settings.Default.SelectionBlue;
                dgv.DefaultCellStyle.SelectionForeColor = Color.Black;
                dgv.CellBorderStyle = DataGridViewCellBorderStyle.None;

                dgv.ColumnHeadersDefaultCellStyle.SelectionBackColor = Settings.Default.LightGrey;
                dgv.ColumnHeadersDefaultCellStyle.BackColor = Settings.Default.LightGrey;
                dgv.ColumnHeadersDefaultCellStyle.ForeColor = Settings.Default.DarkBlue;
                dgv.ColumnHeadersDefaultCellStyle.SelectionForeColor = Settings.Default.DarkBlue;
                // Column headers keep a raised border, while row headers and cells were set to no
                // border above.
                dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Raised;
            }

            if (c is Label)
            {
                Label l = (Label)c;
                l.Font = VESFont;

                // Label styling depends on control names: "HeaderLabel" exactly, or names starting
                // with "ProgLabel" or "SmallLabel".
                if (l.Name == "HeaderLabel")
                {
                    l.ForeColor = Settings.Default.DarkBlue;
                    l.Font = BigFont;
                }

                if (l.Name.StartsWith("ProgLabel"))
                {
                    l.Font = BoldFont;
                    l.ForeColor = Settings.Default.DarkBlue;
                }

                if (l.Name.StartsWith("SmallLabel"))
                    l.Font = SmallFont;
            }

            if (c is LinkLabel)
            {
                LinkLabel l = (LinkLabel)c;
                // This replaces the font that the Label block just set. For example, a LinkLabel
                // named HeaderLabel first gets DarkBlue and BigFont there, then ends up with
                // SmallFont here while keeping the DarkBlue ForeColor.
                l.Font = SmallFont;
                l.LinkColor = Settings.Default.DarkBlue;
            }

            // Only the fill color is set; the bar's font and size stay as the designer left them.
            if (c is NewProgressBar)
            {
                NewProgressBar pb = c as NewProgressBar;
                pb.BrushColor = Settings.Default.ProgressbarColor;
            }

            // TabPage derives from Panel, so tab pages pass through this block first; the TabPage
            // block below then sets BackColor again and wins. Panels whose names match neither
            // rule keep their own color.
            if (c is Panel)
            {
                Panel p = (Panel)c;

                if (p.Name.StartsWith("SelPanel"))
                {
                    p.BackColor = Settings.Default.LightBlue;
                }

                if (p.Name == "BottomPanel")
                    p.BackColor = Settings.Default.LightGrey;
            }

            if (c is RadioButton)
            {
                RadioButton rb = c as RadioButton;
                rb.Font = VESFont;
            }

            if (c is TabPage)
            {
                TabPage tp = c as TabPage;
                tp.UseVisualStyleBackColor = false;
                tp.BackColor = Settings.Default.BackColor;
                tp.Font = VESFont;
            }

            if (c is TabControl)
            {
                TabControl tp = c as TabControl;
                tp.BackColor = Settings.Default.BackColor;
                tp.Font = VESFont;
            }

            if (c is TextBox)
            {
                TextBox tb = c as TextBox;
                tb.Font = VESFont;
            }

            if (c is TreeView)
            {
                TreeView tv = c as TreeView;
                tv.Font = VESFont;
                tv.BackColor = Settings.Default.BackColor;
                tv.BorderStyle = BorderStyle.None;
            }

            // MenuStrip derives from ToolStrip, so a menu strip first gets LightGrey here and then
            // MiddleBlue in the next block. Swapping these two blocks would leave menus grey.
            if (c is ToolStrip)
            {
                ToolStrip ts = c as ToolStrip;
                ts.Font = VESFont;
                ts.BackColor = Settings.Default.LightGrey;
            }

            if (c is MenuStrip)
            {
                MenuStrip ms = c as MenuStrip;
                ms.BackColor = Settings.Default.MiddleBlue;
                ms.Font = VESFont;
            }

            if (c is WebBrowser)
            {
                WebBrowser wb = c as WebBrowser;
                // The address is MapUrl, then the UI language's two-letter code and a slash, then
                // the version string. A German UI, for example, gives MapUrl + "de/" + version. If
                // MapUrl does not form an absolute URI, the Uri constructor throws and the
                // remaining controls are not styled.
                var url = new Uri(Settings.Default.MapUrl + Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName + "/");
                var version = Info.GetVersionString();
                wb.Url = new Uri(url + version);
                // Suppressing script errors keeps errors in the page's script from showing dialogs
                // to the user.
                wb.ScriptErrorsSuppressed = true;
            }
        }

        /// <summary>
        /// Yields depth-first, children before their parent, and the root last.
        /// </summary>
        public IEnumerable<Control> GetAllControls(Control root)
        {
            foreach (Control control in root.Controls)
            {
                // Each nesting level adds one more iterator, so a control at depth d is passed up
                // through d iterators before the caller sees it.
                foreach (Control child in GetAllControls(control))
                {
                    yield return child;
                }
            }
            // Because the root comes after its descendants, a parent's style is applied after its
            // children's, e.g. a Panel gets its color after the Labels inside it have been set.
            yield return root;
        }
    }
}
