// Stand-in for the Infragistics chart enums (Infragistics.UltraChart.Shared.Styles), which no package registry
// serves; the chart values the program sets.
namespace Infragistics.UltraChart.Shared.Styles
{
    /// <summary>
    /// ChartType holds only four chart types here, while Infragistics also defines column, bar, pie
    /// and many others.
    /// </summary>
    public enum ChartType { LineChart, AreaChart, ScatterChart, Composite }

    public enum ColorModels { CustomLinear, CustomSkin }

    public enum TextOrientation { Horizontal, VerticalRightFacing }

    public enum AxisNumber { X_Axis, Y_Axis, Y2_Axis }

    public enum AxisDataType { Numeric, Time }

    public enum SetLabelAxisType { ContinuousData }

    public enum AxisTickStyle { Smart, DataInterval }

    public enum AxisItemLabelFormat { None, Custom }

    public enum AxisRangeType { Automatic, Custom }

    public enum PaintElementType { SolidFill, Hatch }

    public enum FillHatchStyle { None, WideUpwardDiagonal, WideDownwardDiagonal }

    public enum GradientStyle { None, ForwardDiagonal }

    public enum SymbolIcon { Box }

    public enum SymbolIconSize { Small, Medium, Large }

    public enum NullHandling { Zero, DontPlot }

    public enum LineDrawStyle { Solid, Dot, DashDotDot }

    public enum LegendLocation { Right, Bottom }

    public enum ChartTypeData { PrimaryData }
}
