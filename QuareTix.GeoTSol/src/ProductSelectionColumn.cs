using System.Globalization;
using System.Linq;
using QuareTix.Common.UnitConversion;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Eine Spalte der Produktauswahl: Überschrift, Eigenschaft des Produkts, Typ und (bei Zahlen) Größe und Nachkommastellen.
    /// </summary>
    public class ProductSelectionColumn
    {
        public ProductSelectionColumn()
        {
            Type = ProductSelectionColumnType.Text;
            Visible = true;
        }

        public string HeaderText { get; set; }
        public string DbPropertyName { get; set; }
        public ProductSelectionColumnType Type { get; set; }
        public bool Searchable { get; set; }
        public bool Visible { get; set; }
        public int Places { get; set; }
        public Quantity Quantity { get; set; }

        /// <summary>
        /// Die Einheit, in der das aktuelle Einheitensystem die Größe anzeigt.
        /// </summary>
        public Unit GuiUnit
        {
            get { return UnitConvert.CurrentSystem.Systemeinheiten(Quantity.ID).ToList()[0].Unit; }
        }

        /// <summary>
        /// Der SI-Wert als Text in der Anzeigeeinheit mit den Nachkommastellen der Spalte.
        /// </summary>
        public string GetGuiText(double siValue)
        {
            return UnitConvert.ToUserValueWithDecimalPlaces(siValue, Quantity, Places, CultureInfo.CurrentCulture);
        }
    }
}
