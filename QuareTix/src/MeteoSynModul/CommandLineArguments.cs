using System;
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace QuareTix.MeteoSynModul
{
	/// <summary>
	/// Eine Klasse die es ermoeglicht, die Kommandozeilenargumente zu uebergeben.
	/// </summary>
    public class CommandLineArguments
    {
		private readonly System.Collections.Specialized.StringDictionary Parameters;
        /// <summary>
        /// Erzeugt ein neues CommandLineArguments-Objekt.
        /// </summary>
        /// <param name="Args">Die Argumente als string-Array.</param>
		public CommandLineArguments(string [] Args)
		{
			Parameters = new System.Collections.Specialized.StringDictionary();
			// Splits on a leading -, -- or /, and on = or :, so a value containing ':' is only
			// safe because Split is limited to 3 parts.
			Regex Spliter = new Regex(@"^-{1,2}|^/|=|:", RegexOptions.IgnoreCase | RegexOptions.Compiled);
			// Strips one optional leading and trailing quote of either kind from a value.
			Regex Remover = new Regex(@"^['""]?(.*?)['""]?$", RegexOptions.IgnoreCase | RegexOptions.Compiled);
            
			string Parameter = null;
			string[] Parts;

			// Mögliche Aufrufkonventionen:
			// {-,/,--}param{ ,=,:}((",')value(",'))
			// Beispiele: 
			// -param1 value1 --param2 /param3:"Test-:-work" 
			//   /param4=happy -param5 '--=nice=--'
			foreach(string Txt in Args)
			{
				// Versuchen den string an dem ersten Vorkommen von ':', '=' oder ' ' zu teilen.
				Parts = Spliter.Split(Txt,3);
				switch (Parts.Length)
				{
					// Ein Wert wurde gefunden (für den letzten gefundenen Paramter (Teiler ist ' ')
					case 1:
						// A bare value with no pending switch is dropped.
						if (Parameter != null) 
						{
							// The first occurrence of a switch wins; later duplicates are ignored.
							if (!Parameters.ContainsKey(Parameter)) 
							{
								Parts[0] = Remover.Replace(Parts[0], "$1");
								Parameters.Add(Parameter, Parts[0]);
							}
							Parameter=null;
						}
						// else Error: no parameter waiting for a value (skipped)
						break;

						// Nur ein Parameter wurde gefunden
					case 2:
						// Wenn noch ein Parameter wartet und kein Wert eingegeben wurde, wird dieser auf true gesetzt
						if (Parameter != null) 
						{
							// A switch followed directly by another switch is a flag and gets the
							// value "true".
							if(!Parameters.ContainsKey(Parameter)) Parameters.Add(Parameter, "true");
						}
						Parameter=Parts[1];
						break;

						// Ein Parameter mit Wert
					case 3:
						// Wenn noch ein Parameter wartet und kein Wert eingegeben wurde, wird dieser auf true gesetzt
						if (Parameter != null) 
						{
							if(!Parameters.ContainsKey(Parameter)) Parameters.Add(Parameter, "true");
						}

						Parameter = Parts[1];

						// Die umschliessenden Zeichen (",') entfernen falls vorhanden
						if (!Parameters.ContainsKey(Parameter)) 
						{
							Parts[2] = Remover.Replace(Parts[2], "$1");
							Parameters.Add(Parameter, Parts[2]);
						}

						Parameter=null;
						break;
				}
			}
			// In case a parameter is still waiting
			if(Parameter != null) 
			{
				// A trailing switch with no value also becomes "true".
				if(!Parameters.ContainsKey(Parameter)) Parameters.Add(Parameter, "true");
			}
		}

	
        /// <summary>
        /// Fragt einen Parameter mit seinem Wert ab, falls der Wert existiert 
        /// (überschreibt den C# indexer).
        /// </summary>
        /// <param name="Param">Der zu prüfende Parameter.</param>
        /// <returns>Den Wert zu dem gefragten Parameter.</returns>
		public string this [string Param]
		{
			get
			{
				// StringDictionary is case-insensitive and returns null for an unknown switch.
				return(Parameters[Param]);
			}
		}
	}
}
