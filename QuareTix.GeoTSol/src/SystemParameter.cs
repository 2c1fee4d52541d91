/*
 * Groups eight SystemParameterValue entries into one value object with deep copying, value
 * equality and a matching hash code. The constructor gives every entry a fresh instance. Copy
 * replaces each reference that MemberwiseClone would share with the entry's own Copy. Equals and
 * GetHashCode walk the same eight entries in the same order.
 */
using System;

namespace QuareTix.GeoTSol
{
    public class SystemParameter : IModelCopyable<SystemParameter>, IEquatable<SystemParameter>
    {

        #region public Members

        public SystemParameterValue JAZVdi4650 { get; set; }

        public SystemParameterValue Laengengrad { get; set; }

        public SystemParameterValue Breitengrad { get; set; }

        public SystemParameterValue KaltwasserFebruar { get; set; }

        public SystemParameterValue KaltwasserAugust { get; set; }

        public SystemParameterValue Heizlast { get; set; }

        public SystemParameterValue ErzeugerabgabeJahressumme { get; set; }

        public SystemParameterValue EinstrahlungKollektorflaeche { get; set; }

        #endregion

        #region constructor

        public SystemParameter()
        {
            // Every entry starts non-null, though the public setters can still store null, which
            // Equals and GetHashCode tolerate.
            JAZVdi4650 = new SystemParameterValue();
            Laengengrad = new SystemParameterValue();
            Breitengrad = new SystemParameterValue();
            KaltwasserFebruar = new SystemParameterValue();
            KaltwasserAugust = new SystemParameterValue();
            Heizlast = new SystemParameterValue();
            ErzeugerabgabeJahressumme = new SystemParameterValue();
            EinstrahlungKollektorflaeche = new SystemParameterValue();
        }

        #endregion

        public SystemParameter Copy()
        {
            var copy = (SystemParameter)MemberwiseClone();

            // Each entry is copied on its own, so the copy shares no entry objects with this
            // instance.
            copy.JAZVdi4650 = JAZVdi4650.Copy();
            copy.Laengengrad = Laengengrad.Copy();
            copy.Breitengrad = Breitengrad.Copy();
            copy.KaltwasserFebruar = KaltwasserFebruar.Copy();
            copy.KaltwasserAugust = KaltwasserAugust.Copy();
            copy.Heizlast = Heizlast.Copy();
            copy.ErzeugerabgabeJahressumme = ErzeugerabgabeJahressumme.Copy();
            copy.EinstrahlungKollektorflaeche = EinstrahlungKollektorflaeche.Copy();

            return copy;
        }

        public bool Equals(SystemParameter other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Static object.Equals handles a null entry on either side; otherwise it uses the
            // entry's own Equals.
            return Equals(other.JAZVdi4650, JAZVdi4650) && Equals(other.Laengengrad, Laengengrad) && Equals(other.Breitengrad, Breitengrad) && Equals(other.KaltwasserFebruar, KaltwasserFebruar) && Equals(other.KaltwasserAugust, KaltwasserAugust) && Equals(other.Heizlast, Heizlast) && Equals(other.ErzeugerabgabeJahressumme, ErzeugerabgabeJahressumme) && Equals(other.EinstrahlungKollektorflaeche, EinstrahlungKollektorflaeche);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact type check: an instance of a derived type never equals a SystemParameter.
            if (obj.GetType() != typeof (SystemParameter)) return false;
            return Equals((SystemParameter) obj);
        }

        public override int GetHashCode()
        {
            // Overflow wraps instead of throwing. Each step multiplies by 397 and XORs in the next
            // entry's hash, using 0 for a null entry. For example, hashes 1 and 2 for the first
            // two entries give 1, then 1*397 = 397, then 397 XOR 2 = 399.
            unchecked
            {
                int result = (JAZVdi4650 != null ? JAZVdi4650.GetHashCode() : 0);
                result = (result*397) ^ (Laengengrad != null ? Laengengrad.GetHashCode() : 0);
                result = (result*397) ^ (Breitengrad != null ? Breitengrad.GetHashCode() : 0);
                result = (result*397) ^ (KaltwasserFebruar != null ? KaltwasserFebruar.GetHashCode() : 0);
                result = (result*397) ^ (KaltwasserAugust != null ? KaltwasserAugust.GetHashCode() : 0);
                result = (result*397) ^ (Heizlast != null ? Heizlast.GetHashCode() : 0);
                result = (result*397) ^ (ErzeugerabgabeJahressumme != null ? ErzeugerabgabeJahressumme.GetHashCode() : 0);
                result = (result*397) ^ (EinstrahlungKollektorflaeche != null ? EinstrahlungKollektorflaeche.GetHashCode() : 0);
                return result;
            }
        }
    }
}
