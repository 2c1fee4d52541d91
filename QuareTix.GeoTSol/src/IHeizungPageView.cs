/*
 * Page view for space heating. It holds NT and HT supply and return temperatures, then the demand
 * input in the form chosen by Bedarfseingabe, plus specific values that the presenter only writes.
 * Each input travels as text with a unit label and a write-only validity flag.
 */
using System.Windows.Forms;

namespace QuareTix.GeoTSol
{
	/// <summary>
	/// Selects which of the demand inputs below the page works with; the three members get the
	/// implicit values 0, 1 and 2.
	/// </summary>
	public enum HeizungBedarfseingabe
	{
		Heizlast,
		ErzeugerJahressumme,
		ErzeugerMonatswerte
	}

	public interface IHeizungPageView : IPageView
	{
		void SetPresenter(HeizungPagePresenter presenter);

		string AnteilNT { get; set; }
		string AnteilNT_Unit { get; set; }
		bool AnteilNT_Valid { set; }

		string TVorlaufNT { get; set; }
		string TVorlaufNT_Unit { get; set; }
		bool TVorlaufNT_Valid { set; }

		string TRuecklaufNT { get; set; }
		string TRuecklaufNT_Unit { get; set; }
		bool TRuecklaufNT_Valid { set; }

		string TVorlaufHT { get; set; }
		string TVorlaufHT_Unit { get; set; }
		bool TVorlaufHT_Valid { set; }

		string TRuecklaufHT { get; set; }
		string TRuecklaufHT_Unit { get; set; }
		bool TRuecklaufHT_Valid { set; }

		/// <summary>
		/// HT input can be switched off, and HinweisHTnichtMoeglich carries the accompanying note
		/// text.
		/// </summary>
		bool EnableHTInput { set; }
		string HinweisHTnichtMoeglich { set; }

		HeizungBedarfseingabe Bedarfseingabe { get; set; }

		string Heizlast { get; set; }
		string Heizlast_Unit { get; set; }
		bool Heizlast_Valid { set; }

		string ErzeugerabgabeJahressumme { get; set; }
		string ErzeugerabgabeJahressumme_Unit { get; set; }
		bool ErzeugerabgabeJahressumme_Valid { set; }

		string BeheizteNutzflaeche { get; set; }
		string BeheizteNutzflaeche_Unit { get; set; }
		bool BeheizteNutzflaeche_Valid { set; }

		string Rauminnentemperatur { get; set; }
		string Rauminnentemperatur_Unit { get; set; }
		bool Rauminnentemperatur_Valid { set; }

		string Heizgrenztemperatur { get; set; }
		string Heizgrenztemperatur_Unit { get; set; }
		bool Heizgrenztemperatur_Valid{ set; }

		/// <summary>
		/// The specific values have no getter and no validity flag: the presenter computes and
		/// shows them, and never reads them back.
		/// </summary>
		string SpezHeizlast { set; }
		string SpezHeizlast_Unit { set; }
		string SpezJahresheizwaermebedarf { set; }
		string SpezJahresheizwaermebedarf_Unit { set; }

		void EnableBedarfseingabe();
	}
}
