/*
 * Runs the economics page. On activation it asks the main presenter to start the simulation if
 * needed, then shows the economic inputs together with results built from them and the model's
 * simulation output. Update formats each input with its validity flag and puts the user's currency
 * symbol in front of the units. ReadData writes the edited inputs back, and NeuBerechnen chains
 * ReadData, CheckModel and Update. The page also forwards the request to show the project report
 * and opens the report options dialog.
 */
using System;
using System.Globalization;
using QuareTix.Common;
using QuareTix.Common.UnitConversion;
using QuareTix.GeoTSol.Simulation;

namespace QuareTix.GeoTSol
{
    public class WirtschaftlichkeitPagePresenter : PagePresenter
    {
        private IWirtschaftlichkeitPageView _view => (IWirtschaftlichkeitPageView) View;

        /// <summary>
        /// Joins the currency symbol and the RS_Jahr text, so a yearly cost unit reads as symbol,
        /// slash and that text.
        /// </summary>
        private const string Divider = "/";

        public WirtschaftlichkeitPagePresenter(int position, IWirtschaftlichkeitPageView view)
            : base(position, view)
        {
            IsEnabled = true;
            _view.SetPresenter(this);
            Caption = Properties.Resources.RS_Wirtschaftlichkeit;
            ButtonBitmap = Properties.Resources.wirtschaftlichkeit;
            HoverButtonBitmap = Properties.Resources.wirtschaftlichkeit_ro;
            PressedButtonBitmap = Properties.Resources.wirtschaftlichkeit_ch;
            TooltipForButton = Properties.Resources.RS_Wirtschaftlichkeit;
        }

        public override string HelpTopicID { get { return "Wirtschaftlichkeit"; } }

        /// <summary>
        /// StartSimulationIfNeeded must run before Update, because the result fields in Update are
        /// computed from _model.SimulationOutput.
        /// </summary>
        public override void Activate()
        {
            _mainPresenter.StartSimulationIfNeeded();
            Update();
        }

        /// <summary>
        /// No separate computation step is needed: Update rebuilds WirtschaftlichkeitErgebnisse
        /// from the freshly read values, so the shown costs follow the new inputs.
        /// </summary>
        public void NeuBerechnen()
        {
            ReadData();
            _mainPresenter.CheckModel();
            Update();
        }

        public override void Update()
        {
            WirtschaftlichkeitInfo info = _model.WirtschaftlichkeitInfo;
            _view.SuspendEvents();
            // The currency symbol is read from Preferences on every Update, so a changed
            // preference appears on the next refresh.
            _view.CurrencySymbol = Preferences.CurrencySymbol;
            // Lebensdauer and KreditRueckzahlungJahre are passed as raw values, not formatted
            // text. Lebensdauer gets no validity flag.
            _view.Lebensdauer = info.Werte.Lebensdauer;

            string value;
            // Zinsfuss, Preissteigerungsrate and the money amounts use GetGuiText, so the model
            // supplies no unit text for them. Only Strompreis and the heat price take a converted
            // unit.
            info.Zinsfuss.GetGuiText(out value);
            _view.Zinsfuss = value;
            _view.Zinsfuss_Valid = info.Validator.CheckZinsfuss();

            info.Preissteigerungsrate.GetGuiText(out value);
            _view.Preissteigerungsrate = value;
            _view.Preissteigerungsrate_Valid = info.Validator.CheckPreissteigerungsrate();

            string unit;
            info.Strompreis.GetGuiTextAndUnit(out value, out unit);
            _view.Strompreis = value;
            // The converted unit follows the currency symbol, so the price reads as symbol then
            // per-energy unit.
            _view.Strompreis_Unit = Preferences.CurrencySymbol + unit;
            _view.Strompreis_Valid = info.Validator.CheckStrompreis();

            info.GesamtInvestitionen.GetGuiText(out value);
            _view.GesamtInvestitionen = value;
            _view.GesamtInvestitionen_Valid = info.Validator.CheckGesamtInvestitionen();

            info.Foerderung.GetGuiText(out value);
            _view.Foerderung = value;
            _view.Foerderung_Valid = info.Validator.CheckFoerderung();

            info.Kredit.GetGuiText(out value);
            _view.Kredit = value;
            _view.Kredit_Valid = info.Validator.CheckKredit();

            info.Kreditzins.GetGuiText(out value);
            _view.Kreditzins = value;
            _view.Kreditzins_Valid = info.Validator.CheckKreditzins();

            _view.KreditRueckzahlungJahre = info.Werte.KreditRueckzahlungJahre;
            _view.KreditRueckzahlungJahre_Valid = info.Validator.CheckKreditRueckzahlungJahre();

            info.WartungskostenProJahr.GetGuiText(out value);
            _view.WartungskostenProJahr = value;
            _view.WartungskostenProJahr_Unit = Preferences.CurrencySymbol + Divider + Properties.Resources.RS_Jahr;
            _view.WartungskostenProJahr_Valid = info.Validator.CheckWartungskostenProJahr();
            
            info.SonstBetriebskostenProJahr.GetGuiText(out value);
            _view.SonstBetriebskostenProJahr = value;
            _view.SonstBetriebskostenProJahr_Unit = Preferences.CurrencySymbol + Divider + Properties.Resources.RS_Jahr;
            _view.SonstBetriebskostenProJahr_Valid = info.Validator.CheckSonstBetriebskostenProJahr();
 
            // Results are rebuilt on every Update from the current inputs and simulation output
            // and are not stored in the model.
            WirtschaftlichkeitErgebnisse wirtschaftlichkeitErgebnisse = new WirtschaftlichkeitErgebnisse(info.Werte, _model.SimulationOutput);
            // The heat price uses three decimal places. The three electricity cost figures use two
            // and Unit.Dimensionlos, so they get no unit.
            UnitConvert.ToUserValueAndUnitWithDecimalPlaces(wirtschaftlichkeitErgebnisse.Waermepreis(), Quantity.ProEnergie, 3, out value, out unit, CultureInfo.CurrentCulture);
            _view.Waermepreis = value;
            _view.Waermepreis_Unit = Preferences.CurrencySymbol + unit;
            _view.StromkostenHilfsenergie = UnitConvert.ToUserValueWithDecimalPlaces(wirtschaftlichkeitErgebnisse.StromkostenHilfsenergie(), Unit.Dimensionlos, 2, CultureInfo.CurrentCulture);
            _view.StromkostenWaermepumpe = UnitConvert.ToUserValueWithDecimalPlaces(wirtschaftlichkeitErgebnisse.StromkostenWaermepumpe(), Unit.Dimensionlos, 2, CultureInfo.CurrentCulture);
            _view.StromkostenZusatzheizer = UnitConvert.ToUserValueWithDecimalPlaces(wirtschaftlichkeitErgebnisse.StromkostenZusatzheizer(), Unit.Dimensionlos, 2, CultureInfo.CurrentCulture);
            

            _view.ResumeEvents();
        }

        /// <summary>
        /// Writes every editable input back. The result fields are output only.
        /// </summary>
        public override void ReadData()
        {
            WirtschaftlichkeitInfo info = _model.WirtschaftlichkeitInfo;
            info.Werte.Lebensdauer = _view.Lebensdauer;
            info.Zinsfuss.SetValue(_view.Zinsfuss);
            info.Preissteigerungsrate.SetValue(_view.Preissteigerungsrate);
            info.Strompreis.SetValue(_view.Strompreis);
            info.GesamtInvestitionen.SetValue(_view.GesamtInvestitionen);
            info.Foerderung.SetValue(_view.Foerderung);
            info.Kredit.SetValue(_view.Kredit);
            info.Kreditzins.SetValue(_view.Kreditzins);
            info.Werte.KreditRueckzahlungJahre = _view.KreditRueckzahlungJahre;
            info.WartungskostenProJahr.SetValue(_view.WartungskostenProJahr);
            info.SonstBetriebskostenProJahr.SetValue(_view.SonstBetriebskostenProJahr);
        }

        private string RemoveLeftCurrencySymbol(string guiUnit)
        {
            if (!guiUnit.Contains(Preferences.CurrencySymbol))
                throw new ArgumentException(string.Format("Ungueltige Zeichenfolge {0} fuer die Einheit, Waehrungssymbol nicht enthalten.", guiUnit));

            int indexOfLeftCurrencySymbol = guiUnit.IndexOf(Preferences.CurrencySymbol);
            return guiUnit.Substring(indexOfLeftCurrencySymbol, guiUnit.Length - indexOfLeftCurrencySymbol);
        }

        /// <summary>
        /// Showing the report is left entirely to the main presenter.
        /// </summary>
        public void ShowProjektbericht()
        {
            _mainPresenter.ShowProjektbericht();
        }

        /// <summary>
        /// Shows the options dialog modally, opened on the ProjektberichtKonfigurieren page, and
        /// disposes the view after it closes. This presenter reads nothing back from it.
        /// </summary>
        public void ConfigureProjektbericht()
        {
            var view = new OptionsView();
            var presenter = new OptionsPresenter(view, OptionenSeite.ProjektberichtKonfigurieren);
            view.ShowDialog();
            view.Dispose();
        }
    }
}
