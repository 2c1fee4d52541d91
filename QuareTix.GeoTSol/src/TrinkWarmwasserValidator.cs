/*
 * Validates drinking hot water data with FluentValidation rules built in the constructor, and
 * offers per-field checks plus a bulk Check that reports into a message list. VerbrauchBekannt
 * chooses which consumption field is checked: the daily total when it is set, the per-person value
 * otherwise. Both cold-water temperatures are compared with T_soll, so changing T_soll can make
 * them fail. Candidate must be assigned before any check runs.
 */
using System.Collections.Generic;
using FluentValidation;
using QuareTix.Common.UnitConversion;
using QuareTix.GeoTSol.Properties;
using System.Xml.Serialization;

namespace QuareTix.GeoTSol
{
    public class TrinkWarmwasserValidator : ModelItemValidator<TrinkWarmwasser>, IModelCheckable
    {
        /// <summary>
        /// CheckTagesverbrauch, CheckTagesverbrauchProPerson and Check read Candidate's members
        /// directly, so it must not be null when they run.
        /// </summary>
        public TrinkWarmwasser Candidate { private get; set; }

        public bool CheckTagesverbrauch()
        {
            // Returns true without validating when consumption is unknown, because the per-person
            // value is used in that case.
            return Candidate.VerbrauchBekannt ? CheckValue(Candidate, cvar => cvar.Tagesverbrauch) : true;
        }

        public bool CheckTagesverbrauchProPerson()
        {
            return !Candidate.VerbrauchBekannt ? CheckValue(Candidate, cvar => cvar.TagesverbrauchProPerson) : true;
        }

        public bool CheckT_KW_Februar()
        {
            return CheckValue(Candidate, cvar => cvar.T_KW_Februar);
        }

        public bool CheckT_KW_August()
        {
            return CheckValue(Candidate, cvar => cvar.T_KW_August);
        }

        public bool CheckT_soll()
        {
            return CheckValue(Candidate, cvar => cvar.T_soll);
        }

        public TrinkWarmwasserValidator()
        {
            // Both consumption fields must lie between 0 and 1000 litres, with both bounds
            // allowed.
            RuleFor(cmd => cmd.Tagesverbrauch).GreaterThanOrEqualTo(0, UnitConvert.Liter, Resources.RS_TrinkWarmwasserTagesverbrauchWarmwasserGroesserGleich).LessThanOrEqualTo(1000, UnitConvert.Liter, Resources.RS_TrinkWarmwasserTagesverbrauchWarmwasserKleinerGleich);
            RuleFor(cmd => cmd.TagesverbrauchProPerson).GreaterThanOrEqualTo(0, UnitConvert.Liter, Resources.RS_TrinkWarmwasserTagesverbrauchWarmwasserProPersonGroesserGleich).LessThanOrEqualTo(1000, UnitConvert.Liter, Resources.RS_TrinkWarmwasserTagesverbrauchWarmwasserProPersonKleinerGleich);

            // Niedrigere Temperatur im Februar für die Temperatur der Kaltwasser

            RuleFor(cmd => cmd.T_KW_Februar).GreaterThan(0.5, UnitConvert.Celsius, Resources.RS_TrinkWarmwasserKaltwassertemperaturFebGroesserAls).Must((tww, T_KW_Februar) => T_KW_Februar < tww.T_soll).WithMessage(Resources.RS_TrinkWarmwasserKaltwassertemperaturFebKleinerAlsSolltemperatur);
            // The value must be above 0.5 °C and strictly below T_soll: with T_soll at 60, a value
            // of 12 passes and 60 fails.
            RuleFor(cmd => cmd.T_KW_August).GreaterThan(0.5, UnitConvert.Celsius, Resources.RS_TrinkWarmwasserKaltwassertemperaturAugGroesserAls).Must((tww, T_KW_August) => T_KW_August < tww.T_soll).WithMessage(Resources.RS_TrinkWarmwasserKaltwassertemperaturAugKleinerAlsSolltemperatur);
            // Both 30 and 95 °C are allowed, while 29.9 fails.
            RuleFor(cmd => cmd.T_soll).GreaterThanOrEqualTo(30, UnitConvert.Celsius, Resources.RS_TrinkWarmwasserSolltemperaturWarmwasserGroesserGleich).LessThanOrEqualTo(95, UnitConvert.Celsius, Resources.RS_TrinkWarmwasserSolltemperaturWarmwasserKleinerGleich);
        }

        /// <summary>
        /// Works like the single checks but passes messages to each CheckValue call; only one of
        /// the two consumption fields is checked, chosen by VerbrauchBekannt.
        /// </summary>
        public void Check(List<StatusMessage> messages)
        {
            if (Candidate.VerbrauchBekannt)
            {
                CheckValue(Candidate, cvar => cvar.Tagesverbrauch, messages);
            }
            else
            {
                CheckValue(Candidate, cvar => cvar.TagesverbrauchProPerson, messages);
            }
            CheckValue(Candidate, cvar => cvar.T_KW_Februar, messages);
            CheckValue(Candidate, cvar => cvar.T_KW_August, messages);
            CheckValue(Candidate, cvar => cvar.T_soll, messages);
        }
    }
}
