/*
 * Plain set of text fields describing a project, each starting as an empty string so none is null
 * after construction. Copy returns a shallow MemberwiseClone, which is still an independent copy
 * because strings are immutable.
 */
using System;

namespace QuareTix.GeoTSol
{
    public class Projektdaten : IModelCopyable<Projektdaten>
    {
        #region public Properties

        public string Projekttitel { get; set; }

        public string Angebotsnummer { get; set; }

        public string Kundenname { get; set; }

        public string Anlagenstandort { get; set; }

        public string Projektbeschreibung { get; set; }

        public string Kundenadresse { get; set; }

        /// <summary>
        /// Unlike the other fields, this one is left out of ProjektdatenInfo.UIEquals.
        /// </summary>
        public string TempFoldername { get; set; }

        #endregion

        #region public Methods

        public Projektdaten Copy()
        {
            return (Projektdaten) this.MemberwiseClone();
        }

        #endregion

        #region constructor

        public Projektdaten()
        {
            SetDefaultValues();
        }

        #endregion


        #region private Methods

        private void SetDefaultValues()
        {
            Projekttitel = String.Empty;
            Angebotsnummer = String.Empty;
            Kundenname = String.Empty;
            Anlagenstandort = String.Empty;
            Projektbeschreibung = String.Empty;
            Kundenadresse = String.Empty;
            TempFoldername = String.Empty;

        }

        #endregion
    }
}
