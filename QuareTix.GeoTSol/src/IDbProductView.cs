/*
 * Product dialog. The presenter sets the title and the user-defined state, adds UserControl pages,
 * and closes the dialog.
 */
using QuareTix.Database.Model.Common;
using System.Windows.Forms;

namespace QuareTix.GeoTSol
{
	public interface IDbProductView
	{
        void SetPresenter(DbProductPresenter presenter);

        void ViewClose();

		string FormTitle { set; }

		void SetUserDefinedStatus(bool userDefined);

		void AddPage(UserControl page);
	}
}
