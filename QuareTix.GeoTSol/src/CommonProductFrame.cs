/*
 * Builds the general tab of the product dialog: a two-column grid of captions and editors for
 * name, company, website, ID and description. The presenter fills the grid through the
 * ICommonProductFrame setters and reads name, company and description back. Edits reach the
 * presenter only when a text box loses focus or the company selection changes, and only while
 * EventsAllowed is true. UserDefined switches the editable fields on or off.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.Database.Model.Common;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Reiter mit den Angaben, die jedes Produkt hat: Name, Unternehmen (mit Webseite), ID und Beschreibung.
    /// </summary>
    public class CommonProductFrame : ProductFrame, ICommonProductFrame
    {
        private CommonProductFramePresenter _presenter;
        private readonly TextBox TXT_Name = new TextBox();
        private readonly ComboBox CMB_Unternehmen = new ComboBox();
        private readonly LinkLabel LNK_Webseite = new LinkLabel();
        private readonly Label LBL_ID = new Label();
        private readonly TextBox TXT_Beschreibung = new TextBox();

        public CommonProductFrame()
        {
            Text = "Allgemein";
            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 5, Padding = new Padding(8) };
            // Captions get a fixed 120-pixel column and editors the rest of the width.
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            // The first four rows size to their content; the last takes the remaining height, so
            // the multiline description can fill it.
            for (int i = 0; i < 4; i++)
                layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100));

            CMB_Unternehmen.DropDownStyle = ComboBoxStyle.DropDownList;
            CMB_Unternehmen.DisplayMember = "Name";
            // With ValueMember set to ID, SelectedValue is the company's ID, which the Company
            // property reads and writes.
            CMB_Unternehmen.ValueMember = "ID";
            TXT_Beschreibung.Multiline = true;
            TXT_Beschreibung.ScrollBars = ScrollBars.Vertical;
            LNK_Webseite.AutoSize = true;

            AddRow(layout, 0, "Name", TXT_Name);
            AddRow(layout, 1, "Unternehmen", CMB_Unternehmen);
            AddRow(layout, 2, "Webseite", LNK_Webseite);
            AddRow(layout, 3, "ID", LBL_ID);
            AddRow(layout, 4, "Beschreibung", TXT_Beschreibung);
            // Docking after AddRow replaces the Left|Right anchor set there, so the description
            // grows in height as well.
            TXT_Beschreibung.Dock = DockStyle.Fill;
            Controls.Add(layout);

            // Text edits are reported on Leave, not on each keystroke.
            TXT_Name.Leave += Edit_Leave;
            TXT_Beschreibung.Leave += Edit_Leave;
            CMB_Unternehmen.SelectedIndexChanged += CMB_Unternehmen_SelectedIndexChanged;
            LNK_Webseite.LinkClicked += (sender, e) => _presenter.StartCompanyWebsite();

            // Called last, after every child is in place.
            GuiConfigurator.ConfigureParentWithChildren(this);
        }

        private static void AddRow(TableLayoutPanel layout, int row, string caption, Control control)
        {
            layout.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }, 0, row);
            control.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            layout.Controls.Add(control, 1, row);
        }

        public void SetPresenter(CommonProductFramePresenter presenter)
        {
            _presenter = presenter;
        }

        public void SetCompanies(IEnumerable<Company> companies)
        {
            // ToList gives the combo box a list to bind to; binding can raise
            // SelectedIndexChanged, which the EventsAllowed check in the handler filters.
            CMB_Unternehmen.DataSource = companies.ToList();
        }

        /// <summary>
        /// Implemented explicitly, so the interface's Name reaches the text box without touching
        /// any Name the frame inherits.
        /// </summary>
        string ICommonProductFrame.Name
        {
            get { return TXT_Name.Text; }
            set { TXT_Name.Text = value; }
        }

        public bool Name_Valid
        {
            set { GuiConfigurator.SetVisibleErrorState(TXT_Name, value); }
        }

        public Guid ID
        {
            set { LBL_ID.Text = value.ToString(); }
        }

        public Guid Company
        {
            // Returns Guid.Empty when nothing is selected or the selected value is not a Guid.
            get { return CMB_Unternehmen.SelectedValue is Guid ? (Guid)CMB_Unternehmen.SelectedValue : Guid.Empty; }
            set { CMB_Unternehmen.SelectedValue = value; }
        }

        public string Description
        {
            get { return TXT_Beschreibung.Text; }
            set { TXT_Beschreibung.Text = value; }
        }

        public string CompanyInternetUrl
        {
            set { LNK_Webseite.Text = value; }
        }

        public override bool UserDefined
        {
            // The website link and the ID label are not touched and stay active.
            set
            {
                TXT_Name.Enabled = value;
                CMB_Unternehmen.Enabled = value;
                TXT_Beschreibung.Enabled = value;
            }
        }

        private void Edit_Leave(object sender, EventArgs e)
        {
            if (EventsAllowed)
                _presenter.DataChanged();
        }

        private void CMB_Unternehmen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (EventsAllowed)
                _presenter.CompanyChangedRequest();
        }
    }
}
