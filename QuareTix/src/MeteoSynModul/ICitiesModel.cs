using System.Collections.Generic;

namespace QuareTix.MeteoSynModul
{
    /// <summary>
    /// Cities of the selected country and the location chosen among them.
    /// </summary>
    public interface ICitiesModel
    {
        ILocation SelectedLocationHolder { get; set; }
        bool SelectedLocationsIsChanged { get; set; }
        List<ILocation> Cities { get; set; }
        List<string> States { get; set; }
        List<ILocation> GetCitiesFor(string country);
        List<ILocation> GetCitiesFor(string country, string path);
        List<Location> GetCity(string country, string city);
        void SetSelectedLocationHolder(string selectedLocation);
    }
}
