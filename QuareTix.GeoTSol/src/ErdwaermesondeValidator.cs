/*
 * Validates an Erdwaermesonde's numeric properties against fixed ranges and reports the results
 * for a Candidate assigned from outside. The constructor registers one rule chain per property,
 * each with bounds, a unit and a resource message; Bohrtiefe is also compared with the same
 * object's MaxBohrtiefe. Check runs all five rules on Candidate into a shared message list, while
 * the single-property methods pass null and return only the bool. Candidate must be set before any
 * check runs.
 */
using System.Collections.Generic;
using FluentValidation;
using QuareTix.Common.UnitConversion;

namespace QuareTix.GeoTSol
{
    public class ErdwaermesondeValidator: ModelItemValidator<Erdwaermesonde>, IModelCheckable
    {
        public ErdwaermesondeValidator() : base()
        {
            // Both bounds are inclusive, so 15 and 100 pass while 14.9 fails.
            RuleFor(Erdwaermesonde => Erdwaermesonde.SpezEntzugsleistung)
                .GreaterThanOrEqualTo(15, "W/m", Properties.Resources.RS_ErdwaermesondeSpezEntzugsleistungGroesserGleich)
                .LessThanOrEqualTo(100, "W/m", Properties.Resources.RS_ErdwaermesondeSpezEntzugsleistungKleinerGleich);

            // The lower bound is strict, so 0 fails but any positive value up to 400 passes the
            // first two rules. The Must rule then reads MaxBohrtiefe from the same object:
            // Bohrtiefe 150 with MaxBohrtiefe 120 passes both range rules but fails the Must rule.
            RuleFor(Erdwaermesonde => Erdwaermesonde.Bohrtiefe)
                .GreaterThan(0, UnitConvert.Meter, Properties.Resources.RS_ErdwaermesondeBohrtiefeGroesserGleich)
                .LessThanOrEqualTo(400, UnitConvert.Meter, Properties.Resources.RS_ErdwaermesondeBohrtiefeKleinerGleich)
                //Add Must Rule to check Bohrtiefe <= MaxBohrtiefe
                .Must((Erdwaermesonde, Bohrtiefe) => Bohrtiefe <= Erdwaermesonde.MaxBohrtiefe)
                .WithMessage(Properties.Resources.RS_ErdwaermesondeBohrtiefeKleinerGleichMaxBohrtiefe);

            // The upper limit of 10000 lies far above the 400 allowed for Bohrtiefe, so any
            // MaxBohrtiefe above 400 leaves 400 as Bohrtiefe's effective cap.
            RuleFor(Erdwaermesonde => Erdwaermesonde.MaxBohrtiefe)
                .GreaterThan(0, UnitConvert.Meter, Properties.Resources.RS_ErdwaermesondeMaxBohrtiefeGroesserAls)
                .LessThanOrEqualTo(10000, UnitConvert.Meter, Properties.Resources.RS_ErdwaermesondeMaxBohrtiefeKleinerAls);

            // This rule gives its unit as the literal "mm", while the depth and temperature rules
            // use UnitConvert members.
            RuleFor(Erdwaermesonde => Erdwaermesonde.Bohrlochdurchmesser)
                .GreaterThanOrEqualTo(50, "mm", Properties.Resources.RS_ErdwaermesondeBohrlochdurchmesserGroesserGleich)
                .LessThanOrEqualTo(1000, "mm", Properties.Resources.RS_ErdwaermesondeBohrlochdurchmesserKleinerGleich);

            // Inclusive range, so values from 5 to 15 pass.
            RuleFor(Erdwaermesonde => Erdwaermesonde.ErdreichTemperatur)
                .GreaterThanOrEqualTo(5, UnitConvert.Celsius, Properties.Resources.RS_ErdwaermesondeErdreichtemperaturGroesserGleich)
                .LessThanOrEqualTo(15, UnitConvert.Celsius, Properties.Resources.RS_ErdwaermesondeErdreichtemperaturKleinerGleich);
        }

        /// <summary>
        /// Candidate can only be set from outside, so it must be assigned before Check or any Check
        /// method is called.
        /// </summary>
        public Erdwaermesonde Candidate { private get; set; }

        /// <summary>
        /// Runs each property rule on Candidate and passes the given message list to every call.
        /// </summary>
        public void Check(List<StatusMessage> messages)
        {
            // The bool returned by each CheckValue call is discarded here, so results reach the
            // caller only through messages.
            CheckValue(Candidate, Erdwaermesonde => Erdwaermesonde.SpezEntzugsleistung, messages);

            CheckValue(Candidate, Erdwaermesonde => Erdwaermesonde.Bohrtiefe, messages);

            CheckValue(Candidate, Erdwaermesonde => Erdwaermesonde.Bohrlochdurchmesser, messages);

            CheckValue(Candidate, Erdwaermesonde => Erdwaermesonde.ErdreichTemperatur, messages);

            // MaxBohrtiefe is checked last, although the Bohrtiefe rule above already compares
            // against it.
            CheckValue(Candidate, Erdwaermesonde => Erdwaermesonde.MaxBohrtiefe, messages);
        }

        /// <summary>
        /// These single-property checks pass null instead of a message list and return only the
        /// result.
        /// </summary>
        public bool CheckSpezEntzugsleistung()
        {
            return CheckValue(Candidate, Erdwaermesonde => Erdwaermesonde.SpezEntzugsleistung, null);
        }

        public bool CheckMaxBohrtiefe()
        {
            return CheckValue(Candidate, Erdwaermesonde => Erdwaermesonde.MaxBohrtiefe, null);
        }

        /// <summary>
        /// A true result needs Bohrtiefe to be in range and also not above the current
        /// MaxBohrtiefe, so changing either value can change this result.
        /// </summary>
        public bool CheckBohrtiefe()
        {
            return CheckValue(Candidate, Erdwaermesonde => Erdwaermesonde.Bohrtiefe, null);
        }

        public bool CheckBohrlochdurchmesser()
        {
            return CheckValue(Candidate, Erdwaermesonde => Erdwaermesonde.Bohrlochdurchmesser, null);
        }

        public bool CheckErdreichTemperatur()
        {
            return CheckValue(Candidate, Erdwaermesonde => Erdwaermesonde.ErdreichTemperatur, null);
        }
    }
}
