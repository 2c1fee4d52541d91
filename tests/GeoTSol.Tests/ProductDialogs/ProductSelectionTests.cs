/*
 * Opens the selection view on the fixture's heat pumps or on its collectors. It checks what the
 * grid, the search box, the favourites tree and the OK button show. OpenHeatpumps builds a fresh
 * view and presenter per test, with a chosen initial product and whether selection is allowed.
 * Names reads the grid's Name column sorted, so the comparisons ignore row order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuareTix.Database.Model.Common;
using Xunit;

namespace QuareTix.GeoTSol.Tests.ProductDialogs
{
    /// <summary>
    /// The product selection dialog as the heat-pump page and the Databases menu open it.
    /// </summary>
    public class ProductSelectionTests : ProductDialogFixture
    {
        private static readonly Guid SoleWasser9 = new Guid("00000000-0000-0000-0000-000000000010");
        private static readonly Guid SoleWasser12 = new Guid("00000000-0000-0000-0000-000000000014");

        private DbProductSelectionView _view;
        private DbProductSelectionPresenter _presenter;

        private void OpenHeatpumps(Guid initial, bool selectionAllowed)
        {
            _view = new DbProductSelectionView("help");
            _presenter = new DbProductSelectionPresenter(_view, initial, selectionAllowed);
            // Configured for brine/water heat pumps first; the product type is switched later
            // through the view.
            _presenter.Configure(Heatpumps, new WaermepumpeProductSelectionConfigurator(), "SoleWasserWaermepumpe", true);
            _view.Show();
        }

        private DataGridView Grid
        {
            get { return Find<DataGridView>(_view, "GRID_Products"); }
        }

        private string[] Names
        {
            // Both sides of each comparison are sorted with the same default ordering, so only the
            // set of names counts.
            get { return Grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["Name"].Value).OrderBy(n => n).ToArray(); }
        }

        [Fact]
        public void BrowsesHeatpumpsAndCollectorsByType()
        {
            OpenHeatpumps(Guid.Empty, false);
            // The standard product shows under its translated name, in kW.
            Assert.Equal(new[] { "Sole-Medium/Wasser -  9", "Sole/Wasser - 12", "Sole/Wasser - 6" }.OrderBy(n => n), Names);
            // The stored 9000 W appears as 9.0 in the Nennleistung column.
            Assert.Equal(9.0, Grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Name"].Value == "Sole-Medium/Wasser -  9").Cells["Nennleistung"].Value);

            // The type is chosen by its localised name, and the presenter then reloads, replacing
            // brine products with air-source ones.
            _view.SelectedProductType = WpMedienTyp.LuftWasser.Localized();
            _presenter.ProductTypeChangedRequest();
            Assert.Contains("Luft/Wasser - 10", Names);
            Assert.DoesNotContain("Sole/Wasser - 6", Names);

            var collectors = new DbProductSelectionView("help");
            new DbProductSelectionPresenter(collectors, Guid.Empty, false)
                .Configure(Collectors, new KollektorProductSelectionConfigurator(), "Flachkollektor", true);
            collectors.Show();
            var rows = Find<DataGridView>(collectors, "GRID_Products").Rows.Cast<DataGridViewRow>();
            Assert.Contains(rows, r => (string)r.Cells["Name"].Value == "Standard-Flachkollektor");
        }

        [Fact]
        public void SearchFiltersTheNames()
        {
            OpenHeatpumps(Guid.Empty, false);
            // Of the three names only "Sole/Wasser - 12" contains "- 1": "Sole/Wasser - 6" does
            // not, and "Sole-Medium/Wasser -  9" has two spaces after the dash.
            Find<TextBox>(_view, "TXT_Suchtext").Text = "- 1";
            Assert.Equal(new[] { "Sole/Wasser - 12" }, Names);
        }

        [Fact]
        public void AddsAndRemovesFavorites()
        {
            OpenHeatpumps(SoleWasser9, true);
            // Adds the selected SoleWasser9; the new node's Name is the product ID as a string.
            _presenter.AddFavoriteRequest();
            var favorites = Find<TreeView>(_view, "TREE_Favorites").Nodes[0].Nodes;
            Assert.Equal(SoleWasser9.ToString(), favorites.Cast<TreeNode>().Single().Name);
            // A new Favorites object for the same repository and type sees the change, so the
            // favourite is stored, not only shown.
            Assert.True(new Favorites(Heatpumps, new[] { "SoleWasserWaermepumpe" }).Contains(SoleWasser9));

            _presenter.RemoveFavoriteRequest();
            Assert.Empty(Find<TreeView>(_view, "TREE_Favorites").Nodes[0].Nodes);
            Assert.False(new Favorites(Heatpumps, new[] { "SoleWasserWaermepumpe" }).Contains(SoleWasser9));
        }

        [Fact]
        public void ChoosesTheSelectedProduct()
        {
            OpenHeatpumps(SoleWasser9, true);
            Assert.Equal(SoleWasser9, _view.SelectedProductID);
            // OK sets SelectedProduct to the selected row's product and hides the view.
            _presenter.ViewCloseOkRequest();
            Assert.Equal(SoleWasser9, _presenter.SelectedProduct.ID);
            Assert.False(_view.Visible);
        }

        [Fact]
        public void OpensOnTheChosenProductWithJustItsRowSelected()
        {
            // Not the first row of its company's list
            OpenHeatpumps(SoleWasser12, true);
            // Exactly one row is selected, the initial product's, even though it is not first in
            // its list; OK is enabled because selection is allowed.
            Assert.Equal(SoleWasser12.ToString(), Grid.SelectedRows.Cast<DataGridViewRow>().Single().Cells["ID"].Value);
            Assert.True(Find<Control>(_view, "BTN_Ok").Enabled);
        }
    }
}
