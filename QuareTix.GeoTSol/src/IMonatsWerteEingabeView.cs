/*
 * Monthly value dialog. The presenter reads and writes each month's text by index with a validity
 * flag, shows a yearly value, and can disable the close button.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;

namespace QuareTix.GeoTSol
{
    internal interface IMonatsWerteEingabeView
    {
        void SetPresenter(MonatsWerteEingabePresenter presenter);

        void Close();

        string GetMonatswert(int index);

        void SetMonatswert(int index, string wert, bool valid);

        void SetJahreswert( string text);

        void EnableCloseButton( bool enable);
    }
}
