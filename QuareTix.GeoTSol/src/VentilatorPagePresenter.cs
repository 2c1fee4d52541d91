/*
 * Presenter for the page with the two fan inputs. It copies the view's text into the model's heat
 * pump info, has the main presenter check the model, and then writes formatted text, units and
 * validity flags back to the view.
 */
using QuareTix.GeoTSol.Properties;

namespace QuareTix.GeoTSol
{
	public class VentilatorPagePresenter : PagePresenter
	{
		private readonly IVentilatorPageView _view;

		public VentilatorPagePresenter(int position, IVentilatorPageView view)
			: base(position, view)
		{
			IsEnabled = true;
			_view = view;
			_view.SetPresenter(this);
			Caption = Resources.RS_HeatSource;
		    TooltipForButton = Resources.RS_HeatSource;
		    ButtonBitmap = Resources.waermequelle;
            HoverButtonBitmap = Resources.waermequelle_ro;
            PressedButtonBitmap = Resources.waermequelle_ch;

		}

		/// <summary>
		/// Order matters: reading first stores what was typed, so Update then shows the model's own
		/// formatting of it and not the old values. This also needs SetMainPresenter to have run.
		/// </summary>
		public void DataChanged()
		{
			ReadData();
			_mainPresenter.CheckModel();
			Update();
		}

		public override void ReadData()
		{
			// The cast throws if the heat pump info is not a WpLuftWasserInfo, so this page needs
			// that kind of model.
			WpLuftWasserInfo wpInfo = (WpLuftWasserInfo)_model.WaermepumpeInfo;
            
			wpInfo.NennleistungVentilator.SetValue(_view.NennleistungVentilator);
			wpInfo.VolumenstromVentilator.SetValue(_view.VolumenstromVentilator);
		}
        
		public override string HelpTopicID
		{
            get { return "metatopic1400"; }
		}

		public override void Update()
		{
			WpLuftWasserInfo wpInfo = (WpLuftWasserInfo)_model.WaermepumpeInfo;

			string text, unit;

			// Nennleistung Ventilator
			wpInfo.NennleistungVentilator.GetGuiTextAndUnit(out text, out unit);
			_view.NennleistungVentilator = text;
			_view.NennleistungVentilator_Unit = unit;
			_view.NennleistungVentilator_Valid = wpInfo.Validator.CheckNennleistungVentilator();

			// Volumenstrom Ventilator
			wpInfo.VolumenstromVentilator.GetGuiTextAndUnit(out text, out unit);
			_view.VolumenstromVentilator = text;
			_view.VolumenstromVentilator_Unit = unit;
			_view.VolumenstromVentilator_Valid = wpInfo.Validator.CheckVolumenstromVentilator();

			// Called only after all six view fields are set.
			_view.ResumeEvents();
		}
	}
}
