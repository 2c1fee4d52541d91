/*
 * Wraps one collector record and provides XML serialization, a localized construction-type label,
 * copying and UI comparison. The Werte setter also runs InitModelValues, and Copy assigns through
 * that same setter. Bauart and UIEquals read Werte directly, so Werte must be set before either is
 * called.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using QuareTix.Database.Helper;
using QuareTix.Database.Model.Collector;

namespace QuareTix.GeoTSol
{
    public class KollektorInfo : IModelCheckable, IModelCopyable<KollektorInfo>, IModelUIEquatable<KollektorInfo>
    {
        private QuareTix.Database.Model.Collector.Kollektor _werte;

        /// <summary>
        /// Listing the three collector subclasses lets XmlSerializer write and read this property
        /// polymorphically, using the element name of whichever concrete type is stored.
        /// </summary>
        [XmlElement(typeof(QuareTix.Database.Model.Collector.Absorbermatte))]
        [XmlElement(typeof(QuareTix.Database.Model.Collector.Flachkollektor))]
        [XmlElement(typeof(QuareTix.Database.Model.Collector.Roehrenkollektor))]
        public QuareTix.Database.Model.Collector.Kollektor Werte
        {
            get
            {
                return _werte;
            }
            set
            {
                _werte = value;
                InitModelValues();
            }
        }

        public void Check(List<StatusMessage> messages)
        {
        }

        public KollektorInfo()
        {
        
        }

        private void InitModelValues()
        {
             
        }

        /// <summary>
        /// Maps the collector's KollektorTyp to a localized label. NotDefinied throws with a
        /// localized message, and any value outside the listed cases reaches the final throw.
        /// </summary>
        public string Bauart()
        {
            switch (_werte.KollektorTyp)
            {
                    case KollektorTyp.NotDefinied : throw new ArgumentOutOfRangeException(Properties.Resources.RS_KollektorBauartNichtDefiniert);
                    case KollektorTyp.Absorbermatte: return Properties.Resources.RS_KollektorAbsorbermatte;
                    case KollektorTyp.Flachkollektor : return Properties.Resources.RS_KollektorFlachkollektor;
                    case KollektorTyp.Roehrenkollektor : return Properties.Resources.RS_KollektorRoehrenkollektor;
            }
            throw new ArgumentOutOfRangeException();
        }

        public KollektorInfo Copy()
        {
            // MemberwiseClone leaves the copy pointing at the same Werte object, so the next line
            // replaces it, through the setter, with the result of ObjectCloner.Clone.
            var copy = (KollektorInfo) MemberwiseClone();
            copy.Werte = ObjectCloner.Clone(Werte);
            return copy;
        }

        public bool UIEquals(KollektorInfo other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            return Werte.Equals(other.Werte);
        }
    }    
}
