/*
 * Receives change notifications for registered data items and mirrors their values onto the
 * DTGStatusBar control. SetAppletItemManagRef registers the view at a fixed set of private items,
 * at an optional tag item whose interval is read from the SVD XML file, and at one progress item
 * per sequence. Each registration carries a user constant that NotifyChanged later switches on.
 * NotifyChanged reads the item value and keeps a little state: the current sequence, the last user
 * level, the diagnosis status, the error cause and the driver-progress flag. It then pushes the
 * result to the control, through BeginInvoke when called off the control's thread. CancelSequence
 * uses the stored sequence name and control handle, or the driver flag, to stop the running
 * progress. The control reference must be set through SetControlRef before SetAppletItemManagRef,
 * because sequence registration dereferences it.
 */
using DRAVEVIO.DTM500.Utilities.Debugger;
using Common.Utilities.Helper;
using System;
using System.Diagnostics;
using System.Windows.Forms;

/// <summary>
/// Interface name: DRAVEVIO.DTM500.Library.IView
/// Interface provided by DTGStatusBar.cs [ part of DTGStatusBar Dll ].
/// Notification is made to this interface as and when registered applets change their values.
/// </summary>
namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Implements IView so that the applet item manager can call back into this object with item
    /// changes; one instance serves one status bar control.
    /// </summary>
    internal class DTGStatusBarView : IView
    {
        #region Private Members

        /// <summary>
        /// Product Independent Status Bar Item.
        /// </summary>
        private const int USR_CONNECT_STATUS = 11;  //DDVAR_PRIVATE_CONNECTSTATUS variable NOTIFICATION
        private const int USR_CURRENTSOURCE = 12;  //DDVAR_PRIVATE_CURRENTSOURCE variable NOTIFICATION
        private const int USR_USERLEVEL = 13;  //DDVAR_PRIVATE_USERLEVEL variable NOTIFICATION
        private const int USR_FDT_MODIFIED_IN_DEVICE = 14;  //DDVAR_PRIVATE_FDT_MODIFIEDINDEVICE variable NOTIFICATION
        private const int USR_DIAGNOSIS_STATUS = 15;  //DDVAR_PRIVATE_DIAGNOSIS_STATUS variable NOTIFICATION
        private const int USR_DIAGNOSIS_DESCRIPTION = 16;  //DDVAR_PRIVATE_DIAGNOSIS_DESCRIPTION variable notification
        private const int USR_TAG = 17;  //tag variable notification
        private const int USR_FDT_LOCKED = 18;  //DDVAR_PRIVATE_FDT_LOCKED variable notification
        private const int USR_COMM_ERR_CAUSE = 19;  // DDVAR_PRIVATE_COMMUNICATION_ERROR
        private const int USR_PARAMETERS_MODIFIED = 20;  // DDVAR_PRIVATE_PARAMETERSMODIFIED
        private const int USR_SEQUENCE_PROGRESS = 21; //DDARRAY_PRIVATE_SEQUENCE_PROGRESS ARRAY NOTIFICATION
        private const int USR_COMMUNICATION_ACTIVE = 22; //DDVAR_PRIVATE_COMMUNICATIONACTIVE variable notification
        private const int USR_MENUSTATE_CONNECT_STATUS = 23;  //DDVAR_MENU_STATE_CONNECT variable NOTIFICATION
        private const int USR_DATASET_EQUAL_DEVICE = 24; // DDVAR_PRIVATE_DATASETEQUALSDEVICE
        private const int USR_SEQUENCE_STATE = 25;  //DDARRAY_PRIVATE_SEQUENCE_STATE ARRAY NOTIFICATION
        private const int USR_HART_READ_ONLY_MODE = 26; //HART_READ_ONLY_MODE variable notification
        private const int USR_PROGRESS_DRIVER = 27; //DDVAR_PRIVATE_PROGRESS_BY_DRIVER variable notification
        private const int USR_MDI_PROGRESS_VALUE = 28; //DDVAR_PRIVATE_PROGRESSBAR_VALUE


        /// <summary>
        /// Set when a progress value strictly between 0 and 100 causes a registration at the
        /// sequence state item. Cleared when that item reports NOSEQUENCE, so no second state
        /// registration is made while it is set.
        /// </summary>
        private bool blnSeqStateRegistered = false;
        private bool blnSeqStarted = false;
        /// <summary>
        /// Last progress value read, shared by the driver progress, sequence progress and sequence
        /// state cases; the state case compares it to the bar maximum to decide on a reset.
        /// </summary>
        private int intCurrSeqProgress = 0;
        private DTGStatusBar objDtgStatusBar;
        internal IAppletItemManager objAppletItemManager = null;
        /// <summary>
        /// View handle received in SetAppletItemManagRef and passed to every registration and
        /// unregistration.
        /// </summary>
        private int intViewHdl;
        /// <summary>
        /// Handle of the "&amp;&amp;Sequence_Control&amp;&amp;" item for the sequence that last
        /// reported progress; CancelSequence writes to it.
        /// </summary>
        private int intCurSeqCtrlItemHdl;
        /// <summary>
        /// Number of usable sequence names; Register_Sequence_Progress lowers it for each entry
        /// whose name can't be read.
        /// </summary>
        private int intSequenceCount = 0;
        /// <summary>
        /// Last diagnosis status pushed to the control. It is reset to 0 on loss of connection, so
        /// a non-zero status after reconnecting differs and is shown again.
        /// </summary>
        private int intDiagnosisStatus = 0;                                 
         /// <summary>
         /// Latest current-source value, filled in place by GetUIntValue just before
         /// ChangeDataSource is called.
         /// </summary>
         internal int intDataSet;
        private string[] arrSequenceNames;
        /// <summary>
        /// Sequence name taken from the last progress item notified, with its prefix removed; it
        /// builds the state and control item names and is used when cancelling.
        /// </summary>
        private string strCurSequence;
        /// <summary>
        /// Filled in place by the FDT locked notification before ChangeDataSource runs.
        /// </summary>
        internal bool blnFDTLocked = false;
        /// <summary>
        /// Old value of the progress item, read only when the new value equals the bar maximum.
        /// </summary>
        private int intPrevProgressValue;
        private int intDataModifiedHandle;
        private int intDataInvalidHandle;
        private int intDataInsecureHandle;

        /// <summary>
        /// Re-created for every sequence cancel: it is destroyed, then initialized for the current
        /// sequence.
        /// </summary>
        private CM objCM = new CM();
        private IExposed objExposed = null;
        /// <summary>
        /// These four handles are passed by reference to registration or lookup calls, which fill
        /// them; ViewHelper_Register sets them to -1 if registration fails.
        /// </summary>
        internal int intCancelProgressByDriver = -5;
        internal int intMDIProgess = -4;
        internal int intProgressByDriver = -3;
        internal int intDatasetEqualsDeviceHdl = -2;

        /// <summary>
        /// Starts at -1 so that the first user level notification differs from it and is shown.
        /// </summary>
        private int intLastUserLevel = -1;
        /// <summary>
        /// Last communication error cause, with NULs replaced and trimmed; when non-empty, a
        /// connect status of 0 is shown as Disconnected_Disturbed.
        /// </summary>
        private string strCommErrCause = string.Empty;

        /// <summary>
        /// Only ever Active or NotPresent; any other mode value read is stored as NotPresent.
        /// </summary>
        internal ReadOnlyMode enmHARTReadOnlyMode = ReadOnlyMode.NotPresent;

        /// <summary>
        /// Chooses the progress source. When true, MDI progress values drive the bar and sequence
        /// progress notifications are ignored, and CancelSequence writes the driver cancel item
        /// instead of cancelling a sequence.
        /// </summary>
        private bool _ProgressByDriver;

        #endregion

        #region Constructor / Destructor

        /// <summary>
        /// to initialize the private objects
        /// </summary>        
        public DTGStatusBarView(IExposed exposed)
        {
            // May be null; the SVD read and Log both check for this before use.
            this.objExposed = exposed;
        }

        #endregion

        #region Internal Properties

        /// <summary>
        /// Sets the Control Reference
        /// </summary>
        /// <value>An instance of <see cref="DTGStatusBar"/></value>
        internal DTGStatusBar SetControlRef
        {
            set
            {
                // NotifyChanged and Register_Sequence_Progress dereference this reference. In
                // NotifyChanged a missing reference ends in the caught NullReferenceException, so
                // the notification has no effect.
                this.objDtgStatusBar = value;
            }
        }

        #endregion

        #region Interface Methods

        /// <summary>
        /// Registering with DDS
        /// </summary>
        /// <param name="lViewHandle">an instance of <see cref="System.Int32"/></param>
        /// <param name="clsAppletItemManager">an instance of <see cref="IAppletItemManager"/></param>
        /// <returns>returns the status of registration</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Both values are stored first because ViewHelper_Register reads them for each of the
            // registrations below.
            this.intViewHdl = lViewHandle;
            this.objAppletItemManager = clsAppletItemManager;
            // Scratch handle shared by most registrations and overwritten by each one; those
            // handles are not kept, since NotifyChanged receives the item handle as an argument.
            int intItemHdl = -1;
            ViewHelper_Register("&&private&&CurrentSource", ref intItemHdl, USR_CURRENTSOURCE);
            ViewHelper_Register("&&private&&UserLevel", ref intItemHdl, USR_USERLEVEL);
            ViewHelper_Register("&&private&&Connect", ref intItemHdl, USR_CONNECT_STATUS);
            ViewHelper_Register("&&Menu_State&&Connect", ref intItemHdl, USR_MENUSTATE_CONNECT_STATUS);
            ViewHelper_Register("&&private_FDT&&modifiedInDevice", ref intItemHdl, USR_FDT_MODIFIED_IN_DEVICE);
            // These three registrations use their own fields, so the resulting handles are kept
            // (or set to -1 on failure).
            ViewHelper_Register("&&private&&DatasetEqualsDevice", ref intDatasetEqualsDeviceHdl, USR_DATASET_EQUAL_DEVICE);
            ViewHelper_Register("&&private&&ShowProgressByDriver", ref intProgressByDriver, USR_PROGRESS_DRIVER);
            ViewHelper_Register("&&private&&MDIProgressBarValue", ref intMDIProgess, USR_MDI_PROGRESS_VALUE);
            ViewHelper_Register("&&private&&DiagnosisStatus", ref intItemHdl, USR_DIAGNOSIS_STATUS);
            ViewHelper_Register("&&private&&DiagnosisDescription", ref intItemHdl, USR_DIAGNOSIS_DESCRIPTION);
            ViewHelper_Register("&&private_Fdt&&Locked", ref intItemHdl, USR_FDT_LOCKED);
            ViewHelper_Register("&&private&&CommErrorCause", ref intItemHdl, USR_COMM_ERR_CAUSE);
            ViewHelper_Register("&&private&&ParametersModified", ref intItemHdl, USR_PARAMETERS_MODIFIED);
            ViewHelper_Register("&&private&&CommunicationActive", ref intItemHdl, USR_COMMUNICATION_ACTIVE);
            ViewHelper_Register("HART_READ_ONLY_MODE", ref intItemHdl, USR_HART_READ_ONLY_MODE);
            // A NullReferenceException raised anywhere in the tag setup is swallowed, so the
            // sequence progress registration below still runs.
            try
            {
                if (objExposed != null)
                {
                    // The tag item is only registered when a non-empty SVD file path is available.
                    string strSvdFilepath = objExposed.GetSVDFilepath();
                    if (!string.IsNullOrEmpty(strSvdFilepath))
                    {
                        XmlDataReader objXmlReader = new XmlDataReader(strSvdFilepath);
                        short shtTagtime;
                        // The tag item is registered only when "Poll_TAGInterval" parses as a
                        // short; that value is passed as the last registration argument. When
                        // registering under "tag" returns a non-zero code, "TAG" is tried with the
                        // same arguments.
                        if (short.TryParse(objXmlReader.GetValue("Poll_TAGInterval"), out shtTagtime)
                            && objAppletItemManager.fncRegisterViewAtAppletItem("tag", true, intViewHdl, ref intItemHdl, USR_TAG, shtTagtime) != 0)
                        {
                            objAppletItemManager.fncRegisterViewAtAppletItem("TAG", true, intViewHdl, ref intItemHdl, USR_TAG, shtTagtime);
                        }
                    }
                }
            }
            catch(NullReferenceException)
            {
            }
            // Needs objDtgStatusBar to be set. Registration failures don't change the result; the
            // method reports Success in every case.
            Register_Sequence_Progress();
            return ViewResult.Success;
        }

        /// <summary>
        /// If some applet is registered and if it's values changes then an indication is made through this method.
        /// Binding the field values of status bar to the appropriate DDItem values in the Data Object.
        /// </summary>
        /// <param name="lAppletItemHandle">Handle for the DDItem</param> 
        /// <param name="bShadowValue">Indicates whether message is due to a shadow value</param> 
        /// <param name="lStateInfo">The state of the item</param>
        /// <param name="lUserlong">Datatype - Int32..ref TO DTGStatusbar.Colum CONSTANT</param>
        /// <returns>returns the status of registration</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Scratch value shared by the integer-valued cases; each case overwrites it before
            // use.
            int intValue = 0;
            GeneralCodes eGeneralCodes;
            // Any NullReferenceException in a case is swallowed and Success is still returned, so
            // a failing notification leaves the display unchanged.
            try
            {
                // lUserlong is the user constant given when the item was registered; unknown
                // values fall through to default and are ignored.
                switch (lUserlong)
                {
                    case USR_MDI_PROGRESS_VALUE:
                        // Driver progress values are applied only while the driver flag is set;
                        // otherwise the notification is ignored.
                        if (this._ProgressByDriver)
                        {
                            uint uintValue = 0;
                            eGeneralCodes = objAppletItemManager.GetUIntValueEx(lAppletItemHandle, ref uintValue);
                            if (eGeneralCodes == GeneralCodes.OK)
                            {
                                intCurrSeqProgress = (int)uintValue;
                                // When called off the control's thread, the update is queued with
                                // BeginInvoke and runs asynchronously. Otherwise the property is
                                // set directly. The same pattern recurs in most cases below.
                                if (objDtgStatusBar.InvokeRequired)
                                {
                                    objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgresBarValue(objDtgStatusBar.UpdateProgressValue), intCurrSeqProgress);
                                }
                                else
                                {
                                    objDtgStatusBar.ProgressBarValue = intCurrSeqProgress;
                                }

                                // Blocks the notifying thread for 500 ms before checking for
                                // completion. With maximum 100 and value 100, the bar shows 100,
                                // then is reset to 0 (queued) or to ProgressBarMinimum (direct).
                                System.Threading.Thread.Sleep(500);
                                if (intCurrSeqProgress == objDtgStatusBar.ProgressBarMaximum)
                                {
                                    if (objDtgStatusBar.InvokeRequired)
                                    {
                                        objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgresBarValue(objDtgStatusBar.UpdateProgressValue), 0);
                                    }
                                    else
                                    {
                                        objDtgStatusBar.ProgressBarValue = objDtgStatusBar.ProgressBarMinimum;
                                    }
                                }
                            }
                        }
                        break;
                    case USR_PROGRESS_DRIVER:
                        // Only updates the flag that selects between driver and sequence progress;
                        // nothing is drawn here.
                        bool flag = false;
                        eGeneralCodes = objAppletItemManager.fncGetBooleanValue(lAppletItemHandle, ref flag);
                        if (eGeneralCodes == GeneralCodes.OK)
                        {
                            _ProgressByDriver = flag;
                            return ViewResult.Success;
                        }
                        break;
                    case USR_CURRENTSOURCE:
                        // GetUIntValue writes straight into intDataSet; ChangeDataSource then
                        // redraws from the stored state.
                        eGeneralCodes = objAppletItemManager.GetUIntValue(lAppletItemHandle, ref intDataSet);
                        if (eGeneralCodes == GeneralCodes.OK)
                        {
                            if (objDtgStatusBar.InvokeRequired)
                            {
                                objDtgStatusBar.BeginInvoke((MethodInvoker)(() =>
                                {
                                    objDtgStatusBar.ChangeDataSource();
                                }));
                            }
                            else
                            {
                                objDtgStatusBar.ChangeDataSource();
                            }
                        }
                        break;
                    case USR_FDT_LOCKED:
                        // The read writes into blnFDTLocked by reference, and the same data source
                        // refresh follows on success.
                        eGeneralCodes = objAppletItemManager.fncGetBooleanValue(lAppletItemHandle, ref blnFDTLocked);
                        if (eGeneralCodes == GeneralCodes.OK)
                        {
                            if (objDtgStatusBar.InvokeRequired)
                            {
                                objDtgStatusBar.BeginInvoke((MethodInvoker)(() =>
                                {
                                    objDtgStatusBar.ChangeDataSource();
                                }));
                            }
                            else
                            {
                                objDtgStatusBar.ChangeDataSource();
                            }
                        }
                        break;
                    case USR_USERLEVEL:
                        // The result code of this read is not checked. In observer mode the level
                        // is forced to 0, and the text is only updated when the level differs from
                        // the last one shown. For example, level 2 shows strUserLevel followed by
                        // "2".
                        eGeneralCodes = objAppletItemManager.GetUIntValue(lAppletItemHandle, ref intValue);

                        if (GlobalConstants.IsObserver)
                        {
                            intValue = 0;
                        }

                        if (intLastUserLevel != intValue)
                        {
                            if (objDtgStatusBar.InvokeRequired)
                            {
                                objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgresBarUserRole(objDtgStatusBar.UpdateUserRole), DTGConstants.strUserLevel + intValue.ToString());
                            }
                            else
                            {
                                objDtgStatusBar.UserRole = DTGConstants.strUserLevel + intValue.ToString();
                            }
                            intLastUserLevel = intValue;
                        }
                        break;
                    case USR_MENUSTATE_CONNECT_STATUS:
                        eGeneralCodes = objAppletItemManager.GetUIntValue(lAppletItemHandle, ref intValue);
                        if (eGeneralCodes == GeneralCodes.OK)
                        {
                            bool blnIsCommunication = false;
                            // Only bit value 2 of the menu state is tested. For example, 3 gives
                            // true and 1 gives false.
                            if ((intValue & 2) != 0)
                            {
                                blnIsCommunication = true;
                            }
                            else
                            {
                                blnIsCommunication = false;
                            }
                            if (objDtgStatusBar.InvokeRequired)
                            {
                                objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgresBarIsCommunicationSet(objDtgStatusBar.UpdateCommunicationSet), blnIsCommunication);
                            }
                            else
                            {
                                objDtgStatusBar.IsCommunicationSet = blnIsCommunication;
                            }
                        }
                        break;
                    case USR_CONNECT_STATUS:
                        int intOldValue = 0;
                        ConnectionState enmConnectionState = ConnectionState.Unknown;
                        // Any error cause stored by an earlier USR_COMM_ERR_CAUSE notification
                        // affects the state chosen here, so that notification must arrive first to
                        // be reflected.
                        eGeneralCodes = objAppletItemManager.GetUIntValue(lAppletItemHandle, ref intValue);

                        if (eGeneralCodes == GeneralCodes.OK)
                        {
                            eGeneralCodes = objAppletItemManager.GetUIntOldValue(lAppletItemHandle, ref intOldValue);
                            // Traces the new status with the current error cause, then the full
                            // call stack of this notification.
                            DTGStatusBar.objDebugger.DTGTraceMessage(objDtgStatusBar.Name
                                                            , Severity.DTG_INFO
                                                            , "3385 Connect status notified : " + intValue.ToString()
                                                            + " err cause length " + strCommErrCause.Length + " " + strCommErrCause);
                            DTGStatusBar.objDebugger.DTGTraceMessage(objDtgStatusBar.Name
                              , Severity.DTG_INFO
                              , "3385 Connect status trace : " + StackTraceHelper.StackTraceToString(new StackTrace()));
                            // A status of 0 with a non-empty error cause becomes
                            // Disconnected_Disturbed. Any other value is cast directly to
                            // ConnectionState, and a failed read gives Unknown.
                            if (strCommErrCause.Length > 0 && intValue == 0)
                            {
                                enmConnectionState = ConnectionState.Disconnected_Disturbed;
                            }
                            else
                            {
                                enmConnectionState = (ConnectionState)intValue;
                            }
                        }
                        else
                        {
                            enmConnectionState = ConnectionState.Unknown;
                        }
                        if (objDtgStatusBar.InvokeRequired)
                        {
                            objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgressBarConnectState(objDtgStatusBar.CallUpdateConnectionState), enmConnectionState);
                        }
                        else
                        {
                            objDtgStatusBar.ConnectionState = enmConnectionState;
                        }
                        // On any state other than Connected, the diagnosis display is switched to
                        // deactivated and the progress bar to 0. The stored status is also cleared
                        // so the next diagnosis change is compared against 0.
                        if (enmConnectionState != ConnectionState.Connected)
                        {
                            intDiagnosisStatus = 0;
                            if (objDtgStatusBar.InvokeRequired)
                            {
                                objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgressBarDeviceDiagnosisStatus(objDtgStatusBar.CallUpdateDeviceDignosisStatus), DeviceDiagnosisStatus.DiagnosisDEActivated);
                                objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgresBarValue(objDtgStatusBar.UpdateProgressValue), 0);
                            }
                            else
                            {
                                objDtgStatusBar.DeviceDiagnosisStatus = DeviceDiagnosisStatus.DiagnosisDEActivated;
                                objDtgStatusBar.ProgressBarValue = 0;
                            }
                        }
                        break;
                    case USR_DIAGNOSIS_DESCRIPTION:
                        string strDiagnosisStatusText = string.Empty;
                        eGeneralCodes = objAppletItemManager.fncGetStringValue(lAppletItemHandle, ref strDiagnosisStatusText);
                        if (eGeneralCodes == GeneralCodes.OK)
                        {
                            // Embedded NUL characters are removed. An empty result leaves the
                            // previous tooltip text in place.
                            strDiagnosisStatusText = strDiagnosisStatusText.Replace("\0", "");
                            if (strDiagnosisStatusText.Length > 0)
                            {
                                objDtgStatusBar.strDeviceDiagnosisStatusTlText = strDiagnosisStatusText;
                            }
                        }
                        break;
                    case USR_DIAGNOSIS_STATUS:
                        eGeneralCodes = objAppletItemManager.GetUIntValue(lAppletItemHandle, ref intValue);
                        // Only a successful read with a value different from the last one pushed
                        // updates the control.
                        if ((eGeneralCodes == GeneralCodes.OK) && (intValue != intDiagnosisStatus))
                        {
                            intDiagnosisStatus = intValue;
                            if (objDtgStatusBar.InvokeRequired)
                            {
                                objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgressBarDeviceDiagnosisStatus(objDtgStatusBar.CallUpdateDeviceDignosisStatus), (DeviceDiagnosisStatus)intValue);
                            }
                            else
                            {
                                objDtgStatusBar.DeviceDiagnosisStatus = (DeviceDiagnosisStatus)intValue;
                            }
                        }
                        break;
                    case USR_FDT_MODIFIED_IN_DEVICE:
                        bool blnFlag = false;
                        eGeneralCodes = objAppletItemManager.fncGetBooleanValue(lAppletItemHandle, ref blnFlag);
                        if (eGeneralCodes == GeneralCodes.OK)
                        {
                            // Sets the control flag directly from the boolean read; a failed read
                            // leaves it unchanged.
                            objDtgStatusBar.ChangeDirectOnDevice = blnFlag;
                        }
                        break;
                    case USR_COMM_ERR_CAUSE:
                        // The value is read only when bit value 8 of lStateInfo is clear. NULs
                        // become spaces and the ends are trimmed, so a buffer made only of NULs
                        // becomes empty and no longer marks a disconnect as disturbed.
                        if ((lStateInfo & 8) == 0)
                        {
                            objAppletItemManager.fncGetStringValue(lAppletItemHandle, ref strCommErrCause);
                            strCommErrCause = strCommErrCause.Replace('\0', ' ').Trim();
                        }
                        break;
                    case USR_PARAMETERS_MODIFIED:
                        bool isModified = false;
                        // A modified flag of true shows ValidModified; false shows InitialDataSet.
                        // A failed read leaves the control unchanged.
                        InstanceDataSet enumInstanceDataSet = InstanceDataSet.InitialDataSet;
                        eGeneralCodes = objAppletItemManager.fncGetBooleanValue(lAppletItemHandle, ref isModified);
                        if (eGeneralCodes == GeneralCodes.OK)
                        {
                            if (isModified)
                            {
                                enumInstanceDataSet = InstanceDataSet.ValidModified;
                            }
                            else
                            {
                                enumInstanceDataSet = InstanceDataSet.InitialDataSet;
                            }
                            if (objDtgStatusBar.InvokeRequired)
                            {
                                objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgressBarInstanceDataSet(objDtgStatusBar.CallUpdateInstanceDataSet), enumInstanceDataSet);
                            }
                            else
                            {
                                objDtgStatusBar.InstanceDataSet = enumInstanceDataSet;
                            }
                        }
                        break;

                    case USR_COMMUNICATION_ACTIVE:
                        bool active = false;
                        // The active flag is copied to the control as is; a failed read leaves the
                        // control unchanged.
                        eGeneralCodes = objAppletItemManager.fncGetBooleanValue(lAppletItemHandle, ref active);
                        if (eGeneralCodes == GeneralCodes.OK)
                        {
                            if (objDtgStatusBar.InvokeRequired)
                            {
                                objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgressBarCommunicationActive(objDtgStatusBar.UpdateCommunicationActive), active);
                            }
                            else
                            {
                                objDtgStatusBar.CommunicationActive = active;
                            }
                        }
                        break;
                    case USR_SEQUENCE_STATE:
                        // This state item is registered from the progress case below, and the read
                        // is skipped when bit value 8 of lStateInfo is set.
                        if ((lStateInfo & 8) == 0)
                        {
                            // Starts at -1 and the read's result code is not checked, so a failed
                            // read leaves -1 to be cast.
                            int iCurrSeqProgress = -1;
                            objAppletItemManager.GetUIntValue(lAppletItemHandle, ref iCurrSeqProgress);
                            Sequence seqAlert = (Sequence)iCurrSeqProgress;
                            // When no sequence is running, the view unregisters from this state
                            // item and clears the flag, so a later progress value between 0 and
                            // 100 registers it again. The bar is reset only if the last progress
                            // value had reached the maximum.
                            if (seqAlert == Sequence.NOSEQUENCE)
                            {
                                objAppletItemManager.fncUnRegisterViewAtAppletItem(intViewHdl, lAppletItemHandle, false);
                                blnSeqStateRegistered = false;
                                if (intCurrSeqProgress == objDtgStatusBar.ProgressBarMaximum)
                                {
                                    if (objDtgStatusBar.InvokeRequired)
                                    {
                                        objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgresBarValue(objDtgStatusBar.UpdateProgressValue), 0);
                                    }
                                    else
                                    {
                                        objDtgStatusBar.ProgressBarValue = objDtgStatusBar.ProgressBarMinimum;
                                    }
                                }
                            }
                        }
                        break;
                    case USR_SEQUENCE_PROGRESS:
                        // Ignored while driver progress is active or when bit value 8 of
                        // lStateInfo is set.
                        if ((lStateInfo & 8) == 0 && !this._ProgressByDriver)
                        {
                            string strSeqProgressTag = string.Empty;
                            eGeneralCodes = objAppletItemManager.GetItemName(lAppletItemHandle, out strSeqProgressTag);
                            if (eGeneralCodes == GeneralCodes.OK)
                            {
                                // The sequence name is what follows the progress prefix. For
                                // example, "&&Sequence_Progress&&X" gives "X".
                                strSeqProgressTag = strSeqProgressTag.Substring(("&&Sequence_Progress&&").Length);
                                // The control item handle is looked up only when the notifying
                                // sequence differs from the stored one, so repeated progress from
                                // one sequence reuses it.
                                if (!strSeqProgressTag.Equals(strCurSequence))
                                {
                                    strCurSequence = strSeqProgressTag;
                                    strSeqProgressTag = "&&Sequence_Control&&" + strCurSequence;
                                    eGeneralCodes = objAppletItemManager.GetItemHandle(strSeqProgressTag, out intCurSeqCtrlItemHdl);
                                }
                            }
                            // Captures the bar's current value to decide below whether an update
                            // is needed.
                            int intprogressValue = objDtgStatusBar.ProgressBarValue;
                            // Returns -1 when the read fails, which the range check below
                            // excludes.
                            intCurrSeqProgress = ViewGet_SequenceProgress(lAppletItemHandle);
                            // Registers at the state item once per run, on the first value
                            // strictly between 0 and 100. For sequence X: 0 does nothing, 37
                            // registers "&&Sequence_State&&X", and 100 does nothing. The handle
                            // stays local; the state notification later receives it as
                            // lAppletItemHandle.
                            if (!blnSeqStateRegistered && intCurrSeqProgress > 0 && intCurrSeqProgress < 100)
                            {
                                int intSequenceStateHdl = -1;
                                blnSeqStateRegistered = true;
                                strSeqProgressTag = "&&Sequence_State&&" + strCurSequence;
                                eGeneralCodes = objAppletItemManager.fncRegisterViewAtAppletItem(strSeqProgressTag, false, intViewHdl, ref intSequenceStateHdl, USR_SEQUENCE_STATE, 0);
                            }
                            // At the maximum, the bar is updated only if the item's old value was
                            // different, so a repeated maximum is not redrawn; the thread then
                            // sleeps 100 ms.
                            if (intCurrSeqProgress == objDtgStatusBar.ProgressBarMaximum)
                            {
                                objAppletItemManager.fncGetIntOldValue(lAppletItemHandle, ref intPrevProgressValue);
                                if (intPrevProgressValue != intCurrSeqProgress)
                                {
                                    if (objDtgStatusBar.InvokeRequired)
                                    {
                                        objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgresBarValue(objDtgStatusBar.UpdateProgressValue), intCurrSeqProgress);
                                    }
                                    else
                                    {
                                        objDtgStatusBar.ProgressBarValue = intCurrSeqProgress;
                                    }

                                    System.Threading.Thread.Sleep(100);
                                    intprogressValue = intCurrSeqProgress;
                                }
                            }
                            else if (intprogressValue != intCurrSeqProgress)
                            {
                                // Values below the maximum are pushed only when they differ from
                                // the value the bar held at the start of this notification.
                                if (objDtgStatusBar.InvokeRequired)
                                {
                                    objDtgStatusBar.BeginInvoke(new DTGStatusBar.SetProgresBarValue(objDtgStatusBar.UpdateProgressValue), intCurrSeqProgress);
                                }
                                else
                                {
                                    objDtgStatusBar.ProgressBarValue = intCurrSeqProgress;
                                }
                            }
                        }
                        break;
                    case USR_HART_READ_ONLY_MODE:
                        uint hartReadOnlyMode = 0;
                        eGeneralCodes = objAppletItemManager.GetUIntValueEx(lAppletItemHandle, ref hartReadOnlyMode);
                        if (eGeneralCodes == GeneralCodes.OK)
                        {
                            // Only the Active value counts as read-only. The read-only indicator
                            // is shown or hidden accordingly, and the data source display is
                            // refreshed.
                            enmHARTReadOnlyMode = (hartReadOnlyMode == (uint)ReadOnlyMode.Active) ? ReadOnlyMode.Active : ReadOnlyMode.NotPresent;
                            objDtgStatusBar.ShowHARTReadOnlyStatus(hartReadOnlyMode == (uint)ReadOnlyMode.Active);
                            objDtgStatusBar.ChangeDataSource();
                        }

                        break;
                    default:
                        break;
                }
            }
            catch(NullReferenceException)
            {
            }
           
            // Success is returned whether or not the value could be read or applied.
            return ViewResult.Success;
        }

        /// <summary>
        /// Event triggered when the Applet is asked to be SHOWN.
        /// </summary>
        /// <returns>Returns MethodReturnValue.SUCCESS always</returns>
        ViewResult IView.Show()
        {

            // Show, Hide and Destroy do no work and report Success.
            return ViewResult.Success;
        }

        /// <summary>
        /// Event triggered when the Applet is asked to be HIDDEN.
        /// </summary>
        /// <returns>Returns MethodReturnValue.SUCCESS always</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Destroys the items
        /// </summary>
        /// <returns>returns the status of method execution</returns>
        ViewResult IView.Destroy()
        {
            return ViewResult.Success;
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// To Register View with Core
        /// </summary>
        /// <param name="clsAppletItemManager">To get a reference to the AppletItemManager</param>
        internal GeneralCodes RegisterControlItem(IAppletItemManager clsAppletItemManager)
        {
            // The stored manager is what UnRegisterControlItem later uses to remove the view.
            objAppletItemManager = clsAppletItemManager;

            return objAppletItemManager.fncRegisterView(this);
        }

        internal void CancelSequence()
        {
            GeneralCodes eGeneralCodes;
            // In driver mode, the cancel item is looked up by name on each call and set to true.
            // The method returns without logging.
            if(_ProgressByDriver)
            {
                eGeneralCodes = objAppletItemManager.GetItemHandle("&&private&&CancelMDIProgressBar", out intCancelProgressByDriver);
                if(eGeneralCodes== GeneralCodes.OK)
                {
                    eGeneralCodes = objAppletItemManager.fncPutBooleanValue(intCancelProgressByDriver, true);
                }
                return;
            }
            else
            {
                // The CM instance is destroyed and re-initialized for the stored sequence name
                // before every sequence cancel. The error handler attached here removes itself
                // once an error is recorded.
                objCM.Instance_Destroy();
                eGeneralCodes = objCM.Initialize(objAppletItemManager, strCurSequence, "", false);
                objCM.Enabled = true;
                objCM.RecordError += new EventHandler<CMRecordErrorEventArgs>(objCM_RecordError);

                string strDebugTraceText = string.Empty;
                if (eGeneralCodes == GeneralCodes.OK)
                {
                    // Writes the value 2 to the control item of the last sequence that reported
                    // progress. Success is logged as a user action, and a failure is traced and
                    // logged with its code.
                    eGeneralCodes = objAppletItemManager.PutUIntValue(intCurSeqCtrlItemHdl, 2, false);
                    if (eGeneralCodes == GeneralCodes.OK)
                    {
                        strDebugTraceText = "Cancelled the Sequence " + strCurSequence;
                        Log(DTGStatusBarConstants.Cancelling_the_sequence, strCurSequence);
                    }
                    else
                    {
                        strDebugTraceText = "Error Cancelling Sequence " + strCurSequence + " Reason: " + eGeneralCodes;
                        DTGStatusBar.objDebugger.DTGTraceMessage(objDtgStatusBar.Name, Severity.DTG_INFO, strDebugTraceText);
                        Log(DTGStatusBarConstants.Error_Cancelling_sequence, strCurSequence + " " + eGeneralCodes);
                    }
                }
                else
                {
                    // Reached when CM initialization fails; the control item is not written.
                    strDebugTraceText = "Error Cancelling Sequence " + strCurSequence + " Reason: " + eGeneralCodes;
                    DTGStatusBar.objDebugger.DTGTraceMessage(objDtgStatusBar.Name, Severity.DTG_INFO, strDebugTraceText);
                    Log(DTGStatusBarConstants.Error_Cancelling_sequence, strCurSequence + " " + eGeneralCodes);
                }
            }
        }

        /// <summary>
        /// To UnRegister View with Core
        /// </summary>
        /// <returns>returns the status of function execution</returns>
        internal GeneralCodes UnRegisterControlItem()
        {
            if (this.objAppletItemManager != null)
            {
                // Returns the manager's result for removing this view.
                return this.objAppletItemManager.fncUnRegisterView(this);
            }
            // Without a stored manager, nothing is called and a fixed negative failure code is
            // returned.
            return unchecked((GeneralCodes)(-2147467259));
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// To Register Sequence Progress to DDS
        /// </summary>
        private void Register_Sequence_Progress()
        {
            int intSequenceProgressHdl = 0;
            int intCounter = 0;
            bool blnItemsRemoved = false;
            // By default, sequence names are enumerated from the "SEQUENCE" entries of the DD
            // manager; with custom registration, the control's SequenceObjects list is used
            // instead.
            if (objDtgStatusBar.CustomSequenceRegiser == false)
            {
                GeneralCodes eGeneralCodes = objAppletItemManager.DDManagInst.NumberOfEntries("SEQUENCE", out intSequenceCount);
                if (eGeneralCodes == GeneralCodes.OK)
                {
                    eGeneralCodes = objAppletItemManager.DDManagInst.GetFirstEntryHandle("SEQUENCE", out intSequenceProgressHdl);
                    if (eGeneralCodes == GeneralCodes.OK)
                    {
                        arrSequenceNames = new string[intSequenceCount];

                        //get first entry
                        eGeneralCodes = objAppletItemManager.DDManagInst.GetEntryName(intSequenceProgressHdl, out arrSequenceNames[intCounter]);
                        if (eGeneralCodes != GeneralCodes.OK)
                        {
                            arrSequenceNames[intCounter] = string.Empty;
                            intCounter--;
                            intSequenceCount--;
                            blnItemsRemoved = true;
                        }

                        //get the rest of the entries
                        while (intCounter < (intSequenceCount - 1))
                        {
                            eGeneralCodes = objAppletItemManager.DDManagInst.GetNextEntryHandle(ref intSequenceProgressHdl);
                            if (eGeneralCodes == GeneralCodes.OK)
                            {
                                eGeneralCodes = objAppletItemManager.DDManagInst.GetEntryName(intSequenceProgressHdl, out arrSequenceNames[++intCounter]);
                                if (eGeneralCodes != GeneralCodes.OK)
                                {
                                    arrSequenceNames[intCounter] = string.Empty;
                                    intCounter--;
                                    intSequenceCount--;
                                    blnItemsRemoved = true;
                                }
                            }
                            else
                            {
                                // If the next handle can't be found, the list is cut to what was
                                // read. For example, with count 5 and names at 0 and 1, the count
                                // becomes 2.
                                intSequenceCount = intCounter + 1;
                                blnItemsRemoved = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        intSequenceCount = 0;
                    }
                }
                else
                {
                    intSequenceCount = 0;
                }
            }
            else
            {
                // Array assignment shares the control's array rather than copying it. An empty
                // list leaves the names and count unchanged.
                if (objDtgStatusBar.SequenceObjects.Length > 0)
                {
                    arrSequenceNames = objDtgStatusBar.SequenceObjects;
                    intSequenceCount = arrSequenceNames.Length;
                }
            }
            //register all the sequence progress items
            if (intSequenceCount > 0)
            {
                string[] arrSeqNamesTemp;
                // When entries were dropped, the array is cut to its first intSequenceCount names,
                // which are the ones read successfully.
                if (blnItemsRemoved)
                {
                    arrSeqNamesTemp = (string[])arrSequenceNames.Clone();
                    arrSequenceNames = new string[intSequenceCount];
                    Array.Copy(arrSeqNamesTemp, arrSequenceNames, intSequenceCount);
                }
                string strSeqProgressItemName = string.Empty;
                // All progress items share one handle variable, so their handles are not kept; the
                // progress notification recovers the sequence through GetItemName instead.
                for (intCounter = 0; intCounter < intSequenceCount; intCounter++)
                {
                    strSeqProgressItemName = "&&Sequence_Progress&&" + arrSequenceNames[intCounter];
                    ViewHelper_Register(strSeqProgressItemName, ref intSequenceProgressHdl, USR_SEQUENCE_PROGRESS);
                }
            }
        }

        /// <summary>
        /// Registers the view and handles the error
        /// </summary>
        /// <param name="strAppletItemName">DD Variable name</param>
        /// <param name="intItemHdl">DD Variable Handle</param>
        /// <param name="UserDefinedHdl">handle relative to the View</param>
        private void ViewHelper_Register(string strAppletItemName, ref int intItemHdl, int UserDefinedHdl)
        {
            // Registers with the view handle, passing false and 0 as the fixed flag and interval
            // arguments. On any result other than OK, the caller's handle variable is set to -1.
            if (objAppletItemManager.fncRegisterViewAtAppletItem(strAppletItemName, false, intViewHdl, ref intItemHdl, UserDefinedHdl, 0) != GeneralCodes.OK)
            {
                intItemHdl = -1;
            }
        }

        /// <summary>
        /// Get the current sequence progress value
        /// </summary>
        /// <param name="SeqProgressHdl">Sequence progress variable handle.</param>
        /// <returns>progress value</returns>
        private int ViewGet_SequenceProgress(int SeqProgressHdl)
        {
            int intCurrSeqProgress = 0;
            // A failed read yields -1, which lies outside the 0 to 100 range the caller checks.
            if (objAppletItemManager.fncGetIntValue(SeqProgressHdl, ref intCurrSeqProgress) != GeneralCodes.OK)
            {
                intCurrSeqProgress = -1;
            }
            return intCurrSeqProgress;
        }

        /// <summary>
        /// To Register when error occurs
        /// </summary>
        /// <param name="sender">sourece object send the notification</param>
        /// <param name="e">event arguments</param>
        private void objCM_RecordError(object sender, CMRecordErrorEventArgs e)
        {
            // Detaches itself so that the handler attached in CancelSequence runs once per
            // subscription.
            objCM.RecordError -= new EventHandler<CMRecordErrorEventArgs>(objCM_RecordError);
        }

        /// <summary>
        /// Log user actions
        /// </summary>
        /// <param name="loggedInfo">actions description</param>
        /// <param name="suffixCaption">api name</param>
        private void Log(string loggedInfo, string suffixCaption)
        {
            // Logging is skipped when no IExposed instance was supplied.
            if(this.objExposed != null)
            {
                this.objExposed.GetUserActionLog().Log(loggedInfo, suffixCaption);
            }
        }
        #endregion
    }
}
