/*
 * Wraps a Heizung record so that its fields are exposed as ModelValue objects, each with a
 * quantity, Places and TSolUnit setting and with read and write lambdas over the record. The Werte
 * setter is the one point that rebuilds all of these wrappers, so they keep working on the Heizung
 * currently held. Validation goes through a HeizungValidator whose Candidate is pointed at Werte
 * before each check. The wrappers and the validator are excluded from XML serialization, which
 * leaves Werte as the serialized state.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using QuareTix.Common.UnitConversion;
using QuareTix.Database;

namespace QuareTix.GeoTSol
{
    public partial class HeizungInfo : IModelCheckable
    {
        /// <summary>
        /// Backing field for Werte; it is assigned only through the setter, so the wrappers stay
        /// bound to it.
        /// </summary>
        private Heizung _werte;

        /// <summary>
        /// Werte is assigned first so that the wrappers exist before the validator is created and
        /// given the same Heizung as its Candidate.
        /// </summary>
        public HeizungInfo()
        {
            Werte = new Heizung();
            Validator = new HeizungValidator();
            // Candidate keeps this first Heizung even if Werte is replaced later; Check re-points
            // it.
            Validator.Candidate = Werte;
        }

        public Heizung Werte
        {
            get { return _werte; }
            set
            {
                _werte = value;
                // Every assignment replaces all wrapper objects, so any wrapper a caller fetched
                // earlier still reads and writes the previous Heizung and has to be fetched again.
                InitModelValues();
            }
        }

        /// <summary>
        /// Each getter and setter lambda receives the Heizung passed to the wrapper, so the values
        /// are read from and written to that record on each access.
        /// </summary>
        void InitModelValues()
        {
            AnteilNT = new ModelValue<Heizung>(Werte,
                x => x.AnteilNT,
                (x, y) => x.AnteilNT = y)
            {
                Quantity = Quantity.Prozent,
                Places = 1,
                TSolUnit = Unit.Dimensionlos,
            };
            // No setter is given, so this wrapper has no write path of its own.
            AnteilHT = new ModelValue<Heizung>(Werte,
                x => x.AnteilHT,
                null)
            {
                Quantity = Quantity.Prozent,
                Places = 1,
                TSolUnit = Unit.Dimensionlos,
            };
            TVorlaufNT = new ModelValue<Heizung>(Werte,
                x => x.TVorlaufNT, 
                (x, y) => x.TVorlaufNT = y)
            {
                Quantity = Quantity.Temperatur,
                Places = 1,
                TSolUnit = Unit.Celsius,
            };
            TRuecklaufNT = new ModelValue<Heizung>(Werte,
                x => x.TRuecklaufNT,
                (x, y) => x.TRuecklaufNT = y)
            {
                Quantity = Quantity.Temperatur,
                Places = 1,
                TSolUnit = Unit.Celsius,
            };
            TVorlaufHT = new ModelValue<Heizung>(Werte,
                x => x.TVorlaufHT,
                (x, y) => x.TVorlaufHT = y)
            {
                Quantity = Quantity.Temperatur,
                Places = 1,
                TSolUnit = Unit.Celsius,
            };
            TRuecklaufHT = new ModelValue<Heizung>(Werte,
                x => x.TRuecklaufHT,
                (x, y) => x.TRuecklaufHT = y)
            {
                Quantity = Quantity.Temperatur,
                Places = 1,
                TSolUnit = Unit.Celsius,
            };
            Heizlast = new ModelValue<Heizung>(Werte,
                x => x.Heizlast,
                (x, y) => x.Heizlast = y)
            {
                Quantity = Quantity.Leistung,
                Places = 2,
                TSolUnit = Unit.Watt,
            };
            ErzeugerabgabeJahressumme = new ModelValue<Heizung>(Werte,
                x => x.ErzeugerabgabeJahressumme,
                (x, y) => x.ErzeugerabgabeJahressumme = y)
            {
                Quantity = Quantity.Thermische_Energie,
                Places = 0,
                TSolUnit = Unit.Joule,
            };
            BeheizteNutzflaeche = new ModelValue<Heizung>(Werte,
                x => x.BeheizteNutzflaeche,
                (x, y) => x.BeheizteNutzflaeche = y)
            {
                Quantity = Quantity.Flaeche,
                Places = 0,
                TSolUnit = Unit.Quadratmeter,
            };
            Rauminnentemperatur = new ModelValue<Heizung>(Werte,
                x => x.Rauminnentemperatur,
                (x, y) => x.Rauminnentemperatur = y)
            {
                Quantity = Quantity.Temperatur,
                Places = 1,
                TSolUnit = Unit.Celsius,
            };
            Heizgrenztemperatur = new ModelValue<Heizung>(Werte,
                x => x.Heizgrenztemperatur,
                (x, y) => x.Heizgrenztemperatur = y)
            {
                Quantity = Quantity.Temperatur,
                Places = 1,
                TSolUnit = Unit.Celsius,
            };
            // The element count is read once here from the current array. If Werte is null, this
            // line throws. A later replacement of the array by one of another length leaves the
            // count unchanged, while the lambdas index into whichever array the record holds at
            // call time.
            ErzeugerabgabeMonatswerte = new ModelValueArray<Heizung>(Werte, Werte.ErzeugerabgabeMonatswerte.Length,
                (x, i) => x.ErzeugerabgabeMonatswerte[i],
                (x, y, i) => { x.ErzeugerabgabeMonatswerte[i] = y; })
                {
                    Quantity = Quantity.Thermische_Energie,
                    Places = 0,
                    TSolUnit = Unit.Joule,
                };
        }

        /// <summary>
        /// Excluded from serialization because the wrappers are derived from Werte. The private
        /// setters leave InitModelValues as the only place that replaces them.
        /// </summary>
        [XmlIgnore]
        public ModelValue<Heizung> AnteilNT { get; private set; }
        [XmlIgnore]
        public ModelValue<Heizung> AnteilHT { get; private set; }
        [XmlIgnore]
        public ModelValue<Heizung> TVorlaufNT { get; private set; }
        [XmlIgnore]
        public ModelValue<Heizung> TRuecklaufNT { get; private set; }
        [XmlIgnore]
        public ModelValue<Heizung> TVorlaufHT { get; private set; }
        [XmlIgnore]
        public ModelValue<Heizung> TRuecklaufHT { get; private set; }
        [XmlIgnore]
        public ModelValue<Heizung> Heizlast { get; private set; }
        [XmlIgnore]
        public ModelValue<Heizung> ErzeugerabgabeJahressumme { get; private set; }
        [XmlIgnore]
        public ModelValue<Heizung> BeheizteNutzflaeche { get; private set; }
        [XmlIgnore]
        public ModelValue<Heizung> Rauminnentemperatur { get; private set; }
        [XmlIgnore]
        public ModelValue<Heizung> Heizgrenztemperatur { get; private set; }
        [XmlIgnore]
        public ModelValueArray<Heizung> ErzeugerabgabeMonatswerte { get; private set; }

        /// <summary>
        /// Created once in the constructor. MemberwiseClone copies the reference, so a copy shares
        /// this validator with its original.
        /// </summary>
        [XmlIgnore]
        public HeizungValidator Validator { get; private set; }

        /// <summary>
        /// Appends any findings to the caller's list rather than returning them.
        /// </summary>
        public void Check(List<StatusMessage> messages)
        {
            // Candidate is re-pointed on every call because Werte may have been replaced since
            // construction, and a shared validator's Candidate may still hold another instance's
            // Heizung.
            Validator.Candidate = Werte;
            Validator.Check(messages);
        }
    }
}
