/*
 * Builds a project report for a heat pump system simulation and hands it to a report object, which
 * either opens a template designer or shows a preview. Each public entry point first runs
 * SchreibeAlles, which fills the title page values, the optional trial watermark, the header and
 * footer values and then the body sections. The body is written in a fixed order, and each section
 * is placed on a new page only when its report option is switched on. The section writers read the
 * project's model and simulation output, format each value with its unit and append rows to the
 * shared report object. The report object owns the output, so Dispose passes disposal on to it.
 */
namespace QuareTix.GeoTSol
{
  using System;
  using System.Collections.Generic;
  using System.Drawing;
  using System.Linq;
  using System.Windows.Forms;
  using Database;
  using QuareTix.Database.Model.Common;
  using QuareTix.Database.Model.Heatpump;
  using Properties;
  using QuareTix.Common.UnitConversion;
  using QuareTix.GeoTSol.Report;


  /// <summary>
  /// Wraps one project and one report object. The model parts are cached in the constructor and
  /// every section writer reads them from these fields. Disposing this instance disposes the
  /// report.
  /// </summary>
  public class Projektbericht : IDisposable
  {
    /// <summary>
    /// Printed in the VDI 4650 section as the condenser temperature difference for the test
    /// condition, always with unit "K". It does not depend on the model, unlike the operating value
    /// read from WpAnlageInfo.
    /// </summary>
    private const string TemperaturdiffAmVerfluessiger = "5";
    
    /// <summary>
    /// Keys under which values are added to the report's Titelseite and KopfFussZeile collections.
    /// The "Mit…" keys carry booleans that tell whether the matching image or logo value holds real
    /// content.
    /// </summary>
    private const string TagMitUnternehmensLogo = "MitUnternehmenLogo";
    private const string TagBearbeiter = "Bearbeiter";
    private const string TagUnternehmenName = "UnternehmenName";
    private const string TagUnternehmenAdresse = "UnternehmenAdresse";
    private const string TagUnternehmenTelefon = "UnternehmenTelefon";
    private const string TagUnternehmenTelefax = "UnternehmenTelefax";
    private const string TagUnternehmenEmail = "UnternehmenEmail";
    private const string TagUnternehmenLogo = "UnternehmenLogo";
    private const string TagMitProjektabbildung = "MitProjektabbildung";
    private const string TagProjektabbildung = "Projektabbildung";
    private const string TagProjekttitel = "Projekttitel";
    private const string TagKundenadresse = "Kundenadresse";
    private const string TagAnlagenstandort = "Anlagenstandort";
    private const string TagAngebotsnummer = "Angebotsnummer";
    private const string TagKundenname = "Kundenname";
    private const string TagProjektbeschreibung = "Projektbeschreibung";
    private const string TagHintergrundbild = "Hintergrundbild";
    private const string TagMitHintergrundbild = "MitHintergrundbild";
    private const string TagDatum = "Datum";
    private const string TagProgrammFusszeile = "ProgrammFusszeile";
    private const string TagFirmaFusszeile = "FirmaFusszeile";

    /// <summary>
    /// Used to turn the line separators in user-entered multi-line text into CRLF before that text
    /// goes to the report.
    /// </summary>
    private const string ReturnLinefeed = "\r\n";
    private const string Linefeed       = "\n";

    private readonly Model            _model;
    private readonly IProject         _project;
    private readonly Projektdaten     _projektdaten;
    private readonly WpAnlageInfo     _anlage;
    private readonly Report.Bericht   _bericht;

    /// <summary>
    /// Parameterless section writer, so that SchreibeAbschnitt can add the page break and the
    /// visibility check around any body section.
    /// </summary>
    private delegate void SchreibeAbschnittDelegate();


    /// <summary>
    /// Caches the model, its project data values and the system info, then creates the report from
    /// the project's temp folder, the configured report template and the parent window.
    /// </summary>
    public Projektbericht(IProject project, IWin32Window parentView)
    {
      this._project     = project;
      this._model       = project.Model;
      this._projektdaten= project.Model.ProjektdatenInfo.Werte;
      this._anlage      = project.Model.WpAnlageInfo;
      this._bericht     = new Report.Bericht(this._project.TempFolder, Preferences.ReportTemplate, parentView);
    }

    /// <summary>
    /// Fills the report, opens the designer, then copies the configured template into the program
    /// folder. The copy's file name is the template's own name with a resource prefix added in
    /// front, and an existing file of that name is overwritten.
    /// </summary>
    public void StarteDesigner()
    {
      this.SchreibeAlles();
      this._bericht.StarteDesigner();
      
      System.IO.File.Copy(Preferences.ReportTemplate, System.IO.Path.Combine(Preferences.ProgramFolder,Resources.RS_Vorlage_+System.IO.Path.GetFileName(Preferences.ReportTemplate)), true);
    }

    /// <summary>
    /// Fills the report and opens the preview, passing the trial state of the license so the report
    /// can treat the preview differently for a trial.
    /// </summary>
    public void StarteVorschau()
    {
      this.SchreibeAlles();
      this._bericht.StarteVorschau(Preferences.License.IsTrial);
    }

    /// <summary>
    /// The title page values are always written; the option set just after it only decides whether
    /// the report uses them. The demo watermark must be assigned before header, footer and content
    /// are written, because everything goes into the same report object.
    /// </summary>
    private void SchreibeAlles()
    {
      this.SchreibeTitelseite();
      
      this._bericht.MitTitelseite = Preferences.Options.BerichtMitTitelseite;
      
      if (Preferences.Demoversion)
      {
        // Hintergrundbild erzeugen
        Bitmap bitmap = new Bitmap(800, 1150);
        // The watermark is an 800×1150 white bitmap with the trial text drawn diagonally in light
        // gray across its centre.
        using (Graphics graphics = Graphics.FromImage(bitmap))
        {
          graphics.Clear(Color.White);
          
          // On a new bitmap the visible clip is the whole image, so the translation below moves
          // the origin to its centre at (400, 575).
          SizeF size = graphics.VisibleClipBounds.Size;
          Font font = new Font("Arial narrow", 130f);

          // Rotation happens about the translated origin, so the text is drawn tilted by 45
          // degrees around the middle of the image.
          graphics.TranslateTransform(size.Width / 2f, size.Height / 2f);
          graphics.RotateTransform(-45f);

          // The measured size is used to shift the text by half its width and height, which
          // centres it on the origin. For a text measured at 700×200 it is drawn at (-350, -100).
          size = graphics.MeasureString(Resources.RS_Trialversion, font);
          graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
          graphics.DrawString(Resources.RS_Trialversion, font, Brushes.LightGray, -size.Width / 2f, -size.Height / 2f);

          // Resets the transform and releases the font before the graphics object is disposed. The
          // bitmap itself stays alive and goes to the report as its background.
          graphics.ResetTransform();
          font.Dispose();
        }
        this._bericht.DemoBackgroundImage = bitmap;
      }
                  
      this.SchreibeKopfUndFusszeile();
      this.SchreibeInhalt();
    }

    /// <summary>
    /// Adds every title page value. The company data comes from the preferences and the customer
    /// and project data from the project data values. Multi-line fields have their configured line
    /// separator replaced by CRLF; for example, an address whose separator is the configured marker
    /// becomes CRLF-separated lines.
    /// </summary>
    private void SchreibeTitelseite()
    {
      this._bericht.Titelseite.Add(Projektbericht.TagBearbeiter, Preferences.Options.Bearbeiter);

      this._bericht.Titelseite.Add(Projektbericht.TagUnternehmenName, Preferences.Options.Unternehmen);
      this._bericht.Titelseite.Add(Projektbericht.TagUnternehmenAdresse, Preferences.Options.Adresse.Replace(Preferences.Options.UnternehmenLinefeed, Projektbericht.ReturnLinefeed));
      this._bericht.Titelseite.Add(Projektbericht.TagUnternehmenTelefon, Preferences.Options.Telefon);
      this._bericht.Titelseite.Add(Projektbericht.TagUnternehmenTelefax, Preferences.Options.Telefax);
      this._bericht.Titelseite.Add(Projektbericht.TagUnternehmenEmail, Preferences.Options.Email);

      // If the logo file exists, the flag is true and the bitmap is loaded from that file.
      // Otherwise the flag is false and a 1×1 bitmap is added, so the logo key always holds an
      // image value.
      if (System.IO.File.Exists(Preferences.Options.Firmenlogo))
      {
        this._bericht.Titelseite.Add(Projektbericht.TagMitUnternehmensLogo, true);
        this._bericht.Titelseite.Add(Projektbericht.TagUnternehmenLogo, new Bitmap(Preferences.Options.Firmenlogo));
      }
      else
      {
        this._bericht.Titelseite.Add(Projektbericht.TagMitUnternehmensLogo, false);
        this._bericht.Titelseite.Add(Projektbericht.TagUnternehmenLogo, new Bitmap(1, 1));
      }

      // Same pattern as the logo: a bitmap built from the project image when there is one, or a
      // 1×1 bitmap with the flag set to false.
      if (this._project.Projektabbildung != null)
      {
        this._bericht.Titelseite.Add(Projektbericht.TagMitProjektabbildung, true);
        this._bericht.Titelseite.Add(Projektbericht.TagProjektabbildung, new Bitmap(this._project.Projektabbildung));
      }
      else
      {
        this._bericht.Titelseite.Add(Projektbericht.TagMitProjektabbildung, false);
        this._bericht.Titelseite.Add(Projektbericht.TagProjektabbildung, new Bitmap(1, 1));
      }

      // Title and offer number are trimmed, while the customer name is passed on unchanged.
      this._bericht.Titelseite.Add(Projektbericht.TagProjekttitel, this._projektdaten.Projekttitel.Trim());
      
      this._bericht.Titelseite.Add(Projektbericht.TagKundenadresse, this._projektdaten.Kundenadresse.Replace(Preferences.Options.KundeLinefeed, Projektbericht.ReturnLinefeed));

      this._bericht.Titelseite.Add(Projektbericht.TagAnlagenstandort, this._projektdaten.Anlagenstandort.Replace(Preferences.Options.AnlagenstandortLineFeed, Projektbericht.ReturnLinefeed));

      this._bericht.Titelseite.Add(Projektbericht.TagAngebotsnummer, this._projektdaten.Angebotsnummer.Trim());
      
      this._bericht.Titelseite.Add(Projektbericht.TagKundenname, this._projektdaten.Kundenname);
      
      // The description uses plain LF as its separator, so each LF is widened to CRLF.
      this._bericht.Titelseite.Add(Projektbericht.TagProjektbeschreibung, this._projektdaten.Projektbeschreibung.Replace(Projektbericht.Linefeed, Projektbericht.ReturnLinefeed));
      
      // The cover background image is always added; the following flag from the options decides
      // whether it is shown.
      this._bericht.Titelseite.Add(Projektbericht.TagHintergrundbild, Resources.geotsol_projektbericht_deckblatt);
      this._bericht.Titelseite.Add(Projektbericht.TagMitHintergrundbild, Preferences.Options.BerichtMitHintergrundbild);
    }

    /// <summary>
    /// The date is the current local date in the current culture's short format, taken when the
    /// report is filled.
    /// </summary>
    private void SchreibeKopfUndFusszeile()
    {
      this._bericht.KopfFussZeile.Add(Projektbericht.TagDatum, DateTime.Now.ToShortDateString());
      // In the demo build the program name is formatted together with the trial text through a
      // resource pattern; otherwise the full program name is used alone.
      if (Preferences.Demoversion)
        this._bericht.KopfFussZeile.Add(Projektbericht.TagProgrammFusszeile, string.Format(Resources.RS_ProgrammName, Preferences.ProgramNameFullGui, Resources.RS_Trialversion));
      else
        this._bericht.KopfFussZeile.Add(Projektbericht.TagProgrammFusszeile, Preferences.ProgramNameFullGui);
      // The company footer text comes from a fixed resource string.
      this._bericht.KopfFussZeile.Add(Projektbericht.TagFirmaFusszeile, Resources.RS_ProjektberichtDrGardazoDalreRelGmbH);
    }

    /// <summary>
    /// A hidden section adds nothing, not even a page break. A visible one always starts on a new
    /// page, so every enabled section begins on its own page.
    /// </summary>
    private void SchreibeAbschnitt(SchreibeAbschnittDelegate schreibe, bool visible)
    {
      if (!visible)
        return;
      
      this._bericht.Seitenumbruch();
      schreibe();
    }

    /// <summary>
    /// Sets the order of the body sections. Each is gated by its report option, and the disclaimer
    /// is written last whatever the options say.
    /// </summary>
    private void SchreibeInhalt()
    {
      Optionen options = Preferences.Options;

      this.SchreibeAbschnitt(this.SchreibeErgebnisseDerJahressimulation, options.BerichtMitSimulationsergebnissen);
      this.SchreibeAbschnitt(this.SchreibeVorgaben, options.BerichtMitVorgaben);
      this.SchreibeAbschnitt(this.SchreibeKomponenten, options.BerichtMitAnlagenkomponenten);
      this.SchreibeAbschnitt(this.SchreibeWirtschaftlichkeit, options.BerichtMitWirtschaftlichkeit);
      this.SchreibeAbschnitt(this.SchreibeVdi4650, options.BerichtMitVdi4650);
      this.SchreibeAbschnitt(this.SchreibeDiagramme, options.BerichtMitDiagrammen);
      
      this.SchreibeDisclaimer();
    }

    /// <summary>
    /// Writes the VDI 4650 figures: the seasonal performance factor from the simulation main info,
    /// the test point performance figures for the pump type, then the bivalence point, the
    /// condenser temperature differences, the minimum source temperature for brine pumps and the
    /// operating mode.
    /// </summary>
    private void SchreibeVdi4650()
    {
      this._bericht.Ueberschrift(Resources.RS_Vdi4650JAZNachVDI);

      this._bericht.Leerzeile();

      // Printed with two decimals and no unit; for example, 3.456 becomes "3.46".
      this._bericht.Daten3spaltig(Resources.RS_Jahresarbeitszahl, this._model.SimulationOutput.MainInfo.JAZVdi4650.Value.ToString("F2"), string.Empty);

      this._bericht.Leerzeile();

      // The test points are copied to a list once, so each lookup below can search it again.
      List<Pruefpunkt> pkte = this._model.WaermepumpeInfo.WpWerte.Pruefpunkte.ToList();
      
      Pruefpunkt pt;
      string wert, einheit;
      // A brine/water pump reports one test point and its brine pump power. Any other medium
      // reports three air test points. The cast to WpSoleWasserInfo relies on a brine/water medium
      // having that info type.
      if (this._model.WaermepumpeInfo.Medium == WpMedienTyp.SoleWasser)
      {
          // Takes the first test point whose name contains the resource text for that test
          // condition.
          pt= pkte.Select(x => x).Where(x => x.Name.Contains(Resources.RS_Vdi4650WPPruefpunkt_B0_W35)).FirstOrDefault();
          // The performance figure is heating power divided by electric power, shown with two
          // decimals; for example, 8.0 / 2.0 gives "4.00".
          this._bericht.Daten3spaltig(Resources.RS_Vdi4650WPLeistungszahl_B0_W35, (pt.Heizleistung / pt.ElLeistung).ToString("F2"), string.Empty);
          ((WpSoleWasserInfo)this._model.WaermepumpeInfo).NennleistungSolepumpe.GetGuiTextAndUnit(out wert, out einheit);
          this._bericht.Daten3spaltig(Resources.RS_Vdi4650Antriebsleistung_Solepumpe, wert, einheit);
      }
      else
      {
          // The air/water branch repeats the lookup and division for each of its three test
          // conditions, in the order the resource names give.
          pt = pkte.Select(x => x).Where(x => x.Name.Contains(Resources.RS_Vdi4650_A_7_W35)).FirstOrDefault();
          this._bericht.Daten3spaltig(Resources.RS_Vdi4650Leistungszahl_A_7_W35, (pt.Heizleistung / pt.ElLeistung).ToString("F2"), string.Empty);
          pt = pkte.Select(x => x).Where(x => x.Name.Contains(Resources.RS_Vdi4650_A2_W35)).FirstOrDefault();
          this._bericht.Daten3spaltig(Resources.RS_Vdi4650Leistungszahl_A2_W35, (pt.Heizleistung / pt.ElLeistung).ToString("F2"), string.Empty);
          pt = pkte.Select(x => x).Where(x => x.Name.Contains(Resources.RS_Vdi4650_A10_W35)).FirstOrDefault();
          this._bericht.Daten3spaltig(Resources.RS_Vdi4650Leistungszahl_A10_W35, (pt.Heizleistung / pt.ElLeistung).ToString("F2"), string.Empty);
      }

      this._model.WpAnlageInfo.Bivalenzpunkt.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_Vdi4650Bivalenztemperatur, wert, einheit);

      this._model.WpAnlageInfo.DeltaTVerfluessigerBetrieb.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_Vdi4650TemperaturdifferenzAmVerfluessigerBetrieb, wert, einheit);

      // The test value is the class constant printed with a literal unit, not a model value run
      // through unit conversion.
      this._bericht.Daten3spaltig(Resources.RS_Vdi4650TemperaturdifferenzAmVerfluessigerPruefung, Projektbericht.TemperaturdiffAmVerfluessiger, "K");

      // The minimum source temperature is listed only for brine/water pumps.
      if (this._model.WaermepumpeInfo.Medium == WpMedienTyp.SoleWasser)
      {
          this._model.WpAnlageInfo.TempScInMin.GetGuiTextAndUnit(out wert, out einheit);
          this._bericht.Daten3spaltig(Resources.RS_Vdi4650MinQuellentemperatur, wert, einheit);
      }

      this._bericht.Daten3spaltig(Resources.RS_WaermepumpeBetriebsweise, LocalizedWpBetriebsweise.Localized(this._model.WpAnlageInfo.Werte.Betriebsweise), string.Empty);
    }

    /// <summary>
    /// Writes the annual simulation results: demands, energies delivered, performance factors,
    /// electricity use, losses, solar figures when there is a collector, then the primary energy
    /// saving and the avoided CO2 computed here, and last the simulation messages when enabled.
    /// </summary>
    private void SchreibeErgebnisseDerJahressimulation()
    {
      //Bild nach Warmepumpentyp
          if (Preferences.Options.BerichtMitAnlagenbild)
          {
              // The system picture is added before the heading, with a caption of the resource
              // prefix followed by the system name.
              this._bericht.Abbildung(new Bitmap(this._model.WpAnlageInfo.Bitmap),
                                      Resources.RS_Anlage + this._anlage.Name);
          }

      this._bericht.Ueberschrift(Resources.RS_ErgebnisseJahressimulation);

      this._bericht.Leerzeile();

      string wert;
      string einheit;
      // The hot water demand row appears only when the system has domestic hot water. All energy
      // rows here are converted to the user's unit with zero decimals.
      if (this._anlage.HasDomesticHotWater)
      {
        UnitConvert.ToUserValueAndUnitWithDecimalPlaces(this._model.SimulationOutput.EnergieTWW.YearlyValue, Quantity.Thermische_Energie, 0, out wert, out einheit);
        this._bericht.Daten3spaltig(Resources.RS_ErgebnisseJahressimulationEnergiebedarfTrinkwarmwasser, wert, einheit);
      }

      // Heating demand is the sum of the high and low temperature circuit yearly energies.
      UnitConvert.ToUserValueAndUnitWithDecimalPlaces(this._model.SimulationOutput.EnergieHKHT.YearlyValue + this._model.SimulationOutput.EnergieHKNT.YearlyValue, Quantity.Thermische_Energie, 0, out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_ErgebnisseJahressimulationEnergiebedarfHeizung, wert, einheit);

      this._bericht.Leerzeile();

      UnitConvert.ToUserValueAndUnitWithDecimalPlaces(this._model.SimulationOutput.EnergieGeliefertVonWP.YearlyValue, Quantity.Thermische_Energie, 0, out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_ErgebnisseJahressimulationAbgegebeneEnergieWaermepumpe, wert, einheit);

      UnitConvert.ToUserValueAndUnitWithDecimalPlaces(this._model.SimulationOutput.EnergieZusatzheizer.YearlyValue, Quantity.Thermische_Energie, 0, out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_ErgebnisseJahressimulationAbgegebeneEnergieHeizstab, wert, einheit);

      // Collector rows are written only for systems with a collector, here and in the later loss
      // and solar blocks.
      if (this._anlage.HasCollector)
      {
        UnitConvert.ToUserValueAndUnitWithDecimalPlaces(this._model.SimulationOutput.EnergieGeliefertKollektorkreis.YearlyValue, Quantity.Thermische_Energie, 0, out wert, out einheit);
        this._bericht.Daten3spaltig(Resources.RS_ErgebnisseJahressimulationAbgegebeneEnergieKollektorkreis, wert, einheit);
      }

      this._bericht.Leerzeile();
      
      // Both performance factors are unitless and formatted to two decimals directly, without unit
      // conversion.
      this._bericht.Daten3spaltig(Resources.RS_ErgebnisseJahressimulationJAZ_WP, this._model.SimulationOutput.JAZ.YearlyValue.ToString("f2"), string.Empty);
      this._bericht.Daten3spaltig(Resources.RS_ErgebnisseJahressimulationJAZErzeugungsteilsystem, this._model.SimulationOutput.JAZTeilsystem.YearlyValue.ToString("f2"), string.Empty);

      this._bericht.Leerzeile();
      
      UnitConvert.ToUserValueAndUnitWithDecimalPlaces(this._model.SimulationOutput.EnergieverbrauchVerdichter.YearlyValue, Quantity.Thermische_Energie, 0, out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_ErgebnisseJahressimulationStromverbrauchWaermepumpe, wert, einheit);
      
      UnitConvert.ToUserValueAndUnitWithDecimalPlaces(this._model.SimulationOutput.Hilfsenergie.YearlyValue, Quantity.Thermische_Energie, 0, out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_ErgebnisseJahressimulationStromverbrauchHilfsenergie, wert, einheit);

      if (this._anlage.HasSpeicher)
      {
        // Storage losses are the first and second storage added together and shown as one row.
        UnitConvert.ToUserValueAndUnitWithDecimalPlaces(this._model.SimulationOutput.VerlusteErsterSpeicher.YearlyValue + this._model.SimulationOutput.VerlusteZweiterSpeicher.YearlyValue, Quantity.Thermische_Energie, 0, out wert, out einheit);
        this._bericht.Daten3spaltig(Resources.RS_ErgebnisseJahressimulationSpeicherverluste, wert, einheit);
      }

      if (this._anlage.HasCollector)
      {
        UnitConvert.ToUserValueAndUnitWithDecimalPlaces(this._model.SimulationOutput.RohrverlusteInnen.YearlyValue + this._model.SimulationOutput.RohrverlusteAussen.YearlyValue, Quantity.Thermische_Energie, 0, out wert, out einheit);
        this._bericht.Daten3spaltig(Resources.RS_ErgebnisseJahressimulationRohrleitungsverlusteKollektorkreis, wert, einheit);
      }

      // Circulation losses need both hot water info on the model and circulation switched on; the
      // null check comes first so the second test is never run on a missing object.
      if ((this._model.TrinkWarmwasserInfo != null) && this._model.TrinkWarmwasserInfo.Werte.Zirkulation)
      {
        UnitConvert.ToUserValueAndUnitWithDecimalPlaces(this._model.SimulationOutput.VerlusteZirkulation.YearlyValue, Quantity.Thermische_Energie, 0, out wert, out einheit);
        this._bericht.Daten3spaltig(Resources.RS_ErgebnisseJahressimulationZirkulationsverluste, wert, einheit);
      }

      if (this._anlage.HasCollector)
      {
        this._bericht.Leerzeile();
        
        // Percentages are converted with one decimal, but the unit returned by the conversion is
        // ignored in favour of the percent symbol resource.
        UnitConvert.ToUserValueAndUnitWithDecimalPlaces(this._model.SimulationOutput.SolareDeckung.YearlyValue, Quantity.Prozent, 1, out wert, out einheit);
        this._bericht.Daten3spaltig(Resources.RS_ErgebnisseJahressimulationSolarerDeckungsanteil, wert, Resources.RS_ProzentSymbol);
        
        UnitConvert.ToUserValueAndUnitWithDecimalPlaces(this._model.SimulationOutput.Nutzungsgrad.YearlyValue, Quantity.Prozent, 1, out wert, out einheit);
        this._bericht.Daten3spaltig(Resources.RS_ErgebnisseJahressimulationKollektorkreisnutzungsgrad, wert, Resources.RS_ProzentSymbol);

        UnitConvert.ToUserValueAndUnitWithDecimalPlaces(this._model.SimulationOutput.MainInfo.EinstrahlungKollektorflaeche.Value, Quantity.Thermische_Energie, 0, out wert, out einheit);
        this._bericht.Daten3spaltig(Resources.RS_ErgebnisseJahressimulationEinstrahlungKollektorbezugsfläche, wert, einheit);

        // Energy delivered by the collectors is the energy delivered by the collector circuit plus
        // the inner and outer pipe losses.
        UnitConvert.ToUserValueAndUnitWithDecimalPlaces(this._model.SimulationOutput.EnergieGeliefertKollektorkreis.YearlyValue + this._model.SimulationOutput.RohrverlusteAussen.YearlyValue
                                                                      + this._model.SimulationOutput.RohrverlusteInnen.YearlyValue, Quantity.Thermische_Energie, 0, out wert, out einheit);
        this._bericht.Daten3spaltig(Resources.RS_ErgebnisseJahressimulationAbgegebeneEnergieKollektoren, wert, einheit);
      }
      
      this._bericht.Leerzeile();

      // The divisor for delivered heat is 0.7 when the model has hot water info and 0.9 otherwise.
      var faktor = this._model.TrinkWarmwasserInfo != null ? 0.7 : 0.9;
      var sim = this._model.SimulationOutput;
      // Delivered heat divided by that divisor, minus the sum of compressor, backup heater and
      // auxiliary electricity divided by 0.42. Example with no hot water info: 10000 delivered and
      // 0 from the collector give 11111.1, and 3000 + 0 + 100 gives 7381.0, so the result is about
      // 3730.1.
      var primaerenergieeinsparung = ((sim.EnergieGeliefertVonWP.YearlyValue + sim.EnergieGeliefertKollektorkreis.YearlyValue) / faktor
                                       - (sim.EnergieverbrauchVerdichter.YearlyValue + sim.EnergieZusatzheizer.YearlyValue + sim.Hilfsenergie.YearlyValue) / 0.42);
          
      // The CO2 value is the saving times 6.875e-08; the 3730.1 above gives about 2.56e-4 before
      // the mass unit conversion.
      var co2 = primaerenergieeinsparung * 6.875e-08; // vermiedene CO2-Emissionen
      UnitConvert.ToUserValueAndUnitWithDecimalPlaces(primaerenergieeinsparung, Quantity.Thermische_Energie, 0, out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_ErgebnisseJahressimulationPrimaerenergieeinsparung, wert, einheit);
      UnitConvert.ToUserValueAndUnitWithDecimalPlaces(co2, Quantity.Masse, 0, out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_ErgebnisseJahressimulationVermiedene_CO2_Emissionen, wert, einheit);
      // Messages are appended only if the option is on and at least one message exists. With none,
      // not even the blank line is written.
      if (!Preferences.Options.BerichtMitSimulationsmeldungen)
      {
        return;
      }
      if (this._model.SimulationOutput.PostSimulationMessages.Count == 0)
      {
        return;
      }
      this._bericht.Leerzeile();
      // Each post-simulation message becomes one single-column row, in list order.
      foreach (var message in this._model.SimulationOutput.PostSimulationMessages)
      {
        this._bericht.Daten1spaltig(message.Message);
      }
    }

    /// <summary>
    /// Writes the economic inputs in three groups (general, financing, other costs) and then the
    /// results computed by WirtschaftlichkeitErgebnisse from those inputs and the simulation
    /// output.
    /// </summary>
    private void SchreibeWirtschaftlichkeit()
    {
      string wert;
      string einheit;
      string waehrung = Preferences.CurrencySymbol;

      this._bericht.Ueberschrift(Resources.RS_Wirtschaftlichkeit);

      this._bericht.Zwischenueberschrift(Resources.RS_WirtschaftlichkeitAllgemeineParameter);

      // Service life and loan term are integers printed as they are, with a years label as the
      // unit.
      this._bericht.Daten3spaltig(Resources.RS_WirtschaftlichkeitLebensdauer, this._model.WirtschaftlichkeitInfo.Werte.Lebensdauer.ToString(), Resources.RS_WirtschaftlichkeitJahre);

      this._model.WirtschaftlichkeitInfo.Zinsfuss.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_WirtschaftlichkeitKalkulatorischerZinssatz, wert, einheit);

      this._model.WirtschaftlichkeitInfo.Preissteigerungsrate.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_WirtschaftlichkeitPreissteigerungsrate, wert, einheit);

      this._bericht.Zwischenueberschrift(Resources.RS_WirtschaftlichkeitFinanzierung);

      this._model.WirtschaftlichkeitInfo.GesamtInvestitionen.GetGuiTextAndUnit(out wert, out einheit);
      // For money amounts the unit from GetGuiTextAndUnit is discarded and the currency symbol is
      // shown in its place.
      this._bericht.Daten3spaltig(Resources.RS_WirtschaftlichkeitInvestitionGesamt, wert, waehrung);

      this._model.WirtschaftlichkeitInfo.Foerderung.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_WirtschaftlichkeitFörderung, wert, waehrung);

      this._model.WirtschaftlichkeitInfo.Kredit.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_WirtschaftlichkeitKredit, wert, waehrung);

      this._model.WirtschaftlichkeitInfo.Kreditzins.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_WirtschaftlichkeitZinssatzKredit, wert, einheit);

      this._bericht.Daten3spaltig(Resources.RS_WirtschaftlichkeitLaufzeitKredit, this._model.WirtschaftlichkeitInfo.Werte.KreditRueckzahlungJahre.ToString(), Resources.RS_WirtschaftlichkeitJahre);

      this._bericht.Zwischenueberschrift(Resources.RS_WirtschaftlichkeitWeitereKosten);

      this._model.WirtschaftlichkeitInfo.WartungskostenProJahr.GetGuiTextAndUnit(out wert, out einheit);
      // For yearly costs and the electricity price the returned unit is appended to the currency
      // symbol, so both show together in the unit column.
      this._bericht.Daten3spaltig(Resources.RS_WirtschaftlichkeitWartungskosten, wert, waehrung + einheit);

      this._model.WirtschaftlichkeitInfo.SonstBetriebskostenProJahr.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_WirtschaftlichkeitSonstigeBetriebskosten, wert, waehrung + einheit);

      this._model.WirtschaftlichkeitInfo.Strompreis.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_WirtschaftlichkeitStrompreis, wert, waehrung + einheit);

      this._bericht.Zwischenueberschrift(Resources.RS_WirtschaftlichkeitErgebnisse);

      WirtschaftlichkeitErgebnisse ergebnisse = new WirtschaftlichkeitErgebnisse(this._model.WirtschaftlichkeitInfo.Werte, this._model.SimulationOutput);
      
      // The heat price is converted as a per-energy quantity with two decimals, and its unit is
      // again prefixed by the currency symbol.
      UnitConvert.ToUserValueAndUnitWithDecimalPlaces(ergebnisse.Waermepreis(), Quantity.ProEnergie, 2, out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_WirtschaftlichkeitWaermepreis, wert, waehrung + einheit);
      // The cost results are converted as dimensionless values with zero decimals and shown with
      // the currency symbol only.
      this._bericht.Daten3spaltig(Resources.RS_WirtschaftlichkeitStromkostenWaermepumpe, UnitConvert.ToUserValueWithDecimalPlaces(ergebnisse.StromkostenWaermepumpe(), Quantity.Dimensionlos, 0), waehrung);
      this._bericht.Daten3spaltig(Resources.RS_WirtschaftlichkeitStromkostenHeizstab, UnitConvert.ToUserValueWithDecimalPlaces(ergebnisse.StromkostenZusatzheizer(), Quantity.Dimensionlos, 0), waehrung);
      this._bericht.Daten3spaltig(Resources.RS_WirtschaftlichkeitStromkostenHilfsenergie, UnitConvert.ToUserValueWithDecimalPlaces(ergebnisse.StromkostenHilfsenergie(), Quantity.Dimensionlos, 0), waehrung);
    }

    /// <summary>
    /// Adds the energies and performance factor chart, then one temperature chart chosen by medium.
    /// A medium other than the two handled cases gets only the first chart.
    /// </summary>
    private void SchreibeDiagramme()
    {
      this._bericht.Ueberschrift(Resources.RS_Diagramme);
      this._bericht.Abbildung(DiagramBuilder.EnergienUndArbeitszahl(this._model), Resources.RS_DiagrammeErzeugerenergienUndArbeitszahl);
      this._bericht.Leerzeile();
      switch (this._model.WaermepumpeInfo.Medium)
      {
        case WpMedienTyp.SoleWasser:
          this._bericht.Abbildung(DiagramBuilder.TemperaturenSoleWasserWp(this._model), Resources.RS_DiagrammeSondenUndErdreichtemperaturen);
          break;
        case WpMedienTyp.LuftWasser:
          this._bericht.Abbildung(DiagramBuilder.TemperaturenLuftWasserWp(this._model), Resources.RS_DiagrammeLufttemperaturen);
          break;
      }
    }

    /// <summary>
    /// Writes the components in a fixed order. The heat pump is always written; the source writer
    /// depends on the medium, and the collector and storage writers return early when the system
    /// lacks them.
    /// </summary>
    private void SchreibeKomponenten()
    {
      this._bericht.Ueberschrift(Resources.RS_Anlagenkomponenten);

      this.SchreibeWaermepumpe();
      this.SchreibeWaermequelle();
      this.SchreibeKollektor();
      this.SchreibeSpeicher();
    }

    /// <summary>
    /// Writes heat pump identity and ratings. Backup heater power and the two cut-off temperatures
    /// appear only for the monoenergetic mode.
    /// </summary>
    private void SchreibeWaermepumpe()
    {
      WaermepumpeInfo wp = this._model.WaermepumpeInfo;
      string wert;
      string einheit;

      string titel = Resources.RS_Waermepumpe;
      // A user-defined pump gets the user-defined label in brackets after the section title.
      if (wp.WpWerte.Userdefined)
        titel += string.Format(" ({0})", Resources.RS_WaermepumpeBenutzerdefiniert);

      this._bericht.Zwischenueberschrift(titel);

      this._bericht.Daten3spaltig(Resources.RS_Hersteller, wp.WpWerte.CompanyName, string.Empty);
      this._bericht.Daten3spaltig(Resources.RS_Komponententyp, wp.WpWerte.Name, string.Empty);
      this._bericht.Daten3spaltig(Resources.RS_WaermepumpeBauart, wp.MediumText, string.Empty);

      wp.Nennheizleistung.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_WaermepumpeNennheizleistung, wert, einheit);

      wp.ElektrischeNennleistung.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_WaermepumpeElektrischeNennleistung, wert, einheit);

      if (this._anlage.Werte.Betriebsweise == WpBetriebsweise.Monoenergetisch)
      {
        wp.LeistungZusatzheizer.GetGuiTextAndUnit(out wert, out einheit);
        this._bericht.Daten3spaltig(Resources.RS_WaermepumpeLeistungHeizstab, wert, einheit);
      }

      this._bericht.Daten3spaltig(Resources.RS_WaermepumpeBetriebsweise, LocalizedWpBetriebsweise.Localized(this._model.WpAnlageInfo.Werte.Betriebsweise), string.Empty);

      if (this._anlage.Werte.Betriebsweise == WpBetriebsweise.Monoenergetisch)
      {
        // Each cut-off temperature is printed only when its switch is set, so either, both or
        // neither can appear.
        if (this._anlage.Werte.WpAusUnter)
        {
          this._anlage.TempWpAusUnter.GetGuiTextAndUnit(out wert, out einheit);
          this._bericht.Daten3spaltig(Resources.RS_WaermepumpeAusserBetriebUnter, wert, einheit);
        }
        if (this._anlage.Werte.ZusatzheizungAusUeber)
        {
          this._anlage.TempZusatzheizungAusUeber.GetGuiTextAndUnit(out wert, out einheit);
          this._bericht.Daten3spaltig(Resources.RS_WaermepumpeHeizstabAusserBetriebUeber, wert, einheit);
        }
      }
    }

    /// <summary>
    /// Brine/water leads to the ground probe section and air/water to the fan section. Any other
    /// medium writes no source section.
    /// </summary>
    private void SchreibeWaermequelle()
    {
      switch (this._model.WaermepumpeInfo.Medium)
      {
        case WpMedienTyp.SoleWasser:
          this.SchreibeErdwaermesonde();
          break;
        case WpMedienTyp.LuftWasser:
          this.SchreibeVentilator();
          break;
      }
    }

    /// <summary>
    /// Both casts rely on a brine/water model carrying ground probe source info and brine/water
    /// pump info; the brine pump values come from the pump, not the probe.
    /// </summary>
    private void SchreibeErdwaermesonde()
    {
      ErdwaermesondeInfo sonde = (ErdwaermesondeInfo)this._model.WaermequelleInfo;
      WpSoleWasserInfo wp = (WpSoleWasserInfo)this._model.WaermepumpeInfo;
      string wert;
      string einheit;

      this._bericht.Zwischenueberschrift(Resources.RS_ErdsondeErdwaermesonde);

      // The number of boreholes is printed as a plain integer without a unit.
      this._bericht.Daten3spaltig(Resources.RS_ErdsondeAnzahlBohrungen, sonde.Werte.AnzahlBohrungen.ToString(), string.Empty);

      sonde.Bohrtiefe.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_ErdsondeBohrtiefe, wert, einheit);

      sonde.Bohrlochdurchmesser.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_ErdsondeBohrlochdurchmesser, wert, einheit);

      sonde.SpezEntzugsleistung.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_ErdsondeSpezifischeEntzugsleistung, wert, einheit);

      // Construction type and fill material are enum values turned into display text by their
      // localizers.
      this._bericht.Daten3spaltig(Resources.RS_ErdsondeBauart, LocalizedErdsondeBauart.Localized(sonde.Werte.Bauart), string.Empty);

      this._bericht.Daten3spaltig(Resources.RS_ErdsondeFuellmaterial, LocalizedErdsondeFuellmaterial.Localized(sonde.Werte.Fuellmaterial), string.Empty);

      wp.NennleistungSolepumpe.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_ErdsondeNennleistungSolepumpe, wert, einheit);

      wp.VolumenstromSolepumpe.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_ErdsondeVolumenstromSolepumpe, wert, einheit);

      sonde.ErdreichTemperatur.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_ErdsondeUngestoerteErdreichtemperatur, wert, einheit);
    }

    /// <summary>
    /// The cast relies on an air/water model carrying WpLuftWasserInfo; only fan power and air
    /// volume flow are listed.
    /// </summary>
    private void SchreibeVentilator()
    {
      this._bericht.Zwischenueberschrift(Resources.RS_LuftWPVentilator);

      WpLuftWasserInfo wp = (WpLuftWasserInfo)this._model.WaermepumpeInfo;
      
      string wert;
      string einheit;
      wp.NennleistungVentilator.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_LuftWPVentilatorNennleistung, wert, einheit);
      
      wp.VolumenstromVentilator.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_LuftWPVentilatorNennvolumenstrom, wert, einheit);
    }

    /// <summary>
    /// Totals are per-collector areas multiplied by the collector count and shown with two
    /// decimals; for example, 6 collectors of 2.5 each give 15.00.
    /// </summary>
    private void SchreibeKollektor()
    {
      if (!this._anlage.HasCollector)
        return;
      
      string wert;
      string einheit;

      KollektorInfo kollektor = this._model.KollektorInfo;
      KollektorkreisInfo kreis = this._model.KollektorkreisInfo;

      this._bericht.Zwischenueberschrift(Resources.RS_Solarkreis);

      this._bericht.Daten3spaltig(Resources.RS_Hersteller, kollektor.Werte.CompanyName, string.Empty);
      this._bericht.Daten3spaltig(Resources.RS_Komponententyp, kollektor.Werte.Name, string.Empty);
      this._bericht.Daten3spaltig(Resources.RS_KollektorBauart, kollektor.Bauart(), string.Empty);
      
      this._bericht.Daten3spaltig(Resources.RS_KollektorAnzahl_, kreis.Werte.Anzahl.ToString(), string.Empty);
      
      UnitConvert.ToUserValueAndUnitWithDecimalPlaces(kreis.Werte.Anzahl * (double)kollektor.Werte.Bruttoflaeche, Quantity.Flaeche, 2, out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_KollektorBruttoflaecheGesamt, wert, einheit);
      UnitConvert.ToUserValueAndUnitWithDecimalPlaces(kreis.Werte.Anzahl * (double)kollektor.Werte.Bezugsflaeche, Quantity.Flaeche, 2, out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_KollektorBezugsflaecheGesamt, wert, einheit);
      
      kreis.Aufstellwinkel.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_KollektorAufstellwinkel, wert, einheit);
      
      kreis.Ausrichtung.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_KollektorAusrichtungNordenOsten, wert, einheit);
      
      // The azimuth returned in radians is converted to degrees and rounded to an integer; for
      // example, 0.5236 gives 30. Latitudes of zero or above use the south-north label and
      // negative ones the north-east label.
      int azimut = (int)Math.Round(180 / Math.PI * kreis.Werte.AusrichtungZuAzimut(this._model.MeteoInfo.Werte.GeoBreite));
      // The azimuth row reuses the unit returned for the orientation row just above.
      if (this._model.MeteoInfo.Werte.GeoBreite >= 0)
        this._bericht.Daten3spaltig(Resources.RS_KollektorAzimutSuedenNorden, azimut.ToString(), einheit);
      else
        this._bericht.Daten3spaltig(Resources.RS_KollektorAzimutNordenOsten, azimut.ToString(), einheit);
    }

    /// <summary>
    /// Nothing is written without storage. Otherwise each storage kind is checked on its own, so
    /// one system can list several storage sections.
    /// </summary>
    private void SchreibeSpeicher()
    {
      if (!this._anlage.HasSpeicher)
        return;

      if (this._anlage.HasTrinkWarmwasserSpeicher)
        this.SchreibeTrinkwarmwasserspeicher();

      if (this._anlage.HasHeizungsPufferspeicher)
        this.SchreibeHeizungsPufferspeicher();
      
      if (this._anlage.HasKombispeicher)
        this.SchreibeKombispeicher();
    }

    /// <summary>
    /// The three storage writers are alike: a subheading plus volume and insulation thickness, each
    /// read from its own fields on SpeicherInfo.
    /// </summary>
    private void SchreibeTrinkwarmwasserspeicher()
    {
      string wert;
      string einheit;
      SpeicherInfo speicher = this._model.SpeicherInfo;

      this._bericht.Zwischenueberschrift(Resources.RS_SpeicherTrinkwarmwasserspeicher);

      speicher.TWW_Volumen.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_SpeicherVolumen, wert, einheit);

      speicher.TWW_DaemmungDicke.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_SpeicherStaerkeDerDaemmung, wert, einheit);
    }
    
    private void SchreibeHeizungsPufferspeicher()
    {
      string wert;
      string einheit;
      SpeicherInfo speicher = this._model.SpeicherInfo;

      this._bericht.Zwischenueberschrift(Resources.RS_SpeicherHeizungspufferspeicher);

      speicher.Hzg_Volumen.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_SpeicherVolumen, wert, einheit);

      speicher.Hzg_DaemmungDicke.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_SpeicherStaerkeDerDaemmung, wert, einheit);
    }

    private void SchreibeKombispeicher()
    {
      string wert;
      string einheit;
      SpeicherInfo speicher = this._model.SpeicherInfo;

      this._bericht.Zwischenueberschrift(Resources.RS_SpeicherKombispeicher);

      speicher.Kombi_Volumen.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_SpeicherVolumen, wert, einheit);

      speicher.Kombi_DaemmungDicke.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_SpeicherStaerkeDerDaemmung, wert, einheit);
    }

    /// <summary>
    /// Writes the input data heading, then climate, hot water (skipped without hot water) and
    /// heating, in that order.
    /// </summary>
    private void SchreibeVorgaben()
    {
      this._bericht.Ueberschrift(Resources.RS_Vorgaben);
      this.SchreibeKlimadaten();
      this.SchreibeTrinkwarmwasser();
      this.SchreibeHeizung();
    }

    /// <summary>
    /// Always starts on a new page and fills the program name into the disclaimer pattern.
    /// </summary>
    private void SchreibeDisclaimer()
    {
      this._bericht.Seitenumbruch();
      this._bericht.Daten1spaltig(string.Format(Resources.RS_ProjektberichtDisclaimer, Preferences.ProgramNameFullGui));
    }

    /// <summary>
    /// Writes the heating inputs: floor area, temperatures, the low temperature share, supply and
    /// return temperatures for each circuit in use, and the demand rows for the chosen input mode.
    /// </summary>
    private void SchreibeHeizung()
    {
      string wert1;
      string wert2;
      string einheit1;
      string einheit2;
      HeizungInfo hzg = this._model.HeizungInfo;

      this._bericht.Zwischenueberschrift(Resources.RS_Heizung);

      hzg.BeheizteNutzflaeche.GetGuiTextAndUnit(out wert1, out einheit1);
      this._bericht.Daten3spaltig(Resources.RS_HeizungBeheizteNutzflaeche, wert1, einheit1);

      hzg.Rauminnentemperatur.GetGuiTextAndUnit(out wert1, out einheit1);
      this._bericht.Daten3spaltig(Resources.RS_HeizungRauminnentemperatur, wert1, einheit1);

      hzg.Heizgrenztemperatur.GetGuiTextAndUnit(out wert1, out einheit1);
      this._bericht.Daten3spaltig(Resources.RS_HeizungHeizgrenztemperatur, wert1, einheit1);

      hzg.AnteilNT.GetGuiTextAndUnit(out wert1, out einheit1);
      this._bericht.Daten3spaltig(Resources.RS_HeizungAnteilNiedertemperaturkreis, wert1, einheit1);

      // A circuit's supply/return row is written only when its share is above zero. The two values
      // are joined as "supply °C / return", and the supply value's unit fills the unit column.
      if (hzg.Werte.AnteilNT > 0)
      {
        hzg.TVorlaufNT.GetGuiTextAndUnit(out wert1, out einheit1);
        hzg.TRuecklaufNT.GetGuiTextAndUnit(out wert2, out einheit2);

        this._bericht.Daten3spaltig(Resources.RS_HeizungVorlaufRuecklaufNiedertemperaturkreis, wert1 + " °C / "+wert2, einheit1);
      }

      if (hzg.Werte.AnteilHT > 0)
      {
        hzg.TVorlaufHT.GetGuiTextAndUnit(out wert1, out einheit1);
        hzg.TRuecklaufHT.GetGuiTextAndUnit(out wert2, out einheit2);

        this._bericht.Daten3spaltig(Resources.RS_HeizungVorlaufRuecklaufHochtemperaturkreis, wert1 + " °C / " + wert2, einheit1);
      }

      // Each input mode prints the entered value first and the derived value second, with a fixed
      // suffix on the label. A mode outside these three cases prints no demand rows.
      switch (hzg.Werte.Bedarfseingabe)
      {
        case HeizungBedarfseingabe.Heizlast:
          this._bericht.Daten3spaltig(Resources.RS_HeizungArtBedarfsvorgabe, Resources.RS_HeizungHeizlast, string.Empty);

          hzg.Heizlast.GetGuiTextAndUnit(out wert1, out einheit1);
          this._bericht.Daten3spaltig(Resources.RS_HeizungHeizlast + "(-15 °C)", wert1, einheit1);
          hzg.ErzeugerabgabeJahressumme.GetGuiTextAndUnit(out wert1, out einheit1);
          this._bericht.Daten3spaltig(Resources.RS_HeizungResultierendeErzeugerabgabeJahressumme, wert1, einheit1);
          break;
        case HeizungBedarfseingabe.ErzeugerJahressumme:
          this._bericht.Daten3spaltig(Resources.RS_HeizungArtBedarfsvorgabe, Resources.RS_HeizungErzeugerabgabeJahressumme, string.Empty);
          hzg.ErzeugerabgabeJahressumme.GetGuiTextAndUnit(out wert1, out einheit1);
          this._bericht.Daten3spaltig(Resources.RS_HeizungErzeugerabgabeJahressumme + "(> -16 °C)", wert1, einheit1);
          hzg.Heizlast.GetGuiTextAndUnit(out wert1, out einheit1);
          this._bericht.Daten3spaltig(Resources.RS_HeizungResultierendeHeizlast, wert1, einheit1);
          break;
        case HeizungBedarfseingabe.ErzeugerMonatswerte:
          this._bericht.Daten3spaltig(Resources.RS_HeizungArtBedarfsvorgabe, Resources.RS_HeizungErzeugerabgabeMonatswerte, string.Empty);
          hzg.ErzeugerabgabeJahressumme.GetGuiTextAndUnit(out wert1, out einheit1);
          this._bericht.Daten3spaltig(Resources.RS_HeizungErzeugerabgabeJahressumme + "(w)", wert1, einheit1);
          hzg.Heizlast.GetGuiTextAndUnit(out wert1, out einheit1);
          this._bericht.Daten3spaltig(Resources.RS_HeizungResultierendeHeizlast, wert1, einheit1);
          break;
      }
    }

    /// <summary>
    /// Returns at once without hot water, so the hot water info is read only when it is needed.
    /// </summary>
    private void SchreibeTrinkwarmwasser()
    {
      if (!this._anlage.HasDomesticHotWater)
        return;

      string wert;
      string einheit;
      TrinkWarmwasserInfo tww = this._model.TrinkWarmwasserInfo;

      this._bericht.Zwischenueberschrift(Resources.RS_Trinkwarmwasser);

      tww.Tagesverbrauch.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_TrinkwarmwasserDurchschnittlicherTagesverbrauch, wert, einheit);

      tww.T_soll.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_TrinkwarmwasserTrinkwarmwasserSolltemperatur, wert, einheit);

      // The cold water temperature takes two rows, February and August. The second row has an
      // empty label so it reads as a continuation, with the month in brackets after the unit.
      tww.T_KW_Februar.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_TrinkwarmwasserKaltwassertemperatur, wert, einheit + string.Format("  ({0})", Resources.RS_TrinkwarmwasserFebruar));
      tww.T_KW_August.GetGuiTextAndUnit(out wert, out einheit);
      this._bericht.Daten3spaltig(String.Empty, wert, einheit + string.Format("  ({0})", Resources.RS_TrinkwarmwasserAugust));

      if (this._model.TrinkWarmwasserInfo.Werte.Zirkulation)
        this._bericht.Daten3spaltig(Resources.RS_TrinkwarmwasserZirkulation, Resources.RS_TrinkwarmwasserZirkulationVorhanden, string.Empty);
      else
        this._bericht.Daten3spaltig(Resources.RS_TrinkwarmwasserZirkulation, Resources.RS_TrinkwarmwasserZirkulationNichrtVorhanden, string.Empty);
    }

    /// <summary>
    /// Lists the climate data set's location, the yearly global radiation from the simulation
    /// output with zero decimals, and longitude and latitude with two decimals each.
    /// </summary>
    private void SchreibeKlimadaten()
    {
      string wert;
      string einheit;

      this._bericht.Zwischenueberschrift(Resources.RS_Klimadaten);

      this._bericht.Daten3spaltig(Resources.RS_TrinkwarmwasserKlimadatensatz, this._model.MeteoInfo.Werte.Standort, string.Empty);

      UnitConvert.ToUserValueAndUnitWithDecimalPlaces(this._model.SimulationOutput.JahressummeGlobalstrahlung.YearlyValue, Quantity.FlaechenbezogeneEnergie, 0, out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_TrinkwarmwasserJahressummeGlobalstrahlung, wert, einheit);

      UnitConvert.ToUserValueAndUnitWithDecimalPlaces(this._model.MeteoInfo.Werte.GeoLaenge, Quantity.Winkel, 2, out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_TrinkwarmwasserLaengengrad, wert, einheit);

      UnitConvert.ToUserValueAndUnitWithDecimalPlaces(this._model.MeteoInfo.Werte.GeoBreite, Quantity.Winkel, 2, out wert, out einheit);
      this._bericht.Daten3spaltig(Resources.RS_TrinkwarmwasserBreitengrad, wert, einheit);
    }

    /// <summary>
    /// Disposes the report object, which holds the data added while filling the report.
    /// </summary>
    public void Dispose()
    {
      this._bericht.Dispose();
    }
  }
}
