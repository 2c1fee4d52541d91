/*
 * Wraps a Meteo record for copying and for change comparison in the UI. The constructor makes
 * Werte start as an empty Meteo rather than null.
 */
using System;
using System.Xml.Serialization;

namespace QuareTix.GeoTSol
{
    public class MeteoInfo : IModelCopyable<MeteoInfo>, IModelUIEquatable<MeteoInfo>
    {
        private Meteo _werte;

        public Meteo Werte
        {
            get
            {
                return _werte;
            }
            set
            {
                _werte = value;
            }
        }

        public MeteoInfo()
        {
            Werte = new Meteo();
        }

        public MeteoInfo Copy()
        {
            var copy = (MeteoInfo) MemberwiseClone();
            copy.Werte = Werte.Copy();
            return copy;
        }

        public bool UIEquals(MeteoInfo other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;

            // Only the Base64 payload is compared, because all the location values are derived
            // from it.
            return string.Equals(Werte.MeteoDatenBase64, other.Werte.MeteoDatenBase64);
        }
    }
}
