/*
 * The XY plot (TALRANIX FlowMeasurement's transfer function): numeric X and Y axes with a range and step
 * each, curves on a pair of them, and points added one by one (DrawCurve); Reset clears it. The legend
 * lists the curves' names above the chart.
 */
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Drawing;
using Syncfusion.Windows.Forms.Chart;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Where the legend is meant to sit; the plot only stores the chosen value in LegendPosition.
    /// </summary>
    public enum EnumLegendPosition { Top, Bottom, Left, Right }

    /// <summary>
    /// An XY plot made of a Syncfusion ChartControl filling the control and a legend label docked
    /// at its top. Axes are kept in two lists of their own, and callers refer to axes and curves by
    /// the numbers the Add methods return.
    /// </summary>
    public class DTGXYPlot : UserControl
    {
        private readonly ChartControl chartXY = new ChartControl();
        private readonly Label lblLegend = new Label();
        /// <summary>
        /// Axes made by AddXAxis. AddCurve copies the chosen one's range, title and grid onto the
        /// chart's primary X axis.
        /// </summary>
        private readonly ChartAxisCollection lstXAxes = new ChartAxisCollection();
        /// <summary>
        /// Axes made by AddYAxis. AddCurve sets the chosen one as the new series' Y axis.
        /// </summary>
        private readonly ChartAxisCollection lstYAxes = new ChartAxisCollection();

        public DTGXYPlot()
        {
            chartXY.Dock = DockStyle.Fill;
            // The X values are plotted as numbers, so the points DrawCurve adds are placed by
            // their X value.
            chartXY.PrimaryXAxis.ValueType = ChartValueType.Double;
            lblLegend.Dock = DockStyle.Top;
            lblLegend.Height = 18;
            lblLegend.TextAlign = ContentAlignment.MiddleCenter;
            // The label is added after the chart, and docking is laid out in reverse z-order. So
            // the label takes the top strip first and the filled chart gets the remaining space.
            Controls.Add(chartXY);
            Controls.Add(lblLegend);
        }

        #region Properties
        public Color AreaColor { get; set; }
        public string ChartName { get; set; }
        public bool EnableZoom { get; set; }
        public string GroupName { get; set; }
        public bool Histogram { get; set; }
        public EnumLegendPosition LegendPosition { get; set; }
        public bool VisibleChartTitle { get; set; }
        public bool VisibleLegendCheckBox { get; set; }
        public bool VisibleSeriesName { get; set; }
        /// <summary>
        /// Passes straight through to the chart's toolbar; most other properties here are plain
        /// stored values.
        /// </summary>
        public bool VisibleToolbar { get { return chartXY.ShowToolbar; } set { chartXY.ShowToolbar = value; } }
        public bool VisibleUploadButton { get; set; }
        public string XAxisTitle { get; set; }
        public string YAxisTitle { get; set; }

        public Color ChartBackColor
        {
            get { return chartXY.BackColor; }
            set { chartXY.BackColor = value; }
        }

        public bool VisibleLegend
        {
            get { return lblLegend.Visible; }
            set { lblLegend.Visible = value; }
        }

        /// <summary>The points of a curve, X and Y.</summary>
        public PointF[] CurvePoints(int intCurve)
        {
            // intCurve is the number AddCurve returned. Each point's X and Y are narrowed to
            // float.
            return chartXY.Series[intCurve].Points.ConvertAll(p => new PointF((float)p.X, (float)p.Y)).ToArray();
        }
        #endregion

        #region Methods
        /// <summary>Drops all curves and axes.</summary>
        public void Reset()
        {
            // Axis numbers handed out earlier are no longer valid after this. The primary X axis
            // keeps the range and title set by the last AddCurve.
            chartXY.Series.Clear();
            lstXAxes.Clear();
            lstYAxes.Clear();
            lblLegend.Text = string.Empty;
            chartXY.Invalidate();
        }

        /// <summary>
        /// The returned number is what the list's Add gives back, and AddCurve looks the axis up by
        /// it.
        /// </summary>
        public int AddXAxis(string strTitle, int intMin, int intMax, int intStep, Color objColor, bool blnGrid, Color objGridColor)
        {
            return lstXAxes.Add(NewAxis(ChartOrientation.Horizontal, strTitle, intMin, intMax, intStep, objColor, blnGrid));
        }

        public int AddYAxis(string strTitle, int intMin, int intMax, int intStep, Color objColor, bool blnGrid, Color objGridColor)
        {
            return lstYAxes.Add(NewAxis(ChartOrientation.Vertical, strTitle, intMin, intMax, intStep, objColor, blnGrid));
        }

        /// <summary>A curve over the X axis (shown as the chart's X axis) and its Y axis.</summary>
        public int AddCurve(string strName, int intXAxis, int intYAxis, Color objColor)
        {
            // Each call overwrites the chart's single X axis, so the last curve added decides the
            // X range for all curves. For example, adding curves on an axis of 0..100 and then on
            // one of 0..50 leaves 0..50 shown for both.
            ChartAxis objX = lstXAxes[intXAxis];
            chartXY.PrimaryXAxis.Range = objX.Range;
            chartXY.PrimaryXAxis.RangeType = ChartAxisRangeType.Set;
            // XAxisTitle, when set, wins over the axis' own title.
            chartXY.PrimaryXAxis.Title = string.IsNullOrEmpty(XAxisTitle) ? objX.Title : XAxisTitle;
            chartXY.PrimaryXAxis.DrawGrid = objX.DrawGrid;
            ChartSeries objSeries = new ChartSeries(strName);
            objSeries.Style.Interior = new BrushInfo(objColor);
            objSeries.Style.Border.Width = 2;
            objSeries.YAxis = lstYAxes[intYAxis];
            chartXY.Series.Add(objSeries);
            // The legend is rebuilt from every series name, joined by three spaces, for example
            // "Flow   Pressure".
            lblLegend.Text = string.Join("   ", chartXY.Series.ConvertAll(s => s.Text).ToArray());
            // The new series is last, so its number is Count - 1. Numbering starts again at 0
            // after Reset.
            return chartXY.Series.Count - 1;
        }

        public void DrawCurve(int intCurve, float fltX, float fltY)
        {
            // Appends one point. Invalidate repaints the chart so the point shows.
            chartXY.Series[intCurve].Points.Add(fltX, fltY);
            chartXY.Invalidate();
        }

        private ChartAxis NewAxis(ChartOrientation enmOrientation, string strTitle, int intMin, int intMax, int intStep, Color objColor, bool blnGrid)
        {
            ChartAxis objAxis = new ChartAxis(enmOrientation);
            objAxis.Title = strTitle;
            // For example, min 0, max 100 and step 10 give an axis from 0 to 100 marked every 10.
            objAxis.Range = new MinMaxInfo(intMin, intMax, intStep);
            objAxis.RangeType = ChartAxisRangeType.Set;
            objAxis.LineType.ForeColor = objColor;
            objAxis.DrawGrid = blnGrid;
            return objAxis;
        }
        #endregion
    }
}
