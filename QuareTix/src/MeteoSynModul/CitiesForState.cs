/*
 * Builds a list of the locations whose State matches the given state, ignoring case, and falls
 * back to every input location when none match.
 */
using System.Collections.Generic;

namespace QuareTix.MeteoSynModul
{
    public class CitiesForState : List<ILocation>
    {
        public CitiesForState(List<ILocation> cities, string state)
        {
            var upper = state.ToUpper();
            foreach (var loc in cities)
            {
                if (loc.State != null && loc.State.ToUpper().Equals(upper))
                {
                    Add(loc);
                }
            }
            // Example: asking for state "by" when no location carries that state yields a copy of
            // the whole input list instead of an empty one.
            if (Count == 0)
            {
                this.AddRange(cities);
            }
        }
    }
}
