/*
 * Wraps a Wirtschaftlichkeit object for editing and validation. Each of its numeric fields gets a
 * ModelValue wrapper that reads and writes it through lambdas and carries a quantity and two
 * decimal places. Setting Werte rebuilds every wrapper, so they always point at the current
 * object. Check hands the current Werte to a WirtschaftlichkeitValidator. Copy and UIEquals let
 * callers duplicate the editor state and compare two instances by their edited values.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using QuareTix.Common;
using QuareTix.Common.UnitConversion;

namespace QuareTix.GeoTSol
{
    public class WirtschaftlichkeitInfo : IModelCheckable, IModelCopyable<WirtschaftlichkeitInfo>, IModelUIEquatable<WirtschaftlichkeitInfo>
    {
        /// <summary>
        /// Assign only through Werte; writing this field directly would leave the wrappers editing
        /// the previous object.
        /// </summary>
        private Wirtschaftlichkeit _werte;

        public Wirtschaftlichkeit Werte
        {
            get { return _werte; }
            set
            {
                // The wrappers are rebuilt after the assignment because InitModelValues reads
                // Werte, so they bind to the new object rather than the old one.
                _werte = value;
                InitModelValues();
            }
        }

        #region Model Values

        /// <summary>
        /// The wrappers are excluded from XML serialization; only Werte is written, and the
        /// wrappers are recreated whenever Werte is assigned.
        /// </summary>
        [XmlIgnore]
        public ModelValue<Wirtschaftlichkeit> Zinsfuss { get; private set; }

        [XmlIgnore]
        public ModelValue<Wirtschaftlichkeit> Preissteigerungsrate { get; private set; }

        [XmlIgnore]
        public ModelValue<Wirtschaftlichkeit> Strompreis { get; private set; }

        [XmlIgnore]
        public ModelValue<Wirtschaftlichkeit> GesamtInvestitionen { get; private set; }

        [XmlIgnore]
        public ModelValue<Wirtschaftlichkeit> Foerderung { get; private set; }

        [XmlIgnore]
        public ModelValue<Wirtschaftlichkeit> Kredit { get; private set; }

        [XmlIgnore]
        public ModelValue<Wirtschaftlichkeit> Kreditzins { get; private set; }

        [XmlIgnore]
        public ModelValue<Wirtschaftlichkeit> WartungskostenProJahr { get; private set; }

        [XmlIgnore]
        public ModelValue<Wirtschaftlichkeit> SonstBetriebskostenProJahr { get; private set; }

        #endregion

        /// <summary>
        /// It is created once in the constructor, and its Candidate is reassigned by Check before
        /// each validation.
        /// </summary>
        [XmlIgnore]
        public WirtschaftlichkeitValidator Validator { get; private set; }

        public WirtschaftlichkeitInfo Copy()
        {
            // MemberwiseClone copies the references to the wrappers and the Validator, so the
            // clone starts out sharing them with the original.
            var c = (WirtschaftlichkeitInfo)MemberwiseClone();
            // Going through the Werte setter gives the clone its own copied values and new
            // wrappers, so edits to the clone do not reach the original. The Validator reference
            // stays shared.
            c.Werte = Werte.Copy();
            return c;
        }

        public void Check(List<StatusMessage> messages)
        {
            // Candidate is set again here because Werte may have been replaced since the
            // constructor assigned it.
            Validator.Candidate = Werte;
            Validator.Check(messages);
        }

        public WirtschaftlichkeitInfo()
        {
            // Goes through the setter, so all wrappers already exist when the constructor returns.
            Werte = new Wirtschaftlichkeit();
            Validator = new WirtschaftlichkeitValidator();
            Validator.Candidate = Werte;
        }

        private void InitModelValues()
        {
            // Every wrapper is bound to this one instance; later reassigning Werte calls this
            // method again.
            var w = Werte;
            Zinsfuss = new ModelValue<Wirtschaftlichkeit>(w, x => x.Zinsfuss, (x, y) => x.Zinsfuss = y)
                {
                    Quantity = Quantity.Prozent,
                    Places = 2
                };
            Preissteigerungsrate = new ModelValue<Wirtschaftlichkeit>(w, x => x.Preissteigerungsrate, (x, y) => x.Preissteigerungsrate = y)
                {
                    Quantity = Quantity.Prozent,
                    Places = 2
                };
            Strompreis = new ModelValue<Wirtschaftlichkeit>(w, x => x.Strompreis, (x, y) => x.Strompreis = y)
                {
                    Quantity = Quantity.ProEnergie,
                    Places = 2
                };
            GesamtInvestitionen = new ModelValue<Wirtschaftlichkeit>(w, x => x.GesamtInvestitionen, (x, y) => x.GesamtInvestitionen = y)
                {
                    Quantity = Quantity.Dimensionlos,
                    Places = 2
                };
            Foerderung = new ModelValue<Wirtschaftlichkeit>(w, x => x.Foerderung, (x, y) => x.Foerderung = y)
                {
                    Quantity = Quantity.Dimensionlos,
                    Places = 2
                };
            Kredit = new ModelValue<Wirtschaftlichkeit>(w, x => x.Kredit, (x, y) => x.Kredit = y)
                {
                    Quantity = Quantity.Dimensionlos,
                    Places = 2
                };
            // Kreditzins is the only wrapper that also sets TSolUnit.
            Kreditzins = new ModelValue<Wirtschaftlichkeit>(w, x => x.Kreditzins, (x, y) => x.Kreditzins = y)
                {
                    Quantity = Quantity.Prozent,
                    Places = 2,
                    TSolUnit = Unit.Dimensionlos
                };
            WartungskostenProJahr = new ModelValue<Wirtschaftlichkeit>(w, x => x.WartungskostenProJahr, (x, y) => x.WartungskostenProJahr = y)
                {
                    Quantity = Quantity.Dimensionlos,
                    Places = 2
                };
            SonstBetriebskostenProJahr = new ModelValue<Wirtschaftlichkeit>(w, x => x.SonstBetriebskostenProJahr, (x, y) => x.SonstBetriebskostenProJahr = y)
                {
                    Quantity = Quantity.Dimensionlos,
                    Places = 2
                };
        }


        public bool UIEquals(WirtschaftlichkeitInfo other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Lebensdauer and KreditRueckzahlungJahre have no wrapper and are compared directly on
            // Werte. The other fields are compared as ModelValue wrappers with ==, so their result
            // depends on how ModelValue defines that operator.
            return
                Werte.Lebensdauer == other.Werte.Lebensdauer  &&
                Werte.KreditRueckzahlungJahre == other.Werte.KreditRueckzahlungJahre  &&
                Zinsfuss == other.Zinsfuss  &&
                Preissteigerungsrate == other.Preissteigerungsrate  &&
                Strompreis == other.Strompreis  &&
                GesamtInvestitionen == other.GesamtInvestitionen  &&
                Foerderung == other.Foerderung  &&
                Kredit == other.Kredit  &&
                Kreditzins == other.Kreditzins  &&
                WartungskostenProJahr == other.WartungskostenProJahr  &&
                SonstBetriebskostenProJahr == other.SonstBetriebskostenProJahr;
        }
    }



}
