/*
 * Checks a Heizung's heating figures against fixed bounds and against each other, with
 * FluentValidation rules declared once in the constructor. Every check reads the shared Candidate
 * property, so it must be assigned first. Check runs all ten property checks through the inherited
 * CheckValue and collects their results in a caller's list. The single-property methods run one of
 * the same checks, pass null instead of a list, and return CheckValue's bool.
 */
using System.Collections.Generic;
using FluentValidation;
using QuareTix.Common.UnitConversion;
using QuareTix.GeoTSol.Properties;

namespace QuareTix.GeoTSol
{
    public class HeizungValidator : ModelItemValidator<Heizung>, IModelCheckable
    {
        /// <summary>
        /// Backing field for Candidate; the validator holds one model at a time, and assigning a
        /// new one changes what every later check reads.
        /// </summary>
        private Heizung candidate;
        public Heizung Candidate
        {
            get => candidate;
            set => candidate = value;
        }
        public HeizungValidator()
        {
            RuleFor(hzg => hzg.AnteilNT).GreaterThanOrEqualTo(0, "%", Resources.RS_HeizungAnteilNiedertemperaturheizungGroesserGleich)
                .LessThanOrEqualTo(100, "%", Resources.RS_HeizungAnteilNiedertemperaturheizungKleinerGleich);

            // Low-temperature flow must be at least the room temperature plus 5, at most 40 °C,
            // and strictly above the low-temperature return; e.g. with a room temperature of 20
            // the flow must lie between 25 and 40.
            RuleFor(hzg => hzg.TVorlaufNT).Must((hzg, x) => x >= (hzg.Rauminnentemperatur + 5))
            .WithMessage(Resources.RS_HeizungVorlauftemperaturNiedertemperaturheizungGroesserGleichRauminnentemperatur)
                .LessThanOrEqualTo(40, UnitConvert.Celsius, Resources.
                RS_HeizungVorlauftemperaturNiedertemperaturheizungKleinerGleich)
                .Must((hzg, TVorlaufNT) => TVorlaufNT > hzg.TRuecklaufNT)
                .WithMessage(Resources.RS_HeizungVorlauftemperaturGroesserAlsRuecklauftemperatur);
            // Return must be at least the room temperature plus 2 and at most 37 °C; with room 20
            // and return 22, the flow rule still demands 25 or more, not just more than 22.
            RuleFor(hzg => hzg.TRuecklaufNT).Must((hzg, x) => x >= (hzg.Rauminnentemperatur + 2))
            .WithMessage(Resources.RS_HeizungRuecklauftemperaturNiedertemperaturheizungGroesserGleichRaumtemperatur)
                .LessThanOrEqualTo(37, UnitConvert.Celsius, Resources.
                RS_HeizungRuecklauftemperaturNiedertemperaturheizungKleinerGleich);

            // High-temperature flow uses fixed bounds of 35 to 60 °C instead of the room
            // temperature, and must exceed the high-temperature return, so a flow of 35 allows
            // only returns from 27 up to below 35.
            RuleFor(hzg => hzg.TVorlaufHT).GreaterThanOrEqualTo(35, UnitConvert.Celsius, Resources.RS_HeizungVorlauftemperaturHochtemperaturheizungGroesserGleich)
                .LessThanOrEqualTo(60, UnitConvert.Celsius, Resources.
                RS_HeizungVorlauftemperaturHochtemperaturheizungKleinerGleich)
                .Must((hzg, TVorlaufHT) => TVorlaufHT > hzg.TRuecklaufHT)
                .WithMessage(Resources.RS_HeizungVorlauftemperaturGroesserAlsRuecklauftemperatur);

            RuleFor(hzg => hzg.TRuecklaufHT).GreaterThanOrEqualTo(27, UnitConvert.Celsius, Resources.RS_HeizungRuecklauftemperaturHochtemperaturheizungGroesserGleich)
                .LessThanOrEqualTo(55, UnitConvert.Celsius, Resources.
                RS_HeizungRuecklauftemperaturHochtemperaturheizungKleinerGleich);

            // Heat load is limited to 1 to 1000 kW, so a zero load fails.
            RuleFor(hzg => hzg.Heizlast).GreaterThanOrEqualTo(1, "kW", Resources.RS_HeizungHeizlastGroesserGleich)
                .LessThanOrEqualTo(1000, "kW", Resources.RS_HeizungHeizlastKleinerGleich);

            RuleFor(hzg => hzg.ErzeugerabgabeJahressumme).GreaterThanOrEqualTo(0, "MWh", Resources.RS_HeizungErzeugerwaermeabgabeJahressummeGroesserGleich)
                .LessThanOrEqualTo(1000, "MWh", Resources.RS_HeizungErzeugerwaermeabgabeJahressummeKleinerGleich);

            // These bounds carry no unit argument and take their messages from WithMessage; an
            // area of exactly 0 fails because the lower bound is strict.
            RuleFor(hzg => hzg.BeheizteNutzflaeche).GreaterThan(0)
                .WithMessage(Resources.RS_HeizungBeheizteNutzflaecheGroesserAls)
                .LessThanOrEqualTo(10000).WithMessage(
                Resources.RS_HeizungBeheizteNutzflaecheKleinerGleich);
            // The room temperature feeds both low-temperature rules above, so raising it to 23
            // also moves the minimum flow to 28 and the minimum return to 25.
            RuleFor(hzg => hzg.Rauminnentemperatur).GreaterThan(0, UnitConvert.Celsius, Resources.RS_HeizungRauminnentermperaturGroesserAls)
                .LessThanOrEqualTo(23, UnitConvert.Celsius, Resources.RS_HeizungRauminnentermperaturKleinerGleich);

            RuleFor(hzg => hzg.Heizgrenztemperatur).GreaterThan(0, UnitConvert.Celsius, Resources.RS_HeizungfHeizgrenztemperaturGroesserAls)
                .LessThanOrEqualTo(25, UnitConvert.Celsius, Resources.RS_HeizungfHeizgrenztemperaturKleinerGleich);
        }

        /// <summary>
        /// Checks the ten properties in a fixed order, passing the same list to each CheckValue
        /// call.
        /// </summary>
        public void Check(List<StatusMessage> messages)
        {
            CheckValue(Candidate, hzg => hzg.AnteilNT, messages);
            CheckValue(Candidate, hzg => hzg.TVorlaufNT, messages);
            CheckValue(Candidate, hzg => hzg.TRuecklaufNT, messages);
            CheckValue(Candidate, hzg => hzg.TVorlaufHT, messages);
            CheckValue(Candidate, hzg => hzg.TRuecklaufHT, messages);
            CheckValue(Candidate, hzg => hzg.Heizlast, messages);
            CheckValue(Candidate, hzg => hzg.ErzeugerabgabeJahressumme, messages);
            CheckValue(Candidate, hzg => hzg.BeheizteNutzflaeche, messages);
            CheckValue(Candidate, hzg => hzg.Rauminnentemperatur, messages);
            CheckValue(Candidate, hzg => hzg.Heizgrenztemperatur, messages);
        }

        /// <summary>
        /// Each method here passes null in place of a message list and returns CheckValue's result
        /// for one property.
        /// </summary>
        public bool CheckAnteilNT()
        {
            return CheckValue(Candidate, hzg => hzg.AnteilNT, null);
        }

        public bool CheckTVorlaufNT()
        {
            return CheckValue(Candidate, hzg => hzg.TVorlaufNT, null);
        }

        public bool CheckTRuecklaufNT()
        {
            return CheckValue(Candidate, hzg => hzg.TRuecklaufNT, null);
        }

        public bool CheckTVorlaufHT()
        {
            return CheckValue(Candidate, hzg => hzg.TVorlaufHT, null);
        }

        public bool CheckTRuecklaufHT()
        {
            return CheckValue(Candidate, hzg => hzg.TRuecklaufHT, null);
        }

        public bool CheckHeizlast()
        {
            return CheckValue(Candidate, hzg => hzg.Heizlast, null);
        }

        public bool CheckErzeugerabgabeJahressumme()
        {
            return CheckValue(Candidate, hzg => hzg.ErzeugerabgabeJahressumme, null);
        }

        public bool CheckBeheizteNutzflaeche()
        {
            return CheckValue(Candidate, hzg => hzg.BeheizteNutzflaeche, null);
        }

        public bool CheckRauminnentemperatur()
        {
            return CheckValue(Candidate, hzg => hzg.Rauminnentemperatur, null);
        }

        public bool CheckHeizgrenztemperatur()
        {
            return CheckValue(Candidate, hzg => hzg.Heizgrenztemperatur, null);
        }
    }
}
