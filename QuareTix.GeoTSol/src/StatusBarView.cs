/*
 * Shows a list of status messages in a read-only grid inside a user control. The constructor
 * applies the shared GUI configuration, then overrides the grid's colors and sets the header text.
 * ShowMessages sorts the messages by category and fills one row per message with an icon, a
 * category label and the text. Every selection change is cleared at once, so no cell stays
 * selected. Retranslate sets the header text again from the resources.
 */
namespace QuareTix.GeoTSol
{
    #region Imports

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using QuareTix.Common;

    #endregion

    /// <summary>Ansicht der Statusleiste am unteren Bildschirmrand. </summary>
    public partial class StatusBarView : UserControl
    {
        #region Ctor

        /// <summary>Initialisiert eine neue Instanz der <see cref="StatusBarView"/> Klasse.</summary>
        public StatusBarView()
        {
            this.InitializeComponent();

            // The color assignments below run after this call, so for the properties they set,
            // their values win.
            GuiConfigurator.ConfigureParentWithChildren(this);

            // Farbeinstellungen
            this.LIST_Messages.BackgroundColor = Properties.Settings.Default.ColorBackGroundYellow;
            // Transparent selection colors, together with ClearSelection in the handler, keep a
            // selection from showing a highlight color of its own.
            this.LIST_Messages.AlternatingRowsDefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.LIST_Messages.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Transparent;
            this.LIST_Messages.AlternatingRowsDefaultCellStyle.SelectionForeColor = System.Drawing.Color.Transparent;
            this.LIST_Messages.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Transparent;
            this.LIST_Messages.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.LIST_Messages.AlternatingRowsDefaultCellStyle.BackColor = this.LIST_Messages.BackgroundColor;
            this.LIST_Messages.DefaultCellStyle.BackColor = this.LIST_Messages.BackgroundColor;
            this.LIST_Messages.ColumnHeadersDefaultCellStyle.Font = GuiConfigurator.BoldFont;
            this.LIST_Messages.ColumnHeadersDefaultCellStyle.ForeColor = Properties.Settings.Default.ColorHeaderText;
            this.LIST_Messages.ColumnHeadersDefaultCellStyle.BackColor = this.LIST_Messages.BackgroundColor;
            this.IconColumn.Width = 40;
            this.IconColumn.DefaultCellStyle.BackColor = this.LIST_Messages.BackgroundColor;
            // A null NullValue shows an empty cell where there is no image, instead of the grid's
            // default placeholder image.
            this.IconColumn.DefaultCellStyle.NullValue = null;

            this.SetHeader();
        }

        #endregion

        #region Public methods

        #region StatusBarView

        /// <summary>Entfernt alle angezeigten Meldungen. </summary>
        public void Clear()
        {
            this.LIST_Messages.Rows.Clear();
            this.LIST_Messages.Refresh();
        }

        /// <summary>Zeigt die anstehenden Meldungen an. </summary>
        public void ShowMessages(List<StatusMessage> messages)
        {
            this.LIST_Messages.Rows.Clear();

            // Sort points the local variable at a new list sorted by category. The caller's list
            // keeps its order. OrderBy is stable, so messages of the same category stay in their
            // input order.
            Sort(ref messages);

            // Setting RowCount creates all rows at once, so they can be filled by index. An empty
            // list gives an empty grid.
            this.LIST_Messages.RowCount = messages.Count;
            for (int i = 0; i < messages.Count; i++)
            {
                // The category's numeric value is used as the index into imageList1.
                this.LIST_Messages.Rows[i].Cells[0].Value = this.imageList1.Images[(int)messages[i].Category];
                this.LIST_Messages.Rows[i].Cells[2].Value = messages[i].Text;

                switch (messages[i].Category)
                {
                    case MessageCategory.Fehler:
                        this.LIST_Messages.Rows[i].Cells[1].Value = Properties.Resources.RS_Fehler;
                        break;
                    case MessageCategory.Warnung:
                        this.LIST_Messages.Rows[i].Cells[1].Value = Properties.Resources.RS_Warnung;
                        break;
                    case MessageCategory.Information:
                        this.LIST_Messages.Rows[i].Cells[1].Value = Properties.Resources.RS_Information;
                        break;
                    // For any other category the label cell stays empty.
                    default:
                        break;
                }
            }

            this.LIST_Messages.Refresh();
        }

        private void Sort(ref List<StatusMessage> messages)
        {
            messages = messages.OrderBy(msg => msg.Category).ToList();
        }

        /// <summary>Übernahme der Selektion deaktivieren</summary>
        private void DgvFehler_SelectionChanged(object sender, EventArgs e)
        {
            this.LIST_Messages.ClearSelection();
        }

        public void Retranslate()
        {
            this.SetHeader();
        }

        private void SetHeader()
        {
            // The "Meldungen" label goes on column 0, the icon column.
            this.LIST_Messages.Columns[0].HeaderText = string.Format("{0}", Properties.Resources.RS_Meldungen);
        }

        #endregion

        #endregion
    }
}
