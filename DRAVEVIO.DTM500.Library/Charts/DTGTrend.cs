/*
 * The online trend (017): up to five curves of device values from the trend configuration file (the file
 * named TrendConfigFileName in the folder of the device description's help file, read by XmlLoader into
 * TrendData). Each curve (ParameterView trendValues1..5) is a chart series with a Y axis of its own; while
 * the DTM is connected a timer adds the curves' values at the polling time, which also gives the X-axis
 * range; the toolbar scrolls, zooms and switches the auto-scroll. With "log to file" and a folder the
 * values go to a CSV file (FileHelper) at the configured log interval. The view settings (folder, logging,
 * each curve on/off and its parameter) are saved in the item ObjectNameTrend when the control unregisters
 * and restored when it registers (Helper).
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Chart;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The trend view control. Register builds one ParameterView per configured curve inside
    /// grpTrendConfig, and the plot and log timers then read values from those views; UnRegister
    /// saves the settings and removes the views again. Both timers are WinForms timers, so their
    /// ticks run on the UI thread, as does the connect-status update that the handler marshals
    /// there.
    /// </summary>
    public class DTGTrend : UserControl, IRegUnregister
    {
        #region Data members
        /// <summary>
        /// Shared static tracer. FileHelper also writes its exception traces through it, under the
        /// "DTGTrend" source.
        /// </summary>
        internal static DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;

        internal ChartControl chartControl1 = new ChartControl();
        internal ComboBox cmbXAxisFormat = new ComboBox();
        internal CheckBox chkLogToFile = new CheckBox();
        internal GroupBox grpTrendConfig = new GroupBox();
        internal GroupBox grpTrendValues = new GroupBox();
        internal GroupBox grpTrendArea = new GroupBox();
        internal Button btnBrowse = new Button();
        internal TextBox txtPath = new TextBox();
        internal Panel pnlScale = new Panel();
        internal Panel pnlPollingTime = new Panel();
        internal NumericUpDown numPollingTime = new NumericUpDown();
        /// <summary>
        /// Runs FileHelper.logTimer_Tick at Constants.VALUE_TIMER_INTERVAL. StartLogging starts it,
        /// and unchecking the box or UnRegister stops it.
        /// </summary>
        internal Timer logTimer = new Timer();
        /// <summary>
        /// Ticks plotTimer_Tick. Its interval is the polling time in seconds times 1000, set in
        /// numPollingTime_ValueChanged.
        /// </summary>
        private readonly Timer plotTimer = new Timer();

        /// <summary>
        /// The helpers get this control as a back reference and work on its internal fields
        /// directly, so these fields are shared state, not private details.
        /// </summary>
        internal TrendToolBar objToolbar;
        internal FileHelper objFileHelper;
        internal Helper objHelper;
        internal TrendData objTrendData;
        internal XmlLoader objXMLloader;
        internal ChartHelper objChartHelper;
        internal IDlg objDlg;
        internal IResource objParent;
        private IAppletItemManager objAppletItemManager;

        /// <summary>
        /// Register replaces this with the culture of objTrendData.CountryCode. It formats the
        /// trendValues control names and the log's time stamps.
        /// </summary>
        internal CultureInfo objCurrentCultureInfo = new CultureInfo(0x409);
        /// <summary>
        /// Register checks it after LoadFromXML; zero or less makes Register fail. It indexes
        /// arrCurveParameter and the chart series, so it must stay within
        /// Constants.DISPLAY_FIVE_CURVES.
        /// </summary>
        internal int intConfigCurveCount;
        internal string strSavePath = string.Empty;
        internal string strLogFileName = string.Empty;
        /// <summary>
        /// First part of the log file's name, before the date.
        /// </summary>
        internal string strLogFileSubName = string.Empty;
        internal string strObjectNameTrend = string.Empty;
        internal string strTrendConfigFileName = "TrendConfig.xml";
        /// <summary>
        /// For each curve, the parameter index last shown. UpdateCurves compares it with the view's
        /// current index to detect a parameter switch.
        /// </summary>
        private int[] arrCurveParameter = new int[Constants.DISPLAY_FIVE_CURVES];

        /// <summary>
        /// blnTrendCleanInProgress makes plotTimer_Tick skip a tick, and blnCustomTime keeps
        /// plotTimer off. blnHistory disables the auto-scroll item. blnConfigurationChanged, set on
        /// a curve or path change, makes FileHelper start a new file instance with a new header and
        /// is cleared in FormLogData.
        /// </summary>
        internal bool blnFastTrendCleanInProgress;
        internal bool blnTrendCleanInProgress;
        internal bool blnAutoScroll = true;
        internal bool blnDrawGrid = true;
        internal bool blnCustomTime;
        internal bool blnHistory;
        internal bool blnFileLoaded;
        internal bool blnConfigurationChanged;
        /// <summary>
        /// Guards Register against double registration and UnRegister against running twice.
        /// </summary>
        private bool blnRegistered;
        #endregion

        /// <summary>
        /// The helpers must exist before InitializeComponent, because it subscribes
        /// objFileHelper.logTimer_Tick and a combo handler that calls objChartHelper.
        /// </summary>
        public DTGTrend()
        {
            objToolbar = new TrendToolBar(this);
            objFileHelper = new FileHelper(this);
            objHelper = new Helper(this);
            objTrendData = new TrendData();
            objXMLloader = new XmlLoader(this);
            objChartHelper = new ChartHelper(this);
            InitializeComponent();
        }

        #region Properties
        /// <summary>File name of the trend configuration, in the folder of the device description's help file.</summary>
        public string TrendConfigFileName
        {
            get { return strTrendConfigFileName; }
            set { strTrendConfigFileName = value; }
        }

        /// <summary>Item that keeps the view settings.</summary>
        public string ObjectNameTrend
        {
            get { return strObjectNameTrend; }
            set { strObjectNameTrend = value; }
        }

        /// <summary>Part of the log file's name after the date.</summary>
        public string LogFileName
        {
            get { return strLogFileName; }
            // Null becomes empty, so FileHelper's Length check on it cannot fail.
            set { strLogFileName = value ?? string.Empty; }
        }
        #endregion

        #region IRegUnregister
        /// <summary>
        /// Returns InvalidParameters for a null manager and unregisters first if already
        /// registered. It then loads the culture, resources and trend configuration, creates the
        /// curve views, sets up the chart, and starts plotting only when online and not in
        /// custom-time mode. With no configured curves it unregisters the view data and returns
        /// E_FAIL, leaving blnRegistered false.
        /// </summary>
        public GeneralCodes Register(IAppletItemManager objManager, IResource objResource)
        {
            if (objManager == null)
            {
                return GeneralCodes.InvalidParameters;
            }
            if (blnRegistered)
            {
                UnRegister();
            }
            objAppletItemManager = objManager;
            objParent = objResource;
            objDlg = Dlg.GetInstance;
            objTrendData.Register(objManager);
            // Set before resources and control names are formatted, since both use it.
            objCurrentCultureInfo = new CultureInfo(objTrendData.CountryCode);
            objHelper.LoadResourceStrings();
            objXMLloader.LoadFromXML(objManager.DDManagInst);
            if (intConfigCurveCount <= 0)
            {
                objManager.fncUnRegisterView(objTrendData);
                return GeneralCodes.E_FAIL;
            }
            // Curve i becomes view "trendValues" + i (FileHelper looks views up by this name) with
            // ControlID i, which maps to series i-1. Views stack 26 px apart: curve 3 sits at y =
            // 18 + 2*26 = 70.
            for (int i = 1; i <= intConfigCurveCount; i++)
            {
                ParameterView objParameter = new ParameterView();
                objParameter.Name = "trendValues" + i.ToString(objCurrentCultureInfo);
                objParameter.ControlID = i;
                objParameter.Location = new Point(8, 18 + (i - 1) * 26);
                grpTrendConfig.Controls.Add(objParameter);
                objParameter.Initialize(objManager, objTrendData, i - 1);
                // Records the starting index, so the first UpdateCurves does not clear any points.
                arrCurveParameter[i - 1] = objParameter.intIndex;
                objParameter.CurveChanged += Curve_Changed;
            }
            // UpdateCurves indexes chartControl1.Series by curve, so the series must be set up
            // first.
            objChartHelper.InitTrend();
            objHelper.Checksettings();
            UpdateCurves();
            // Polling time is the smallest cycle time, with each counted as at least 1: times 5
            // and 3 give 3, and 5 and 0 give 1. The value is then capped at 3600. If it equals the
            // current value, ValueChanged does not fire and the designer's 1000 ms interval stays,
            // which already matches 1 s.
            int intPolling = int.MaxValue;
            for (int i = 0; i < intConfigCurveCount; i++)
            {
                intPolling = Math.Min(intPolling, Math.Max(1, objTrendData.GetCycleTime(i)));
            }
            numPollingTime.Value = Math.Min(numPollingTime.Maximum, intPolling);
            // Subscribes before reading the current state, so no change after the read is missed.
            // The handler treats the value text "0" as online.
            objTrendData.UpdateConnectStatus += TrendData_UpdateConnectStatus;
            objTrendData.RegisterForConnectStatus();
            int intConnectHdl, intConnect = 0;
            // If the item handle is not found, intConnect stays 0 for the check below.
            if (objManager.GetItemHandle("&&private&&Connect", out intConnectHdl) == GeneralCodes.OK)
            {
                objManager.GetUIntValue(intConnectHdl, ref intConnect);
            }
            plotTimer.Enabled = !blnCustomTime && (ConnectStates)intConnect == ConnectStates.Online;
            blnRegistered = true;
            return GeneralCodes.OK;
        }

        /// <summary>Saves the view settings in their item and lets the items go.</summary>
        public GeneralCodes UnRegister()
        {
            // A second call, or one without a successful Register, just returns InvalidParameters.
            if (!blnRegistered)
            {
                return GeneralCodes.InvalidParameters;
            }
            // The flag is cleared and both timers stopped before the views are removed, so no tick
            // reads views that are being torn down.
            blnRegistered = false;
            plotTimer.Stop();
            logTimer.Stop();
            // Gathers the current settings first; they are written to their item only when an item
            // name is set.
            objHelper.GetCurrentSettingsValues();
            if (!string.IsNullOrEmpty(strObjectNameTrend))
            {
                objTrendData.UpdateViewSettings();
            }
            objTrendData.UpdateConnectStatus -= TrendData_UpdateConnectStatus;
            // grpTrendConfig holds only the ParameterViews that Register added, so the cast holds
            // for every child.
            foreach (Control objControl in grpTrendConfig.Controls)
            {
                ((ParameterView)objControl).UnRegister();
            }
            grpTrendConfig.Controls.Clear();
            objChartHelper.ResetCurves();
            // The manager's result becomes UnRegister's result.
            return objAppletItemManager.fncUnRegisterView(objTrendData);
        }

        public bool RefreshResourceString()
        {
            objHelper.LoadResourceStrings();
            objToolbar.FormToolbar();
            return true;
        }

        /// <summary>
        /// The view has no pending edits of its own, so commit and discard always succeed and data
        /// is reported as unchanged.
        /// </summary>
        public bool CommitParameterChange()
        {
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
        #endregion

        #region Curves and plotting
        /// <summary>Shows the active curves, each on its Y axis with its parameter's range and caption.</summary>
        private void UpdateCurves()
        {
            // When a curve's parameter has changed, its old points are cleared so they are not
            // drawn against the new axis. The Y range is applied only when the view supplies one.
            // Axis and series are shown or hidden together with the curve's active state.
            foreach (Control objControl in grpTrendConfig.Controls)
            {
                ParameterView objParameter = (ParameterView)objControl;
                int intCurve = objParameter.ControlID - 1;
                ChartSeries objSeries = chartControl1.Series[intCurve];
                if (arrCurveParameter[intCurve] != objParameter.intIndex)
                {
                    arrCurveParameter[intCurve] = objParameter.intIndex;
                    objSeries.Points.Clear();
                }
                objSeries.Visible = objParameter.IsActive;
                objSeries.Text = objParameter.Caption;
                double dblMin, dblMax;
                if (objParameter.GetRange(out dblMin, out dblMax))
                {
                    objChartHelper.UpdateYAxis(intCurve, dblMin, dblMax, objParameter.Caption);
                }
                objSeries.YAxis.Title = objParameter.Caption;
                objSeries.YAxis.IsVisible = objParameter.IsActive;
            }
            chartControl1.Refresh();
        }

        private void Curve_Changed(object sender, EventArgs e)
        {
            // Marks the configuration as changed, so a running log restarts with a new file
            // instance and a header for the new curves.
            blnConfigurationChanged = true;
            UpdateCurves();
            if (chkLogToFile.Checked)
            {
                StartLogging();
            }
        }

        /// <summary>Adds the active curves' values at the current time and scrolls the X axis along.</summary>
        private void plotTimer_Tick(object sender, EventArgs e)
        {
            // Skips the whole tick while points are being cleaned up.
            if (blnTrendCleanInProgress)
            {
                return;
            }
            // One time stamp for all curves, so their points align on the X axis.
            DateTime dtNow = DateTime.Now;
            foreach (Control objControl in grpTrendConfig.Controls)
            {
                ParameterView objParameter = (ParameterView)objControl;
                string strValue = string.Empty, strUnit = string.Empty;
                double dblValue;
                objParameter.GetValueTextData(ref strValue, ref strUnit);
                // Values are parsed with the invariant culture and without thousands separators:
                // "12.5" plots, while "1,5" or an empty text is skipped, as is any inactive curve.
                if (!objParameter.IsActive || !double.TryParse(strValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dblValue))
                {
                    continue;
                }
                ChartSeries objSeries = chartControl1.Series[objParameter.ControlID - 1];
                objSeries.Points.Add(dtNow, dblValue);
                // At Constants.TREND_LIMIT points, ChartHelper trims that curve's series.
                if (objSeries.Points.Count >= Constants.TREND_LIMIT)
                {
                    objChartHelper.CleanUpTrendPoints(objParameter.ControlID - 1);
                }
            }
            // Only with auto-scroll does the X range follow the polling time; after a manual
            // scroll or zoom the range stays put.
            if (blnAutoScroll)
            {
                objChartHelper.SetScalingForPollingTime((double)numPollingTime.Value);
            }
            chartControl1.Refresh();
        }

        private void TrendData_UpdateConnectStatus(object sender, ValueArgs e)
        {
            // The event may arrive off the UI thread. Without a window handle the update is
            // dropped, and plotTimer keeps its state.
            MethodInvoker fncUpdate = delegate { plotTimer.Enabled = !blnCustomTime && e.Value == "0"; };
            if (InvokeRequired)
            {
                if (IsHandleCreated)
                {
                    BeginInvoke(fncUpdate);
                }
            }
            else
            {
                fncUpdate();
            }
        }

        private void numPollingTime_ValueChanged(object sender, EventArgs e)
        {
            // Seconds to milliseconds: 5 gives 5000 ms.
            plotTimer.Interval = (int)numPollingTime.Value * 1000;
            objChartHelper.SetScalingForPollingTime((double)numPollingTime.Value);
            chartControl1.Refresh();
        }

        /// <summary>The toolbar: auto-scroll on/off, scroll the X axis by half its span, zoom it by two.</summary>
        internal void ToolBar_ItemClick(object sender, EventArgs e)
        {
            ToolStripItem objItem = sender as ToolStripItem;
            ChartDateTimeRange objRange = chartControl1.PrimaryXAxis.DateTimeRange;
            if (objItem == null || objRange == null)
            {
                return;
            }
            // With a 10-minute range, left or right shifts both ends by 5 minutes, zoom in keeps
            // the end with a 5-minute span, and zoom out gives 20 minutes ending at the same end.
            // The toggle only flips the flag and the item's text.
            TimeSpan tsSpan = objRange.End - objRange.Start;
            DateTime dtStart = objRange.Start, dtEnd = objRange.End;
            switch (objItem.Name)
            {
                case Constants.AUTO_SCROLL:
                    blnAutoScroll = !blnAutoScroll;
                    objToolbar.SetToolBar(blnHistory);
                    return;
                case Constants.LEFT:
                    dtStart -= TimeSpan.FromTicks(tsSpan.Ticks / 2);
                    dtEnd -= TimeSpan.FromTicks(tsSpan.Ticks / 2);
                    break;
                case Constants.RIGHT:
                    dtStart += TimeSpan.FromTicks(tsSpan.Ticks / 2);
                    dtEnd += TimeSpan.FromTicks(tsSpan.Ticks / 2);
                    break;
                case Constants.ZOOM_IN:
                    dtStart = dtEnd - TimeSpan.FromTicks(tsSpan.Ticks / 2);
                    break;
                case Constants.ZOOM_OUT:
                    dtStart = dtEnd - TimeSpan.FromTicks(tsSpan.Ticks * 2);
                    break;
                default:
                    return;
            }
            // Any scroll or zoom turns auto-scroll off, so the next tick does not replace the
            // manual range.
            blnAutoScroll = false;
            objToolbar.SetToolBar(blnHistory);
            chartControl1.PrimaryXAxis.DateTimeRange = new ChartDateTimeRange(dtStart, dtEnd, objRange.Interval, objRange.IntervalType);
            chartControl1.Refresh();
        }

        /// <summary>The X-axis spans of the custom-time mode (ChartHelper's cases 0 to 6).</summary>
        internal void LoadCustomTimeCombo()
        {
            cmbXAxisFormat.Items.Clear();
            cmbXAxisFormat.Items.AddRange(new object[] { "1 s", "15 s", "60 s", "1 h", "1 d", "30 d", "390 d" });
            // Items.Clear resets SelectedIndex to -1, so this assignment always raises
            // SelectedIndexChanged and applies the first span.
            cmbXAxisFormat.SelectedIndex = 0;
        }
        #endregion

        #region Logging
        /// <summary>Starts a log file (its header) and the log timer; false without a folder.</summary>
        private bool StartLogging()
        {
            // FormTrendLogFileName fails without a usable folder. FormLogData then writes the
            // header before the timer appends rows.
            if (!objFileHelper.FormTrendLogFileName())
            {
                return false;
            }
            objFileHelper.FormLogData();
            logTimer.Start();
            return true;
        }

        private void chkLogToFile_CheckedChanged(object sender, EventArgs e)
        {
            // A failed start unchecks the box. That raises this handler again with Checked false,
            // which stops the timer.
            if (!chkLogToFile.Checked)
            {
                logTimer.Stop();
            }
            else if (!StartLogging())
            {
                chkLogToFile.Checked = false;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlgFolder = new FolderBrowserDialog())
            {
                // The dialog opens at the current folder. Accepting it sets txtPath, and its
                // TextChanged handler updates strSavePath.
                dlgFolder.SelectedPath = strSavePath;
                if (dlgFolder.ShowDialog(this) == DialogResult.OK)
                {
                    txtPath.Text = dlgFolder.SelectedPath;
                }
            }
        }

        private void txtPath_TextChanged(object sender, EventArgs e)
        {
            // Trimmed, so a path of spaces becomes empty and FormTrendLogFileName refuses it.
            strSavePath = txtPath.Text.Trim();
            blnConfigurationChanged = true;
        }
        #endregion

        #region Designer
        /// <summary>
        /// The Fill group is added before the Bottom group, so docking gives the values group its
        /// 175 px and the chart the rest. pnlScale and pnlPollingTime share the same bounds, and
        /// only pnlPollingTime is visible at first.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            grpTrendArea.Dock = DockStyle.Fill;
            grpTrendArea.Text = "Trend";
            chartControl1.Dock = DockStyle.Fill;
            grpTrendArea.Controls.Add(chartControl1);

            grpTrendValues.Dock = DockStyle.Bottom;
            grpTrendValues.Height = 175;
            grpTrendValues.Text = "Values";
            grpTrendConfig.Dock = DockStyle.Left;
            grpTrendConfig.Width = 345;
            grpTrendConfig.Text = "Configuration";
            chkLogToFile.SetBounds(355, 20, 200, 22);
            chkLogToFile.Text = "Log to file";
            chkLogToFile.Name = "chkLogToFile";
            chkLogToFile.CheckedChanged += chkLogToFile_CheckedChanged;
            txtPath.SetBounds(355, 46, 200, 20);
            txtPath.Name = "txtPath";
            txtPath.TextChanged += txtPath_TextChanged;
            btnBrowse.SetBounds(560, 45, 75, 23);
            btnBrowse.Text = "Browse";
            btnBrowse.Click += btnBrowse_Click;
            pnlScale.SetBounds(355, 76, 200, 26);
            pnlScale.Visible = false;
            cmbXAxisFormat.SetBounds(0, 0, 120, 21);
            cmbXAxisFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbXAxisFormat.SelectedIndexChanged += delegate { objChartHelper.SetXaxisTimeFormatForCustomTime(); };
            pnlScale.Controls.Add(cmbXAxisFormat);
            pnlPollingTime.SetBounds(355, 76, 200, 26);
            numPollingTime.SetBounds(0, 0, 60, 20);
            numPollingTime.Minimum = 1;
            numPollingTime.Maximum = 3600;
            numPollingTime.ValueChanged += numPollingTime_ValueChanged;
            pnlPollingTime.Controls.Add(numPollingTime);
            pnlPollingTime.Controls.Add(new Label { Text = "s", Location = new Point(64, 3), AutoSize = true });
            grpTrendValues.Controls.AddRange(new Control[] { grpTrendConfig, chkLogToFile, txtPath, btnBrowse, pnlScale, pnlPollingTime });

            Controls.Add(grpTrendArea);
            Controls.Add(grpTrendValues);
            plotTimer.Interval = 1000;
            plotTimer.Tick += plotTimer_Tick;
            logTimer.Interval = Constants.VALUE_TIMER_INTERVAL;
            logTimer.Tick += objFileHelper.logTimer_Tick;
            Name = "DTGTrend";
            Size = new Size(680, 460);
            ResumeLayout(false);
        }

        /// <summary>
        /// The timers are owned here and disposed with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                plotTimer.Dispose();
                logTimer.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }

    /// <summary>The trend's toolbar items on the chart's toolbar (scroll, zoom, auto-scroll) and its compare axis.</summary>
    internal class TrendToolBar
    {
        private readonly DTGTrend objTrend;
        internal ChartAxis caSecXaxis = new ChartAxis(ChartOrientation.Horizontal);
        internal bool blnCompareFileLoaded;

        internal TrendToolBar(DTGTrend trend)
        {
            objTrend = trend;
        }

        /// <summary>Puts the items on the chart's toolbar, their texts from the resources.</summary>
        internal void FormToolbar()
        {
            // Clears the items first, so RefreshResourceString rebuilds them with new texts
            // instead of adding duplicates. The auto-scroll item starts with the stop text, and
            // SetToolBar later sets it from blnAutoScroll.
            ChartToolBar objBar = objTrend.chartControl1.ToolBar;
            objBar.Items.Clear();
            AddItem(objBar, Constants.LEFT, Constants.RES_SCROLL_LEFT);
            AddItem(objBar, Constants.RIGHT, Constants.RES_SCROLL_RIGHT);
            AddItem(objBar, Constants.ZOOM_IN, Constants.RES_ZOOM_IN);
            AddItem(objBar, Constants.ZOOM_OUT, Constants.RES_ZOOM_OUT);
            AddItem(objBar, Constants.AUTO_SCROLL, Constants.RES_AUTO_SCROLL_STOP);
            objTrend.chartControl1.ShowToolbar = true;
        }

        /// <summary>Online the auto-scroll item offers to stop or start the scrolling.</summary>
        internal void SetToolBar(bool blnHistory)
        {
            // In history mode the item is disabled. Otherwise its text offers stop while
            // auto-scroll is on and start while it is off.
            ToolStripItem[] arrItems = objTrend.chartControl1.ToolBar.Items.Find(Constants.AUTO_SCROLL, false);
            if (arrItems.Length > 0)
            {
                arrItems[0].Enabled = !blnHistory;
                arrItems[0].Text = objTrend.objHelper.GetToolTip(objTrend.blnAutoScroll ? Constants.RES_AUTO_SCROLL_STOP : Constants.RES_AUTO_SCROLL_START);
            }
        }

        private void AddItem(ChartToolBar objBar, string strName, string strResourceId)
        {
            ToolStripButton objButton = new ToolStripButton(objTrend.objHelper.GetToolTip(strResourceId));
            // ToolBar_ItemClick switches on this Name, and SetToolBar finds the item by it.
            objButton.Name = strName;
            objButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            objBar.Items.Add(objButton);
        }
    }
}
