// Stand-in for Infragistics.Win.UltraWinChart.UltraChart (no package registry serves it): holds what the program
// configures and draws it with ZedGraph (line, area and scatter layers, date axes labelled through an
// IRenderLabel, titles, legend).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using ZedGraph;

namespace Infragistics.Win.UltraWinChart
{
    /// <summary>
    /// Unlike the Infragistics control, this one paints no chart on screen. The chart appears only
    /// where RenderPdfFriendlyGraphics draws it onto a Graphics.
    /// </summary>
    public class UltraChart : Control
    {
        public ChartType ChartType { get; set; }
        public ColorAppearance ColorModel { get; } = new ColorAppearance();
        public TitleAppearance TitleLeft { get; } = new TitleAppearance();
        public TitleAppearance TitleRight { get; } = new TitleAppearance();
        public TitleAppearance TitleTop { get; } = new TitleAppearance { Visible = true };
        public TitleAppearance TitleBottom { get; } = new TitleAppearance();
        public BorderAppearance Border { get; } = new BorderAppearance();
        public AxisAppearance Axis { get; } = new AxisAppearance();
        /// <summary>Beschrifter (IRenderLabel) nach Namen.</summary>
        public Hashtable LabelHash { get; set; } = new Hashtable();
        public LegendAppearance Legend { get; } = new LegendAppearance();
        public LineChartAppearance LineChart { get; } = new LineChartAppearance();
        public List<NumericTimeSeries> Series { get; } = new List<NumericTimeSeries>();
        public CompositeChartAppearance CompositeChart { get; } = new CompositeChartAppearance();
        public TextRenderingHint TextRenderingHint { get; set; }
        public SmoothingMode SmoothingMode { get; set; }

        /// <summary>Wird von diesem Nachbau nicht ausgelöst: die Legende zeichnet ZedGraph mit den Linienstilen der Reihen.</summary>
        public event ChartDrawItemEventHandler ChartDrawItem;

        /// <summary>Zeichnet das Diagramm in der Größe des Steuerelements auf g.</summary>
        public void RenderPdfFriendlyGraphics(Graphics g)
        {
            g.TextRenderingHint = TextRenderingHint;
            g.SmoothingMode = SmoothingMode;
            GraphPane pane = new GraphPane(new RectangleF(0, 0, Width, Height), "", "", "");
            pane.IsFontsScaled = false;
            pane.Fill = new Fill(BackColor);
            pane.Chart.Fill = new Fill(BackColor);
            pane.Border.IsVisible = Border.Thickness > 0;
            Titel(g, pane.Title, TitleTop, 0);
            Titel(g, pane.XAxis.Title, TitleBottom, 0);
            Titel(g, pane.YAxis.Title, TitleLeft, 90);
            Titel(g, pane.Y2Axis.Title, TitleRight, -90);
            pane.Legend.IsReverse = true;

            int farbe = 0;
            if (ChartType == ChartType.Composite)
            {
                // Only the first chart area's axes are applied, and all layers share one pane,
                // whereas Infragistics can lay out several chart areas.
                foreach (AxisItem achse in CompositeChart.ChartAreas.Count > 0 ? CompositeChart.ChartAreas[0].Axes : new List<AxisItem>())
                    Achse(g, achse.OrientationType == AxisNumber.X_Axis ? (ZedGraph.Axis)pane.XAxis
                        : achse.OrientationType == AxisNumber.Y_Axis ? (ZedGraph.Axis)pane.YAxis : pane.Y2Axis, achse);
                foreach (ChartLayerAppearance ebene in CompositeChart.ChartLayers)
                {
                    bool inLegende = CompositeChart.Legends.Exists(l => l.ChartLayers.Contains(ebene));
                    Ebene(pane, ebene.ChartType, ebene.Series, ebene.AxisY != null && ebene.AxisY.OrientationType == AxisNumber.Y2_Axis,
                        ebene.ChartTypeAppearance as ScatterChartAppearance, inLegende, ref farbe);
                }
                pane.Legend.IsVisible = CompositeChart.Legends.Count > 0;
                if (pane.Legend.IsVisible)
                {
                    // Every composite legend becomes one ZedGraph legend below the chart, styled
                    // from the first legend only, while Infragistics draws each legend in the
                    // collection on its own.
                    pane.Legend.Position = LegendPos.Bottom;
                    pane.Legend.Border.IsVisible = CompositeChart.Legends[0].Border.Thickness > 0;
                    Schrift(g, pane.Legend.FontSpec, CompositeChart.Legends[0].LabelStyle.Font);
                }
            }
            else
            {
                Achse(g, pane.XAxis, Axis.X);
                Achse(g, pane.YAxis, Axis.Y);
                Ebene(pane, ChartType, Series, false, null, true, ref farbe);
                pane.Legend.IsVisible = Legend.Visible;
                pane.Legend.Position = Legend.Location == LegendLocation.Bottom ? LegendPos.Bottom : LegendPos.Right;
                pane.Legend.Border.IsVisible = Legend.BorderThickness > 0;
                Schrift(g, pane.Legend.FontSpec, Legend.Font);
            }
            pane.Legend.Fill.IsVisible = false;
            pane.AxisChange(g);
            ZeitachseTeilen(pane);
            pane.Draw(g);
        }

        private static void Titel(Graphics g, ZedGraph.Label ziel, TitleAppearance titel, float winkel)
        {
            ziel.Text = titel.Text ?? "";
            ziel.IsVisible = titel.Visible && ziel.Text.Length > 0;
            Schrift(g, ziel.FontSpec, titel.Font);
            if (titel.Orientation == TextOrientation.Horizontal)
                ziel.FontSpec.Angle = winkel;
        }

        /// <summary>Schrift in Punkt, ZedGraph rechnet in Bildpunkten.</summary>
        private static void Schrift(Graphics g, FontSpec ziel, Font font)
        {
            ziel.Border.IsVisible = false;
            ziel.Fill.IsVisible = false;
            if (font == null)
                return;
            ziel.Family = font.FontFamily.Name;
            ziel.Size = font.SizeInPoints * g.DpiY / 72f;
            ziel.IsBold = font.Bold;
            ziel.IsItalic = font.Italic;
        }

        private void Achse(Graphics g, ZedGraph.Axis ziel, AxisItem achse)
        {
            ziel.IsVisible = true;
            ziel.Tag = achse;
            ziel.MajorGrid.IsVisible = achse.MajorGridLines.Visible;
            Schrift(g, ziel.Scale.FontSpec, achse.Labels.Font);
            if (achse.Labels.Orientation == TextOrientation.VerticalRightFacing)
                ziel.Scale.FontSpec.Angle = -90;
            if (achse.Extent > 0)
                ziel.MinSpace = achse.Extent;
            if (achse.RangeType == AxisRangeType.Custom)
            {
                ziel.Scale.Min = achse.RangeMin;
                ziel.Scale.Max = achse.RangeMax;
            }
            if (achse.OrientationType != AxisNumber.X_Axis)
            {
                if (achse.Labels.ItemFormat == AxisItemLabelFormat.Custom && !string.IsNullOrEmpty(achse.Labels.ItemFormatString))
                    ziel.Scale.Format = achse.Labels.ItemFormatString;
                return;
            }
            // Die x-Achse trägt die Zeit der Reihen; beschriftet wird durch den IRenderLabel, den ItemFormatString
            // als <Name> nennt, sonst durch den ersten in LabelHash.
            ziel.Type = AxisType.Date;
            IRenderLabel beschrifter = null;
            foreach (DictionaryEntry eintrag in LabelHash ?? new Hashtable())
                if (eintrag.Value is IRenderLabel r && (beschrifter == null || ("" + achse.Labels.ItemFormatString).Contains("<" + eintrag.Key + ">")))
                    beschrifter = r;
            if (beschrifter != null)
                ziel.ScaleFormatEvent += (p, a, wert, index) =>
                    beschrifter.ToString(new Hashtable { { "ItemDateTime", XDate.XLDateToDateTime(wert) } });
        }

        /// <summary>
        /// Nach AxisChange: die Zeitachse reicht vom ersten bis zum letzten Punkt; bei DataInterval liegen die
        /// Teilstriche im Abstand TickmarkPercentage der Achsenlänge ab ihrem Anfang.
        /// </summary>
        private static void ZeitachseTeilen(GraphPane pane)
        {
            double min = double.MaxValue, max = double.MinValue;
            foreach (CurveItem kurve in pane.CurveList)
                for (int i = 0; i < kurve.Points.Count; i++)
                {
                    min = Math.Min(min, kurve.Points[i].X);
                    max = Math.Max(max, kurve.Points[i].X);
                }
            if (min >= max)
                return;
            Scale s = pane.XAxis.Scale;
            // The x range is reset here to the points' own span, after AxisChange, so a Custom
            // RangeMin and RangeMax set on the x axis does not hold, unlike in Infragistics.
            s.Min = min;
            s.Max = max;
            AxisItem achse = pane.XAxis.Tag as AxisItem;
            if (achse == null || achse.TickmarkStyle != AxisTickStyle.DataInterval || achse.TickmarkPercentage <= 0)
                return;
            s.MajorUnit = DateUnit.Day;
            s.MinorUnit = DateUnit.Day;
            // With DataInterval the ticks are spaced by TickmarkPercentage of the span, whereas
            // Infragistics reads TickmarkInterval for DataInterval. For example, 10 days at 20
            // gives a tick every 2 days from the first point.
            s.MajorStep = s.MinorStep = (max - min) * achse.TickmarkPercentage / 100;
            s.BaseTic = min;
            s.IsPreventLabelOverlap = false;
        }

        /// <summary>Legt die Reihen einer Ebene als Kurven an; spätere liegen oben.</summary>
        private void Ebene(GraphPane pane, ChartType typ, List<NumericTimeSeries> reihen, bool y2, ScatterChartAppearance punkte, bool inLegende, ref int farbe)
        {
            foreach (NumericTimeSeries reihe in reihen)
            {
                PaintElement pe = reihe.PEs.Count > 0 ? reihe.PEs[0] : Farbe(farbe);
                LineAppearance linie = typ == ChartType.LineChart && farbe < LineChart.LineAppearances.Count ? LineChart.LineAppearances[farbe] : new LineAppearance();
                farbe++;
                bool leerWeglassen = punkte != null && punkte.NullHandling == NullHandling.DontPlot;
                PointPairList liste = new PointPairList();
                foreach (NumericTimeDataPoint p in reihe.Points)
                    liste.Add(new XDate(p.TimeValue), p.Empty ? (leerWeglassen ? PointPair.Missing : 0) : p.NumericValue);
                Color deckend = pe.Fill.IsEmpty ? Color.Black : pe.Fill;
                LineItem kurve = new LineItem(reihe.Label, liste, deckend, SymbolType.None, linie.Thickness);
                kurve.Line.Style = (DashStyle)Enum.Parse(typeof(DashStyle), linie.LineStyle.DrawStyle.ToString());
                kurve.IsY2Axis = y2;
                kurve.Label.IsVisible = inLegende && !string.IsNullOrEmpty(reihe.Label);
                if (typ == ChartType.AreaChart)
                    kurve.Line.Fill = new Fill(Pinsel(pe));
                if (typ == ChartType.ScatterChart)
                {
                    kurve.Line.IsVisible = false;
                    kurve.Symbol.Type = SymbolType.Square;
                    kurve.Symbol.Size = punkte == null ? 7 : 5 + 2 * (int)punkte.IconSize;
                    kurve.Symbol.Fill = new Fill(Pinsel(pe));
                }
                pane.CurveList.Insert(0, kurve);
            }
            if (y2)
                pane.Y2Axis.IsVisible = true;
        }

        /// <summary>Farbe der n-ten Reihe ohne eigenes PaintElement nach dem Farbmodell.</summary>
        private PaintElement Farbe(int n)
        {
            if (ColorModel.ModelStyle == ColorModels.CustomSkin && ColorModel.Skin.PEs.Count > 0)
                return ColorModel.Skin.PEs[n % ColorModel.Skin.PEs.Count];
            Color[] palette = ColorModel.CustomPalette;
            return new PaintElement(palette != null && palette.Length > 0 ? palette[n % palette.Length] : Color.Black);
        }

        private static Brush Pinsel(PaintElement pe)
        {
            Color fuellung = Color.FromArgb(pe.FillOpacity, pe.Fill.IsEmpty ? Color.Black : pe.Fill);
            if (pe.ElementType == PaintElementType.Hatch && pe.Hatch != FillHatchStyle.None)
                return new HatchBrush((HatchStyle)Enum.Parse(typeof(HatchStyle), pe.Hatch.ToString()),
                    Color.FromArgb(pe.FillOpacity, pe.FillStopColor.IsEmpty ? Color.Black : pe.FillStopColor), fuellung);
            return new SolidBrush(fuellung);
        }
    }
}
