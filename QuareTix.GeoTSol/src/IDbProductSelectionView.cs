/*
 * Contract for a product selection dialog with a favorites tree, a companies tree and a product
 * grid. The presenter pushes product types, companies, search columns, and DataViews of products
 * and favorites. It reads back the selection, the active tree, the search column and the search
 * text. Context menus are shown on request, and their items are enabled through separate
 * write-only flags.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using System.Collections.Generic;
using System.Data;
using QuareTix.Database.Model.Common;

namespace QuareTix.GeoTSol
{
	public enum ProductSelectionColumnType
	{
		Text=0,
		Numeric=1,
		Boolean=2
	}
	public enum SelectedTreeView
	{
		FavoritesTreeview=0,
		CompaniesTreeview=1
	}

	public interface IDbProductSelectionView
	{
        void SetPresenter(DbProductSelectionPresenter presenter);

		void SetFormTitle(string txt);

		/// <summary>
		/// Suspend and resume bracket updates made by the presenter; call them in pairs.
		/// </summary>
		void SuspendEvents();
		void ResumeEvents();

		void Close();

		bool UserDefinedProductsAllowed { set; }

		bool SelectionAllowed { set; }

		bool ShowOnlyUserDefinedProducts { get; }

		bool FocusOnFavorites { get; }

		SelectedTreeView SelectedTreeView { get; }

		IEnumerable<ProductSelectionColumn> SearchColumns { set; }

		string SelectedProductType { get; set; }

		IEnumerable<string> ProductTypes { set; }

		Guid SelectedCompanyId { get; set; }

		IEnumerable<Company> Companies { set; }

		bool OneProductSelected { get; }

		Guid SelectedProductID { get; set; }
		/// <summary>
		/// Rows and column definitions arrive in one call, so the grid layout and its data stay in
		/// step.
		/// </summary>
		void SetProducts(DataView products, IEnumerable<ProductSelectionColumn> columns);

		Guid SelectedFavoriteID { get; set; }
		DataView Favorites { set; }

		string Suchspalte { get; }

		string Suchtext { get; }

		void ShowProductContextMenu();
		bool ProductContextMenuAddToFavoritesEnabled { set; }
		bool ProductContextMenuRemoveFromFavoritesEnabled { set; }
		bool ProductContextMenuEditProductEnabled { set; }
		bool ProductContextMenuRemoveProductEnabled { set; }
		bool ProductContextMenuCopyProductEnabled { set; }
		bool EnableProductTypeChange { set; }

		void ShowCompanyContextMenu();
		bool CompanyContextMenuRemoveEnabled { set; }

		void ShowFavoriteContextMenu();
		bool RemoveFavoriteEnabled { set; }
		bool AddFavoriteEnabled { set; }
	}


}
