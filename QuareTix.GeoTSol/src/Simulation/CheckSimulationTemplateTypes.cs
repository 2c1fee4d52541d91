/*
 * Two immutable parameter bundles, each holding a system template, a system configuration and a
 * result file path as strings, all set once by the constructor.
 */
using System.Windows.Forms;

namespace QuareTix.GeoTSol.Simulation
{
    /// <summary>
    /// The fields are readonly, so values can only come through the constructor; the default struct
    /// value leaves all three strings null.
    /// </summary>
    public struct CheckSystemParameters
    {
        public readonly string SystemTemplate;
        public readonly string SystemConfiguration;
        public readonly string ResultFile;

        public CheckSystemParameters(string sysTemplate, string sysConfig, string resultFile)
        {
            SystemTemplate = sysTemplate;
            SystemConfiguration = sysConfig;
            ResultFile = resultFile;
        }
    }

    public struct MainInfoParameters
    {
        public readonly string SystemTemplate;
        public readonly string SystemConfiguration;
        public readonly string ResultFile;

        public MainInfoParameters(string sysTemplate, string sysConfig, string resultFile)
        {
            SystemTemplate = sysTemplate;
            SystemConfiguration = sysConfig;
            ResultFile = resultFile;
        }
    }
}
