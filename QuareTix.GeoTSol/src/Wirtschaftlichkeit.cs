/*
 * Holds the economic input parameters for a cost calculation, fills them with defaults on
 * construction, and copies itself by memberwise clone. Rates are fractions, money amounts are in
 * euros, and the electricity price is per watt-second.
 */
namespace QuareTix.GeoTSol
{
    public class Wirtschaftlichkeit : IModelCopyable<Wirtschaftlichkeit>
    {
        public int Lebensdauer { get; set; } //Jahre;
        public double Zinsfuss { get; set; }  // Anteil (0.10 = 10 %)
        public double Preissteigerungsrate { get; set; } // Anteil (0.02 = 2 %)
        public double Strompreis { get; set; } //Euro/Ws      
        public double GesamtInvestitionen { get; set; } // Euro
        public double Foerderung { get; set; } // Euro
        public double Kredit { get; set; } // Euro
        /// <summary>
        /// The results calculation divides the loan into this many equal yearly repayments.
        /// </summary>
        public int KreditRueckzahlungJahre { get; set; } 
        public double Kreditzins { get; set; } // Anteil (0.10 = 10 %)
        public double WartungskostenProJahr { get; set; } // Euro
        public double SonstBetriebskostenProJahr { get; set; } // Euro
        public string Waehrungssymbol { get; set; }

        public Wirtschaftlichkeit()
            : base()
        {
            SetDefaultValues();                                                                                                                                     
        }

        private void SetDefaultValues()
        {
            Lebensdauer = 20;
            Zinsfuss = 0.10;
            Preissteigerungsrate = 0.02;
            // 0.20 divided by 3,600,000 watt-seconds per kilowatt-hour gives about 5.56e-8 euros
            // per Ws.
            Strompreis = 0.20/60/60/1000; // 0.20 Euro/kWh in Euro/Ws
            GesamtInvestitionen = 10000;
            Foerderung = 1000;
            Kredit = 5000;
            KreditRueckzahlungJahre = 10;
            Kreditzins = 0.10;
            WartungskostenProJahr = 100;
            SonstBetriebskostenProJahr = 100;
            Waehrungssymbol = string.Empty;
        }

        public Wirtschaftlichkeit Copy()
        {
            // A shallow clone is a full copy here because every property is a value type or an
            // immutable string.
            return (Wirtschaftlichkeit)MemberwiseClone();
        }
    }
}
