/*
 * Wraps an air-to-water heat pump record for display and validation. Assigning Werte hands the
 * record to the validator, if one exists, and rebuilds every ModelValue, so each model value reads
 * and writes the current record. WpWerte exposes the same record through the base type. Check
 * revalidates the current record, and Copy clones the record and assigns it through the setter so
 * the copy's model values bind to the copy's own record.
 */
using System.Collections.Generic;
using QuareTix.Database.Helper;
using QuareTix.Database.Model.Heatpump;
using System.Xml.Serialization;
using QuareTix.Common.UnitConversion;


namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Info Luft/Wasser-Wärmepumpe
    /// </summary>
    public class WpLuftWasserInfo : WaermepumpeInfo
    {
        /// <summary>
        /// Assigned only through the Werte setter, which keeps the validator candidate and the
        /// model values in step with it.
        /// </summary>
        private LuftWasserWaermepumpe _werte;

        /// <summary>
        /// Werte, die in der Datenbank gespeichert werden
        /// </summary>
        public LuftWasserWaermepumpe Werte
        {
            get { return _werte; }
            set
            {
                _werte = value;
                // During construction Werte is assigned before Validator exists, so this check is
                // what keeps the first assignment from throwing; the constructor binds the
                // candidate afterwards.
                if (Validator != null)
                    Validator.Candidate = value;
                // The model values capture the record instance at creation, so they must be
                // rebuilt on every assignment or they would keep editing the previous record.
                InitModelValues();
            }
        }

        /// <summary>
        /// Wärmepumpenwerte, werden von XmlSerializer ignoriert.
        /// </summary>
        [XmlIgnore]
        public override Waermepumpe WpWerte
        {
            get { return Werte; }
            // The cast throws InvalidCastException for any Waermepumpe that is not a
            // LuftWasserWaermepumpe.
            set { Werte = (LuftWasserWaermepumpe)value; }
        }

        /// <summary>
        /// Gibt die Zeit in Stunden an, die die Entzugsleistung der WP im Jahr vorwärts simuliert wird.
        /// </summary>
        public override int ForwardSimulationTime => 6 * 30 * 24;

        /// <summary>
        /// Vergleichen zweier Infoobjekte auf UI-Gleichheit
        /// </summary>
        /// <param name="other">Anderes Infoobjekt</param>
        /// <returns>Sind die darstellungsrelevanten Felder gleich</returns>
        public override bool UIEquals(WaermepumpeInfo other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Exact type comparison, so an instance of a subclass never counts as equal to a
            // WpLuftWasserInfo.
            if (other.GetType() != typeof(WpLuftWasserInfo)) return false;
            WpLuftWasserInfo other1 = (WpLuftWasserInfo)other;
            // Covers the four base power values, the three sink volume flows and the two fan
            // values that only this class has.
            return Nennheizleistung == other1.Nennheizleistung
                && ElektrischeNennleistung == other1.ElektrischeNennleistung
                && KaelteNennleistung == other1.KaelteNennleistung
                && LeistungZusatzheizer == other1.LeistungZusatzheizer
                && VolumenstromNennSenke == other1.VolumenstromNennSenke
                && VolumenstromMinSenke == other1.VolumenstromMinSenke
                && VolumenstromMaxSenke == other1.VolumenstromMaxSenke
                && NennleistungVentilator == other1.NennleistungVentilator
                && VolumenstromVentilator == other1.VolumenstromVentilator;
        }

        /// <summary>
        /// Medium dieser Wärmepumpe
        /// </summary>
        public override WpMedienTyp Medium => WpMedienTyp.LuftWasser;

        #region Modelwerte
        [XmlIgnore]
        public override ModelValue<Waermepumpe> Nennheizleistung { get; protected set; }

        [XmlIgnore]
        public override ModelValue<Waermepumpe> ElektrischeNennleistung { get; protected set; }

        [XmlIgnore]
        public override ModelValue<Waermepumpe> KaelteNennleistung { get; protected set; }

        [XmlIgnore]
        public override ModelValue<Waermepumpe> LeistungZusatzheizer { get; protected set; }

        [XmlIgnore]
        public ModelValue<LuftWasserWaermepumpe> NennleistungVentilator { get; private set; }

        [XmlIgnore]
        public ModelValue<LuftWasserWaermepumpe> VolumenstromVentilator { get; private set; }

        [XmlIgnore]
        public override ModelValue<Waermepumpe> VolumenstromNennSenke { get; protected set; }

        [XmlIgnore]
        public override ModelValue<Waermepumpe> VolumenstromMinSenke { get; protected set; }

        [XmlIgnore]
        public override ModelValue<Waermepumpe> VolumenstromMaxSenke { get; protected set; }
        #endregion

        /// <summary>
        /// Validator
        /// </summary>
        [XmlIgnore]
        public WpLuftWasserValidator Validator { get; private set; }

        /// <summary>
        /// Gibt zurück ob die Werte gültig sind.
        /// </summary>
        public override void Check(List<StatusMessage> messages)
        {
            // Copy shares this Validator object with the copy, and the copy's setter retargets it,
            // so the candidate is pointed back at this instance's record before checking.
            Validator.Candidate = Werte;
            Validator.Check(messages);
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public WpLuftWasserInfo()
        {
            // The setter runs while Validator is still null, so only the model values are built
            // here.
            Werte = new LuftWasserWaermepumpe();
            Validator = new WpLuftWasserValidator();
            Validator.Candidate = Werte;
        }

        /// <summary>
        /// Erstellt eine "tiefe" Kopie der Info, d.h. sie besitzt eine eigene Werte-Instanz
        /// (nicht nur die Referenz)
        /// </summary>
        /// <returns></returns>
        public override WaermepumpeInfo Copy()
        {
            // MemberwiseClone copies references, so the clone still shares the record, the
            // validator and the model values until the next line.
            var result = (WpLuftWasserInfo)MemberwiseClone();
            // Going through the setter gives the clone its own record and rebuilds its model
            // values against it.
            result.Werte = ObjectCloner.Clone(Werte);
            return result;
        }

        private void InitModelValues()
        {
            // A null setter makes this value read-only. WpWerte returns the same object as Werte,
            // so all values bind to one record.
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
            // Derived and read-only: nominal heating power minus electrical power. For example, 10
            // kW heating and 2.5 kW electrical give 7.5 kW cooling.
            KaelteNennleistung = new ModelValue<Waermepumpe>(WpWerte, x => x.Nennleistung.Value - x.NennleistungElektrisch.Value, null)
            {
                Quantity = Quantity.Leistung,
                Places = 1,
                TSolUnit = Unit.Dimensionlos
            };
            // Editable, unlike the three values above, and shown with the Watt unit instead of
            // Dimensionlos.
            LeistungZusatzheizer = new ModelValue<Waermepumpe>(WpWerte, x => x.ElZusatzHeizer.Value, (x, y) => x.ElZusatzHeizer = y)
            {
                Quantity = Quantity.Leistung,
                Places = 1,
                TSolUnit = Unit.Watt
            };
            // Places is 3 here, compared with 1 for the other power values.
            NennleistungVentilator = new ModelValue<LuftWasserWaermepumpe>(Werte, x => x.VentilatorElLeistung.Value,
                    (x, y) => x.VentilatorElLeistung = y)
            {
                Quantity = Quantity.Leistung,
                Places = 3,
                TSolUnit = Unit.Watt
            };
            // The fan volume flow is stored in the source nominal volume flow. The casts make both
            // lambdas use that member as declared on Waermepumpe.
            VolumenstromVentilator = new ModelValue<LuftWasserWaermepumpe>(Werte, x => ((Waermepumpe)x).VolumenstromNennQuelle.Value,
                    (x, y) => ((Waermepumpe)x).VolumenstromNennQuelle = y)
            {
                // Uses the air volume flow quantity, whereas the three sink flows below use the
                // liquid quantity.
                Quantity = Quantity.VolumenstromLuft,
                Places = 0,
                TSolUnit = Unit.LiterProStunde
            };
            // Bound to Werte but typed on the base class, which works because
            // LuftWasserWaermepumpe is a Waermepumpe.
            VolumenstromNennSenke = new ModelValue<Waermepumpe>(Werte, x => x.VolumenstromNennSenke.Value, (x, y) => x.VolumenstromNennSenke = y)
            {
                Quantity = Quantity.VolumenstromFluessigkeit,
                Places = 0,
                TSolUnit = Unit.LiterProStunde
            };
            VolumenstromMinSenke = new ModelValue<Waermepumpe>(Werte, x => x.VolumenstromMinSenke.Value, (x, y) => x.VolumenstromMinSenke = y)
            {
                Quantity = Quantity.VolumenstromFluessigkeit,
                Places = 0,
                TSolUnit = Unit.LiterProStunde
            };
            VolumenstromMaxSenke = new ModelValue<Waermepumpe>(Werte, x => x.VolumenstromMaxSenke.Value, (x, y) => x.VolumenstromMaxSenke = y)
            {
                Quantity = Quantity.VolumenstromFluessigkeit,
                Places = 0,
                TSolUnit = Unit.LiterProStunde
            };
        }
    }
}
