/*
 * Fan page: rated power and volume flow, each as text with a unit label and a write-only validity
 * flag.
 */
namespace QuareTix.GeoTSol
{
	public interface IVentilatorPageView : IPageView
	{
		void SetPresenter(VentilatorPagePresenter presenter);

		string NennleistungVentilator { get; set; }
		string NennleistungVentilator_Unit { get; set; }
		bool NennleistungVentilator_Valid { set; }

		string VolumenstromVentilator { get; set; }
		string VolumenstromVentilator_Unit { get; set; }
		bool VolumenstromVentilator_Valid { set; }
	}
}
