/*
 * Shows a heat pump's test points in a grid, one row per point, with heating power, electrical
 * power, their units, the performance coefficient and a rated-point check box. The presenter fills
 * it in two passes: ClearPruefpunkte and AddPruefpunkt lay out the rows by name, then
 * ShowPruefpunkt writes the values of row nr. ReadPruefpunkt returns the edited texts together
 * with the units shown beside them, and each finished cell edit is passed on to the presenter's
 * DataChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuareTix.Common;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Reiter mit den Prüfpunkten einer Wärmepumpe: je Punkt Heizleistung, elektrische Leistung und Leistungszahl.
    /// Nur bei benutzerdefinierten Produkten sind Heizleistung und elektrische Leistung editierbar.
    /// </summary>
    public class PruefpunkteWaermepumpeFrame : ProductFrame, IPruefpunkteWaermepumpeFrame
    {
        /// <summary>
        /// Column indexes in the order the constructor adds the columns; reordering the columns
        /// there needs the same change here.
        /// </summary>
        private const int SpalteName = 0, SpalteQ = 1, SpalteQUnit = 2, SpaltePel = 3, SpaltePelUnit = 4, SpalteCOP = 5, SpalteNenn = 6;

        private PruefpunkteWaermepumpeFramePresenter _presenter;
        private readonly DataGridView GRD_Pruefpunkte = new DataGridView();
        /// <summary>
        /// Count of rows filled since the last ClearPruefpunkte, which can be lower than the grid's
        /// row count because rows are reused.
        /// </summary>
        private int _anzahl;

        public PruefpunkteWaermepumpeFrame()
        {
            Text = "Prüfpunkte";
            GRD_Pruefpunkte.Name = "GRD_Pruefpunkte";
            GRD_Pruefpunkte.Dock = DockStyle.Fill;
            GRD_Pruefpunkte.AllowUserToAddRows = false;
            GRD_Pruefpunkte.AllowUserToDeleteRows = false;
            GRD_Pruefpunkte.RowHeadersVisible = false;
            GRD_Pruefpunkte.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            GRD_Pruefpunkte.Columns.Add("Name", "Prüfpunkt");
            GRD_Pruefpunkte.Columns.Add("Q", "Heizleistung");
            GRD_Pruefpunkte.Columns.Add("QUnit", "");
            GRD_Pruefpunkte.Columns.Add("Pel", "El. Leistung");
            GRD_Pruefpunkte.Columns.Add("PelUnit", "");
            GRD_Pruefpunkte.Columns.Add("COP", "Leistungszahl");
            GRD_Pruefpunkte.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Nenn", HeaderText = "Nennleistungspunkt" });
            // Only the heating power and electrical power columns are editable; names, units,
            // coefficient and the check box are set by code alone.
            foreach (DataGridViewColumn column in GRD_Pruefpunkte.Columns)
                column.ReadOnly = column.Index != SpalteQ && column.Index != SpaltePel;
            GRD_Pruefpunkte.CellEndEdit += GRD_Pruefpunkte_CellEndEdit;
            Controls.Add(GRD_Pruefpunkte);
            GuiConfigurator.ConfigureParentWithChildren(this);
        }

        public void SetPresenter(PruefpunkteWaermepumpeFramePresenter presenter)
        {
            _presenter = presenter;
        }

        public override bool UserDefined
        {
            // Locks the whole grid when the product is not user-defined; when it is unlocked, the
            // per-column read-only flags from the constructor still apply.
            set { GRD_Pruefpunkte.ReadOnly = !value; }
        }

        public void ClearPruefpunkte()
        {
            // Rows are kept and reused by AddPruefpunkt, so a refresh while a cell edit ends does not rebuild the grid.
            _anzahl = 0;
        }

        public void AddPruefpunkt(string name)
        {
            // A row is added only once the existing rows are used up: with three rows from an
            // earlier fill, a new run of two names writes into rows 0 and 1 and adds none.
            if (_anzahl >= GRD_Pruefpunkte.Rows.Count)
                GRD_Pruefpunkte.Rows.Add();
            GRD_Pruefpunkte.Rows[_anzahl].Cells[SpalteName].Value = name;
            _anzahl++;
        }

        public void ShowPruefpunkt(int nr, string Q, string Qunit, bool Qvalid, string Pel, string PelUnit, bool PelValid, string COP, bool Nennleistungspunkt)
        {
            DataGridViewCellCollection cells = GRD_Pruefpunkte.Rows[nr].Cells;
            cells[SpalteQ].Value = Q;
            cells[SpalteQUnit].Value = Qunit;
            // Invalid values are tinted MistyRose; Color.Empty removes the tint so the cell falls
            // back to the grid's default colour.
            cells[SpalteQ].Style.BackColor = Qvalid ? Color.Empty : Color.MistyRose;
            cells[SpaltePel].Value = Pel;
            cells[SpaltePelUnit].Value = PelUnit;
            cells[SpaltePel].Style.BackColor = PelValid ? Color.Empty : Color.MistyRose;
            cells[SpalteCOP].Value = COP;
            cells[SpalteNenn].Value = Nennleistungspunkt;
        }

        public void ReadPruefpunkt(int nr, out string Q, out string Qunit, out string Pel, out string PelUnit)
        {
            DataGridViewCellCollection cells = GRD_Pruefpunkte.Rows[nr].Cells;
            // Convert.ToString turns an empty cell with a null value into an empty string rather
            // than null.
            Q = Convert.ToString(cells[SpalteQ].Value);
            Qunit = Convert.ToString(cells[SpalteQUnit].Value);
            Pel = Convert.ToString(cells[SpaltePel].Value);
            PelUnit = Convert.ToString(cells[SpaltePelUnit].Value);
        }

        private void GRD_Pruefpunkte_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Edits are passed on only while EventsAllowed is set, and SetPresenter must have been
            // called before the first edit ends.
            if (EventsAllowed)
                _presenter.DataChanged();
        }
    }
}
