/*
 * Supplies the heat-pump settings for the product selection: two product types keyed by localized
 * medium name, five table columns, permission for user-defined products, and the titles of the
 * selection and display forms. Each member is an override with fixed content.
 */
using System.Collections.Generic;
using QuareTix.Common.UnitConversion;
using QuareTix.GeoTSol.Properties;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Konfiguriert die Produktauswahl für Wärmepumpen.
    /// </summary>
    public class WaermepumpeProductSelectionConfigurator : AbstractProductSelectionConfigurator
    {
        public override void AddProductTypes(IDictionary<string, string> productTypes)
        {
            // IDictionary.Add throws on an existing key. This must therefore run on a dictionary
            // that holds neither localized name yet, and the two localized names must differ.
            productTypes.Add(WpMedienTyp.SoleWasser.Localized(), "SoleWasserWaermepumpe");
            productTypes.Add(WpMedienTyp.LuftWasser.Localized(), "LuftWasserWaermepumpe");
        }

        public override void AddColumns(IList<ProductSelectionColumn> columns)
        {
            // The ID column is listed but hidden. Of the five columns, only Name is marked
            // searchable.
            columns.Add(new ProductSelectionColumn { HeaderText = "ID", DbPropertyName = "ID", Visible = false });
            columns.Add(new ProductSelectionColumn { HeaderText = Resources.RS_DatabaseBezeichnung, DbPropertyName = "Name", Searchable = true });
            columns.Add(new ProductSelectionColumn { HeaderText = Resources.RS_DatabaseWPColumnNennleistung, DbPropertyName = "Nennleistung", Type = ProductSelectionColumnType.Numeric, Quantity = Quantity.Leistung, Places = 1 });
            // The header text comes from the COP resource while the property name is JAZ; changing
            // one leaves the other unchanged.
            columns.Add(new ProductSelectionColumn { HeaderText = Resources.RS_DatabaseWPColumnCOP, DbPropertyName = "JAZ", Type = ProductSelectionColumnType.Numeric, Quantity = Quantity.Dimensionlos, Places = 2 });
            // This column shares Quantity.Leistung and Places 1 with the Nennleistung column.
            columns.Add(new ProductSelectionColumn { HeaderText = Resources.RS_DatabaseWPColumnHeizstab, DbPropertyName = "ElZusatzHeizer", Type = ProductSelectionColumnType.Numeric, Quantity = Quantity.Leistung, Places = 1 });
        }

        public override bool UserDefinedProductsAllowed
        {
            // Fixed to true, so users may define their own heat-pump products.
            get { return true; }
        }

        public override string FormTitleForSelection
        {
            get { return Resources.RS_DatabaseWaermepumpeAuswaehlen; }
        }

        public override string FormTitleForShowing
        {
            get { return Resources.RS_DatabaseWaermepumpen; }
        }
    }
}
