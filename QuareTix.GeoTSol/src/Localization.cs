using QuareTix.Common;
using System.Runtime.CompilerServices;

namespace QuareTix.GeoTSol
{
	/// <summary>
	/// Describes one supported UI language: its codes, the help, licence and manual files, and the
	/// default project. It is a plain data holder with no checks, so any property may be null.
	/// </summary>
	public class Localization
	{
		/// <summary>
		/// Nach ISO-639
		/// 
		/// http://en.wikipedia.org/wiki/ISO_639-1
		/// </summary>
		public string TwoLetterCode { get; set; }

		/// <summary>
		/// Sprachename in der Landessprache (für die Lizenzierung).
		/// </summary>
		public string NameInLandessprache { get; set; }

		/// <summary>
		/// Helpfile
		/// </summary>
		public string HelpFile { get; set; }

		/// <summary>
		/// Datei mit den Lizenzbestimmungen
		/// </summary>
		public string LicensingprovisionsFile { get; set; }

		/// <summary>
		/// Helpfile für das Registrieren per Webformular
		/// </summary>
		public string RegistrationHelpFile { get; set; }

		/// <summary>
		/// pdf-Datei
		/// </summary>
		public string ManualFile { get; set; }

		/// <summary>
		/// Sprachcode z. B. für TSol-WebDateninterface
		/// </summary>
		public string TSolLanguageCode { get; set; }

		/// <summary>
		/// Projekt für diese Sprache
		/// </summary>
		public string DefaultModel { get; set; }
	}
}
