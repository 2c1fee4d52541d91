 /*
  * Binds an Erdwaermesonde record to five ModelValue wrappers and validates the record through an
  * ErdwaermesondeValidator. Each wrapper pairs a getter and setter on the record with a quantity,
  * a Places setting and a TSol unit. Assigning Werte, whether in the constructor, in Copy or from
  * outside, rebuilds the wrappers so they point at the current record. The wrappers and the
  * validator are marked XmlIgnore, so XML serialization carries only Werte, and the setter
  * rebuilds the wrappers from it.
  */
 using System.Collections.Generic;
using QuareTix.Common.UnitConversion;
using QuareTix.Common;

namespace QuareTix.GeoTSol
{
    public class ErdwaermesondeInfo : WaermequelleInfo
    {
        private Erdwaermesonde _werte;
        public Erdwaermesonde Werte
        {
            get
            {
                return _werte;
            }
            set
            {
                // Replacing the record must be followed by InitModelValues, otherwise the wrappers
                // would keep reading and writing the previous record; changing fields inside the
                // current record needs no rebuild.
                _werte = value; 
                InitModelValues();
            }
        }

        [System.Xml.Serialization.XmlIgnore]
        public ModelValue<Erdwaermesonde> SpezEntzugsleistung { get; private set; }
        [System.Xml.Serialization.XmlIgnore]
        public ModelValue<Erdwaermesonde> MaxBohrtiefe { get; private set; }
        [System.Xml.Serialization.XmlIgnore]
        public ModelValue<Erdwaermesonde> Bohrtiefe { get; private set; }
        [System.Xml.Serialization.XmlIgnore]
        public ModelValue<Erdwaermesonde> Bohrlochdurchmesser { get; private set; }
        [System.Xml.Serialization.XmlIgnore]
        public ModelValue<Erdwaermesonde> ErdreichTemperatur { get; private set; }
        [System.Xml.Serialization.XmlIgnore]
        public ErdwaermesondeValidator Validator { get; private set; }

        public override void Check(List<StatusMessage> messages)
        {
            // The candidate is set again before every check because Copy shares the validator
            // object between instances, so this makes the check run on this instance's Werte.
            Validator.Candidate = Werte;
            Validator.Check(messages);
        }

        public ErdwaermesondeInfo()
            : base()
        {
            // Setting Werte here already builds the wrappers; the validator is created afterwards
            // and given the same record as its candidate.
            Werte = new Erdwaermesonde();
            Validator = new ErdwaermesondeValidator();
            Validator.Candidate = Werte;
        }

        public override WaermequelleInfo Copy()
        {
            // MemberwiseClone copies references, so the clone at first shares the record, wrappers
            // and validator with the original. Assigning a copied record through the setter gives
            // the clone its own record and fresh wrappers, while the validator stays shared.
            var copy = (ErdwaermesondeInfo)MemberwiseClone();
            copy.Werte = Werte.Copy();
            return copy;
        }

        private void InitModelValues()
        {
            // Each wrapper is handed this local record together with lambdas that take the record
            // as an argument, so every wrapper stays tied to the record present when it was built.
            var erdwaermesonde = Werte;
            SpezEntzugsleistung = new ModelValue<Erdwaermesonde>(
                erdwaermesonde, x => x.SpezEntzugsleistung, (x, y) => x.SpezEntzugsleistung = y)
            {
                Quantity = Quantity.Spez__Entzugsleistung,
                Places = 1,
                TSolUnit = Unit.WattProMeter
            };
            MaxBohrtiefe = new ModelValue<Erdwaermesonde>(
                erdwaermesonde, x => x.MaxBohrtiefe, (x, y) => x.MaxBohrtiefe = y)
            {
                Quantity = Quantity.Laenge,
                Places = 0,
                TSolUnit = Unit.Meter
            };
            Bohrtiefe = new ModelValue<Erdwaermesonde>(
                erdwaermesonde, x => x.Bohrtiefe, (x, y) => x.Bohrtiefe = y)
            {
                Quantity = Quantity.Laenge,
                Places = 1,
                TSolUnit = Unit.Meter
            };
            Bohrlochdurchmesser = new ModelValue<Erdwaermesonde>(
                erdwaermesonde, x => x.Bohrlochdurchmesser, (x, y) => x.Bohrlochdurchmesser = y)
            {
                Quantity = Quantity.Bohrlochdurchmesser,
                Places = 0,
                TSolUnit = Unit.Meter
            };
            ErdreichTemperatur = new ModelValue<Erdwaermesonde>(
                erdwaermesonde, x => x.ErdreichTemperatur, (x, y) => x.ErdreichTemperatur = y)
            {
                Quantity = Quantity.Temperatur,
                Places = 1,
                TSolUnit = Unit.Celsius
            };
        }

        public override bool UIEquals(WaermequelleInfo other)
        {
            // Null gives false, the same instance gives true, and any other runtime type,
            // subclasses included, gives false before any field is compared.
            if (object.ReferenceEquals(null, other)) return false;
            if (object.ReferenceEquals(this, other)) return true;
            if (other.GetType() != typeof(ErdwaermesondeInfo)) return false;
            var erdwaermesondeInfo = (ErdwaermesondeInfo)other;
            // Three record fields are compared directly; the five wrapped values are compared
            // through the ModelValue == operator.
            return Werte.AnzahlBohrungen == erdwaermesondeInfo.Werte.AnzahlBohrungen &&
                        Werte.Bauart == erdwaermesondeInfo.Werte.Bauart &&
                        Werte.Fuellmaterial == erdwaermesondeInfo.Werte.Fuellmaterial &&
                        SpezEntzugsleistung == erdwaermesondeInfo.SpezEntzugsleistung &&
                        MaxBohrtiefe == erdwaermesondeInfo.MaxBohrtiefe &&
                        Bohrtiefe == erdwaermesondeInfo.Bohrtiefe &&
                        Bohrlochdurchmesser == erdwaermesondeInfo.Bohrlochdurchmesser &&
                        ErdreichTemperatur == erdwaermesondeInfo.ErdreichTemperatur;

        }
    }
}
