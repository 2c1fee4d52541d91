/*
 * Wraps a Projektdaten value set together with a ProjektdatenValidator that is excluded from XML
 * serialization. The validator holds its own reference to the values it checks. Check re-points
 * the validator at the current Werte, which matters because assigning Werte does not update the
 * validator.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace QuareTix.GeoTSol
{
    public class ProjektdatenInfo : IModelCheckable, IModelCopyable<ProjektdatenInfo>, IModelUIEquatable<ProjektdatenInfo>
    {

        #region public Members

        public Projektdaten Werte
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

        [XmlIgnore]
        public ProjektdatenValidator Validator { get; private set; }

        public void Check(List<StatusMessage> messages)
        {
            // Only re-targets the validator; nothing is added to the messages list here.
            Validator.Candidate = Werte;
        }

        public ProjektdatenInfo Copy()
        {
            // MemberwiseClone leaves the copy sharing this instance's Validator object. Only Werte
            // is replaced by a separate copy.
            var copy = (ProjektdatenInfo)MemberwiseClone();

            copy.Werte = Werte.Copy();

            return copy;
        }

        #endregion

        #region constructor

        public ProjektdatenInfo()
        {
            // Werte is created first so the validator can be given it as its candidate below.
            Werte = new Projektdaten();
            Validator = new ProjektdatenValidator();
            Validator.Candidate = Werte;
        }


        #endregion

        #region private Members

        private Projektdaten _werte;

        #endregion

        #region private Methods

        private void InitModelValues()
        {
        }

        #endregion

        /// <summary>
        /// Ordinal, case-sensitive comparison of every field but the temp folder name, which is no
        /// user input; a null field on this side throws.
        /// </summary>
        public bool UIEquals(ProjektdatenInfo other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return Werte.Projekttitel.Equals(other.Werte.Projekttitel) && Werte.Angebotsnummer.Equals(other.Werte.Angebotsnummer) && Werte.Kundenname.Equals(other.Werte.Kundenname) && Werte.Anlagenstandort.Equals(other.Werte.Anlagenstandort) && Werte.Projektbeschreibung.Equals(other.Werte.Projektbeschreibung) && Werte.Kundenadresse.Equals(other.Werte.Kundenadresse);
        }
    }

}
