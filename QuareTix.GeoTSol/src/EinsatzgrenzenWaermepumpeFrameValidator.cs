/*
 * Validates the operating limits of a heat pump's volume flows on the source and sink side. The
 * constructor chooses the unit for the source nominal flow from the concrete pump type. It then
 * registers range rules of 100 to 100000 for four flow values, plus ordering rules among the three
 * sink flows. The pump passed in is kept, so the Check methods can test single properties against
 * these rules through the base class's CheckValue.
 */
using System;
using QuareTix.Database.Model.Heatpump;
using QuareTix.GeoTSol.Properties;
using FluentValidation;
using FluentValidation.Results;

namespace QuareTix.GeoTSol
{
    public class EinsatzgrenzenWaermepumpeFrameValidator : ModelItemValidator<QuareTix.Database.Model.Heatpump.Waermepumpe>
    {
        /// <summary>
        /// The pump given to the constructor, used by every Check method; rule lambdas instead
        /// receive whatever instance is being validated.
        /// </summary>
        private readonly QuareTix.Database.Model.Heatpump.Waermepumpe _candidate;

        private const string UnitLiterPerHour = "l/h";
        private const string QubicmetersPerHour = "m³/h";

        public bool CheckVpNennQuelle()
        {
            return CheckValue(_candidate, x => x.VolumenstromNennQuelle);
        }

        public bool CheckVpMaxSenke()
        {
            return CheckValue(_candidate, x => x.VolumenstromMaxSenke);
        }

        public bool CheckVpNennSenke()
        {
            return CheckValue(_candidate, x => x.VolumenstromNennSenke);
        }

        public bool CheckVpMinSenke()
        {
            return CheckValue(_candidate, x => x.VolumenstromMinSenke);
        }

        public EinsatzgrenzenWaermepumpeFrameValidator(QuareTix.Database.Model.Heatpump.Waermepumpe wp)
        {
            _candidate = wp;

            string displayUnit;
            double minLimit;
            double maxLimit;

            // Both supported pump types get the same numeric limits and differ only in the unit
            // shown; any other Waermepumpe subtype makes construction throw.
            if (wp is SoleWasserWaermepumpe)
            {
                displayUnit = UnitLiterPerHour;
                minLimit = 100;
                maxLimit = 100000;
            }
            else if (wp is LuftWasserWaermepumpe)
            {
                displayUnit = QubicmetersPerHour;
                minLimit = 100;
                maxLimit = 100000;
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }

            // Only this source-side rule uses the type-dependent unit; the sink-side rules below
            // always show l/h.
            RuleFor(x => (double)x.VolumenstromNennQuelle).
                GreaterThanOrEqualTo(minLimit, displayUnit,
                Resources.RS_WPNennvolumenstromQuellenseiteGroesserGleich, "").
                LessThanOrEqualTo(maxLimit, displayUnit,
                Resources.RS_WPNennvolumenstromQuellenseiteKleinerGleich, "");

            RuleFor(x => (double)x.VolumenstromMaxSenke).
                GreaterThanOrEqualTo(100, UnitLiterPerHour, Resources.RS_WaermepumpeEinsatzgrenzenMaxVolumenstromGroesserGleich).
                LessThanOrEqualTo(100000, UnitLiterPerHour, Resources.RS_WaermepumpeEinsatzgrenzenMaxVolumenstromKleinerGleich);

            // The comparison is strict, so equal values fail: a nominal sink flow of 500 with a
            // maximum of 500 is rejected.
            RuleFor(x => (double)x.VolumenstromNennSenke).
                GreaterThanOrEqualTo(100, UnitLiterPerHour, Resources.RS_WaermepumpeEinsatzgrenzenNennvolumenstromSenkenseiteGroesserGleich).
                LessThanOrEqualTo(100000, UnitLiterPerHour, Resources.RS_WaermepumpeEinsatzgrenzenNennvolumenstromSenkenseiteKleinerGleich).
                Must((x, VolumenstromNennSenke) => x.VolumenstromMaxSenke > VolumenstromNennSenke).WithMessage(Resources.RS_WaermepumpeEinsatzgrenzenNennvolumestromSenkenseiteKleinerAlsMaxVolumenstrom);

            // The minimum sink flow must lie strictly below both the nominal and the maximum sink
            // flow.
            RuleFor(x => (double)x.VolumenstromMinSenke).
                GreaterThanOrEqualTo(100, UnitLiterPerHour, Resources.RS_WaermepumpeEinsatzgrenzenVolumenstromSenkenseiteGroesserGleich).
                LessThanOrEqualTo(100000, UnitLiterPerHour, Resources.RS_WaermepumpeEinsatzgrenzenVolumenstromSenkenseiteKleinerGleich).
                Must((x, VolumenstromMinSenke) => x.VolumenstromNennSenke > VolumenstromMinSenke).WithMessage(Resources.RS_WaermepumpeEinsatzgrenzenVolumenstromSenkenseiteKleinerAlsNennvolumenstrom).
                Must((x, VolumenstromMinSenke) => x.VolumenstromMaxSenke > VolumenstromMinSenke).WithMessage(Resources.RS_WaermepumpeEinsatzgrenzenMinVolumestromKleinerAlsMaxVolumenstrom);
        }

        public bool Check()
        {
            // The && short-circuits, so once one check fails the later ones are not evaluated.
            return CheckVpMaxSenke() && CheckVpMinSenke() && CheckVpNennQuelle() && CheckVpNennSenke();
        }
    }
}
