using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace QuareTix.MeteoSynModul
{
    /// <summary>
    /// Map tab: shows the map page when its server answers, else a notice that points to the list tab.
    /// The page reports its bounds and the clicked station back through the view.
    /// </summary>
    public class MapPresenter : LocationPresenterBase, IPresenter
    {
        private readonly MapView _view;
        private readonly IMapApi _mapApi;

        public MapPresenter(MapView view, IMapApi mapApi, ICountryModel countryModel, ICitiesModel citiesModel, IMeteoSynApi meteoSynApi)
            : base(countryModel, citiesModel, meteoSynApi)
        {
            _view = view;
            _mapApi = mapApi;
            _view.AttachPresenter(this);
        }

        public void AllowInterpolation(bool allow)
        {
            _view.SetInterpolationAllowed(allow);
        }

        public void SetParent(TabPage parent)
        {
            _view.Parent = parent;
            _view.Dock = DockStyle.Fill;
        }

        public void ShowView()
        {
            if (MeteoIoC.Resolve<WebHelper>().MapServerIsReachable())
            {
                _view.SetOnline();
                _mapApi.SetBounds(CountryModel.GetBoundingForSelectedCountry());
            }
            else
            {
                _view.SetOffLine();
            }
            _view.Visible = true;
        }

        public void HideView(object s, EventArgs e)
        {
            _view.Visible = false;
        }

        /// <summary>
        /// Marks the cities of the selected country that lie in the shown part of the map.
        /// </summary>
        public void BoundsChanged(string borderJson)
        {
            var border = JsonConvert.DeserializeObject<Border>(borderJson);
            _mapApi.RemoveAllMarker().SetMarkerFor(new CitiesInBorder(CityModel.Cities, border));
        }

        public void MarkerClicked(string id)
        {
            var location = CityModel.Cities.Find(l => l.ID == new Guid(id));
            if (location != null)
                DomainEvents.Raise(new LocationIsSelected { Location = (Location)location });
        }

        public void ShowInterpolation(IWin32Window owner)
        {
            MeteoIoC.Resolve<CreateView>().ShowInterpolation(owner);
        }
    }
}
