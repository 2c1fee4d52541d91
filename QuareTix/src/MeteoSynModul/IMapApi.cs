/*
 * Declares a fluent map contract in which most methods return IMapApi so that calls can be
 * chained, while CheckIfMapUpdateIsPossible returns a bool.
 */
using System.Collections.Generic;

namespace QuareTix.MeteoSynModul
{
    public interface IMapApi
    {
        bool CheckIfMapUpdateIsPossible();

        /// <summary>
        /// Takes a duration as an int counted in seconds.
        /// </summary>
        IMapApi MapUpdateIsNotPossibleFor(int sec);
        IMapApi RemoveAllMarker();
        IMapApi AddMarker();

        IMapApi BlockUpdate();
        IMapApi UnBlockUpdate();

        IMapApi AddSpecialMarker();

        IMapApi CenterMap();
        IMapApi SetCity(ILocation city);
        IMapApi SetMarkerFor(IList<ILocation> cities);
        IMapApi SetBounds(Bounding box);

        IMapApi SetTextInPopup(string text);
    }

    public enum MarkerType
    {
        /// <summary>
        /// Explicit values fix the order Low, Medium, High.
        /// </summary>
        Low = 0,
        Medium = 1,
        High = 2
    }
}
