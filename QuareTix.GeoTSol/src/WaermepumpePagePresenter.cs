/*
 * Drives the heat pump page. Update fills the view from the heat pump and system data in the
 * model, ReadData writes the editable fields back, and each request method chains ReadData, an
 * optional recalculation, the main presenter's CheckModel and Update. JazVdi4650 is never typed
 * in. CalculateJazVdi4650 produces it by running the simulation engine on the project and storing
 * the mapped result in the model. Within this class only Activate, SelectWaermepumpe and
 * Vdi4650DatenChangedRequest trigger that calculation.
 */
using QuareTix.Common;
using QuareTix.Common.UnitConversion;
using QuareTix.Database.Model.Common;
using QuareTix.GeoTSol.Database;
using QuareTix.GeoTSol.Simulation;

namespace QuareTix.GeoTSol
{
    public class WaermepumpePagePresenter : PagePresenter
    {
        private IWaermepumpePageView _view => (IWaermepumpePageView) View;
         
        public WaermepumpePagePresenter(int position, IWaermepumpePageView view)
            : base(position, view)
        {
            IsEnabled = true;
            _view.SetPresenter(this);
            Caption = Properties.Resources.RS_HeatPump;
            TooltipForButton = Properties.Resources.RS_HeatPump;
            ButtonBitmap = Properties.Resources.waermepumpe;
            HoverButtonBitmap = Properties.Resources.waermepumpe_ro;
            PressedButtonBitmap = Properties.Resources.waermepumpe_ch;
        }

        /// <summary>
        /// Recomputes JazVdi4650 each time the page is activated but does not call Update itself.
        /// </summary>
        public override void Activate()
        {
            CalculateJazVdi4650();
        }
 
        public override string HelpTopicID { get { return "Waermepumpe"; } }

        public override void Update()
        {
            // A disabled page leaves the view untouched. The check comes before SuspendEvents, so
            // nothing is left to resume.
            if (!IsEnabled)
                return;
            _view.SuspendEvents();
            
            _view.Unternehmen = _model.WaermepumpeInfo.WpWerte.CompanyName;
            _view.Produkt = _model.WaermepumpeInfo.WpWerte.Name;
            _view.Bauart = _model.WaermepumpeInfo.MediumText;
            string value, unit;
            
            WaermepumpeInfo wp = _model.WaermepumpeInfo;
            WpAnlageInfo wpa = _model.WpAnlageInfo;

            wp.Nennheizleistung.GetGuiTextAndUnit(out value, out unit);
            // Nennheizleistung is display-only: value and unit are joined into one string, and
            // ReadData does not read it back.
            _view.Nennheizleistung = value + " " + unit;

            wp.LeistungZusatzheizer.GetGuiTextAndUnit(out value, out unit);
            _view.LeistungZusatzheizer = value;
            _view.LeistungZusatzheizer_Unit = unit;
            // The auxiliary heater output is validated only in Monoenergetisch mode. In every
            // other Betriebsweise the field is shown as valid.
            if (wpa.Werte.Betriebsweise == WpBetriebsweise.Monoenergetisch)
                _view.LeistungZusatzheizer_Valid = _model.Validator.CheckLeistungZusatzheizer();
            else
                _view.LeistungZusatzheizer_Valid = true;

            wpa.TempWpAusUnter.GetGuiTextAndUnit(out value, out unit);
            _view.TempWpAus = value;
            _view.TempWpAus_Unit = unit;
            _view.TempWpAus_Valid = wpa.Validator.CheckTempWpAus();

            // The model's TempZusatzheizungAusUeber feeds the view's TempZusatzheizungEin, and
            // ReadData pairs them the same way.
            wpa.TempZusatzheizungAusUeber.GetGuiTextAndUnit(out value, out unit);
            _view.TempZusatzheizungEin = value;
            _view.TempZusatzheizungEin_Unit = unit;
            _view.TempZusatzheizungEin_Valid = wpa.Validator.CheckTempZusatzheizungEin();

            wpa.Bivalenzpunkt.GetGuiTextAndUnit(out value, out unit);
            _view.Bivalenzpunkt = value;
            _view.Bivalenzpunkt_Unit = unit;
            _view.Bivalenzpunkt_Valid = wpa.Validator.CheckBivalenzpunkt();

            wpa.TempScInMin.GetGuiTextAndUnit(out value, out unit);
            _view.TempScInMin = value;
            _view.TempScInMin_Unit = unit;
            _view.TempScInMin_Valid = wpa.Validator.CheckTempScInMin();

            wpa.DeltaTVerfluessigerBetrieb.GetGuiTextAndUnit(out value, out unit);
            _view.DeltaTVerfluessigerBetrieb = value;
            _view.DeltaTVerfluessigerBetrieb_Unit = unit;
            _view.DeltaTVerfluessigerBetrieb_Valid = wpa.Validator.CheckDeltaTVerfluessigerBetrieb();

            _view.MitRegelungWpAus = wpa.Werte.WpAusUnter;
            _view.MitRegelungZusatzheizungEin = wpa.Werte.ZusatzheizungAusUeber;
            _view.Betriebsweise = wpa.Werte.Betriebsweise;
            _view.EnableBetriebsweise();

            // Formatted with two decimals in the current culture, so 4.256 shows as 4.26, or as
            // 4,26 under a culture with a decimal comma.
            _view.JazVdi4650 = wpa.Werte.JazVdi4650.ToString("f2");
            // TempScInMin is editable only for SoleWasser heat pumps, although its value and
            // validity flag are filled for every medium.
            _view.EnableTempScInMin = wp.Medium == WpMedienTyp.SoleWasser;

            _view.ResumeEvents();
        }

        /// <summary>
        /// Writes back only the editable fields. Company, product, medium, Nennheizleistung and
        /// JazVdi4650 stay as the model holds them.
        /// </summary>
        public override void ReadData()
        {
            WaermepumpeInfo wp = _model.WaermepumpeInfo;
            WpAnlageInfo wpa = _model.WpAnlageInfo;
            wp.LeistungZusatzheizer.SetValue(_view.LeistungZusatzheizer);
            wpa.Bivalenzpunkt.SetValue(_view.Bivalenzpunkt);
            wpa.TempScInMin.SetValue(_view.TempScInMin);
            wpa.DeltaTVerfluessigerBetrieb.SetValue(_view.DeltaTVerfluessigerBetrieb);
            wpa.TempZusatzheizungAusUeber.SetValue(_view.TempZusatzheizungEin);
            wpa.TempWpAusUnter.SetValue(_view.TempWpAus);
            wpa.Werte.WpAusUnter = _view.MitRegelungWpAus;
            wpa.Werte.ZusatzheizungAusUeber = _view.MitRegelungZusatzheizungEin;
            wpa.Werte.Betriebsweise = _view.Betriebsweise;
        }

        /// <summary>
        /// If the engine returns an invalid state, an error box shows its code and JazVdi4650 keeps
        /// its previous value. Otherwise the result file named in the parameters is loaded and
        /// mapped into a fresh SystemParameter, and its JAZVdi4650 value is copied into the model.
        /// </summary>
        private void CalculateJazVdi4650()
        {
            // The input file is written to the path the parameters name, before the engine is called.
            MainInfoParameters parameters = InputStructureBuilder.BuildMainInfoParameters(_project);
            InputDocumentBuilder.BuildMainInfoWithCompleteModel(_project.Model, parameters.SystemConfiguration);
            var state = TSolInterface.BuildInitializedMainInfo(parameters);
            if (!state.IsValid())
            {
                SimpleMessageBox.Show(Properties.Resources.RS_InternerFehler +  state.Code, Properties.Resources.RS_Fehler, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            string tempSimulationOutputFile = parameters.ResultFile;
            SimulationResults simulationResult = SimulationResultMapper.Load(tempSimulationOutputFile);
            SystemParameter systemParameter = new SystemParameter();         
            SimulationResultMapper.MapMainInfoValues(simulationResult, systemParameter);
            _model.WpAnlageInfo.Werte.JazVdi4650 = systemParameter.JAZVdi4650.Value;
        }

        /// <summary>
        /// Opens a modal product picker preselected on the current heat pump ID. The view is
        /// disposed when the dialog closes, but the presenter's SelectedProduct is still read
        /// afterwards. A null selection returns with nothing changed. Otherwise the product goes to
        /// SetzeWaermepumpe before JazVdi4650 is recalculated, checked and shown.
        /// </summary>
        public void SelectWaermepumpe()
        {
            var view = new DbProductSelectionView("Wärmepumpe wählen");
            var presenter = new DbProductSelectionPresenter(view, _model.WaermepumpeInfo.WpWerte.ID, true);
            presenter.Configure(GeoTSolDatabaseFacade.Facade.HeatpumpRepository, new WaermepumpeProductSelectionConfigurator(), _model.WaermepumpeInfo.WpWerte.ProductType, false);

            view.ShowDialog();
            view.Dispose();
            if (presenter.SelectedProduct == null)
                return;

            _mainPresenter.SetzeWaermepumpe(presenter.SelectedProduct);
            CalculateJazVdi4650();
            _mainPresenter.CheckModel();
            Update();
        }

        /// <summary>
        /// Plain edits only re-read, validate and redraw, with no engine run.
        /// </summary>
        public void DataChanged()
        {
            ReadData();
            _mainPresenter.CheckModel();
            Update();
        }

        /// <summary>
        /// EnableBetriebsweise runs here before CheckModel and again inside Update.
        /// </summary>
        public void BetriebsweiseChangedRequest()
        {
            ReadData();
            _view.EnableBetriebsweise();
            _mainPresenter.CheckModel();
            Update();
        }

        /// <summary>
        /// ReadData comes first, so the engine run starts only after the edited values are in the
        /// model. CheckModel and Update then validate and show the new JazVdi4650.
        /// </summary>
        public void Vdi4650DatenChangedRequest()
        {
            ReadData();
            CalculateJazVdi4650();
            _mainPresenter.CheckModel();
            Update();
        }
    }
}
