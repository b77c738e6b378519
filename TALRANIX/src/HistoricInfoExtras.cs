/*
 * Shows a device's historic values in a Windows Forms user control and lets the user reset each
 * min/max log: power-on count, total working time, and min/max values of pressure, sensor
 * temperature and static pressure. The host first calls SetAppletItemManagRef, which builds the
 * item set and registers the working-time items. NotifyChanged then joins a day count and a
 * millisecond count into the text item shown as total working time. Becoming visible registers the
 * min/max boxes for cyclic reading, and hiding unregisters them. A reset click writes a code to
 * the device object and starts a write sequence, which the state-change handler drives to idle.
 * ApplyResources must get a non-null view before ApplyUserAccess runs, and SetSequenceManager must
 * be set before any reset click.
 */
namespace TALRANIX
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;
    using SYDENIX;

    internal sealed class HistoricInfoExtras : UserControl, IView, IResource
    {
        /// <summary>
        /// Codes written into PT__RESET_SERVICE_MIN_MAX_VALUES. The reset buttons each pick one to
        /// choose which min/max log the device clears.
        /// </summary>
        private enum ResetValues
        {
            RESET_PRESSURE_VALUE = 0x01,
            RESET_STATIC_PRESSURE = 0x02,
            RESET_SENSOR_TEMP = 0x03,
        }

        /// <summary>
        /// Created in SetAppletItemManagRef. While it is null, PutObjectValue and NotifyChanged do
        /// nothing.
        /// </summary>
        private DTGSVItems objSVItems = null;
        private DTGSequenceManager objSeqManager =null;
        /// <summary>
        /// Last formatted day and time parts of the working time. Each stays null until its first
        /// notification, and C# concatenation treats null as empty, so a day of 5 with no time part
        /// yet gives "005:".
        /// </summary>
        private string strDay = null;
        private string strHours = null;
        private SYDENIX.IAlwaysView objAlwaysView = null;
        /// <summary>
        /// Set once Cleanup has finished, so a second Destroy does no further work.
        /// </summary>
        private bool blnDisposed = false;
        /// <summary>
        /// The single write sequence in flight. It is non-null from a successful Force until the
        /// handler sees the idle state.
        /// </summary>
        private DTGSequence objSeqDownload = null;
        /// <summary>
        /// Set when the sequence reaches its write state and cleared when it returns to idle.
        /// </summary>
        private bool blnWriteActive = false;
        /// <summary>
        /// Kept so RegisterCyclicObjects can bind the boxes after SetAppletItemManagRef has run.
        /// </summary>
        private DRAVEVIO.DTM500.Library.IAppletItemManager objAppletItemManager = null;
        /// <summary>
        /// Stops RegisterCyclicObjects from registering the boxes twice when the control becomes
        /// visible again.
        /// </summary>
        private bool blnRegistered = false;
        private IContainer components = null;
        private GroupBox grpDevice;
        private DTGLabelTextUnit txtTotalWorkingTime;
        private DTGLabelTextUnit txtNoPowerOn;
        private GroupBox grpPVLogging;
        private DTGLabelTextUnit txtMaxPV_PV;
        private DTGLabelTextUnit txtMinPV_PV;
        private Button btnReset_PV;
        private GroupBox grpSensorTempLogging;
        private Button btnReset_STLogging;
        private DTGLabelTextUnit txtMaxTempValue;
        private DTGLabelTextUnit txtMinTempValue;
        private GroupBox grpStaticPressureLogging;
        private Button btnReset_SPLogging;
        private DTGLabelTextUnit txtMaxStaticPV;
        private DTGLabelTextUnit txtMinStaticPV;
        private ToolTip toolTip1;

        /// <summary>
        /// Write-only. DownloadToDevice calls the manager without a null check, so this must be set
        /// before any reset button is clicked.
        /// </summary>
        internal DTGSequenceManager SetSequenceManager
        {
            set
            {
                this.objSeqManager = value;
            }
        }

        internal HistoricInfoExtras()
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();
        }

        #region Public Methods

        /// <summary>
        /// The designer puts resource keys into captions, and this replaces them with loaded text.
        /// A null view leaves every caption as its key.
        /// </summary>
        internal void ApplyResources(SYDENIX.IAlwaysView alwaysView)
        {
            this.objAlwaysView = alwaysView;
            if (this.objAlwaysView != null)
            {
                this.grpDevice.Text = this.objAlwaysView.LoadResString(this.grpDevice.Text);
                this.grpPVLogging.Text = this.objAlwaysView.LoadResString(this.grpPVLogging.Text);
                this.grpSensorTempLogging.Text = this.objAlwaysView.LoadResString(this.grpSensorTempLogging.Text);
                this.grpStaticPressureLogging.Text = this.objAlwaysView.LoadResString(this.grpStaticPressureLogging.Text);
                this.btnReset_PV.Text = this.objAlwaysView.LoadResString(this.btnReset_PV.Text);
                this.btnReset_SPLogging.Text = this.objAlwaysView.LoadResString(this.btnReset_SPLogging.Text);
                this.btnReset_STLogging.Text = this.objAlwaysView.LoadResString(this.btnReset_STLogging.Text);
                // The static pressure group shows only for these two module types. For other types
                // its boxes are unregistered and the group is hidden.
                if (objAlwaysView.ModuleType == ModuleSensorType.StaticPressure || objAlwaysView.ModuleType == ModuleSensorType.ExtendedStaticPressure)
                {
                    this.grpStaticPressureLogging.Visible = true;
                }
                else
                {
                    this.txtMinStaticPV.UnRegister();
                    this.txtMaxStaticPV.UnRegister();
                    this.grpStaticPressureLogging.Visible = false;
                }
                toolTip1.SetToolTip(this.btnReset_PV,  objAlwaysView.LoadResString("OEM_HIST_TLP_MAX_PRES_VAL_RST"));
                toolTip1.SetToolTip(this.btnReset_STLogging, objAlwaysView.LoadResString("OEM_HIST_TLP_MAX_SNSR_VAL_RST"));
                toolTip1.SetToolTip(this.btnReset_SPLogging, objAlwaysView.LoadResString("OEM_HIST_TLP_MAX_STATICPRES_VAL_RST"));
            }
        }

        /// <summary>
        /// Buttons are enabled only when the frame is unlocked and the user level is neither
        /// maintenance nor operator. The level check runs second, so it overrides the lock result.
        /// objAlwaysView is read without a null check.
        /// </summary>
        internal void ApplyUserAccess(bool fdtLocked)
        {
            this.btnReset_PV.Enabled = !fdtLocked;
            this.btnReset_STLogging.Enabled = !fdtLocked;
            this.btnReset_SPLogging.Enabled = !fdtLocked;

            if (objAlwaysView.UserLevel == SV4USER.MAINTENANCE || objAlwaysView.UserLevel == SV4USER.OPERATOR)
            {
                this.btnReset_PV.Enabled = false;
                this.btnReset_STLogging.Enabled = false;
                this.btnReset_SPLogging.Enabled = false;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Unregisters this view from the applet item manager before disposing the items. If a
        /// NullReferenceException occurs, it is logged and blnDisposed stays false, so a later call
        /// tries again.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                if (blnDisposed)
                {
                    return;
                }
                if (objSVItems != null)
                {
                    objSVItems.AppletItemManager.fncUnRegisterView((DRAVEVIO.DTM500.Library.IView)this);
                    objSVItems.Dispose();
                    objSVItems = null;
                }
                blnDisposed = true;
            }
            catch (NullReferenceException exc)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("Historic Info Error", exc.Message);
            }
        }

        /// <summary>
        /// Returns DgFailure for an empty name or a failed registration, and otherwise the result
        /// of Force. When Force fails, the handler is detached and the sequence unregistered, so no
        /// stale sequence is left behind.
        /// </summary>
        private GeneralCodes DownloadToDevice(string sequence)
        {
            GeneralCodes  rcode = GeneralCodes.DgFailure ;
            if (!string.IsNullOrEmpty(sequence))
            {
                objSeqDownload = objSeqManager.RegisterSequence(sequence,(short)0);
                if (objSeqDownload == null)
                {
                    return rcode;
                }
                // Attached before Force so that state changes raised while the sequence starts are
                // not missed.
                objSeqDownload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(objDownload_SequenceStateChanged);
                rcode = objSeqDownload.Force();
                if (rcode != GeneralCodes.DgSuccess)
                {
                    DebugTrace.LogError(this.Name,"Unable to start sequence " + sequence + " return code is "+rcode);
                    objSeqDownload.SequenceStateChanged -= new EventHandler<SequenceStateEventArgs>(objDownload_SequenceStateChanged);
                    objSeqManager.UnRegisterSequence(objSeqDownload.Identifier);
                    objSeqDownload = null;
                }
            }
            return rcode;
        }

        /// <summary>
        /// Drives the write sequence. Most non-idle states ask it to fetch and process its
        /// response. The write state only sets the flag, because its branch returns before the
        /// generic non-idle branch. The idle state detaches the handler, unregisters the sequence
        /// and clears the fields.
        /// </summary>
        private void objDownload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                if (e.SeqState == Sequence.SEQ_APPLET_CHECK)
                {
                    objSeqDownload.DOAction(Sequence.SEQ_GET_RSP_AND_PROCESS);
                    return;
                }
                if (e.SeqState == Sequence.SEQ_WRITE)
                {
                    blnWriteActive = true;
                    return;
                }
                if (e.SeqState == Sequence.SEQ_IDLE && objSeqDownload != null)
                {
                    objSeqDownload.SequenceStateChanged -= new EventHandler<SequenceStateEventArgs>(objDownload_SequenceStateChanged);
                    objSeqManager.UnRegisterSequence(objSeqDownload.Identifier);
                    objSeqDownload = null;
                    blnWriteActive = false;
                    return;
                }
                if (e.SeqState != Sequence.SEQ_IDLE && objSeqDownload != null)
                {
                    objSeqDownload.DOAction(Sequence.SEQ_GET_RSP_AND_PROCESS);
                    return;
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.SEQ_IDLE && objSeqDownload != null)
                {
                    objSeqDownload.DOAction(Sequence.SEQ_GET_RSP_AND_PROCESS);
                    return;
                }
            }
        }

        /// <summary>
        /// Writes reset code 1 (pressure) and then starts the write sequence that sends it to the
        /// device. The order matters: the value must be in the item before the sequence runs.
        /// </summary>
        private void btnReset_PV_Click(object sender, EventArgs e)
        {
                this.PutObjectValue(@"PT__RESET_SERVICE_MIN_MAX_VALUES", ResetValues.RESET_PRESSURE_VALUE, DataTypeId.INT, false);
                DownloadToDevice("Seq_Write_Historic_Info_OEM");
        }

        /// <summary>
        /// Same flow as the pressure reset, using code 3 for the sensor temperature log.
        /// </summary>
        private void btnReset_STLogging_Click(object sender, EventArgs e)
        {
                this.PutObjectValue(@"PT__RESET_SERVICE_MIN_MAX_VALUES", ResetValues.RESET_SENSOR_TEMP, DataTypeId.INT, false);
                DownloadToDevice("Seq_Write_Historic_Info_OEM");
        }

        /// <summary>
        /// Same flow, using code 2 for the static pressure log. This button is only visible for
        /// static pressure module types.
        /// </summary>
        private void btnReset_SPLogging_Click(object sender, EventArgs e)
        {
                this.PutObjectValue(@"PT__RESET_SERVICE_MIN_MAX_VALUES", ResetValues.RESET_STATIC_PRESSURE, DataTypeId.INT, false);
                DownloadToDevice("Seq_Write_Historic_Info_OEM");
        }

        /// <summary>
        /// Registers the object for this call if it is not already present, writes the value, then
        /// unregisters it. The unregister happens even when the item existed before the call. An
        /// empty name or a null item set makes this a no-op.
        /// </summary>
        private void PutObjectValue(string objectName, object Value, DataTypeId dataType, bool blnShadow)
        {
            try
            {
                if (!string.IsNullOrEmpty(objectName))
                {
                    if (objSVItems != null)
                    {
                        if (objSVItems.GetItemByName(objectName) == null)
                        {
                            objSVItems.Register(dataType, objectName, blnShadow, DTGSVItemType.DTG_FIXED);
                        }
                        objSVItems.PutItemValue(objectName, Value);
                        objSVItems.UnRegister(objSVItems.GetItemByName(objectName));
                    }
                }
            }
            catch (NullReferenceException exc)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("Extras - HistoricInfo", exc.Message);
            }
        }

        #endregion

        /// <summary>
        /// The host ends the view through this call, and Cleanup releases the item set.
        /// </summary>
        ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
        {
            this.Cleanup();
            return ViewResult.Success;
        }

        /// <summary>
        /// Does nothing. Cyclic reading is tied to VisibleChanged instead of Hide and Show.
        /// </summary>
        ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Always returns Success, including when the value is ignored or an exception is traced.
        /// Notifications with the 8 or 16 bit set in lStateInfo are skipped, as are handles that
        /// match no item in the set.
        /// </summary>
        ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if (objSVItems == null)
                {
                    return ViewResult.Success;
                }
                if ((lStateInfo & 8) != 0)
                {
                    return ViewResult.Success;
                }
                if ((lStateInfo & 16) != 0)
                {
                    return ViewResult.Success;
                }
                DTGSVItem currentAppletItem = objSVItems.GetItemByHandle(lAppletItemHandle);
                
                if (currentAppletItem == null)
                {
                    return ViewResult.Success;
                }

                object objValue = null;
                objValue = objSVItems.GetItemCurrentValue(currentAppletItem);
                // Example: a day of 5 gives "005", and 3723000 ms is 1 h 2 min 3 s, giving
                // "01:02:03". Together they make "005:01:02:03". Hours excludes whole days, so
                // 90000000 ms (25 h) gives hour 01. PadLeft never shortens, so a day of 1234 stays
                // "1234".
                switch (currentAppletItem.ItemName)
                {
                    case "totalWorkingTimeDay":
                        this.strDay = Convert.ToString(objValue, objAlwaysView.CurrentFrameCulture).PadLeft(3, '0');
                        string valDay = strDay + ":" + strHours;
                        // Writes the joined text to the string item that txtTotalWorkingTime is
                        // bound to through its ObjectNameText.
                        objSVItems.PutItemValue("DT__TOT_WORK_TIME", valDay);
                        break;
                    case "totalWorkingTimeMSec":
                        TimeSpan objspnMsec = TimeSpan.FromMilliseconds(Convert.ToDouble(objValue, objAlwaysView.CurrentFrameCulture));
                        this.strHours = objspnMsec.Hours.ToString(objAlwaysView.CurrentFrameCulture).PadLeft(2, '0') + ":" + objspnMsec.Minutes.ToString(objAlwaysView.CurrentFrameCulture).PadLeft(2, '0') + ":" + objspnMsec.Seconds.ToString(this.objAlwaysView.CurrentFrameCulture).PadLeft(2, '0');
                        string valMsec = strDay + ":" + strHours;
                        objSVItems.PutItemValue("DT__TOT_WORK_TIME", valMsec);
                        break;
                }
                return ViewResult.Success;
            }
            catch (Exception exc)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage("Extras -> Historic Info", Severity.DTGSERVERITY_ERROR, exc.Message);
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// Builds the item set for this view handle. If RegisterFDTItems fails, it returns Error
        /// but keeps the set. A failed registration of any of the three working-time items is only
        /// logged, and the method still returns Success.
        /// </summary>
        ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objSVItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                objAppletItemManager = clsAppletItemManager;
                if (!objSVItems.RegisterFDTItems())
                {
                    return ViewResult.Error;
                }
                if (objSVItems.Register(DataTypeId.INT, "totalWorkingTimeDay", true, 0, 10, DTGSVItemType.DTG_FIXED) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(this.Name, "unable to register totalWorkingTimeDay");
                }
                if (objSVItems.Register(DataTypeId.INT, "totalWorkingTimeMSec", true, 0, 10, DTGSVItemType.DTG_FIXED) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(this.Name, "unable to register totalWorkingTimeMSec");
                }
                // Registered as a non-shadow string so NotifyChanged can write the formatted time
                // into it.
                if (objSVItems.Register(DataTypeId.STRING, "DT__TOT_WORK_TIME", false, DTGSVItemType.DTG_FIXED) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(this.Name, "unable to register DT__TOT_WORK_TIME");
                }
                return ViewResult.Success;
            }
            catch (NullReferenceException exc)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("Hist info error", exc.Message);
                return ViewResult.Error;
            }
        }

        ViewResult DRAVEVIO.DTM500.Library.IView.Show()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Showing registers the cyclic boxes and hiding unregisters them, so values are only
        /// polled while the control is visible.
        /// </summary>
        private void HistoricInfoExtras_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.Visible)
                {
                    RegisterCyclicObjects();
                }
                else
                {
                    UnRegisterCyclicObjects();
                }
            }
            catch (NullReferenceException exc)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage("Diagnosis -> Historid Info", Severity.DTGSERVERITY_EXCEPTION, "Exception Occured in ProcessVariable_VisibleChanged :" + exc.Message);
            }
        }

        /// <summary>
        /// Returns without registering if no applet item manager exists yet. In that case, a
        /// control shown before SetAppletItemManagRef stays unregistered until the next visibility
        /// change.
        /// </summary>
        private void RegisterCyclicObjects()
        {
            if (this.blnRegistered)
            {
                return;
            }
            if (objAppletItemManager == null)
            {
                return;
            }
            // Sets 10 for every box at runtime, overriding the designer value of 3 on txtMinPV_PV.
            this.txtMinPV_PV.CycleTimeText = 10;
            this.txtMinPV_PV.CycleTimeUnit = 10;
            this.txtMinPV_PV.SetIcon = ParameterIcon.PARAMETER;
            this.txtMinPV_PV.Register(objAppletItemManager, this);
            this.txtMaxPV_PV.CycleTimeText = 10;
            this.txtMaxPV_PV.CycleTimeUnit = 10;
            this.txtMaxPV_PV.SetIcon = ParameterIcon.PARAMETER;
            this.txtMaxPV_PV.Register(objAppletItemManager, this);

            this.txtMinTempValue.CycleTimeText = 10;
            this.txtMinTempValue.CycleTimeUnit = 10;
            this.txtMinTempValue.SetIcon = ParameterIcon.PARAMETER;
            this.txtMinTempValue.Register(objAppletItemManager, this);
            this.txtMaxTempValue.CycleTimeText = 10;
            this.txtMaxTempValue.CycleTimeUnit = 10;
            this.txtMaxTempValue.SetIcon = ParameterIcon.PARAMETER;
            this.txtMaxTempValue.Register(objAppletItemManager, this);

            // Also registers when no view was applied. ApplyResources, by contrast, hides this
            // group for non-static-pressure module types.
            if (objAlwaysView == null || objAlwaysView.ModuleType == ModuleSensorType.StaticPressure || objAlwaysView.ModuleType == ModuleSensorType.ExtendedStaticPressure)
            {
                this.txtMinStaticPV.CycleTimeText = 10;
                this.txtMinStaticPV.CycleTimeUnit = 10;
                this.txtMinStaticPV.SetIcon = ParameterIcon.PARAMETER;
                this.txtMinStaticPV.Register(objAppletItemManager, this);
                this.txtMaxStaticPV.CycleTimeText = 10;
                this.txtMaxStaticPV.CycleTimeUnit = 10;
                this.txtMaxStaticPV.SetIcon = ParameterIcon.PARAMETER;
                this.txtMaxStaticPV.Register(objAppletItemManager, this);
            }

            blnRegistered = true;
        }

        /// <summary>
        /// Unregisters all six boxes, including the static pressure pair, whether or not they were
        /// registered.
        /// </summary>
        private void UnRegisterCyclicObjects()
        {
            this.txtMinPV_PV.UnRegister();
            this.txtMaxPV_PV.UnRegister();

            this.txtMinTempValue.UnRegister();
            this.txtMaxTempValue.UnRegister();

            this.txtMinStaticPV.UnRegister();
            this.txtMaxStaticPV.UnRegister();
            blnRegistered = false;
        }

        #region IResource Members

        /// <summary>
        /// These resource lookups return null until ApplyResources has supplied a view.
        /// </summary>
        public Icon GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
            {
                return null;
            }
            return (Icon)objAlwaysView.LoadResIcon(ResourceId);
        }

        public Image GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
            {
                return null;
            }
            return (Image)objAlwaysView.LoadResImage(ResourceId);
        }

        public string GetTextFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
            {
                return null;
            }
            // Casts the view to IResource, so a view that does not implement it throws
            // InvalidCastException.
            return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// This and the remaining IResource members are empty, so easy-setup navigation, the MDI
        /// flag, audit-trail events and data-state updates have no effect here.
        /// </summary>
        public void IsLaunchedFromEasySetUp()
        {
        }

        public bool IsLaunchedfromMDI
        {
            set
            {
            }
        }

        public void NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        public void PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }

        public void UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the item set only when components exist, and without unregistering the
            // view. Cleanup is the path that unregisters it.
            if (disposing && this.components != null)
            {
                components.Dispose();
                if (objSVItems != null)
                {
                    objSVItems.Dispose();
                    objSVItems = null;
                }
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Captions and tooltips hold resource keys that ApplyResources replaces later. Each box's
        /// ObjectNameText and ObjectNameUnit name the device items it shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.grpDevice = new GroupBox();
            this.txtTotalWorkingTime = new DTGLabelTextUnit();
            this.txtNoPowerOn = new DTGLabelTextUnit();
            this.grpPVLogging = new GroupBox();
            this.btnReset_PV = new Button();
            this.txtMaxPV_PV = new DTGLabelTextUnit();
            this.txtMinPV_PV = new DTGLabelTextUnit();
            this.grpSensorTempLogging = new GroupBox();
            this.btnReset_STLogging = new Button();
            this.txtMaxTempValue = new DTGLabelTextUnit();
            this.txtMinTempValue = new DTGLabelTextUnit();
            this.grpStaticPressureLogging = new GroupBox();
            this.btnReset_SPLogging = new Button();
            this.txtMaxStaticPV = new DTGLabelTextUnit();
            this.txtMinStaticPV = new DTGLabelTextUnit();
            this.toolTip1 = new ToolTip(this.components);
            this.grpDevice.SuspendLayout();
            this.grpPVLogging.SuspendLayout();
            this.grpSensorTempLogging.SuspendLayout();
            this.grpStaticPressureLogging.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDevice
            // 
            this.grpDevice.Controls.Add(this.txtTotalWorkingTime);
            this.grpDevice.Controls.Add(this.txtNoPowerOn);
            this.grpDevice.Location = new Point(17, 12);
            this.grpDevice.Name = "grpDevice";
            this.grpDevice.Size = new Size(498, 75);
            this.grpDevice.TabIndex = 0;
            this.grpDevice.TabStop = false;
            this.grpDevice.Text = "DIAG_HIST_DEVICE";
            // 
            // txtTotalWorkingTime
            // 
            this.txtTotalWorkingTime.AcceptsReturn = false;
            this.txtTotalWorkingTime.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtTotalWorkingTime.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtTotalWorkingTime.AutoCompleteMode = AutoCompleteMode.None;
            this.txtTotalWorkingTime.AutoCompleteSource = AutoCompleteSource.None;
            this.txtTotalWorkingTime.AutoSize = true;
            this.txtTotalWorkingTime.BackColorControl = SystemColors.Window;
            this.txtTotalWorkingTime.BorderStyle = BorderStyle.Fixed3D;
            this.txtTotalWorkingTime.CaptionLabel = "DIAG_HIST_TOT_WORK_TIME";
            this.txtTotalWorkingTime.CaptionUnit = " (ddd.hh.mm.ss)";
            this.txtTotalWorkingTime.CharacterCasing = CharacterCasing.Normal;
            this.txtTotalWorkingTime.CycleTimeText = 0;
            this.txtTotalWorkingTime.CycleTimeUnit = 0;
            this.txtTotalWorkingTime.HideSelection = true;
            this.txtTotalWorkingTime.LabelTextId = "DIAG_HIST_TOT_WORK_TIME";
            this.txtTotalWorkingTime.LeftLabel = 0;
            this.txtTotalWorkingTime.LeftText = 180;
            this.txtTotalWorkingTime.LeftUnit = 281;
            this.txtTotalWorkingTime.Lines = new string[0];
            this.txtTotalWorkingTime.Location = new Point(6, 45);
            this.txtTotalWorkingTime.MaxLength = 32767;
            this.txtTotalWorkingTime.MaxLimt = "";
            this.txtTotalWorkingTime.MinLimt = "";
            this.txtTotalWorkingTime.Multiline = false;
            this.txtTotalWorkingTime.Name = "txtTotalWorkingTime";
            this.txtTotalWorkingTime.ObjectNameDispVal = "";
            this.txtTotalWorkingTime.ObjectNameText = "DT__TOT_WORK_TIME";
            this.txtTotalWorkingTime.ObjectNameUnit = "(ddd.hh.mm.ss)";
            this.txtTotalWorkingTime.PasswordChar = '\0';
            this.txtTotalWorkingTime.ReadOnly = true;
            this.txtTotalWorkingTime.RegisterStatusText = false;
            this.txtTotalWorkingTime.RegisterStatusUnit = false;
            this.txtTotalWorkingTime.ScrollBars = ScrollBars.None;
            this.txtTotalWorkingTime.SetIcon = ParameterIcon.PARAMETER;
            this.txtTotalWorkingTime.SetPrecision = 0;
            this.txtTotalWorkingTime.ShowIcon = true;
            this.txtTotalWorkingTime.Size = new Size(402, 20);
            this.txtTotalWorkingTime.SuppressResize = true;
            this.txtTotalWorkingTime.TabIndex = 2;
            this.txtTotalWorkingTime.TabStop = false;
            this.txtTotalWorkingTime.TextAlign = HorizontalAlignment.Right;
            this.txtTotalWorkingTime.TextWidth = 95;
            this.txtTotalWorkingTime.ToolTipIcon = null;
            this.txtTotalWorkingTime.ToolTipText = "OEM_HIST_TLP_TOT_WORK_TIME";
            this.txtTotalWorkingTime.UnitTextId = " (ddd.hh.mm.ss)";
            this.txtTotalWorkingTime.UseSystemPasswordChar = false;
            this.txtTotalWorkingTime.VisibleLabel = true;
            this.txtTotalWorkingTime.VisibleUnit = true;
            this.txtTotalWorkingTime.WidthLabel = 150;
            this.txtTotalWorkingTime.WidthUnit = 120;
            this.txtTotalWorkingTime.WordWrap = true;
            // 
            // txtNoPowerOn
            // 
            this.txtNoPowerOn.AcceptsReturn = false;
            this.txtNoPowerOn.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtNoPowerOn.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtNoPowerOn.AutoCompleteMode = AutoCompleteMode.None;
            this.txtNoPowerOn.AutoCompleteSource = AutoCompleteSource.None;
            this.txtNoPowerOn.AutoSize = true;
            this.txtNoPowerOn.BackColorControl = SystemColors.Window;
            this.txtNoPowerOn.BorderStyle = BorderStyle.Fixed3D;
            this.txtNoPowerOn.CaptionLabel = "DIAG_HIST_NO_POWER_ON";
            this.txtNoPowerOn.CaptionUnit = null;
            this.txtNoPowerOn.CharacterCasing = CharacterCasing.Normal;
            this.txtNoPowerOn.CycleTimeText = 0;
            this.txtNoPowerOn.CycleTimeUnit = 0;
            this.txtNoPowerOn.HideSelection = true;
            this.txtNoPowerOn.ImeMode = ImeMode.NoControl;
            this.txtNoPowerOn.LabelTextId = "DIAG_HIST_NO_POWER_ON";
            this.txtNoPowerOn.LeftLabel = 0;
            this.txtNoPowerOn.LeftText = 180;
            this.txtNoPowerOn.LeftUnit = 281;
            this.txtNoPowerOn.Lines = new string[0];
            this.txtNoPowerOn.Location = new Point(6, 19);
            this.txtNoPowerOn.MaxLength = 32767;
            this.txtNoPowerOn.MaxLimt = "";
            this.txtNoPowerOn.MinLimt = "";
            this.txtNoPowerOn.Multiline = false;
            this.txtNoPowerOn.Name = "txtNoPowerOn";
            this.txtNoPowerOn.ObjectNameDispVal = "";
            this.txtNoPowerOn.ObjectNameText = "DT__PWR_ON_CNT";
            this.txtNoPowerOn.ObjectNameUnit = "n°";
            this.txtNoPowerOn.PasswordChar = '\0';
            this.txtNoPowerOn.ReadOnly = false;
            this.txtNoPowerOn.RegisterStatusText = false;
            this.txtNoPowerOn.RegisterStatusUnit = false;
            this.txtNoPowerOn.ScrollBars = ScrollBars.None;
            this.txtNoPowerOn.SetIcon = ParameterIcon.PARAMETER;
            this.txtNoPowerOn.SetPrecision = 0;
            this.txtNoPowerOn.ShowIcon = true;
            this.txtNoPowerOn.Size = new Size(402, 20);
            this.txtNoPowerOn.SuppressResize = true;
            this.txtNoPowerOn.TabIndex = 2;
            this.txtNoPowerOn.TabStop = false;
            this.txtNoPowerOn.TextAlign = HorizontalAlignment.Right;
            this.txtNoPowerOn.TextWidth = 95;
            this.txtNoPowerOn.ToolTipIcon = null;
            this.txtNoPowerOn.ToolTipText = "OEM_HIST_TLP_NO_POWER";
            this.txtNoPowerOn.UnitTextId = "";
            this.txtNoPowerOn.UseSystemPasswordChar = false;
            this.txtNoPowerOn.VisibleLabel = true;
            this.txtNoPowerOn.VisibleUnit = true;
            this.txtNoPowerOn.WidthLabel = 150;
            this.txtNoPowerOn.WidthUnit = 120;
            this.txtNoPowerOn.WordWrap = true;
            // 
            // grpPVLogging
            // 
            this.grpPVLogging.Controls.Add(this.btnReset_PV);
            this.grpPVLogging.Controls.Add(this.txtMaxPV_PV);
            this.grpPVLogging.Controls.Add(this.txtMinPV_PV);
            this.grpPVLogging.Location = new Point(17, 91);
            this.grpPVLogging.Name = "grpPVLogging";
            this.grpPVLogging.Size = new Size(498, 73);
            this.grpPVLogging.TabIndex = 4;
            this.grpPVLogging.TabStop = false;
            this.grpPVLogging.Text = "DIAG_HIST_PV_LOGGING";
            // 
            // btnReset_PV
            // 
            this.btnReset_PV.Location = new Point(414, 40);
            this.btnReset_PV.Name = "btnReset_PV";
            this.btnReset_PV.Size = new Size(75, 23);
            this.btnReset_PV.TabIndex = 0;
            this.btnReset_PV.Text = "DIAG_HIST_RESET";
            this.btnReset_PV.UseVisualStyleBackColor = true;
            this.btnReset_PV.Click += new EventHandler(this.btnReset_PV_Click);
            // 
            // txtMaxPV_PV
            // 
            this.txtMaxPV_PV.AcceptsReturn = false;
            this.txtMaxPV_PV.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtMaxPV_PV.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtMaxPV_PV.AutoCompleteMode = AutoCompleteMode.None;
            this.txtMaxPV_PV.AutoCompleteSource = AutoCompleteSource.None;
            this.txtMaxPV_PV.AutoSize = true;
            this.txtMaxPV_PV.BackColorControl = SystemColors.Window;
            this.txtMaxPV_PV.BorderStyle = BorderStyle.Fixed3D;
            this.txtMaxPV_PV.CaptionLabel = "DIAG_HIST_MAX_PRES_VAL";
            this.txtMaxPV_PV.CaptionUnit = null;
            this.txtMaxPV_PV.CharacterCasing = CharacterCasing.Normal;
            this.txtMaxPV_PV.CycleTimeText = 10;
            this.txtMaxPV_PV.CycleTimeUnit = 10;
            this.txtMaxPV_PV.HideSelection = true;
            this.txtMaxPV_PV.LabelTextId = "DIAG_HIST_MAX_PRES_VAL";
            this.txtMaxPV_PV.LeftLabel = 0;
            this.txtMaxPV_PV.LeftText = 180;
            this.txtMaxPV_PV.LeftUnit = 281;
            this.txtMaxPV_PV.Lines = new string[0];
            this.txtMaxPV_PV.Location = new Point(6, 43);
            this.txtMaxPV_PV.MaxLength = 32767;
            this.txtMaxPV_PV.MaxLimt = "";
            this.txtMaxPV_PV.MinLimt = "";
            this.txtMaxPV_PV.Multiline = false;
            this.txtMaxPV_PV.Name = "txtMaxPV_PV";
            this.txtMaxPV_PV.ObjectNameDispVal = "";
            this.txtMaxPV_PV.ObjectNameText = "PT__SERVICE_MAX_SENSOR_VALUE";
            this.txtMaxPV_PV.ObjectNameUnit = "PT__SENSOR_UNIT";
            this.txtMaxPV_PV.PasswordChar = '\0';
            this.txtMaxPV_PV.ReadOnly = false;
            this.txtMaxPV_PV.RegisterStatusText = false;
            this.txtMaxPV_PV.RegisterStatusUnit = false;
            this.txtMaxPV_PV.ScrollBars = ScrollBars.None;
            this.txtMaxPV_PV.SetIcon = ParameterIcon.PARAMETER;
            this.txtMaxPV_PV.SetPrecision = 4;
            this.txtMaxPV_PV.ShowIcon = true;
            this.txtMaxPV_PV.Size = new Size(402, 20);
            this.txtMaxPV_PV.SuppressResize = true;
            this.txtMaxPV_PV.TabIndex = 2;
            this.txtMaxPV_PV.TabStop = false;
            this.txtMaxPV_PV.TextAlign = HorizontalAlignment.Right;
            this.txtMaxPV_PV.TextWidth = 95;
            this.txtMaxPV_PV.ToolTipIcon = null;
            this.txtMaxPV_PV.ToolTipText = "OEM_HIST_TLP_MAX_PRES_VAL";
            this.txtMaxPV_PV.UnitTextId = "";
            this.txtMaxPV_PV.UseSystemPasswordChar = false;
            this.txtMaxPV_PV.VisibleLabel = true;
            this.txtMaxPV_PV.VisibleUnit = true;
            this.txtMaxPV_PV.WidthLabel = 150;
            this.txtMaxPV_PV.WidthUnit = 120;
            this.txtMaxPV_PV.WordWrap = true;
            // 
            // txtMinPV_PV
            // 
            this.txtMinPV_PV.AcceptsReturn = false;
            this.txtMinPV_PV.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtMinPV_PV.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtMinPV_PV.AutoCompleteMode = AutoCompleteMode.None;
            this.txtMinPV_PV.AutoCompleteSource = AutoCompleteSource.None;
            this.txtMinPV_PV.AutoSize = true;
            this.txtMinPV_PV.BackColorControl = SystemColors.Window;
            this.txtMinPV_PV.BorderStyle = BorderStyle.Fixed3D;
            this.txtMinPV_PV.CaptionLabel = "DIAG_HIST_MIN_PRES_VAL";
            this.txtMinPV_PV.CaptionUnit = null;
            this.txtMinPV_PV.CharacterCasing = CharacterCasing.Normal;
            this.txtMinPV_PV.CycleTimeText = 3;
            this.txtMinPV_PV.CycleTimeUnit = 3;
            this.txtMinPV_PV.HideSelection = true;
            this.txtMinPV_PV.ImeMode = ImeMode.NoControl;
            this.txtMinPV_PV.LabelTextId = "DIAG_HIST_MIN_PRES_VAL";
            this.txtMinPV_PV.LeftLabel = 0;
            this.txtMinPV_PV.LeftText = 180;
            this.txtMinPV_PV.LeftUnit = 281;
            this.txtMinPV_PV.Lines = new string[0];
            this.txtMinPV_PV.Location = new Point(6, 17);
            this.txtMinPV_PV.MaxLength = 32767;
            this.txtMinPV_PV.MaxLimt = "";
            this.txtMinPV_PV.MinLimt = "";
            this.txtMinPV_PV.Multiline = false;
            this.txtMinPV_PV.Name = "txtMinPV_PV";
            this.txtMinPV_PV.ObjectNameDispVal = "";
            this.txtMinPV_PV.ObjectNameText = "PT__SERVICE_MIN_SENSOR_VALUE";
            this.txtMinPV_PV.ObjectNameUnit = "PT__SENSOR_UNIT";
            this.txtMinPV_PV.PasswordChar = '\0';
            this.txtMinPV_PV.ReadOnly = false;
            this.txtMinPV_PV.RegisterStatusText = false;
            this.txtMinPV_PV.RegisterStatusUnit = false;
            this.txtMinPV_PV.ScrollBars = ScrollBars.None;
            this.txtMinPV_PV.SetIcon = ParameterIcon.PARAMETER;
            this.txtMinPV_PV.SetPrecision = 4;
            this.txtMinPV_PV.ShowIcon = true;
            this.txtMinPV_PV.Size = new Size(402, 20);
            this.txtMinPV_PV.SuppressResize = true;
            this.txtMinPV_PV.TabIndex = 2;
            this.txtMinPV_PV.TabStop = false;
            this.txtMinPV_PV.TextAlign = HorizontalAlignment.Right;
            this.txtMinPV_PV.TextWidth = 95;
            this.txtMinPV_PV.ToolTipIcon = null;
            this.txtMinPV_PV.ToolTipText = "OEM_HIST_TLP_MIN_PRES_VAL";
            this.txtMinPV_PV.UnitTextId = "";
            this.txtMinPV_PV.UseSystemPasswordChar = false;
            this.txtMinPV_PV.VisibleLabel = true;
            this.txtMinPV_PV.VisibleUnit = true;
            this.txtMinPV_PV.WidthLabel = 150;
            this.txtMinPV_PV.WidthUnit = 120;
            this.txtMinPV_PV.WordWrap = true;
            // 
            // grpSensorTempLogging
            // 
            this.grpSensorTempLogging.Controls.Add(this.btnReset_STLogging);
            this.grpSensorTempLogging.Controls.Add(this.txtMaxTempValue);
            this.grpSensorTempLogging.Controls.Add(this.txtMinTempValue);
            this.grpSensorTempLogging.Location = new Point(17, 168);
            this.grpSensorTempLogging.Name = "grpSensorTempLogging";
            this.grpSensorTempLogging.Size = new Size(498, 73);
            this.grpSensorTempLogging.TabIndex = 5;
            this.grpSensorTempLogging.TabStop = false;
            this.grpSensorTempLogging.Text = "DIAG_HIST_ST_LOGGING";
            // 
            // btnReset_STLogging
            // 
            this.btnReset_STLogging.Location = new Point(414, 40);
            this.btnReset_STLogging.Name = "btnReset_STLogging";
            this.btnReset_STLogging.Size = new Size(75, 23);
            this.btnReset_STLogging.TabIndex = 1;
            this.btnReset_STLogging.Text = "DIAG_HIST_RESET";
            this.btnReset_STLogging.UseVisualStyleBackColor = true;
            this.btnReset_STLogging.Click += new EventHandler(this.btnReset_STLogging_Click);
            // 
            // txtMaxTempValue
            // 
            this.txtMaxTempValue.AcceptsReturn = false;
            this.txtMaxTempValue.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtMaxTempValue.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtMaxTempValue.AutoCompleteMode = AutoCompleteMode.None;
            this.txtMaxTempValue.AutoCompleteSource = AutoCompleteSource.None;
            this.txtMaxTempValue.AutoSize = true;
            this.txtMaxTempValue.BackColorControl = SystemColors.Window;
            this.txtMaxTempValue.BorderStyle = BorderStyle.Fixed3D;
            this.txtMaxTempValue.CaptionLabel = "DIAG_HIST_MAX_TEMP_VAL";
            this.txtMaxTempValue.CaptionUnit = null;
            this.txtMaxTempValue.CharacterCasing = CharacterCasing.Normal;
            this.txtMaxTempValue.CycleTimeText = 10;
            this.txtMaxTempValue.CycleTimeUnit = 10;
            this.txtMaxTempValue.HideSelection = true;
            this.txtMaxTempValue.LabelTextId = "DIAG_HIST_MAX_TEMP_VAL";
            this.txtMaxTempValue.LeftLabel = 0;
            this.txtMaxTempValue.LeftText = 180;
            this.txtMaxTempValue.LeftUnit = 281;
            this.txtMaxTempValue.Lines = new string[0];
            this.txtMaxTempValue.Location = new Point(6, 43);
            this.txtMaxTempValue.MaxLength = 32767;
            this.txtMaxTempValue.MaxLimt = "";
            this.txtMaxTempValue.MinLimt = "";
            this.txtMaxTempValue.Multiline = false;
            this.txtMaxTempValue.Name = "txtMaxTempValue";
            this.txtMaxTempValue.ObjectNameDispVal = "";
            this.txtMaxTempValue.ObjectNameText = "PT__SERVICE_MAX_TEMPERATURE";
            this.txtMaxTempValue.ObjectNameUnit = "PT__TEMPERATURE_UNIT";
            this.txtMaxTempValue.PasswordChar = '\0';
            this.txtMaxTempValue.ReadOnly = false;
            this.txtMaxTempValue.RegisterStatusText = false;
            this.txtMaxTempValue.RegisterStatusUnit = false;
            this.txtMaxTempValue.ScrollBars = ScrollBars.None;
            this.txtMaxTempValue.SetIcon = ParameterIcon.PARAMETER;
            this.txtMaxTempValue.SetPrecision = 4;
            this.txtMaxTempValue.ShowIcon = true;
            this.txtMaxTempValue.Size = new Size(402, 20);
            this.txtMaxTempValue.SuppressResize = true;
            this.txtMaxTempValue.TabIndex = 2;
            this.txtMaxTempValue.TabStop = false;
            this.txtMaxTempValue.TextAlign = HorizontalAlignment.Right;
            this.txtMaxTempValue.TextWidth = 95;
            this.txtMaxTempValue.ToolTipIcon = null;
            this.txtMaxTempValue.ToolTipText = "OEM_HIST_TLP_MAX_SNSR_VAL";
            this.txtMaxTempValue.UnitTextId = "";
            this.txtMaxTempValue.UseSystemPasswordChar = false;
            this.txtMaxTempValue.VisibleLabel = true;
            this.txtMaxTempValue.VisibleUnit = true;
            this.txtMaxTempValue.WidthLabel = 150;
            this.txtMaxTempValue.WidthUnit = 120;
            this.txtMaxTempValue.WordWrap = true;
            // 
            // txtMinTempValue
            // 
            this.txtMinTempValue.AcceptsReturn = false;
            this.txtMinTempValue.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtMinTempValue.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtMinTempValue.AutoCompleteMode = AutoCompleteMode.None;
            this.txtMinTempValue.AutoCompleteSource = AutoCompleteSource.None;
            this.txtMinTempValue.AutoSize = true;
            this.txtMinTempValue.BackColorControl = SystemColors.Window;
            this.txtMinTempValue.BorderStyle = BorderStyle.Fixed3D;
            this.txtMinTempValue.CaptionLabel = "DIAG_HIST_MIN_TEMP_VAL";
            this.txtMinTempValue.CaptionUnit = null;
            this.txtMinTempValue.CharacterCasing = CharacterCasing.Normal;
            this.txtMinTempValue.CycleTimeText = 10;
            this.txtMinTempValue.CycleTimeUnit = 10;
            this.txtMinTempValue.HideSelection = true;
            this.txtMinTempValue.ImeMode = ImeMode.NoControl;
            this.txtMinTempValue.LabelTextId = "DIAG_HIST_MIN_TEMP_VAL";
            this.txtMinTempValue.LeftLabel = 0;
            this.txtMinTempValue.LeftText = 180;
            this.txtMinTempValue.LeftUnit = 281;
            this.txtMinTempValue.Lines = new string[0];
            this.txtMinTempValue.Location = new Point(6, 17);
            this.txtMinTempValue.MaxLength = 32767;
            this.txtMinTempValue.MaxLimt = "";
            this.txtMinTempValue.MinLimt = "";
            this.txtMinTempValue.Multiline = false;
            this.txtMinTempValue.Name = "txtMinTempValue";
            this.txtMinTempValue.ObjectNameDispVal = "";
            this.txtMinTempValue.ObjectNameText = "PT__SERVICE_MIN_TEMPERATURE";
            this.txtMinTempValue.ObjectNameUnit = "PT__TEMPERATURE_UNIT";
            this.txtMinTempValue.PasswordChar = '\0';
            this.txtMinTempValue.ReadOnly = false;
            this.txtMinTempValue.RegisterStatusText = false;
            this.txtMinTempValue.RegisterStatusUnit = false;
            this.txtMinTempValue.ScrollBars = ScrollBars.None;
            this.txtMinTempValue.SetIcon = ParameterIcon.PARAMETER;
            this.txtMinTempValue.SetPrecision = 4;
            this.txtMinTempValue.ShowIcon = true;
            this.txtMinTempValue.Size = new Size(402, 20);
            this.txtMinTempValue.SuppressResize = true;
            this.txtMinTempValue.TabIndex = 2;
            this.txtMinTempValue.TabStop = false;
            this.txtMinTempValue.TextAlign = HorizontalAlignment.Right;
            this.txtMinTempValue.TextWidth = 95;
            this.txtMinTempValue.ToolTipIcon = null;
            this.txtMinTempValue.ToolTipText = "OEM_HIST_TLP_MIN_SNSR_VAL";
            this.txtMinTempValue.UnitTextId = "";
            this.txtMinTempValue.UseSystemPasswordChar = false;
            this.txtMinTempValue.VisibleLabel = true;
            this.txtMinTempValue.VisibleUnit = true;
            this.txtMinTempValue.WidthLabel = 150;
            this.txtMinTempValue.WidthUnit = 120;
            this.txtMinTempValue.WordWrap = true;
            // 
            // grpStaticPressureLogging
            // 
            this.grpStaticPressureLogging.Controls.Add(this.btnReset_SPLogging);
            this.grpStaticPressureLogging.Controls.Add(this.txtMaxStaticPV);
            this.grpStaticPressureLogging.Controls.Add(this.txtMinStaticPV);
            this.grpStaticPressureLogging.Location = new Point(17, 245);
            this.grpStaticPressureLogging.Name = "grpStaticPressureLogging";
            this.grpStaticPressureLogging.Size = new Size(498, 73);
            this.grpStaticPressureLogging.TabIndex = 5;
            this.grpStaticPressureLogging.TabStop = false;
            this.grpStaticPressureLogging.Text = "DIAG_HIST_SP_LOGGING";
            // 
            // btnReset_SPLogging
            // 
            this.btnReset_SPLogging.Location = new Point(414, 40);
            this.btnReset_SPLogging.Name = "btnReset_SPLogging";
            this.btnReset_SPLogging.Size = new Size(75, 23);
            this.btnReset_SPLogging.TabIndex = 2;
            this.btnReset_SPLogging.Text = "DIAG_HIST_RESET";
            this.btnReset_SPLogging.UseVisualStyleBackColor = true;
            this.btnReset_SPLogging.Click += new EventHandler(this.btnReset_SPLogging_Click);
            // 
            // txtMaxStaticPV
            // 
            this.txtMaxStaticPV.AcceptsReturn = false;
            this.txtMaxStaticPV.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtMaxStaticPV.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtMaxStaticPV.AutoCompleteMode = AutoCompleteMode.None;
            this.txtMaxStaticPV.AutoCompleteSource = AutoCompleteSource.None;
            this.txtMaxStaticPV.AutoSize = true;
            this.txtMaxStaticPV.BackColorControl = SystemColors.Window;
            this.txtMaxStaticPV.BorderStyle = BorderStyle.Fixed3D;
            this.txtMaxStaticPV.CaptionLabel = "DIAG_HIST_MAX_SP_VAL";
            this.txtMaxStaticPV.CaptionUnit = null;
            this.txtMaxStaticPV.CharacterCasing = CharacterCasing.Normal;
            this.txtMaxStaticPV.CycleTimeText = 10;
            this.txtMaxStaticPV.CycleTimeUnit = 10;
            this.txtMaxStaticPV.HideSelection = true;
            this.txtMaxStaticPV.LabelTextId = "DIAG_HIST_MAX_SP_VAL";
            this.txtMaxStaticPV.LeftLabel = 0;
            this.txtMaxStaticPV.LeftText = 180;
            this.txtMaxStaticPV.LeftUnit = 281;
            this.txtMaxStaticPV.Lines = new string[0];
            this.txtMaxStaticPV.Location = new Point(6, 43);
            this.txtMaxStaticPV.MaxLength = 32767;
            this.txtMaxStaticPV.MaxLimt = "";
            this.txtMaxStaticPV.MinLimt = "";
            this.txtMaxStaticPV.Multiline = false;
            this.txtMaxStaticPV.Name = "txtMaxStaticPV";
            this.txtMaxStaticPV.ObjectNameDispVal = "";
            this.txtMaxStaticPV.ObjectNameText = "PT__SERVICE_MAX_STATIC_PRESSURE_VALUE";
            this.txtMaxStaticPV.ObjectNameUnit = "PT__STATIC_P_SENSOR_UNIT";
            this.txtMaxStaticPV.PasswordChar = '\0';
            this.txtMaxStaticPV.ReadOnly = false;
            this.txtMaxStaticPV.RegisterStatusText = false;
            this.txtMaxStaticPV.RegisterStatusUnit = false;
            this.txtMaxStaticPV.ScrollBars = ScrollBars.None;
            this.txtMaxStaticPV.SetIcon = ParameterIcon.PARAMETER;
            this.txtMaxStaticPV.SetPrecision = 4;
            this.txtMaxStaticPV.ShowIcon = true;
            this.txtMaxStaticPV.Size = new Size(402, 20);
            this.txtMaxStaticPV.SuppressResize = true;
            this.txtMaxStaticPV.TabIndex = 2;
            this.txtMaxStaticPV.TabStop = false;
            this.txtMaxStaticPV.TextAlign = HorizontalAlignment.Right;
            this.txtMaxStaticPV.TextWidth = 95;
            this.txtMaxStaticPV.ToolTipIcon = null;
            this.txtMaxStaticPV.ToolTipText = "OEM_HIST_TLP_MAX_STATICPRES_VAL";
            this.txtMaxStaticPV.UnitTextId = "";
            this.txtMaxStaticPV.UseSystemPasswordChar = false;
            this.txtMaxStaticPV.VisibleLabel = true;
            this.txtMaxStaticPV.VisibleUnit = true;
            this.txtMaxStaticPV.WidthLabel = 150;
            this.txtMaxStaticPV.WidthUnit = 120;
            this.txtMaxStaticPV.WordWrap = true;
            // 
            // txtMinStaticPV
            // 
            this.txtMinStaticPV.AcceptsReturn = false;
            this.txtMinStaticPV.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtMinStaticPV.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtMinStaticPV.AutoCompleteMode = AutoCompleteMode.None;
            this.txtMinStaticPV.AutoCompleteSource = AutoCompleteSource.None;
            this.txtMinStaticPV.AutoSize = true;
            this.txtMinStaticPV.BackColorControl = SystemColors.Window;
            this.txtMinStaticPV.BorderStyle = BorderStyle.Fixed3D;
            this.txtMinStaticPV.CaptionLabel = "DIAG_HIST_MIN_SP_VAL";
            this.txtMinStaticPV.CaptionUnit = null;
            this.txtMinStaticPV.CharacterCasing = CharacterCasing.Normal;
            this.txtMinStaticPV.CycleTimeText = 10;
            this.txtMinStaticPV.CycleTimeUnit = 10;
            this.txtMinStaticPV.HideSelection = true;
            this.txtMinStaticPV.ImeMode = ImeMode.NoControl;
            this.txtMinStaticPV.LabelTextId = "DIAG_HIST_MIN_SP_VAL";
            this.txtMinStaticPV.LeftLabel = 0;
            this.txtMinStaticPV.LeftText = 180;
            this.txtMinStaticPV.LeftUnit = 281;
            this.txtMinStaticPV.Lines = new string[0];
            this.txtMinStaticPV.Location = new Point(6, 17);
            this.txtMinStaticPV.MaxLength = 32767;
            this.txtMinStaticPV.MaxLimt = "";
            this.txtMinStaticPV.MinLimt = "";
            this.txtMinStaticPV.Multiline = false;
            this.txtMinStaticPV.Name = "txtMinStaticPV";
            this.txtMinStaticPV.ObjectNameDispVal = "";
            this.txtMinStaticPV.ObjectNameText = "PT__SERVICE_MIN_STATIC_PRESSURE_VALUE";
            this.txtMinStaticPV.ObjectNameUnit = "PT__STATIC_P_SENSOR_UNIT";
            this.txtMinStaticPV.PasswordChar = '\0';
            this.txtMinStaticPV.ReadOnly = false;
            this.txtMinStaticPV.RegisterStatusText = false;
            this.txtMinStaticPV.RegisterStatusUnit = false;
            this.txtMinStaticPV.ScrollBars = ScrollBars.None;
            this.txtMinStaticPV.SetIcon = ParameterIcon.PARAMETER;
            this.txtMinStaticPV.SetPrecision = 4;
            this.txtMinStaticPV.ShowIcon = true;
            this.txtMinStaticPV.Size = new Size(402, 20);
            this.txtMinStaticPV.SuppressResize = true;
            this.txtMinStaticPV.TabIndex = 2;
            this.txtMinStaticPV.TabStop = false;
            this.txtMinStaticPV.TextAlign = HorizontalAlignment.Right;
            this.txtMinStaticPV.TextWidth = 95;
            this.txtMinStaticPV.ToolTipIcon = null;
            this.txtMinStaticPV.ToolTipText = "OEM_HIST_TLP_MIN_STATICPRES_VAL";
            this.txtMinStaticPV.UnitTextId = "";
            this.txtMinStaticPV.UseSystemPasswordChar = false;
            this.txtMinStaticPV.VisibleLabel = true;
            this.txtMinStaticPV.VisibleUnit = true;
            this.txtMinStaticPV.WidthLabel = 150;
            this.txtMinStaticPV.WidthUnit = 120;
            this.txtMinStaticPV.WordWrap = true;
            // 
            // HistoricInfoExtras
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpSensorTempLogging);
            this.Controls.Add(this.grpStaticPressureLogging);
            this.Controls.Add(this.grpPVLogging);
            this.Controls.Add(this.grpDevice);
            this.Name = "HistoricInfoExtras";
            this.Size = new Size(527, 336);
            this.VisibleChanged += new EventHandler(this.HistoricInfoExtras_VisibleChanged);
            this.grpDevice.ResumeLayout(false);
            this.grpDevice.PerformLayout();
            this.grpPVLogging.ResumeLayout(false);
            this.grpPVLogging.PerformLayout();
            this.grpSensorTempLogging.ResumeLayout(false);
            this.grpSensorTempLogging.PerformLayout();
            this.grpStaticPressureLogging.ResumeLayout(false);
            this.grpStaticPressureLogging.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
