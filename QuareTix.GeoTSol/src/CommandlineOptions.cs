using CommandLine;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Kommandozeilenoptionen des Programms.
    /// </summary>
    public class CommandlineOptions
    {
        public CommandlineOptions()
        {
            TSolInterfaceLib = string.Empty;
        }

        /// <summary>
        /// Pfad der Simulationsbibliothek statt Lib64\tsol-simulation.dll; leer = Standard.
        /// </summary>
        [Option("tsolinterfacelib", Default = "")]
        public string TSolInterfaceLib { get; set; }

        /// <summary>
        /// Unbekannte oder fehlerhafte Argumente ergeben die Standardwerte.
        /// </summary>
        public static CommandlineOptions Parse(string[] args)
        {
            var result = Parser.Default.ParseArguments<CommandlineOptions>(args ?? new string[0]);
            var options = (result as Parsed<CommandlineOptions>)?.Value;
            return options ?? new CommandlineOptions();
        }
    }
}
