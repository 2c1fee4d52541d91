/*
 * Builds the subset of the given locations whose postal code starts with, or whose name contains,
 * the search text, comparing in upper case.
 */
using System.Collections.Generic;

namespace QuareTix.MeteoSynModul {
    public class FilteredCities : List<ILocation> {
        public FilteredCities(List<ILocation> cities, string search) {
            var upperCaseSearch = search.ToUpper();

            foreach (var c in cities) {
                // A postal-code prefix hit adds the city and skips the name test, so each city is
                // added at most once; e.g. "80" matches PCode "80331".
                if(c.PCode != null && c.PCode.ToUpper().StartsWith(upperCaseSearch)) {
                    //add PCode first
                    Add(c);
                    continue;
                }
                if(c.Name.ToUpper().Contains(upperCaseSearch)) {
                    //then add contains
                    Add(c);
                }
            }
        }
    }
}
