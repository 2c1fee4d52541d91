/*
 * Opens the heat-pump selection view on the fixture's database with SoleWasser9 selected and
 * drives the presenter's product and company requests. PageHarness.WhenShown handlers answer the
 * modal dialogs; each is registered before the request that shows its dialog. Each handler edits
 * the form and presses OK or Cancel. Results are checked in the repository, the favourites, the
 * product grid and the company tree.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using QuareTix.Database.Model.Common;
using QuareTix.Database.Model.Heatpump;
using Xunit;

using QuareTix.GeoTSol.Tests.Pages;

namespace QuareTix.GeoTSol.Tests.ProductDialogs
{
    /// <summary>
    /// User products and companies, edited from the heat-pump selection dialog.
    /// </summary>
    public class ProductEditTests : ProductDialogFixture
    {
        private static readonly Guid SoleWasser9 = new Guid("00000000-0000-0000-0000-000000000010");

        private readonly DbProductSelectionView _view;
        private readonly DbProductSelectionPresenter _presenter;

        public ProductEditTests()
        {
            _view = new DbProductSelectionView("help");
            // Selection is allowed, and SoleWasser9 is the product that NewProductRequest copies.
            _presenter = new DbProductSelectionPresenter(_view, SoleWasser9, true);
            _presenter.Configure(Heatpumps, new WaermepumpeProductSelectionConfigurator(), "SoleWasserWaermepumpe", false);
            _view.Show();
        }

        /// <summary>
        /// NewProductRequest opens DbProductView on a copy of the selected product; the handler
        /// applies the edit and confirms with OK. The copy is then fetched through the ID the view
        /// selects afterwards.
        /// </summary>
        private Waermepumpe CopyWithDialog(Action<Form> edit)
        {
            PageHarness.WhenShown("DbProductView", form =>
            {
                edit(form);
                Find<Button>(form, "BTN_Ok").PerformClick();
            });
            _presenter.NewProductRequest();
            return (Waermepumpe)Heatpumps.GetProductByID(_view.SelectedProductID.ToString());
        }

        [Fact]
        public void CopiesAProductAndEditsItsLimits()
        {
            int tabs = 0;
            var copy = CopyWithDialog(form =>
            {
                // The tabs are counted inside the handler, while the dialog is still open.
                tabs = Find<UltraTabControl>(form, "TABS_Frames").Tabs.Count;
                // 2500 l/h, which the copy stores as 2500 / 3.6e6 m³/s.
                Find<TextBox>(form, "TXT_VpNennQuelle").Text = "2500";
                // A fifth limit point, typed field by field
                Find<UltraNumericEditor>(form, "NUM_AnzahlTGrenzPunkte").Value = 5;
                // Raising the count to 5 creates the fields suffixed _5, which are filled next.
                PageHarness.Enter(form, "TXT_TGrenzQuelle_5", "-8");
                PageHarness.Enter(form, "TXT_TGrenzSenke_5", "58");
            });

            Assert.Equal(3, tabs);
            Assert.True(copy.Userdefined);
            Assert.NotEqual(SoleWasser9, copy.ID);
            // The copy is named from the translated source name followed by " (".
            Assert.StartsWith("Sole-Medium/Wasser -  9 (", copy.Name);
            // The collections are loaded explicitly before Einsatzgrenzen and Pruefpunkte are
            // counted.
            Heatpumps.InitializeCollectionsOf(copy);
            Assert.Equal(2500 / 3.6e6, copy.VolumenstromNennQuelle.Value, 9);
            // A count of 5 shows the added limit point joined the copied ones, while both test
            // points were copied unchanged.
            Assert.Equal(5, copy.Einsatzgrenzen.Count);
            Assert.Equal(2, copy.Pruefpunkte.Count);
            // The new copy is also added to the favourites.
            Assert.True(_presenter.FavoriteExists(copy.ID));

            // With only user-defined products shown, the grid holds exactly the copy.
            Find<CheckBox>(_view, "CHK_OnlyUserDefinedProducts").Checked = true;
            var grid = Find<DataGridView>(_view, "GRID_Products");
            Assert.Equal(copy.ID.ToString(), grid.Rows.Cast<DataGridViewRow>().Single().Cells["ID"].Value);
        }

        [Fact]
        public void CancelledCopyIsDeleted()
        {
            int count = Heatpumps.GetProducts().Count;
            PageHarness.WhenShown("DbProductView", form => Find<Button>(form, "BTN_Cancel").PerformClick());
            _presenter.NewProductRequest();
            // Cancel leaves the product count where it was, so the copy made for the dialog is
            // removed again.
            Assert.Equal(count, Heatpumps.GetProducts().Count);
        }

        [Fact]
        public void DeletesAUserProduct()
        {
            var copy = CopyWithDialog(form => { });
            // The confirmation box is answered Yes in advance; the delete request then acts on the
            // copy, which the view selected after copying.
            AnswerMessageBox(DialogResult.Yes);
            _presenter.DeleteProductRequest();
            Assert.Null(Heatpumps.GetProductByID(copy.ID.ToString()));
            // Deleting the product also removes it from the favourites.
            Assert.False(_presenter.FavoriteExists(copy.ID));
        }

        [Fact]
        public void AddsEditsAndRemovesACompany()
        {
            var companies = Find<TreeView>(_view, "TREE_Companies");
            PageHarness.WhenShown("DbCompanyView", form =>
            {
                Find<TextBox>(form, "TXT_Name").Text = "Erdwerk";
                Find<Button>(form, "BTN_Ok").PerformClick();
            });
            _presenter.AddCompanyRequest();
            var company = Heatpumps.GetCompanyByName("Erdwerk");
            Assert.True(company.Userdefined);
            // A new company appears under the first root node of the company tree.
            Assert.Contains(companies.Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "Erdwerk");

            // The company is selected in the view before each edit or remove request, and those
            // requests act on that selection.
            _view.SelectedCompanyId = company.ID;
            PageHarness.WhenShown("DbCompanyView", form =>
            {
                Find<TextBox>(form, "TXT_Name").Text = "Erdwerk GmbH";
                Find<Button>(form, "BTN_Ok").PerformClick();
            });
            _presenter.EditCompanyRequest();
            Assert.Equal("Erdwerk GmbH", Heatpumps.GetCompanyByID(company.ID.ToString()).Name);
            Assert.Contains(companies.Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "Erdwerk GmbH");

            _view.SelectedCompanyId = company.ID;
            _presenter.RemoveCompanyRequest();
            Assert.Null(Heatpumps.GetCompanyByID(company.ID.ToString()));
            // No node starting with the name is left, so neither the original nor the renamed
            // entry remains.
            Assert.DoesNotContain(companies.Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text.StartsWith("Erdwerk"));
        }
    }
}
