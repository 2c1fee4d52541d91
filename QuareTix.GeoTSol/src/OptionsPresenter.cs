/*
 * Fills the options view from Preferences.Options and the folder paths when it is constructed. It
 * keeps the chosen logo path apart from the options until OK. OkRequest writes every editable
 * field back and saves the options; CancelRequest only closes, so no edits reach the options. The
 * view's Jahresergebnisse box maps to BerichtMitSimulationsergebnissen.
 */
using System.Drawing;
using QuareTix.Common;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Presenter des Optionsdialogs: füllt die View aus Preferences.Options und schreibt bei OK zurück.
    /// </summary>
    public class OptionsPresenter
    {
        private readonly IOptionsView _view;

        public OptionsPresenter(IOptionsView view, OptionenSeite seite)
        {
            _view = view;
            // The view keeps this reference, so callers need not hold the presenter.
            _view.SetPresenter(this);

            var o = Preferences.Options;
            _view.Bearbeiter = o.Bearbeiter;
            _view.Unternehmen = o.Unternehmen;
            _view.Adresse = o.Adresse;
            _view.Telefon = o.Telefon;
            _view.Telefax = o.Telefax;
            _view.Email = o.Email;
            FirmenlogoAnzeigen(o.Firmenlogo);
            _view.UpdateEnabled = o.UpdateEnabled;
            _view.BerichtMitTitelseite = o.BerichtMitTitelseite;
            _view.BerichtMitHintergrundbild = o.BerichtMitHintergrundbild;
            _view.BerichtMitJahresergebnissen = o.BerichtMitSimulationsergebnissen;
            _view.BerichtMitSimulationsmeldungen = o.BerichtMitSimulationsmeldungen;
            _view.BerichtMitAnlagenbild = o.BerichtMitAnlagenbild;
            _view.BerichtMitVorgaben = o.BerichtMitVorgaben;
            _view.BerichtMitAnlagenkomponenten = o.BerichtMitAnlagenkomponenten;
            _view.BerichtMitWirtschaftlichkeit = o.BerichtMitWirtschaftlichkeit;
            _view.BerichtMitDiagrammen = o.BerichtMitDiagrammen;
            _view.BerichtMitVdi4650 = o.BerichtMitVdi4650;
            // The folders are shown only; OkRequest writes none of them back.
            _view.VerzeichnisProjekte = Preferences.ProjectFolder;
            _view.VerzeichnisBerichte = Preferences.ReportsFolder;
            _view.VerzeichnisDatenbank = Preferences.DatabasePath;
            _view.SetPage(seite);
        }

        /// <summary>
        /// Pending logo path: it starts as the stored one and changes only when a chosen file
        /// passes the image check.
        /// </summary>
        private string _firmenlogo = Preferences.Options.Firmenlogo;

        /// <summary>
        /// Übernimmt eine Bilddatei als Firmenlogo, wenn sie ein gültiges Bild ist.
        /// </summary>
        public void FirmenlogoGewaehlt(string datei)
        {
            // A file that fails the check is ignored; the previous path and preview stay.
            if (FileHelper.IsImageValid(datei))
            {
                _firmenlogo = datei;
                FirmenlogoAnzeigen(datei);
            }
        }

        private void FirmenlogoAnzeigen(string datei)
        {
            // A path that fails the image check clears the preview with null.
            _view.Firmenlogo = FileHelper.IsImageValid(datei) ? new Bitmap(datei) : null;
        }

        public void OkRequest()
        {
            var o = Preferences.Options;
            o.Bearbeiter = _view.Bearbeiter;
            o.Unternehmen = _view.Unternehmen;
            o.Adresse = _view.Adresse;
            o.Telefon = _view.Telefon;
            o.Telefax = _view.Telefax;
            o.Email = _view.Email;
            // A null path is stored as an empty string, the same as the default in Optionen.
            o.Firmenlogo = _firmenlogo ?? string.Empty;
            o.UpdateEnabled = _view.UpdateEnabled;
            o.BerichtMitTitelseite = _view.BerichtMitTitelseite;
            o.BerichtMitHintergrundbild = _view.BerichtMitHintergrundbild;
            o.BerichtMitSimulationsergebnissen = _view.BerichtMitJahresergebnissen;
            o.BerichtMitSimulationsmeldungen = _view.BerichtMitSimulationsmeldungen;
            o.BerichtMitAnlagenbild = _view.BerichtMitAnlagenbild;
            o.BerichtMitVorgaben = _view.BerichtMitVorgaben;
            o.BerichtMitAnlagenkomponenten = _view.BerichtMitAnlagenkomponenten;
            o.BerichtMitWirtschaftlichkeit = _view.BerichtMitWirtschaftlichkeit;
            o.BerichtMitDiagrammen = _view.BerichtMitDiagrammen;
            o.BerichtMitVdi4650 = _view.BerichtMitVdi4650;
            Preferences.SaveOptions();
            // Closing after saving ends the modal ShowDialog in ShowOptions.
            _view.Close();
        }

        public void CancelRequest()
        {
            _view.Close();
        }
    }
}
