/*
 * Turns economic parameters and a simulation's yearly energy totals into a heat price and
 * annualised electricity costs. Capital not covered by loan or subsidy is annualised with
 * AnnuitaetsFaktor, and the loan is costed year by year in KreditKosten. Recurring costs are
 * brought to present value with BarwertFaktor, which allows for price increases, and are then
 * annualised. Nothing is cached, so each public method recomputes from the stored objects.
 */
using System;

namespace QuareTix.GeoTSol
{

    public class WirtschaftlichkeitErgebnisse
    {
        readonly Wirtschaftlichkeit _w;
        readonly SimulationOutput _s;    

        public WirtschaftlichkeitErgebnisse(Wirtschaftlichkeit w, SimulationOutput s)
        {
            _w = w;
            _s = s;
        }

        // für betriebliche Wirtschaftlichkeit:
        public double Waermepreis()
        {
            // With the defaults, the equity part is 10000 - 5000 - 1000 = 4000, which times an
            // annuity factor of about 0.1175 gives about 470 per year.
            var jahreskosten = AnnuitaetsFaktor() * (_w.GesamtInvestitionen - _w.Kredit - _w.Foerderung) + KreditKosten() +
                       AnnuitaetsFaktor() * BarwertFaktor() *
                       (Stromkosten() + _w.WartungskostenProJahr + _w.SonstBetriebskostenProJahr);
            var gelieferteWaerme = _s.EnergieGeliefertVonWP.YearlyValue + _s.EnergieZusatzheizer.YearlyValue;
            // Below 0.001 delivered heat, the price is reported as 0 instead of dividing by a
            // near-zero amount.
            if (gelieferteWaerme < 0.001)
            {
                return 0;
            }
            return jahreskosten / gelieferteWaerme;
        }
        

        private double BarwertFaktor()
        {
            var zinsfuss = 1 + _w.Zinsfuss;
            var lebensdauer = _w.Lebensdauer;
            var preissteigerungsrate = 1 + _w.Preissteigerungsrate;
            // When the interest and price-increase factors nearly match, the general formula
            // approaches 0/0, so its limit n/q is used, for example 20/1.1 ≈ 18.18.
            if (Math.Abs(zinsfuss - preissteigerungsrate) < 0.001)
                return lebensdauer / zinsfuss;
            // With the defaults: (1 - (1.02/1.1)^20) / (1.1 - 1.02) ≈ (1 - 0.221) / 0.08 ≈ 9.74.
            return (1 - Math.Pow((preissteigerungsrate / zinsfuss), lebensdauer)) / (zinsfuss - preissteigerungsrate);
        }

        private double AnnuitaetsFaktor()
        {
            var zinsfuss = 1 + _w.Zinsfuss;
            var lebensdauer = _w.Lebensdauer;
            // At 10 % over 20 years: 0.1 / (1 - 1.1^-20) ≈ 0.1 / 0.851 ≈ 0.1175, the yearly
            // payment per unit of present value.
            return (zinsfuss - 1) / (1 - Math.Pow(zinsfuss, -lebensdauer));
        }

        private double Stromkosten()
        {
            // The additional heater's energy counts here as electricity bought and also, in
            // Waermepreis, as heat delivered.
            return (_w.Strompreis *
                    (_s.EnergieverbrauchVerdichter.YearlyValue + _s.EnergieZusatzheizer.YearlyValue + _s.Hilfsenergie.YearlyValue));
        }

        private double KreditKosten()
        {
            // Interest is charged at Kreditzins but discounted at Zinsfuss. The defaults give a
            // repayment of 500 a year, so year one adds (500 + 0.10 × 5000) / 1.1 ≈ 909.09 and
            // year two adds (500 + 0.10 × 4500) / 1.21 ≈ 785.12. With zero repayment years the
            // loop is skipped and the cost is 0.
            var kreditToErstatten = _w.Kredit;
            var jaehrlicheTilgung = _w.Kredit / _w.KreditRueckzahlungJahre;
            double kreditkosten = 0;
            double zinsfuss = 1 + _w.Zinsfuss;
            for (int jahr = 1; jahr <= _w.KreditRueckzahlungJahre; jahr++)
            {
                // Each year's instalment plus interest on the remaining balance is discounted by an
                // interest factor that compounds year by year.
                kreditkosten += ((jaehrlicheTilgung + _w.Kreditzins * kreditToErstatten) / zinsfuss);
                zinsfuss *= (1 + _w.Zinsfuss);
                kreditToErstatten -= jaehrlicheTilgung;
            }
            // The annuity factor spreads the summed present value over the whole lifetime, not
            // only over the repayment years.
            return AnnuitaetsFaktor() * kreditkosten;
        }

        public double StromkostenWaermepumpe()
        {
            // These three methods split the electricity term of Waermepreis by consumer; together
            // they equal AnnuitaetsFaktor times BarwertFaktor times Stromkosten.
            return _s.EnergieverbrauchVerdichter.YearlyValue * _w.Strompreis * BarwertFaktor() * AnnuitaetsFaktor();
        }

        public double StromkostenZusatzheizer()
        {
            return _s.EnergieZusatzheizer.YearlyValue * _w.Strompreis * BarwertFaktor() * AnnuitaetsFaktor();
        }

        public double StromkostenHilfsenergie()
        {
            return _s.Hilfsenergie.YearlyValue * _w.Strompreis * BarwertFaktor() * AnnuitaetsFaktor();
        }
    }
}
