using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using QuareTix.Common.UnitConversion;

namespace QuareTix.GeoTSol.Simulation
{
	/// <summary>
	/// Inhalt der Ergebnisdatei der Simulation (per XmlSerializer gelesen, SimulationResultMapper.Load).
	/// </summary>
	public class SimulationResults
	{
		public bool HasInputMissingParameters { get; set; }
		public bool HasInputParametersWithErrors { get; set; }
		public List<SimulationMessage> PostSimulationMessages { get; set; }
		public List<MainInfoValue> MainInfo { get; set; }
		public List<ResultVariable> ResultVariables { get; set; }

		public SimulationResults()
		{
			PostSimulationMessages = new List<SimulationMessage>();
			MainInfo = new List<MainInfoValue>();
			ResultVariables = new List<ResultVariable>();
		}

		public bool HasMainInfoVariable(string name)
		{
			return MainInfo.Any(v => v.Name == name);
		}

		public MainInfoValue GetMainInfoValue(string name)
		{
			return MainInfo.First(v => v.Name == name);
		}

		public bool HasResultVariable(string name)
		{
			return ResultVariables.Any(v => v.Name == name);
		}

		public ResultVariable GetResultVariable(string name)
		{
			return ResultVariables.First(v => v.Name == name);
		}
	}

	/// <summary>
	/// Einzelwert der Hauptinformationen (Standort, Bedarf, JAZ), in der Einheit der Simulation.
	/// </summary>
	public class MainInfoValue
	{
		[XmlAttribute]
		public string Name { get; set; }

		[XmlAttribute]
		public double Value { get; set; }

		/// <summary>
		/// Rechnet den Wert aus der angegebenen Einheit der Simulation in die SI-Einheit um.
		/// </summary>
		public double ToSIvalue(Unit tsolUnit)
		{
			return UnitConvert.ToSIvalue(Value, tsolUnit.Symbol);
		}
	}

	/// <summary>
	/// Ergebnisgröße der Simulation: Jahres-, Monats- (12) und Wochenwerte (52) in der Einheit <see cref="Unit"/>.
	/// </summary>
	public class ResultVariable
	{
		[XmlAttribute]
		public string Name { get; set; }

		[XmlAttribute]
		public string Unit { get; set; }

		public double Yearly { get; set; }
		public double[] Monthly { get; set; }
		public double[] Weekly { get; set; }

		/// <summary>
		/// Rechnet alle Werte in SI um (Wh, Wh/m² in J, J/m²; °C in K; % in Anteile).
		/// </summary>
		public void TransformUnit()
		{
			Func<double, double> toSI;
			switch (Unit)
			{
				case "Wh":
				case "Wh/m²":
					toSI = x => x * 3600.0;
					break;
				case "°C":
					toSI = x => x + 273.15;
					break;
				case "%":
					toSI = x => x / 100.0;
					break;
				default:
					toSI = x => x;
					break;
			}
			Yearly = toSI(Yearly);
			Monthly = (Monthly ?? new double[0]).Select(toSI).ToArray();
			Weekly = (Weekly ?? new double[0]).Select(toSI).ToArray();
		}

		public double GetYearlyValue()
		{
			return Yearly;
		}

		public double[] GetMonthlyValues()
		{
			return Monthly ?? new double[0];
		}

		public double[] GetWeeklyValues()
		{
			return Weekly ?? new double[0];
		}
	}
}
