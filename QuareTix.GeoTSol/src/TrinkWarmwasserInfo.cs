/*
 * Exposes a hot-water demand record (TrinkWarmwasser) to the rest of the model through five
 * ModelValue adapters. Each adapter holds the record, a getter and setter lambda for one field,
 * and that field's quantity, unit and Places. Assigning Werte stores the record and rebuilds all
 * five adapters against it, so the adapters read and write the current record. Check hands the
 * current record to a TrinkWarmwasserValidator before validating, UIEquals compares records and
 * adapters field by field, and Copy clones the wrapper and rebinds it to a copied record.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuareTix.GeoTSol
{
    public class TrinkWarmwasserInfo : IModelCheckable, IModelUIEquatable<TrinkWarmwasserInfo>, IModelCopyable<TrinkWarmwasserInfo>
    {
        /// <summary>
        /// Written only through the Werte setter, which keeps the five adapters bound to this
        /// record.
        /// </summary>
        private TrinkWarmwasser myWerte;

        /// <summary>
        /// These five are replaced as a set by InitModelValues whenever Werte is assigned, and the
        /// XmlIgnore properties below expose them.
        /// </summary>
        private ModelValue<TrinkWarmwasser> myTagesverbrauch;
        private ModelValue<TrinkWarmwasser> myTagesverbrauchProPerson;
        private ModelValue<TrinkWarmwasser> myT_soll;
        private ModelValue<TrinkWarmwasser> myT_KW_Februar;
        private ModelValue<TrinkWarmwasser> myT_KW_August;

        [XmlIgnore]
        public TrinkWarmwasserValidator Validator { get; private set; }

        public void Check(List<StatusMessage> messages)
        {
            // Candidate is set again on every check because Werte may have been replaced since the
            // constructor set it, and a clone made by Copy shares this validator.
            Validator.Candidate = Werte;
            Validator.Check(messages);
        }

        // The xml serialization needs this constructor 

        public TrinkWarmwasserInfo()
        {
            // This assigns through the Werte property, so InitModelValues binds the five ModelValue
            // properties here; a later assignment of Werte, for example by XML deserialization,
            // binds them again.
            Werte = new TrinkWarmwasser();
            Validator = new TrinkWarmwasserValidator();
            Validator.Candidate = Werte; 
        }

        private void InitModelValues()
        {
            // Each adapter captures this record when it is created, so adapters built earlier keep
            // pointing at the previous record; this is why the Werte setter calls this method
            // again.
            TrinkWarmwasser original = Werte;

            myTagesverbrauch = new ModelValue<TrinkWarmwasser>(original, x => x.Tagesverbrauch, (x, y) => x.Tagesverbrauch = y)
                {
                    Quantity = QuareTix.Common.UnitConversion.Quantity.TrinkwarmwasserTagesbedarf,
                    TSolUnit = QuareTix.Common.UnitConversion.Unit.Liter,
                    Places = 0
                };
            // Uses the same daily-demand quantity as Tagesverbrauch, but with the dimensionless
            // unit instead of litres.
            myTagesverbrauchProPerson = new ModelValue<TrinkWarmwasser>(original, x => x.TagesverbrauchProPerson, (x, y) => x.TagesverbrauchProPerson = y)
                {
                    Quantity = QuareTix.Common.UnitConversion.Quantity.TrinkwarmwasserTagesbedarf,
                    TSolUnit = QuareTix.Common.UnitConversion.Unit.Dimensionlos,
                    Places = 0
                };
            myT_soll = new ModelValue<TrinkWarmwasser>(original, x => x.T_soll, (x, y) => x.T_soll = y)
                {
                    Quantity = QuareTix.Common.UnitConversion.Quantity.Temperatur,
                    TSolUnit = QuareTix.Common.UnitConversion.Unit.Celsius,
                    Places = 0
                };
            myT_KW_Februar = new ModelValue<TrinkWarmwasser>(original, x => x.T_KW_Februar, (x, y) => x.T_KW_Februar = y)
            {
                Quantity = QuareTix.Common.UnitConversion.Quantity.Temperatur,
                TSolUnit = QuareTix.Common.UnitConversion.Unit.Celsius,
                Places = 0
            };
            myT_KW_August = new ModelValue<TrinkWarmwasser>(original, x => x.T_KW_August, (x, y) => x.T_KW_August = y)
            {
                Quantity = QuareTix.Common.UnitConversion.Quantity.Temperatur,
                TSolUnit = QuareTix.Common.UnitConversion.Unit.Celsius,
                Places = 0
            };


        }

        public TrinkWarmwasser Werte
        {
            get { return myWerte; }
            set
            {
                // The record is stored before InitModelValues runs because that method reads it
                // back through Werte.
                myWerte = value;
                InitModelValues();
            }
        }


        // Zu berechnungswerte
        [XmlIgnore]
        public ModelValue<TrinkWarmwasser> Tagesverbrauch
        {
            get { return myTagesverbrauch; }
            private set { myTagesverbrauch = value; }
        }
        [XmlIgnore]
        public ModelValue<TrinkWarmwasser> TagesverbrauchProPerson
        {
            get { return myTagesverbrauchProPerson; }
            private set { myTagesverbrauchProPerson = value; }
        }
        [XmlIgnore]
        public ModelValue<TrinkWarmwasser> T_soll
        {
            get { return myT_soll; }
            private set { myT_soll = value; }
        }
        [XmlIgnore]
        public ModelValue<TrinkWarmwasser> T_KW_Februar
        {
            get { return myT_KW_Februar; }
            private set { myT_KW_Februar = value; }
        }
        [XmlIgnore]
        public ModelValue<TrinkWarmwasser> T_KW_August
        {
            get { return myT_KW_August; }
            private set { myT_KW_August = value; }
        }


        #region IModelUIEquatable<TrinkWarmwasserInfo> Members

        public bool UIEquals(TrinkWarmwasserInfo other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            // The four plain fields of Werte are compared directly, while the five adapted values
            // are compared through their ModelValue wrappers with the == operator.
            return Werte.Zirkulation == other.Werte.Zirkulation
                && Werte.VerbrauchBekannt == other.Werte.VerbrauchBekannt
                && Werte.AnzahlPersonen == other.Werte.AnzahlPersonen
                && Werte.T_KW_Berechnen == other.Werte.T_KW_Berechnen
                && Tagesverbrauch == other.Tagesverbrauch
                && TagesverbrauchProPerson == other.TagesverbrauchProPerson
                && T_soll == other.T_soll
                && T_KW_Februar == other.T_KW_Februar
                && T_KW_August == other.T_KW_August;
        }

        #endregion

        #region IModelCopyable<TrinkWarmwasserInfo> Members

        public TrinkWarmwasserInfo Copy()
        {
            // MemberwiseClone copies the field references, so at this point the clone shares the
            // record, the adapters and the validator with this instance.
            TrinkWarmwasserInfo copy = (TrinkWarmwasserInfo)MemberwiseClone();
            // Assigning through the Werte property gives the clone its own copy of the record and
            // runs InitModelValues on the clone, which replaces the shared adapters with ones
            // bound to that copy; the validator stays shared.
            copy.Werte = Werte.Copy();

            return copy;
        }

        #endregion
    }
}
