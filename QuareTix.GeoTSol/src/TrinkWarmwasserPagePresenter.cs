/*
 * Presents the domestic hot water page: target temperature, February and August cold-water
 * temperatures, daily consumption, number of persons and circulation. When cold-water temperatures
 * are to be calculated, Activate and a mode change run a main-info calculation through
 * TSolInterface and copy the February and August results into TrinkWarmwasserInfo. Update fills
 * the view from the model with events suspended, and ReadData copies the view back. DataChanged
 * derives either the daily total or the per-person consumption from the other, then has the main
 * presenter check the model.
 */
using System;
using QuareTix.GeoTSol.Simulation;
using QuareTix.Common;
using System.IO;
using System.Windows.Forms;

namespace QuareTix.GeoTSol
{
    public class TrinkWarmwasserPagePresenter : PagePresenter
    {
        private ITrinkWarmwasserPageView _view
        {
            get
            {
                return (ITrinkWarmwasserPageView)View;
            }
        }

        public TrinkWarmwasserPagePresenter(int position, ITrinkWarmwasserPageView view)
            : base(position, view)
        {
            IsEnabled = true;
            view.SetPresenter(this);

            Caption = global::QuareTix.GeoTSol.Properties.Resources.RS_DomesticHotWater;
            TooltipForButton = global::QuareTix.GeoTSol.Properties.Resources.RS_DomesticHotWater;
            ButtonBitmap = global::QuareTix.GeoTSol.Properties.Resources.trinkwarmwasser;
            HoverButtonBitmap = global::QuareTix.GeoTSol.Properties.Resources.trinkwarmwasser_ro;
            PressedButtonBitmap = global::QuareTix.GeoTSol.Properties.Resources.trinkwarmwasser_ch;
        }

        public override String HelpTopicID
        {
            get { return "TopicDHW"; }
        }

        /// <summary>
        /// Each Activate recomputes the cold-water temperatures but does not call Update itself.
        /// </summary>
        public override void Activate()
        {
            CalculateColdwaterTemperatures();
        }

        /// <summary>
        /// Returns at once when calculation is switched off, leaving the entered temperatures
        /// alone.
        /// </summary>
        private void CalculateColdwaterTemperatures()
        {
            if (!_model.TrinkWarmwasserInfo.Werte.T_KW_Berechnen)
                return;

            // Parameters and the main-info input file are built from the project, and then
            // TSolInterface is called. On an invalid return state an error box shows the code, and
            // the model keeps its previous temperatures.
            MainInfoParameters mainInfoParameters = InputStructureBuilder.BuildMainInfoParameters(_project);
            InputDocumentBuilder.BuildMainInfoInputFile(_project.Model, mainInfoParameters.SystemConfiguration);
            TSolReturnState state = TSolInterface.BuildInitializedMainInfo(mainInfoParameters);
            if (!state.IsValid())
            {
                SimpleMessageBox.Show(global::QuareTix.GeoTSol.Properties.Resources.RS_InternerFehler + state.Code, global::QuareTix.GeoTSol.Properties.Resources.RS_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            String mainInfoOutputFilepath = mainInfoParameters.ResultFile;
            // Results are read from the file named in the parameters and mapped into a fresh
            // SystemParameter. Only its two cold-water temperatures are taken into the model.
            SimulationResults results = SimulationResultMapper.Load(mainInfoOutputFilepath);
            SystemParameter systemParameter = new SystemParameter();
            SimulationResultMapper.MapMainInfoValues(results, systemParameter);

            TrinkWarmwasserInfo info = _model.TrinkWarmwasserInfo;
            info.T_KW_Februar.SetValue(systemParameter.KaltwasserFebruar.Value);
            info.T_KW_August.SetValue(systemParameter.KaltwasserAugust.Value);
        }

        public override void Update()
        {
            // Without domestic hot water the page is disabled and the view is left as it was.
            // ReadData relies on this IsEnabled value.
            IsEnabled = _model.WpAnlageInfo.HasDomesticHotWater;
            if (!IsEnabled)
                return;

            // All view writes sit between SuspendEvents and ResumeEvents. The early return above
            // happens before suspension, so no resume is owed there.
            _view.SuspendEvents();

            TrinkWarmwasserInfo trinkWarmwasserInfo = _model.TrinkWarmwasserInfo;
            TrinkWarmwasserValidator validator = trinkWarmwasserInfo.Validator;

            _view.KWTemperaturBerechnen = trinkWarmwasserInfo.Werte.T_KW_Berechnen;

            String valueText, unit;
            trinkWarmwasserInfo.T_soll.GetGuiTextAndUnit(out valueText, out unit);
            _view.T_soll = valueText;
            _view.T_soll_Unit = unit;
            // Each value gets text, unit and a validator flag, and the flag is computed from the
            // model rather than from the view text.
            _view.T_soll_Valid = validator.CheckT_soll();

            trinkWarmwasserInfo.T_KW_Februar.GetGuiTextAndUnit(out valueText, out unit);
            _view.T_KW_Februar = valueText;
            _view.T_KW_Februar_Unit = unit;
            _view.T_KW_Februar_Valid = validator.CheckT_KW_Februar();

            trinkWarmwasserInfo.T_KW_August.GetGuiTextAndUnit(out valueText, out unit);
            _view.T_KW_August = valueText;
            _view.T_KW_August_Unit = unit;
            _view.T_KW_August_Valid = validator.CheckT_KW_August();

            trinkWarmwasserInfo.Tagesverbrauch.GetGuiTextAndUnit(out valueText, out unit);
            _view.Tagesverbrauch = valueText;
            _view.Tagesverbrauch_Unit = unit;
            _view.Tagesverbrauch_Valid = validator.CheckTagesverbrauch();

            trinkWarmwasserInfo.TagesverbrauchProPerson.GetGuiTextAndUnit(out valueText, out unit);
            _view.TagesverbrauchProPerson = valueText;
            _view.TagesverbrauchProPerson_Unit = unit;
            _view.TagesverbrauchProPerson_Valid = validator.CheckTagesverbrauchProPerson();

            _view.AnzahlPersonen = trinkWarmwasserInfo.Werte.AnzahlPersonen;
            _view.Zirkulation = trinkWarmwasserInfo.Werte.Zirkulation;
            _view.VerbrauchBekannt = trinkWarmwasserInfo.Werte.VerbrauchBekannt;

            _view.ResumeEvents();
        }

        public override void ReadData()
        {
            if (!IsEnabled)
                return;

            TrinkWarmwasserInfo trinkWarmwasserInfo = _model.TrinkWarmwasserInfo;

            // The calculate flag is read together with all other fields, so
            // KWTemperaturModusChangedRequest sees the new mode.
            trinkWarmwasserInfo.Werte.T_KW_Berechnen = _view.KWTemperaturBerechnen;
            trinkWarmwasserInfo.T_soll.SetValue(_view.T_soll);
            trinkWarmwasserInfo.T_KW_Februar.SetValue(_view.T_KW_Februar);
            trinkWarmwasserInfo.T_KW_August.SetValue(_view.T_KW_August);
            trinkWarmwasserInfo.Tagesverbrauch.SetValue(_view.Tagesverbrauch);
            trinkWarmwasserInfo.TagesverbrauchProPerson.SetValue(_view.TagesverbrauchProPerson);
            trinkWarmwasserInfo.Werte.AnzahlPersonen = _view.AnzahlPersonen;
            trinkWarmwasserInfo.Werte.Zirkulation = _view.Zirkulation;
            trinkWarmwasserInfo.Werte.VerbrauchBekannt = _view.VerbrauchBekannt;
        }

        public void DataChanged()
        {
            ReadData();

            TrinkWarmwasserInfo trinkWarmwasserInfo = _model.TrinkWarmwasserInfo;
            // One of daily total and per-person consumption is derived from the other. A known
            // total of 200 with 4 persons gives 50 per person; otherwise 40 per person with 3
            // persons gives a total of 120.
            if (_view.VerbrauchBekannt)
            {
                trinkWarmwasserInfo.Werte.TagesverbrauchProPerson = (trinkWarmwasserInfo.Werte.Tagesverbrauch / trinkWarmwasserInfo.Werte.AnzahlPersonen);
            }
            else
            {
                trinkWarmwasserInfo.Werte.Tagesverbrauch = (trinkWarmwasserInfo.Werte.TagesverbrauchProPerson * trinkWarmwasserInfo.Werte.AnzahlPersonen);
            }

            // CheckModel sees the derived value, and Update then writes it back into the view.
            _mainPresenter.CheckModel();
            Update();
        }

        public void KWTemperaturModusChangedRequest()
        {
            // Reads the toggled mode into the model before calculating, so switching calculation
            // on fills the temperatures at once. Switching it off keeps the current ones.
            ReadData();
            CalculateColdwaterTemperatures();
            _mainPresenter.CheckModel();
            Update();
        }
    }
}
