/*
 * Storage page for three tank kinds: hot water, heating buffer and combined. Each has a volume and
 * an insulation thickness as text with unit and validity, and each group is enabled separately.
 */
namespace QuareTix.GeoTSol
{
	public interface ISpeicherPageView : IPageView
	{
		void SetPresenter(SpeicherPagePresenter presenter);

		/// <summary>
		/// The three enable flags are set one by one, so any combination can be expressed here.
		/// </summary>
		bool EnableTrinkwarmwasserSpeicher { set; }
		bool EnableHeizungspufferSpeicher { set; }
		bool EnableKombispeicher { set; }

		string TWW_Volumen { get; set; }
		string TWW_Volumen_Unit { get; set; }
		bool TWW_Volumen_Valid { set; }

		string TWW_DaemmungDicke { get; set; }
		string TWW_DaemmungDicke_Unit { get; set; }
		bool TWW_DaemmungDicke_Valid { set; }

		string Hzg_Volumen { get; set; }
		string Hzg_Volumen_Unit { get; set; }
		bool Hzg_Volumen_Valid { set; }

		string Hzg_DaemmungDicke { get; set; }
		string Hzg_DaemmungDicke_Unit { get; set; }
		bool Hzg_DaemmungDicke_Valid { set; }

		string Kombi_Volumen { get; set; }
		string Kombi_Volumen_Unit { get; set; }
		bool Kombi_Volumen_Valid { set; }

		string Kombi_DaemmungDicke { get; set; }
		string Kombi_DaemmungDicke_Unit { get; set; }
		bool Kombi_DaemmungDicke_Valid { set; }
	}
}
