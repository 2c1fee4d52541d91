/*
 * Holds the Projektdaten value set that ProjektdatenInfo hands over for checking. Its getter is
 * private, so only this class can read it back.
 */
namespace QuareTix.GeoTSol
{
    public class ProjektdatenValidator : ModelItemValidator<Projektdaten>
    {

        #region public Members

        public Projektdaten Candidate
        {
            private get
            {
                return _candidate;
            }
            set
            {
                _candidate = value;
            }
        }



        #endregion

        #region constructor

        public ProjektdatenValidator()
        {
        }


        #endregion

        #region private Members

        private Projektdaten _candidate;

        #endregion
    }
}
