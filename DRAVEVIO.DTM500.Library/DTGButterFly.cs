/*
 * Draws a four-value butterfly chart and connects the control to a live-data registration scheme.
 * Raw values arrive through the *Value properties, and each setter invalidates the control. The
 * Paint handler then scales the values against their largest one and turns them into four edge
 * points of an inner rectangle. It draws two crossing lines, fills the bow-tie between them, and
 * colours the triangle formed by the crossing point and the two midline crossings. The point
 * fields and the cached Graphics are shared state passed along DrawMain's helpers, so they are
 * only meaningful during a paint. Register builds the DTGButterFlyView that feeds the values,
 * RefreshResourceString reloads culture and tooltip text, and UnRegister tears the view down.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Implements IRegUnregister so a host can register, refresh and unregister the control; the
    /// explicit interface members delegate to the private Register and UnRegister.
    /// </summary>
    public sealed class DTGButterFly : DTGIntermediateButterfly, IRegUnregister
    {
        #region max number of points
        /// <summary>
        /// Number of values and of polygon corners; it sizes both dblValueCollection and the
        /// bow-tie polygon.
        /// </summary>
        private const int POINTS_TO_DRAW = 4;
        /// <summary>
        /// Margin in pixels from the left, right and top edges to the chart rectangle; the bottom
        /// margin is three times this (see the Paint handler).
        /// </summary>
        private const int RECT_OFFSET = 10;
        #endregion

        #region StringsForNAN
        internal const string NANVALUE = "-/-";
        private const string NANREPRESENTATION1 = "NAN";
        private const string NANREPRESENTATION2 = "nan";
        #endregion
        private const int DEFAULT_HIGHT_WIDTH = 150;

        #region Variables
        private string strObjectNameLeftUp = "0";
        private string strObjectNameLeftArchive = "0";
        private string strObjectNameRightUp = "0";
        private string strObjectNameRightArchive = "0";
        /// <summary>
        /// Pixel offsets from the midline, computed by CalculateProportion from the *Temp fields;
        /// they keep their last values when a paint finds no positive maximum.
        /// </summary>
        private double dblLeftUp;
        private double dblRightUp;
        private double dblLeftArchive;
        private double dblRightArchive;
        /// <summary>
        /// Raw values exactly as set through the *Value properties; these are never scaled.
        /// </summary>
        private double dblLeftUpTemp;
        private double dblRightUpTemp;
        private double dblLeftArchiveTemp;
        private double dblRightArchiveTemp;
        private string strTextToolTip = string.Empty;
        private string strToolTipTextID = string.Empty;
        /// <summary>
        /// Reused on every paint to hand the four raw values to GetMaxVal, in the order left up,
        /// right up, left archive, right archive.
        /// </summary>
        private double[] dblValueCollection = new double[POINTS_TO_DRAW];
        /// <summary>
        /// Backs RegisterStatus; UnRegister resets it to false.
        /// </summary>
        private bool blnRegisterStatus=false;
        private string strCaption = "Friction";

        /// <summary>
        /// Triangle colour for a crossing on or below the midline, triangle colour for a crossing
        /// above it, and bow-tie fill colour.
        /// </summary>
        private Color colorBelowMidLine = Color.LimeGreen;
        private Color colorAboveMidLine = Color.Red;
        private Color colorButterflyArea = Color.Blue;

        #endregion
        #region objects
        /// <summary>
        /// Inner chart rectangle, rebuilt on every paint from the current control size.
        /// </summary>
        private Rectangle rectButterfly = new Rectangle();
        /// <summary>
        /// Graphics of the paint in progress; it is only valid while Butterfly_Paint runs, so the
        /// drawing helpers must not be called from anywhere else.
        /// </summary>
        private System.Drawing.Graphics graphics;
        private Pen pen;
        internal IDlg objDlg;
        internal DTGButterFlyView objClsDtgButterflyView;
        /// <summary>
        /// End points of the two lines: the up points sit above the midline on the left and right
        /// rectangle edges, the archive points below it.
        /// </summary>
        private PointF pointBtrFlyRightUp = new PointF();
        private PointF pointBtrFlyLeftUp = new PointF();
        private PointF pointBtrFly_ArchiveLeftDown = new PointF();
        private PointF pointBtrFly_ArchiveRightDown = new PointF();
        /// <summary>
        /// Crossing of the two lines and the points where each line meets the midline;
        /// PointOfIntersectionOfTwoLines sets them and FillInterSectionColor uses them as triangle
        /// corners.
        /// </summary>
        private PointF ptInterSectionofBtrflyLines = new PointF();
        private PointF ptIntSectionMidlineandLine1 = new PointF();
        private PointF ptIntSectionMidlineandLine2 = new PointF();
        /// <summary>
        /// Resource source for tooltip texts, set by IRegUnregister.Register before the private
        /// Register runs.
        /// </summary>
        internal IResource objParent;
        #endregion

        #region Class Constructor
        public DTGButterFly()
        {
            //Class initializer
            InitializeComponent();
            // Double buffering keeps the frequent Invalidate-driven repaints from flickering.
            DoubleBuffered = true;

            //Pen for drawing butterfly lines
            pen = new Pen(Color.Black, 0.1f);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value for Left Up Signoal name
        /// </summary>
        /// 
        /// <remarks>Gets or sets a value of type string. </remarks>

        [Category("DTGButterfly:Value"),
        Description("Left Up"),
        DefaultValue("0"),
        Bindable(true)]
        public string ObjectNameLeftUp
        {
            get { return strObjectNameLeftUp; }
            set
            {
                try
                {
                    strObjectNameLeftUp = value;
                    // Invalidate only queues a repaint; the setters rely on Butterfly_Paint to
                    // pick up the new state.
                    this.Invalidate();
                }

                catch (ArgumentNullException)
                { }
            }
        }

        /// <summary>
        /// Gets or sets a value for Right Up Signoal name
        /// </summary>
        /// 
        /// <remarks>Gets or sets a value of type string. </remarks>

        [Category("DTGButterfly:Value"),
        Description("Right Up"),
        DefaultValue("0"),
        Bindable(true)]
        public string ObjectNameRightUp
        {
            get { return strObjectNameRightUp; }
            set
            {
                try
                {
                    strObjectNameRightUp = value;
                    this.Invalidate();
                }

                catch (ArgumentNullException)
                { }
            }
        }

        /// <summary>
        /// Gets or sets a value for Left Archive Signoal name
        /// </summary>
        /// 
        /// <remarks>Gets or sets a value of type string. </remarks>

        [Category("DTGButterfly:Value"),
        Description("Left Archive"),
        DefaultValue("0"),
        Bindable(true)]
        public string ObjectNameLeftArchive
        {
            get { return strObjectNameLeftArchive; }
            set
            {
                try
                {
                    strObjectNameLeftArchive = value;
                    this.Invalidate();
                }

                catch (ArgumentNullException)
                { }
            }
        }

        /// <summary>
        /// Gets or sets a value for Right Archive Signoal name
        /// </summary>
        /// 
        /// <remarks>Gets or sets a value of type string. </remarks>

        [Category("DTGButterfly:Value"),
        Description("Right Archive"),
        DefaultValue("0"),
        Bindable(true)]
        public string ObjectNameRightArchive
        {
            get { return strObjectNameRightArchive; }
            set
            {
                try
                {
                    strObjectNameRightArchive = value;
                    this.Invalidate();
                }

                catch (ArgumentNullException)
                { }
            }
        }

        [Category("DTGButterfly:Value"),
        Description("Caption"),
        DefaultValue("0"),
        Bindable(true)]
        public override string CaptionText
        {
            get { return strCaption; }
            set
            {
                try
                {
                    strCaption = value;
                    // The caption is also passed to the base class; strCaption only backs this
                    // getter.
                    base.CaptionText = strCaption;
                    this.Invalidate();
                }

                catch (ArgumentNullException)
                { }
            }
        }

        /// <summary>
        /// Gets or sets a value for LeftUp value.
        /// </summary>
        /// 
        /// <remarks>Gets or sets a value of type double. </remarks>
        [Category("DTGButterfly:Value"),
        Description("Get/set the value of LeftUp value."),
        Browsable(false)]
        public double LeftUpValue
        {
            set
            {
                try
                {
                    // Only the raw value is stored; scaling against the other three values happens
                    // in the next paint.
                    dblLeftUpTemp = value;
                    this.Invalidate();
                }

                catch (ArgumentNullException)
                { }
            }
            get
            { return dblLeftUpTemp; }
        }

        [Category("DTGButterfly:Value"),
        Description("Get/set the value of RightUp value."),
        Browsable(false)]
        public double RightUpValue
        {
            set
            {
                try
                {
                    dblRightUpTemp = value;
                    this.Invalidate();
                }

                catch (ArgumentNullException)
                { }
            }
            get
            { return dblRightUpTemp; }
        }

        [Category("DTGButterfly:Value"),
        Description("Get/set the value of LeftArchive value."),
        Browsable(false)]
        public double LeftArchiveValue
        {
            set
            {
                try
                {
                    dblLeftArchiveTemp = value;
                    this.Invalidate();

                }
                catch (ArgumentNullException)
                { }
            }
            get
            { return dblLeftArchiveTemp; }
        }

        [Category("DTGButterfly:Value"),
        Description("Get/set the value of RightArchive value."),
        Browsable(false)]
        public double RightArchiveValue
        {
            set
            {
                try
                {
                    dblRightArchiveTemp = value;
                    this.Invalidate();
                }

                catch (ArgumentNullException)
                { }
            }
            get
            { return dblRightArchiveTemp; }
        }

        [Browsable(true)]
        public bool RegisterStatus
        {
            get
            {
                return blnRegisterStatus;
            }
            set
            {
                try
                {
                    // Only stores the flag; registration does not set it, and UnRegister clears
                    // it.
                    blnRegisterStatus = value;
                }
                catch (ArgumentNullException)
                { }
            }
        }

        [Category("DTGButterfly:Value"),
        Browsable(true)]
        public string ToolTipText
        {
            set
            {
                try
                {
                    // Write-only; Register and RefreshResourceString overwrite this text with the
                    // one looked up through ToolTipTextID.
                    strTextToolTip = value;
                }
                catch (ArgumentNullException)
                { }
            }
        }

        /// <summary>
        /// Gets or sets an index value in string datatype that points to the File-Index as a text.
        /// </summary>
        [Category("DTGButterfly:Value"),
        Description("ID for a string in a resource file to display the ToolTipText"),
        Browsable(true)]
        public string ToolTipTextID
        {
            get
            {
                return strToolTipTextID;
            }
            set
            {
                try
                {
                    // Key passed to TextFromResource when the control registers or refreshes
                    // resources.
                    strToolTipTextID = value;
                }
                catch (ArgumentNullException)
                { }
            }
        }

        /// <summary>
        /// Gets or sets the color of above midline.
        /// </summary>

        [Category("DTGButterfly:Color"),
          Description("Color Above MidLine          "),
          Bindable(true),
          DefaultValue("0")]
        public Color ColorAboveMidLine
        {
            get
            {
                return colorAboveMidLine;
            }
            set
            {
                try
                {
                    colorAboveMidLine = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Gets or sets the color of below midline.
        /// </summary>

        [Category("DTGButterfly:Color"),
          Description("Color Below MidLine          "),
          Bindable(true),
          DefaultValue("0")]
        public Color ColorBelowMidLine
        {
            get
            {
                return colorBelowMidLine;
            }
            set
            {
                try
                {
                    colorBelowMidLine = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }

        /// <summary>
        /// Gets or sets the Butterfly Area color.
        /// </summary>

        [Category("DTGButterfly:Color"),
          Description("Color Butterfly Area"),
          Bindable(true),
          DefaultValue("0")]
        public Color ColorButterflyArea
        {
            get
            {
                return colorButterflyArea;
            }
            set
            {
                try
                {
                    colorButterflyArea = value;
                    this.Invalidate();
                }
                catch (ArgumentNullException)
                {
                }
            }
        }
        #endregion

        #region Events

        private void Butterfly_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            // Cached for DrawMain and its helpers, which draw through this field instead of taking
            // a Graphics parameter.
            graphics = e.Graphics;

            //Fill input double array from collected advise values
            dblValueCollection[0] = dblLeftUpTemp;
            dblValueCollection[1] = dblRightUpTemp;
            dblValueCollection[2] = dblLeftArchiveTemp;
            dblValueCollection[3] = dblRightArchiveTemp;

            // Example used below: values 4, 2, 1, 3 give a maximum of 4, so the left-up value
            // fills the full half height.
            double maxVal = GetMaxVal(dblValueCollection);
            // Inset 10 px at left, right and top and 30 px at the bottom; a 170 x 190 control
            // gives a 150 x 150 chart at (10, 10).
            rectButterfly = new Rectangle(RECT_OFFSET, RECT_OFFSET,
                    this.Width - 2 * RECT_OFFSET, this.Height - 2 * 2 * RECT_OFFSET);
            e.Graphics.DrawRectangle(pen, rectButterfly);
            // Scaling must run before DrawMain because the points are built from the scaled
            // fields.
            CalculateProportion(maxVal);
            DrawMain();
        }

        /// <summary>
        /// A resize changes the chart rectangle, so the whole chart is recomputed.
        /// </summary>
        private void Butterfly_SizeChanged(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        /// <summary>
        /// Enter and MouseHover both attach the current tooltip text; a null or empty text, e.g.
        /// after a failed resource lookup, leaves any earlier tooltip in place.
        /// </summary>
        private void DTGButterFly_Enter(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(strTextToolTip))
            {
                toolTip1.SetToolTip((Control)sender, strTextToolTip);
            }
        }

        private void DTGButterFly_MouseHover(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(strTextToolTip))
            {
                toolTip1.SetToolTip((Control)sender, strTextToolTip);
            }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Order matters: DrawButterflyLines computes the points the fill and the intersection
        /// need, and the triangle is filled last so it lies on top of the bow-tie.
        /// </summary>
        private void DrawMain()
        {
            DrawButterflyLines();
            FillButterflyAreaColors();
            PointOfIntersectionOfTwoLines();
            FillInterSectionColor();
        }

        private void FillInterSectionColor()
        {
            SolidBrush brush;
            // Same midline as in the other helpers, halfway down the rectangle: 75 + 10 = 85 for a
            // 150 px high rectangle at top 10.
            double halfheight = rectButterfly.Height / 2f;
            double midLine = halfheight + rectButterfly.Top;
            PointF[] intersectionTriangle = new PointF[3];
            intersectionTriangle[0] = ptIntSectionMidlineandLine1;
            intersectionTriangle[1] = ptInterSectionofBtrflyLines;
            intersectionTriangle[2] = ptIntSectionMidlineandLine2;

            // Screen Y grows downwards, so a smaller Y means the crossing is above the midline; a
            // crossing exactly on it gets the below colour.
            if (ptInterSectionofBtrflyLines.Y < midLine)
            {
                brush = new SolidBrush(colorAboveMidLine);
            }
            else
            {
                brush = new SolidBrush(colorBelowMidLine);
            }

            if (IsFinitePoint(ptIntSectionMidlineandLine1) && IsFinitePoint(ptInterSectionofBtrflyLines)
                && IsFinitePoint(ptIntSectionMidlineandLine2))
            {
                graphics.FillPolygon(brush, intersectionTriangle);
            }
            brush.Dispose();
        }

        private static bool IsFinitePoint(PointF point)
        {
            return !float.IsNaN(point.X) && !float.IsInfinity(point.X)
                && !float.IsNaN(point.Y) && !float.IsInfinity(point.Y);
        }

        // code for finding point of interSection
        private void PointOfIntersectionOfTwoLines()
        {
            //http://mathworld.wolfram.com/Line-LineIntersection.html
            double xI;
            double yI;
            double xI1;
            double yI1;
            double xI2;
            double yI2;
            double intPt;
            double interSectionpt;
            double slope1 = ((float)(pointBtrFly_ArchiveRightDown.Y - pointBtrFlyLeftUp.Y) / (pointBtrFly_ArchiveRightDown.X - pointBtrFlyLeftUp.X));
            double slope2 = ((float)(pointBtrFlyRightUp.Y - pointBtrFly_ArchiveLeftDown.Y) / (pointBtrFlyRightUp.X - pointBtrFly_ArchiveLeftDown.X));
            var halfheight = rectButterfly.Height / 2f;
            var X1 = 0;
            var midLine = (float)(halfheight + rectButterfly.Top);
            intPt = (-slope1 * pointBtrFlyLeftUp.X + pointBtrFlyLeftUp.Y);
            interSectionpt = (-slope2 * pointBtrFly_ArchiveLeftDown.X + pointBtrFly_ArchiveLeftDown.Y);

            //calculate x & y intercepts of 2 lines
            xI = (interSectionpt - intPt) / (slope1 - slope2);
            // Setting m1 x + b1 equal to m2 x + b2 gives the crossing: x = 106.25 / 1.25 = 85, y =
            // 75.625, which is above the midline of 85. Equal slopes divide by zero, which for
            // doubles yields infinity or NaN rather than an exception.
            yI = slope1 * xI + intPt;
            xI1 = (midLine - intPt) / (slope1 - X1);
            yI1 = slope1 * xI1 + intPt;
            xI2 = (midLine - interSectionpt) / (slope2 - X1);
            yI2 = slope2 * xI2 + interSectionpt;

            // Stored for FillInterSectionColor, which uses them as the triangle corners.
            ptInterSectionofBtrflyLines = new PointF((float)xI, (float)yI);
            ptIntSectionMidlineandLine1 = new PointF((float)xI1, (float)yI1);
            ptIntSectionMidlineandLine2 = new PointF((float)xI2, (float)yI2);
        }

        /// <summary>
        /// The corner order left up, left archive, right up, right archive walks both vertical
        /// edges and both diagonals, so the polygon crosses itself and fills as two wings meeting
        /// at the line crossing.
        /// </summary>
        private void FillButterflyAreaColors()
        {
            PointF[] buttrflypts = new PointF[POINTS_TO_DRAW];
            buttrflypts[0] = pointBtrFlyLeftUp;
            buttrflypts[1] = pointBtrFly_ArchiveLeftDown;
            buttrflypts[2] = pointBtrFlyRightUp;
            buttrflypts[3] = pointBtrFly_ArchiveRightDown;
            using (SolidBrush areaBrush = new SolidBrush(ColorButterflyArea))
            {
                graphics.FillPolygon(areaBrush,
                       buttrflypts);
            }
        }

        /// <summary>
        /// Linear scan starting at double.MinValue; NaN never wins a comparison, and an empty array
        /// would return double.MinValue.
        /// </summary>
        private static double GetMaxVal(double[] DoubleCollection)
        {
            double maxVal = double.MinValue;
            double currentDouble;
            foreach (double dblVal in DoubleCollection)
            {
                currentDouble = (double)dblVal;
                if (currentDouble > maxVal)
                {
                    maxVal = (double)dblVal;
                }
            }
            return maxVal;
        }



        /// <summary>
        /// Up values are subtracted from the midline Y and archive values added, so up points lie
        /// above it and archive points below; a scaled left-up of 75 on midline 85 gives Y 10, the
        /// rectangle top.
        /// </summary>
        private void DrawButterflyLines()
        {
            var halfheight = rectButterfly.Height / 2f;
            //Calulate point for left top line
            var pointY1 = (rectButterfly.Top + halfheight - (float)dblLeftUp);
            pointBtrFlyLeftUp = new PointF(rectButterfly.Left, pointY1);
            //Calculate point for right bottom line
            var Left = rectButterfly.Left + rectButterfly.Width;
            float pointHalfHeight = (float)halfheight + rectButterfly.Top;
            // Right archive point: 85 + 56.25 = 141.25 in the example.
            var pointY2 = pointHalfHeight + (float)dblRightArchive;
            pointBtrFly_ArchiveRightDown = new PointF((float)(Left), (float)pointY2);
            graphics.DrawLine(pen, pointBtrFlyLeftUp,
                              pointBtrFly_ArchiveRightDown);

            //Calculate point for left down line
            var pointY3 = rectButterfly.Top + halfheight + (float)dblLeftArchive;
            pointBtrFly_ArchiveLeftDown = new PointF(rectButterfly.Left, pointY3);

            //Calculate point for right top line
            float pointY4 = rectButterfly.Top + halfheight - (float)dblRightUp;
            pointBtrFlyRightUp = new PointF(Left, pointY4);
            graphics.DrawLine(pen, pointBtrFly_ArchiveLeftDown,
                              pointBtrFlyRightUp);
        }

        private void CalculateProportion(double maxVal)
        {
            // With a maximum of zero or less nothing is rescaled, which also avoids dividing by
            // zero; the previously scaled values stay in place.
            if (maxVal > 0)
            {
                // Height / 2 is integer division, so an odd height of 151 scales to 75 while the
                // drawing helpers use 75.5; e.g. 2 against a maximum of 4 becomes 2 * 75 / 4 =
                // 37.5 px.
                dblLeftUp = (dblLeftUpTemp * (rectButterfly.Height / 2)) / maxVal;
                dblRightUp = (dblRightUpTemp * (rectButterfly.Height / 2)) / maxVal;

                dblLeftArchive = (dblLeftArchiveTemp * (rectButterfly.Height / 2)) / maxVal;
                dblRightArchive = (dblRightArchiveTemp * (rectButterfly.Height / 2)) / maxVal;
            }
        }

        /// <summary>
        /// Drops any earlier registration, creates a new DTGButterFlyView that points back at this
        /// control and registers it with the item manager, then loads the tooltip text.
        /// </summary>
        private GeneralCodes Register(IAppletItemManager clsAppletItemManager)
        {
            try
            {
                GeneralCodes status = GeneralCodes.InvalidParameters;
                if (objClsDtgButterflyView != null)
                {
                    UnRegister();
                }
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                // Reassigned on every call, so objDlg always refers to the newest manager.
                objDlg.AppletItemMngRef = clsAppletItemManager;
                objClsDtgButterflyView = new DTGButterFlyView();
                objClsDtgButterflyView.SetControlRef = this;
                status = objClsDtgButterflyView.RegisterControlItem(clsAppletItemManager);
                // Needs objParent, which the interface method sets before calling here; without a
                // parent the text becomes empty.
                strTextToolTip = TextFromResource(strToolTipTextID);

                if (status != GeneralCodes.OK)
                {
                    objDlg.DTGErrorMsg(Name, SeverityLevel.Main, "Butterfly Control is not registered");
                }
                else
                {
                    objDlg.DTGErrorMsg(Name, SeverityLevel.Debug, "Butterfly Control is registered sucessfully");
                }
                // The result of RegisterControlItem is only logged; the caller receives OK
                // whenever no exception occurs.
                return GeneralCodes.OK;
            }
            catch (Exception ex)
            {
                // Callers see the inner exception of whatever was thrown when there is one,
                // otherwise the exception itself.
                if (ex.InnerException == null)
                {
                    throw;
                }
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// Releases the view and returns its UnRegisterControlItem status, or InvalidParameters
        /// when no view exists; the status flag is cleared in both cases.
        /// </summary>
        private GeneralCodes UnRegister()
        {
            GeneralCodes status = GeneralCodes.InvalidParameters;
            if (objClsDtgButterflyView != null)
            {
                status = objClsDtgButterflyView.UnRegisterControlItem();
                objClsDtgButterflyView = null;
            }
            blnRegisterStatus = false;
            return status;
        }
        /// <summary>
        /// Returns the parent's text for the ID, an empty string when no parent is set, or null
        /// after logging when the lookup throws NullReferenceException.
        /// </summary>
        public string TextFromResource(string resourceId)
        {
            string resourceString = string.Empty;

            try
            {
                if (objParent != null)
                {
                    resourceString = objParent.GetTextFromResource(resourceId);
                }
            }
            catch (NullReferenceException ex)
            {
                objDlg.DTGErrorMsg(Name, SeverityLevel.Main, ex.Message);
                return null;
            }
            return resourceString;
        }
        #endregion

        #region interfaceIRegUnregister_Implementation
        /// <summary>
        /// No parameters are edited through this control, so commit and discard report success and
        /// the data state is always Unchanged.
        /// </summary>
        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }

        DataState IRegUnregister.ControlDataChanged()
        {
            DataState rst = DataState.Unchanged;
            return rst;
        }

        /// <summary>
        /// Reads the country code into the view, rebuilds the view's culture from it and reloads
        /// the tooltip text; it needs a registered view.
        /// </summary>
        bool IRegUnregister.RefreshResourceString()
        {
            try
            {
                GeneralCodes status = GeneralCodes.InvalidParameters;
                // The code comes back by ref into the view's field, then is cast to int and used
                // as a culture identifier with user overrides turned off.
                status = objClsDtgButterflyView.objMyAppletRef.fncGetUIntValue(objClsDtgButterflyView.intPrivCountryCodeHdl,
                    ref objClsDtgButterflyView.dblCountryCode);
                if (status == GeneralCodes.OK)
                {
                    objClsDtgButterflyView.objCurrentCultureInfo = new CultureInfo(((int)objClsDtgButterflyView.dblCountryCode), false);
                    objDlg.DTGErrorMsg(Name, SeverityLevel.Debug, "Registeration to                            CountryCode-appletItem done");
                }
                else
                {
                    objDlg.DTGErrorMsg(Name, SeverityLevel.Debug, "Error in getting value                      from CountryCode-appletItem.");
                }

                // Runs even when the country code could not be read.
                strTextToolTip = TextFromResource(strToolTipTextID);
                return true;
            }
            catch (NullReferenceException ex)
            {
                // A null reference anywhere along this path is logged when a Dlg exists and
                // reported as false.
                if (objDlg != null)
                {
                    objDlg.DTGErrorMsg(Name, SeverityLevel.Main, ex.Message);
                }
                return false;
            }
        }


        /// <summary>
        /// Creates a Dlg when none exists, and sets objParent before the private Register because
        /// that method looks up the tooltip text through it.
        /// </summary>
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            if (objDlg == null)
            {
                objDlg = new Dlg();
            }
            objDlg.AppletItemMngRef = clsAppletItemManager;
            objParent = Parent;
            GeneralCodes status = Register(clsAppletItemManager);
            return status;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }


        /// <summary>
        /// Delegates to the private UnRegister, which Register also uses to drop an earlier view.
        /// </summary>
        GeneralCodes IRegUnregister.UnRegister()
        {
            return UnRegister();
        }
        #endregion

        #region Designer Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// components owns toolTip1, so disposing it releases the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && pen != null)
            {
                pen.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the tooltip and wires Paint, Enter, MouseHover and SizeChanged to the handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // Butterfly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DTGButterFly";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Butterfly_Paint);
            this.Enter += new System.EventHandler(this.DTGButterFly_Enter);
            this.MouseHover += new System.EventHandler(this.DTGButterFly_MouseHover);
            this.SizeChanged += new System.EventHandler(this.Butterfly_SizeChanged);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
