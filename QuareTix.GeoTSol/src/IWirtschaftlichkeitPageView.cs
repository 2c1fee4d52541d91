/*
 * Economics page. Service life, interest, price rise, investment, subsidy, loan terms, running
 * costs and electricity price are edited here. Heat price and the electricity cost breakdown are
 * only shown.
 */
namespace QuareTix.GeoTSol
{
	public interface IWirtschaftlichkeitPageView : IPageView
	{
		void SetPresenter(WirtschaftlichkeitPagePresenter presenter);

		/// <summary>
		/// Several money fields here have no _Unit setter, so this symbol is the only currency hint
		/// the view receives for them.
		/// </summary>
		string CurrencySymbol { set; }

		/// <summary>
		/// Lebensdauer is an int with no validity flag, whereas KreditRueckzahlungJahre, also an
		/// int, has one.
		/// </summary>
		int Lebensdauer { get; set; }

		string Zinsfuss { get; set; }
		bool Zinsfuss_Valid { set; }

		string Preissteigerungsrate { get; set; }
		bool Preissteigerungsrate_Valid { set; }

		string GesamtInvestitionen { get; set; }
		bool GesamtInvestitionen_Valid { set; }

		string Foerderung { get; set; }
		bool Foerderung_Valid { set; }

		string Kredit { get; set; }
		bool Kredit_Valid { set; }

		int KreditRueckzahlungJahre { get; set; }
		bool KreditRueckzahlungJahre_Valid { set; }

		string Kreditzins { get; set; }
		bool Kreditzins_Valid { set; }

		string WartungskostenProJahr { get; set; }
		string WartungskostenProJahr_Unit { get; set; }
		bool WartungskostenProJahr_Valid { set; }

		string Strompreis { get; set; }
		string Strompreis_Unit { get; set; }
		bool Strompreis_Valid { set; }

		string SonstBetriebskostenProJahr { get; set; }
		string SonstBetriebskostenProJahr_Unit { get; set; }
		bool SonstBetriebskostenProJahr_Valid { set; }

		string Waermepreis { set; }
		string Waermepreis_Unit { set; }

		string StromkostenWaermepumpe { set; }
		string StromkostenZusatzheizer { set; }
		string StromkostenHilfsenergie { set; }
	}
}
