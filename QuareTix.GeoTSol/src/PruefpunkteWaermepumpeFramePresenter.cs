/*
 * Moves a heat pump's test points into the grid view and back. ShowProduct lists the points in Idx
 * order, converts both powers to the user's unit with two decimals and derives the coefficient,
 * while ReadProduct parses the edited texts in the current culture and converts them back with the
 * unit shown in each row. Row nr matches point nr only because both passes sort by Idx in the same
 * way.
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
    /// Presenter des Reiters Prüfpunkte einer Wärmepumpe. Leistungen werden in der Benutzereinheit gezeigt und
    /// mit der angezeigten Einheit nach SI (W) zurückgelesen.
    /// </summary>
    public class PruefpunkteWaermepumpeFramePresenter : ProductFramePresenter
    {
        private readonly IPruefpunkteWaermepumpeFrame _view;

        public PruefpunkteWaermepumpeFramePresenter(IProductRepository repository, Product product)
            : base(repository, product)
        {
            _view = new PruefpunkteWaermepumpeFrame();
            _view.SetPresenter(this);
        }

        public override UserControl Page
        {
            get { return _view as UserControl; }
        }

        private List<Pruefpunkt> Pruefpunkte
        {
            // Builds a new sorted list on every call; the list is new, but its items are the
            // product's own point objects, so setting their properties changes the product.
            get { return ((Waermepumpe)Product).Pruefpunkte.OrderBy(x => x.Idx).ToList(); }
        }

        public override void ShowProduct()
        {
            _view.SuspendEvents();
            _view.UserDefined = Product.Userdefined;
            List<Pruefpunkt> punkte = Pruefpunkte;
            _view.ClearPruefpunkte();
            // Every row gets its name first, so that ShowPruefpunkt can then address each row by
            // nr.
            foreach (Pruefpunkt punkt in punkte)
                _view.AddPruefpunkt(punkt.Name);
            for (int nr = 0; nr < punkte.Count; nr++)
            {
                Pruefpunkt punkt = punkte[nr];
                string q, qUnit, pel, pelUnit;
                UnitConvert.ToUserValueAndUnitWithDecimalPlaces(punkt.Heizleistung, Quantity.Leistung, 2, out q, out qUnit, CultureInfo.CurrentCulture);
                UnitConvert.ToUserValueAndUnitWithDecimalPlaces(punkt.ElLeistung, Quantity.Leistung, 2, out pel, out pelUnit, CultureInfo.CurrentCulture);
                // Heating power divided by electrical power, for example 8000 W / 2000 W gives
                // 4.00; without a positive electrical power the cell stays empty instead of
                // dividing by zero.
                string cop = punkt.ElLeistung > 0 ? (punkt.Heizleistung / punkt.ElLeistung).ToString("f2", CultureInfo.CurrentCulture) : String.Empty;
                _view.ShowPruefpunkt(nr, q, qUnit, punkt.Heizleistung > 0, pel, pelUnit, punkt.ElLeistung > 0, cop, punkt.Nennleistungspunkt == true);
            }
            _view.ResumeEvents();
        }

        public override void ReadProduct()
        {
            List<Pruefpunkt> punkte = Pruefpunkte;
            for (int nr = 0; nr < punkte.Count; nr++)
            {
                string q, qUnit, pel, pelUnit;
                _view.ReadPruefpunkt(nr, out q, out qUnit, out pel, out pelUnit);
                double wert;
                // Text that does not parse leaves the stored power unchanged; under a German
                // culture, for example, "8,5" parses as 8.5.
                if (Double.TryParse(q, NumberStyles.Float, CultureInfo.CurrentCulture, out wert))
                    punkte[nr].Heizleistung = UnitConvert.ToSIvalue(wert, qUnit);
                if (Double.TryParse(pel, NumberStyles.Float, CultureInfo.CurrentCulture, out wert))
                    punkte[nr].ElLeistung = UnitConvert.ToSIvalue(wert, pelUnit);
            }
            // Die Leistungen gehen in den Hash der Menge ein: neu befüllen
            ((Waermepumpe)Product).Pruefpunkte.Clear();
            // The points are added back in Idx order, once all of them carry their new powers.
            foreach (Pruefpunkt punkt in punkte)
                ((Waermepumpe)Product).Pruefpunkte.Add(punkt);
        }

        public override bool Validate()
        {
            // Every point needs both powers above zero; a product without any test points passes.
            return Pruefpunkte.All(x => x.Heizleistung > 0 && x.ElLeistung > 0);
        }
    }
}
