/*
 * Collects named help topic identifiers as string constants so callers can refer to them by name.
 * The string type matches the topicID parameter of IMainView.SetHelpTopicID.
 */
namespace QuareTix.GeoTSol.Configuration
{
	public static class HelpIDs
	{
		/// <summary>
		/// Because these are const, each value is copied into the compiled calling code, so
		/// changing one means rebuilding its callers. Every value here is distinct.
		/// </summary>
		public const string Startseite = "60000";
		public const string Projektdaten = "60100";
		public const string Standort = "60110";
		public const string Anlagesysteme = "60300";
		public const string Heizung = "60400";
		public const string Heizung_HTNichtMoeglich = "60405";
		public const string TrinkWarmwasser = "60500";
		public const string Waermepumpe = "60600";
		public const string WPAuswahl = "60610";
		public const string WQ = "60700";
		public const string Ventilator = "60701";
		public const string Erdwaermesonde = "60702";
		public const string Speicher = "60800";
		public const string Kollektorfeld = "60900";
		public const string Kollektor_Auswahl = "60910";
		public const string Simulationsergebnisse = "61000";
		public const string SimulationJAZ1EN = "61001";
		public const string SimulationJAZ2VDI = "61002";
		public const string SimulationJAZ3Erzeugung = "61003";
		public const string Projektbericht = "61010";
		public const string Wirtschaftlichkeit = "61100";
		public const string WirtschaftlichkeitBericht = "61110";
		public const string Datei = "62000";
		public const string Datenbanken = "62100";
		public const string Optionen = "62200";
		public const string Sprache = "62300";
		public const string Hilfe = "62400";
		/// <summary>
		/// This entry is listed last although its value falls among the 606xx entries; the order of
		/// declarations has no effect on lookups.
		/// </summary>
		public const string WPDatenbankEigeneDaten = "60620";
	}
}
