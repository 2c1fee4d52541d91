/*
 * Checks a TrinkWarmwasserSpeicher's Volumen and DaemmungDicke against fixed ranges. The
 * constructor registers the rules with limits in liters and meters, which the unit-aware overloads
 * convert to SI for the comparison while the messages show the original numbers and units.
 * Candidate must be set before CheckVolumen, CheckDaemmungDicke or Check runs, since each one
 * passes it to CheckValue.
 */
using QuareTix.Common.UnitConversion;
using QuareTix.GeoTSol.Properties;
using FluentValidation;

namespace QuareTix.GeoTSol
{
    public class TrinkWarmwasserSpeicherValidator : ModelItemValidator<TrinkWarmwasserSpeicher>, IModelCheckable
    {

        public bool CheckVolumen()
        {
            return this.CheckValue(Candidate, x => x.Volumen);
        }


        public bool CheckDaemmungDicke()
        {
            return this.CheckValue(Candidate, x => x.DaemmungDicke);
        }

        private TrinkWarmwasserSpeicher _candidate;
        public TrinkWarmwasserSpeicher Candidate
        {
            // The getter is private, so outside code can only hand a candidate in, and only the
            // check methods here read it back.
            private get { return this._candidate; }
            set { this._candidate = value; }
        }

        public TrinkWarmwasserSpeicherValidator() : base()
        {
            // Minimales Volumen 50 Liter, maximal 10000 l.
     
            RuleFor(x => x.Volumen).GreaterThanOrEqualTo(50, UnitConvert.Liter, Resources.RS_TWWSpeicherVolumenGroesserGleich).LessThanOrEqualTo(10000, UnitConvert.Liter, Resources.RS_TWWSpeicherVolumenKleinerGleich);

            // Dämmung zwischen 0.02 m und 1 m
            RuleFor(x => x.DaemmungDicke).GreaterThanOrEqualTo(0.02, UnitConvert.Meter, Resources.RS_TWWSpeicherDaemmungGroesserGleich).LessThanOrEqualTo(1, UnitConvert.Meter, Resources.RS_TWWSpeicherDaemmungKleinerGleich);
        
        }


        public void Check(System.Collections.Generic.List<StatusMessage> messages)
        {
            this.CheckValue(this.Candidate, x => x.Volumen, messages);
            this.CheckValue(this.Candidate, x => x.DaemmungDicke, messages);
        }
    }
}
