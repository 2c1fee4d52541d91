/*
 * Hot water page. Daily use is given either directly or through a person count and use per person,
 * with VerbrauchBekannt as the switch. It also holds the target temperature, a circulation flag,
 * and cold water temperatures for February and August next to the KWTemperaturBerechnen flag.
 */
namespace QuareTix.GeoTSol
{
	public interface ITrinkWarmwasserPageView : IPageView
	{
		void SetPresenter(TrinkWarmwasserPagePresenter presenter);

		bool Zirkulation { get; set; }

		bool VerbrauchBekannt { get; set; }

		string Tagesverbrauch { get; set; }
		string Tagesverbrauch_Unit { get; set; }
		bool Tagesverbrauch_Valid { set; }

		int AnzahlPersonen { get; set; }

		string TagesverbrauchProPerson { get; set; }
		string TagesverbrauchProPerson_Unit { get; set; }
		bool TagesverbrauchProPerson_Valid { set; }

		string T_soll { get; set; }
		string T_soll_Unit { get; set; }
		bool T_soll_Valid { set; }

		bool KWTemperaturBerechnen { get; set; }

		string T_KW_Februar { get; set; }
		string T_KW_Februar_Unit { get; set; }
		bool T_KW_Februar_Valid { set; }

		string T_KW_August { get; set; }
		string T_KW_August_Unit { get; set; }
		bool T_KW_August_Valid { set; }
	}
}
