/*
 * Holds the four strings that describe one simulation run (system template, system configuration,
 * result file and save target) as readonly fields, so once the constructor sets them, a copy of
 * the struct cannot be changed.
 */
namespace QuareTix.GeoTSol.Simulation
{
	public struct SimulationParameters
	{
		public readonly string SystemTemplate;
		public readonly string SystemConfiguration;
		public readonly string ResultFile;
		public readonly string SaveSystemToFile;

		public SimulationParameters(string sysTemplate, string sysConfig, string resultFile, string saveSystemToFile)
		{
			SystemTemplate = sysTemplate;
			SystemConfiguration = sysConfig;
			ResultFile = resultFile;
			SaveSystemToFile = saveSystemToFile;
		}
	}
}
