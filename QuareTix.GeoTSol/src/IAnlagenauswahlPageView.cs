/*
 * Page view for choosing a plant system. The presenter supplies the system list and the current
 * entry with its visible name, and reads and writes the medium type and the list or tree display
 * mode.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using Infragistics.Win.UltraWinTree;
using QuareTix.GeoTSol.Configuration;

namespace QuareTix.GeoTSol
{
	public enum WpMedienTyp
	{
		SoleWasser=0,
		LuftWasser=1
	};

	public interface IAnlagenauswahlPageView : IPageView
	{
		void SetPresenter(AnlagenauswahlPagePresenter presenter);

		WpMedienTyp Medium { get; set; }

		bool ShowSystemsAsList { get; set; }

		void SetSystems(IList<WpAnlageInfo> systems);

		void SetCurrentSystem(WpAnlageInfo anlage, string visibleSystemName );
	}
}
