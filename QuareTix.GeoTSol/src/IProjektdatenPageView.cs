/*
 * Page view for project data. Title, customer and site fields are editable text; the climate data
 * label and the picture are only set; a separate call resets the climate choice.
 */
using System.Drawing;

namespace QuareTix.GeoTSol
{
	public interface IProjektdatenPageView : IPageView
	{
		void SetPresenter(ProjektdatenPagePresenter presenter);

		void ResetKlimadatenauswahl();

		string Projekttitel { get; set; }
		string Angebotsnummer { get; set; }
		string Kundenname { get; set; }
		string Projektbeschreibung { get; set; }
		string Klimadaten { set; }
		string Anlagenstandort { get; set; }
		string Kundenadresse { get; set; }
		Bitmap Projektabbildung { set; }
	}
}
