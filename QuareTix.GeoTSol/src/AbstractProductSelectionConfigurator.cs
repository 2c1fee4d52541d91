/*
 * Subclasses fill the product type and column collections passed in, and supply dialog titles and
 * whether user-defined products are allowed.
 */
using System.Collections;
using System.Collections.Generic;

namespace QuareTix.GeoTSol
{
    public abstract class AbstractProductSelectionConfigurator
    {
        /// <summary>
        /// Values must be unique across configurators, because ProductTypeNames merges them and
        /// swaps keys and values with ToDictionary.
        /// </summary>
        public abstract void AddProductTypes(IDictionary<string, string> productTypes);
        public abstract void AddColumns(IList<ProductSelectionColumn> columns);
        public abstract bool UserDefinedProductsAllowed { get; }
        public abstract string FormTitleForSelection { get; }
        public abstract string FormTitleForShowing { get; }
    }
}
