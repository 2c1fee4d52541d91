using System.Collections.Generic;
using System.Windows.Forms;

namespace QuareTix.GeoTSol
{
	/// <summary>
	/// Main window; it implements IWin32Window so it can be used as the owner of dialogs.
	/// </summary>
	public interface IMainView : IWin32Window
	{
		/// <summary>
		/// Keeps handlers from firing while the presenter changes controls from code.
		/// </summary>
		void SuspendEvents();
		void ResumeEvents();

		void SetPresenter(MainPresenter presenter);

		void AddStatusBar(StatusBarView sb);
		void AddNavigationButtons(NavigationButtons bp);
		void SetLanguageMenu(IEnumerable<Localization> sprachen);
		void SetLanguage(Localization locale);
		void ShowPage(UserControl page);
		void SetMainFormText(string text);
		void SetLetzteProjekte(List<string> projekte);
		/// <summary>
		/// Takes one of the HelpIDs values as the current help topic.
		/// </summary>
		void SetHelpTopicID(string topicID);
		
		/// <summary>
		/// Erzwingt die Aktualisierung der Texte in den verschiedenen eingebundenen Views.
		/// Die darzustellenden Texte sind abhängig von der Lokalisierung und werden durch den Aufruf dieser Methode neu vom Presenter abgefragt.
		/// </summary>
		void Translate();
	}
}
