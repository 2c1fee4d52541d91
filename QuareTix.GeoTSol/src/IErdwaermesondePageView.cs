/*
 * Page view for the borehole heat exchanger. The presenter only writes the cooling capacity and
 * the required probe length. Drilling, probe and brine pump inputs are exchanged as text, each
 * with a unit label and a write-only validity flag. Build type and fill material are chosen by
 * index from lists the presenter supplies.
 */
using System.Windows.Forms;
using System.Collections.Generic;

namespace QuareTix.GeoTSol
{
	public enum Bauart
	{
		EinfachU,
		DoppelU
	}

	public enum Fuellmaterial
	{
		Normal,
		ThermischVerbessert
	}

	public interface IErdwaermesondePageView : IPageView
	{
		void SetPresenter(ErdwaermesondePagePresenter presenter);
		
		/// <summary>
		/// Write-only: shown to the user and never read back through this contract.
		/// </summary>
		string PKaelteleistung { set; }
		string PKaelteleistung_Unit { set; }

		string SpezEntzugsleistung { get; set; }
		string SpezEntzugsleistung_Unit { get; set; }
		bool SpezEntzugsleistung_Valid { set; }

		string MaxBohrtiefe { get; set; }
		string MaxBohrtiefe_Unit { get; set; }
		bool MaxBohrtiefe_Valid { set; }

		string ErforderlicheSondenlaenge { set; }
		string ErforderlicheSondenlaenge_Unit { set; }

		int AnzahlBohrungen { get; set; }

		string Bohrtiefe { get; set; }
		string Bohrtiefe_Unit { get; set; }
		bool Bohrtiefe_Valid { set; }

		string Bohrlochdurchmesser { get; set; }
		string Bohrlochdurchmesser_Unit { get; set; }
		bool Bohrlochdurchmesser_Valid { set; }

		IList<string> EWS_Bauarten { set; }
		/// <summary>
		/// This is an int index rather than the Bauart enum, so it only has meaning against the
		/// list passed to EWS_Bauarten. The same holds for EWS_Fuellmaterial and
		/// EWS_Fuellmaterialien.
		/// </summary>
		int EWS_Bauart { get; set; }

		IList<string> EWS_Fuellmaterialien { set; }
		int EWS_Fuellmaterial { get; set; }

		string NennleistungSolepumpe { get; set; }
		string NennleistungSolepumpe_Unit { get; set; }
		bool NennleistungSolepumpe_Valid { set; }

		string VolumenstromSolepumpe { get; set; }
		string VolumenstromSolepumpe_Unit { get; set; }
		bool VolumenstromSolepumpe_Valid { set; }

		string ErdreichTemperatur { get; set; }
		string ErdreichTemperatur_Unit { get; set; }
		bool ErdreichTemperatur_Valid { set; }

		bool EnableDimension { set; }
	}

}
