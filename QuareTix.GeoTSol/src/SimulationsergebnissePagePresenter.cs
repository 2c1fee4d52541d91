/*
 * Shows the yearly simulation results on the results page and offers actions for the project
 * report and the energy balance. Activate first asks the main presenter to start the simulation if
 * needed. Update then reads the model's SimulationOutput and writes formatted strings into the
 * view. Each field whose plant part (collector, hot water, storage or circulation) is absent gets
 * "---" instead. The report actions hand their work to a Projektbericht, the main presenter or an
 * options dialog. ShowBilanz sums the same yearly outputs into delivered and used energy and shows
 * the difference between them in a debug message box.
 */
using System;
using System.Text;
using QuareTix.GeoTSol.Simulation;
using QuareTix.Common;
using QuareTix.Common.UnitConversion;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;

namespace QuareTix.GeoTSol
{
    public class SimulationsergebnissePagePresenter : PagePresenter
    {
        /// <summary>
        /// Placeholder written into view fields that have no value for the current plant setup.
        /// </summary>
        private const string NoValueString = "---";

        private ISimulationsergebnissePageView _view
        {
            get
            {
                return (ISimulationsergebnissePageView)View;
            }
        }

        public SimulationsergebnissePagePresenter(int position, ISimulationsergebnissePageView view)
            : base(position, view)
        {
            IsEnabled = true;
            _view.SetPresenter(this);

            Caption = global::QuareTix.GeoTSol.Properties.Resources.RS_Results;
            TooltipForButton = global::QuareTix.GeoTSol.Properties.Resources.RS_Results;
            ButtonBitmap = global::QuareTix.GeoTSol.Properties.Resources.simulation;
            HoverButtonBitmap = global::QuareTix.GeoTSol.Properties.Resources.simulation_ro;
            PressedButtonBitmap = global::QuareTix.GeoTSol.Properties.Resources.simulation_ch;
        }

        /// <summary>
        /// Starts the simulation first, if the main presenter finds it needed, before Update reads
        /// SimulationOutput.
        /// </summary>
        public override void Activate()
        {
            _mainPresenter.StartSimulationIfNeeded();
            Update();
        }

        public override String HelpTopicID
        {
            get { return "TopicResults"; }
        }

        public override void Update()
        {
            SimulationOutput output = _model.SimulationOutput;
            WpAnlageInfo wpAnlageInfo = _model.WpAnlageInfo;

            // JAZ values are plain numbers formatted with two decimals in the current culture, so
            // 3.456 becomes 3.46 (or 3,46 under a German culture). The energies go through
            // UnitConvert as kilowatt hours with no decimals.
            _view.Jaz = output.JAZ.YearlyValue.ToString("F2");
            _view.JazErzeugungsteilsystem = output.JAZTeilsystem.YearlyValue.ToString("F2");
            _view.EnergieGeliefertVonWP = UnitConvert.ToUserValueWithDecimalPlaces(output.EnergieGeliefertVonWP.YearlyValue, Unit.Kilowattstunde, 0, CultureInfo.CurrentCulture);
            _view.EnergieverbrauchVerdichter = UnitConvert.ToUserValueWithDecimalPlaces(output.EnergieverbrauchVerdichter.YearlyValue, Unit.Kilowattstunde, 0, CultureInfo.CurrentCulture);
            _view.Hilfsenergie = UnitConvert.ToUserValueWithDecimalPlaces(output.Hilfsenergie.YearlyValue, Unit.Kilowattstunde, 0, CultureInfo.CurrentCulture);
            // Heating energy is the sum of the two heating-circuit outputs (HT and NT), added
            // before conversion.
            _view.EnergieHeizung = UnitConvert.ToUserValueWithDecimalPlaces(output.EnergieHKHT.YearlyValue + output.EnergieHKNT.YearlyValue, Unit.Kilowattstunde, 0, CultureInfo.CurrentCulture);
            _view.EnergieverbrauchZusatzheizer = UnitConvert.ToUserValueWithDecimalPlaces(output.EnergieZusatzheizer.YearlyValue, Unit.Kilowattstunde, 0, CultureInfo.CurrentCulture);

            // Circulation losses are shown only when hot-water info exists and circulation is
            // switched on. A null TrinkWarmwasserInfo yields the placeholder instead of an
            // exception.
            if (_model.TrinkWarmwasserInfo != null && _model.TrinkWarmwasserInfo.Werte.Zirkulation)
            {
                _view.VerlusteZirkulation = UnitConvert.ToUserValueWithDecimalPlaces(output.VerlusteZirkulation.YearlyValue, Unit.Kilowattstunde, 0, CultureInfo.CurrentCulture);
            }
            else
            {
                _view.VerlusteZirkulation = NoValueString;
            }

            if (wpAnlageInfo.HasCollector)
            {
                _view.EnergieGeliefertVonKollektorkreis = UnitConvert.ToUserValueWithDecimalPlaces(output.EnergieGeliefertKollektorkreis.YearlyValue, Unit.Kilowattstunde, 0, CultureInfo.CurrentCulture);
                _view.VerlusteRohreInnen = UnitConvert.ToUserValueWithDecimalPlaces(output.RohrverlusteInnen.YearlyValue, Unit.Kilowattstunde, 0, CultureInfo.CurrentCulture);
                _view.VerlusteRohreAussen = UnitConvert.ToUserValueWithDecimalPlaces(output.RohrverlusteAussen.YearlyValue, Unit.Kilowattstunde, 0, CultureInfo.CurrentCulture);
                // Solar fraction and system efficiency are shown as percent with one decimal, and
                // the scaling is left to UnitConvert.
                _view.SolareDeckung = UnitConvert.ToUserValueWithDecimalPlaces(output.SolareDeckung.YearlyValue, Unit.Prozent, 1, CultureInfo.CurrentCulture);
                _view.Systemnutzungsgrad = UnitConvert.ToUserValueWithDecimalPlaces(output.Nutzungsgrad.YearlyValue, Unit.Prozent, 1, CultureInfo.CurrentCulture);
                _view.EinstrahlungKollektorflaeche = UnitConvert.ToUserValueWithDecimalPlaces(output.MainInfo.EinstrahlungKollektorflaeche.Value, Unit.Kilowattstunde, 0, CultureInfo.CurrentCulture);
                // Energy given off by the collectors is collector-circuit delivery plus outside
                // and inside pipe losses, for example 1000 + 40 + 25 = 1065 before conversion.
                _view.AbgegebeneEnergieKollektoren = UnitConvert.ToUserValueWithDecimalPlaces(output.EnergieGeliefertKollektorkreis.YearlyValue + output.RohrverlusteAussen.YearlyValue + output.RohrverlusteInnen.YearlyValue, Unit.Kilowattstunde, 0, CultureInfo.CurrentCulture);
            }
            else
            {
                _view.EnergieGeliefertVonKollektorkreis = NoValueString;
                _view.VerlusteRohreInnen = NoValueString;
                _view.VerlusteRohreAussen = NoValueString;
                _view.SolareDeckung = NoValueString;
                _view.EinstrahlungKollektorflaeche = NoValueString;
                _view.AbgegebeneEnergieKollektoren = NoValueString;
                _view.Systemnutzungsgrad = NoValueString;
            }


            // Set to the placeholder first and overwritten only when the plant has domestic hot
            // water. The storage losses below follow the same pattern, adding the first and second
            // storage outputs.
            _view.EnergieTWW = NoValueString;
            if (wpAnlageInfo.HasDomesticHotWater)
            {
                _view.EnergieTWW = UnitConvert.ToUserValueWithDecimalPlaces(output.EnergieTWW.YearlyValue, Unit.Kilowattstunde, 0, CultureInfo.CurrentCulture);
            }

            _view.VerlusteSpeicher = NoValueString;
            if (wpAnlageInfo.HasSpeicher)
            {
                _view.VerlusteSpeicher = UnitConvert.ToUserValueWithDecimalPlaces(output.VerlusteErsterSpeicher.YearlyValue + output.VerlusteZweiterSpeicher.YearlyValue, Unit.Kilowattstunde, 0, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Opens the report designer, and the using block disposes the Projektbericht once
        /// StarteDesigner returns.
        /// </summary>
        public void DesignProjektbericht()
        {
            using (Projektbericht projektbericht = new Projektbericht(_project, _mainPresenter.MainView))
            {
                projektbericht.StarteDesigner();
            }
        }

        public void ShowProjektbericht()
        {
            _mainPresenter.ShowProjektbericht();
        }

        /// <summary>
        /// Shows the options dialog modally on its report-configuration page. The OptionsPresenter
        /// is built on the view before ShowDialog, and the view is disposed after the dialog
        /// closes.
        /// </summary>
        public void ConfigureProjektbericht()
        {
            OptionsView view = new OptionsView();
            OptionsPresenter presenter = new OptionsPresenter(view, OptionenSeite.ProjektberichtKonfigurieren);
            view.ShowDialog();
            view.Dispose();
        }

        public void ShowBilanz()
        {
            StringBuilder bilanzText = new StringBuilder();

            SimulationOutput output = _model.SimulationOutput;

            // Delivered energy sums heat pump, collector circuit and auxiliary heater. Used energy
            // sums both heating circuits, hot water, circulation and both storage losses.
            double gelieferteEnergie = output.EnergieGeliefertVonWP.YearlyValue + output.EnergieGeliefertKollektorkreis.YearlyValue + output.EnergieZusatzheizer.YearlyValue;
            double verwendeteEnergie = output.EnergieHKHT.YearlyValue + output.EnergieHKNT.YearlyValue + output.EnergieTWW.YearlyValue + output.VerlusteZirkulation.YearlyValue + output.VerlusteErsterSpeicher.YearlyValue + output.VerlusteZweiterSpeicher.YearlyValue;

            // Dividing by 3.6e6 turns joules into kilowatt hours. The embedded Environment.NewLine
            // plus AppendLine leaves a blank line after each entry.
            bilanzText.AppendLine(String.Format(@"{0}: {1:F2} kWh/a {2}", global::QuareTix.GeoTSol.Properties.Resources.RS_EnergieGeliefert, gelieferteEnergie / (3.6e6), Environment.NewLine));
            bilanzText.AppendLine(String.Format(@"{0}: {1:F2} kWh/a {2}", global::QuareTix.GeoTSol.Properties.Resources.RS_EnergieVerbraucht, verwendeteEnergie / (3.6e6), Environment.NewLine));
            bilanzText.AppendLine();
            // Balance error in percent of delivered energy: delivered 10000 and used 9800 gives
            // 200 / 10000 × 100 = 2.00 %. With zero delivered energy the double division yields
            // NaN or infinity rather than throwing.
            bilanzText.AppendLine(String.Format(@"{0}: {1:F2} % {2}", global::QuareTix.GeoTSol.Properties.Resources.RS_EnergieBilanzfehler, (gelieferteEnergie - verwendeteEnergie) / gelieferteEnergie * 100.0, Environment.NewLine));

            SimpleMessageBox.ShowDebug(bilanzText.ToString(), global::QuareTix.GeoTSol.Properties.Resources.RS_EnergieEnergiebilanz);
        }
    }
}
