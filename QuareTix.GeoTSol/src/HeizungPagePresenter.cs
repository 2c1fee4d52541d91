/*
 * Presents the heating page. Update copies each HeizungInfo value to the view as a text, a unit
 * and a validity flag, and derives the heat load and the annual output per heated area. ReadData
 * copies the view back into the model. BedarfChanged and MiscDataChanged both call ReadData first
 * and end with a model check and a repaint. Only demand changes go further: in monthly mode the
 * monthly values are summed, and then the TSol main-info calculation runs and refreshes the heat
 * load and the annual generator output.
 */
using QuareTix.Common;
using QuareTix.Common.UnitConversion;
using QuareTix.GeoTSol.Properties;
using QuareTix.GeoTSol.Simulation;
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace QuareTix.GeoTSol
{
    public class HeizungPagePresenter : PagePresenter
    {
        private IHeizungPageView _view
        {
            get
            {
                return (IHeizungPageView)View;
            }
        }

        public HeizungPagePresenter(int position, IHeizungPageView view)
            : base(position, view)
        {
            IsEnabled = true;
            view.SetPresenter(this);
            Caption = Resources.RS_Heizung;
            TooltipForButton = Resources.RS_Heizung;
            ButtonBitmap = Resources.heizung;
            HoverButtonBitmap = Resources.heizung_ro;
            PressedButtonBitmap = Resources.heizung_ch;
        }

        public override string HelpTopicID
        {
            get
            {
                return "PictureBox";
            }
        }

        /// <summary>
        /// Builds the main-info parameters from the project and writes the input file for the model
        /// and its system configuration. Then it asks TSol for an initialized main info, loads the
        /// result file, maps it into the simulation output and copies the heat load and the annual
        /// output into HeizungInfo.
        /// </summary>
        private void CalculateHeatingOutput()
        {
// Aufruf von TSol
            MainInfoParameters mainInfoParameters = InputStructureBuilder.BuildMainInfoParameters(_project);

            InputDocumentBuilder.BuildMainInfoWithComponentConfigInputFile(_project.Model, mainInfoParameters.SystemConfiguration);

            TSolReturnState mainInfoReturnState = TSolInterface.BuildInitializedMainInfo(mainInfoParameters);
            // On an invalid return state the user sees the error text with the state code
            // appended. The method then returns, so Heizlast and ErzeugerabgabeJahressumme keep
            // their previous values.
            if (!mainInfoReturnState.IsValid())
            {
                SimpleMessageBox.Show(Resources.RS_InternerFehler + mainInfoReturnState.Code, Resources.RS_Fehler, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            string outputFile = mainInfoParameters.ResultFile;

            SimulationResults annualValues = SimulationResultMapper.Load(outputFile);

            SimulationResultMapper.MapMainInfoValues(annualValues, _project.Model.SimulationOutput.MainInfo);

            HeizungInfo heizung = _model.HeizungInfo;
            heizung.Heizlast.SetValue(_model.SimulationOutput.MainInfo.Heizlast.Value);
            heizung.ErzeugerabgabeJahressumme.SetValue(_model.SimulationOutput.MainInfo.ErzeugerabgabeJahressumme.Value);
        }

        /// <summary>
        /// For each quantity, GetGuiTextAndUnit supplies the display text and unit, and the
        /// validator's check sets the validity flag. The same two locals are reused for every
        /// field.
        /// </summary>
        public override void Update()
        {
            HeizungInfo heizung = _model.HeizungInfo;

            _view.SuspendEvents();

            string strValue;
            string strUnit;

            heizung.AnteilNT.GetGuiTextAndUnit(out strValue, out strUnit);
            _view.AnteilNT = strValue;
            _view.AnteilNT_Unit = strUnit;
            _view.AnteilNT_Valid = _model.HeizungInfo.Validator.CheckAnteilNT();

            heizung.TVorlaufNT.GetGuiTextAndUnit(out strValue, out strUnit);
            _view.TVorlaufNT = strValue;
            _view.TVorlaufNT_Unit = strUnit;
            _view.TVorlaufNT_Valid = _model.HeizungInfo.Validator.CheckTVorlaufNT();

            heizung.TRuecklaufNT.GetGuiTextAndUnit(out strValue, out strUnit);
            _view.TRuecklaufNT = strValue;
            _view.TRuecklaufNT_Unit = strUnit;
            _view.TRuecklaufNT_Valid = _model.HeizungInfo.Validator.CheckTRuecklaufNT();

            heizung.TVorlaufHT.GetGuiTextAndUnit(out strValue, out strUnit);
            _view.TVorlaufHT = strValue;
            _view.TVorlaufHT_Unit = strUnit;
            _view.TVorlaufHT_Valid = _model.HeizungInfo.Validator.CheckTVorlaufHT();

            heizung.TRuecklaufHT.GetGuiTextAndUnit(out strValue, out strUnit);
            _view.TRuecklaufHT = strValue;
            _view.TRuecklaufHT_Unit = strUnit;
            _view.TRuecklaufHT_Valid = _model.HeizungInfo.Validator.CheckTRuecklaufHT();

            // High-temperature inputs stay usable only when the selected system allows radiators.
            // In the repository that is WPA 4 and WPA 5; for the other systems a notice is shown
            // instead.
            if (_model.WpAnlageInfo.RadiatorenErlaubt)
            {
                _view.EnableHTInput = true;
                _view.HinweisHTnichtMoeglich = String.Empty;
            }
            else
            {
             _view.EnableHTInput = false;
             _view.HinweisHTnichtMoeglich = Resources.RS_HinweisKeinHochtemperaturBetriebMoeglich;
            }

            _view.Bedarfseingabe = _model.HeizungInfo.Werte.Bedarfseingabe;

            heizung.Heizlast.GetGuiTextAndUnit(out strValue, out strUnit);
            _view.Heizlast = strValue;
            _view.Heizlast_Unit = strUnit;
            _view.Heizlast_Valid = _model.HeizungInfo.Validator.CheckHeizlast();

            heizung.ErzeugerabgabeJahressumme.GetGuiTextAndUnit(out strValue, out strUnit);
            _view.ErzeugerabgabeJahressumme = strValue;
            _view.ErzeugerabgabeJahressumme_Unit = strUnit;
            _view.ErzeugerabgabeJahressumme_Valid = _model.HeizungInfo.Validator.CheckErzeugerabgabeJahressumme();

            heizung.BeheizteNutzflaeche.GetGuiTextAndUnit(out strValue, out strUnit);
            _view.BeheizteNutzflaeche = strValue;
            _view.BeheizteNutzflaeche_Unit = strUnit;
            _view.BeheizteNutzflaeche_Valid = _model.HeizungInfo.Validator.CheckBeheizteNutzflaeche();

            heizung.Rauminnentemperatur.GetGuiTextAndUnit(out strValue, out strUnit);
            _view.Rauminnentemperatur = strValue;
            _view.Rauminnentemperatur_Unit = strUnit;
            _view.Rauminnentemperatur_Valid = _model.HeizungInfo.Validator.CheckRauminnentemperatur();

            heizung.Heizgrenztemperatur.GetGuiTextAndUnit(out strValue, out strUnit);
            _view.Heizgrenztemperatur = strValue;
            _view.Heizgrenztemperatur_Unit = strUnit;
            _view.Heizgrenztemperatur_Valid = _model.HeizungInfo.Validator.CheckHeizgrenztemperatur();

            // The specific heat load is shown only when both the load and the area pass their
            // checks, otherwise "---" with no unit. Example: 8000 / 160 = 50 in model units, which
            // is converted to the user's unit and formatted with 2 significant places in the
            // current culture.
            if (_model.HeizungInfo.Validator.CheckHeizlast() && _model.HeizungInfo.Validator.CheckBeheizteNutzflaeche())
            {
                UnitConvert.ToUserValueAndUnitWithSignificantPlaces(heizung.Werte.Heizlast / heizung.Werte.BeheizteNutzflaeche, Quantity.FlaechenbezogeneLeistung, 2, out strValue, out strUnit, CultureInfo.CurrentCulture);
                _view.SpezHeizlast = strValue;
                _view.SpezHeizlast_Unit = strUnit;
            }
            else
            {
                _view.SpezHeizlast = "---";
                _view.SpezHeizlast_Unit = string.Empty;
            }

            // Same pattern for the annual output per area. Example: 24000 / 160 = 150, converted
            // as energy per area.
            if (_model.HeizungInfo.Validator.CheckErzeugerabgabeJahressumme() && _model.HeizungInfo.Validator.CheckBeheizteNutzflaeche())
            {
                UnitConvert.ToUserValueAndUnitWithSignificantPlaces(heizung.Werte.ErzeugerabgabeJahressumme / heizung.Werte.BeheizteNutzflaeche, Quantity.FlaechenbezogeneEnergie, 2, out strValue, out strUnit, CultureInfo.CurrentCulture);
                _view.SpezJahresheizwaermebedarf = strValue;
                _view.SpezJahresheizwaermebedarf_Unit = strUnit;
            }
            else
            {
                _view.SpezJahresheizwaermebedarf = "---";
                _view.SpezJahresheizwaermebedarf_Unit = string.Empty;
            }

            // Called after Bedarfseingabe has been set above, so input enabling follows the
            // current demand mode.
            _view.EnableBedarfseingabe();

            _view.ResumeEvents();
        }

        /// <summary>
        /// Each SetValue takes the view's raw text. The demand mode is the only value assigned
        /// directly to Werte.
        /// </summary>
        public override void ReadData()
        {
            HeizungInfo heizung = _model.HeizungInfo;

            heizung.AnteilNT.SetValue(_view.AnteilNT);
            heizung.TVorlaufNT.SetValue(_view.TVorlaufNT);
            heizung.TRuecklaufNT.SetValue(_view.TRuecklaufNT);
            heizung.TVorlaufHT.SetValue(_view.TVorlaufHT);
            heizung.TRuecklaufHT.SetValue(_view.TRuecklaufHT);
            heizung.Werte.Bedarfseingabe = _view.Bedarfseingabe;
            heizung.Heizlast.SetValue(_view.Heizlast);
            heizung.ErzeugerabgabeJahressumme.SetValue(_view.ErzeugerabgabeJahressumme);
            heizung.BeheizteNutzflaeche.SetValue(_view.BeheizteNutzflaeche);
            heizung.Rauminnentemperatur.SetValue(_view.Rauminnentemperatur);
            heizung.Heizgrenztemperatur.SetValue(_view.Heizgrenztemperatur);
        }

        /// <summary>
        /// The monthly mode is set in both the model and the view before the dialog opens. This
        /// matters because SetzeAndereBedarfswerte decides from the view's mode whether to replace
        /// the annual sum with the sum of the monthly values.
        /// </summary>
        public void MonatswerteEingebenRequest()
        {
            _model.HeizungInfo.Werte.Bedarfseingabe = HeizungBedarfseingabe.ErzeugerMonatswerte;
            _view.Bedarfseingabe = HeizungBedarfseingabe.ErzeugerMonatswerte;

            MonatswerteEingeben();
            SetzeAndereBedarfswerte();
            Update();
        }

        /// <summary>
        /// The dialog's presenter works on the model's ErzeugerabgabeMonatswerte. ShowDialog blocks
        /// until the dialog closes, and the view is disposed afterwards.
        /// </summary>
        private void MonatswerteEingeben()
        {
            MonatsWerteEingabeView eingabeView = new MonatsWerteEingabeView();
            var presenter = new MonatsWerteEingabePresenter(eingabeView);
            presenter.SetModel(_model.HeizungInfo.ErzeugerabgabeMonatswerte);

            eingabeView.ShowDialog();
            eingabeView.Dispose();
        }

        /// <summary>
        /// Only changes which inputs are enabled. The model's mode is updated later, when ReadData
        /// runs.
        /// </summary>
        public void EingabeArtChanged()
        {
            _view.EnableBedarfseingabe();
        }

        /// <summary>
        /// In monthly mode the annual sum is overwritten by the monthly total; for example, twelve
        /// months of 1000 give 12000. The calculation, the model check and the repaint follow in
        /// every mode.
        /// </summary>
        private void SetzeAndereBedarfswerte()
        {
            HeizungInfo heizung = _model.HeizungInfo;

            if (_view.Bedarfseingabe == HeizungBedarfseingabe.ErzeugerMonatswerte)
            {
                heizung.Werte.ErzeugerabgabeJahressumme = heizung.Werte.ErzeugerabgabeMonatswerte.Sum();
            }

            CalculateHeatingOutput();
            _mainPresenter.CheckModel();
            Update();
        }

        /// <summary>
        /// The whole page is read into the model first, so the sum and the calculation see the
        /// latest inputs.
        /// </summary>
        public void BedarfChanged()
        {
            ReadData();
            SetzeAndereBedarfswerte();
        }

        /// <summary>
        /// Reads and checks the model without running the TSol calculation.
        /// </summary>
        public void MiscDataChanged()
        {
            ReadData();
            _mainPresenter.CheckModel();
            Update();
        }
    }
}
