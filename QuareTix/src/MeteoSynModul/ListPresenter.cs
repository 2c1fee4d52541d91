/*
 * Drives the list tab's view: the constructor registers this presenter with the view, and
 * ShowView, CountryChosen and FilterChanged copy country, state and city data from the shared
 * models into it. The interpolation flag is kept in a field and reaches the view only when
 * ShowView runs. Picking a city raises a domain event instead of calling other presenters.
 */
using System;
using System.Windows.Forms;

namespace QuareTix.MeteoSynModul
{
    /// <summary>
    /// List tab: country, state and a search over the cities of the location database; a chosen city
    /// is announced as LocationIsSelected.
    /// </summary>
    public class ListPresenter : LocationPresenterBase, IPresenter
    {
        private readonly LocationListView _view;
        /// <summary>
        /// Stored only; a change made while the tab is visible shows up at the next ShowView.
        /// </summary>
        private bool _allowInterpolation;

        public ListPresenter(LocationListView view, ICountryModel countryModel, ICitiesModel citiesModel, IMeteoSynApi meteoSynApi)
            : base(countryModel, citiesModel, meteoSynApi)
        {
            _view = view;
            _view.AttachPresenter(this);
        }

        public void AllowInterpolation(bool allow)
        {
            _allowInterpolation = allow;
        }

        public void SetParent(TabPage parent)
        {
            _view.Parent = parent;
            _view.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Reloads the cities of the selected country (an import may have added one) and shows them
        /// with the current selection.
        /// </summary>
        public void ShowView()
        {
            // With no country selected, no reload happens and the view gets whatever cities the
            // model already holds.
            if (CountryModel.SelectedCountryHolder != null)
                CityModel.GetCitiesFor(CountryModel.SelectedCountryHolder.wmo3);
            _view.SetInterpolationAllowed(_allowInterpolation);
            _view.SetCountries(GetListOfCountries(), GetDisplayMember(), CountryModel.SelectedCountryHolder);
            _view.SetStates(CityModel.States);
            _view.SetCities(CityModel.Cities, CityModel.SelectedLocationHolder);
            _view.Visible = true;
        }

        public void HideView(object s, EventArgs e)
        {
            _view.Visible = false;
        }

        public void CountryChosen(string wmo3)
        {
            CountrySelected(wmo3);
            // Reads the model after CountrySelected, so the view shows states and cities as that
            // call leaves them.
            _view.SetStates(CityModel.States);
            _view.SetCities(CityModel.Cities, CityModel.SelectedLocationHolder);
        }

        public void FilterChanged(string search, string state)
        {
            // Only the city list is replaced; the states list stays as it is.
            _view.SetCities(FilterCities(search, state), CityModel.SelectedLocationHolder);
        }

        public void LocationChosen(ILocation location)
        {
            // The cast throws InvalidCastException when the chosen ILocation is not a Location.
            DomainEvents.Raise(new LocationIsSelected { Location = (Location)location });
        }

        public void ShowInterpolation(IWin32Window owner)
        {
            MeteoIoC.Resolve<CreateView>().ShowInterpolation(owner);
        }
    }
}
