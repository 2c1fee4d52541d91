/*
 * Wraps one SoleWasserWaermepumpe record, exposes its simulation parameters as ModelValue objects,
 * and checks it through a WpSoleWasserValidator. Assigning Werte is the central step: the setter
 * points the validator at the new record and rebuilds every ModelValue from it. Deserialization,
 * the constructor and Copy all go through this setter. UIEquals compares the rebuilt ModelValues
 * rather than the record itself. The medium and forward simulation time are fixed for this type.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using QuareTix.Common.UnitConversion;
using QuareTix.Database.Helper;
using QuareTix.Database.Model.Heatpump;

namespace QuareTix.GeoTSol
{
	/// <summary>
	/// Informationen ber eine Sole-Wasser-Wrmepumpe.
	/// </summary>
	public class WpSoleWasserInfo : WaermepumpeInfo
	{
		#region Persistent HelfervariablenProperties

		/// <summary>
		/// Backing field for Werte; assign through the property so the validator and ModelValues
		/// follow the new record.
		/// </summary>
		private SoleWasserWaermepumpe _werte;
		/// <summary>
		/// Allgemeine Informationen ber die Wrmepumpe.
		/// </summary>
		public SoleWasserWaermepumpe Werte
		{
			get { return _werte; }
			set
			{
				_werte = value;
				// The constructor assigns Werte before it creates Validator, so at that moment
				// Validator is still null and has to be skipped here.
				if (Validator != null)
					Validator.Candidate = value;
				
				// The ModelValues are built from the record passed in at construction, so they are
				// rebuilt for every new Werte; otherwise they would keep pointing at the previous
				// record.
				InitModelValues();
			}
		}

		/// <summary>
		/// Werte already serializes the same object, so this typed alias is excluded from XML.
		/// </summary>
		[XmlIgnore]
		public override Waermepumpe WpWerte
		{
			get { return Werte; }
			// The explicit cast throws InvalidCastException for any Waermepumpe that is not a
			// SoleWasserWaermepumpe; null passes through and triggers a rebuild against null.
			set { Werte = (SoleWasserWaermepumpe)value; }
		}

		/// <summary>
		/// Das verwendete Medium.
		/// </summary>
		public override WpMedienTyp Medium
		{
			get { return WpMedienTyp.SoleWasser; }
		}

		/// <summary>
		/// bergabezeit der Systemsimulation.
		/// </summary>
		public override int ForwardSimulationTime
		{
			// Evaluates to 172800 (48 times 3600).
			get { return 48 * 3600; }
		}

		#region Delegierte Eigenschaften

		/// <summary>
		/// Simulationsparameter Nennheizleistung.
		/// </summary>
		/// <returns></returns>
		[XmlIgnore]
		public override ModelValue<Waermepumpe> Nennheizleistung { get; protected set; }
		/// <summary>
		/// Simulationsparameter Elektrische Nennleistung
		/// </summary>
		/// <returns></returns>
		[XmlIgnore]
		public override ModelValue<Waermepumpe> ElektrischeNennleistung { get; protected set; }
		/// <summary>
		/// Simulationsparameter Khlleistung
		/// </summary>
		/// <returns></returns>
		[XmlIgnore]
		public override ModelValue<Waermepumpe> KaelteNennleistung { get; protected set; }
		/// <summary>
		/// Simulationsparameter Leistung Zusatzheizer
		/// </summary>
		/// <returns></returns>
		[XmlIgnore]
		public override ModelValue<Waermepumpe> LeistungZusatzheizer { get; protected set; }
		/// <summary>
		/// Simulationsparameter Volumenstrm Nennbetrieb (Heizen) im Verdampfer bzw. Khlen im Kondensator in [l/h]
		/// </summary>
		/// <returns></returns>
		[XmlIgnore]
		public override ModelValue<Waermepumpe> VolumenstromNennSenke { get; protected set; }
		/// <summary>
		/// Simulationsparameter Minimaler Volumenstrom im Heizkreis
		/// </summary>
		/// <returns></returns>
		[XmlIgnore]
		public override ModelValue<Waermepumpe> VolumenstromMinSenke { get; protected set; }
		/// <summary>
		/// Simulationsparameter Maximaler Volumenstrom im Heizkreis
		/// </summary>
		/// <returns></returns>
		[XmlIgnore]
		public override ModelValue<Waermepumpe> VolumenstromMaxSenke { get; protected set; }

		/// <summary>
		/// Simulationsparameter Nennleistung der Sole-Pumpe in [W]
		/// </summary>
		/// <returns></returns>
		[XmlIgnore]
		public ModelValue<SoleWasserWaermepumpe> NennleistungSolepumpe { get; private set; }
		/// <summary>
		/// Simulationsparameter Volumenstrom der Sole-Pumpe in [l/h]
		/// </summary>
		/// <returns></returns>
		[XmlIgnore]
		public ModelValue<SoleWasserWaermepumpe> VolumenstromSolepumpe { get; private set; }

		/// <summary>
		/// Validator fr die Eingabebeschrnkungen der Wrmepumpe.
		/// </summary>
		[XmlIgnore]
		public WpSoleWasserValidator Validator { get; private set; }
		#endregion

		#endregion

		#region Methoden

		public override void Check(List<StatusMessage> messages)
		{
			// Candidate is set again right before checking, so the validator always checks this
			// instance's current Werte, whatever it was last pointed at.
			Validator.Candidate = Werte;
			Validator.Check(messages);
		}

		#endregion

		#region Konstruktoren

		public WpSoleWasserInfo()
		{
			// Runs the Werte setter, which builds all ModelValues before the validator exists.
			Werte = new SoleWasserWaermepumpe();
			// The validator is created last and is given the record just assigned.
			Validator = new WpSoleWasserValidator {Candidate = Werte};
		}

		#endregion

		public override WaermepumpeInfo Copy()
		{
			// The shallow clone still shares Validator with the source instance.
			var ret = (WpSoleWasserInfo)MemberwiseClone();
			// Assigning a deep clone through the setter rebuilds the copy's ModelValues on the
			// cloned record, so edits to the copy do not reach the source's data.
			ret.Werte = ObjectCloner.Clone(Werte);
			return ret;
		}

		public override bool UIEquals(WaermepumpeInfo other)
		{
			if (ReferenceEquals(null, other)) return false;
			if (ReferenceEquals(this, other)) return true;
			// Requires the exact type, so a subclass instance never compares equal even if its
			// values match.
			if (other.GetType() != typeof(WpSoleWasserInfo)) return false;
			var o = (WpSoleWasserInfo)other;
			// Only the nine delegated parameters are compared; any other state of Werte does not
			// affect the result.
			return Nennheizleistung == o.Nennheizleistung
				
				&& ElektrischeNennleistung == o.ElektrischeNennleistung
				
				&& KaelteNennleistung == o.KaelteNennleistung
				
				&& LeistungZusatzheizer == o.LeistungZusatzheizer
				
				&& VolumenstromNennSenke == o.VolumenstromNennSenke
				
				&& VolumenstromMinSenke == o.VolumenstromMinSenke
				
				&& VolumenstromMaxSenke == o.VolumenstromMaxSenke
				
				&& NennleistungSolepumpe == o.NennleistungSolepumpe
				
				&& VolumenstromSolepumpe == o.VolumenstromSolepumpe;
		}


		/// <summary>
		/// Initialisiert die Modelparameter.
		/// </summary>
		/// <remarks>Wird nach einem Laden des Projekts aufgerufen.</remarks>
		void InitModelValues()
		{
			// The first three parameters get null as their setter delegate and are bound to
			// WpWerte, which is the same object as Werte.
			Nennheizleistung = new ModelValue<Waermepumpe>(WpWerte, x => x.Nennleistung.Value, null)
			                   	{
			                   		Quantity = Quantity.Leistung,
			                   		Places = 1,
									TSolUnit = Unit.Dimensionlos
			                   	};
			ElektrischeNennleistung = new ModelValue<Waermepumpe>(WpWerte, x => x.NennleistungElektrisch.Value, null)
			                          	{
			                          		Quantity = Quantity.Leistung,
			                          		Places = 1,
											TSolUnit = Unit.Dimensionlos
			                          	};
			// Derived value: nominal output minus electrical nominal output, for example 10.0 -
			// 2.5 = 7.5.
			KaelteNennleistung = new ModelValue<Waermepumpe>(WpWerte, x => x.Nennleistung.Value - (double)x.NennleistungElektrisch, null)
			                     	{
			                     		Quantity = Quantity.Leistung,
			                     		Places = 1,
										TSolUnit = Unit.Dimensionlos
			                     	};
			// From this point on, each parameter gets a setter lambda that writes the value back
			// into the wrapped record.
			LeistungZusatzheizer = new ModelValue<Waermepumpe>(WpWerte, x => x.ElZusatzHeizer.Value, (x, y) => x.ElZusatzHeizer = y)
			                       	{
			                       		Quantity = Quantity.Leistung,
			                       		Places = 1,
			                       		TSolUnit = Unit.Watt
			                       	};
			// The two pump parameters are bound to Werte as SoleWasserWaermepumpe, because their
			// properties exist only on that subtype.
			NennleistungSolepumpe = new ModelValue<SoleWasserWaermepumpe>(Werte, x => x.SolePumpeElLeistung.Value, (x, y) => x.SolePumpeElLeistung = y)
			                                 	{
			                                 		Quantity = Quantity.Pumpenleistung,
			                                 		WithSignificantPlaces = true,
			                                 		Places = 3,
			                                 		TSolUnit = Unit.Watt
			                                 	};
			// The pump volume flow reads and writes VolumenstromNennQuelle, the source-side flow
			// of the record.
			VolumenstromSolepumpe = new ModelValue<SoleWasserWaermepumpe>(Werte, x => x.VolumenstromNennQuelle.Value, (x, y) => x.VolumenstromNennQuelle = y)
			                                  	{
			                                  		Quantity = Quantity.VolumenstromFluessigkeit,
			                                  		Places = 0,
			                                  		TSolUnit = Unit.LiterProStunde
			                                  	};
			VolumenstromNennSenke = new ModelValue<Waermepumpe>(WpWerte, x => x.VolumenstromNennSenke.Value, (x, y) => x.VolumenstromNennSenke = y)
			                        	{
			                        		Quantity = Quantity.VolumenstromFluessigkeit,
			                        		Places = 0,
			                        		TSolUnit = Unit.LiterProStunde
			                        	};
			VolumenstromMinSenke = new ModelValue<Waermepumpe>(WpWerte, x => x.VolumenstromMinSenke.Value, (x, y) => x.VolumenstromMinSenke = y)
			                       	{
			                       		Quantity = Quantity.VolumenstromFluessigkeit,
			                       		Places = 0,
			                       		TSolUnit = Unit.LiterProStunde
			                       	};
			VolumenstromMaxSenke = new ModelValue<Waermepumpe>(WpWerte, x => x.VolumenstromMaxSenke.Value, (x, y) => x.VolumenstromMaxSenke = y)
			                       	{
			                       		Quantity = Quantity.VolumenstromFluessigkeit,
			                       		Places = 0,
			                       		TSolUnit = Unit.LiterProStunde
			                       	};
		}
	}
}
