/*
 * Drives a product selection dialog through the view interface: it fills the view with companies,
 * product types, table columns and favorites, and lists the products of the selected company and
 * type, filtered by the user-defined flag and the search text. Products are turned into a
 * DataTable whose columns come from _columnInfos, and a LIKE row filter is applied to its
 * DataView. The presenter also handles favorites, copying, editing and deleting products, and
 * adding, editing and removing companies, usually through modal sub-dialogs and then a reload of
 * the affected lists. The constructor, Configure and ViewOpeningRequest must run in that order
 * before any other request, because Configure creates the collections and ViewOpeningRequest fills
 * them and creates _favorites. On OK, SelectedProduct is reloaded from the repository by the ID of
 * whichever list has focus.
 */
namespace QuareTix.GeoTSol
{
    #region Imports

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using QuareTix.Database.Interfaces;
    using QuareTix.Database.Model.Common;
    using QuareTix.GeoTSol.Database;
    using QuareTix.GeoTSol.Properties;
    using QuareTix.Common;

    #endregion

    public class DbProductSelectionPresenter
    {
        private readonly IDbProductSelectionView _view;
        private IProductRepository _repository;
        private AbstractProductSelectionConfigurator _configurator;
        private Favorites _favorites;
        /// <summary>
        /// Column definitions: two fixed columns followed by the configurator's own; each
        /// DbPropertyName is both the DataTable column name and the product property that is read.
        /// </summary>
        private IList<ProductSelectionColumn> _columnInfos;
        /// <summary>
        /// Maps the key shown in the view to the value compared with Product.ProductType; lookups
        /// go key to value when filtering and value to key for _productTypeAtStart.
        /// </summary>
        private IDictionary<string, string> _productTypes;
        /// <summary>
        /// Preselected when the dialog opens, and DeleteProductRequest refuses to delete it.
        /// </summary>
        private Guid _initialProductId;
        private readonly bool _selectionAllowed;
        /// <summary>
        /// When false, favorites are limited to _productTypeAtStart and the view disables switching
        /// the type.
        /// </summary>
        private bool _productTypeChangeAllowed;
        private string _productTypeAtStart;

        /// <summary>
        /// Null until the OK request; reset to null on opening and on cancel.
        /// </summary>
        public Product SelectedProduct { get; private set; }

        /// <summary>
        /// Registers itself with the view; Configure must still be called before
        /// ViewOpeningRequest.
        /// </summary>
        public DbProductSelectionPresenter(IDbProductSelectionView view, Guid initialProductId, bool selectionAllowed)
        {
            _view = view;
            _initialProductId = initialProductId;
            _selectionAllowed = selectionAllowed;

            _view.SetPresenter(this);
            _view.SelectionAllowed = selectionAllowed;
        }

        /// <summary>
        /// Creates empty column and type collections, which ViewOpeningRequest fills; calling it
        /// again discards previous contents.
        /// </summary>
        public void Configure(IProductRepository repository, AbstractProductSelectionConfigurator configurator, string productTypeAtStart, bool productTypeChangeAllowed)
        {
            _repository = repository;
            _configurator = configurator;
            _columnInfos = new List<ProductSelectionColumn>();
            _productTypes = new Dictionary<string, string>();
            _productTypeAtStart = productTypeAtStart;
            _productTypeChangeAllowed = productTypeChangeAllowed;

        }

        /// <summary>
        /// The Init calls are ordered by their dependencies: columns before any DataView is built,
        /// product types before InitFavorites reads their values, and favorites before
        /// SetFavoriteButtonStatus queries them.
        /// </summary>
        public void ViewOpeningRequest()
        {
            var oldCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            SelectedProduct = null;

            // All view setup below runs between SuspendEvents and ResumeEvents, so the selection
            // setters are applied as one batch before the view resumes its events.
            _view.SuspendEvents();
            InitColumns();
            InitCompanies();
            InitProductTypes();
            InitFavorites();
            PutSearchColumnsIntoCombobox();
            PutFavoritesIntoView();
            _view.UserDefinedProductsAllowed = _configurator.UserDefinedProductsAllowed;
            _view.SetFormTitle(_selectionAllowed ? _configurator.FormTitleForSelection : _configurator.FormTitleForShowing);
            if (!string.IsNullOrEmpty(_productTypeAtStart))
                _view.SelectedProductType = _productTypes.Where(keyValuePair => keyValuePair.Value == _productTypeAtStart).Select(keyValuePair => keyValuePair.Key).FirstOrDefault();
            // If the initial product exists, its company is selected before the list is loaded, so
            // that the list contains the product and it can then be selected.
            var initialProduct = _repository.GetProductByID(_initialProductId.ToString());
            if (initialProduct != null)
            {
                _view.SelectedCompanyId = initialProduct.Company.ID;
                SelectProductsByCompany();
                _view.SelectedProductID = initialProduct.ID;
            }
            else
            {
                SelectProductsByCompany();
            }
            _view.EnableProductTypeChange = _productTypeChangeAllowed;
            _view.ResumeEvents();
            Cursor.Current = oldCursor;
        }

        private void PutSearchColumnsIntoCombobox()
        {
            // Only searchable columns are offered as the search column.
            _view.SearchColumns = _columnInfos.Where(col => col.Searchable).ToList();
        }

        private void InitFavorites()
        {
            // Favorites cover all configured product types, or only the start type when switching
            // types is not allowed.
            if (_productTypeChangeAllowed)
                _favorites = new Favorites(_repository, _productTypes.Values);
            else
            {
                _favorites = new Favorites(_repository, new List<string>{_productTypeAtStart});
            }
        }

        private void InitColumns()
        {
            // Company name and user-defined flag always come first; the configurator appends the
            // rest.
            _columnInfos.Clear();
            _columnInfos.Add(new ProductSelectionColumn { HeaderText = Resources.RS_DatabaseHerstellerName, DbPropertyName = "CompanyName" });
            _columnInfos.Add(new ProductSelectionColumn { HeaderText = Resources.RS_DatabaseBenutzerdefiniert, DbPropertyName = "Userdefined", Type = ProductSelectionColumnType.Boolean});
            _configurator.AddColumns(_columnInfos);
        }

        private DataTable InitProductTable()
        {
            var table = new DataTable(Resources.RS_DatabaseProdukte);
            table.Rows.Clear();
            table.Columns.Clear();
            // Each column is named by DbPropertyName so that GetProductsAsDataview and the row
            // filter can find it by name. Numeric columns hold doubles and show the unit, e.g.
            // header "Power" with symbol "kW" gives "Power (kW)"; text columns keep the default
            // string type.
            foreach (var currentColumnInfo in _columnInfos)
            {
                var dataColumn = new DataColumn();
                table.Columns.Add(dataColumn);
                dataColumn.ColumnName = currentColumnInfo.DbPropertyName;
                if (currentColumnInfo.Type == ProductSelectionColumnType.Numeric)
                {
                    dataColumn.Caption = currentColumnInfo.HeaderText + " (" + currentColumnInfo.GuiUnit.Symbol + ")";
                    dataColumn.DataType = typeof(double);
                }
                else if (currentColumnInfo.Type == ProductSelectionColumnType.Boolean)
                {
                    dataColumn.Caption = currentColumnInfo.HeaderText;
                    dataColumn.DataType = typeof(bool);
                }
                else
                {
                    dataColumn.Caption = currentColumnInfo.HeaderText;
                }
            }
            return table;
        }

        private void SelectProductsByFavorites()
        {
            IList<Product> products;

            // Guid.Empty as the favorite selection means all favorites are shown.
            if (_view.SelectedFavoriteID.Equals(Guid.Empty))
                products = _favorites.GetAll().ToList();
            else
                products = _favorites.Get(_view.SelectedFavoriteID).ToList();

            // True unless user-defined products are allowed and the view asks for user-defined
            // ones only: allowed=false gives true; allowed=true with only-user-defined=true gives
            // false.
            bool showLibProducts = !_configurator.UserDefinedProductsAllowed || 
                                   (_configurator.UserDefinedProductsAllowed && !_view.ShowOnlyUserDefinedProducts);

            // User-defined products always pass; library products pass only when showLibProducts
            // is true.
            products = products.Where(product => product.Userdefined || showLibProducts).ToList();

            PutProductsIntoView(products); 

            SetFavoriteButtonStatus();
        }

        private void SelectProductsByCompany()
        {
            // SelectedProductType must be a key of _productTypes; InitProductTypes ensures this by
            // selecting the first key.
            IList<Product> products = _repository.GetProductsByCompanyID(_view.SelectedCompanyId.ToString()).Cast<Product>().ToList();

            bool showLibProducts = !_configurator.UserDefinedProductsAllowed || (_configurator.UserDefinedProductsAllowed && !_view.ShowOnlyUserDefinedProducts);

            products = products.Where(product => product.ProductType == _productTypes[_view.SelectedProductType] && (product.Userdefined || showLibProducts)).ToList();

            PutProductsIntoView(products);

            SetFavoriteButtonStatus();
        }
        
        private void PutFavoritesIntoView()
        {
            // The favorites list shows every favorite, without the type, user-defined or search
            // filters used for the product list.
            _view.Favorites = GetProductsAsDataview(_favorites.GetAll());
        }

        private DataView GetProductsAsDataview(IEnumerable<Product> products)
        {
            DataTable tb = InitProductTable();

            foreach (var currentProduct in products)
            {

                // Rows are added first and filled afterwards; products of a standard company are
                // translated in place before their values are read.
                DataRow row = tb.NewRow();
                tb.Rows.Add(row);

                if (currentProduct.Company.IsStandard)
                    GeoTSolDatabaseFacade.TranslateStandardProduct(currentProduct);

                foreach (DataColumn col1 in tb.Columns)
                {
                    // Every table column has a matching entry, because the table is built from
                    // _columnInfos.
                    var columnInfo = _columnInfos.Where(c => c.DbPropertyName == col1.ColumnName).ToList()[0];
                    switch (columnInfo.Type)
                    {
                        case ProductSelectionColumnType.Text:
                            row[col1] = currentProduct.GetPropertyValue(columnInfo.DbPropertyName);
                            break;
                        case ProductSelectionColumnType.Numeric:
                            var tempValue = currentProduct.GetPropertyValue(columnInfo.DbPropertyName);
                            // A null value leaves the cell as DBNull. Otherwise the text from
                            // GetGuiText is parsed back with the current culture, so the cell
                            // holds the number that text shows.
                            if (tempValue != null)
                                row[col1] = double.Parse(columnInfo.GetGuiText((double)tempValue), CultureInfo.CurrentCulture);
                            break;
                        case ProductSelectionColumnType.Boolean:
                            row[col1] = currentProduct.GetPropertyValue(columnInfo.DbPropertyName);
                            break;
                        default:
                            // Any column type other than the three handled ones stops the build
                            // with an exception.
                            throw new ArgumentOutOfRangeException();
                    }
                }
            }

            return tb.DefaultView;
        }

        private void PutProductsIntoView(IEnumerable<Product> products)
        {
            var tempView = GetProductsAsDataview(products);
            // Rows match when the chosen search column contains the trimmed search text anywhere;
            // the text is escaped so it is taken literally inside the quoted pattern.
            tempView.RowFilter = _view.Suchspalte + " LIKE '%" + EscapeLikeValue(_view.Suchtext.Trim()) + "%'";
            _view.SetProducts(tempView, _columnInfos);
        }

        /// <summary>
        /// Wraps the DataColumn-expression wildcards *, %, [ and ] in brackets so they match
        /// literally, and doubles single quotes so the quoted literal stays closed, e.g. "50%"
        /// becomes "50[%]" and "O'Neil" becomes "O''Neil".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            var builder = new StringBuilder(value.Length);
            foreach (var character in value)
            {
                if (character == '*' || character == '%' || character == '[' || character == ']')
                    builder.Append('[').Append(character).Append(']');
                else if (character == '\'')
                    builder.Append("''");
                else
                    builder.Append(character);
            }
            return builder.ToString();
        }

        private void InitProductTypes()
        {
            _productTypes.Clear();
            _configurator.AddProductTypes(_productTypes);
            _view.ProductTypes = _productTypes.Keys;
            // The configurator must add at least one type, or First throws; the first key is
            // preselected.
            _view.SelectedProductType = _productTypes.Keys.First();
        }

        private void InitCompanies()
        {
            List<Company> allCompanies = new List<Company>();
            // Library companies plus user-defined companies without products, merged and then
            // sorted by name.
            allCompanies.AddRange(_repository.GetCompaniesWithHeadPropertiesOnly().Cast<Company>());
            allCompanies.AddRange(_repository.GetCompaniesUserdefinedWithoutProductsWithHeadPropertiesOnly().Cast<Company>());
            _view.Companies = allCompanies.OrderBy(c => c.Name);
        }

        /// <summary>
        /// A type change reloads the product list for the current company with the new type filter.
        /// </summary>
        public void ProductTypeChangedRequest()
        {
            SelectProductsByCompany();
        }

        public void CompanyChangedRequest()
        {
            SelectProductsByCompany();
        }

        /// <summary>
        /// Clears the result so the caller sees that nothing was chosen.
        /// </summary>
        public void ViewCloseCancelRequest()
        {
            SelectedProduct = null;
            _view.Close();
        }

        public void ViewCloseOkRequest()
        {
            // The ID comes from whichever list has focus; a product must exist for it, because its
            // Company is dereferenced next.
            Guid id = (_view.FocusOnFavorites) ? _view.SelectedFavoriteID : _view.SelectedProductID;
            SelectedProduct = _repository.GetProductByID(id.ToString());
            if (SelectedProduct.Company.IsStandard)
                GeoTSolDatabaseFacade.TranslateStandardProduct(SelectedProduct);
            _view.Close();
        }


        public void FavoriteSelectedRequest()
        {
            SelectProductsByFavorites();
        }

        /// <summary>
        /// Adds the selected product, then refreshes the favorites list and the button state to
        /// match.
        /// </summary>
        public void AddFavoriteRequest()
        {
            Guid id = _view.SelectedProductID;
            _favorites.Add(id);
            PutFavoritesIntoView();
            SetFavoriteButtonStatus();
        }

        private void SetFavoriteButtonStatus()
        {
            // Both buttons need exactly one selected product, and then exactly one of them is
            // enabled, depending on whether that product is a favorite.
            _view.AddFavoriteEnabled = (_view.OneProductSelected && !_favorites.Contains(_view.SelectedProductID));
            _view.RemoveFavoriteEnabled = (_view.OneProductSelected && _favorites.Contains(_view.SelectedProductID));
        }

        public void RemoveFavoriteRequest()
        {
            DialogResult result;

            // With the favorites list focused, the all-favorites entry (Guid.Empty) removes every
            // favorite after a Yes confirmation; otherwise only the chosen favorite is removed.
            // With the product list focused, the selected product is removed from the favorites.
            if (_view.FocusOnFavorites)
            {
                if (_view.SelectedFavoriteID.Equals(Guid.Empty))
                {
                    result = SimpleMessageBox.Show(Resources.RS_FavoritenFrageAlleFavoritenEntfernen, Resources.RS_FavoritenFavoritenEntfernen, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                        _favorites.RemoveAll();
                }
                else
                {
                    _favorites.Remove(_view.SelectedFavoriteID);
                }
            }
            else
            {
                _favorites.Remove(_view.SelectedProductID);
            }
            PutFavoritesIntoView();
            if (_view.FocusOnFavorites)
            {
                // Favorites selection goes back to all favorites, since the removed entry may no
                // longer exist.
                _view.SelectedFavoriteID = Guid.Empty;
                SelectProductsByFavorites();
            }
            SetFavoriteButtonStatus();
        }

        public void SuchkriterienGeaendertRequest()
        {
            // Reloads whichever list is active, so the new search criteria are applied there.
            if (_view.SelectedTreeView == SelectedTreeView.FavoritesTreeview)
            {
                SelectProductsByFavorites();
            }
            else
            {
                SelectProductsByCompany();
            }
        }
    
        public bool FavoriteExists(Guid id)
        {
            // True when Get returns at least one entry for the ID.
            return _favorites.Get(id).Count() > 0;
        }

        /// <summary>
        /// Opens the product editor modally, disposes it afterwards, and reports OK only if its
        /// presenter's CloseOk is set.
        /// </summary>
        private DialogResult EditProduct(Guid id)
        {
            DbProductView productView = new DbProductView();
            WaermepumpeDialogConfigurator productConfigurator = new WaermepumpeDialogConfigurator();
            productConfigurator.Product = _repository.GetProductByID(id.ToString());
            productConfigurator.Repository = _repository;

            DbProductPresenter productPresenter = new DbProductPresenter(productView, productConfigurator);
            productView.ShowDialog();
            productView.Dispose();
            return (productPresenter.CloseOk) ? DialogResult.OK : DialogResult.Cancel; 
        }

        /// <summary>
        /// Copies the selected product with a name suffix. Collections are initialised first so the
        /// copy can include them, and the copy is saved before editing so the editor can load it by
        /// ID. Cancel deletes the copy again; OK adds it to the favorites, reloads the lists and
        /// selects it.
        /// </summary>
        public void NewProductRequest()
        {
            Product product = _repository.GetProductByID(_view.SelectedProductID.ToString());
            _repository.InitializeCollectionsOf(product);
            if (product.Company.IsStandard)
                GeoTSolDatabaseFacade.TranslateStandardProduct(product);
            Product copy = (Product)product.CopyWithName(product.Name + " (" + Resources.RS_ProduktKopie + ")", true);
            _repository.SaveOrUpdateProduct(copy);

            DialogResult dialogResult = EditProduct(copy.ID);
            if (dialogResult == DialogResult.Cancel)
            {
                _repository.DeleteUserdefinedProductByID(copy.ID.ToString());
            }
            else
            {
                _favorites.Add(copy.ID);
                PutFavoritesIntoView();
                SetFavoriteButtonStatus();
                SelectProductsByCompany();
                _view.SelectedProductID = copy.ID;
            }
        }

        /// <summary>
        /// Only user-defined products can be deleted, and never the initial product. After a Yes
        /// confirmation the product leaves the favorites first, then it is deleted and the list
        /// reloaded.
        /// </summary>
        public void DeleteProductRequest()
        {
            var product = _repository.GetProductByID(_view.SelectedProductID.ToString());
            if (!product.Userdefined)
                return;
            if (product.ID.Equals(_initialProductId))
            {
                SimpleMessageBox.Show(string.Format(Resources.RS_DatabaseProduktKannNichtGeloeschtWerden, product.Name),
                                        Resources.RS_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DialogResult result = SimpleMessageBox.Show(string.Format(Resources.RS_DatabaseProdukUnwiderruflichLoeschen, product.Name),
                                        Resources.RS_Loeschen, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
                return;
            
            if (FavoriteExists(product.ID))
            {
                _favorites.Remove(product.ID);
                PutFavoritesIntoView();
            }
            _repository.DeleteUserdefinedProductByID(product.ID.ToString());
            SelectProductsByCompany();
        }

        public void ShowFavoriteContextMenuRequest()
        {
            _view.ShowFavoriteContextMenu();
        }

        public void ShowProductContextMenuRequest()
        {
            // Without a product for the selected ID, no context menu is shown.
            var product = _repository.GetProductByID(_view.SelectedProductID.ToString());
            if (product == null)
                return;
            _view.ProductContextMenuCopyProductEnabled = true;
            _view.ProductContextMenuEditProductEnabled = true;
            // Exactly one of the add and remove favorite entries is enabled; deleting is offered
            // only for user-defined products.
            _view.ProductContextMenuAddToFavoritesEnabled = !FavoriteExists(product.ID);
            _view.ProductContextMenuRemoveFromFavoritesEnabled = FavoriteExists(product.ID);
            _view.ProductContextMenuRemoveProductEnabled = product.Userdefined;
            _view.ShowProductContextMenu();
        }

        /// <summary>
        /// After a successful edit, favorites are reloaded only if the product is a favorite; the
        /// active list is then reloaded and the edited product selected again.
        /// </summary>
        public void EditProductRequest()
        {
            var id = (_view.FocusOnFavorites) ? _view.SelectedFavoriteID : _view.SelectedProductID;
            var result = EditProduct(id);
            if (result != DialogResult.OK)
                return;
            if (_favorites.Contains(id))
            {
                _favorites.Load();
                PutFavoritesIntoView();
            }
            if (_view.FocusOnFavorites)
            {
                SelectProductsByFavorites();
                _view.SelectedFavoriteID = id;
            }
            else
            {
                SelectProductsByCompany();
                _view.SelectedProductID = id;
            }
        }

        public void SelectionChanged()
        {
            SetFavoriteButtonStatus();
        }

        /// <summary>
        /// A null company makes the sub-dialog create a new one; the company list is reloaded only
        /// if the sub-dialog reports changed data.
        /// </summary>
        public void AddCompanyRequest()
        {
            DbCompanyView dbCompanyView = new DbCompanyView();
            DbCompanyPresenter dbCompanyPresenter = new DbCompanyPresenter(dbCompanyView, _repository, null);
            dbCompanyView.ShowDialog();
            if (dbCompanyPresenter.DataChanged)
            {
                InitCompanies();
            }
            dbCompanyView.Dispose();
        }

        public void ShowCompanyContextMenuRequest()
        {
            Company company = _repository.GetCompanyByID(_view.SelectedCompanyId.ToString());
            // Removal is offered only for user-defined companies.
            _view.CompanyContextMenuRemoveEnabled = company.Userdefined;
            _view.ShowCompanyContextMenu();
        }

        public void RemoveCompanyRequest()
        {
            Company comp = _repository.GetCompanyByID(_view.SelectedCompanyId.ToString());
            // A company that still has products is not deleted and an error is shown; otherwise it
            // is deleted and the company list reloaded.
            if (_repository.GetProductsByCompanyID(_view.SelectedCompanyId.ToString()).Count > 0)
            {
                SimpleMessageBox.Show(Resources.RS_UnternehmenKannNichtGeloeschtWerdenDaNochProdukteVorhanden,
                                        Resources.RS_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                _repository.DeleteUserdefinedCompanyByID(comp.ID.ToString());
                InitCompanies();
            }
        }

        /// <summary>
        /// Same flow as AddCompanyRequest, but the sub-dialog receives the currently selected
        /// company to edit.
        /// </summary>
        public void EditCompanyRequest()
        {
            Company comp = _repository.GetCompanyByID(_view.SelectedCompanyId.ToString());
            DbCompanyView dbCompanyView = new DbCompanyView();
            DbCompanyPresenter dbCompanyPresenter = new DbCompanyPresenter(dbCompanyView, _repository, comp);
            dbCompanyView.ShowDialog();
            if (dbCompanyPresenter.DataChanged)
            {
                InitCompanies();
            }
            dbCompanyView.Dispose();
        }
    }
}
