/*
 * Dialog side of the monthly input: a twelve-row grid whose first column holds month names and
 * whose second holds the editable values, plus the annual sum label and OK and Cancel buttons.
 * When an edit ends, the row index goes to the presenter, which sends back formatted text and
 * validity through SetMonatswert. The validity is stored per row and drawn as a cell border by the
 * custom painter. SetPresenter must run before any edit or Cancel click, because both dereference
 * the presenter.
 */
using System;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.Common.UnitConversion;
using System.Drawing;

namespace QuareTix.GeoTSol
{	
	#pragma warning disable 1591

	internal partial class MonatsWerteEingabeView : Form, IMonatsWerteEingabeView
	{
        private const string ColumnErzeugerabgabe = "COL_Erzeugerabgabe";
        private MonatsWerteEingabePresenter _presenter;
	    /// <summary>
	    /// Per-row flags read only by CellPainting; they stay false until SetMonatswert runs, so
	    /// rows not yet set draw the invalid border.
	    /// </summary>
	    private readonly bool[] _cellsValid;

        public MonatsWerteEingabeView()
		{
            _cellsValid = new bool[12];

            // Index 0 to 11 here matches the row index and the presenter's month index.
            string[] monate = { Properties.Resources.RS_MonatsWerteEingabeJanuar,
                                   Properties.Resources.RS_MonatsWerteEingabeFebruar,
                                   Properties.Resources.RS_MonatsWerteEingabeMaerz,
                                   Properties.Resources.RS_MonatsWerteEingabeApril,
                                   Properties.Resources.RS_MonatsWerteEingabeMai,
                                   Properties.Resources.RS_MonatsWerteEingabeJuni,
                                   Properties.Resources.RS_MonatsWerteEingabeJuli,
                                   Properties.Resources.RS_MonatsWerteEingabeAugust,
                                   Properties.Resources.RS_MonatsWerteEingabeSeptember,
                                   Properties.Resources.RS_MonatsWerteEingabeOktober,
                                   Properties.Resources.RS_MonatsWerteEingabeNovember,
                                   Properties.Resources.RS_MonatsWerteEingabeDezember };

            InitializeComponent();

			GuiConfigurator.ConfigureParentWithChildren(this);
            GRID_Erzeugerabgabe.CellBorderStyle = DataGridViewCellBorderStyle.None;
			GRID_Erzeugerabgabe.AlternatingRowsDefaultCellStyle.BackColor = Color.Empty;
            // Set before RowCount so the twelve rows created next are built from the right-aligned
            // template.
            GRID_Erzeugerabgabe.Columns[1].CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
		    GRID_Erzeugerabgabe.RowCount = 12;

            for (int i = 0; i < 12; i++)
		    {
                GRID_Erzeugerabgabe[0, i].Value = monate[i];
            }
        }

        public void SetPresenter(MonatsWerteEingabePresenter presenter)
        {
            _presenter = presenter;
        }

		private void BT_Ok_Click(object sender, EventArgs e)
		{
			// Closes without touching the model; edits already written by ValueChanged stay in
			// place.
			if (!BT_Ok.Enabled)
				return;
			Close();
        }

        public string GetMonatswert(int index)
        {
            // An empty cell yields an empty string, which the presenter passes to the model's
            // SetValue.
            return GRID_Erzeugerabgabe[1, index].Value == null ? string.Empty : GRID_Erzeugerabgabe[1, index].Value.ToString();
        }

        public void SetMonatswert(int index, string wert, bool valid)
        {
            GRID_Erzeugerabgabe[1, index].Value = wert;
            _cellsValid[index] = valid;
        }

        public void SetJahreswert(string text)
        {
            LBL_Jahressumme.Text = text;
        }

        /// <summary>
        /// Explicit implementation, so the presenter's Close call reaches Form.Close.
        /// </summary>
        void IMonatsWerteEingabeView.Close()
        {
            Close();
        }

        public void EnableCloseButton(bool enable)
        {
            BT_Ok.Enabled = enable;
        }

        /// <summary>
        /// Only the value column can be edited once Load makes the month column read-only, so the
        /// row index identifies the month.
        /// </summary>
        private void GRID_Erzeugerabgabe_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            _presenter.ValueChanged(e.RowIndex);
        }

        private void MonatsWerteEingabeView_Load(object sender, EventArgs e)
        {
			BackColor = Properties.Settings.Default.ColorBack;
			BT_Cancel.BackColor = BackColor;
			COL_Monat.DefaultCellStyle.BackColor = Properties.Settings.Default.ColorBack;
            COL_Monat.ReadOnly = true;

            LBL_Jahressumme.Font = new Font(LBL_Jahressumme.Font, FontStyle.Bold);
            LBL_JahressummeBezeichner.Font = new Font(LBL_JahressummeBezeichner.Font, FontStyle.Bold);

			GRID_Erzeugerabgabe.Refresh();
        
            // The buttons sit 10 px below the sum label. The minimum height adds 5 px and the
            // non-client height, so the dialog cannot shrink over the buttons. For example, a
            // Cancel bottom at 300 with a 39 px frame gives 344.
            BT_Ok.Location = new Point(BT_Ok.Location.X,
				LBL_Jahressumme.Bounds.Bottom + 10);
			BT_Cancel.Location = new Point(BT_Cancel.Location.X,
				LBL_Jahressumme.Bounds.Bottom + 10);

			MinimumSize = new Size(MinimumSize.Width,
				BT_Cancel.Bounds.Bottom + 5 + Height - ClientSize.Height);
		}

        /// <summary>
        /// Keeps one cell selected by falling back to the first month name.
        /// </summary>
        private void GRID_Erzeugerabgabe_SelectionChanged(object sender, EventArgs e)
        {
            if (GRID_Erzeugerabgabe.SelectedCells.Count == 0)
            {
                GRID_Erzeugerabgabe[0, 0].Selected = true;
            }
        }

        /// <summary>
        /// Custom-paints only the value column for rows 0 to 11 and leaves all other cells to
        /// default painting. Rows alternate white and light grey. A valid cell gets a 1 px grey
        /// border. An invalid one gets a 2 px OrangeRed border inset by 1 px: a 100×22 cell gives a
        /// 98×20 rectangle instead of 99×22.
        /// </summary>
        private void GRID_Erzeugerabgabe_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.Handled = true;
            if (e.ColumnIndex != 1 || e.RowIndex < 0 || e.RowIndex > 11)
            {
                e.Handled = false;
                return;
            }

            Brush brush = new SolidBrush(e.RowIndex % 2 == 0 ? Color.White : Color.FromArgb(240, 240, 240));
            e.Graphics.FillRectangle(brush, e.CellBounds);
            e.PaintContent(e.CellBounds);

            bool valid = _cellsValid[e.RowIndex];
            Pen p = valid
                ? new Pen(Color.FromArgb(220, 220, 220))
                : new Pen(Color.OrangeRed);

            p.Width = valid ? 1 : 2;
            int adjust = valid ? 0 : 1;

            Rectangle rect = new Rectangle(e.CellBounds.X + adjust, e.CellBounds.Y + adjust, e.CellBounds.Width - 1 - adjust, e.CellBounds.Height - 2 * adjust);
            e.Graphics.DrawRectangle(p, rect);

            brush.Dispose();
            p.Dispose();
        }

        /// <summary>
        /// Entering a month-name cell sends an Up key press to the focused control.
        /// </summary>
        private void GRID_Erzeugerabgabe_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 0)
                SendKeys.Send("{UP}");
        }

        /// <summary>
        /// Goes through the presenter, which restores the saved values before it closes the dialog.
        /// </summary>
        private void BT_Cancel_Click(object sender, EventArgs e)
        {
            _presenter.CancelRequest();
        }
    }
}
