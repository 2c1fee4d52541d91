namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Trinkwasser Einstellungen
    /// </summary>
    public class TrinkWarmwasser : IModelCopyable<TrinkWarmwasser>
    {
        private bool ln;
        public bool Zirkulation
        {
            get { return this.ln; }
            set { this.ln = value; }
        }

        private bool lo;
        public bool VerbrauchBekannt
        {
            get { return this.lo; }
            set { this.lo = value; }
        }

        private int lp;
        public int AnzahlPersonen
        {
            get { return this.lp; }
            set { this.lp = value; }
        }

        private double lq;
        public double Tagesverbrauch
        {
            get { return this.lq; }
            set { this.lq = value; }
        }

        private double lr;
        public double TagesverbrauchProPerson
        {
            get { return this.lr; }
            set { this.lr = value; }
        }

        private double ls;
        public double T_soll
        {
            get { return this.ls; }
            set { this.ls = value; }
        }

        private double lt;
        public double T_KW_Februar
        {
            get { return this.lt; }
            set { this.lt = value; }
        }
        private double lu;
        public double T_KW_August
        {
            get { return this.lu; }
            set { this.lu = value; }
        }
        private bool lv;
        public bool T_KW_Berechnen
        {
            get { return this.lv; }
            set { this.lv = value; }
        }

        /// <summary>
        /// Every new instance starts from the defaults below, so a freshly created object is
        /// already usable.
        /// </summary>
        public TrinkWarmwasser()
        {
            this.SetDefaultValues();
        }

        /// <summary>
        /// Temperatures are in kelvin: 318.15 K is 45 °C, 281.15 K is 8 °C and 285.15 K is 12 °C.
        /// The daily total of 0.16 equals 4 persons times 0.04 per person.
        /// </summary>
        public void SetDefaultValues()
        {
            this.Zirkulation = false;
            this.VerbrauchBekannt = false;
            this.AnzahlPersonen = 4;
            this.Tagesverbrauch = 0.16;
            this.TagesverbrauchProPerson = 0.04;
            this.T_soll = 318.15;
            // With calculation switched on by default, the February and August cold water
            // temperatures serve as starting values.
            this.T_KW_Berechnen = true;
            this.T_KW_Februar = 281.15;
            this.T_KW_August = 285.15;
        }

        /// <summary>
        /// A memberwise clone is enough because every field is a value type, so the copy shares no
        /// state with the original.
        /// </summary>
        public TrinkWarmwasser Copy()
        {
            return (TrinkWarmwasser)this.MemberwiseClone();
        }

    }


}
