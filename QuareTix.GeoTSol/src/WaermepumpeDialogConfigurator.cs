using System.Collections.Generic;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Configures a product dialog for heatpumps
    /// </summary>
    public class WaermepumpeDialogConfigurator : ProductDialogConfigurator
    {
        /// <summary>
        /// see <see cref="ProductDialogConfigurator.AddFrames"/>
        /// </summary>
        /// <param name="framePresenters"></param>
        public override void AddFrames(IList<ProductFramePresenter> framePresenters)
        {
            // Every frame gets the same Repository and Product instance; the frames are added in
            // this list order.
            framePresenters.Add(new CommonProductFramePresenter(Repository, Product));
            framePresenters.Add(new PruefpunkteWaermepumpeFramePresenter(Repository, Product));
            framePresenters.Add(new EinsatzgrenzenWaermepumpeFramePresenter(Repository, Product));
        }
    }
}
