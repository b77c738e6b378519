/*
 * The status bar at the foot of a DTM window, driven by its DTGStatusBarView: connection, data source
 * (database or device, FDT lock, HART read-only mode), user role, device diagnosis status, modified
 * data set, communication, the progress of the running sequence and a button that cancels it. Texts
 * are resource ids read through the window's IResource, with English defaults.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Every state property stores its field and then calls OnUi(ShowTexts), which rebuilds all
    /// label texts from the fields, so the order of updates does not matter. Register creates the
    /// DTGStatusBarView, gives it a reference back to this control and reads the current start
    /// values. After that the view reports changes through the Update and Call methods. Sequence
    /// progress goes to the progress bar, which enables Cancel only while the sequence runs.
    /// </summary>
    public class DTGStatusBar : UserControl, IRegUnregister
    {
        #region Delegates
        /// <summary>
        /// These signatures match the update methods below; for example, UpdateProgressValue fits
        /// SetProgresBarValue.
        /// </summary>
        public delegate void SetProgresBarValue(int intValue);
        public delegate void SetProgresBarUserRole(string strUserRole);
        public delegate void SetProgresBarIsCommunicationSet(bool blnValue);
        public delegate void SetProgressBarConnectState(ConnectionState enmState);
        public delegate void SetProgressBarDeviceDiagnosisStatus(DeviceDiagnosisStatus enmStatus);
        public delegate void SetProgressBarInstanceDataSet(InstanceDataSet enmDataSet);
        public delegate void SetProgressBarCommunicationActive(bool blnValue);
        #endregion

        #region Data members
        internal static readonly DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Shown as the diagnosis tooltip by the next ShowTexts; setting it alone does not refresh
        /// the bar.
        /// </summary>
        internal string strDeviceDiagnosisStatusTlText = string.Empty;
        private readonly StatusStrip objStatusStrip = new StatusStrip();
        private readonly ToolStripStatusLabel lblConnection = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel lblDataSource = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel lblUserRole = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel lblDiagnosis = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel lblDataSet = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel lblCommunication = new ToolStripStatusLabel();
        private readonly ToolStripProgressBar prgSequence = new ToolStripProgressBar();
        private readonly ToolStripButton btnCancel = new ToolStripButton();
        private DTGStatusBarView objView;
        private IResource objResource;
        private ConnectionState enmConnectionState = ConnectionState.NotConnected;
        private DataSource enmDataSource = DataSource.DataBase;
        private DeviceDiagnosisStatus enmDiagnosisStatus = DeviceDiagnosisStatus.DiagnosisDEActivated;
        private InstanceDataSet enmInstanceDataSet = InstanceDataSet.InitialDataSet;
        private string strUserRole = string.Empty;
        private bool blnCommunicationActive, blnIsCommunicationSet, blnChangeDirectOnDevice, blnHARTReadOnly;
        /// <summary>
        /// Starts empty and is never null, because the setter replaces null with an empty array.
        /// </summary>
        private string[] strArrSequenceObjects = new string[0];
        #endregion

        public DTGStatusBar()
        {
            // A right border separates the six labels from each other.
            foreach (ToolStripStatusLabel objLabel in new[] { lblConnection, lblDataSource, lblUserRole, lblDiagnosis, lblDataSet, lblCommunication })
            {
                objLabel.BorderSides = ToolStripStatusLabelBorderSides.Right;
            }
            // The communication label takes the leftover width, which pushes the progress bar and
            // Cancel to the right end.
            lblCommunication.Spring = true;
            lblCommunication.TextAlign = ContentAlignment.MiddleLeft;
            btnCancel.DisplayStyle = ToolStripItemDisplayStyle.Text;
            // Disabled until ProgressBarValue lies strictly between minimum and maximum.
            btnCancel.Enabled = false;
            // Clicking does nothing until Register has created a view.
            btnCancel.Click += delegate { CancelSequence(); };
            objStatusStrip.SizingGrip = false;
            objStatusStrip.Dock = DockStyle.Fill;
            objStatusStrip.Items.AddRange(new ToolStripItem[] { lblConnection, lblDataSource, lblUserRole, lblDiagnosis, lblDataSet, lblCommunication, prgSequence, btnCancel });
            Controls.Add(objStatusStrip);
            Size = new Size(758, 22);
            // No resource is set yet, so Res gives the English defaults.
            ShowTexts();
        }

        #region Properties
        /// <summary>
        /// These setters may be called from any thread, because OnUi moves the refresh onto the UI
        /// thread.
        /// </summary>
        public ConnectionState ConnectionState { get { return enmConnectionState; } set { enmConnectionState = value; OnUi(ShowTexts); } }
        public DataSource DataSetSource { get { return enmDataSource; } set { enmDataSource = value; OnUi(ShowTexts); } }
        public DeviceDiagnosisStatus DeviceDiagnosisStatus { get { return enmDiagnosisStatus; } set { enmDiagnosisStatus = value; OnUi(ShowTexts); } }
        public InstanceDataSet InstanceDataSet { get { return enmInstanceDataSet; } set { enmInstanceDataSet = value; OnUi(ShowTexts); } }
        /// <summary>Resource id of the user role.</summary>
        public string UserRole { get { return strUserRole; } set { strUserRole = value ?? string.Empty; OnUi(ShowTexts); } }
        public bool CommunicationActive { get { return blnCommunicationActive; } set { blnCommunicationActive = value; OnUi(ShowTexts); } }
        public bool IsCommunicationSet { get { return blnIsCommunicationSet; } set { blnIsCommunicationSet = value; OnUi(ShowTexts); } }
        public bool ChangeDirectOnDevice { get { return blnChangeDirectOnDevice; } set { blnChangeDirectOnDevice = value; OnUi(ShowTexts); } }
        /// <summary>
        /// These two are only stored; ShowTexts does not read them.
        /// </summary>
        public bool CommunicationInProgress { get; set; }
        public bool DirectMode { get; set; }
        /// <summary>True: only the sequences of SequenceObjects show their progress, else all of the device description.</summary>
        public bool CustomSequenceRegiser { get; set; }
        public string[] SequenceObjects { get { return strArrSequenceObjects; } set { strArrSequenceObjects = value ?? new string[0]; } }
        /// <summary>
        /// The range that ProgressBarValue clamps to.
        /// </summary>
        public int ProgressBarMinimum { get { return prgSequence.Minimum; } set { prgSequence.Minimum = value; } }
        public int ProgressBarMaximum { get { return prgSequence.Maximum; } set { prgSequence.Maximum = value; } }

        /// <summary>Progress of the running sequence; Cancel is offered while it runs.</summary>
        public int ProgressBarValue
        {
            get { return prgSequence.Value; }
            set
            {
                // Clamped into the range. For example, with 0 to 100, 150 becomes 100 and -5
                // becomes 0. ToolStripProgressBar would throw for a value outside its range.
                // Unlike the other setters, this one does not go through OnUi.
                prgSequence.Value = Math.Max(prgSequence.Minimum, Math.Min(prgSequence.Maximum, value));
                // At 0 or 100 Cancel is off, and at 50 it is on.
                btnCancel.Enabled = prgSequence.Value > prgSequence.Minimum && prgSequence.Value < prgSequence.Maximum;
            }
        }
        #endregion

        #region Updates from the view
        public void UpdateProgressValue(int intValue) { ProgressBarValue = intValue; }
        public void UpdateUserRole(string strRole) { UserRole = strRole; }
        public void UpdateCommunicationSet(bool blnValue) { IsCommunicationSet = blnValue; }
        public void CallUpdateConnectionState(ConnectionState enmState) { ConnectionState = enmState; }
        public void CallUpdateDeviceDignosisStatus(DeviceDiagnosisStatus enmStatus) { DeviceDiagnosisStatus = enmStatus; }
        public void CallUpdateInstanceDataSet(InstanceDataSet enmDataSet) { InstanceDataSet = enmDataSet; }
        public void UpdateCommunicationActive(bool blnValue) { CommunicationActive = blnValue; }

        /// <summary>Reads the data source (&amp;&amp;private&amp;&amp;CurrentSource) and the FDT lock from the view.</summary>
        public void ChangeDataSource()
        {
            if (objView != null)
            {
                // The view's intDataSet, first filled by ReadStartValues, holds the source number.
                enmDataSource = (DataSource)objView.intDataSet;
            }
            // Also shows the view's current FDT lock, which ShowTexts reads.
            OnUi(ShowTexts);
        }

        public void ShowHARTReadOnlyStatus(bool blnActive)
        {
            blnHARTReadOnly = blnActive;
            OnUi(ShowTexts);
        }

        /// <summary>Cancels the sequence whose progress is shown.</summary>
        public void CancelSequence()
        {
            if (objView != null)
            {
                objView.CancelSequence();
            }
        }
        #endregion

        #region Texts
        private void OnUi(MethodInvoker objMethod)
        {
            // Off the UI thread the refresh is queued with BeginInvoke and the call returns at
            // once. If no handle exists, the refresh is skipped. The fields already hold the new
            // state, so the next ShowTexts shows it.
            if (InvokeRequired)
            {
                if (IsHandleCreated)
                {
                    BeginInvoke(objMethod);
                }
            }
            else
            {
                objMethod();
            }
        }

        private string Res(string strId, string strDefault)
        {
            string strText = (objResource == null) ? null : objResource.GetTextFromResource(strId);
            // Falls back to the default when there is no resource, the text is empty, or the text
            // is the id itself. For example, "DTM_STATUS_CONNECTED" with no translation gives
            // "Connected".
            return (string.IsNullOrEmpty(strText) || strText == strId) ? strDefault : strText;
        }

        private void ShowTexts()
        {
            // Any state other than the three named ones, NotConnected included, shows as
            // disconnected.
            lblConnection.Text = (enmConnectionState == ConnectionState.Connected) ? Res("DTM_STATUS_CONNECTED", "Connected")
                : (enmConnectionState == ConnectionState.Disconnected_Disturbed) ? Res("DTM_STATUS_DISTURBED", "Connection disturbed")
                : (enmConnectionState == ConnectionState.Connecting) ? Res("DTM_STATUS_CONNECTING", "Connecting")
                : Res("DTM_STATUS_DISCONNECTED", "Disconnected");
            // For example, a locked device in HART read-only mode shows "Device (locked) (read
            // only)".
            lblDataSource.Text = ((enmDataSource == DataSource.Device) ? Res("DTM_STATUS_DEVICE", "Device") : Res("DTM_STATUS_DATABASE", "Database"))
                + ((objView != null && objView.blnFDTLocked) ? " (" + Res("DTM_STATUS_LOCKED", "locked") + ")" : string.Empty)
                + (blnHARTReadOnly ? " (" + Res("DTM_STATUS_READONLY", "read only") + ")" : string.Empty);
            // The role id is also its own fallback text.
            lblUserRole.Text = string.IsNullOrEmpty(strUserRole) ? string.Empty : Res(strUserRole, strUserRole);
            // The resource id is built from the status number; for example, a status of value 2
            // looks up "DTM_STATUS_DIAGNOSIS_2" and falls back to the enum name.
            lblDiagnosis.Text = (enmDiagnosisStatus == DeviceDiagnosisStatus.DiagnosisDEActivated) ? Res("DTM_STATUS_NODIAGNOSIS", "No diagnosis")
                : Res("DTM_STATUS_DIAGNOSIS_" + (int)enmDiagnosisStatus, enmDiagnosisStatus.ToString());
            lblDiagnosis.ToolTipText = strDeviceDiagnosisStatusTlText;
            // A change made directly on the device also shows as modified.
            lblDataSet.Text = (enmInstanceDataSet == InstanceDataSet.ValidModified || blnChangeDirectOnDevice) ? Res("DTM_STATUS_MODIFIED", "Modified") : Res("DTM_STATUS_UNMODIFIED", "Not modified");
            lblCommunication.Text = blnCommunicationActive ? Res("DTM_STATUS_COMMUNICATION", "Communication active") : string.Empty;
            btnCancel.Text = Res("DTGBUTTONCONTROL_CANCEL", "Cancel");
        }
        #endregion

        #region IRegUnregister
        /// <summary>Registers the status bar's view with the applet item manager.</summary>
        public GeneralCodes Register(IAppletItemManager objAppletItemManager, IResource objRes)
        {
            // Stored first, so every text shown from now on uses this resource.
            objResource = objRes;
            AppletItemManager objManager = objAppletItemManager as AppletItemManager;
            IApplet objApplet = (objManager == null) ? null : objManager.AppletInstance;
            // If the manager is not an AppletItemManager, or it has no applet, the view gets null.
            objView = new DTGStatusBarView((objApplet == null) ? null : objApplet.ClsTkDispatcherAccess as IExposed);
            objView.SetControlRef = this;
            GeneralCodes enmResult = objView.RegisterControlItem(objAppletItemManager);
            // Has to come after the view exists, because it writes into the view's intDataSet and
            // blnFDTLocked.
            ReadStartValues(objAppletItemManager);
            OnUi(ShowTexts);
            return enmResult;
        }

        /// <summary>The view hears of changes only: connection, data source, FDT lock, user role and modified data set as they are now.</summary>
        private void ReadStartValues(IAppletItemManager objManager)
        {
            int intHandle, intValue = 0;
            // intValue is reused for each item, so a read must succeed before its value is used.
            if (objManager.GetItemHandle("&&private&&Connect", out intHandle) == GeneralCodes.OK && objManager.GetUIntValue(intHandle, ref intValue) == GeneralCodes.OK)
            {
                enmConnectionState = (ConnectionState)intValue;
            }
            if (objManager.GetItemHandle("&&private&&CurrentSource", out intHandle) == GeneralCodes.OK)
            {
                // Reads straight into the view's field, which ChangeDataSource uses later. The
                // read result is not checked, so on failure the old value stays.
                objManager.GetUIntValue(intHandle, ref objView.intDataSet);
                enmDataSource = (DataSource)objView.intDataSet;
            }
            if (objManager.GetItemHandle("&&private_Fdt&&Locked", out intHandle) == GeneralCodes.OK)
            {
                // The lock flag lives in the view, where ShowTexts reads it.
                objManager.fncGetBooleanValue(intHandle, ref objView.blnFDTLocked);
            }
            if (objManager.GetItemHandle("&&private&&UserLevel", out intHandle) == GeneralCodes.OK && objManager.GetUIntValue(intHandle, ref intValue) == GeneralCodes.OK)
            {
                // For example, level 3 gives DTGConstants.strUserLevel + "3". An observer always
                // gets level 0. The invariant culture keeps the digits the same in every culture.
                strUserRole = DTGConstants.strUserLevel + (GlobalConstants.IsObserver ? 0 : intValue).ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            bool blnModified = false;
            if (objManager.GetItemHandle("&&private&&ParametersModified", out intHandle) == GeneralCodes.OK && objManager.fncGetBooleanValue(intHandle, ref blnModified) == GeneralCodes.OK)
            {
                // If the read fails, the default state stays.
                enmInstanceDataSet = blnModified ? InstanceDataSet.ValidModified : InstanceDataSet.InitialDataSet;
            }
        }

        public GeneralCodes UnRegister()
        {
            // Without a view there is nothing to unregister, and the result is OK.
            GeneralCodes enmResult = (objView == null) ? GeneralCodes.OK : objView.UnRegisterControlItem();
            // Once the view is dropped, CancelSequence does nothing and ShowTexts shows no lock
            // suffix.
            objView = null;
            return enmResult;
        }

        public bool RefreshResourceString()
        {
            OnUi(ShowTexts);
            return true;
        }

        /// <summary>
        /// The status bar holds no parameters, so commit and discard succeed and its data is always
        /// unchanged.
        /// </summary>
        public bool CommitParameterChange() { return true; }
        public bool DiscardParameterChange() { return true; }
        public DataState ControlDataChanged() { return DataState.Unchanged; }
        #endregion
    }
}
