/*
 * Drives the product dialog. The configurator supplies the frame presenters once. Opening turns
 * each frame into a tab that shows the product. OK reads, validates, prepares and saves the
 * product through the configurator's repository before closing.
 */
using System.Collections.Generic;
using System.Linq;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Presenter des Produktdialogs: zeigt die Frames des Konfigurators als Reiter und speichert das Produkt bei OK.
    /// </summary>
    public class DbProductPresenter
    {
        private readonly IDbProductView _view;
        private readonly ProductDialogConfigurator _configurator;
        private readonly List<ProductFramePresenter> _frames = new List<ProductFramePresenter>();

        public bool CloseOk { get; private set; }

        public DbProductPresenter(IDbProductView view, ProductDialogConfigurator configurator)
        {
            _view = view;
            _configurator = configurator;
            // Frames are filled once here; their list order is the tab order and the order of
            // every later pass.
            _configurator.AddFrames(_frames);
            _view.SetPresenter(this);
        }

        public void ViewOpeningRequest()
        {
            _view.FormTitle = _configurator.Product.Name;
            _view.SetUserDefinedStatus(_configurator.Product.Userdefined);
            foreach (var frame in _frames)
            {
                // For each frame, ViewOpening runs before its page is added and ShowProduct runs
                // after.
                frame.ViewOpening();
                _view.AddPage(frame.Page);
                frame.ShowProduct();
            }
        }

        public void ViewCloseOkRequest()
        {
            foreach (var frame in _frames)
                frame.ReadProduct();
            // Alle Frames werden geprüft, damit jeder seine Meldungen zeigt.
            if (!_frames.Select(frame => frame.Validate()).ToList().All(valid => valid))
                return;
            // Reached only when every frame validated; on failure the dialog stays open and
            // CloseOk stays false.
            foreach (var frame in _frames)
                frame.PrepareForSaving();
            _configurator.Repository.SaveOrUpdateProduct(_configurator.Product);
            // Set before ViewClose, so the caller sees true once the dialog has closed.
            CloseOk = true;
            _view.ViewClose();
        }

        public void ViewCloseCancelRequest()
        {
            _view.ViewClose();
        }
    }
}
