using System;
using System.Windows.Forms;

namespace QuareTix.MeteoSynModul
{
    /// <summary>
    /// Import tab: copies a chosen .wbv file into the country folder of the meteo path and enters it
    /// in the location database; the import selects the new location.
    /// </summary>
    public class WbvImportPresenter : LocationPresenterBase, IPresenter
    {
        private readonly WbvImportView _view;

        public WbvImportPresenter(WbvImportView view, ICountryModel countryModel, ICitiesModel citiesModel, IMeteoSynApi meteoSynApi)
            : base(countryModel, citiesModel, meteoSynApi)
        {
            _view = view;
            _view.AttachPresenter(this);
        }

        public void AllowInterpolation(bool allow)
        {
        }

        public void SetParent(TabPage parent)
        {
            _view.Parent = parent;
            _view.Dock = DockStyle.Fill;
        }

        public void ShowView()
        {
            _view.Visible = true;
        }

        public void HideView(object s, EventArgs e)
        {
            _view.Visible = false;
        }

        /// <summary>
        /// A meteo path shorter than 5 characters counts as a missing meteo installation.
        /// </summary>
        public bool ImportWbv(string file)
        {
            var meteoPath = ConfigurationHelper.GetMeteoPath(MeteoIoC.Resolve<ConfigObj>().IniKey);
            if (meteoPath.Length < 5)
            {
                DomainEvents.Raise(new ErrorOccured { Message = Properties.Resources.WbvImportPresenter_ImportWbv_Meteo_installation_is_missing__please_install });
                return false;
            }
            return new WbvLocationModel().ImportWbv(file, meteoPath);
        }
    }
}
