/*
 * Wraps a Kollektorkreis so its angle and pipe-length fields can be edited and validated as
 * unit-aware values. Assigning Werte rebuilds the four ModelValue wrappers, so they stay bound to
 * the current instance. Check hands that instance to the validator before running the rules. Copy
 * clones deeply enough that the copy's wrappers point at its own Kollektorkreis.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using QuareTix.Common.UnitConversion;
using QuareTix.GeoTSol.Properties;

namespace QuareTix.GeoTSol
{
    public class KollektorkreisInfo : IModelCheckable, IModelCopyable<KollektorkreisInfo>, IModelUIEquatable<KollektorkreisInfo>
    {
        private Kollektorkreis _kollektorkreisWerte;

        public Kollektorkreis Werte
        {
            get { return _kollektorkreisWerte; }
            // Rebuilding here keeps the wrappers from still reading and writing a replaced
            // instance.
            set { _kollektorkreisWerte = value; InitModelValues(); }
        }

        [XmlIgnore]
        public ModelValue<Kollektorkreis> Aufstellwinkel { get; private set; }

        [XmlIgnore]
        public ModelValue<Kollektorkreis> Ausrichtung { get; private set; }

        [XmlIgnore]
        public ModelValue<Kollektorkreis> RohrlaengeInnen { get; private set; }

        [XmlIgnore]
        public ModelValue<Kollektorkreis> RohrlaengeAussen { get; private set; }

        [XmlIgnore]
        public KollektorkreisValidator Validator { get; private set; }

        public void Check(List<StatusMessage> messages)
        {
            // Reassigned on each check because Werte may have been replaced since construction,
            // and a copy shares this Validator object.
            Validator.Candidate = Werte;
            Validator.Check(messages);
        }

        public KollektorkreisInfo()
        {
            // Must run before anything reads the ModelValue properties, since the Werte setter is
            // what creates them.
            Werte = new Kollektorkreis();

            Validator = new KollektorkreisValidator();
            Validator.Candidate = Werte;
        }

        private void InitModelValues()
        {
            Kollektorkreis instance = Werte;

            // Each wrapper reads and writes its Kollektorkreis field through the getter and setter
            // lambdas; angles show 0 decimal places and lengths 1.
            Aufstellwinkel = new ModelValue<Kollektorkreis>(instance, x => x.Aufstellwinkel, (x, y) => x.Aufstellwinkel = y)
            {
                Quantity = Quantity.Winkel,
                Places = 0,
                TSolUnit = Unit.Radiant
            };

            // Ausrichtung sets TSolUnit like Aufstellwinkel, as both are angles checked
            // in radians.
            Ausrichtung = new ModelValue<Kollektorkreis>(instance, x => x.Ausrichtung, (x, y) => x.Ausrichtung = y)
            {
                Quantity = Quantity.Winkel,
                Places = 0,
                TSolUnit = Unit.Radiant
            };

            RohrlaengeInnen = new ModelValue<Kollektorkreis>(instance, x => x.RohrlaengeInnen, (x, y) => x.RohrlaengeInnen = y)
            {
                Quantity = Quantity.Laenge,
                Places = 1,
                TSolUnit = Unit.Meter
            };

            RohrlaengeAussen = new ModelValue<Kollektorkreis>(instance, x => x.RohrlaengeAussen, (x, y) => x.RohrlaengeAussen = y)
            {
                Quantity = Quantity.Laenge,
                Places = 1,
                TSolUnit = Unit.Meter
            };
        }

        public bool UIEquals(KollektorkreisInfo other)
        {
            // A null other is unequal and the same reference is equal; otherwise Anzahl and the
            // four wrapped values must all match.
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            return (Werte.Anzahl == other.Werte.Anzahl) &&
                   (Aufstellwinkel == other.Aufstellwinkel) &&
                   (Ausrichtung == other.Ausrichtung) &&
                   (RohrlaengeInnen == other.RohrlaengeInnen) &&
                   (RohrlaengeAussen == other.RohrlaengeAussen);
        }

        public KollektorkreisInfo Copy()
        {
            KollektorkreisInfo dest = (KollektorkreisInfo)MemberwiseClone();
            // MemberwiseClone leaves the wrappers pointing at the source's Kollektorkreis, and
            // assigning a copied Werte rebuilds them for the clone. The Validator reference stays
            // shared with the source.
            dest.Werte = Werte.Copy();
            return dest;
        }
    }
}
