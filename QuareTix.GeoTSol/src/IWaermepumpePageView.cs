/*
 * Heat pump page. Product details are display-only. Operating mode, backup heater power and its
 * switching temperatures, bivalence point, TempScInMin and condenser temperature spread are edited
 * as text with unit and validity.
 */
namespace QuareTix.GeoTSol
{
	public enum WpBetriebsweise
	{
		/// <summary>
		/// Values start at 1, so the default value 0 matches neither member.
		/// </summary>
		Monovalent = 1,
		Monoenergetisch = 2
	}

	public interface IWaermepumpePageView : IPageView
	{
		void SetPresenter(WaermepumpePagePresenter presenter);

		string Unternehmen { set; }
		string Produkt { set; }
		string Nennheizleistung { set; }
		string Bauart { set; }

		WpBetriebsweise Betriebsweise { get; set; }
		void EnableBetriebsweise();

		string LeistungZusatzheizer { get; set; }
		string LeistungZusatzheizer_Unit { get; set; }
		bool LeistungZusatzheizer_Valid { set; }

		/// <summary>
		/// Two independent switches; their temperatures are edited in the separate fields that
		/// follow.
		/// </summary>
		bool MitRegelungZusatzheizungEin { get; set; }
		bool MitRegelungWpAus { get; set; }

		string TempZusatzheizungEin { get; set; }
		string TempZusatzheizungEin_Unit { get; set; }
		bool TempZusatzheizungEin_Valid { set; }

		string TempWpAus { get; set; }
		string TempWpAus_Unit { get; set; }
		bool TempWpAus_Valid { set; }

		string Bivalenzpunkt { get; set; }
		string Bivalenzpunkt_Unit { get; set; }
		bool Bivalenzpunkt_Valid { set; }

		string TempScInMin { get; set; }
		string TempScInMin_Unit { get; set; }
		bool TempScInMin_Valid { set; }

		string DeltaTVerfluessigerBetrieb { get; set; }
		string DeltaTVerfluessigerBetrieb_Unit { get; set; }
		bool DeltaTVerfluessigerBetrieb_Valid { set; }

		string JazVdi4650 { set; }

		bool EnableTempScInMin { set; }
	}
}
