/*
 * Turns hourly Meteonorm data for a location into a .wbv file. CreateWbv fetches the data from the
 * repository, computes the annual mean temperature and the summed radiation, and fills the header.
 * It then copies the hours into the shared WbvContent and has the writer save the file under the
 * _userfiles folder, in a subfolder per country. GetTempPath reads the output root from the INI
 * section named by the config object.
 */
using System.IO;
using QuareTix.Common;

namespace QuareTix.MeteoSynModul 
{
    public class WbvCreator : IWbvCreator 
    {
        private ConfigObj _configObj;
        private IMeteoSynRepository _MeteoSynRepository;
        private WbvContent _wbvContent;
        private IWBVFileWriter _writer;

        public WbvCreator(
                          ConfigObj configObj,
                          IMeteoSynRepository meteoSynRepository,
                          WbvContent wbvContent,
                          IWBVFileWriter writer)
        {
            _writer = writer;
            _wbvContent = wbvContent;
            _MeteoSynRepository = meteoSynRepository;
            _configObj = configObj;
        }

        public void CreateData(Location location)
        {
            _MeteoSynRepository.GetHourlyClimateData(location);
        }


        public string GetTempPath()
        {
            var filename = ConfigurationHelper.GetVesConfigPath();
            var ini = new IniFileHelper(filename);
            var result = ini.ReadValue(_configObj.IniKey, "Path");
            // A Path entry that does not name an existing folder, null or empty included, falls
            // back to the system temp directory.
            if (!Directory.Exists(result))
            {
                result = Path.GetTempPath();
            }
            return result;
        }

        public string CreateWbv(ILocation loc)
        {
            var daten = _MeteoSynRepository.GetHourlyClimateData(loc);
            double T = 0;
            double G = 0;
            // T and G start at zero because CalcMeanTandG adds onto whatever the refs already
            // hold.
            CalcMeanTandG(daten,ref T,ref G);

            // A negative radiation sum stops here and returns an empty string instead of a path,
            // so callers must check for it.
            if (G < 0)
            {
                return "";
            }
            var header = WbvLocationMapper.LocationToWbv(loc);
            header.Gm = G;
            header.Tm = T;
            // This overwrites the shared WbvContent, so each call replaces the hourly data left by
            // the previous one.
            MoveDataToWbvContent(daten);

            var tempDir = Path.Combine(GetTempPath(), "_userfiles");
            if (!Directory.Exists(tempDir))
            {
                Directory.CreateDirectory(tempDir);
            }

            tempDir = Path.Combine(tempDir, loc.Country);
            if (!Directory.Exists(tempDir))
            {
                Directory.CreateDirectory(tempDir);
            }
            // The file name comes from the header name, made legal for the file system, so two
            // same-named locations in one country map to the same path.
            var filename = FileHelper.GetLegalizedFileName(header.Name);
            var filePath = Path.Combine(tempDir, filename + ".wbv");

            _writer.Write(filePath, header, _wbvContent);
            return filePath;
        }

        public void CalcMeanTandG(MeteonormHours data, ref double t, ref double g)
        {
            // Example: with T = 10 and G = 100 in every hour, t ends at 10, the mean, while g ends
            // at 876000, a yearly sum rather than a mean.
            for (int i = 0; i < 8760; i++)
            {                 
                t += data.T(i);
                g += data.G(i);
            }
            t = t / 8760;
        }

        public void MoveDataToWbvContent(MeteonormHours data)
        {
            for (var i = 0; i < 8760; i++)
            {
                // Rows 0 to 3 of hours.fd fill G, T, F and H of each time step; G is copied
                // unrounded here, unlike the rounded data.G(i) used for the sum.
                _wbvContent.TimeSteps[i].G = data.hours.fd[0, i];
                _wbvContent.TimeSteps[i].T = data.hours.fd[1, i];
                _wbvContent.TimeSteps[i].F = data.hours.fd[2, i];
                _wbvContent.TimeSteps[i].H = data.hours.fd[3, i];
            }
        }
    }
}
