/*
 * Options dialog. A presenter selects one of four pages and exchanges user and company details,
 * the update switch and the report section toggles. Folder paths and the logo are set for display
 * only.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using QuareTix.GeoTSol.Configuration;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Benutzereinstellungen is 0 and the rest follow as 1, 2 and 3, so the default value of
    /// OptionenSeite is the user settings page.
    /// </summary>
    public enum OptionenSeite
    {
        Benutzereinstellungen = 0,
        UpdateKonfiguration,
        Verzeichnisse,
        ProjektberichtKonfigurieren
    }

    public interface IOptionsView
    {
        void Close();
        void SetPresenter(OptionsPresenter presenter);

        void SetPage(OptionenSeite seite);

        string Bearbeiter { get; set; }
        string Unternehmen { get; set; }
        string Adresse { get; set; }
        string Telefon { get; set; }
        string Telefax { get; set; }
        string Email { get; set; }

        Bitmap Firmenlogo { set; }

        bool UpdateEnabled { get; set; }

        bool BerichtMitTitelseite { get; set; }

        bool BerichtMitHintergrundbild { get; set; }

        bool BerichtMitJahresergebnissen { get; set; }

        bool BerichtMitSimulationsmeldungen { get; set; }

        bool BerichtMitAnlagenbild { get; set; }

        bool BerichtMitVorgaben { get; set; }

        bool BerichtMitAnlagenkomponenten { get; set; }

        bool BerichtMitWirtschaftlichkeit { get; set; }

        bool BerichtMitDiagrammen { get; set; }

        bool BerichtMitVdi4650 { get; set; }

        /// <summary>
        /// The folder paths have setters only: the dialog shows them, but the presenter never reads
        /// them back through this interface.
        /// </summary>
        string VerzeichnisProjekte { set;}
        string VerzeichnisBerichte { set; }
        string VerzeichnisDatenbank { set; }
        
    }
    
}
