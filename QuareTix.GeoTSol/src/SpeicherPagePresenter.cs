/*
 * Presents the storage page, where volume and insulation thickness are edited for up to three
 * tanks: domestic hot water, heating buffer and combined. For each tank, Update either disables
 * its section in the view or fills text, unit and validator result from SpeicherInfo. ReadData
 * copies view text back into SpeicherInfo, but only for tanks the plant has. DataChanged ties the
 * two together: it reads the view, lets the main presenter check the model, then redraws.
 */
using System;

namespace QuareTix.GeoTSol
{
    public class SpeicherPagePresenter : PagePresenter
    {
        private ISpeicherPageView _view
        {
            get
            {
                return (ISpeicherPageView)View;
            }
        }

        public SpeicherPagePresenter(int position, ISpeicherPageView view) :
            base(position, view)
        {
            IsEnabled = true;
            view.SetPresenter(this);

            Caption = global::QuareTix.GeoTSol.Properties.Resources.RS_Speicher;
            TooltipForButton = global::QuareTix.GeoTSol.Properties.Resources.RS_Speicher;
            ButtonBitmap = global::QuareTix.GeoTSol.Properties.Resources.speicher;
            HoverButtonBitmap = global::QuareTix.GeoTSol.Properties.Resources.speicher_ro;
            PressedButtonBitmap = global::QuareTix.GeoTSol.Properties.Resources.speicher_ch;
        }

        public override String HelpTopicID
        {
            get { return "TopicAccumulators"; }
        }

        /// <summary>
        /// The page stays enabled when the plant has domestic hot water or a heating buffer. The
        /// combined tank's flag is not part of this test, and each section below checks its own
        /// tank flag.
        /// </summary>
        public override void Update()
        {
            IsEnabled = _model.WpAnlageInfo.HasDomesticHotWater || _model.WpAnlageInfo.HasHeizungsPufferspeicher;

            UpdateTWWSpeicher();
            UpdateHzgSpeicher();
            UpdateKombiSpeicher();
        }

        /// <summary>
        /// Each ReadData helper returns at once when its tank is absent, so the model keeps the
        /// values of absent tanks unchanged.
        /// </summary>
        public override void ReadData()
        {
            ReadDataTWWSpeicher();
            ReadDataHzgSpeicher();
            ReadDataKombiSpeicher();
        }

        private void ReadDataKombiSpeicher()
        {
            if (!_model.WpAnlageInfo.HasKombispeicher)
                return;

            _model.SpeicherInfo.Kombi_Volumen.SetValue(_view.Kombi_Volumen);
            _model.SpeicherInfo.Kombi_DaemmungDicke.SetValue(_view.Kombi_DaemmungDicke);
        }

        private void ReadDataHzgSpeicher()
        {
            if (!_model.WpAnlageInfo.HasHeizungsPufferspeicher)
                return;

            _model.SpeicherInfo.Hzg_Volumen.SetValue(_view.Hzg_Volumen);
            _model.SpeicherInfo.Hzg_DaemmungDicke.SetValue(_view.Hzg_DaemmungDicke);
        }

        private void ReadDataTWWSpeicher()
        {
            if (!_model.WpAnlageInfo.HasTrinkWarmwasserSpeicher)
                return;

            _model.SpeicherInfo.TWW_Volumen.SetValue(_view.TWW_Volumen);
            _model.SpeicherInfo.TWW_DaemmungDicke.SetValue(_view.TWW_DaemmungDicke);
        }

        private void UpdateHzgSpeicher()
        {
            // The section's enabled state is set before the early return, so a removed tank
            // disables its fields while their old text stays in the view.
            _view.EnableHeizungspufferSpeicher = _model.WpAnlageInfo.HasHeizungsPufferspeicher;
            if (!_model.WpAnlageInfo.HasHeizungsPufferspeicher)
                return;

            SpeicherInfo speicherInfo = _model.SpeicherInfo;
            HeizungsPufferspeicherValidator validator = _model.SpeicherInfo.HzgSpeicherValidator;
            String valueText, unit;

            // Volume and insulation each get text, unit and a validity flag. The flag comes from
            // the validator's checks on the model, which already holds the values read in
            // DataChanged.
            speicherInfo.Hzg_Volumen.GetGuiTextAndUnit(out valueText, out unit);
            _view.Hzg_Volumen = valueText;
            _view.Hzg_Volumen_Unit = unit;
            _view.Hzg_Volumen_Valid = validator.CheckVolumen();

            speicherInfo.Hzg_DaemmungDicke.GetGuiTextAndUnit(out valueText, out unit);
            _view.Hzg_DaemmungDicke = valueText;
            _view.Hzg_DaemmungDicke_Unit = unit;
            _view.Hzg_DaemmungDicke_Valid = validator.CheckDaemmungDicke();
        }

        private void UpdateKombiSpeicher()
        {
            // Same pattern as the heating buffer, using the combined tank's flag and validator.
            _view.EnableKombispeicher = _model.WpAnlageInfo.HasKombispeicher;
            if (!_model.WpAnlageInfo.HasKombispeicher)
                return;

            SpeicherInfo speicherInfo = _model.SpeicherInfo;
            KombispeicherValidator validator = _model.SpeicherInfo.KombispeicherValidator;
            String valueText, unit;

            speicherInfo.Kombi_Volumen.GetGuiTextAndUnit(out valueText, out unit);
            _view.Kombi_Volumen = valueText;
            _view.Kombi_Volumen_Unit = unit;
            _view.Kombi_Volumen_Valid = validator.CheckVolumen();

            speicherInfo.Kombi_DaemmungDicke.GetGuiTextAndUnit(out valueText, out unit);
            _view.Kombi_DaemmungDicke = valueText;
            _view.Kombi_DaemmungDicke_Unit = unit;
            _view.Kombi_DaemmungDicke_Valid = validator.CheckDaemmungDicke();
        }

        private void UpdateTWWSpeicher()
        {
            // Same pattern again, using the hot-water tank's flag and validator.
            _view.EnableTrinkwarmwasserSpeicher = _model.WpAnlageInfo.HasTrinkWarmwasserSpeicher;
            if (!_model.WpAnlageInfo.HasTrinkWarmwasserSpeicher)
                return;

            SpeicherInfo speicherInfo = _model.SpeicherInfo;
            TrinkWarmwasserSpeicherValidator validator = _model.SpeicherInfo.TWWSpeicherValidator;
            String valueText, unit;

            speicherInfo.TWW_Volumen.GetGuiTextAndUnit(out valueText, out unit);
            _view.TWW_Volumen = valueText;
            _view.TWW_Volumen_Unit = unit;
            _view.TWW_Volumen_Valid = validator.CheckVolumen();

            speicherInfo.TWW_DaemmungDicke.GetGuiTextAndUnit(out valueText, out unit);
            _view.TWW_DaemmungDicke = valueText;
            _view.TWW_DaemmungDicke_Unit = unit;
            _view.TWW_DaemmungDicke_Valid = validator.CheckDaemmungDicke();
        }

        /// <summary>
        /// Order matters here. View text must reach the model before CheckModel runs, and Update
        /// runs last so the view shows the checked values and fresh validity flags.
        /// </summary>
        public void DataChanged()
        {
            ReadData();
            _mainPresenter.CheckModel();
            Update();
        }
    }
}
