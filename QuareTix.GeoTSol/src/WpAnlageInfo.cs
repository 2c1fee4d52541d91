/*
 * Couples the catalog data of a heat-pump installation with its editable values in a WpAnlage.
 * Only ID and Werte take part in XML serialization; every other property is XmlIgnore. Assigning
 * Werte rebuilds the five ModelValue wrappers around the new object and points the validator at
 * it, so the wrappers, the validator and Werte refer to the same instance. Copy gives the clone
 * its own values and validator. UIEquals looks only at ID and the values.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;
using QuareTix.Common.UnitConversion;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Eine WP-Anlage des Katalogs (WpAnlagenRepository) mit ihren Werten. Serialisiert werden nur ID und Werte,
    /// alle Katalogdaten kommen aus dem Repository.
    /// </summary>
    public class WpAnlageInfo : IModelCheckable, IModelCopyable<WpAnlageInfo>, IModelUIEquatable<WpAnlageInfo>
    {
        /// <summary>
        /// InitModelValues reads this backing field. Assign it through Werte so the wrappers and
        /// the validator follow.
        /// </summary>
        private WpAnlage myWerte;

        public WpAnlageInfo()
        {
            // The validator must exist before Werte is assigned, because the Werte setter calls
            // InitModelValues, which writes Validator.Candidate.
            Validator = new WpAnlageValidator();
            Werte = new WpAnlage();
        }

        public string ID { get; set; }

        public WpAnlage Werte
        {
            get { return myWerte; }
            set
            {
                myWerte = value;
                // Every assignment, including the one in Copy, replaces the ModelValue wrappers.
                // References to the old wrappers keep editing the previous WpAnlage.
                InitModelValues();
            }
        }

        #region Katalogdaten
        /// <summary>
        /// The catalog properties are plain settable and are not serialized, so a deserialized
        /// instance holds only ID and Werte until they are set again.
        /// </summary>
        [XmlIgnore] public string TSolTemplate { get; set; }
        [XmlIgnore] public string TSolCreatorClassID { get; set; }
        [XmlIgnore] public string Name { get; set; }
        [XmlIgnore] public string Kurzbezeichnung { get; set; }
        [XmlIgnore] public bool HasCollector { get; set; }
        [XmlIgnore] public bool HasKombispeicher { get; set; }
        [XmlIgnore] public bool HasDomesticHotWater { get; set; }
        [XmlIgnore] public bool HasTrinkWarmwasserSpeicher { get; set; }
        [XmlIgnore] public bool HasSpeicherBivalent { get; set; }
        [XmlIgnore] public bool HasHeizungsPufferspeicher { get; set; }
        [XmlIgnore] public bool RadiatorenErlaubt { get; set; }
        [XmlIgnore] public double DefaultAnteilNT { get; set; }
        [XmlIgnore] public Bitmap BitmapAirWater { get; set; }
        [XmlIgnore] public Bitmap HoverBitmapAirWater { get; set; }
        [XmlIgnore] public Bitmap PressedBitmapAirWater { get; set; }
        [XmlIgnore] public Bitmap BitmapBrineWater { get; set; }
        [XmlIgnore] public Bitmap HoverBitmapBrineWater { get; set; }
        [XmlIgnore] public Bitmap PressedBitmapBrineWater { get; set; }
        [XmlIgnore] public WpMedienTyp Medium { get; set; }

        /// <summary>
        /// LuftWasser selects the air-water images; any other medium falls back to the brine-water
        /// set.
        /// </summary>
        [XmlIgnore]
        public Bitmap Bitmap { get { return Medium == WpMedienTyp.LuftWasser ? BitmapAirWater : BitmapBrineWater; } }
        [XmlIgnore]
        public Bitmap HoverBitmap { get { return Medium == WpMedienTyp.LuftWasser ? HoverBitmapAirWater : HoverBitmapBrineWater; } }
        [XmlIgnore]
        public Bitmap PressedBitmap { get { return Medium == WpMedienTyp.LuftWasser ? PressedBitmapAirWater : PressedBitmapBrineWater; } }
        /// <summary>
        /// True if any of the four storage flags is set.
        /// </summary>
        [XmlIgnore]
        public bool HasSpeicher { get { return HasKombispeicher || HasTrinkWarmwasserSpeicher || HasSpeicherBivalent || HasHeizungsPufferspeicher; } }
        #endregion

        #region Eingabewerte
        [XmlIgnore] public ModelValue<WpAnlage> Bivalenzpunkt { get; private set; }
        [XmlIgnore] public ModelValue<WpAnlage> TempScInMin { get; private set; }
        [XmlIgnore] public ModelValue<WpAnlage> TempZusatzheizungAusUeber { get; private set; }
        [XmlIgnore] public ModelValue<WpAnlage> TempWpAusUnter { get; private set; }
        [XmlIgnore] public ModelValue<WpAnlage> DeltaTVerfluessigerBetrieb { get; private set; }
        [XmlIgnore] public WpAnlageValidator Validator { get; private set; }
        #endregion

        /// <summary>
        /// Binds to myWerte as it is at call time, so the wrapper is only valid once myWerte holds
        /// the current WpAnlage.
        /// </summary>
        private ModelValue<WpAnlage> Temperatur(System.Func<WpAnlage, double> getter, System.Action<WpAnlage, double> setter)
        {
            return new ModelValue<WpAnlage>(myWerte, getter, setter)
                {
                    Quantity = Quantity.Temperatur,
                    TSolUnit = Unit.Celsius,
                    Places = 1
                };
        }

        private void InitModelValues()
        {
            Bivalenzpunkt = Temperatur(x => x.Bivalenzpunkt, (x, y) => x.Bivalenzpunkt = y);
            TempScInMin = Temperatur(x => x.TempScInMin, (x, y) => x.TempScInMin = y);
            TempZusatzheizungAusUeber = Temperatur(x => x.TempZusatzheizungAusUeber, (x, y) => x.TempZusatzheizungAusUeber = y);
            TempWpAusUnter = Temperatur(x => x.TempWpAusUnter, (x, y) => x.TempWpAusUnter = y);
            // Eine Temperaturdifferenz: als Temperatur angezeigt würde 10 zu -263,15 °C.
            DeltaTVerfluessigerBetrieb = new ModelValue<WpAnlage>(myWerte, x => x.DeltaTVerfluessigerBetrieb, (x, y) => x.DeltaTVerfluessigerBetrieb = y)
                {
                    Quantity = Quantity.Dimensionlos,
                    TSolUnit = Unit.Dimensionlos,
                    Places = 1
                };
            // Keeps the validator on the same instance as the wrappers just built.
            Validator.Candidate = myWerte;
        }

        public void Check(List<StatusMessage> messages)
        {
            // Points the validator at Werte again before checking, so the check concerns the
            // current values.
            Validator.Candidate = Werte;
            Validator.Check(messages);
        }

        public WpAnlageInfo Copy()
        {
            // This is a shallow clone: catalog strings and bitmaps stay shared with the original,
            // and so do the wrappers and validator until they are replaced below.
            WpAnlageInfo copy = (WpAnlageInfo)MemberwiseClone();
            // The validator is replaced before Werte, so the setter's InitModelValues sets the
            // candidate of the copy's own validator, not the original's.
            copy.Validator = new WpAnlageValidator();
            // Werte.Copy supplies a separate WpAnlage, and the setter rebuilds the wrappers around
            // it.
            copy.Werte = Werte.Copy();
            return copy;
        }

        public bool UIEquals(WpAnlageInfo other)
        {
            // null is never equal, and the same instance always is.
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Catalog data, bitmaps and Medium are ignored. Two instances count as equal when ID
            // and the eight listed value fields match.
            return ID == other.ID
                && Werte.Betriebsweise == other.Werte.Betriebsweise
                && Werte.WpAusUnter == other.Werte.WpAusUnter
                && Werte.ZusatzheizungAusUeber == other.Werte.ZusatzheizungAusUeber
                && Werte.Bivalenzpunkt == other.Werte.Bivalenzpunkt
                && Werte.TempScInMin == other.Werte.TempScInMin
                && Werte.TempZusatzheizungAusUeber == other.Werte.TempZusatzheizungAusUeber
                && Werte.TempWpAusUnter == other.Werte.TempWpAusUnter
                && Werte.DeltaTVerfluessigerBetrieb == other.Werte.DeltaTVerfluessigerBetrieb;
        }
    }
}
