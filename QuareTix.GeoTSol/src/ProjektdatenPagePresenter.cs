/*
 * Backs the project data page. Update fills the view from the model's project data, the project
 * image and the climate data location, while ReadData copies only the six text fields back. Every
 * action method calls ReadData first and Update last, so pending text edits survive the refresh
 * that Update performs from the model.
 */
using System;
using QuareTix.Common;
using QuareTix.GeoTSol.Simulation;
using System.Drawing;
using QuareTix.GeoTSol.Properties;

namespace QuareTix.GeoTSol
{
  public class ProjektdatenPagePresenter : PagePresenter
  {
    private IProjektdatenPageView _view
    {
      get { return (IProjektdatenPageView)View; }
    }
    
    public ProjektdatenPagePresenter(int position, IProjektdatenPageView view)
      : base(position, view)
    {
      _view.SetPresenter(this);
      IsEnabled = true;

      Caption = QuareTix.GeoTSol.Properties.Resources.RS_Projektdaten;
      TooltipForButton = Resources.RS_Projektdaten;

      ButtonBitmap = Properties.Resources.projektdaten;
      HoverButtonBitmap = Properties.Resources.projektdaten_ro;
      PressedButtonBitmap = Properties.Resources.projektdaten_ch;
    }

    public override string HelpTopicID
    {
      get { return "AllgemeinesZuSimusol.htm"; }
    }

    /// <summary>
    /// The image and climate data are not read here; they change only through the action methods
    /// below.
    /// </summary>
    public override void ReadData()
    {
      Projektdaten projektdaten = _model.ProjektdatenInfo.Werte;
      projektdaten.Projekttitel = _view.Projekttitel;
      projektdaten.Angebotsnummer = _view.Angebotsnummer;
      projektdaten.Kundenname = _view.Kundenname;
      projektdaten.Projektbeschreibung = _view.Projektbeschreibung;
      projektdaten.Anlagenstandort = _view.Anlagenstandort;
      projektdaten.Kundenadresse = _view.Kundenadresse;
    }

    public override void Update()
    {
      Projektdaten projektdaten = _model.ProjektdatenInfo.Werte;
      _view.Projekttitel = projektdaten.Projekttitel;
      _view.Angebotsnummer = projektdaten.Angebotsnummer;
      _view.Kundenname = projektdaten.Kundenname;
      _view.Projektbeschreibung = projektdaten.Projektbeschreibung;
      _view.Kundenadresse = projektdaten.Kundenadresse;
      _view.Anlagenstandort = projektdaten.Anlagenstandort;
      // The image comes from the project object, not from the model.
      _view.Projektabbildung = _project.Projektabbildung;
      _view.Klimadaten = _model.MeteoInfo.Werte.Standort;
    }

    public void MeteodatenAuswaehlen()
    {
      this.ReadData();
      // A null filename means no climate file was chosen; then only the ReadData above has taken
      // effect.
      string filename = MeteoPresenter.ShowMapDlg(string.Empty);
      if (filename == null) return;
      // A new Meteo loaded from the file replaces the model's climate data as a whole.
      Meteo klimadaten = new Meteo();
      klimadaten.LoadFromFile(filename);
      _model.MeteoInfo.Werte = klimadaten;
      this.Update();
      _view.ResetKlimadatenauswahl();
    }

    public void RemoveProjektabbildung()
    {
      this.ReadData();
      _project.Projektabbildung = null;
      // Marks the image change as unsaved.
      _project.ProjektabbildungUnsaved = true;
      this.Update();
    }

    public void LoadProjektabbildung()
    {
      this.ReadData();
      System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
      ofd.InitialDirectory = Preferences.ProjectFolder;
      ofd.Filter = Resources.RS_Bilddateien;
      ofd.FileName = String.Empty;
      ofd.RestoreDirectory = true;

      System.Windows.Forms.DialogResult result;
      result = ofd.ShowDialog();
      if (result == System.Windows.Forms.DialogResult.OK)
      {
        // An invalid file shows an error and leaves the current image in place.
        if (FileHelper.IsImageValid(ofd.FileName))
        {
          _project.Projektabbildung = new Bitmap(ofd.FileName);
          _project.ProjektabbildungUnsaved = true;
        }
        else
        {
          SimpleMessageBox.Show(Resources.RS_Datei_keine_gueltige_Bilddatei, Resources.RS_Fehler, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
      }

      // Update runs whether the dialog was confirmed or cancelled.
      ofd.Dispose();
      this.Update();
    }

    public void KopiereAdresse()
    {
      this.ReadData();
      Projektdaten projektdaten = _model.ProjektdatenInfo.Werte;
      // Copies the site address into the customer address.
      projektdaten.Kundenadresse = projektdaten.Anlagenstandort;
      this.Update();
    }
  }
}
