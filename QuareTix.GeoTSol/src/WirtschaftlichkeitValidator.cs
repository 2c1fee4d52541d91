/*
 * Validates the money inputs of a Wirtschaftlichkeit model. The constructor registers
 * FluentValidation range rules for each property, plus cross-field limits that tie Foerderung and
 * Kredit to GesamtInvestitionen. A caller assigns Candidate first. It can then ask about single
 * properties through the CheckX methods, which return a bool, or call Check to run CheckValue over
 * ten properties and append the results to a shared message list. Every check reads the same
 * Candidate, so it must be set before any of them runs.
 */
using QuareTix.GeoTSol.Properties;
using FluentValidation;
using System.Collections.Generic;


namespace QuareTix.GeoTSol
{
    public class WirtschaftlichkeitValidator : ModelItemValidator<Wirtschaftlichkeit>, IModelCheckable
    {
        //Eingabelimits:
        ////Kalkulatorischer Zinssatz - 0-1
        ////Strompreis - 0-100
        ////Investitionen - 0-10Mio
        ////Foerderung - 0-10Mio
        ////Tilgung - 0-10Mio
        ////Kreditzins - 0 bis 1
        ////Wartung - 0 bis 1000000
        ////SonstBetr - 0 bis 1000000


        #region IModelCheckable
        public bool CheckZinsfuss()
        {
            // Passes null where Check passes a message list, so only the bool from CheckValue
            // comes back to the caller.
            return CheckValue(Candidate, w => w.Zinsfuss, null);
        }

        public bool CheckPreissteigerungsrate()
        {
            return CheckValue(Candidate, w => w.Preissteigerungsrate, null);
        }

        public bool CheckStrompreis()
        {
            return CheckValue(Candidate, w => w.Strompreis, null);
        }

        public bool CheckGesamtInvestitionen()
        {
            return CheckValue(Candidate, w => w.GesamtInvestitionen, null);
        }

        public bool CheckFoerderung()
        {
            return CheckValue(Candidate, w => w.Foerderung, null);
        }

        public bool CheckKredit()
        {
            return CheckValue(Candidate, w => w.Kredit, null);
        }

        public bool CheckKreditRueckzahlungJahre()
        {
            return CheckValue(Candidate, w => w.KreditRueckzahlungJahre, null);
        }

        public bool CheckKreditzins()
        {
            return CheckValue(Candidate, w => w.Kreditzins, null);
        }

        public bool CheckWartungskostenProJahr()
        {
            return CheckValue(Candidate, w => w.WartungskostenProJahr, null);
        }

        public bool CheckSonstBetriebskostenProJahr()
        {
            return CheckValue(Candidate, w => w.SonstBetriebskostenProJahr, null);
        }
        #endregion

        public WirtschaftlichkeitValidator()
        {
            // The currency symbol is read once here and baked into the formatted messages, so
            // later changes to Preferences.CurrencySymbol do not reach an existing validator
            // instance.
            string curr = Preferences.CurrencySymbol;
            // Both rate rules accept 0 but reject 1: a value of 0.05 passes both checks, while 1.0
            // fails the LessThan check.
            RuleFor(w => w.Zinsfuss).GreaterThanOrEqualTo(0).WithMessage(Resources.RS_WirtschaftlichkeitKalkulatorischerZinssatGroesserGleich).LessThan(1).WithMessage(Resources.RS_WirtschaftlichkeitKalkulatorischerZinssatzKleinerAls);
            RuleFor(w => w.Preissteigerungsrate).GreaterThanOrEqualTo(0).WithMessage(Resources.RS_WirtschaftlichkeitPreissteigerungsrateGroesserGleich).LessThan(1).WithMessage(Resources.RS_WirtschaftlichkeitPreissteigerungsrateKleinerAls);
            // Strompreis uses GreaterThanOrEqualTo and LessThan overloads that take a unit string
            // and a prepared message. The message joins the currency symbol with "/kWh", so a
            // symbol of € gives €/kWh.
            RuleFor(w => w.Strompreis).GreaterThanOrEqualTo(0d, "/kWh", string.Format(Resources.RS_WirtschaftlichkeitStrompreisGroesserGleich, curr + "/kWh")).LessThan(100d, "/kWh", string.Format(Resources.RS_WirtschaftlichkeitStrompreisKleinerAls, curr + "/kWh"));
            RuleFor(w => w.GesamtInvestitionen).GreaterThanOrEqualTo(0).WithMessage(string.Format(Resources.RS_WirtschaftlichkeitInvestitionenGroesserGleich, curr)).LessThan(10000000).WithMessage(string.Format(Resources.RS_WirtschaftlichkeitInvestitionenKleinerAls, curr));
            // Foerderung may not exceed GesamtInvestitionen. With investments of 100000, a
            // Foerderung of 120000 passes both range rules but fails this Must.
            RuleFor(w => w.Foerderung).GreaterThanOrEqualTo(0).WithMessage(string.Format(Resources.RS_WirtschaftlichkeitFoerderungGroesserGleich, curr)).LessThan(10000000).WithMessage(string.Format(Resources.RS_WirtschaftlichkeitFoerderungKleinerAls, curr)).Must((w, Foerderung) => Foerderung <= w.GesamtInvestitionen).WithMessage(Resources.RS_WirtschaftlichkeitFoerderungKleinerGleichInvestitionen);
            // Kredit is bounded by what remains after Foerderung. With GesamtInvestitionen 100000
            // and Foerderung 30000, a Kredit of 70000 passes. A Kredit of 80000 passes the first
            // Must (80000 <= 100000) but fails the last one (80000 > 70000).
            RuleFor(w => w.Kredit).GreaterThanOrEqualTo(0).WithMessage(Resources.RS_WirtschaftlichkeitKreditGroesserGleich).LessThan(10000000).WithMessage(string.Format(Resources.RS_WirtschaftlichkeitKreditKleinerAls, curr)).Must((w, Kredit) => Kredit <= w.GesamtInvestitionen).WithMessage(Resources.RS_WirtschaftlichkeitKreditKleinerGleichInvestitionen).Must((w, Kredit) => Kredit <= w.GesamtInvestitionen - w.Foerderung).WithMessage(Resources.RS_WirtschaftlichkeitSummeKreditUndFoerderungKleinerAlsInvestitionen_);
                        RuleFor(w => w.Kreditzins).GreaterThanOrEqualTo(0).WithMessage(Resources.RS_WirtschaftlichkeitZinssatzKreditGroesserGleich).LessThan(1).WithMessage(Resources.RS_WirtschaftlichkeitZinssatzKreditKleinerAls);
            RuleFor(w => w.WartungskostenProJahr).GreaterThanOrEqualTo(0).WithMessage(string.Format(Resources.RS_WirtschaftlichkeitWartungskostenGroesserGleich, curr)).LessThan(1000000).WithMessage(string.Format(Resources.RS_WirtschaftlichkeitWartungskostenKleinerAls, curr));
            RuleFor(w => w.SonstBetriebskostenProJahr).GreaterThanOrEqualTo(0).WithMessage(string.Format(Resources.RS_WirtschaftlichkeitSonstigeBetriebskostenGroesserGleich, curr)).LessThan(1000000).WithMessage(string.Format(Resources.RS_WirtschaftlichkeitSonstigeBetriebskostenKleinerAls, curr));
        }

        #region ModelItemValidator


        /// <summary>
        /// Backing field for the model under check; it stays null until a caller assigns Candidate.
        /// </summary>
        Wirtschaftlichkeit candidate;
        public Wirtschaftlichkeit Candidate
        {
            // The getter is private, so outside code can set the candidate but never read it back
            // through this property.
            private get { return candidate; }
            set { candidate = value; }
        }

        /// <summary>
        /// Check and the CheckX methods cover the same ten properties, so a new field has to be
        /// added to both to be checked either way.
        /// </summary>
        public void Check(List<StatusMessage> messages)
        {
            // Each result is filed under MessageSource.Wirtschaftlichkeit as a Warnung and
            // appended to the caller's list in the fixed property order below.
            CheckValue(Candidate, w => w.Zinsfuss, messages, MessageSource.Wirtschaftlichkeit, MessageCategory.Warnung);
            CheckValue(Candidate, w => w.Preissteigerungsrate, messages, MessageSource.Wirtschaftlichkeit, MessageCategory.Warnung);
            CheckValue(Candidate, w => w.Strompreis, messages, MessageSource.Wirtschaftlichkeit, MessageCategory.Warnung);
            CheckValue(Candidate, w => w.GesamtInvestitionen, messages, MessageSource.Wirtschaftlichkeit, MessageCategory.Warnung);
            CheckValue(Candidate, w => w.Foerderung, messages, MessageSource.Wirtschaftlichkeit, MessageCategory.Warnung);
            CheckValue(Candidate, w => w.Kredit, messages, MessageSource.Wirtschaftlichkeit, MessageCategory.Warnung);
            CheckValue(Candidate, w => w.KreditRueckzahlungJahre, messages, MessageSource.Wirtschaftlichkeit, MessageCategory.Warnung);
            CheckValue(Candidate, w => w.Kreditzins, messages, MessageSource.Wirtschaftlichkeit, MessageCategory.Warnung);
            CheckValue(Candidate, w => w.WartungskostenProJahr, messages, MessageSource.Wirtschaftlichkeit, MessageCategory.Warnung);
            CheckValue(Candidate, w => w.SonstBetriebskostenProJahr, messages, MessageSource.Wirtschaftlichkeit, MessageCategory.Warnung);
        }

        #endregion
    }
}
