// Stand-in for the Infragistics chart object model (Infragistics.UltraChart.Resources, .Resources.Appearance,
// .Data.Series, .Core.Primitives, .Shared.Events), which no package registry serves: the settings the program
// makes, which UltraChart hands on to ZedGraph when it draws.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources
{
    /// <summary>Beschriftet einen Achsenwert; der Kontext enthält den Wert unter "ItemDateTime".</summary>
    public interface IRenderLabel
    {
        string ToString(Hashtable context);
    }
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    /// <summary>Füllung und Strich eines Diagrammelements.</summary>
    public class PaintElement
    {
        public PaintElement() : this(Color.Empty) { }

        public PaintElement(Color fill)
        {
            Fill = fill;
        }

        public Color Fill { get; set; }
        public Color FillStopColor { get; set; } = Color.Empty;
        public byte FillOpacity { get; set; } = 255;
        public PaintElementType ElementType { get; set; }
        public FillHatchStyle Hatch { get; set; }
        public GradientStyle FillGradientStyle { get; set; }
        public int StrokeWidth { get; set; } = 1;
    }

    public class BorderAppearance
    {
        public int Thickness { get; set; } = 1;
    }

    public class TitleAppearance
    {
        public bool Visible { get; set; }
        public TextOrientation Orientation { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public string Text { get; set; } = "";
        public bool ClipText { get; set; } = true;
        public Font Font { get; set; }
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
        public int Dx { get; set; }
    }

    public class AxisLabelsAppearance
    {
        public Font Font { get; set; }
        public TextOrientation Orientation { get; set; }
        public AxisItemLabelFormat ItemFormat { get; set; }
        public string ItemFormatString { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class GridlinesAppearance
    {
        public bool Visible { get; set; } = true;
    }

    /// <summary>Eine Achse; in einem Verbunddiagramm sagt OrientationType, welche.</summary>
    public class AxisItem
    {
        public AxisNumber OrientationType { get; set; }
        public AxisDataType DataType { get; set; }
        public AxisLabelsAppearance Labels { get; } = new AxisLabelsAppearance();
        public SetLabelAxisType SetLabelAxisType { get; set; }
        public AxisTickStyle TickmarkStyle { get; set; }
        /// <summary>Abstand der Teilstriche in Prozent der Achsenlänge (bei DataInterval).</summary>
        public double TickmarkPercentage { get; set; } = 10;
        public GridlinesAppearance MajorGridLines { get; } = new GridlinesAppearance();
        public int Extent { get; set; }
        public AxisRangeType RangeType { get; set; }
        public double RangeMin { get; set; }
        public double RangeMax { get; set; }
    }

    public class AxisAppearance
    {
        public AxisItem X { get; } = new AxisItem { OrientationType = AxisNumber.X_Axis };
        public AxisItem Y { get; } = new AxisItem { OrientationType = AxisNumber.Y_Axis };
        public AxisItem X2 { get; } = new AxisItem { OrientationType = AxisNumber.X_Axis };
        public AxisItem Y2 { get; } = new AxisItem { OrientationType = AxisNumber.Y2_Axis };
    }

    public class SkinAppearance
    {
        public List<PaintElement> PEs { get; } = new List<PaintElement>();
    }

    public class ColorAppearance
    {
        public ColorModels ModelStyle { get; set; }
        public Color[] CustomPalette { get; set; }
        public SkinAppearance Skin { get; } = new SkinAppearance();
    }

    public class Margins
    {
        public int Left { get; set; }
        public int Right { get; set; }
    }

    public class LegendAppearance
    {
        public bool Visible { get; set; }
        public Font Font { get; set; }
        public LegendLocation Location { get; set; }
        public ChartTypeData DataAssociation { get; set; }
        public int BorderThickness { get; set; } = 1;
        public Margins Margins { get; } = new Margins();
        public byte AlphaLevel { get; set; }
        public int SpanPercentage { get; set; }
    }

    public class LineStyle
    {
        public LineDrawStyle DrawStyle { get; set; }
    }

    public class LineAppearance
    {
        public LineStyle LineStyle { get; } = new LineStyle();
        public int Thickness { get; set; } = 1;
    }

    public class LineChartAppearance
    {
        /// <summary>Die i-te gilt für die i-te Reihe.</summary>
        public List<LineAppearance> LineAppearances { get; } = new List<LineAppearance>();
        public bool TreatDateTimeAsString { get; set; } = true;
    }

    public class ScatterChartAppearance
    {
        public SymbolIcon Icon { get; set; }
        public SymbolIconSize IconSize { get; set; }
        public NullHandling NullHandling { get; set; }
    }

    public class ChartArea
    {
        public BorderAppearance Border { get; } = new BorderAppearance();
        public Rectangle Bounds { get; set; }
        public List<AxisItem> Axes { get; } = new List<AxisItem>();
    }

    /// <summary>Eine Ebene eines Verbunddiagramms: Reihen eines Diagrammtyps über zwei Achsen.</summary>
    public class ChartLayerAppearance
    {
        private ChartType _chartType;

        public AxisItem AxisX { get; set; }
        public AxisItem AxisY { get; set; }
        public ChartArea ChartArea { get; set; }
        public List<NumericTimeSeries> Series { get; } = new List<NumericTimeSeries>();
        /// <summary>Die Einstellungen des Diagrammtyps (ScatterChartAppearance beim Punktdiagramm).</summary>
        public object ChartTypeAppearance { get; private set; }

        public ChartType ChartType
        {
            get { return _chartType; }
            set
            {
                _chartType = value;
                // Only the scatter type gets a settings object here, and every other type leaves
                // ChartTypeAppearance null. Infragistics instead supplies a settings object for
                // each chart type, such as a LineChartAppearance for a line layer. Setting the
                // type again also replaces any scatter settings already made with a fresh object.
                ChartTypeAppearance = value == ChartType.ScatterChart ? new ScatterChartAppearance() : null;
            }
        }
    }

    public class CompositeLegend
    {
        public List<ChartLayerAppearance> ChartLayers { get; } = new List<ChartLayerAppearance>();
        public Rectangle Bounds { get; set; }
        public BorderAppearance Border { get; } = new BorderAppearance();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class CompositeChartAppearance
    {
        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<ChartLayerAppearance> ChartLayers { get; } = new List<ChartLayerAppearance>();
        public List<CompositeLegend> Legends { get; } = new List<CompositeLegend>();
    }
}

namespace Infragistics.UltraChart.Data.Series
{
    public class NumericTimeDataPoint
    {
        public NumericTimeDataPoint(DateTime timeValue, double numericValue, string label, bool empty)
        {
            TimeValue = timeValue;
            NumericValue = numericValue;
            Label = label;
            Empty = empty;
        }

        public DateTime TimeValue { get; }
        public double NumericValue { get; }
        public string Label { get; }
        public bool Empty { get; }
    }

    /// <summary>Zeitreihe; PEs[0] gibt ihr Aussehen vor.</summary>
    public class NumericTimeSeries
    {
        public string Label { get; set; }
        public List<NumericTimeDataPoint> Points { get; } = new List<NumericTimeDataPoint>();
        public List<Resources.Appearance.PaintElement> PEs { get; } = new List<Resources.Appearance.PaintElement>();
    }
}

namespace Infragistics.UltraChart.Core.Primitives
{
    /// <summary>Gezeichnetes Element, wie es ChartDrawItem erhält.</summary>
    public class Primitive
    {
        public string Path { get; set; }
        public Resources.Appearance.PaintElement PE { get; set; } = new Resources.Appearance.PaintElement();
    }

    public class Text : Primitive
    {
        public Rectangle bounds;
    }

    public class DataPoint
    {
        public Point point;
    }

    public class Polyline : Primitive
    {
        public DataPoint[] points;
        public Resources.Appearance.LineStyle lineStyle = new Resources.Appearance.LineStyle();
    }
}

namespace Infragistics.UltraChart.Shared.Events
{
    public class ChartDrawItemEventArgs : EventArgs
    {
        public ChartDrawItemEventArgs(Primitive primitive)
        {
            Primitive = primitive;
        }

        public Primitive Primitive { get; }
    }

    public delegate void ChartDrawItemEventHandler(object sender, ChartDrawItemEventArgs e);
}
