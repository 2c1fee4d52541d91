/*
 * Product frame for a heat pump's operating limits. Source and sink temperatures are exchanged as
 * text with a unit label and a write-only validity flag, plus an indexed table of limit points.
 */
using System.Windows.Forms;

namespace QuareTix.GeoTSol
{
	public interface IEinsatzgrenzenWaermepumpeFrame : IProductFrame
	{
        void SetPresenter(EinsatzgrenzenWaermepumpeFramePresenter presenter);
		
		string VpNennQuelle { get; set; }
		string VpNennQuelle_Unit { get; set; }
		bool VpNennQuelle_Valid { set; }

		string VpMinSenke { get; set; }
		string VpMinSenke_Unit { get; set; }
		bool VpMinSenke_Valid { set; }

		string VpNennSenke { get; set; }
		string VpNennSenke_Unit { get; set; }
		bool VpNennSenke_Valid { set; }

		string VpMaxSenke { get; set; }
		string VpMaxSenke_Unit { get; set; }
		bool VpMaxSenke_Valid { set; }

		/// <summary>
		/// Limit points are addressed by index nr through paired Set, Get and Valid methods for
		/// source and sink; this property holds their count.
		/// </summary>
		int AnzahlTGrenzPunkte { get; set; }
		void SetTGrenzQuelle(int nr, string wert);
		string GetTGrenzQuelle(int nr);
		void SetTGrenzQuelle_Valid(int nr, bool valid);
		
		void SetTGrenzSenke(int nr, string wert);
		string GetTGrenzSenke(int nr);
		void SetTGrenzSenke_Valid(int nr, bool valid);

		/// <summary>
		/// A single overall flag, separate from the per-field validity flags above.
		/// </summary>
		bool EinsatzTemperaturenValid { set; }
	}
}
