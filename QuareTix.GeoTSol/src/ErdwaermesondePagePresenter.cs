/*
 * Binds the borehole heat source page to the model. Update copies heat-source and brine-pump
 * values from the model into the view, with their units and validity flags, and ReadData copies
 * the edited texts back. DataChanged and DimensionierungsRequest both run ReadData, then the main
 * presenter's CheckModel, then Update, so the view ends up showing the checked model state.
 * DimensionierungsRequest also derives the borehole count and depth from
 * ErforderlicheSondenlaenge, which is the refrigeration capacity divided by the specific
 * extraction rate.
 */
using System;
using System.Globalization;
using QuareTix.Common.UnitConversion;

namespace QuareTix.GeoTSol
{
    public class ErdwaermesondePagePresenter : PagePresenter
    {
        /// <summary>
        /// Casts the base View on every access, so a view that does not implement
        /// IErdwaermesondePageView makes every member that uses it throw InvalidCastException.
        /// </summary>
        private IErdwaermesondePageView _view => (IErdwaermesondePageView) View;
        
        public ErdwaermesondePagePresenter(int position, IErdwaermesondePageView view)
            : base(position, view)
        {
            IsEnabled = true;
            _view.SetPresenter(this);
            // Update and ReadData pass the selected positions as integer casts of the Bauart and
            // Fuellmaterial enums, so the order of these entries must follow the enums' numeric
            // values.
            _view.EWS_Bauarten = new System.Collections.Generic.List<string> { Properties.Resources.RS_ErdsondeEinfache_U_Sonde, Properties.Resources.RS_ErdsondeDoppel_U_Sonde};
            _view.EWS_Fuellmaterialien = new System.Collections.Generic.List<string> {Properties.Resources.RS_ErdsondeEinfacheVerpressung, Properties.Resources.RS_ErdsondeThermischVerbessert };
            Caption = Properties.Resources.RS_HeatSource;
            TooltipForButton = Properties.Resources.RS_HeatSource;
            ButtonBitmap = Properties.Resources.waermequelle;
            HoverButtonBitmap = Properties.Resources.waermequelle_ro;
            PressedButtonBitmap = Properties.Resources.waermequelle_ch;
        }

        public override string HelpTopicID { get { return "Erdsonde"; } }

        public override void Update()
        {
            string value, unit;

            // Both casts throw InvalidCastException unless the model currently holds an
            // ErdwaermesondeInfo heat source and a WpSoleWasserInfo heat pump.
            ErdwaermesondeInfo wq = (ErdwaermesondeInfo)(_model.WaermequelleInfo);
            WpSoleWasserInfo wp = (WpSoleWasserInfo)(_model.WaermepumpeInfo);
            
            // Every view write below sits between SuspendEvents and ResumeEvents, so a return or
            // exception in between would leave the view suspended.
            _view.SuspendEvents();

            wp.KaelteNennleistung.GetGuiTextAndUnit(out value, out unit);
            _view.PKaelteleistung = value;
            _view.PKaelteleistung_Unit = unit;

            wq.SpezEntzugsleistung.GetGuiTextAndUnit(out value, out unit);
            _view.SpezEntzugsleistung = value;
            _view.SpezEntzugsleistung_Unit = unit;
            _view.SpezEntzugsleistung_Valid = wq.Validator.CheckSpezEntzugsleistung();

            wq.MaxBohrtiefe.GetGuiTextAndUnit(out value, out unit);
            _view.MaxBohrtiefe = value;
            _view.MaxBohrtiefe_Unit = unit;
            _view.MaxBohrtiefe_Valid = wq.Validator.CheckMaxBohrtiefe();

            wq.Bohrtiefe.GetGuiTextAndUnit(out value, out unit);
            _view.Bohrtiefe = value;
            _view.Bohrtiefe_Unit = unit;
            _view.Bohrtiefe_Valid = wq.Validator.CheckBohrtiefe();

            wq.Bohrlochdurchmesser.GetGuiTextAndUnit(out value, out unit);
            _view.Bohrlochdurchmesser = value;
            _view.Bohrlochdurchmesser_Unit = unit;
            _view.Bohrlochdurchmesser_Valid = wq.Validator.CheckBohrlochdurchmesser();


            wq.ErdreichTemperatur.GetGuiTextAndUnit(out value, out unit);
            _view.ErdreichTemperatur = value;
            _view.ErdreichTemperatur_Unit = unit;
            _view.ErdreichTemperatur_Valid = wq.Validator.CheckErdreichTemperatur();

            UnitConvert.ToUserValueAndUnitWithDecimalPlaces(ErforderlicheSondenlaenge, Quantity.Laenge, 0, out value, out unit, CultureInfo.CurrentCulture);
            _view.ErforderlicheSondenlaenge = value;
            _view.ErforderlicheSondenlaenge_Unit = unit;

            _view.AnzahlBohrungen = wq.Werte.AnzahlBohrungen;

            wp.NennleistungSolepumpe.GetGuiTextAndUnit(out value, out unit);
            _view.NennleistungSolepumpe = value;
            _view.NennleistungSolepumpe_Unit = unit;
            _view.NennleistungSolepumpe_Valid = wp.Validator.CheckNennleistungSolepumpe();

            wp.VolumenstromSolepumpe.GetGuiTextAndUnit(out value, out unit);
            _view.VolumenstromSolepumpe = value;
            _view.VolumenstromSolepumpe_Unit = unit;
            _view.VolumenstromSolepumpe_Valid = wp.Validator.CheckVolumenstromSolepumpe();

            _view.EWS_Bauart = (int)wq.Werte.Bauart;
            _view.EWS_Fuellmaterial = (int)wq.Werte.Fuellmaterial;
            _view.EnableDimension = DimensionierungPossible();
            _view.ResumeEvents();
        }

        /// <summary>
        /// Gates dimensioning on SpezEntzugsleistung and MaxBohrtiefe, the two values the
        /// calculation divides by. Update uses the same result to enable the button.
        /// </summary>
        private bool DimensionierungPossible()
        {
            ErdwaermesondeInfo wq = (ErdwaermesondeInfo)(_model.WaermequelleInfo);
            return wq.Validator.CheckSpezEntzugsleistung() && wq.Validator.CheckMaxBohrtiefe();
        }

        public override void ReadData()
        {
            ErdwaermesondeInfo wq = (ErdwaermesondeInfo)(_model.WaermequelleInfo);
            WpSoleWasserInfo wp = (WpSoleWasserInfo)(_model.WaermepumpeInfo);
            
            wq.SpezEntzugsleistung.SetValue(_view.SpezEntzugsleistung);
            wq.MaxBohrtiefe.SetValue(_view.MaxBohrtiefe);
            wq.Werte.AnzahlBohrungen = _view.AnzahlBohrungen;
            wq.Bohrtiefe.SetValue(_view.Bohrtiefe);
            wq.Bohrlochdurchmesser.SetValue(_view.Bohrlochdurchmesser);
            wq.Werte.Bauart = (Bauart)_view.EWS_Bauart;
            wq.Werte.Fuellmaterial = (Fuellmaterial)_view.EWS_Fuellmaterial;
            wq.ErdreichTemperatur.SetValue(_view.ErdreichTemperatur);
            wp.NennleistungSolepumpe.SetValue(_view.NennleistungSolepumpe);
            wp.VolumenstromSolepumpe.SetValue(_view.VolumenstromSolepumpe);
        }
        
        /// <summary>
        /// Runs on edits: ReadData moves the view text into the model, CheckModel validates it, and
        /// Update redraws so the validity flags match the new values.
        /// </summary>
        public void DataChanged()
        {
            ReadData();
            _mainPresenter.CheckModel();
            Update();
        }

        private double ErforderlicheSondenlaenge
        { 
            get
            {
                Erdwaermesonde w = ((ErdwaermesondeInfo)(_model.WaermequelleInfo)).Werte;
                // A rate below 0.000001, including zero or a negative value, yields length 0
                // instead of a division by zero or a negative length. Example: a capacity of 6000
                // with a rate of 50 gives 120.
                if (w.SpezEntzugsleistung < 0.000001)
                    return 0;
                return _model.WaermepumpeInfo.KaelteNennleistung.GetValue() / w.SpezEntzugsleistung;
            }
        }

        /// <summary>
        /// If the checks fail after reading the view, only Update runs, so the invalid fields are
        /// flagged and AnzahlBohrungen and Bohrtiefe stay unchanged.
        /// </summary>
        public void DimensionierungsRequest()
        {
            ReadData();
            _mainPresenter.CheckModel();
            if (!DimensionierungPossible())
            {
                Update();
                return;
            }

            Erdwaermesonde w = ((ErdwaermesondeInfo)(_model.WaermequelleInfo)).Werte;

            // Counts probes by rounding up. A required length of 250 with MaxBohrtiefe 100 gives
            // integer part 2 and remainder 50, so the count becomes 3. A length of 200 leaves
            // remainder 0 and stays at 2.
            int nAnzahlErdwaermesonden = (int)(ErforderlicheSondenlaenge / w.MaxBohrtiefe);
            double slDifferenz = ErforderlicheSondenlaenge % w.MaxBohrtiefe;
            nAnzahlErdwaermesonden = slDifferenz == 0 ? nAnzahlErdwaermesonden : nAnzahlErdwaermesonden + 1;
            // AnzahlBohrungen is capped at 100.
            if (nAnzahlErdwaermesonden <= 100)
                w.AnzahlBohrungen = nAnzahlErdwaermesonden;
            else
                w.AnzahlBohrungen = 100;
            
            double tiefe = ErforderlicheSondenlaenge / nAnzahlErdwaermesonden;
            // Depth per probe is truncated, not rounded, to one decimal: 250 / 3 = 83.33 becomes
            // 833 / 10 = 83.3.
            w.Bohrtiefe = Math.Truncate(tiefe * 10) / 10;
            // CheckModel runs again because AnzahlBohrungen and Bohrtiefe were written directly
            // into the model after the first check.
            _mainPresenter.CheckModel();
            Update();
        }

    }
}
