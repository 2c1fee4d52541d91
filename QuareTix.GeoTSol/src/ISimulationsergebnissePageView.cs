/*
 * Display-only result page. The presenter fills performance factors, energies and losses as
 * formatted text. Separate unit labels exist only for solar fraction, system efficiency,
 * irradiation and collector output.
 */
namespace QuareTix.GeoTSol
{
	public interface ISimulationsergebnissePageView : IPageView
	{
		void SetPresenter(SimulationsergebnissePagePresenter presenter);

		/// <summary>
		/// No member of this interface has a getter, so nothing here is read back.
		/// </summary>
		string Jaz { set; }
		string JazErzeugungsteilsystem { set; }
		string EnergieverbrauchVerdichter { set; }
		string Hilfsenergie { set; }
		string EnergieverbrauchZusatzheizer { set; }
		string EnergieGeliefertVonWP { set; }
		string EnergieGeliefertVonKollektorkreis { set; }
		string EnergieTWW { set; }
		string EnergieHeizung { set; }
		string VerlusteSpeicher { set; }
		string VerlusteRohreInnen { set; }
		string VerlusteRohreAussen { set; }
		string VerlusteZirkulation { set; }

		string SolareDeckung { set; }
		string SolareDeckung_Unit { set; }

		string Systemnutzungsgrad { set; }
		string Systemnutzungsgrad_Unit { set; }

		string EinstrahlungKollektorflaeche { set; }
		string EinstrahlungKollektorflaeche_Unit { set; }

		string AbgegebeneEnergieKollektoren { set; }
		string AbgegebeneEnergieKollektoren_Unit { set; }
	}
}
