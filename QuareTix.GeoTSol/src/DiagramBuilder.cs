/*
 * Renders a Model's weekly simulation output into 1000×600 bitmaps with Infragistics UltraChart.
 * Each public method builds a chart from the template chain (CreateTemplate, then
 * CreateLineChartTemplate or CreateAreaChartTemplate), fills 52 weekly points dated from 15 Jan
 * 2000, and passes it to GetBitmap, which is the only place a chart is drawn. Energy and
 * temperature values are converted to the user's display unit before plotting. The two temperature
 * charts share Temperaturen, which resets two static fields and attaches a ChartDrawItem handler
 * that restyles legend primitives while GetBitmap renders.
 */
using System;
using System.Drawing;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;

namespace QuareTix.GeoTSol
{
    using QuareTix.Common.UnitConversion;

    /// <summary>
    /// Erstellt die Diagrammbilder zum Modell
    /// </summary>
    public static class DiagramBuilder
    {
        /// <summary>
        /// Tick spacing for the time x axis, used with the DataInterval tick style in both the
        /// composite chart and the temperature line charts so their weekly ticks are spaced alike.
        /// </summary>
        private static double _tickmarkPercentage = 8.695652173913043;

        /// <summary>
        /// Erstellt die Energien- u. Arbeitszahldiagramm
        /// </summary>
        /// <param name="model">Das Modell</param>
        /// <returns>Energien- u. Arbeitszahldiagramm</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Bitmap EnergienUndArbeitszahl(Model model)
        {
            // One 18-point Arial font is used for every axis label and legend text of this chart.
            System.Drawing.Font mFont = new System.Drawing.Font("Arial", 18);

            // The composite settings below replace the AreaChart type and CustomSkin model style
            // that the area template set. Series are then placed in explicit layers rather than in
            // Chart.Series.
            Infragistics.Win.UltraWinChart.UltraChart Chart = CreateAreaChartTemplate();
            Chart.ChartType = ChartType.Composite;
            Chart.ColorModel.ModelStyle = ColorModels.CustomLinear;
            Chart.ColorModel.CustomPalette = new System.Drawing.Color[] { System.Drawing.Color.DarkBlue 
                , System.Drawing.Color.Green
                , System.Drawing.Color.Red
                };

            Chart.TitleLeft.Visible = true;
            Chart.TitleLeft.Orientation = TextOrientation.Horizontal;
            Chart.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
            // The left title shows the energy unit symbol of the primary y axis. The right title
            // names the secondary axis, which layer 2 plots against.
            Chart.TitleLeft.Text = QuareTix.Common.UnitConversion.Unit.Kilowattstunde.Symbol;
            Chart.TitleLeft.ClipText = false;
            Chart.TitleRight.Visible = true;
            Chart.TitleRight.Orientation = TextOrientation.Horizontal;
            Chart.TitleRight.HorizontalAlign = System.Drawing.StringAlignment.Center;
            Chart.TitleRight.Text = QuareTix.GeoTSol.Properties.Resources.RS_Arbeitszahl;
            Chart.TitleRight.ClipText = false;

            Infragistics.UltraChart.Resources.Appearance.ChartArea chartArea = new ChartArea();
            Chart.CompositeChart.ChartAreas.Add(chartArea);
            chartArea.Border.Thickness = 0;
            // Keeps the bottom 50 pixels free for the legend. With the template height of 600, the
            // chart area spans y = 0 to 550.
            chartArea.Bounds = new System.Drawing.Rectangle(0, 0, Chart.Width, Chart.Height - 50);

            //x - Achse
            AxisItem axisX = new AxisItem();
            axisX.OrientationType = AxisNumber.X_Axis;
            // The x values are DateTime points, so spacing on this axis follows the dates and not
            // the point index.
            axisX.DataType = AxisDataType.Time;
            axisX.Labels.Orientation = TextOrientation.VerticalRightFacing;
            axisX.SetLabelAxisType = SetLabelAxisType.ContinuousData;
            axisX.TickmarkStyle = AxisTickStyle.DataInterval;
            axisX.TickmarkPercentage = _tickmarkPercentage;
            axisX.Labels.LabelStyle.Dx = 15;
            axisX.MajorGridLines.Visible = false;
            axisX.Labels.Font = mFont;
            axisX.Labels.ItemFormatString = "<DATA_VALUE18>";

            // Registers a MonthLabelRenderer under the key LabelRendererXAxis in the chart's
            // LabelHash. Temperaturen registers the same renderer for its charts.
            System.Collections.Hashtable labelHash = new System.Collections.Hashtable();
            labelHash.Add("LabelRendererXAxis", new MonthLabelRenderer());
            Chart.LabelHash = labelHash;

            chartArea.Axes.Add(axisX);

            //y - Achse
            AxisItem axisY = new AxisItem();
            axisY.OrientationType = AxisNumber.Y_Axis;
            axisY.DataType = AxisDataType.Numeric;
            axisY.TickmarkStyle = AxisTickStyle.Smart;
            axisY.Labels.ItemFormat = AxisItemLabelFormat.Custom;
            axisY.Labels.ItemFormatString = "#,##0.0";
            axisY.MajorGridLines.Visible = false;
            axisY.Labels.Font = mFont;
            chartArea.Axes.Add(axisY);

            //y2 - Achse
            AxisItem axisY2 = new AxisItem();
            axisY2.OrientationType = AxisNumber.Y2_Axis;
            axisY2.TickmarkStyle = AxisTickStyle.Smart;
            // The secondary axis has a fixed range of 0 to 6 and does not scale to the data, so
            // Arbeitszahl values above 6 fall outside the plotted range.
            axisY2.RangeType = AxisRangeType.Custom;
            axisY2.RangeMin = 0;
            axisY2.RangeMax = 6;
            axisY2.DataType = AxisDataType.Numeric;
            axisY2.Labels.ItemFormat = AxisItemLabelFormat.Custom;
            axisY2.Labels.ItemFormatString = "#,##0.0";
            axisY2.MajorGridLines.Visible = false;
            axisY2.Labels.Font = mFont;
            chartArea.Axes.Add(axisY2);

            NumericTimeSeries WPSeries = new NumericTimeSeries();
            NumericTimeSeries ZHSeries = new NumericTimeSeries();
            NumericTimeSeries AZSeries = new NumericTimeSeries();
            NumericTimeSeries SKSeries;
            // The collector series is created only when the collector-circuit output has weekly
            // values. An empty array leaves SKSeries null, and every later use checks for null, so
            // the area layer then holds only two series.
            if (model.SimulationOutput.EnergieGeliefertKollektorkreis.WeeklyValues.Length > 0)
            {
                SKSeries = new NumericTimeSeries();
                SKSeries.Label = QuareTix.GeoTSol.Properties.Resources.RS_DiagramEnergienUndArbeitszahlKollektorkreis;
            }
            else
            {
                SKSeries = null;
            }
            AZSeries.Label = QuareTix.GeoTSol.Properties.Resources.RS_Arbeitszahl;
            WPSeries.Label = QuareTix.GeoTSol.Properties.Resources.RS_Waermepumpe;
            ZHSeries.Label = QuareTix.GeoTSol.Properties.Resources.RS_Zusatzheizung;
            // Each week is plotted at a date that starts at 15 Jan 2000 and advances 7 days. The
            // 52nd point lands on 6 Jan 2001, because day 15 + 51×7 = day 372, which is day 6 of
            // 2001 after the 366 days of 2000. Every weekly array read in this loop must hold at
            // least 52 values.
            DateTime runner = new DateTime(2000, 1, 15);
            for (int i = 0; i < 52; i++)
            {
                // Weeks with a value of 0.1 or less get a placeholder point: value 0, an empty
                // label and the empty flag set. Together with NullHandling.DontPlot on layer 2,
                // they leave a gap instead of a marker at 0. For example, 3.4 is plotted and 0.05
                // is not.
                if (model.SimulationOutput.JAZTeilsystem.WeeklyValues[i] > 0.1)
                    AZSeries.Points.Add(
                        new NumericTimeDataPoint(
                        runner,
                        model.SimulationOutput.JAZTeilsystem.WeeklyValues[i],
                        (runner.ToString()),
                        false));
                else
                    AZSeries.Points.Add(
                        new NumericTimeDataPoint(
                        runner,
                        0,
                        string.Empty,
                        true));
                
                string sTmp;
                double dTmp;
                if (SKSeries != null)
                {
                    // Converts the weekly energy into the user's display unit as text with two
                    // decimals, then parses it back under the same current culture. The decimal
                    // separator therefore matches on both sides, and the plotted number equals the
                    // displayed text.
                    sTmp = UnitConvert.ToUserValueWithDecimalPlaces(model.SimulationOutput.EnergieGeliefertKollektorkreis.WeeklyValues[i], Quantity.Thermische_Energie, 2, System.Globalization.CultureInfo.CurrentCulture);
                    dTmp = double.Parse(sTmp, System.Globalization.CultureInfo.CurrentCulture);
                    SKSeries.Points.Add(
                        new NumericTimeDataPoint(
                            runner,
                            dTmp,
                            (runner.ToString()),
                            false));
                }

                sTmp = UnitConvert.ToUserValueWithDecimalPlaces(model.SimulationOutput.EnergieGeliefertVonWP.WeeklyValues[i], Quantity.Thermische_Energie, 2, System.Globalization.CultureInfo.CurrentCulture);
                WPSeries.Points.Add(new NumericTimeDataPoint(runner, double.Parse(sTmp, System.Globalization.CultureInfo.CurrentCulture), (runner.ToString()), false));

                sTmp = UnitConvert.ToUserValueWithDecimalPlaces(model.SimulationOutput.EnergieZusatzheizer.WeeklyValues[i], Quantity.Thermische_Energie, 2, System.Globalization.CultureInfo.CurrentCulture);
                ZHSeries.Points.Add(
                    new NumericTimeDataPoint(
                        runner,
                        double.Parse(sTmp, System.Globalization.CultureInfo.CurrentCulture),
                        (runner.ToString()),
                        false));
                // The date advances only after all series have taken their point, so every series
                // shares one date per week.
                runner = runner.AddDays(7);
            }

            //Layer1
            ChartLayerAppearance layer1 = new ChartLayerAppearance();
            // Layer 1 draws the energy areas against the primary y axis. It shares the x axis with
            // layer 2.
            Chart.CompositeChart.ChartLayers.Add(layer1);

            layer1.AxisX = axisX;
            layer1.AxisY = axisY;
            layer1.ChartArea = chartArea;
            layer1.ChartType = ChartType.AreaChart;

            //Layer1_3
            layer1.Series.Add(ZHSeries);
            // Zusatzheizung and Kollektorkreis are hatched at half opacity, white to red and white
            // to yellow, with diagonals running in opposite directions. The Wärmepumpe area is
            // plain green at the lower opacity of 64.
            ZHSeries.PEs.Add(new PaintElement(System.Drawing.Color.White));
            ZHSeries.PEs[0].ElementType = PaintElementType.Hatch;
            ZHSeries.PEs[0].FillOpacity = 128;
            ZHSeries.PEs[0].FillStopColor = System.Drawing.Color.Red;
            ZHSeries.PEs[0].Hatch = FillHatchStyle.WideUpwardDiagonal;
            if (SKSeries != null)
            {
                layer1.Series.Add(SKSeries);
                SKSeries.PEs.Add(new PaintElement(System.Drawing.Color.White));
                SKSeries.PEs[0].ElementType = PaintElementType.Hatch;
                SKSeries.PEs[0].FillOpacity = 128;
                SKSeries.PEs[0].FillStopColor = System.Drawing.Color.Yellow;
                SKSeries.PEs[0].Hatch = FillHatchStyle.WideDownwardDiagonal;
            }
            layer1.Series.Add(WPSeries);
            WPSeries.PEs.Add(new PaintElement(System.Drawing.Color.Green));
            WPSeries.PEs[0].FillOpacity = 64;

            //Layer2
            ChartLayerAppearance layer2 = new ChartLayerAppearance();
            // Layer 2 plots the Arbeitszahl markers on the fixed 0–6 secondary axis. It uses the
            // same x axis and chart area as layer 1, so each marker lines up with its week's
            // areas.
            Chart.CompositeChart.ChartLayers.Add(layer2);
            layer2.AxisX = axisX;
            layer2.AxisY = axisY2;
            layer2.ChartArea = chartArea;
            layer2.ChartType = ChartType.ScatterChart;

            //Layer2_1
            layer2.Series.Add(AZSeries);
            ((ScatterChartAppearance)(layer2.ChartTypeAppearance)).Icon = SymbolIcon.Box;
            ((ScatterChartAppearance)(layer2.ChartTypeAppearance)).IconSize = SymbolIconSize.Medium;
            ((ScatterChartAppearance)(layer2.ChartTypeAppearance)).NullHandling = NullHandling.DontPlot;
            // The marker fill is dark blue, the first colour of the palette set above.
            AZSeries.PEs.Add(new PaintElement(System.Drawing.Color.DarkBlue));
            AZSeries.PEs[0].Fill = System.Drawing.Color.DarkBlue;
            AZSeries.PEs[0].FillOpacity = 128;
            AZSeries.PEs[0].FillGradientStyle = GradientStyle.ForwardDiagonal;

            // A single composite legend covers both layers. It sits in the strip below the chart
            // area: x = 50, y = 550, width 1000 − 50 = 950, height 600 − 550 = 50.
            Infragistics.UltraChart.Resources.Appearance.CompositeLegend compositeLegend = new CompositeLegend();
            Chart.CompositeChart.Legends.Add(compositeLegend);
            compositeLegend.ChartLayers.Add(layer1);
            compositeLegend.ChartLayers.Add(layer2);

            compositeLegend.Bounds = new System.Drawing.Rectangle(
                50,
                chartArea.Bounds.Bottom,
                Chart.Width - 50,
                Chart.Height - chartArea.Bounds.Height);
            compositeLegend.Border.Thickness = 0;
            compositeLegend.LabelStyle.Font = mFont;

            // Drawing happens only inside GetBitmap, so every setting above must be in place
            // before this call.
            return GetBitmap(Chart);
        }

        /// <summary>
        /// Both fields are shared by every chart this class builds. _nrSeries counts the legend
        /// polylines handled so far, starting at 1. _isLegendItem remembers whether the last
        /// primitive with a Composite.Legend1 path was a shape. Temperaturen resets both just
        /// before attaching the handler.
        /// </summary>
        private static int _nrSeries;
        private static bool _isLegendItem;

        /// <summary>
        /// Zeichnet ein Element in das Diagramm
        /// </summary>
        /// <param name="sender">Diagramm</param>
        /// <param name="e">Rendering Daten</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void Temp_ChartDrawItem(object sender, ChartDrawItemEventArgs e)
        {           
            // Only primitives whose path contains Composite.Legend1 update the flag. A primitive
            // with an empty or different path keeps the value set by the last legend primitive, so
            // that decision carries over to the primitives drawn after it.
            if (!string.IsNullOrEmpty(e.Primitive.Path)
                && (e.Primitive.Path.IndexOf("Composite.Legend1") != -1))
            {
                // The path is lowercased before the search, so "Shape" and "shape" both count.
                _isLegendItem = (e.Primitive.Path.ToLower().IndexOf("shape") != -1);
            }

            if (!_isLegendItem)
                    return;

            // Legend texts move 40 pixels right. The third point of each legend polyline moves by
            // the same 40 pixels, which lengthens the sample line while keeping the text beside
            // its end. Each polyline must have at least three points for points[2] to exist.
            if (e.Primitive is Text)
            {
                Text prim = e.Primitive as Text;
                prim.bounds.X += 40;
            }
            if (e.Primitive is Polyline)
            {
                Polyline prim = e.Primitive as Polyline;
                prim.points[2].point.X += 40;
                // A stroke width of 5 matches the Thickness of 5 in Temperaturen's line
                // appearances. The styles for counts 1 to 3 follow the same DashDotDot, Dot, Solid
                // order as stile there, so each legend sample matches its plotted line.
                prim.PE.StrokeWidth = 5;
                switch (_nrSeries)
                {
                    case 1:
                        prim.lineStyle.DrawStyle = LineDrawStyle.DashDotDot;
                        break;
                    case 2:
                        prim.lineStyle.DrawStyle = LineDrawStyle.Dot;
                        break;
                    case 3:
                        prim.lineStyle.DrawStyle = LineDrawStyle.Solid;
                        break;
                }
                // The counter is static and only reset by the temperature charts; a repeated
                // draw of the same chart continues counting and falls outside the cases above.
                _nrSeries++;
            }
        }

        /// <summary>
        /// Labels and values pair by position. The probe inlet from the heat pump takes TSoleOutWp,
        /// and the probe outlet to the heat pump takes TSoleInWp, because brine leaving the heat
        /// pump enters the probe. Three series use all three line styles.
        /// </summary>
        public static Bitmap TemperaturenSoleWasserWp(Model model)
        {
            // Sole von der Sonde zur WP, Sole von der WP zur Sonde, Erdreich um die Sonde (Wochenmittel)
            return Temperaturen(
                new[] { QuareTix.GeoTSol.Properties.Resources.RS_DiagramSondeEintrittVonWP, QuareTix.GeoTSol.Properties.Resources.RS_DiagramSondeAustrittZurWP, QuareTix.GeoTSol.Properties.Resources.RS_DiagramErdreichUmSonde },
                new[] { model.SimulationOutput.TSoleOutWp, model.SimulationOutput.TSoleInWp, model.SimulationOutput.TErdreichUmSonde });
        }

        /// <summary>
        /// Erstellt die Temperaturverlauf zur Luft WP
        /// </summary>
        /// <param name="model">Das Modell</param>
        /// <returns>Das Diagramm</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Bitmap TemperaturenLuftWasserWp(Model model)
        {
            // Two series, so only the DashDotDot and Dot styles are used.
            return Temperaturen(
                new[] { QuareTix.GeoTSol.Properties.Resources.RS_DiagramVentilatorEintritt, QuareTix.GeoTSol.Properties.Resources.RS_DiagramVentilatorAustritt },
                new[] { model.SimulationOutput.TLuftInWp, model.SimulationOutput.TLuftOutWp });
        }

        /// <summary>
        /// Erstellt ein Temperaturdiagramm mit je einer Wochenmittel-Linie pro Ausgabewert
        /// </summary>
        /// <param name="labels">Die Legendentexte</param>
        /// <param name="werte">Die Ausgabewerte, in derselben Reihenfolge</param>
        /// <returns>Das Diagramm</returns>
        private static Bitmap Temperaturen(string[] labels, OutputValue[] werte)
        {
            System.Drawing.Font mFont = new System.Drawing.Font("Arial", 18);
            // The line template leaves the legend hidden; it is switched on further down, before
            // rendering.
            Infragistics.Win.UltraWinChart.UltraChart Chart = CreateLineChartTemplate();

            Chart.TitleLeft.Visible = true;
            Chart.TitleLeft.Orientation = TextOrientation.Horizontal;
            Chart.TitleLeft.HorizontalAlign = System.Drawing.StringAlignment.Center;
            // The left title shows the Celsius symbol of the converted temperatures.
            Chart.TitleLeft.Text = QuareTix.Common.UnitConversion.Unit.Celsius.Symbol;
            Chart.TitleLeft.ClipText = false;

            //x - Achse
            Chart.Axis.X.Labels.Orientation = TextOrientation.VerticalRightFacing;
            Chart.Axis.X.TickmarkStyle = AxisTickStyle.DataInterval;
            Chart.Axis.X.TickmarkPercentage = _tickmarkPercentage;
            Chart.Axis.X.Labels.LabelStyle.Dx = 15;
            Chart.Axis.X.MajorGridLines.Visible = false;
            Chart.Axis.X.Labels.Font = mFont;
            Chart.Axis.X.Labels.ItemFormatString = "<DATA_VALUE18>";

            System.Collections.Hashtable labelHash = new System.Collections.Hashtable();
            labelHash.Add("LabelRendererXAxis", new MonthLabelRenderer());
            Chart.LabelHash = labelHash;

            //y - Achse
            Chart.Axis.Y.TickmarkStyle = AxisTickStyle.Smart;
            Chart.Axis.Y.Labels.ItemFormat = AxisItemLabelFormat.Custom;
            Chart.Axis.Y.Labels.ItemFormatString = "#,##0.0";
            Chart.Axis.Y.MajorGridLines.Visible = false;
            Chart.Axis.Y.Labels.Font = mFont;
            // Reserves a fixed 50-pixel band for the y axis labels.
            Chart.Axis.Y.Extent = 50;

            // One line appearance per series, in the order the series are added: DashDotDot, Dot, Solid.
            LineDrawStyle[] stile = { LineDrawStyle.DashDotDot, LineDrawStyle.Dot, LineDrawStyle.Solid };
            // labels must have at least as many entries as werte, and werte may hold at most three
            // entries because stile has three. Each werte entry must supply 52 weekly values.
            for (int n = 0; n < werte.Length; n++)
            {
                NumericTimeSeries reihe = new NumericTimeSeries();
                reihe.Label = labels[n];
                // Every series restarts at 15 Jan 2000, so the lines share the same weekly dates.
                DateTime runner = new DateTime(2000, 1, 15);
                for (int i = 0; i < 52; i++)
                {
                    // Uses the same culture round trip as the energy chart, here with the
                    // temperature quantity and two decimals.
                    string sTmp = UnitConvert.ToUserValueWithDecimalPlaces(werte[n].WeeklyValues[i], Quantity.Temperatur, 2, System.Globalization.CultureInfo.CurrentCulture);
                    reihe.Points.Add(new NumericTimeDataPoint(runner, double.Parse(sTmp, System.Globalization.CultureInfo.CurrentCulture), runner.ToString(), false));
                    runner = runner.AddDays(7);
                }
                // The new appearance is read back by index n. This relies on the fresh template
                // chart starting with an empty collection, so the nth appearance belongs to the
                // nth series added.
                Chart.LineChart.LineAppearances.Add(new LineAppearance());
                Chart.LineChart.LineAppearances[n].LineStyle.DrawStyle = stile[n];
                Chart.LineChart.LineAppearances[n].Thickness = 5;
                Chart.Series.Add(reihe);
            }
            // Keeps the DateTime x values as times rather than text labels, matching the time axis
            // setup above.
            Chart.LineChart.TreatDateTimeAsString = false;
            Chart.Legend.Visible = true;
            // The reset must come before the handler is attached and before GetBitmap renders,
            // because a second temperature chart would otherwise continue the first chart's count
            // and legend flag.
            _nrSeries = 1;
            _isLegendItem = false;
            Chart.ChartDrawItem += new ChartDrawItemEventHandler(Temp_ChartDrawItem);
            return GetBitmap(Chart);
        }

        /// <summary>
        /// Erzeugt das Bild zum Diagramm
        /// </summary>
        /// <param name="chart">Das Diagramm</param>
        /// <returns>generiertes Bild des Diagramms</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Bitmap GetBitmap(UltraChart chart)
        {
            // The bitmap takes the chart's size, 1000×600 from the template. Text and smoothing
            // hints are set before rendering so they apply to this drawing.
            Bitmap objBmp = new Bitmap(chart.Width, chart.Height);
            System.Drawing.Graphics objGraphics = System.Drawing.Graphics.FromImage(objBmp);
            chart.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            chart.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // The chart draws into the Graphics of the new bitmap, and that bitmap is returned as
            // the image.
            chart.RenderPdfFriendlyGraphics(objGraphics);
            return objBmp;
        }

        /// <summary>
        /// Erzeugt die Vorlage für alle Diagramme
        /// </summary>
        /// <returns>Die Diagrammvorlage</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Infragistics.Win.UltraWinChart.UltraChart CreateTemplate()
        {
            // This is the shared base for both templates: a fixed 1000×600 white chart without a
            // border, 18-point Arial on all axes and titles, and a bottom legend hidden by
            // default.
            Infragistics.Win.UltraWinChart.UltraChart Chart = new Infragistics.Win.UltraWinChart.UltraChart();
            System.Drawing.Font mFont = new System.Drawing.Font("Arial", 18);
            Chart.Size = new System.Drawing.Size(1000, 600);
            Chart.BackColor = System.Drawing.Color.White;
            Chart.Border.Thickness = 0;
            Chart.Axis.X.Labels.Font = mFont;
            Chart.Axis.Y.Labels.Font = mFont;
            Chart.Axis.X2.Labels.Font = mFont;
            Chart.Axis.Y2.Labels.Font = mFont;
            Chart.TitleBottom.Font = mFont;
            Chart.TitleLeft.Font = mFont;
            Chart.TitleTop.Font = mFont;
            Chart.TitleRight.Font = mFont;

            Chart.Legend.Font = mFont;
            Chart.Legend.Location = LegendLocation.Bottom;
            Chart.Legend.DataAssociation = ChartTypeData.PrimaryData;
            Chart.Legend.BorderThickness = 0;
            Chart.Legend.Margins.Left = 0;
            Chart.Legend.Margins.Right = 0;
            // AlphaLevel 0 makes the legend background transparent. SpanPercentage gives the
            // legend 25 percent of the chart for its band at the bottom.
            Chart.Legend.AlphaLevel = 0;
            Chart.Legend.SpanPercentage = 25;
            Chart.Legend.Visible = false;
            return Chart;
        }

        /// <summary>
        /// Erstellt die Vorlage für alle Liniendiagramme
        /// </summary>
        /// <returns>Die Diagrammvorlage für alle Liniendiagramme</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Infragistics.Win.UltraWinChart.UltraChart CreateLineChartTemplate()
        {
            Infragistics.Win.UltraWinChart.UltraChart Chart = CreateTemplate();
            Chart.ChartType = ChartType.LineChart;
            // The line template uses the same three-colour palette as the composite energy chart.
            Chart.ColorModel.ModelStyle = ColorModels.CustomLinear;
            Chart.ColorModel.CustomPalette = new System.Drawing.Color[] { System.Drawing.Color.DarkBlue
                , System.Drawing.Color.Green
                , System.Drawing.Color.Red
            };

            return Chart;
        }

        /// <summary>
        /// Erstellt die Vorlage für alle Flächendiagramme
        /// </summary>
        /// <returns>Die Diagrammvorlage für alle Flächendiagramme</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Infragistics.Win.UltraWinChart.UltraChart CreateAreaChartTemplate()
        {
            Infragistics.Win.UltraWinChart.UltraChart Chart = CreateTemplate();
            Chart.ChartType = ChartType.AreaChart;
            // Skin paint elements are added in the order YellowGreen, DarkBlue, Green, each at
            // half opacity (128 of 255). The composite energy chart later switches the model style
            // to CustomLinear.
            Chart.ColorModel.ModelStyle = ColorModels.CustomSkin;
            Infragistics.UltraChart.Resources.Appearance.PaintElement p;
            p = new Infragistics.UltraChart.Resources.Appearance.PaintElement(System.Drawing.Color.YellowGreen);
            p.FillOpacity = 128;
            Chart.ColorModel.Skin.PEs.Add(p);

            p = new Infragistics.UltraChart.Resources.Appearance.PaintElement(System.Drawing.Color.DarkBlue);
            p.FillOpacity = 128;
            Chart.ColorModel.Skin.PEs.Add(p);

            p = new Infragistics.UltraChart.Resources.Appearance.PaintElement(System.Drawing.Color.Green);
            p.FillOpacity = 128;
            Chart.ColorModel.Skin.PEs.Add(p);

            Chart.Legend.Visible = true;

            return Chart;
        }
    }
}
