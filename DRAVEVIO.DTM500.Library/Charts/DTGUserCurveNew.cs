/*
 * The user curve (021): an X/Y point table beside a chart of the points. Bound through ClsDTGUserCurveNew
 * to the point count item and the point items <ObjectNameX>_NN / <ObjectNameY>_NN: the table loads them,
 * an edited point goes to its items, and item changes come in while a read runs. The toolbar's read and
 * write commands raise ReadUserCurve / WriteUserCurve for the page that runs the device sequences; they are
 * enabled while connected, write only when the device is not read-only and the user is no operator. The
 * fixed curves (Equation, one per value of the item ObjectNameFixedCurves) are drawn as a second series.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Chart;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The grid is the single source for the user series: each load, item-driven cell set and user
    /// edit replots from the cell texts, and blnLoading separates changes made by code from edits
    /// that must go back to the items.
    /// </summary>
    public class DTGUserCurveNew : UserControl, IRegUnregister
    {
        #region Data members
        internal static DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;

        private readonly ToolStrip tlsCommands = new ToolStrip();
        private readonly ToolStripButton btnRead = new ToolStripButton();
        private readonly ToolStripButton btnWrite = new ToolStripButton();
        private readonly DataGridView dgvPoints = new DataGridView();
        private readonly ChartControl chartUserCurve = new ChartControl();
        private readonly ChartSeries objUserSeries = new ChartSeries("UserCurve");
        private readonly ChartSeries objFixedSeries = new ChartSeries("FixedCurve");
        private readonly ClsEquationCollectionNew objEquation = new ClsEquationCollectionNew();
        private ClsDTGUserCurveNew objView;
        private DTGItemView objFixedCurveView;
        private IResource objParent;
        /// <summary>
        /// Set while code fills or sets cells, so the grid's CellValueChanged, RowsAdded and
        /// RowsRemoved handlers neither write those values back to the items nor send a new point
        /// count.
        /// </summary>
        private bool blnLoading;

        /// <summary>
        /// Caps the rows in DisplayUserCurve and SetCell; a smaller value set later does not remove
        /// rows already shown.
        /// </summary>
        internal int intMaxNoOfRows = 22;
        internal string strObjectNamePointCount = string.Empty;
        internal string strObjectNameX = string.Empty;
        internal string strObjectNameY = string.Empty;
        /// <summary>
        /// LCID 0x409 is en-US, so cell text is formatted and parsed with a period as the decimal
        /// separator, whatever the user's culture.
        /// </summary>
        internal CultureInfo objCurrentCultureInfo = new CultureInfo(0x409);
        internal ConnectStates enmConnectStatus = ConnectStates.Offline;
        internal SV4USER enmUserLevels = SV4USER.SV4USER_USER;
        /// <summary>
        /// Set by the Read button and cleared only by DisplayUserCurve; while set, the Write button
        /// stays disabled.
        /// </summary>
        internal bool blnReadInProgress;
        /// <summary>
        /// Set only while an edited cell is written to its item; while set, any button update
        /// disables Read.
        /// </summary>
        internal bool blnWriteInProgress;
        private bool blnEnableReadCmdItem;
        private bool blnEnableWriteCmdItem;
        #endregion

        public event EventHandler ReadUserCurve;
        public event EventHandler WriteUserCurve;

        /// <summary>
        /// The setters already run the button update, but the state is still Offline here, so both
        /// buttons stay disabled until Register reads the real connect state.
        /// </summary>
        public DTGUserCurveNew()
        {
            InitializeComponent();
            EnableReadCmdItem = true;
            EnableWriteCmdItem = true;
            VisibleReadWriteCmdItems = true;
            // X_MinValue and Y_MinValue keep their default 0, so both axes start at 0..100.
            X_MaxValue = Y_MaxValue = 100;
            UpdateItemsOnUserLevelAndConnectStatus();
        }

        #region Properties
        public EnumCurveMode CurveMode { get; set; }
        public EnumFreeCurveStartupMode FreeCurveStartupMode { get; set; }
        public EnumCurveBehaviour Y_CurveBehaviour { get; set; }
        public bool CurveReadyForDownload { get; set; }
        /// <summary>Whether the page allows the read / write command (in force at once, with the connect state).</summary>
        public bool EnableReadCmdItem
        {
            get { return blnEnableReadCmdItem; }
            set { blnEnableReadCmdItem = value; UpdateItemsOnUserLevelAndConnectStatus(); }
        }

        public bool EnableWriteCmdItem
        {
            get { return blnEnableWriteCmdItem; }
            set { blnEnableWriteCmdItem = value; UpdateItemsOnUserLevelAndConnectStatus(); }
        }
        public int HelpContextID { get; set; }
        public bool MaxNoOfRowsNeeded { get; set; }
        public string ObjectNameFixedCurves { get; set; }
        public string UserCurveCaptionID { get; set; }
        public bool X_DuplicatesAllowed { get; set; }
        public double X_MinValue { get; set; }
        public double X_MaxValue { get; set; }
        public double Y_MinValue { get; set; }
        public double Y_MaxValue { get; set; }
        public string X_AxisTitle { get { return chartUserCurve.PrimaryXAxis.Title; } set { chartUserCurve.PrimaryXAxis.Title = value; } }
        public string Y_AxisTitle { get { return chartUserCurve.PrimaryYAxis.Title; } set { chartUserCurve.PrimaryYAxis.Title = value; } }

        public int MaxNoOfRows
        {
            get { return intMaxNoOfRows; }
            // Takes effect on the next load or padding in SetCell; existing rows are not trimmed.
            set { intMaxNoOfRows = value; }
        }

        public string ObjectNamePointCount
        {
            get { return strObjectNamePointCount; }
            // Null is stored as an empty string.
            set { strObjectNamePointCount = value ?? string.Empty; }
        }

        public string ObjectNameX
        {
            get { return strObjectNameX; }
            set { strObjectNameX = value ?? string.Empty; }
        }

        public string ObjectNameY
        {
            get { return strObjectNameY; }
            set { strObjectNameY = value ?? string.Empty; }
        }

        public bool VisibleReadWriteCmdItems
        {
            get { return tlsCommands.Visible; }
            // The getter follows WinForms Control.Visible, so it reads false while the control or
            // a parent is hidden, even if true was set.
            set { tlsCommands.Visible = value; }
        }

        /// <summary>The fixed curves, one equation per value of the item ObjectNameFixedCurves.</summary>
        public ClsEquationCollectionNew Equation
        {
            get { return objEquation; }
        }

        /// <summary>Whether the read and write commands are enabled now.</summary>
        public bool ReadCommandEnabled { get { return btnRead.Enabled; } }
        public bool WriteCommandEnabled { get { return btnWrite.Enabled; } }
        #endregion

        #region IRegUnregister
        public GeneralCodes Register(IAppletItemManager objManager, IResource objResource)
        {
            // Drops any earlier registration first, so calling Register twice leaves one set of
            // views.
            UnRegister();
            objParent = objResource;
            objView = new ClsDTGUserCurveNew { objUserCurve = this };
            GeneralCodes enmResult = objView.RegisterControlItem(objManager);
            // the present connect state and user level: the view learns only their changes
            int intHandle, intValue = 0;
            // A failed handle or read leaves the earlier state in place; the same intValue serves
            // both reads.
            if (objManager.GetItemHandle("&&private&&Connect", out intHandle) == GeneralCodes.OK && objManager.GetUIntValue(intHandle, ref intValue) == GeneralCodes.OK)
            {
                enmConnectStatus = (ConnectStates)intValue;
            }
            if (objManager.GetItemHandle("&&private&&UserLevel", out intHandle) == GeneralCodes.OK && objManager.GetUIntValue(intHandle, ref intValue) == GeneralCodes.OK)
            {
                enmUserLevels = (SV4USER)intValue;
            }
            // Runs after objView is set, so the read-only mode of the device now counts for Write.
            UpdateItemsOnUserLevelAndConnectStatus();
            if (!string.IsNullOrEmpty(ObjectNameFixedCurves))
            {
                // The fixed-curve item gets its own view, whose change callback redraws the fixed
                // series through Refresh.
                objFixedCurveView = new DTGItemView(this, delegate { Refresh(); });
                objFixedCurveView.Register(objManager);
                objFixedCurveView.RegisterItem(ObjectNameFixedCurves, 0);
                Refresh();
            }
            // The code returned is that of the point view's registration alone.
            return enmResult;
        }

        public GeneralCodes UnRegister()
        {
            // The fixed-curve view is dropped whether or not objView exists.
            if (objFixedCurveView != null)
            {
                objFixedCurveView.UnRegister();
                objFixedCurveView = null;
            }
            if (objView == null)
            {
                // Reached on the first Register call, whose result of this call is ignored.
                return GeneralCodes.InvalidParameters;
            }
            GeneralCodes enmResult = objView.UnRegisterControlItem();
            objView = null;
            return enmResult;
        }

        public bool RefreshResourceString()
        {
            btnRead.Text = ResourceText(CONSTANTS.DTGUSERCURVE_READ);
            btnWrite.Text = ResourceText(CONSTANTS.DTGUSERCURVE_WRITE);
            dgvPoints.Columns[0].HeaderText = ResourceText(CONSTANTS.DTGUSERCURVE_X_VALUE);
            dgvPoints.Columns[1].HeaderText = ResourceText(CONSTANTS.DTGUSERCURVE_Y_VALUE);
            return true;
        }

        public bool CommitParameterChange()
        {
            // Edits go to the items at once in dgvPoints_CellValueChanged, so there is nothing
            // pending to commit or discard.
            return true;
        }

        public bool DiscardParameterChange()
        {
            return true;
        }

        public DataState ControlDataChanged()
        {
            return DataState.Unchanged;
        }

        private string ResourceText(string strId)
        {
            string strText = (objParent == null) ? null : objParent.GetTextFromResource(strId);
            // Without a parent, or when the resource text is empty, the id itself is shown as the
            // label.
            return string.IsNullOrEmpty(strText) ? strId : strText;
        }
        #endregion

        #region Points
        /// <summary>Shows the points (X in [0], Y in [1]) in the table and the chart; a read that shows them is over.</summary>
        public void DisplayUserCurve(double[][] arrPoints)
        {
            // Clearing the flag first enables Write again in the following button update.
            blnReadInProgress = false;
            UpdateItemsOnUserLevelAndConnectStatus();
            // Covers Rows.Clear and Rows.Add, so neither sends a point count nor writes values
            // back.
            blnLoading = true;
            dgvPoints.Rows.Clear();
            // The row count is the X array's length capped at intMaxNoOfRows, e.g. 30 points with
            // a cap of 22 show 22; arrPoints[1] must be at least as long as the rows shown.
            for (int i = 0; i < arrPoints[0].Length && i < intMaxNoOfRows; i++)
            {
                dgvPoints.Rows.Add(Format(arrPoints[0][i]), Format(arrPoints[1][i]));
            }
            blnLoading = false;
            PlotPoints();
        }

        public float GetXPoint(int intIndex)
        {
            // An index outside the rows or an unparsable cell gives 0, not an exception.
            return (float)CellValue(intIndex, 0);
        }

        public float GetYPoint(int intIndex)
        {
            return (float)CellValue(intIndex, 1);
        }

        internal void SetUserCurveX(int intIndex, string strValue)
        {
            // Index-based setter used for item values; see SetCell for padding and the row cap.
            SetCell(intIndex, 0, strValue);
        }

        internal void SetUserCurveY(int intIndex, string strValue)
        {
            SetCell(intIndex, 1, strValue);
        }

        /// <summary>Whether the driver imports the points itself (then they are not reloaded from the items).</summary>
        internal bool ImportAndLoadFromDatabaseHandledByDriver()
        {
            return false;
        }

        /// <summary>Read needs a connection; write also a writable device and a user above operator.</summary>
        internal void UpdateItemsOnUserLevelAndConnectStatus()
        {
            // Observer mode counts as offline, so both buttons are disabled.
            bool blnOnline = enmConnectStatus == ConnectStates.Online && !GlobalConstants.IsObserver;
            btnRead.Enabled = EnableReadCmdItem && blnOnline && !blnWriteInProgress;
            // Read and write exclude each other through the two progress flags; the read-only
            // check applies only once objView exists.
            btnWrite.Enabled = EnableWriteCmdItem && blnOnline && !blnReadInProgress && enmUserLevels != SV4USER.OPERATOR
                && (objView == null || objView.enmHARTReadOnlyMode != ReadOnlyMode.Active);
        }

        public override void Refresh()
        {
            objFixedSeries.Points.Clear();
            // The fixed-curve item's current value selects the equation by code; with no view, no
            // items or no value the fixed series stays empty.
            object objCode = (objFixedCurveView == null || objFixedCurveView.Items == null) ? null : objFixedCurveView.Items.GetItemCurrentValue(ObjectNameFixedCurves);
            List<double[]> lstPoints = (objCode == null) ? null : objEquation.Points(Convert.ToInt32(objCode, CultureInfo.InvariantCulture));
            if (lstPoints != null)
            {
                // Each point is an array with X in [0] and Y in [1].
                lstPoints.ForEach(p => objFixedSeries.Points.Add(p[0], p[1]));
            }
            // The user series is replotted too, so the axis ranges are reapplied before the base
            // redraw.
            PlotPoints();
            base.Refresh();
        }

        private string Format(double dblValue)
        {
            // CONSTANTS.INIT_VALUE is the format string here and also the text of padding rows in
            // SetCell.
            return dblValue.ToString(CONSTANTS.INIT_VALUE, objCurrentCultureInfo);
        }

        private double CellValue(int intRow, int intColumn)
        {
            double dblValue;
            // Any failure, including an empty cell, yields 0, so such a point is plotted at 0.
            if (intRow < 0 || intRow >= dgvPoints.Rows.Count || dgvPoints.Rows[intRow].IsNewRow
                || !double.TryParse(Convert.ToString(dgvPoints.Rows[intRow].Cells[intColumn].Value), NumberStyles.Float, objCurrentCultureInfo, out dblValue))
            {
                return 0;
            }
            return dblValue;
        }

        private void SetCell(int intRow, int intColumn, string strValue)
        {
            blnLoading = true;
            // Pads with placeholder rows up to the index, never beyond the cap: with 3 rows and
            // index 5, rows 3, 4 and 5 are added; with the cap at 22, index 22 adds nothing and
            // the value is dropped.
            while (dgvPoints.Rows.Count <= intRow && dgvPoints.Rows.Count < intMaxNoOfRows)
            {
                dgvPoints.Rows.Add(CONSTANTS.INIT_VALUE, CONSTANTS.INIT_VALUE);
            }
            double dblValue;
            // Unparsable text leaves the cell unchanged, though the padding rows stay.
            if (intRow < dgvPoints.Rows.Count && double.TryParse(strValue, NumberStyles.Float, objCurrentCultureInfo, out dblValue))
            {
                // The value is stored reformatted, so the cell shows the same form whatever text
                // the item held.
                dgvPoints.Rows[intRow].Cells[intColumn].Value = Format(dblValue);
            }
            blnLoading = false;
            PlotPoints();
        }

        private void PlotPoints()
        {
            objUserSeries.Points.Clear();
            for (int i = 0; i < dgvPoints.Rows.Count; i++)
            {
                // Every row is plotted in table order, an unreadable cell as 0.
                objUserSeries.Points.Add(CellValue(i, 0), CellValue(i, 1));
            }
            // The interval is a tenth of the range, e.g. 0..100 gives grid steps of 10.
            chartUserCurve.PrimaryXAxis.Range = new MinMaxInfo(X_MinValue, X_MaxValue, (X_MaxValue - X_MinValue) / 10);
            chartUserCurve.PrimaryYAxis.Range = new MinMaxInfo(Y_MinValue, Y_MaxValue, (Y_MaxValue - Y_MinValue) / 10);
            chartUserCurve.Invalidate();
        }

        /// <summary>An edited point goes to its X or Y item, a changed row count to the point count item.</summary>
        private void dgvPoints_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row index below 0 is a header cell; edits made by code are skipped through
            // blnLoading.
            if (blnLoading || e.RowIndex < 0)
            {
                return;
            }
            string strValue = Convert.ToString(dgvPoints.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            if (objView != null)
            {
                // Held only around the item write, so a button update raised by that write keeps
                // Read disabled.
                blnWriteInProgress = true;
                // Column 0 goes to the X item, any other column to the Y item.
                if (e.ColumnIndex == 0)
                {
                    objView.SetItemValueX(e.RowIndex, strValue);
                }
                else
                {
                    objView.SetItemValueY(e.RowIndex, strValue);
                }
                blnWriteInProgress = false;
            }
            // The chart follows the edit even when no view is registered.
            PlotPoints();
        }

        private void dgvPoints_RowCountChanged(object sender, EventArgs e)
        {
            if (!blnLoading && objView != null)
            {
                // The whole row count is sent, not the change, so the point count item tracks rows
                // removed by the user.
                objView.SetActualNoOfPoints(dgvPoints.Rows.Count);
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Builds the toolbar, grid and chart. Read sets blnReadInProgress before raising
        /// ReadUserCurve, so Write is disabled until DisplayUserCurve delivers the points; Write
        /// only raises WriteUserCurve and sets no flag. With AllowUserToAddRows off, rows appear
        /// only through code, while row removals still send the point count. The fixed series is
        /// added before the user series.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            btnRead.Name = CONSTANTS.TOOLBAR_READ;
            btnRead.Text = "Read";
            btnRead.Click += delegate
            {
                blnReadInProgress = true;
                UpdateItemsOnUserLevelAndConnectStatus();
                if (ReadUserCurve != null)
                {
                    ReadUserCurve(this, EventArgs.Empty);
                }
            };
            btnWrite.Name = CONSTANTS.TOOLBAR_WRITE;
            btnWrite.Text = "Write";
            btnWrite.Click += delegate
            {
                if (WriteUserCurve != null)
                {
                    WriteUserCurve(this, EventArgs.Empty);
                }
            };
            tlsCommands.GripStyle = ToolStripGripStyle.Hidden;
            tlsCommands.Items.AddRange(new ToolStripItem[] { btnRead, btnWrite });
            dgvPoints.Dock = DockStyle.Left;
            dgvPoints.Width = 200;
            dgvPoints.AllowUserToAddRows = false;
            dgvPoints.RowHeadersWidth = 30;
            dgvPoints.Columns.Add("X", "X");
            dgvPoints.Columns.Add("Y", "Y");
            dgvPoints.Columns[0].Width = dgvPoints.Columns[1].Width = 80;
            dgvPoints.CellValueChanged += dgvPoints_CellValueChanged;
            dgvPoints.RowsAdded += dgvPoints_RowCountChanged;
            dgvPoints.RowsRemoved += dgvPoints_RowCountChanged;
            chartUserCurve.Dock = DockStyle.Fill;
            chartUserCurve.PrimaryXAxis.RangeType = ChartAxisRangeType.Set;
            chartUserCurve.PrimaryYAxis.RangeType = ChartAxisRangeType.Set;
            chartUserCurve.PrimaryXAxis.DrawGrid = chartUserCurve.PrimaryYAxis.DrawGrid = true;
            objUserSeries.Style.Border.Width = CONSTANTS.SERIES_LINE_WIDTH;
            objFixedSeries.Style.Interior = new Syncfusion.Drawing.BrushInfo(Color.Gray);
            chartUserCurve.Series.Add(objFixedSeries);
            chartUserCurve.Series.Add(objUserSeries);
            Controls.Add(chartUserCurve);
            Controls.Add(dgvPoints);
            Controls.Add(tlsCommands);
            Size = new Size(CONSTANTS.CTRL_WIDTH, CONSTANTS.CTRL_HEIGHT);
            ResumeLayout(false);
        }
        #endregion
    }
}
