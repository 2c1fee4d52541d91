/*
 * Selects the locations that lie inside a latitude/longitude box given by its north-east and
 * south-west corners.
 */
using System.Collections.Generic;

namespace QuareTix.MeteoSynModul 
{
    public class CitiesInBorder : List<ILocation>
    {
        private readonly Border _border;
        private readonly List<ILocation> _temp = new List<ILocation>();

        public CitiesInBorder(List<ILocation> cities, Border border)
        {
            _border = border;
            _temp = new List<ILocation>();
            foreach (var loc in cities)
            {
                AddToTempIfNear(loc);
            }
            this.AddRange(_temp);
        }

        private void AddToTempIfNear(ILocation next)
        {
            // The comparisons are strict, so a location lying exactly on an edge is left out, for
            // example one whose Lat equals ne.lat.
            if (next.Lat < _border.ne.lat &&
                next.Lat > _border.sw.lat &&
                next.Lon > _border.sw.lon &&
                next.Lon < _border.ne.lon)
            {
                _temp.Add(next);
            }
        }
    }
}
