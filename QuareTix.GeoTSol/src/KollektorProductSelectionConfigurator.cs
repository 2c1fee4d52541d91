/*
 * Configures the product selection for collectors: it supplies three product types, the columns of
 * the selection grid and the dialog titles, and it does not allow user-defined collectors.
 */
using System.Collections.Generic;
using QuareTix.Common.UnitConversion;
using QuareTix.GeoTSol.Properties;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Konfiguriert die Produktauswahl für Kollektoren (nur Katalogprodukte).
    /// </summary>
    public class KollektorProductSelectionConfigurator : AbstractProductSelectionConfigurator
    {
        public override void AddProductTypes(IDictionary<string, string> productTypes)
        {
            // The key is the localized display text and the value is the product type name;
            // IDictionary.Add throws if two display texts are equal.
            productTypes.Add(Resources.RS_KollektorFlachkollektor, "Flachkollektor");
            productTypes.Add(Resources.RS_KollektorRoehrenkollektor, "Roehrenkollektor");
            productTypes.Add(Resources.RS_KollektorAbsorbermatte, "Absorbermatte");
        }

        public override void AddColumns(IList<ProductSelectionColumn> columns)
        {
            // The ID column is listed but not visible.
            columns.Add(new ProductSelectionColumn { HeaderText = "ID", DbPropertyName = "ID", Visible = false });
            // Name is the only searchable column.
            columns.Add(new ProductSelectionColumn { HeaderText = Resources.RS_DatabaseBezeichnung, DbPropertyName = "Name", Searchable = true });
            // Both areas are numeric columns tied to Quantity.Flaeche and shown with two decimal
            // places.
            columns.Add(new ProductSelectionColumn { HeaderText = Resources.RS_DatabaseKollektorBruttoflaeche, DbPropertyName = "Bruttoflaeche", Type = ProductSelectionColumnType.Numeric, Quantity = Quantity.Flaeche, Places = 2 });
            columns.Add(new ProductSelectionColumn { HeaderText = Resources.RS_DatabaseKollektorBezugsflaeche, DbPropertyName = "Bezugsflaeche", Type = ProductSelectionColumnType.Numeric, Quantity = Quantity.Flaeche, Places = 2 });
        }

        public override bool UserDefinedProductsAllowed
        {
            // Returns false for every call, so user-defined collectors are not offered.
            get { return false; }
        }

        public override string FormTitleForSelection
        {
            get { return Resources.RS_DatabaseKollektorAuswaehlen; }
        }

        public override string FormTitleForShowing
        {
            get { return Resources.RS_DatabaseKollektoren; }
        }
    }
}
