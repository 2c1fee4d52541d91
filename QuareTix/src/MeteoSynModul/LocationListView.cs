/*
 * Shows a country's cities in a grid, filtered by state and search text, and reports the user's
 * choices to the ListPresenter. The presenter pushes data in through SetCountries, SetStates and
 * SetCities. Each of these sets _filling while it changes the boxes or the grid, and every handler
 * checks that flag. Without it, each fill would be sent back to the presenter as a new choice.
 * AttachPresenter must come before any user event, because the handlers call the presenter
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuareTix.MeteoSynModul
{
    /// <summary>
    /// View of the list tab: country and state boxes, a search box and the grid of cities.
    /// </summary>
    public class LocationListView : UserControl, IView
    {
        private ListPresenter _presenter;
        // Set while the view fills its boxes, so that filling is not taken for a choice of the user.
        private bool _filling;

        private Label lblCountry;
        private ComboBox cbCountry;
        private Label lblState;
        private ComboBox cbState;
        private Label lblSearch;
        private TextBox tbSearch;
        private Button btnInterpolation;
        private DataGridView dgvCities;

        public LocationListView()
        {
            InitializeComponent();
            GuiConfigurator.Instance.ConfigureControls(this);
        }

        public void AttachPresenter(ListPresenter presenter)
        {
            _presenter = presenter;
        }

        public void SetInterpolationAllowed(bool allowed)
        {
            btnInterpolation.Visible = allowed;
        }

        public void SetCountries(ICollection<Country> countries, string displayMember, Country selected)
        {
            _filling = true;
            cbCountry.DataSource = null;
            cbCountry.DisplayMember = displayMember;
            cbCountry.ValueMember = "wmo3";
            // ComboBox.DataSource needs an IList, so the ICollection is copied into a new list;
            // null gives an empty box.
            cbCountry.DataSource = countries == null ? new List<Country>() : new List<Country>(countries);
            // Selecting by wmo3 works because ValueMember is wmo3. The change event this raises is
            // not reported, since _filling is still set.
            if (selected != null)
                cbCountry.SelectedValue = selected.wmo3;
            _filling = false;
        }

        public void SetStates(List<string> states)
        {
            _filling = true;
            cbState.Items.Clear();
            if (states != null)
                foreach (var state in states)
                    cbState.Items.Add(state ?? string.Empty);
            // The first state is preselected and the search text cleared, so a new country starts
            // with these filter values and no report.
            if (cbState.Items.Count > 0)
                cbState.SelectedIndex = 0;
            tbSearch.Text = string.Empty;
            _filling = false;
        }

        /// <summary>
        /// Shows the cities; the selected location is marked without announcing it again.
        /// </summary>
        public void SetCities(List<ILocation> cities, ILocation selected)
        {
            _filling = true;
            dgvCities.Rows.Clear();
            if (cities != null)
            {
                foreach (var city in cities)
                {
                    // Cells follow the column order Name, State, PCode, Lat, Lon, Alt. The Tag
                    // keeps the object, so the selection handler returns the location itself and
                    // not the cell texts.
                    int i = dgvCities.Rows.Add(city.Name, city.State, city.PCode, city.Lat, city.Lon, city.Alt);
                    dgvCities.Rows[i].Tag = city;
                }
            }
            dgvCities.ClearSelection();
            // Clearing the current cell undoes the grid's automatic choice of the first row, so
            // nothing is selected when no row matches.
            dgvCities.CurrentCell = null;
            foreach (DataGridViewRow row in dgvCities.Rows)
            {
                // Rows are matched by ID, not by reference, so a freshly loaded list still marks
                // the place. If the selected ID equals the third row's, that row becomes current.
                if (selected != null && ((ILocation)row.Tag).ID == selected.ID)
                {
                    dgvCities.CurrentCell = row.Cells[0];
                    break;
                }
            }
            _filling = false;
        }

        private void cbCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The value is a string only when a Country is selected; the check skips null, as with
            // an empty list.
            if (!_filling && cbCountry.SelectedValue is string)
                _presenter.CountryChosen((string)cbCountry.SelectedValue);
        }

        private void Filter_Changed(object sender, EventArgs e)
        {
            // Search text and state always go together; the state is null when none is chosen.
            if (!_filling)
                _presenter.FilterChanged(tbSearch.Text, cbState.SelectedItem as string);
        }

        private void dgvCities_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null after SetCities finds no match, and then nothing is reported.
            if (!_filling && dgvCities.CurrentRow != null)
                _presenter.LocationChosen((ILocation)dgvCities.CurrentRow.Tag);
        }

        private void btnInterpolation_Click(object sender, EventArgs e)
        {
            // ParentForm is null when the view is not placed on a form.
            _presenter.ShowInterpolation(ParentForm);
        }

        /// <summary>
        /// Disposing the grid clears its selection, which is no choice of the user.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                dgvCities.SelectionChanged -= dgvCities_SelectionChanged;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only with single, full-row selection, so CurrentRow is exactly the
        /// chosen city.
        /// </summary>
        private void InitializeComponent()
        {
            lblCountry = new Label();
            cbCountry = new ComboBox();
            lblState = new Label();
            cbState = new ComboBox();
            lblSearch = new Label();
            tbSearch = new TextBox();
            btnInterpolation = new Button();
            dgvCities = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)dgvCities).BeginInit();
            SuspendLayout();

            lblCountry.Location = new Point(6, 9);
            lblCountry.Size = new Size(60, 20);
            lblCountry.Name = "lblCountry";
            lblCountry.Text = "Land";

            cbCountry.Location = new Point(70, 6);
            cbCountry.Size = new Size(180, 21);
            cbCountry.Name = "cbCountry";
            cbCountry.SelectedIndexChanged += new EventHandler(cbCountry_SelectedIndexChanged);

            lblState.Location = new Point(260, 9);
            lblState.Size = new Size(80, 20);
            lblState.Name = "lblState";
            lblState.Text = "Bundesland";

            cbState.Location = new Point(340, 6);
            cbState.Size = new Size(150, 21);
            cbState.Name = "cbState";
            cbState.SelectedIndexChanged += new EventHandler(Filter_Changed);

            lblSearch.Location = new Point(6, 38);
            lblSearch.Size = new Size(60, 20);
            lblSearch.Name = "lblSearch";
            lblSearch.Text = "Suche";

            tbSearch.Location = new Point(70, 35);
            tbSearch.Size = new Size(180, 20);
            tbSearch.Name = "tbSearch";
            tbSearch.TextChanged += new EventHandler(Filter_Changed);

            btnInterpolation.Location = new Point(340, 33);
            btnInterpolation.Size = new Size(150, 25);
            btnInterpolation.Name = "btnInterpolation";
            btnInterpolation.Text = "Neuer Standort ...";
            btnInterpolation.Visible = false;
            btnInterpolation.Click += new EventHandler(btnInterpolation_Click);

            dgvCities.AllowUserToAddRows = false;
            dgvCities.AllowUserToDeleteRows = false;
            dgvCities.ReadOnly = true;
            dgvCities.MultiSelect = false;
            dgvCities.RowHeadersVisible = false;
            dgvCities.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvCities.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvCities.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvCities.Location = new Point(6, 64);
            dgvCities.Size = new Size(484, 230);
            dgvCities.Name = "dgvCities";
            dgvCities.Columns.Add("Name", "Ort");
            dgvCities.Columns.Add("State", "Bundesland");
            dgvCities.Columns.Add("PCode", "PLZ");
            dgvCities.Columns.Add("Lat", "Breite");
            dgvCities.Columns.Add("Lon", "Länge");
            dgvCities.Columns.Add("Alt", "Höhe");
            dgvCities.SelectionChanged += new EventHandler(dgvCities_SelectionChanged);

            Controls.Add(lblCountry);
            Controls.Add(cbCountry);
            Controls.Add(lblState);
            Controls.Add(cbState);
            Controls.Add(lblSearch);
            Controls.Add(tbSearch);
            Controls.Add(btnInterpolation);
            Controls.Add(dgvCities);
            Name = "LocationListView";
            Size = new Size(496, 300);
            ((System.ComponentModel.ISupportInitialize)dgvCities).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
