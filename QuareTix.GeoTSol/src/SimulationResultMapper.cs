/*
 * Reads a simulation result XML file into a SimulationResults object and copies selected named
 * values from it into a SimulationOutput or a SystemParameter. Load must run first; the three Map
 * methods then each take the loaded results and overwrite fields of their target, and none depends
 * on another having run. Every value is looked up by a fixed label string. A label missing from
 * the results yields a zero value instead of an exception. Result variables are unit-transformed
 * before their yearly, monthly and weekly values are read, while main-info values are converted to
 * SI from a unit named by the caller.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using QuareTix.Common;
using QuareTix.Common.UnitConversion;
using QuareTix.GeoTSol.Simulation;

namespace QuareTix.GeoTSol
{
	public static class SimulationResultMapper
	{
		/// <summary>
		/// Labels passed to HasResultVariable and GetResultVariable. The text, including spaces,
		/// casing and the pipe characters, must match the variable names in the result file
		/// exactly, or the value silently falls back to zero.
		/// </summary>
		private const string ResultJazWp = "JAZ WP";
		private const string ResultGWHorizontal = "G-W horizontal";
		private const string ResultJazTeilsystem = "JAZ Teilsystem";
		private const string ResultEWp = "E-WP";
		private const string ResultEWpElek = "E-WP Elek";
		private const string ResultPStrmaschWq = "P StrMasch Wq";
		private const string ResultEWpZusatz = "E-WP Zusatz";
		private const string ResultETww = "E-TWW";
		private const string ResultEHkHt = "E-HK HT";
		private const string ResultEHkNt = "E-HK NT";
		private const string ResultTRadiusSchicht1 = "T-Radius (Schicht 1)";
		private const string ResultTSoleWpEin = "T-Sole WP ein";
		private const string ResultTSoleWpAus = "T-Sole WP aus";
		private const string ResultTLuftWpEin = "T-Luft WP ein";
		private const string ResultTLuftWpAus = "T-Luft WP aus";
		private const string ResultDeckungGes = "Deckung Ges.";
		private const string ResultNutzungsgrad = "Nutzungsgrad";
		private const string ResultEKollektorkreis = "E-KK| (|KK| |1|)";
		private const string ResultVerlusteKollRohrinnen = "WV-Koll Rohrinnen| (|KK| |1|)";
		private const string ResultVerlusteKollRohrauszen = "WV-Koll RohrauSZen| (|KK| |1|)";
		private const string ResultEZirk = "E-Zirk";
		private const string ResultVerlusteSpeicher = "WV-SP";
		private const string ResultVerlustePufferspeicher = "WV-SP| (|P|)";

		/// <summary>
		/// Keys passed whole to HasMainInfoVariable and GetMainInfoValue. The dotted names are used
		/// as single strings here.
		/// </summary>
		private const string MainInfoJahresergebnisseJazVdi4650 = "Jahresergebnisse.JazVdi4650";
		private const string MainInfoWetterlaengengrad = "WetterLaengengrad";
		private const string MainInfoWetterbreitengrad = "WetterBreitengrad";
		private const string MainInfoTKaltwasserFebruar = "KaltwasserFebruar";
		private const string MainInfoTKaltwasserAugust = "KaltwasserAugust";
		private const string MainInfoNormwaermestrombedarf = "Normwaermestrombedarf";
		private const string MainInfoWaermebedarfjaehrlich = "WaermebedarfJaehrlich";
		private const string MainInfoJahresergebnisseGkollektor = "Jahresergebnisse.GKollektor";

		/// <summary>
		/// StreamReader throws if the file cannot be opened, and XmlSerializer.Deserialize throws
		/// InvalidOperationException when the XML does not fit SimulationResults. Both readers are
		/// disposed when the method returns or throws.
		/// </summary>
		public static SimulationResults Load(string file)
		{
			using (var reader = new StreamReader(file))
			{
				// DtdProcessing.Ignore skips a DOCTYPE instead of failing on it, and a null
				// XmlResolver stops the reader from resolving any external resource named in the
				// file.
				var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
				using (var xmlReader = XmlReader.Create(reader, settings))
				{
					var serializer = new XmlSerializer(typeof(SimulationResults));
					return (SimulationResults) serializer.Deserialize(xmlReader);
				}
			}
		}

		public static void MapPostSimulationMessages(SimulationResults tsolSimResults, SimulationOutput simOutput)
		{
			// The List constructor copies the message references into a new list, so adding to or
			// removing from simOutput's list leaves the results' collection unchanged. A null
			// PostSimulationMessages makes the constructor throw ArgumentNullException.
			simOutput.PostSimulationMessages = new List<SimulationMessage>(tsolSimResults.PostSimulationMessages);
		}

		/// <summary>
		/// Each assignment replaces the target property with a fresh OutputValue built by
		/// GetOutputValue, so values left over from an earlier mapping are never merged.
		/// </summary>
		public static void MapSimulationResult(SimulationResults tsolSimResults, SimulationOutput simOutput)
		{
			// total energy
			simOutput.JahressummeGlobalstrahlung = GetOutputValue(tsolSimResults, ResultGWHorizontal);
			// jaz
			simOutput.JAZ = GetOutputValue(tsolSimResults, ResultJazWp);
			simOutput.JAZTeilsystem = GetOutputValue(tsolSimResults, ResultJazTeilsystem);
			// power
			simOutput.EnergieGeliefertVonWP = GetOutputValue(tsolSimResults, ResultEWp);
			simOutput.EnergieverbrauchVerdichter = GetOutputValue(tsolSimResults, ResultEWpElek);
			simOutput.Hilfsenergie = GetOutputValue(tsolSimResults, ResultPStrmaschWq);
			simOutput.EnergieZusatzheizer = GetOutputValue(tsolSimResults, ResultEWpZusatz);
			simOutput.EnergieTWW = GetOutputValue(tsolSimResults, ResultETww);
			simOutput.EnergieHKHT = GetOutputValue(tsolSimResults, ResultEHkHt);
			simOutput.EnergieHKNT = GetOutputValue(tsolSimResults, ResultEHkNt);
			// temp
			simOutput.TErdreichUmSonde = GetOutputValue(tsolSimResults, ResultTRadiusSchicht1);
			simOutput.TSoleInWp = GetOutputValue(tsolSimResults, ResultTSoleWpEin);
			simOutput.TSoleOutWp = GetOutputValue(tsolSimResults, ResultTSoleWpAus);
			simOutput.TLuftInWp = GetOutputValue(tsolSimResults, ResultTLuftWpEin);
			simOutput.TLuftOutWp = GetOutputValue(tsolSimResults, ResultTLuftWpAus);
			// degree of utilization
			simOutput.SolareDeckung = GetOutputValue(tsolSimResults, ResultDeckungGes);
			simOutput.Nutzungsgrad = GetOutputValue(tsolSimResults, ResultNutzungsgrad);
			// energy lost
			simOutput.EnergieGeliefertKollektorkreis = GetOutputValue(tsolSimResults, ResultEKollektorkreis);
			simOutput.RohrverlusteInnen = GetOutputValue(tsolSimResults, ResultVerlusteKollRohrinnen);
			simOutput.RohrverlusteAussen = GetOutputValue(tsolSimResults, ResultVerlusteKollRohrauszen);
			simOutput.VerlusteZirkulation = GetOutputValue(tsolSimResults, ResultEZirk);
			simOutput.VerlusteErsterSpeicher = GetOutputValue(tsolSimResults, ResultVerlusteSpeicher);
			simOutput.VerlusteZweiterSpeicher = GetOutputValue(tsolSimResults, ResultVerlustePufferspeicher);
		}

		public static void MapMainInfoValues(SimulationResults tsolSimResults, SystemParameter systemParameter)
		{
			// The third argument names the unit the value has in the results file, for example
			// Radiant for the two coordinates and Wattstunden for the collector irradiation.
			// ToSIvalue converts from that unit, so a wrong unit here gives a wrongly scaled value
			// without any error.
			systemParameter.JAZVdi4650 = GetMainInfoValue(tsolSimResults, MainInfoJahresergebnisseJazVdi4650, Unit.Dimensionlos);
			systemParameter.Laengengrad = GetMainInfoValue(tsolSimResults, MainInfoWetterlaengengrad, Unit.Radiant);
			systemParameter.Breitengrad = GetMainInfoValue(tsolSimResults, MainInfoWetterbreitengrad, Unit.Radiant);
			systemParameter.KaltwasserFebruar = GetMainInfoValue(tsolSimResults, MainInfoTKaltwasserFebruar, Unit.Celsius);
			systemParameter.KaltwasserAugust = GetMainInfoValue(tsolSimResults, MainInfoTKaltwasserAugust, Unit.Celsius);
			systemParameter.Heizlast = GetMainInfoValue(tsolSimResults, MainInfoNormwaermestrombedarf, Unit.Watt);
			systemParameter.ErzeugerabgabeJahressumme = GetMainInfoValue(tsolSimResults, MainInfoWaermebedarfjaehrlich, Unit.Joule);
			systemParameter.EinstrahlungKollektorflaeche = GetMainInfoValue(tsolSimResults, MainInfoJahresergebnisseGkollektor, Unit.Wattstunden);
		}

		/// <summary>
		/// Only Value is set on a found entry; a missing entry returns a default-constructed
		/// SystemParameterValue.
		/// </summary>
		private static SystemParameterValue GetMainInfoValue(SimulationResults simResults, string variable, Unit tsolUnit)
		{
			if (!simResults.HasMainInfoVariable(variable))
				return new SystemParameterValue(); // double value 0

			var mainInfoValue = simResults.GetMainInfoValue(variable);

			return new SystemParameterValue
				{
					Value = mainInfoValue.ToSIvalue(tsolUnit)
				};
		}

		private static OutputValue GetOutputValue(SimulationResults simResults, string variable)
		{
			// A missing variable gives empty arrays rather than null, so callers can loop over
			// MonthlyValues and WeeklyValues without a null check.
			if (!simResults.HasResultVariable(variable))
				return new OutputValue
					{
						YearlyValue = 0.0,
						MonthlyValues = new double[0],
						WeeklyValues = new double[0]
					};

			var resultVar = simResults.GetResultVariable(variable);
			// TransformUnit is called on the variable before any getter, so the yearly, monthly
			// and weekly values are all read after the unit transformation. Moving the getters
			// above this call would return untransformed numbers.
			resultVar.TransformUnit();

			return new OutputValue
				{
					YearlyValue = resultVar.GetYearlyValue(),
					MonthlyValues = resultVar.GetMonthlyValues(),
					WeeklyValues = resultVar.GetWeeklyValues()
				};
		}
	}
}
