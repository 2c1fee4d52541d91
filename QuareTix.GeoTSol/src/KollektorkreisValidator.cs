/*
 * Range rules for the four Kollektorkreis values are registered once in the constructor and
 * applied to whichever instance was last set as Candidate. Each per-property Check method returns
 * a bool for one value. Check(messages) runs all four and passes the message list to each one, so
 * their findings are collected there.
 */
using FluentValidation;
using QuareTix.GeoTSol.Properties;
using System.Collections.Generic;

namespace QuareTix.GeoTSol
{
    public class KollektorkreisValidator : ModelItemValidator<Kollektorkreis>, IModelCheckable
    {
        private Kollektorkreis _candidate;

        public bool
        CheckAufstellwinkel()
        {
            return (CheckValue(Candidate, x => x.Aufstellwinkel));
        }//CheckAufstellwinkel()

        public bool
        CheckAusrichtung()
        {
            return (CheckValue(Candidate, x => x.Ausrichtung));
        }//CheckAusrichtung()

        public bool
        CheckRohrlaengeInnen()
        {
            return (CheckValue(Candidate, x => x.RohrlaengeInnen));
        }//CheckRohrlaengeInnen()

        public bool
        CheckRohrlaengeAussen()
        {
            return (CheckValue(Candidate, x => x.RohrlaengeAussen));
        }//CheckRohrlaengeAussen()

        public Kollektorkreis Candidate
        {
            // Write-only from outside, so callers must set Candidate before any Check call, as
            // every check reads it.
            private get { return _candidate; }
            set { _candidate = value; }
        }

        public KollektorkreisValidator()
        {
            // Accepted ranges: Aufstellwinkel from 0 to π/2 inclusive, and Ausrichtung from 0 up
            // to but excluding 2π, so 2π itself fails while 0 passes. RohrlaengeInnen runs from 1
            // up to but excluding 1000, and RohrlaengeAussen from 0.1 to 1000 inclusive.
            RuleFor(x => x.Aufstellwinkel).GreaterThanOrEqualTo(0.0, Resources.RS_KollektorkreisAufstellwinkelGroesserGleich).WithLocalizedDescriptiveName().LessThanOrEqualTo(Constants.Pi / 2.0, Resources.RS_KollektorkreisAufstellwinkelKleinerAls);
            RuleFor(x => x.Ausrichtung).GreaterThanOrEqualTo(0.0, Resources.RS_KollektorkreisAusrichtungGroesserGleich).WithLocalizedDescriptiveName().LessThan(2.0 * Constants.Pi, Resources.RS_KollektorkreisAusrichtungKleinerAls);
            RuleFor(x => x.RohrlaengeInnen).GreaterThanOrEqualTo(1.0, Resources.RS_KollektorkreisRohrlaengeImHausGroesserGleich).WithLocalizedDescriptiveName().LessThan(1000.0, Resources.RS_KollektorkreisRohrlaengeImHausKleinerGleich);
            RuleFor(x => x.RohrlaengeAussen).GreaterThanOrEqualTo(0.1, Resources.RS_KollektorkreisRohrlaengeImFreienGroesserGleich).WithLocalizedDescriptiveName().LessThanOrEqualTo(1000.0, Resources.RS_KollektorkreisRohrlaengeImFreienKleinerGleich);
        }//KollektorkreisValidator()

        public void
        Check(List<StatusMessage> messages)
        {
            CheckValue(Candidate, x => x.Aufstellwinkel, messages);
            CheckValue(Candidate, x => x.Ausrichtung, messages);
            CheckValue(Candidate, x => x.RohrlaengeInnen, messages);
            CheckValue(Candidate, x => x.RohrlaengeAussen, messages);
        }//Check()
    }
}
