using System;
using System.Collections.Generic;

namespace QuareTix.MeteoSynModul
{
    /// <summary>
    /// Country with its ISO codes (wmo2 alpha-2, wmo3 alpha-3) and one name per dialog language, each
    /// named by the language's three-letter code (Spanish as esp).
    /// </summary>
    public class Country
    {
        public virtual Guid ID { get; set; }
        public virtual string wmo2 { get; set; }
        public virtual string wmo3 { get; set; }
        public virtual string deu { get; set; }
        public virtual string eng { get; set; }
        public virtual string fra { get; set; }
        public virtual string ita { get; set; }
        public virtual string esp { get; set; }
    }

    public class ListOfCountriesWithWeatherFiles : List<Country>
    {
    }
}
