/*
 * Company edit dialog. The presenter sets the title and the user-defined flag, exchanges the name
 * fields, and closes the dialog.
 */
using System.Windows.Forms;

namespace QuareTix.GeoTSol
{
	public interface IDbCompanyView
	{
        void SetPresenter(DbCompanyPresenter presenter);

        void ViewClose();

		string FormTitle { set; }

		bool IsUserdefined { set; }
		string CompanyName { get; set; }
		string ShortName { get; set; }
		string InternetUrl { get; set; }

	}
}
