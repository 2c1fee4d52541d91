using System.Collections.Generic;
using QuareTix.Database.Interfaces;
using QuareTix.Database.Model.Common;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Konfiguriert den Produktdialog: legt die Seiten (Frames) für ein Produkt an.
    /// </summary>
    public abstract class ProductDialogConfigurator
    {
        public IProductRepository Repository { get; set; }
        public Product Product { get; set; }

        /// <summary>
        /// Fügt die Frame-Presenter des Produkts in der Reihenfolge der Reiter an.
        /// </summary>
        public abstract void AddFrames(IList<ProductFramePresenter> framePresenters);
    }
}
