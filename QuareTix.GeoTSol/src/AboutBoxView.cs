/*
 * Lets a presenter fill an about box through write-only setters, switch its page, and refresh the
 * registration details from license data.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Infragistics.Win.UltraWinTabControl;
using QuareTix.GeoTSol.Licensemanagement;

namespace QuareTix.GeoTSol
{
	public enum AboutBoxSeite
	{
		/// <summary>
		/// Numbering starts at 1, so Registrieren is 2 and the default value 0 names no page.
		/// </summary>
		ProgrammInfo = 1,
		Registrieren
	}

	public interface IAboutBoxView
	{
		void SetPresenter(AboutBoxPresenter presenter);

		void SetPage(AboutBoxSeite page);

		string ProgrammName { set; }
		Bitmap ProgrammIcon { set; }
		Bitmap Firmenlogo { set; }
		string Copyright { set; }
		IDictionary<string, string> DateiInfos { set; }
		void RefreshRegistrierungsInfos(LicenseInfos getLicenseInfo);
	}
}
