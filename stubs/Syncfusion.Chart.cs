// Stand-in for the Syncfusion chart for Windows Forms (Syncfusion.Windows.Forms.Chart: ChartControl, its
// series, axes, ranges and toolbar; Syncfusion.Drawing.BrushInfo), a commercial third-party control: a small
// working replacement with only the members the trend (017) and the user-curve and XY-plot controls use. It
// draws its axes (date-time or numeric, one Y axis per series side by side) and the series as lines with
// System.Drawing; its toolbar is a ToolStrip whose clicks raise ItemClick with the clicked item as sender.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace Syncfusion.Drawing
{
    public enum PatternStyle { None, Solid }

    /// <summary>Fill of a series: its fore colour draws the line.</summary>
    public class BrushInfo
    {
        public BrushInfo(Color objColor) : this(PatternStyle.Solid, objColor, objColor) { }

        public BrushInfo(PatternStyle enmStyle, Color objForeColor, Color objBackColor)
        {
            Style = enmStyle;
            ForeColor = objForeColor;
            BackColor = objBackColor;
        }

        public PatternStyle Style { get; private set; }
        public Color ForeColor { get; private set; }
        public Color BackColor { get; private set; }
    }
}

namespace Syncfusion.Windows.Forms.Chart
{
    using Syncfusion.Drawing;

    public enum ChartSeriesType { Line, Scatter }
    public enum ChartOrientation { Horizontal, Vertical }
    public enum ChartValueType { Double, DateTime }
    public enum ChartAxisRangeType { Auto, Set }
    public enum ChartLabelIntersectAction { None, Rotate, MultipleRows, Wrap }
    public enum ChartAxesLayoutMode { SideBySide, Stacking }
    public enum ChartDateTimeIntervalType { Auto, MilliSeconds, Seconds, Minutes, Hours, Days, Weeks, Months, Years }

    /// <summary>The shown span of a date-time axis and the step of its labels.</summary>
    public class ChartDateTimeRange
    {
        public ChartDateTimeRange(DateTime dtStart, DateTime dtEnd, double dblInterval, ChartDateTimeIntervalType enmType)
        {
            Start = dtStart;
            End = dtEnd;
            Interval = dblInterval;
            IntervalType = enmType;
        }

        public DateTime Start { get; private set; }
        public DateTime End { get; private set; }
        public double Interval { get; private set; }
        public ChartDateTimeIntervalType IntervalType { get; private set; }

        /// <summary>The label step in days (OLE automation date units).</summary>
        internal double StepDays
        {
            get
            {
                double dblSeconds;
                switch (IntervalType)
                {
                    case ChartDateTimeIntervalType.MilliSeconds: dblSeconds = 0.001; break;
                    case ChartDateTimeIntervalType.Minutes: dblSeconds = 60; break;
                    case ChartDateTimeIntervalType.Hours: dblSeconds = 3600; break;
                    case ChartDateTimeIntervalType.Days: dblSeconds = 86400; break;
                    case ChartDateTimeIntervalType.Weeks: dblSeconds = 604800; break;
                    case ChartDateTimeIntervalType.Months: dblSeconds = 2592000; break;
                    // Auto and Seconds both fall to one second here, while Syncfusion picks a unit
                    // itself for Auto. DrawXAxis then replaces a step that would give more than 20
                    // labels with a fifth of the span. For example, Interval 1 with Auto over one
                    // hour gives 3600 labels, so the step becomes 12 minutes.
                    case ChartDateTimeIntervalType.Years: dblSeconds = 31536000; break;
                    default: dblSeconds = 1; break;
                }
                return Interval * dblSeconds / 86400;
            }
        }
    }

    /// <summary>The range of a numeric axis and the step of its labels.</summary>
    public class MinMaxInfo
    {
        public MinMaxInfo(double dblMin, double dblMax, double dblInterval)
        {
            Min = dblMin;
            Max = dblMax;
            Interval = dblInterval;
        }

        public double Min { get; private set; }
        public double Max { get; private set; }
        public double Interval { get; private set; }
    }

    public class ChartLineInfo
    {
        public ChartLineInfo()
        {
            Width = 1;
            ForeColor = Color.Black;
        }

        public float Width { get; set; }
        public Color ForeColor { get; set; }
        public DashStyle DashStyle { get; set; }
    }

    public class ChartAxis
    {
        public ChartAxis() : this(ChartOrientation.Horizontal) { }

        public ChartAxis(ChartOrientation enmOrientation)
        {
            Orientation = enmOrientation;
            IsVisible = true;
            GridLineType = new ChartLineInfo { ForeColor = Color.LightGray };
            LineType = new ChartLineInfo();
            Font = SystemFonts.DefaultFont;
            DateTimeFormat = "g";
        }

        public ChartOrientation Orientation { get; private set; }
        public string DateTimeFormat { get; set; }
        public ChartDateTimeRange DateTimeRange { get; set; }
        public ChartValueType ValueType { get; set; }
        public bool DrawGrid { get; set; }
        public ChartLabelIntersectAction LabelIntersectAction { get; set; }
        public ChartLineInfo GridLineType { get; private set; }
        public ChartLineInfo LineType { get; private set; }
        public bool LabelRotate { get; set; }
        public int LabelRotateAngle { get; set; }
        public Font Font { get; set; }
        public bool IsVisible { get; set; }
        public MinMaxInfo Range { get; set; }
        public ChartAxisRangeType RangeType { get; set; }
        public string Title { get; set; }
    }

    public class ChartAxisCollection : List<ChartAxis>
    {
        public new int Add(ChartAxis objAxis)
        {
            base.Add(objAxis);
            return Count - 1;
        }
    }

    public class ChartAxisLayout
    {
        public ChartAxisLayout()
        {
            Axes = new List<ChartAxis>();
        }

        public List<ChartAxis> Axes { get; private set; }
    }

    public class ChartArea
    {
        public ChartArea()
        {
            YLayouts = new List<ChartAxisLayout>();
        }

        public List<ChartAxisLayout> YLayouts { get; private set; }
        public ChartAxesLayoutMode YAxesLayoutMode { get; set; }
    }

    public class ChartPoint
    {
        public ChartPoint(double dblX, double dblY)
        {
            X = dblX;
            Y = dblY;
        }

        public double X { get; private set; }
        public double Y { get; private set; }
        public DateTime DateX { get { return DateTime.FromOADate(X); } }
    }

    public class ChartPointCollection : List<ChartPoint>
    {
        public void Add(DateTime dtX, double dblY)
        {
            Add(new ChartPoint(dtX.ToOADate(), dblY));
        }

        public void Add(double dblX, double dblY)
        {
            Add(new ChartPoint(dblX, dblY));
        }
    }

    public class ChartStyleInfo
    {
        public ChartStyleInfo()
        {
            Border = new ChartLineInfo();
            Interior = new BrushInfo(Color.Blue);
        }

        public ChartLineInfo Border { get; private set; }
        public BrushInfo Interior { get; set; }
    }

    public class ChartSeries
    {
        public ChartSeries(string strName) : this(strName, ChartSeriesType.Line) { }

        public ChartSeries(string strName, ChartSeriesType enmType)
        {
            Name = strName;
            Text = strName;
            Type = enmType;
            Style = new ChartStyleInfo();
            Points = new ChartPointCollection();
            Visible = true;
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public ChartSeriesType Type { get; set; }
        public ChartStyleInfo Style { get; private set; }
        public ChartPointCollection Points { get; private set; }
        /// <summary>The series' Y axis; null draws it on the chart's primary Y axis.</summary>
        public ChartAxis YAxis { get; set; }
        public bool Visible { get; set; }
    }

    public class ChartSeriesCollection : List<ChartSeries>
    {
    }

    /// <summary>The chart's toolbar; a click on one of its items raises ItemClick with the item as sender.</summary>
    public class ChartToolBar : ToolStrip
    {
        public event EventHandler ItemClick;

        public ChartToolBar()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            Dock = DockStyle.Top;
        }

        protected override void OnItemClicked(ToolStripItemClickedEventArgs e)
        {
            base.OnItemClicked(e);
            if (ItemClick != null)
            {
                ItemClick(e.ClickedItem, EventArgs.Empty);
            }
        }
    }

    /// <summary>The chart: series drawn as lines over a date-time or numeric X axis, one Y axis per series.</summary>
    public class ChartControl : Control
    {
        private const int MARGIN = 10;
        private const int AXIS_WIDTH = 55;
        private const int XAXIS_HEIGHT = 40;

        public ChartControl()
        {
            Series = new ChartSeriesCollection();
            Axes = new ChartAxisCollection();
            PrimaryXAxis = new ChartAxis(ChartOrientation.Horizontal);
            PrimaryYAxis = new ChartAxis(ChartOrientation.Vertical);
            Axes.Add(PrimaryXAxis);
            Axes.Add(PrimaryYAxis);
            ChartArea = new ChartArea();
            CustomPalette = new Color[] { Color.Blue, Color.Red, Color.Green, Color.DarkOrange, Color.Purple, Color.Brown, Color.Teal };
            ToolBar = new ChartToolBar();
            ToolBar.Visible = false;
            Controls.Add(ToolBar);
            BackColor = Color.White;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public ChartSeriesCollection Series { get; private set; }
        public ChartAxisCollection Axes { get; private set; }
        public ChartAxis PrimaryXAxis { get; private set; }
        public ChartAxis PrimaryYAxis { get; private set; }
        public ChartArea ChartArea { get; private set; }
        public Color[] CustomPalette { get; set; }
        public ChartToolBar ToolBar { get; private set; }

        public bool ShowToolbar
        {
            get { return ToolBar.Visible; }
            set { ToolBar.Visible = value; }
        }

        #region Drawing
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics objGraphics = e.Graphics;
            objGraphics.SmoothingMode = SmoothingMode.AntiAlias;
            List<ChartAxis> lstYAxes = new List<ChartAxis>();
            foreach (ChartSeries objSeries in Series)
            {
                ChartAxis objAxis = objSeries.YAxis ?? PrimaryYAxis;
                if (!lstYAxes.Contains(objAxis) && objAxis.IsVisible)
                {
                    lstYAxes.Add(objAxis);
                }
            }
            if (lstYAxes.Count == 0)
            {
                lstYAxes.Add(PrimaryYAxis);
            }
            int intTop = MARGIN + (ToolBar.Visible ? ToolBar.Height : 0);
            // In this stub the Y axes always stand side by side, each AXIS_WIDTH wide to the left
            // of the plot; with two axes the plot starts at 10 + 2 * 55 = 120.
            // ChartArea.YAxesLayoutMode and YLayouts are never read, unlike Syncfusion, where
            // Stacking stacks the Y axes vertically.
            Rectangle rectPlot = new Rectangle(MARGIN + AXIS_WIDTH * lstYAxes.Count, intTop,
                Width - 2 * MARGIN - AXIS_WIDTH * lstYAxes.Count, Height - intTop - MARGIN - XAXIS_HEIGHT);
            if (rectPlot.Width < 10 || rectPlot.Height < 10)
            {
                return;
            }
            double dblXMin, dblXMax;
            XRange(out dblXMin, out dblXMax);
            DrawXAxis(objGraphics, rectPlot, dblXMin, dblXMax);
            for (int i = 0; i < lstYAxes.Count; i++)
            {
                double dblYMin, dblYMax;
                YRange(lstYAxes[i], out dblYMin, out dblYMax);
                DrawYAxis(objGraphics, lstYAxes[i], rectPlot, rectPlot.Left - AXIS_WIDTH * i, dblYMin, dblYMax, i == 0);
            }
            objGraphics.DrawRectangle(Pens.Gray, rectPlot);
            objGraphics.SetClip(rectPlot);
            foreach (ChartSeries objSeries in Series)
            {
                if (!objSeries.Visible || objSeries.Points.Count == 0)
                {
                    continue;
                }
                double dblYMin, dblYMax;
                YRange(objSeries.YAxis ?? PrimaryYAxis, out dblYMin, out dblYMax);
                PointF[] arrPoints = objSeries.Points.ConvertAll(p => new PointF(
                    Scale(p.X, dblXMin, dblXMax, rectPlot.Left, rectPlot.Right),
                    Scale(p.Y, dblYMin, dblYMax, rectPlot.Bottom, rectPlot.Top))).ToArray();
                using (Pen objPen = new Pen(objSeries.Style.Interior.ForeColor, Math.Max(1f, objSeries.Style.Border.Width)))
                {
                    if (arrPoints.Length > 1 && objSeries.Type == ChartSeriesType.Line)
                    {
                        objGraphics.DrawLines(objPen, arrPoints);
                    }
                    // Every point gets a 3-pixel circle, also on a Line series, whereas Syncfusion
                    // draws no point symbols unless a symbol shape is set.
                    foreach (PointF objPoint in arrPoints)
                    {
                        objGraphics.DrawEllipse(objPen, objPoint.X - 1.5f, objPoint.Y - 1.5f, 3, 3);
                    }
                }
            }
            objGraphics.ResetClip();
        }

        private static float Scale(double dblValue, double dblMin, double dblMax, float fltFrom, float fltTo)
        {
            double dblRatio = (dblMax > dblMin) ? (dblValue - dblMin) / (dblMax - dblMin) : 0.5;
            return (float)(fltFrom + dblRatio * (fltTo - fltFrom));
        }

        private void XRange(out double dblMin, out double dblMax)
        {
            if (PrimaryXAxis.ValueType == ChartValueType.DateTime && PrimaryXAxis.DateTimeRange != null)
            {
                dblMin = PrimaryXAxis.DateTimeRange.Start.ToOADate();
                dblMax = PrimaryXAxis.DateTimeRange.End.ToOADate();
                return;
            }
            if (PrimaryXAxis.RangeType == ChartAxisRangeType.Set && PrimaryXAxis.Range != null)
            {
                dblMin = PrimaryXAxis.Range.Min;
                dblMax = PrimaryXAxis.Range.Max;
                return;
            }
            AutoRange(null, true, out dblMin, out dblMax);
        }

        private void YRange(ChartAxis objAxis, out double dblMin, out double dblMax)
        {
            if (objAxis.RangeType == ChartAxisRangeType.Set && objAxis.Range != null && objAxis.Range.Max > objAxis.Range.Min)
            {
                dblMin = objAxis.Range.Min;
                dblMax = objAxis.Range.Max;
                return;
            }
            AutoRange(objAxis, false, out dblMin, out dblMax);
        }

        /// <summary>The span of the points of all series (X) or of the series on the axis (Y), widened by a tenth.</summary>
        private void AutoRange(ChartAxis objAxis, bool blnX, out double dblMin, out double dblMax)
        {
            dblMin = double.MaxValue;
            dblMax = double.MinValue;
            foreach (ChartSeries objSeries in Series)
            {
                if (!blnX && (objSeries.YAxis ?? PrimaryYAxis) != objAxis)
                {
                    continue;
                }
                foreach (ChartPoint objPoint in objSeries.Points)
                {
                    double dblValue = blnX ? objPoint.X : objPoint.Y;
                    dblMin = Math.Min(dblMin, dblValue);
                    dblMax = Math.Max(dblMax, dblValue);
                }
            }
            if (dblMin > dblMax)
            {
                dblMin = 0;
                dblMax = 1;
            }
            double dblPad = (dblMax > dblMin) ? (dblMax - dblMin) / 10 : 1;
            if (!blnX)
            {
                dblMin -= dblPad;
                dblMax += dblPad;
            }
        }

        private void DrawXAxis(Graphics objGraphics, Rectangle rectPlot, double dblMin, double dblMax)
        {
            bool blnDate = PrimaryXAxis.ValueType == ChartValueType.DateTime;
            double dblStep = (blnDate && PrimaryXAxis.DateTimeRange != null) ? PrimaryXAxis.DateTimeRange.StepDays
                : (PrimaryXAxis.Range != null ? PrimaryXAxis.Range.Interval : 0);
            if (dblStep <= 0 || (dblMax - dblMin) / dblStep > 20)
            {
                dblStep = (dblMax - dblMin) / 5;
            }
            for (double dblValue = dblMin; dblStep > 0 && dblValue <= dblMax + dblStep / 1000; dblValue += dblStep)
            {
                float fltX = Scale(dblValue, dblMin, dblMax, rectPlot.Left, rectPlot.Right);
                if (PrimaryXAxis.DrawGrid)
                {
                    // Grid lines are always light grey here; GridLineType is never read, unlike
                    // Syncfusion, where it sets the grid's colour, width and dash style.
                    objGraphics.DrawLine(Pens.LightGray, fltX, rectPlot.Top, fltX, rectPlot.Bottom);
                }
                objGraphics.DrawLine(Pens.Black, fltX, rectPlot.Bottom, fltX, rectPlot.Bottom + 4);
                // Labels use the control's Font and are never rotated. The axis Font, LabelRotate,
                // LabelRotateAngle and LabelIntersectAction are stored but ignored in this stub,
                // whereas Syncfusion applies them to the axis labels.
                string strLabel = blnDate ? DateTime.FromOADate(dblValue).ToString(PrimaryXAxis.DateTimeFormat, CultureInfo.CurrentCulture)
                    : dblValue.ToString("0.##", CultureInfo.CurrentCulture);
                SizeF objSize = objGraphics.MeasureString(strLabel, Font);
                objGraphics.DrawString(strLabel, Font, Brushes.Black, fltX - objSize.Width / 2, rectPlot.Bottom + 5);
            }
            if (!string.IsNullOrEmpty(PrimaryXAxis.Title))
            {
                objGraphics.DrawString(PrimaryXAxis.Title, Font, Brushes.Black, rectPlot.Left + rectPlot.Width / 2, rectPlot.Bottom + 22);
            }
        }

        private void DrawYAxis(Graphics objGraphics, ChartAxis objAxis, Rectangle rectPlot, int intX, double dblMin, double dblMax, bool blnGrid)
        {
            using (Pen objPen = new Pen(objAxis.LineType.ForeColor, objAxis.LineType.Width))
            {
                objGraphics.DrawLine(objPen, intX, rectPlot.Top, intX, rectPlot.Bottom);
                // This stub always draws six labels at fifths of the span and ignores
                // Range.Interval, whereas Syncfusion places labels at the set interval. For
                // example, a set range of 0 to 100 is labelled 0, 20, 40, 60, 80 and 100 whatever
                // interval is given.
                for (int i = 0; i <= 5; i++)
                {
                    double dblValue = dblMin + (dblMax - dblMin) * i / 5;
                    float fltY = Scale(dblValue, dblMin, dblMax, rectPlot.Bottom, rectPlot.Top);
                    if (blnGrid && objAxis.DrawGrid)
                    {
                        objGraphics.DrawLine(Pens.LightGray, rectPlot.Left, fltY, rectPlot.Right, fltY);
                    }
                    objGraphics.DrawLine(objPen, intX - 4, fltY, intX, fltY);
                    string strLabel = dblValue.ToString("0.##", CultureInfo.CurrentCulture);
                    SizeF objSize = objGraphics.MeasureString(strLabel, Font);
                    objGraphics.DrawString(strLabel, Font, Brushes.Black, intX - 5 - objSize.Width, fltY - objSize.Height / 2);
                }
            }
            if (!string.IsNullOrEmpty(objAxis.Title))
            {
                objGraphics.DrawString(objAxis.Title, Font, Brushes.Black, intX - AXIS_WIDTH + 2, rectPlot.Top - 2);
            }
        }
        #endregion
    }
}
