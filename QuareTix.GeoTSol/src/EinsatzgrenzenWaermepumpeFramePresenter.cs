/*
 * Moves a heat pump's flow rates and operating-limit points between the product and this tab's
 * view. ShowProduct converts stored SI values into display units, sets each field's validity and
 * fills six point rows. ReadProduct parses the fields back, keeps old values where text does not
 * parse, and rebuilds the Einsatzgrenzen set from the first AnzahlTGrenzPunkte rows. Validate
 * combines the validator's checks with the rule that 4 to 6 points are stored.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using QuareTix.Common.UnitConversion;
using QuareTix.Database.Interfaces;
using QuareTix.Database.Model.Common;
using QuareTix.Database.Model.Heatpump;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Presenter des Reiters Einsatzgrenzen einer Wärmepumpe: Volumenströme und die Grenzpunkte (Quelle/Senke).
    /// Die Volumenströme werden wie im Validator in l/h (Sole, Senke) bzw. m³/h (Luft) gezeigt, die Temperaturen in °C.
    /// </summary>
    public class EinsatzgrenzenWaermepumpeFramePresenter : ProductFramePresenter
    {
        private const string LiterProStunde = "l/h";
        private const string KubikmeterProStunde = "m³/h";

        private readonly IEinsatzgrenzenWaermepumpeFrame _view;

        public EinsatzgrenzenWaermepumpeFramePresenter(IProductRepository repository, Product product)
            : base(repository, product)
        {
            // The presenter creates its own view and registers itself with it.
            _view = new EinsatzgrenzenWaermepumpeFrame();
            _view.SetPresenter(this);
        }

        public override UserControl Page
        {
            get { return _view as UserControl; }
        }

        private Waermepumpe Wp
        {
            get { return (Waermepumpe)Product; }
        }

        private string EinheitQuelle
        {
            // Air-to-water pumps show the source flow in m³/h and all others in l/h; sink flows
            // always use l/h.
            get { return Wp is LuftWasserWaermepumpe ? KubikmeterProStunde : LiterProStunde; }
        }

        private List<Einsatzgrenze> Grenzpunkte
        {
            // Sorted by Idx, so row nr maps to list index nr - 1.
            get { return Wp.Einsatzgrenzen.OrderBy(x => x.Idx).ToList(); }
        }

        private static string Anzeige(double? siWert, string einheit)
        {
            if (!siWert.HasValue)
                return String.Empty;
            // Dividing by the SI value of one display unit converts back; e.g. a stored value of
            // 500 times that factor shows as "500", with up to two decimals in the current
            // culture.
            return (siWert.Value / UnitConvert.ToSIvalue(1.0, einheit)).ToString("0.##", CultureInfo.CurrentCulture);
        }

        private static double? Lesen(string text, string einheit)
        {
            double wert;
            // Empty or unparsable text gives null, which ReadProduct uses to keep the old value.
            if (!Double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out wert))
                return null;
            return UnitConvert.ToSIvalue(wert, einheit);
        }

        private static string TemperaturAnzeige(double kelvin)
        {
            // Subtracting the SI value of 0 °C turns kelvin into °C; e.g. 308.15 K minus an offset
            // of 273.15 shows "35".
            return (kelvin - UnitConvert.ToSIvalue(0.0, UnitConvert.Celsius)).ToString("0.#", CultureInfo.CurrentCulture);
        }

        public override void ShowProduct()
        {
            EinsatzgrenzenWaermepumpeFrameValidator validator = new EinsatzgrenzenWaermepumpeFrameValidator(Wp);
            // View events are suspended while the fields are filled and resumed at the end.
            _view.SuspendEvents();
            _view.UserDefined = Product.Userdefined;

            _view.VpNennQuelle = Anzeige(Wp.VolumenstromNennQuelle, EinheitQuelle);
            _view.VpNennQuelle_Unit = EinheitQuelle;
            _view.VpNennQuelle_Valid = validator.CheckVpNennQuelle();
            _view.VpMinSenke = Anzeige(Wp.VolumenstromMinSenke, LiterProStunde);
            _view.VpMinSenke_Unit = LiterProStunde;
            _view.VpMinSenke_Valid = validator.CheckVpMinSenke();
            _view.VpNennSenke = Anzeige(Wp.VolumenstromNennSenke, LiterProStunde);
            _view.VpNennSenke_Unit = LiterProStunde;
            _view.VpNennSenke_Valid = validator.CheckVpNennSenke();
            _view.VpMaxSenke = Anzeige(Wp.VolumenstromMaxSenke, LiterProStunde);
            _view.VpMaxSenke_Unit = LiterProStunde;
            _view.VpMaxSenke_Valid = validator.CheckVpMaxSenke();

            // E.g. 3 stored points and a spinner at 0 give min(6, max(4, 0)) = 4; 5 stored points
            // and a spinner at 4 give 5; a spinner at 6 stays at 6.
            List<Einsatzgrenze> punkte = Grenzpunkte;
            // Die Anzahl im Drehfeld darf über den gespeicherten Punkten liegen, bis die neuen Punkte eingegeben sind
            _view.AnzahlTGrenzPunkte = Math.Min(6, Math.Max(Math.Max(4, punkte.Count), _view.AnzahlTGrenzPunkte));
            for (int nr = 1; nr <= 6; nr++)
            {
                bool vorhanden = nr <= punkte.Count;
                // Rows with a stored point show that point. Rows past the stored points but within
                // the count keep what the view already holds. Rows beyond the count are cleared.
                _view.SetTGrenzQuelle(nr, vorhanden ? TemperaturAnzeige(punkte[nr - 1].TGrenzQuelle) : nr <= _view.AnzahlTGrenzPunkte ? _view.GetTGrenzQuelle(nr) : String.Empty);
                _view.SetTGrenzSenke(nr, vorhanden ? TemperaturAnzeige(punkte[nr - 1].TGrenzSenke) : nr <= _view.AnzahlTGrenzPunkte ? _view.GetTGrenzSenke(nr) : String.Empty);
                // A row is marked invalid only when it is within the count but has no stored
                // point.
                _view.SetTGrenzQuelle_Valid(nr, !(nr <= _view.AnzahlTGrenzPunkte) || vorhanden);
                _view.SetTGrenzSenke_Valid(nr, !(nr <= _view.AnzahlTGrenzPunkte) || vorhanden);
            }
            _view.EinsatzTemperaturenValid = EinsatzTemperaturenValid();
            _view.ResumeEvents();
        }

        public override void ReadProduct()
        {
            // An unparsable field keeps the product's previous value instead of clearing it.
            Wp.VolumenstromNennQuelle = Lesen(_view.VpNennQuelle, EinheitQuelle) ?? Wp.VolumenstromNennQuelle;
            Wp.VolumenstromMinSenke = Lesen(_view.VpMinSenke, LiterProStunde) ?? Wp.VolumenstromMinSenke;
            Wp.VolumenstromNennSenke = Lesen(_view.VpNennSenke, LiterProStunde) ?? Wp.VolumenstromNennSenke;
            Wp.VolumenstromMaxSenke = Lesen(_view.VpMaxSenke, LiterProStunde) ?? Wp.VolumenstromMaxSenke;

            List<Einsatzgrenze> punkte = Grenzpunkte;
            List<Einsatzgrenze> neu = new List<Einsatzgrenze>();
            // Überzählige Punkte fallen weg, fehlende werden angelegt
            for (int nr = 1; nr <= _view.AnzahlTGrenzPunkte; nr++)
            {
                // Existing points are reused in Idx order; rows beyond them create a point only
                // when both temperatures parse, so a half-filled new row is dropped.
                Einsatzgrenze punkt = nr <= punkte.Count ? punkte[nr - 1] : null;
                double? quelle = Lesen(_view.GetTGrenzQuelle(nr), UnitConvert.Celsius);
                double? senke = Lesen(_view.GetTGrenzSenke(nr), UnitConvert.Celsius);
                if (punkt == null)
                {
                    if (!quelle.HasValue || !senke.HasValue)
                        continue;
                    // A new point gets the Idx after the largest one collected so far; e.g. after
                    // reused points with Idx 1 to 4, it gets 5.
                    punkt = new Einsatzgrenze
                        {
                            ID = Guid.NewGuid(),
                            Name = Product.Name,
                            Userdefined = true,
                            Waermepumpe = Wp,
                            Idx = neu.Count == 0 ? 1 : neu.Max(x => x.Idx) + 1,
                            UpdatedAt = DateTime.Now
                        };
                }
                // On a reused point, a field that does not parse leaves that temperature
                // unchanged.
                if (quelle.HasValue) punkt.TGrenzQuelle = quelle.Value;
                if (senke.HasValue) punkt.TGrenzSenke = senke.Value;
                neu.Add(punkt);
            }
            // Die Punkte gehen mit ihren Werten in den Hash der Menge ein: neu befüllen statt einzeln entfernen
            Wp.Einsatzgrenzen.Clear();
            foreach (Einsatzgrenze punkt in neu)
                Wp.Einsatzgrenzen.Add(punkt);
        }

        private bool EinsatzTemperaturenValid()
        {
            int anzahl = Wp.Einsatzgrenzen.Count;
            // Counts the stored points, not the spinner; 4, 5 or 6 are valid.
            return anzahl >= 4 && anzahl <= 6;
        }

        public override bool Validate()
        {
            // Both the validator's field checks and the point count must pass.
            return new EinsatzgrenzenWaermepumpeFrameValidator(Wp).Check() && EinsatzTemperaturenValid();
        }
    }
}
