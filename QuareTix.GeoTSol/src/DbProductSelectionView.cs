/*
 * Runs a product selection dialog in Windows Forms. It shows a product grid next to a favorites
 * tree and a companies tree, and filters it by product type, a search column with search text, and
 * optionally a user-defined-only check box. The form is a passive view: user actions go to the
 * DbProductSelectionPresenter given to SetPresenter, and the presenter pushes data back through
 * setters such as Companies, Favorites, ProductTypes, SearchColumns and SetProducts. The
 * _eventsAllowed flag, toggled by SuspendEvents and ResumeEvents, stops programmatic changes from
 * returning to the presenter as requests; many selection and filter handlers check it, while
 * button and menu clicks do not. SetPresenter must run before the form loads, because the Load
 * handler calls the presenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using QuareTix.Common;
using QuareTix.Database.Model.Common;

namespace QuareTix.GeoTSol
{
	public class DbProductSelectionView :Form, IDbProductSelectionView
	{
		#region Fields

		/// <summary>
		/// Key of the root node in TREE_Companies. Companies adds the root under the literal
		/// "Companies", so the two must stay equal for SelectedCompanyId to recognize the root.
		/// </summary>
		private const string KeyCompanies = "Companies";
		/// <summary>
		/// Key of the root node in TREE_Favorites; it must match the literal used by the Favorites
		/// setter.
		/// </summary>
		private const string KeyFavorites = "Favorites";

		private DbProductSelectionPresenter _presenter;
		/// <summary>
		/// While false, the handlers that check it skip their presenter calls. It starts false and
		/// is set true only at the end of the constructor's setup.
		/// </summary>
		private bool _eventsAllowed;
		/// <summary>
		/// Kept so that EnableButtons updates the copy, edit and delete buttons only when they are
		/// shown.
		/// </summary>
		private bool _userDefinedProductsAllowed;
		/// <summary>
		/// When false, double-clicking a product row or a favorite node does not confirm the
		/// dialog.
		/// </summary>
		private bool _selectionAllowed;
		/// <summary>
		/// Rebuilt on each SetProducts call with the grid indices of the numeric columns.
		/// </summary>
		private List<int> _numericColumnIndices;
		/// <summary>
		/// Horizontal scroll offset saved on a column-header mouse-down and restored by
		/// GRID_Products_Sorted.
		/// </summary>
		private int _scrollX;
		/// <summary>
		/// The tree that last received focus, reported through SelectedTreeView; starts as the
		/// companies tree.
		/// </summary>
		private SelectedTreeView _selectedTreeView;

		private IContainer components = null;
		private ToolStrip toolStrip1;
		private TableLayoutPanel tableLayoutPanel1;
		private TableLayoutPanel tableLayoutPanel3;
		private SplitContainer splitContainer1;
		private SplitContainer splitContainer2;
		private TreeView TREE_Favorites;
		private TreeView TREE_Companies;
		private TableLayoutPanel tableLayoutPanel2;
		private DataGridView GRID_Products;
		private ToolStripButton BT_AddFavorite;
		private ToolStripButton BT_RemoveFavorite;
		private Label label1;
		private ComboBox CMB_ProductType;
		private Label label2;
		private ComboBox CMB_SearchColumn;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor TXT_Suchtext;
		private Button BT_ClearSearch;
		private Infragistics.Win.Misc.UltraButton BTN_Ok;
		private Infragistics.Win.Misc.UltraButton BT_Cancel;
		private ContextMenuStrip MNU_ContextProduct;
		private ToolStripMenuItem MI_AddToFavorites;
		private ToolStripButton BT_ProduktBearbeiten;
		private ToolStripButton BT_ProduktKopieren;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem MI_EditProduct;
		private ToolStripMenuItem MI_CreateProductCopy;
		private ToolStripMenuItem MI_RemoveProduct;
		private ToolStripButton BT_ProduktLoeschen;
		private CheckBox CHK_OnlyUserDefinedProducts;
		private HelpProvider DBHelpProvider;
		private ToolStripMenuItem MI_RemoveFromFavorites;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton BT_AddCompany;
		private ContextMenuStrip MNU_ContextCompany;
		private ToolStripMenuItem MI_RemoveCompany;
		private ToolStripMenuItem MI_EditCompany;
		private ContextMenuStrip MNU_ContextFavorite;
		private ToolStripMenuItem MI_RemoveFavorite;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem MI_EditFavorite;

		#endregion

		#region Constructors and Destructors

		/// <summary>
		/// helpTopicID becomes the help keyword with TopicId navigation, so the help provider opens
		/// that topic in Preferences.HelpFileFullPath.
		/// </summary>
		public DbProductSelectionView(string helpTopicID)
		{
			InitializeComponent();
			
			GuiConfigurator.ConfigureParentWithChildren(this);

			splitContainer1.BackColor = Properties.Settings.Default.ColorSplitt;
			splitContainer1.Panel1.BackColor = Properties.Settings.Default.ColorBack;
			splitContainer1.Panel2.BackColor = Properties.Settings.Default.ColorBack;
			splitContainer2.BackColor = Properties.Settings.Default.ColorSplitt;

			// _eventsAllowed is still false here, so if this raises ValueChanged the handler only
			// updates the clear button and never reaches the presenter, which is not set yet.
			TXT_Suchtext.Text = string.Empty;

			_eventsAllowed = true;
			_selectedTreeView = SelectedTreeView.CompaniesTreeview;

			DBHelpProvider.HelpNamespace = Preferences.HelpFileFullPath;
			DBHelpProvider.SetHelpNavigator(this, HelpNavigator.TopicId);
			DBHelpProvider.SetHelpKeyword(this, helpTopicID);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Public Methods

		public void SetFormTitle(string txt)
		{
			Text = txt;
		}

		public void SuspendEvents()
		{
			_eventsAllowed = false;
		}

		public void ResumeEvents()
		{
			_eventsAllowed = true;
		}

		/// <summary>
		/// Shows or hides every product edit, copy and delete control and the user-defined check
		/// box together. Hiding does not disable them; EnableButtons handles enablement.
		/// </summary>
		public bool UserDefinedProductsAllowed
		{
			set
			{
				_userDefinedProductsAllowed = value;
				BT_ProduktBearbeiten.Visible = value;
				BT_ProduktLoeschen.Visible = value;
				BT_ProduktKopieren.Visible = value;
				toolStripSeparator1.Visible = value;
				MI_CreateProductCopy.Visible = value;
				MI_EditProduct.Visible = value;
				MI_RemoveProduct.Visible = value;
				toolStripSeparator2.Visible = value;
				CHK_OnlyUserDefinedProducts.Visible = value;
			}
		}

		/// <summary>
		/// false makes the dialog browse-only: OK is hidden, the cancel button reads Close, and
		/// double-clicks are ignored.
		/// </summary>
		public bool SelectionAllowed
		{
			set
			{
				_selectionAllowed = value;

				BT_Cancel.Text = value ? Properties.Resources.RS_Cancel : Properties.Resources.RS_Close;
				BTN_Ok.Visible = value;
			}
		}

		public bool ShowOnlyUserDefinedProducts
		{
			get { return CHK_OnlyUserDefinedProducts.Checked; }
		}

		/// <summary>
		/// Reports live keyboard focus, unlike SelectedTreeView, which remembers the tree that was
		/// entered last.
		/// </summary>
		public bool FocusOnFavorites
		{
			get { return TREE_Favorites.Focused; }
		}

		public SelectedTreeView SelectedTreeView
		{
			get { return _selectedTreeView; }
		}

		public void SetPresenter(DbProductSelectionPresenter presenter)
		{
			_presenter = presenter;
		}

		/// <summary>
		/// Items are ProductSelectionColumn objects shown by HeaderText; Suchspalte reads
		/// DbPropertyName back from the selected item. The sequence must not be empty, because
		/// selecting index 0 of an empty list throws.
		/// </summary>
		public IEnumerable<ProductSelectionColumn> SearchColumns
		{
			set
			{
				CMB_SearchColumn.Items.Clear();
				CMB_SearchColumn.DisplayMember = "HeaderText";
				CMB_SearchColumn.ValueMember = "DbPropertyName";

				CMB_SearchColumn.Items.AddRange(value.ToArray());
				CMB_SearchColumn.Items.Remove(value);
				CMB_SearchColumn.SelectedIndex = 0;

				GuiConfigurator.SetComboboxWidth(CMB_SearchColumn);
			}
		}

		/// <summary>
		/// Replaces the list without selecting an entry, so SelectedProductType returns null until
		/// it is set.
		/// </summary>
		public IEnumerable<string> ProductTypes
		{
			set
			{
				CMB_ProductType.Items.Clear();
				CMB_ProductType.Items.AddRange(value.ToArray());

				GuiConfigurator.SetComboboxWidth(CMB_ProductType);
			}
		}

		public string SelectedProductType
		{
			get { return (string) CMB_ProductType.SelectedItem; }
			set { CMB_ProductType.SelectedItem = value; }
		}

		public bool OneProductSelected
		{
			// Liste nicht leer und ein Produkt ausgewählt
			get { return GRID_Products.SelectedRows.Count == 1; }
		}

		/// <summary>
		/// Reads the cell in the column named "ID", so the columns given to SetProducts must
		/// include one with that DbPropertyName, and its value must parse as a Guid.
		/// </summary>
		public Guid SelectedProductID
		{
			// wenn nichts ausgewählt ist, dann kommt Guid.Empty zurück
			// wenn mehrere ausgewählt sind, dann kommt das erste Produkt der aktuell ausgewählten Zeilen zurück
			get
			{
				if (GRID_Products.SelectedRows.Count == 0)
				{
					return Guid.Empty;
				}

				return new Guid(GRID_Products.SelectedRows[0].Cells["ID"].Value.ToString());
			}
			set
			{
				// The row whose ID matches gets selected and all others unselected: Mono keeps row 0
				// selected despite MultiSelect false. If no row matches, the selection is left unchanged.
				for (var idx = 0; idx < GRID_Products.Rows.Count; idx++)
				{
					if (value.Equals(new Guid(GRID_Products.Rows[idx].Cells["ID"].Value.ToString())))
					{
						GRID_Products.ClearSelection();
						GRID_Products.Rows[idx].Selected = true;
					}
				}

				// Refreshes the buttons directly because the SelectionChanged handler skips this
				// while events are suspended.
				EnableButtons();
			}
		}

		#endregion

		#region Functions

		/// <summary>
		/// Rebuilds every grid column from columns and rebinds to products while keeping the user's
		/// sort. Events are suspended so that clearing and rebinding do not send selection changes
		/// to the presenter.
		/// </summary>
		public void SetProducts(System.Data.DataView products, IEnumerable<ProductSelectionColumn> columns)
		{
			SuspendEvents();

			var sortOrder = GRID_Products.SortOrder;
			// The sort state is captured before Columns.Clear, which discards SortedColumn. An
			// unsorted grid yields an empty name, which sends the restore switch to its default
			// branch.
			var sortedColumn = sortOrder == SortOrder.None ? string.Empty : GRID_Products.SortedColumn.Name;

			GRID_Products.SuspendLayout();
			GRID_Products.AutoGenerateColumns = false;
			GRID_Products.Columns.Clear();

			_numericColumnIndices = new List<int>();

			foreach (var pc in columns)
			{
				DataGridViewColumn col;
				var isNumericColumn = false;

				// Maps each column type to a grid column; any other type throws
				// ArgumentOutOfRangeException.
				switch (pc.Type)
				{
					case ProductSelectionColumnType.Boolean:
						col = new DataGridViewCheckBoxColumn();
						col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
						break;
					case ProductSelectionColumnType.Numeric:
						col = new DataGridViewTextBoxColumn();
						col.ValueType = typeof(double);
						col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
						col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
						// Places sets the decimal count, for example Places 2 gives "F2", so
						// 3.14159 shows as 3.14.
						col.DefaultCellStyle.Format = String.Format("F{0}", pc.Places);
						isNumericColumn = true;
						break;
					case ProductSelectionColumnType.Text:
						col = new DataGridViewTextBoxColumn();
						col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
						col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
						col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
						break;
					default:
						throw new ArgumentOutOfRangeException();
				}

				GRID_Products.Columns.Add(col);

				if (isNumericColumn)
				{
					_numericColumnIndices.Add(col.Index);
					// The unit goes into the header, for example HeaderText "Length" with symbol
					// "m" gives "Length (m)".
					col.HeaderText = pc.HeaderText + @" (" + pc.GuiUnit.Symbol + ")";
				}
				else
				{
					col.HeaderText = pc.HeaderText;
				}

				// Name and DataPropertyName are both the DbPropertyName, so cells can be looked up
				// as "ID" or "Userdefined" and the sort can be restored by name.
				col.Name = pc.DbPropertyName;
				col.Visible = pc.Visible;
				col.DataPropertyName = pc.DbPropertyName;
			}

			// Bound after the columns exist: Mono fills no cells of columns added to a bound grid.
			GRID_Products.DataSource = products;

			// Hilfsspalte. Sie Spaltenbreite füllt den Rest der möglicherweise freigelassenen Fläche bis zum rechten Rand.
			var last = new DataGridViewTextBoxColumn();
			last.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			GRID_Products.Columns.Add(last);

			GRID_Products.ResumeLayout(true);

			// Events resume before sorting and selecting, so the selection changes those steps
			// cause reach the presenter through GRID_Products_SelectionChanged.
			ResumeEvents();

			// Example: with the grid sorted by "Name" descending, it sorts descending again if the
			// new columns still include "Name"; otherwise it sorts ascending by the first visible
			// column. The filler column is always visible, so First finds a column.
			switch (GRID_Products.Columns.Contains(sortedColumn) ? sortOrder : SortOrder.None)
			{
				case SortOrder.Ascending:
					GRID_Products.Sort(GRID_Products.Columns[sortedColumn], ListSortDirection.Ascending);
					break;
				case SortOrder.Descending:
					GRID_Products.Sort(GRID_Products.Columns[sortedColumn], ListSortDirection.Descending);
					break;
				default:
					GRID_Products.Sort(GRID_Products.Columns.Cast<DataGridViewColumn>().First(column => column.Visible), ListSortDirection.Ascending);
					break;
			}

			// An empty view leaves nothing selected, so EnableButtons then disables OK.
			if (GRID_Products.Rows.Count != 0)
			{
				GRID_Products.Rows[0].Selected = true;
			}

			EnableButtons();
		}

		/// <summary>
		/// Reading may change the selection to the root, which raises AfterSelect and, while events
		/// are allowed, CompanyChangedRequest. Company nodes are keyed by their ID string, which is
		/// parsed back to a Guid.
		/// </summary>
		public Guid SelectedCompanyId
		{
			// wenn nichts ausgwählt ist, dann Root auswählen
			// falls Root ausgewählt ist, dann gib Empty zurück
			get
			{
				if (TREE_Companies.SelectedNode == null)
				{
					TREE_Companies.SelectedNode = TREE_Companies.Nodes[KeyCompanies];

				}

				if(ReferenceEquals(TREE_Companies.SelectedNode, TREE_Companies.Nodes[KeyCompanies]))
				{
					return Guid.Empty;
				}
				
				return new Guid(TREE_Companies.SelectedNode.Name);
			}
			set
			{
				SuspendEvents();

				// Events are suspended so this programmatic selection does not send
				// CompanyChangedRequest. The value must be the ID of a listed company; otherwise
				// Find returns an empty array and indexing it throws.
				TREE_Companies.SelectedNode = TREE_Companies.Nodes[KeyCompanies].Nodes.Find(value.ToString(), false)[0];

				ResumeEvents();
			}
		}

		/// <summary>
		/// Builds a single level of company nodes under one root, each keyed by ID.ToString().
		/// Selecting the root at the end raises AfterSelect, which reaches the presenter if events
		/// are allowed.
		/// </summary>
		public IEnumerable<Company> Companies
		{
			set
			{
				TREE_Companies.Nodes.Clear();
				var root = TREE_Companies.Nodes.Add("Companies", Properties.Resources.RS_UnternehmenPlural);

				foreach (var company in value)
				{
					root.Nodes.Add(company.ID.ToString(), company.Name);
				}

				TREE_Companies.ExpandAll();
				TREE_Companies.SelectedNode = root;
			}
		}

		/// <summary>
		/// Both no selection and the root node map to Guid.Empty.
		/// </summary>
		public Guid SelectedFavoriteID
		{
			// wenn nichts ausgewählt ist, dann kommt Guid.Empty zurück
			get
			{
				if (TREE_Favorites.SelectedNode == null)
				{
					return Guid.Empty;
				}
				if (ReferenceEquals(TREE_Favorites.SelectedNode, TREE_Favorites.Nodes[KeyFavorites]))
				{
					return Guid.Empty;
				}
				return new Guid(TREE_Favorites.SelectedNode.Name);
			}
			set
			{
				// An unknown ID, including Guid.Empty, selects the root instead of throwing.
				// Events are not suspended, so AfterSelect may send FavoriteSelectedRequest.
				var favNode = (from TreeNode n in TREE_Favorites.Nodes[KeyFavorites].Nodes where value.ToString().Equals(n.Name) select n).FirstOrDefault() ??
							  TREE_Favorites.Nodes[KeyFavorites];

				TREE_Favorites.SelectedNode = favNode;
			}
		}

		/// <summary>
		/// Clearing the nodes drops the selection, so SelectedFavoriteID returns Guid.Empty until
		/// it is set again.
		/// </summary>
		public DataView Favorites
		{
			set
			{
				TREE_Favorites.Nodes.Clear();

				// The key must equal KeyFavorites. The rows must provide the columns ID and
				// Name.
				var root = TREE_Favorites.Nodes.Add("Favorites", Properties.Resources.RS_Favoriten);

				foreach (DataRowView row in value)
				{
					root.Nodes.Add(row["ID"].ToString(), row["Name"].ToString());
				}

				TREE_Favorites.ExpandAll();
				EnableButtons();
			}
		}

		#endregion

		#region Helper Functions

		/// <summary>
		/// OK follows the single-selection rule even when user-defined products are not allowed;
		/// the hidden product buttons are then left as they are.
		/// </summary>
		private void EnableButtons()
		{
			// wenn mehrere Produkte ausgewählt sind
			// keine der Buttons ist benutzbar
			// außerdem ist der Button Ok benutzbar, falls genau 1 Produkt ausgewählt ist

			BTN_Ok.Enabled = OneProductSelected;

			if (_userDefinedProductsAllowed)
			{
				BT_ProduktKopieren.Enabled = OneProductSelected;
				BT_ProduktBearbeiten.Enabled = OneProductSelected;
				// Delete is allowed only for user-defined rows. The && short-circuits, so
				// SelectedRows[0] is only read when exactly one row is selected. The grid must
				// contain a column named Userdefined.
				BT_ProduktLoeschen.Enabled = OneProductSelected && (bool) GRID_Products.SelectedRows[0].Cells["Userdefined"].FormattedValue;
			}
		}

		#endregion

		#region IDbProductSelectionView Members

		/// <summary>
		/// Implemented explicitly so the presenter can close the form through the interface.
		/// </summary>
		void IDbProductSelectionView.Close()
		{
			Close();
		}


		/// <summary>
		/// SelectedItem is a ProductSelectionColumn only after SearchColumns has filled the list,
		/// so this must be read after that setter.
		/// </summary>
		public string Suchspalte
		{
			get { return ((ProductSelectionColumn) CMB_SearchColumn.SelectedItem).DbPropertyName; }
		}

		public string Suchtext
		{
			get { return TXT_Suchtext.Text; }
		}

		/// <summary>
		/// The presenter decides which product context menu items are usable; these setters only
		/// apply its flags.
		/// </summary>
		public bool ProductContextMenuAddToFavoritesEnabled
		{
			set { MI_AddToFavorites.Enabled = value; }
		}

		public bool ProductContextMenuRemoveFromFavoritesEnabled
		{
			set { MI_RemoveFromFavorites.Enabled = value; }
		}

		public bool ProductContextMenuEditProductEnabled
		{
			set { MI_EditProduct.Enabled = value; }
		}

		public bool ProductContextMenuRemoveProductEnabled
		{
			set { MI_RemoveProduct.Enabled = value; }
		}

		public bool ProductContextMenuCopyProductEnabled
		{
			set { MI_CreateProductCopy.Enabled = value; }
		}

		public bool EnableProductTypeChange
		{
			set { CMB_ProductType.Enabled = value; }
		}

		/// <summary>
		/// Opens the menu at the current cursor position in screen coordinates, after the presenter
		/// handles ShowCompanyContextMenuRequest.
		/// </summary>
		public void ShowCompanyContextMenu()
		{
			MNU_ContextCompany.Show(Control.MousePosition);
		}

		public bool CompanyContextMenuRemoveEnabled
		{
			set { MI_RemoveCompany.Enabled = value; }
		}

		public void ShowFavoriteContextMenu()
		{
			MNU_ContextFavorite.Show(Control.MousePosition);
		}

		public bool RemoveFavoriteEnabled
		{
			set { BT_RemoveFavorite.Enabled = value; }
		}

		public bool AddFavoriteEnabled
		{
			set { BT_AddFavorite.Enabled = value; }
		}


		#endregion

		#region Events

		/// <summary>
		/// Finishes the styling of the search controls, then hands over to the presenter, which
		/// needs SetPresenter to have been called.
		/// </summary>
		private void DbProductSelection_Load(object sender, EventArgs e)
		{
			TXT_Suchtext.Appearance.TextHAlign = Infragistics.Win.HAlign.Left;

			BT_ClearSearch.FlatStyle = FlatStyle.Flat;
			BT_ClearSearch.FlatAppearance.BorderSize = 0;

			_presenter.ViewOpeningRequest();
		}

		/// <summary>
		/// SelectionChangeCommitted fires for user changes only, so setting SelectedProductType in
		/// code does not trigger this handler.
		/// </summary>
		private void CMB_ProductType_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if (_eventsAllowed)
			{
				_presenter.ProductTypeChangedRequest();
			}
		}

		/// <summary>
		/// AfterSelect also fires for selections made in code, which is why the SelectedCompanyId
		/// setter suspends events.
		/// </summary>
		private void TREE_Companies_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (_eventsAllowed)
			{
				_presenter.CompanyChangedRequest();
			}
		}

		/// <summary>
		/// Closing is left to the presenter; the button itself does not close the form.
		/// </summary>
		private void BT_Cancel_Click(object sender, EventArgs e)
		{
			_presenter.ViewCloseCancelRequest();
		}

		private void BTN_Ok_Click(object sender, EventArgs e)
		{
			_presenter.ViewCloseOkRequest();
		}

		private void TREE_Favorites_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (_eventsAllowed)
			{
				_presenter.FavoriteSelectedRequest();
			}
		}

		private void BT_AddFavorite_Click(object sender, EventArgs e)
		{
			_presenter.AddFavoriteRequest();
		}

		private void BT_RemoveFavorite_Click(object sender, EventArgs e)
		{
			_presenter.RemoveFavoriteRequest();
		}

		/// <summary>
		/// The clear button is updated even while events are suspended. It is enabled only for
		/// non-blank text, so "  " leaves it disabled.
		/// </summary>
		private void TXT_Suchtext_ValueChanged(object sender, EventArgs e)
		{
			BT_ClearSearch.Enabled = !String.IsNullOrEmpty(TXT_Suchtext.Text.Trim());

			if (_eventsAllowed)
			{
				_presenter.SuchkriterienGeaendertRequest();
			}
		}

		private void BT_ClearSearch_Click(object sender, EventArgs e)
		{
			// Setting Text raises ValueChanged, so clearing the text also reports a search change
			// to the presenter.
			TXT_Suchtext.Text = string.Empty;
		}

		private void CMB_SearchColumn_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if (_eventsAllowed)
			{
				_presenter.SuchkriterienGeaendertRequest();
			}
		}

		/// <summary>
		/// The presenter is called before _selectedTreeView changes, so during
		/// FavoriteSelectedRequest SelectedTreeView still names the previous tree; the companies
		/// handler below updates first.
		/// </summary>
		private void TREE_Favorites_Enter(object sender, EventArgs e)
		{
			if (_eventsAllowed)
			{
				_presenter.FavoriteSelectedRequest();
				_selectedTreeView = SelectedTreeView.FavoritesTreeview;
			}
		}

		private void TREE_Companies_Enter(object sender, EventArgs e)
		{
			if (_eventsAllowed)
			{
				_selectedTreeView = SelectedTreeView.CompaniesTreeview;
				_presenter.SuchkriterienGeaendertRequest();
			}
		}

		/// <summary>
		/// A left double-click on a data row confirms like OK; header clicks have RowIndex -1 and
		/// are ignored.
		/// </summary>
		private void GRID_Products_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (!_selectionAllowed)
				return;

			if (e.RowIndex < 0)
				return;

			if (e.Button != MouseButtons.Left)
				return;

			_presenter.ViewCloseOkRequest();
		}

		private void GRID_Products_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Kontextmenue anzeigen
			if (e.RowIndex < 0)
				return;

			if (e.Button != MouseButtons.Right)
				return;

			// nur die ausgewählte Zeile soll ausgewählt bleiben
			foreach (DataGridViewRow selectedRow in GRID_Products.SelectedRows)
			{
				selectedRow.Selected = false;
			}
			// Focusing the grid means FocusOnFavorites reports false when the presenter handles
			// the request.
			GRID_Products.Rows[e.RowIndex].Selected = true;
			GRID_Products.Focus();

			_presenter.ShowProductContextMenuRequest();
		}

		/// <summary>
		/// Called by the presenter after ShowProductContextMenuRequest; the menu opens at the
		/// cursor.
		/// </summary>
		public void ShowProductContextMenu()
		{
			MNU_ContextProduct.Show(Control.MousePosition);
		}

		private void MI_AddToFavorites_Click(object sender, EventArgs e)
		{
			_presenter.AddFavoriteRequest();
		}

		private void MI_RemoveFromFavorites_Click(object sender, EventArgs e)
		{
			_presenter.RemoveFavoriteRequest();
		}

		private void BT_AddCompany_Click(object sender, EventArgs e)
		{
			_presenter.AddCompanyRequest();
		}

		private void BT_ProductBearbeiten_Click(object sender, EventArgs e)
		{
			_presenter.EditProductRequest();
		}

		private void BT_ProduktNeu_Click(object sender, EventArgs e)
		{
			_presenter.NewProductRequest();
		}

		private void BT_ProduktLoeschen_Click(object sender, EventArgs e)
		{
			_presenter.DeleteProductRequest();
		}

		private void GRID_Products_SelectionChanged(object sender, EventArgs e)
		{
			// Prüfe ob der Schalter gesetzt ist, die Eventroutinen zu beachten
			if (!_eventsAllowed) return;

			// ist der Datagridview mit Elementen befüllt?
			if (GRID_Products.SelectedRows.Count == 0)
			{
				_presenter.SelectionChanged();
				return;
			}

			// das ausgewählte Element muss im sichtbaren Bereich sein
			var firstVisibleLine = GRID_Products.FirstDisplayedScrollingRowIndex;
			// DisplayedRowCount(false) counts only fully shown rows. Example: first row 10 with 20
			// rows shown gives last row 29, so a selected row 35 is scrolled to the top.
			var lastVisibleLine = firstVisibleLine + GRID_Products.DisplayedRowCount(false) - 1;
			var selectedLine = GRID_Products.SelectedRows[0].Index;

			if (selectedLine < firstVisibleLine || selectedLine > lastVisibleLine)
			{
				GRID_Products.FirstDisplayedScrollingRowIndex = selectedLine;
			}

			EnableButtons();
			_presenter.SelectionChanged();
		}

		/// <summary>
		/// Does not check _eventsAllowed or the delete button state; whether deleting is permitted
		/// is left to DeleteProductRequest.
		/// </summary>
		private void GRID_Products_KeyUp(object sender, KeyEventArgs e)
		{
			// die einzige Taste, auf die reagiert wird, ist die Entf-Taste
			// alle anderen werden ignoriert
			if (e.KeyCode != Keys.Delete) return;

			// wenn kein Produkt ausgewählt ist, dann raus
			if (SelectedProductID.Equals(Guid.Empty))
				return;

			// irgendwas ist selektiert; löschen aufrufen
			_presenter.DeleteProductRequest();
		}

		private void CHK_OnlyUserDefinedProducts_CheckedChanged(object sender, EventArgs e)
		{
			if (_eventsAllowed)
			{
				_presenter.SuchkriterienGeaendertRequest();
			}
		}

		/// <summary>
		/// _scrollX stays 0 until a header has been clicked, so sorts before that scroll fully to
		/// the left.
		/// </summary>
		private void GRID_Products_Sorted(object sender, EventArgs e)
		{
			// nach dem Sortieren wird der horizontale Scrollbalken via Klick auf Spaltenkopf ganz nach links verschoben
			// nach dem Sortiervorgang ist aber der alte Zustands des Scrollbalkens interessant
			GRID_Products.HorizontalScrollingOffset = _scrollX;
		}

		private void GRID_Products_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Horizontale Scrolloffset zwischenspeichern; d.h. die Stelle die horizontal im oberen Eck zu sehen ist
			// das Zwischenspeichern muss geschehen, bevor das Nachladen der Daten oder das Sortieren erfolgt
			// das passiert beim Klick auf den Column Header, d.h. wenn e.RowIndex == -1
			if (e.RowIndex != -1) return;

			_scrollX = GRID_Products.HorizontalScrollingOffset;
		}

		private void MI_RemoveCompany_Click(object sender, EventArgs e)
		{
			_presenter.RemoveCompanyRequest();
		}

		/// <summary>
		/// Selecting the node raises AfterSelect, so the presenter gets CompanyChangedRequest
		/// before the context menu request. The root has no parent and is skipped.
		/// </summary>
		private void TREE_Companies_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			if (!_eventsAllowed) return;

			if (e.Button != MouseButtons.Right)
				return;

			// Die Aufforderung zum Löschen und Bearbeiten von Unternehmen darf nur dann erfolgen,
			// wenn sie auf ein Unternehmen unter einer Untergruppe zielt. Damit ist die Aufforderung zum Löschen
			// bei folgenden Selektionen nicht möglich: 
			// - keiner
			// - Unternehmen
			if (e.Node.Parent == null) return;

			TREE_Companies.SelectedNode = e.Node;
			_presenter.ShowCompanyContextMenuRequest();
		}

		private void MI_EditCompany_Click(object sender, EventArgs e)
		{
			_presenter.EditCompanyRequest();
		}

		/// <summary>
		/// The root node and empty space give Guid.Empty, so only real favorites confirm the
		/// dialog.
		/// </summary>
		private void TREE_Favorites_MouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			if (!_selectionAllowed)
				return;

			if(SelectedFavoriteID.Equals(Guid.Empty))
				return;

			if (e.Button != MouseButtons.Left)
				return;

			_presenter.ViewCloseOkRequest();
		}

		/// <summary>
		/// Any mouse button selects the clicked node, root included; only a right click on a
		/// non-root node asks for the context menu.
		/// </summary>
		private void TREE_Favorites_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			if (e.Node == null) return;

			TREE_Favorites.SelectedNode = e.Node;

			if (e.Node.Parent == null) return;

			if (e.Button != MouseButtons.Right)
				return;

			// dieses Ereignis löst aus:
			// das Menü soll nur dann erscheinen, wenn ein Nicht-Standard-Item selektiert ist
			_presenter.ShowFavoriteContextMenuRequest();
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Builds the layout, loads texts and images from resources, and wires every handler. The
		/// copy button and copy menu item both go to NewProductRequest. The grid is read-only,
		/// selects full rows and disallows multiple selection.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			var resources = new ComponentResourceManager(typeof(DbProductSelectionView));
			toolStrip1 = new ToolStrip();
			BT_AddFavorite = new ToolStripButton();
			BT_RemoveFavorite = new ToolStripButton();
			toolStripSeparator1 = new ToolStripSeparator();
			BT_ProduktBearbeiten = new ToolStripButton();
			BT_ProduktKopieren = new ToolStripButton();
			BT_ProduktLoeschen = new ToolStripButton();
			toolStripSeparator3 = new ToolStripSeparator();
			BT_AddCompany = new ToolStripButton();
			tableLayoutPanel1 = new TableLayoutPanel();
			tableLayoutPanel3 = new TableLayoutPanel();
			BTN_Ok = new Infragistics.Win.Misc.UltraButton();
			BT_Cancel = new Infragistics.Win.Misc.UltraButton();
			splitContainer1 = new SplitContainer();
			splitContainer2 = new SplitContainer();
			TREE_Favorites = new TreeView();
			TREE_Companies = new TreeView();
			tableLayoutPanel2 = new TableLayoutPanel();
			label1 = new Label();
			CMB_ProductType = new ComboBox();
			label2 = new Label();
			CMB_SearchColumn = new ComboBox();
			TXT_Suchtext = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			BT_ClearSearch = new Button();
			CHK_OnlyUserDefinedProducts = new CheckBox();
			GRID_Products = new DataGridView();
			MNU_ContextProduct = new ContextMenuStrip(components);
			MI_AddToFavorites = new ToolStripMenuItem();
			MI_RemoveFromFavorites = new ToolStripMenuItem();
			toolStripSeparator2 = new ToolStripSeparator();
			MI_CreateProductCopy = new ToolStripMenuItem();
			MI_RemoveProduct = new ToolStripMenuItem();
			MI_EditProduct = new ToolStripMenuItem();
			DBHelpProvider = new HelpProvider();
			MNU_ContextCompany = new ContextMenuStrip(components);
			MI_RemoveCompany = new ToolStripMenuItem();
			MI_EditCompany = new ToolStripMenuItem();
			MNU_ContextFavorite = new ContextMenuStrip(components);
			MI_RemoveFavorite = new ToolStripMenuItem();
			toolStripSeparator4 = new ToolStripSeparator();
			MI_EditFavorite = new ToolStripMenuItem();
			toolStrip1.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			tableLayoutPanel3.SuspendLayout();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			splitContainer2.Panel1.SuspendLayout();
			splitContainer2.Panel2.SuspendLayout();
			splitContainer2.SuspendLayout();
			tableLayoutPanel2.SuspendLayout();
			((ISupportInitialize) TXT_Suchtext).BeginInit();
			((ISupportInitialize) GRID_Products).BeginInit();
			MNU_ContextProduct.SuspendLayout();
			MNU_ContextCompany.SuspendLayout();
			MNU_ContextFavorite.SuspendLayout();
			SuspendLayout();
			// 
			// toolStrip1
			// 
			toolStrip1.AllowMerge = false;
			toolStrip1.BackgroundImage = Properties.Resources.kopfzeile_hintergrund_verlauf;
			resources.ApplyResources(toolStrip1, "toolStrip1");
			toolStrip1.GripMargin = new Padding(0);
			toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			toolStrip1.ImageScalingSize = new Size(22, 22);
			toolStrip1.Items.AddRange(new ToolStripItem[]
			{
				BT_AddFavorite,
				BT_RemoveFavorite,
				toolStripSeparator1,
				BT_ProduktBearbeiten,
				BT_ProduktKopieren,
				BT_ProduktLoeschen,
				toolStripSeparator3,
				BT_AddCompany
			});
			toolStrip1.Name = "toolStrip1";
			// 
			// BT_AddFavorite
			// 
			BT_AddFavorite.DisplayStyle = ToolStripItemDisplayStyle.Image;
			BT_AddFavorite.Image = Properties.Resources.favoriten_hinzufuegen;
			resources.ApplyResources(BT_AddFavorite, "BT_AddFavorite");
			BT_AddFavorite.Name = "BT_AddFavorite";
			BT_AddFavorite.Click += BT_AddFavorite_Click;
			// 
			// BT_RemoveFavorite
			// 
			BT_RemoveFavorite.DisplayStyle = ToolStripItemDisplayStyle.Image;
			BT_RemoveFavorite.Image = Properties.Resources.favoriten_loeschen;
			resources.ApplyResources(BT_RemoveFavorite, "BT_RemoveFavorite");
			BT_RemoveFavorite.Name = "BT_RemoveFavorite";
			BT_RemoveFavorite.Click += BT_RemoveFavorite_Click;
			// 
			// toolStripSeparator1
			// 
			toolStripSeparator1.Name = "toolStripSeparator1";
			resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
			// 
			// BT_ProduktBearbeiten
			// 
			resources.ApplyResources(BT_ProduktBearbeiten, "BT_ProduktBearbeiten");
			BT_ProduktBearbeiten.DisplayStyle = ToolStripItemDisplayStyle.Image;
			BT_ProduktBearbeiten.Name = "BT_ProduktBearbeiten";
			BT_ProduktBearbeiten.Click += BT_ProductBearbeiten_Click;
			// 
			// BT_ProduktKopieren
			// 
			resources.ApplyResources(BT_ProduktKopieren, "BT_ProduktKopieren");
			BT_ProduktKopieren.DisplayStyle = ToolStripItemDisplayStyle.Image;
			BT_ProduktKopieren.Name = "BT_ProduktKopieren";
			BT_ProduktKopieren.Click += BT_ProduktNeu_Click;
			// 
			// BT_ProduktLoeschen
			// 
			resources.ApplyResources(BT_ProduktLoeschen, "BT_ProduktLoeschen");
			BT_ProduktLoeschen.DisplayStyle = ToolStripItemDisplayStyle.Image;
			BT_ProduktLoeschen.Name = "BT_ProduktLoeschen";
			BT_ProduktLoeschen.Click += BT_ProduktLoeschen_Click;
			// 
			// toolStripSeparator3
			// 
			toolStripSeparator3.Name = "toolStripSeparator3";
			resources.ApplyResources(toolStripSeparator3, "toolStripSeparator3");
			// 
			// BT_AddCompany
			// 
			resources.ApplyResources(BT_AddCompany, "BT_AddCompany");
			BT_AddCompany.DisplayStyle = ToolStripItemDisplayStyle.Image;
			BT_AddCompany.Image = Properties.Resources.unternehmen;
			BT_AddCompany.Name = "BT_AddCompany";
			BT_AddCompany.Click += BT_AddCompany_Click;
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
			tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 0, 1);
			tableLayoutPanel1.Controls.Add(splitContainer1, 0, 0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// tableLayoutPanel3
			// 
			resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
			tableLayoutPanel3.Controls.Add(BTN_Ok, 3, 0);
			tableLayoutPanel3.Controls.Add(BT_Cancel, 5, 0);
			tableLayoutPanel3.Name = "tableLayoutPanel3";
			// 
			// BTN_Ok
			// 
			BTN_Ok.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			resources.ApplyResources(BTN_Ok, "BTN_Ok");
			BTN_Ok.Name = "BTN_Ok";
			BTN_Ok.Click += BTN_Ok_Click;
			// 
			// BT_Cancel
			// 
			BT_Cancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			resources.ApplyResources(BT_Cancel, "BT_Cancel");
			BT_Cancel.Name = "BT_Cancel";
			BT_Cancel.Click += BT_Cancel_Click;
			// 
			// splitContainer1
			// 
			resources.ApplyResources(splitContainer1, "splitContainer1");
			splitContainer1.Name = "splitContainer1";
			splitContainer1.Panel1.Controls.Add(splitContainer2);
			splitContainer1.Panel2.Controls.Add(GRID_Products);
			splitContainer1.Panel2.Controls.Add(tableLayoutPanel2);
			// 
			// splitContainer2
			// 
			resources.ApplyResources(splitContainer2, "splitContainer2");
			splitContainer2.Name = "splitContainer2";
			splitContainer2.Panel1.Controls.Add(TREE_Favorites);
			splitContainer2.Panel2.Controls.Add(TREE_Companies);
			// 
			// TREE_Favorites
			// 
			resources.ApplyResources(TREE_Favorites, "TREE_Favorites");
			TREE_Favorites.HideSelection = false;
			TREE_Favorites.Name = "TREE_Favorites";
			TREE_Favorites.AfterSelect += TREE_Favorites_AfterSelect;
			TREE_Favorites.NodeMouseClick += TREE_Favorites_NodeMouseClick;
			TREE_Favorites.NodeMouseDoubleClick += TREE_Favorites_MouseDoubleClick;
			TREE_Favorites.Enter += TREE_Favorites_Enter;
			// 
			// TREE_Companies
			// 
			resources.ApplyResources(TREE_Companies, "TREE_Companies");
			TREE_Companies.HideSelection = false;
			TREE_Companies.Name = "TREE_Companies";
			TREE_Companies.AfterSelect += TREE_Companies_AfterSelect;
			TREE_Companies.NodeMouseClick += TREE_Companies_NodeMouseClick;
			TREE_Companies.Enter += TREE_Companies_Enter;
			// 
			// tableLayoutPanel2
			// 
			resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
			tableLayoutPanel2.Controls.Add(label1, 0, 0);
			tableLayoutPanel2.Controls.Add(CMB_ProductType, 1, 0);
			tableLayoutPanel2.Controls.Add(label2, 3, 0);
			tableLayoutPanel2.Controls.Add(CMB_SearchColumn, 4, 0);
			tableLayoutPanel2.Controls.Add(TXT_Suchtext, 5, 0);
			tableLayoutPanel2.Controls.Add(BT_ClearSearch, 6, 0);
			tableLayoutPanel2.Controls.Add(CHK_OnlyUserDefinedProducts, 0, 1);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			// 
			// label1
			// 
			resources.ApplyResources(label1, "label1");
			label1.Name = "label1";
			// 
			// CMB_ProductType
			// 
			resources.ApplyResources(CMB_ProductType, "CMB_ProductType");
			CMB_ProductType.DropDownWidth = 200;
			CMB_ProductType.FormattingEnabled = true;
			CMB_ProductType.Name = "CMB_ProductType";
			CMB_ProductType.SelectionChangeCommitted += CMB_ProductType_SelectionChangeCommitted;
			// 
			// label2
			// 
			resources.ApplyResources(label2, "label2");
			label2.Name = "label2";
			// 
			// CMB_SearchColumn
			// 
			resources.ApplyResources(CMB_SearchColumn, "CMB_SearchColumn");
			CMB_SearchColumn.FormattingEnabled = true;
			CMB_SearchColumn.Name = "CMB_SearchColumn";
			CMB_SearchColumn.SelectionChangeCommitted += CMB_SearchColumn_SelectionChangeCommitted;
			// 
			// TXT_Suchtext
			// 
			resources.ApplyResources(TXT_Suchtext, "TXT_Suchtext");
			TXT_Suchtext.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
			TXT_Suchtext.Name = "TXT_Suchtext";
			TXT_Suchtext.ValueChanged += TXT_Suchtext_ValueChanged;
			// 
			// BT_ClearSearch
			// 
			resources.ApplyResources(BT_ClearSearch, "BT_ClearSearch");
			BT_ClearSearch.FlatAppearance.BorderSize = 0;
			BT_ClearSearch.Image = Properties.Resources.loeschen;
			BT_ClearSearch.Name = "BT_ClearSearch";
			BT_ClearSearch.UseVisualStyleBackColor = true;
			BT_ClearSearch.Click += BT_ClearSearch_Click;
			// 
			// CHK_OnlyUserDefinedProducts
			// 
			resources.ApplyResources(CHK_OnlyUserDefinedProducts, "CHK_OnlyUserDefinedProducts");
			tableLayoutPanel2.SetColumnSpan(CHK_OnlyUserDefinedProducts, 2);
			CHK_OnlyUserDefinedProducts.Name = "CHK_OnlyUserDefinedProducts";
			CHK_OnlyUserDefinedProducts.UseVisualStyleBackColor = true;
			CHK_OnlyUserDefinedProducts.CheckedChanged += CHK_OnlyUserDefinedProducts_CheckedChanged;
			// 
			// GRID_Products
			// 
			GRID_Products.AllowUserToAddRows = false;
			GRID_Products.AllowUserToDeleteRows = false;
			GRID_Products.AllowUserToResizeRows = false;
			resources.ApplyResources(GRID_Products, "GRID_Products");
			GRID_Products.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			GRID_Products.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			GRID_Products.MultiSelect = false;
			GRID_Products.Name = "GRID_Products";
			GRID_Products.ReadOnly = true;
			GRID_Products.RowHeadersVisible = false;
			GRID_Products.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			GRID_Products.ShowEditingIcon = false;
			GRID_Products.CellMouseClick += GRID_Products_CellMouseClick;
			GRID_Products.CellMouseDoubleClick += GRID_Products_CellMouseDoubleClick;
			GRID_Products.CellMouseDown += GRID_Products_CellMouseDown;
			GRID_Products.SelectionChanged += GRID_Products_SelectionChanged;
			GRID_Products.Sorted += GRID_Products_Sorted;
			GRID_Products.KeyUp += GRID_Products_KeyUp;
			// 
			// MNU_ContextProduct
			// 
			MNU_ContextProduct.Items.AddRange(new ToolStripItem[]
			{
				MI_AddToFavorites,
				MI_RemoveFromFavorites,
				toolStripSeparator2,
				MI_CreateProductCopy,
				MI_RemoveProduct,
				MI_EditProduct
			});
			MNU_ContextProduct.Name = "MNU_ContextProduct";
			MNU_ContextProduct.ShowItemToolTips = false;
			resources.ApplyResources(MNU_ContextProduct, "MNU_ContextProduct");
			// 
			// MI_AddToFavorites
			// 
			MI_AddToFavorites.Name = "MI_AddToFavorites";
			resources.ApplyResources(MI_AddToFavorites, "MI_AddToFavorites");
			MI_AddToFavorites.Click += MI_AddToFavorites_Click;
			// 
			// MI_RemoveFromFavorites
			// 
			MI_RemoveFromFavorites.Name = "MI_RemoveFromFavorites";
			resources.ApplyResources(MI_RemoveFromFavorites, "MI_RemoveFromFavorites");
			MI_RemoveFromFavorites.Click += MI_RemoveFromFavorites_Click;
			// 
			// toolStripSeparator2
			// 
			toolStripSeparator2.Name = "toolStripSeparator2";
			resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
			// 
			// MI_CreateProductCopy
			// 
			MI_CreateProductCopy.Name = "MI_CreateProductCopy";
			resources.ApplyResources(MI_CreateProductCopy, "MI_CreateProductCopy");
			MI_CreateProductCopy.Click += BT_ProduktNeu_Click;
			// 
			// MI_RemoveProduct
			// 
			MI_RemoveProduct.Name = "MI_RemoveProduct";
			resources.ApplyResources(MI_RemoveProduct, "MI_RemoveProduct");
			MI_RemoveProduct.Click += BT_ProduktLoeschen_Click;
			// 
			// MI_EditProduct
			// 
			MI_EditProduct.Name = "MI_EditProduct";
			resources.ApplyResources(MI_EditProduct, "MI_EditProduct");
			MI_EditProduct.Click += BT_ProductBearbeiten_Click;
			// 
			// MNU_ContextCompany
			// 
			MNU_ContextCompany.Items.AddRange(new ToolStripItem[]
			{
				MI_RemoveCompany,
				MI_EditCompany
			});
			MNU_ContextCompany.Name = "MNU_ContextCompany";
			DBHelpProvider.SetShowHelp(MNU_ContextCompany, (bool) resources.GetObject("MNU_ContextCompany.ShowHelp"));
			MNU_ContextCompany.ShowItemToolTips = false;
			resources.ApplyResources(MNU_ContextCompany, "MNU_ContextCompany");
			// 
			// MI_RemoveCompany
			// 
			MI_RemoveCompany.Name = "MI_RemoveCompany";
			resources.ApplyResources(MI_RemoveCompany, "MI_RemoveCompany");
			MI_RemoveCompany.Click += MI_RemoveCompany_Click;
			// 
			// MI_EditCompany
			// 
			MI_EditCompany.Name = "MI_EditCompany";
			resources.ApplyResources(MI_EditCompany, "MI_EditCompany");
			MI_EditCompany.Click += MI_EditCompany_Click;
			// 
			// MNU_ContextFavorite
			// 
			MNU_ContextFavorite.Items.AddRange(new ToolStripItem[]
			{
				MI_RemoveFavorite,
				toolStripSeparator4,
				MI_EditFavorite
			});
			MNU_ContextFavorite.Name = "MNU_ContextFavorite";
			DBHelpProvider.SetShowHelp(MNU_ContextFavorite, (bool) resources.GetObject("MNU_ContextFavorite.ShowHelp"));
			MNU_ContextFavorite.ShowItemToolTips = false;
			resources.ApplyResources(MNU_ContextFavorite, "MNU_ContextFavorite");
			// 
			// MI_RemoveFavorite
			// 
			MI_RemoveFavorite.Name = "MI_RemoveFavorite";
			resources.ApplyResources(MI_RemoveFavorite, "MI_RemoveFavorite");
			MI_RemoveFavorite.Click += MI_RemoveFromFavorites_Click;
			// 
			// toolStripSeparator4
			// 
			toolStripSeparator4.Name = "toolStripSeparator4";
			resources.ApplyResources(toolStripSeparator4, "toolStripSeparator4");
			// 
			// MI_EditFavorite
			// 
			MI_EditFavorite.Name = "MI_EditFavorite";
			resources.ApplyResources(MI_EditFavorite, "MI_EditFavorite");
			MI_EditFavorite.Click += BT_ProductBearbeiten_Click;
			// 
			// DbProductSelectionView
			// 
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.FromArgb(245, 240, 227);
			resources.ApplyResources(this, "$this");
			Controls.Add(tableLayoutPanel1);
			Controls.Add(toolStrip1);
			DBHelpProvider.SetHelpNavigator(this, (HelpNavigator) resources.GetObject("$this.HelpNavigator"));
			Name = "DbProductSelectionView";
			DBHelpProvider.SetShowHelp(this, (bool) resources.GetObject("$this.ShowHelp"));
			ShowIcon = false;
			ShowInTaskbar = false;
			Load += DbProductSelection_Load;
			toolStrip1.ResumeLayout(false);
			toolStrip1.PerformLayout();
			tableLayoutPanel1.ResumeLayout(false);
			tableLayoutPanel3.ResumeLayout(false);
			splitContainer1.Panel1.ResumeLayout(false);
			splitContainer1.Panel2.ResumeLayout(false);
			splitContainer1.Panel2.PerformLayout();
			splitContainer1.ResumeLayout(false);
			splitContainer2.Panel1.ResumeLayout(false);
			splitContainer2.Panel2.ResumeLayout(false);
			splitContainer2.ResumeLayout(false);
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel2.PerformLayout();
			((ISupportInitialize) TXT_Suchtext).EndInit();
			((ISupportInitialize) GRID_Products).EndInit();
			MNU_ContextProduct.ResumeLayout(false);
			MNU_ContextCompany.ResumeLayout(false);
			MNU_ContextFavorite.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion
	}
}
