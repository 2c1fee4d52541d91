/*
 * Holds the hot drinking water settings as plain read-write properties whose setters store values
 * without any checks. The constructor fills every field through SetDefaultValues, which can also
 * be called later to reset an existing instance, and Copy returns a field-by-field clone that
 * callers can change without touching the original.
 */
namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Trinkwasser Einstellungen
    /// </summary>
    public class TrinkWarmwasser : IModelCopyable<TrinkWarmwasser>
    {
        private bool _zirkulation;
        public bool Zirkulation
        {
            get { return this._zirkulation; }
            set { this._zirkulation = value; }
        }

        private bool _verbrauchBekannt;
        public bool VerbrauchBekannt
        {
            get { return this._verbrauchBekannt; }
            set { this._verbrauchBekannt = value; }
        }

        private int _anzahlPersonen;
        public int AnzahlPersonen
        {
            get { return this._anzahlPersonen; }
            set { this._anzahlPersonen = value; }
        }

        private double _tagesverbrauch;
        public double Tagesverbrauch
        {
            get { return this._tagesverbrauch; }
            set { this._tagesverbrauch = value; }
        }

        private double _tagesverbrauchProPerson;
        public double TagesverbrauchProPerson
        {
            get { return this._tagesverbrauchProPerson; }
            set { this._tagesverbrauchProPerson = value; }
        }

        private double _tSoll;
        public double T_soll
        {
            get { return this._tSoll; }
            set { this._tSoll = value; }
        }

        private double _tKwFebruar;
        public double T_KW_Februar
        {
            get { return this._tKwFebruar; }
            set { this._tKwFebruar = value; }
        }
        private double _tKwAugust;
        public double T_KW_August
        {
            get { return this._tKwAugust; }
            set { this._tKwAugust = value; }
        }
        private bool _tKwBerechnen;
        public bool T_KW_Berechnen
        {
            get { return this._tKwBerechnen; }
            set { this._tKwBerechnen = value; }
        }

        public TrinkWarmwasser()
        {
            this.SetDefaultValues();
        }

        public void SetDefaultValues()
        {
            this.Zirkulation = false;
            this.VerbrauchBekannt = false;
            this.AnzahlPersonen = 4;
            // The default Tagesverbrauch equals AnzahlPersonen times TagesverbrauchProPerson (4 ×
            // 0.04 = 0.16), but nothing in this class keeps the three values in step, so changing
            // one leaves the others as they were.
            this.Tagesverbrauch = 0.16;
            this.TagesverbrauchProPerson = 0.04;
            this.T_soll = 318.15;
            this.T_KW_Berechnen = true;
            this.T_KW_Februar = 281.15;
            this.T_KW_August = 285.15;
        }

        public TrinkWarmwasser Copy()
        {
            // MemberwiseClone copies each field. Every field here is a bool, int or double, so the
            // copy shares no state with the original, and later changes on either side stay
            // separate.
            return (TrinkWarmwasser)this.MemberwiseClone();
        }

    }


}
