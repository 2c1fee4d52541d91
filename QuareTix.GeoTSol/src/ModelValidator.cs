/*
 * Validates a whole model with FluentValidation rules plus a hand-written check of the total
 * ground probe length. Candidate must be set before CheckLeistungZusatzheizer or Check is called,
 * because both read it.
 */
using System;
using System.Collections.Generic;
using QuareTix.Common.UnitConversion;
using FluentValidation;

namespace QuareTix.GeoTSol
{
    public class ModelValidator : ModelItemValidator<Model>, IModelCheckable
    {
        public Model Candidate { private get; set; }

        public ModelValidator()
        {
            // Unless the heat pump runs monovalent, the auxiliary heater power must be above 0 kW.
            // The comparison is made in SI units, after the kilowatt bound is converted.
            RuleFor(s => s.WaermepumpeInfo.LeistungZusatzheizer)
                .Must((m, WaermepumpeInfo) => m.WpAnlageInfo.Werte.Betriebsweise == WpBetriebsweise.Monovalent || (m.WaermepumpeInfo.LeistungZusatzheizer.GetValue() > UnitConvert.ToSIvalue(0.0, UnitAttributes.Kilowatt))).WithMessage(string.Format(Properties.Resources.RS_ModelMonoenergBetriebsweiseHeizstabLeistungGroesser, 0));

            const int maximumLeistungZusatzheizer = 100;
            // This second rule caps the same power at 100 kW when operation is not monovalent. The
            // limit is also formatted into the message.
            RuleFor(s => s.WaermepumpeInfo.LeistungZusatzheizer)
                .Must((m, WaermepumpeInfo) => m.WpAnlageInfo.Werte.Betriebsweise == WpBetriebsweise.Monovalent || (m.WaermepumpeInfo.LeistungZusatzheizer.GetValue() <= UnitConvert.ToSIvalue(maximumLeistungZusatzheizer, UnitAttributes.Kilowatt))).WithMessage(string.Format(Properties.Resources.RS_ModelMonoenergBetriebsweiseHeizstabLeistungKleinerOderGleich, maximumLeistungZusatzheizer));
        }

        public bool CheckLeistungZusatzheizer()
        {
            return CheckValue(Candidate, m => m.WaermepumpeInfo.LeistungZusatzheizer, null);
        }

        public void Check(List<StatusMessage> messages)
        {
            var candidate = Candidate;
            CheckValue(candidate, m => m.WaermepumpeInfo.LeistungZusatzheizer, messages);

            // Check Sondengesamtlänge
            if (candidate.WaermepumpeInfo.Medium != WpMedienTyp.SoleWasser) return;

            var quelle = candidate.WaermequelleInfo as ErdwaermesondeInfo;
            var hpInfo = Candidate.WaermepumpeInfo;
            // The required length is the cooling capacity divided by the specific extraction rate.
            // The installed length is the number of boreholes times the borehole depth.
            var erforderlicheSondenlaenge = hpInfo.KaelteNennleistung.GetValue() / quelle.Werte.SpezEntzugsleistung;
            var installierteSondenlaenge = quelle.Werte.AnzahlBohrungen * quelle.Werte.Bohrtiefe;

            // This is the relative deviation from the required length. Required 200 and installed
            // 150 give 0.25, reported as undersized by 25 percent. Installed 250 gives -0.25,
            // reported as oversized by 25 percent. Within plus or minus 20 percent, no message is
            // added.
            double dev = (erforderlicheSondenlaenge - installierteSondenlaenge) / erforderlicheSondenlaenge;
            if (dev > 0.2)
            {
                messages.Add(new StatusMessage { Category = MessageCategory.Warnung, Text = string.Format(Properties.Resources.RS_ModelSondengesamtlaengeUnterdimensioniert, installierteSondenlaenge, dev*100.0) });
            } 
            else if (dev < -0.2)
            {
                messages.Add(new StatusMessage { Category = MessageCategory.Warnung, Text = string.Format(Properties.Resources.RS_ModelSondengesamtlaengeUeberdimensioniert, installierteSondenlaenge, Math.Abs(dev*100.0)) });
            }
        }
    }
}
