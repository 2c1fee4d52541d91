/*
 * Heat pump test point frame. Points are cleared, added by name, and shown or read back by number,
 * each with Q and Pel values and units, COP and a Nennleistungspunkt flag.
 */
namespace QuareTix.GeoTSol
{
	public interface IPruefpunkteWaermepumpeFrame : IProductFrame
	{
		void SetPresenter(PruefpunkteWaermepumpeFramePresenter presenter);

		void ClearPruefpunkte();
		void AddPruefpunkt(string name);
		void ShowPruefpunkt(int nr, string Q, string Qunit, bool Qvalid, string Pel, string PelUnit, bool PelValid, string COP, bool Nennleistungspunkt);
		void ReadPruefpunkt(int nr, out string Q, out string Qunit, out string Pel, out string PelUnit);
	}
}
