/*
 * Backs the solar collector circuit page. Update copies collector product data, tilt, orientation,
 * pipe lengths and count from the model into the view, together with validity flags, and redraws
 * two small bitmaps of the tilt and the compass direction. ReadData writes the editable fields
 * back into the model. DataChanged chains ReadData, the main presenter's model check and Update in
 * that order. SelectKollektor shows a product selection dialog and hands any chosen product to the
 * main presenter. Both Update and ReadData do nothing while the page is disabled, which is the
 * case whenever the system has no collector.
 */
using System;
using QuareTix.GeoTSol.Simulation;
using QuareTix.GeoTSol.Database;
using QuareTix.GeoTSol.Properties;
using QuareTix.Common;
using QuareTix.Common.UnitConversion;
using System.Drawing;

namespace QuareTix.GeoTSol
{
  public class KollektorPagePresenter : PagePresenter
  {
    /// <summary>
    /// Typed access to the base View; the cast relies on the constructor having handed an
    /// IKollektorPageView to the base class.
    /// </summary>
    private IKollektorPageView _view
    {
      get { return (IKollektorPageView)View; }
    }

    public KollektorPagePresenter(int position, IKollektorPageView view)
      : base(position, view)
    {
      // Starts enabled; the first Update replaces this with whether the system actually has a
      // collector.
      IsEnabled = true;
      _view.SetPresenter(this);

      Caption = Resources.RS_Solarkreis;
      TooltipForButton = Resources.RS_Solarkreis;

      ButtonBitmap = Properties.Resources.kollektorfeld;
      HoverButtonBitmap = Properties.Resources.kollektorfeld_ro;
      PressedButtonBitmap = Properties.Resources.kollektorfeld_ch;
    }

    public override string HelpTopicID
    {
      get { return "KollektoreSpeicherpufferUndWarmwasserspeicher.htm"; }
    }

    public override void Update()
    {
      // Returning here, before SuspendEvents, keeps every SuspendEvents call matched by the
      // ResumeEvents at the end.
      IsEnabled = _model.WpAnlageInfo.HasCollector;
      if (!IsEnabled)
        return;

      // The view's events stay suspended while all fields are filled, and are resumed only after
      // the bitmaps are set.
      _view.SuspendEvents();

      _view.Unternehmen = _model.KollektorInfo.Werte.CompanyName;
      _view.Produkt = TSolInterface.LocalizeString(_model.KollektorInfo.Werte.Name);
      _view.Bauart = _model.KollektorInfo.Bauart();
      KollektorkreisInfo kollektorkreisInfo = _model.KollektorkreisInfo;
      KollektorkreisValidator validator = kollektorkreisInfo.Validator;

      // Total gross area is the single collector's gross area times the collector count, shown in
      // the user's unit with two decimals, e.g. 2.5 × 4 gives 10.00.
      _view.Gesamtbruttoflaeche = UnitConvert.ToUserValueAndUnitWithDecimalPlaces(_model.KollektorInfo.Werte.Bruttoflaeche.Value * kollektorkreisInfo.Werte.Anzahl, Quantity.Flaeche, 2, System.Globalization.CultureInfo.CurrentCulture);
      string value;
      string unit;
      // value and unit are reused as out variables for each quantity below.
      kollektorkreisInfo.Aufstellwinkel.GetGuiTextAndUnit(out value, out unit);
      _view.Aufstellwinkel = value;
      _view.Aufstellwinkel_Unit = unit;
      _view.Aufstellwinkel_Valid = validator.CheckAufstellwinkel();

      kollektorkreisInfo.Ausrichtung.GetGuiTextAndUnit(out value, out unit);
      _view.Ausrichtung = value;
      _view.Ausrichtung_Unit = unit;
      _view.Ausrichtung_Valid = validator.CheckAusrichtung();
      // The azimuth is only computed for a valid orientation; otherwise the view shows "-" and an
      // empty hemisphere.
      if (_model.KollektorkreisInfo.Validator.CheckAusrichtung())
      {
        // The orientation is converted to an azimuth in radians for the site latitude, then
        // rounded to whole degrees, e.g. π gives 180.
        int azimutGrad = (int)Math.Round(_model.KollektorkreisInfo.Werte.AusrichtungZuAzimut(_model.MeteoInfo.Werte.GeoBreite) * 180 / Math.PI);
      	// Maps -180 to 180, so both ends of the range show as 180°.
      	if (azimutGrad == -180) azimutGrad += 360;
        _view.Azimut = "" + azimutGrad + "°";
        // A latitude of exactly 0 counts as the northern hemisphere.
        string hemi = _model.MeteoInfo.Werte.GeoBreite >= 0 ? Resources.RS_Nordhalbkugel : Resources.RS_Suedhalbkugel;
        _view.Hemisphaere = "(" + hemi + ")";
      }
      else
      {
        _view.Azimut = "-";
        _view.Hemisphaere = string.Empty;
      }

      kollektorkreisInfo.RohrlaengeInnen.GetGuiTextAndUnit(out value, out unit);
      _view.RohrlaengeInnen = value;
      _view.RohrlaengeInnen_Unit = unit;
      _view.RohrlaengeInnen_Valid = validator.CheckRohrlaengeInnen();

      kollektorkreisInfo.RohrlaengeAussen.GetGuiTextAndUnit(out value, out unit);
      _view.RohrlaengeAussen = value;
      _view.RohrlaengeAussen_Unit = unit;
      _view.RohrlaengeAussen_Valid = validator.CheckRohrlaengeAussen();
      _view.Anzahl = kollektorkreisInfo.Werte.Anzahl;

      // Both bitmaps are square with side KollektorPicDimension and are rebuilt on every Update.
      _view.KollektorAufstellung = KollektorAufstellung(_view.KollektorPicDimension, _view.KollektorPicDimension);
      _view.KollektorAusrichtung = KollektorAusrichtung(_view.KollektorPicDimension, _view.KollektorPicDimension);

      _view.ResumeEvents();
    }

    /// <summary>
    /// Pushes the edited view fields into the collector circuit model; skipped when the page is
    /// disabled, so a page without a collector never changes the model.
    /// </summary>
    public override void ReadData()
    {
      if (!IsEnabled)
        return;

      KollektorkreisInfo kollektorkreisInfo = _model.KollektorkreisInfo;
      kollektorkreisInfo.Aufstellwinkel.SetValue(_view.Aufstellwinkel);
      kollektorkreisInfo.Ausrichtung.SetValue(_view.Ausrichtung);
      kollektorkreisInfo.RohrlaengeInnen.SetValue(_view.RohrlaengeInnen);
      kollektorkreisInfo.RohrlaengeAussen.SetValue(_view.RohrlaengeAussen);
      kollektorkreisInfo.Werte.Anzahl = _view.Anzahl;
    }

    /// <summary>
    /// Opens the collector product selection dialog, configured with the collector repository and
    /// the current collector's ID and product type.
    /// </summary>
    public void SelectKollektor()
    {
      String helpTopicID = String.Empty;
      DbProductSelectionView selectKollektorenView = new DbProductSelectionView(helpTopicID);
      DbProductSelectionPresenter selectKollektorenPresenter = new DbProductSelectionPresenter(selectKollektorenView, _model.KollektorInfo.Werte.ID, true);
      selectKollektorenPresenter.Configure(GeoTSolDatabaseFacade.Facade.CollectorRepository, new KollektorProductSelectionConfigurator(), _model.KollektorInfo.Werte.ProductType, true);

      // The dialog is modal; the view is disposed right after it closes, and the choice is then
      // read from the presenter.
      selectKollektorenView.ShowDialog();
      selectKollektorenView.Dispose();

      var product = selectKollektorenPresenter.SelectedProduct;
      // A null product leaves the model unchanged.
      if (product == null)
        return;

      _mainPresenter.SetzeKollektor(product);
    }

    /// <summary>
    /// Order matters: ReadData first so CheckModel sees the user's edits, Update last so the view
    /// shows the checked model.
    /// </summary>
    public void DataChanged()
    {
      ReadData();
      _mainPresenter.CheckModel();
      Update();
    }

    /// <summary>
    /// Draws a compass rose with the collector's orientation as an arrow; returns a blank bitmap
    /// when the orientation is invalid.
    /// </summary>
    private Bitmap KollektorAusrichtung(int width, int height)
    {
      Bitmap bmp = new Bitmap(width, height);
      if (!_model.KollektorkreisInfo.Validator.CheckAusrichtung())
        return bmp;

      Graphics g = Graphics.FromImage(bmp);
      g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
      g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

      Pen gridPen = new Pen(Brushes.Gray);
      gridPen.Width = 1;
      gridPen.LineJoin = System.Drawing.Drawing2D.LineJoin.Bevel;
      Font font = new Font(_view.Display.Font, FontStyle.Regular);
      SolidBrush fontBrush = new SolidBrush(Settings.Default.ColorDarkGrey);

      // draw compass lines
      g.DrawEllipse(gridPen, new Rectangle(font.Height + 1, font.Height + 1, width - 2 * font.Height - 2, height - 2 * font.Height - 2));
      g.DrawLine(gridPen, font.Height + 1, height / 2, width - font.Height - 1, height / 2);
      g.DrawLine(gridPen, width / 2, font.Height + 1, width / 2, height - font.Height - 1);


      // draw directions

      // North
      SizeF stringSize = g.MeasureString(Resources.RS_Norden_N, font);
      g.DrawString(Resources.RS_Norden_N, font, fontBrush, (width - stringSize.Width) / 2, 2);

      // East
      stringSize = g.MeasureString(Resources.RS_Osten_O, font);
      g.DrawString(Resources.RS_Osten_O, font, fontBrush, width - stringSize.Width - 1, (height - font.Height) / 2);

      // South
      stringSize = g.MeasureString(Resources.RS_Sueden_S, font);
      g.DrawString(Resources.RS_Sueden_S, font, fontBrush, (width - stringSize.Width) / 2, height - font.Height);

      // West
      g.DrawString(Resources.RS_Westen_W, font, fontBrush, 1, (height - font.Height) / 2);


      // draw collector arrow
      Point center = new Point(width / 2, height / 2);
      // The arrow tip lies one third of the height minus 2 pixels from the center.
      float length = (height / 3) - 2;
      float arrowSize = 6;
      double ausrichtung = _model.KollektorkreisInfo.Werte.Ausrichtung;
      // Shifting by -π/2 makes orientation 0 point up (north) on screen, where y grows downward;
      // larger angles turn clockwise, e.g. π/2 points right (east).
      PointF front = new PointF(center.X + (float)Math.Cos(ausrichtung - (Math.PI / 2)) * length,
                                center.Y + (float)Math.Sin(ausrichtung - (Math.PI / 2)) * length);
      // left and right sit one third of the way to the tip, offset sideways by arrowSize on either
      // side, forming the base of the blue head.
      PointF left = new PointF(center.X + (float)Math.Cos(ausrichtung - (Math.PI / 2)) * length / 3 + (float)Math.Sin(ausrichtung - (Math.PI / 2)) * arrowSize,
                               center.Y + (float)Math.Sin(ausrichtung - (Math.PI / 2)) * length / 3 - (float)Math.Cos(ausrichtung - (Math.PI / 2)) * arrowSize);
      PointF right = new PointF(center.X + (float)Math.Cos(ausrichtung - (Math.PI / 2)) * length / 3 - (float)Math.Sin(ausrichtung - (Math.PI / 2)) * arrowSize,
                                center.Y + (float)Math.Sin(ausrichtung - (Math.PI / 2)) * length / 3 + (float)Math.Cos(ausrichtung - (Math.PI / 2)) * arrowSize);
      // The tail point lies opposite the tip at length/1.5, so the grey back triangle shares the
      // same two base corners.
      PointF back = new PointF(center.X + (float)Math.Cos(ausrichtung + (Math.PI / 2)) * length / 1.5f,
                               center.Y + (float)Math.Sin(ausrichtung + (Math.PI / 2)) * length / 1.5f);
      g.FillPolygon(new SolidBrush(Settings.Default.ColorMiddleBlue), new PointF[] { front, left, right });
      g.FillPolygon(new SolidBrush(Settings.Default.ColorLightGrey), new PointF[] { back, left, right });
      g.DrawLines(gridPen, new PointF[] { front, left, right, front });
      g.DrawLines(gridPen, new PointF[] { back, left, right, back });

      // cleanup
      font.Dispose();
      gridPen.Dispose();
      g.Dispose();
      return bmp;
    }

    /// <summary>
    /// Draws a side view: a baseline, the collector as a parallelogram tilted by the tilt angle,
    /// and an arc marking that angle; returns a blank bitmap when the tilt is invalid.
    /// </summary>
    private Bitmap KollektorAufstellung(int width, int height)
    {
      Bitmap bmp = new Bitmap(width, height);
      Graphics g = Graphics.FromImage(bmp);
      if (!_model.KollektorkreisInfo.Validator.CheckAufstellwinkel())
      {
        g.Dispose();
        return bmp;
      }
      
      g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
      g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
      Pen gridPen = new Pen(Brushes.Gray);
      gridPen.Width = 3;
      gridPen.LineJoin = System.Drawing.Drawing2D.LineJoin.Bevel;

      // Collector length and thickness scale with the width, e.g. width 120 gives length 100 and
      // thickness 8.
      float lineLength = width / 1.2f;
      float offset = width / 15f;

      // baseline
      PointF p1 = new PointF(width - width / 10, height - height / 10);
      PointF p2 = new PointF(width / 10f, height - height / 10);
      g.DrawLine(gridPen, p1, p2);

      double aufstellwinkel = _model.KollektorkreisInfo.Werte.Aufstellwinkel;
      PointF p3 = new PointF(width / 10f, height - height / 10f - 2); // above baseline
      // y is subtracted because screen y grows downward, so a positive tilt rises to the right; 0
      // stays flat, π/2 is vertical.
      PointF p4 = new PointF(p3.X + (float)Math.Cos(aufstellwinkel) * lineLength,
                             p3.Y - (float)Math.Sin(aufstellwinkel) * lineLength);
      // p5 and p6 shift p4 and p3 perpendicular to the collector by offset, closing the
      // parallelogram p3-p4-p5-p6.
      PointF p5 = new PointF(p3.X + (float)Math.Cos(aufstellwinkel) * lineLength - (float)Math.Sin(aufstellwinkel) * offset,
                             p3.Y - (float)Math.Sin(aufstellwinkel) * lineLength - (float)Math.Cos(aufstellwinkel) * offset);
      PointF p6 = new PointF(p3.X - (float)Math.Sin(aufstellwinkel) * offset,
                             p3.Y - (float)Math.Cos(aufstellwinkel) * offset);

      // collector as filled parallelogram
      gridPen.Width = 1;
      Brush brush = new SolidBrush(Settings.Default.ColorMiddleBlue);
      g.FillPolygon(brush, new PointF[] { p3, p4, p5, p6 });

      // arc for angle from baseline to collector
      gridPen.Color = Settings.Default.ColorDarkGrey;
      RectangleF rec = new Rectangle(
        -3,
        height * 2 / 3 + 3,
        width / 3,
        height / 3);
      // DrawArc measures degrees clockwise from the x axis, so starting at 360 - angle and
      // sweeping angle ends on the horizontal, e.g. 30° covers 330 to 360.
      float angle = (float)(aufstellwinkel * 180 / Math.PI);
      g.DrawArc(gridPen, rec, 360 - angle, angle);

      // cleanup
      brush.Dispose();
      gridPen.Dispose();
      g.Dispose();

      return bmp;
    }
  }
}
