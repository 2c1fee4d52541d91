/*
 * Persists the user's location choice in the MeteoSynModul section of the INI file found through
 * ConfigurationHelper. Writes store the location's file name and country, or a true/false flag for
 * the last selection. Reads return those stored values, with DEU as the default country.
 */
using System;

namespace QuareTix.MeteoSynModul 
{
    /// <summary>
    /// given to integrating modules via binsor
    /// </summary>
    public class MeteoSynApi : IMeteoSynApi 
    {
        private readonly IniFileHelper _iniFile;
        /// <summary>
        /// These are key names inside the MeteoSynModul section. The SelectedLocation key holds the
        /// location's FileName, not its display name.
        /// </summary>
        private const String Country = "Country";
        private const String Selectedlocation = "SelectedLocation";
        private const String LastSelectionOk = "LastSelectionOk";
        private const String Meteosynmodul = "MeteoSynModul";

        public MeteoSynApi()
        {
            string filename = ConfigurationHelper.GetVesConfigPath();
            _iniFile = new IniFileHelper(filename);
        }

        public void WriteSelectedLocation(ILocation location)
        {
            // A null location writes nothing, so the previous selection stays in the file.
            if (location != null)
            {
                _iniFile.IniWriteValue(Meteosynmodul, Selectedlocation, location.FileName);
                _iniFile.IniWriteValue(Meteosynmodul, Country, location.Country);
            }
        }

        public string GetSelectedLocation()
        {
            return _iniFile.ReadValue(Meteosynmodul,Selectedlocation);
        }

        public string GetSelectedCountry()
        {
            // When no country has been stored yet, "DEU" is returned.
            return _iniFile.ReadValue(Meteosynmodul, Country,"DEU");
        }

        public void SetSelectedCountry(ILocation location)
        {
            _iniFile.IniWriteValue(Meteosynmodul, Country, location.Country);
        }

        public void SetLastSelectionOk()
        {
            _iniFile.IniWriteValue(Meteosynmodul, LastSelectionOk, "true");
        }

        public void SetLastSelectionFalse()
        {
            _iniFile.IniWriteValue(Meteosynmodul, LastSelectionOk, "false");
        }
    }
}
