using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using DRAVEVIO.DTM500.Library;
using System.Drawing;
using System.Reflection;
using System.Globalization;
using System.Windows.Forms;
using System.Collections;
using System.Resources;
using System.Threading;

namespace SYDENIX
{
    /// <summary>
    /// Start always view of the DTM
    /// </summary>
    /// <remarks></remarks>
    public sealed class AlwaysView : DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback, IAlwaysView, DRAVEVIO.DTM500.Library.IResource, IDisposable
    {
        /// <summary>
        /// Tag passed as the component argument of every DebugTrace.LogError call in this class, so
        /// all log lines from this view can be filtered together.
        /// </summary>
        const string COMPONENT_NAME = "DRAVEVIO DTM 266 PA StartAlways View";

        ///<Summary>Dlg interface</Summary>
        private DRAVEVIO.DTM500.Library.IDlg objDlg;

        ///<summary>Items interface </summary>
        private DRAVEVIO.DTM500.Library.DTGSVItems objDtgItems;

        /// <summary>
        /// Copy of the shadow value of PB__FEATURE__Enabled, taken in NotifyChanged; only element 0
        /// is read, where bit value 1 drives the condensed status item and bit value 2 the expanded
        /// status item.
        /// </summary>
        private int[] intarrFeatureEnab = new int[4];
        /// <summary>
        /// Gate for the on-connect upload in SetConnectionStateMenus. GetOnlineDeviceStatus sets it
        /// to false on entry and back to true on its normal finish and in its catch blocks, so a
        /// connect notification arriving while that check runs does not start the OnConnect
        /// sequence.
        /// </summary>
        private bool blnStartConnectSeq = true;
        /// <summary>
        /// Raw element array read from PB__DIAGNOSIS_EXT; each element is converted into the
        /// matching slot of bytarrDiagbytes.
        /// </summary>
        private int[] intarrDiagTmp = new int[4];
        /// <summary>
        /// Four-byte buffer packed into one UInt32 diagnosis word; a diagnosis array longer than
        /// four elements overruns it and ends in the IndexOutOfRangeException catch of
        /// GetOnlineDeviceStatus.
        /// </summary>
        private byte[] bytarrDiagbytes = new byte[4];
        /// <summary>
        /// Enumeration text for Diagnosis_Bit_Def, fetched only when the diagnosis word changes and
        /// then indexed bit by bit to get error messages.
        /// </summary>
        private string enmStr = string.Empty;

        /// <summary>
        /// Source of icons, images and strings; it starts on en-US in the constructor and is
        /// switched by the country code notification.
        /// </summary>
        private DRAVEVIO.DTM500.Library.IResourceServer objResourceServer;

        ///<summary>Menu manager</summary>
        private DRAVEVIO.DTM500.Library.DTGMenuManager objMenuManager;

        ///<summary>country code</summary>
        private int intCountrycode;

        ///<summary>Sequence manager</summary>
        private DRAVEVIO.DTM500.Library.DTGSequenceManager objSequenceManager;

        ///<summary>AppletItem Manager</summary>
        internal DRAVEVIO.DTM500.Library.IAppletItemManager objAppletItemManager;

        ///<summary>DTG SV item</summary>
        private DRAVEVIO.DTM500.Library.DTGSVItem objModuleType;

        ///<summary>DTG sequence</summary>
        private DRAVEVIO.DTM500.Library.DTGSequence objEasySetupSequence;
        ///<summary>Device info</summary>
        private DeviceInfo objDeviceInfo = null;

        // Declare a CultureChanged event from start always view
        ///<param name="sender" type="System.Object">Sender Object</param>
        ///<param name="e" type="System.EventArgs">Event arguments</param>
        public event EventHandler<CustomEventArgs> CultureChanged = null;

        /// <summary>Upload completed event</summary>
        public event EventHandler<CustomEventArgs> OnUploadCompleted = null;

        /// <summary>Notfies the abort sequence</summary>
        public event EventHandler<AbortSeqEventArgs> OnAbortSequence = null;

        /// <summary>simulation download complete event</summary>
        public event EventHandler<CustomEventArgs> OnSimulationDownloadSequenceComplete = null;

        ///<Summary>Simulation event</Summary>
        public event EventHandler<CustomEventArgs> OnSimulationReadSequenceComplete = null;

        ///<Summary>diagnosis event </Summary>
        public event EventHandler<CustomEventArgs> OnDiagnosisReadSequenceComplete = null;

        ///<Summary>calibration event</Summary>
        public event EventHandler<CustomEventArgs> OnCalibrationReadSequenceComplete = null;

        ///<Summary>Parameterize event</Summary>
        public event EventHandler<CustomEventArgs> OnParameterizeReadSequenceComplete = null;

        ///<Summary>Record manager</Summary>
        private DRAVEVIO.DTM500.Library.DTGRecordManager objRecordMgr;

        ///<summary>upload sequence</summary>
        private DRAVEVIO.DTM500.Library.DTGSequence objUploadSeq;

        ///<summary>download sequence</summary>
        private DRAVEVIO.DTM500.Library.DTGSequence objDownloadSeq;

        /// <summary>
        /// Set by the SEQ_ADJUST state of the upload sequence; the next SEQ_COMPLETE uses it to
        /// decide that Adjust must still be called.
        /// </summary>
        private bool blnUploadReadActive = false;
        /// <summary>
        /// Re-entry guard held true only while objUploadSeq.Adjust runs, so a completion raised
        /// during that call takes the finishing branch instead of adjusting again.
        /// </summary>
        private bool blnUploadAdjust = false;
        /// <summary>
        /// Shared by the upload, easy-setup and on-connect handlers: set before each Adjust call
        /// and checked by the next SEQ_COMPLETE to run the finishing steps; the easy-setup and
        /// on-connect handlers clear it after finishing.
        /// </summary>
        private bool blnAdjustComplete = false;
        /// <summary>
        /// The OnConnect sequence, looked up or registered by UploadBasicParams; its handler
        /// cancels it on any state other than SEQ_ADJUST and SEQ_COMPLETE.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSequence objGetDeviceInfo;

        /// <summary>
        /// Backing field of CommunicationActive; the property setter mirrors changes into the
        /// private CommunicationActive item.
        /// </summary>
        private bool blnCommunicationActive = false;
        /// <summary>
        /// Created in CreateComponents; stays null until SetAppletItemManagRef finishes, which is
        /// why every use in this class is guarded.
        /// </summary>
        private EasySetupCalculate objEasySetupCalculate;
        /// <summary>
        /// Item list type passed to OnItemListChanged. FetchDatasetforSingleDataAccess and
        /// VerifyDatasetandUpdateforSingleDataAccess set it from the single data access type;
        /// before either runs it holds the enum's default value.
        /// </summary>
        private DRAVEVIO.DTM500.Library.ItemListtype objEnumType;
        /// <summary>
        /// Item for PB__WRITE_LOCKING, kept so UpdateWriteLock can tell whether registration
        /// succeeded.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSVItem objWriteProtection;
        /// <summary>
        /// Item for PB__WRITE_PROTECTION_TEMP, the value UpdateWriteLock writes 0 or 1 into.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSVItem objWriteProtectionDisplay;
        /// <summary>
        /// User level taken from the private UserLevel item; the OEM and configuration menu checks
        /// compare against it.
        /// </summary>
        private DRAVEVIO.DTM500.Library.SV4USER objUserLevel;
        /// <summary>
        /// Last seen value of the private CurrentSource item; seeded during SetAppletItemManagRef
        /// so only later changes count.
        /// </summary>
        private int intOldDataSource = 0;
        /// <summary>
        /// Set when CurrentSource changes and cleared only on disconnect; while set, a connect does
        /// not start the OnConnect upload.
        /// </summary>
        private bool blnDataSetChanged = false;
        /// <summary>
        /// Re-entry guard shared by the easy-setup and on-connect handlers while their Adjust call
        /// runs.
        /// </summary>
        private bool blnAdjustUploadActive = false;
        /// <summary>
        /// Set by the SEQ_ADJUST state of the OnConnect sequence so its next SEQ_COMPLETE calls
        /// Adjust.
        /// </summary>
        private bool blnUploadActive = false;
        /// <summary>
        /// Set by the SEQ_ADJUST state of the easy-setup sequence so its next SEQ_COMPLETE calls
        /// Adjust.
        /// </summary>
        private bool blnEasySetup = false;
        /// <summary>
        /// Connection flag written only by SetConnectionStateMenus; StartSequence,
        /// StartSequenceUsingQueue and ForceSequence refuse to run while it is false.
        /// </summary>
        private bool blnIsConnected = false;
        /// <summary>
        /// Deferred item-list notification: NotifyChanged sets it instead of notifying when bit
        /// value 16 is set in the state info, and CallFDTItemListChanged sends the notification
        /// later and clears it.
        /// </summary>
        private bool blnFDTItemListCall = false;
        /// <summary>
        /// True from SEQ_IN_PROGRESS until SEQ_COMPLETE of the download sequence.
        /// </summary>
        private bool blnDownloadWriteActive = false;
        /// <summary>
        /// Item for PB__HW_WRITE_PROTECTION, registered with the flag true; UpdateWriteLock reads
        /// its value.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSVItem objHwWriteProtection;
        private DRAVEVIO.DTM500.Library.DTGDebuggerHelper objDTGDebuggerHelper = null;
        private UnitConversion objUnitConversion = null;
        private ResponseCodesReader objResCodeReader = null;
        /// <summary>
        /// Culture used for the number conversions in this class; starts as en-US and is replaced
        /// when the country code changes.
        /// </summary>
        CultureInfo objCurrentFrameCulture = null;

        /// <summary>
        /// Guards RegisterRecordsAndSequences so the record and sequence managers are built only
        /// once per view.
        /// </summary>
        private bool blnRecordsSequencesRegistered = false;
        /// <summary>
        /// Record manager wrapper built on the first connect-menu notification; null before that,
        /// so the culture change checks it before reloading strings.
        /// </summary>
        private RecordMgr recordMgr;
        ///<summary>variable to hold Informativ and advanced readback diagnosis status</summary>
        DeviceStatusType statusType;
        /// <summary>
        /// Last diagnosis word decoded by GetOnlineDeviceStatus; a new word is decoded only when it
        /// differs from this.
        /// </summary>
        long lDiagValue = 0;
        /// <summary>
        /// Walking single-bit mask, reset to 1 and doubled 32 times while decoding the diagnosis
        /// word.
        /// </summary>
        ulong ulErrValue = 0;
        /// <summary>
        /// Frame callback given to Initialize; used to queue sequences and to report item list
        /// changes, and released in Dispose.
        /// </summary>
        private IFDTManagerCallback objFDTManagerCallback = null;

        /// <summary>
        /// This method is used to initialize
        /// </summary>
        public AlwaysView()
            : base()
        {
            // Dlg is taken through its GetInstance member instead of being created;
            // SetAppletItemManagRef later gives it the applet item manager.
            objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
            // The resource server and frame culture both start on en-US, so strings and number
            // conversions have a fixed culture before any country code arrives.
            objResourceServer = new DRAVEVIO.DTM500.Library.ResourceServer();
            objResourceServer.SetCulture("en-US");
            objCurrentFrameCulture = new CultureInfo("en-US");
            // Debugger helper is taken from its GetInstance member.
            objDTGDebuggerHelper = DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance;
        }
        #region Interface Public Methods

        ///<summary>Gets culture info for culture</summary>
        System.Globalization.CultureInfo IAlwaysView.CurrentFrameCulture
        {
            // Returns the culture set by the constructor or by the latest country code change in
            // NotifyChanged.
            get
            {
                return objCurrentFrameCulture;
            }
        }

        ///<summary>Gets a value indicating whether communication is set</summary>
        public bool IsConnected
        {
            // Reflects the last connect state handled by SetConnectionStateMenus.
            get
            {
                return blnIsConnected;
            }
        }

        ///<summary>Gets a reference to applet item manager</summary>
        public IAppletItemManager AppletItemManager
        {
            // Null before SetAppletItemManagRef and after Dispose.
            get
            {
                return objAppletItemManager;
            }
        }

        ///<summary>DeviceStatusType readback</summary>
        public DeviceStatusType StatusType
        {
            // Last condensed status value stored by RefreshDeviceInfo.
            get
            {
                return statusType;
            }
        }

        /// <summary>
        /// Start the sequence
        /// </summary>
        /// <param name="sequenceName"></param>
        /// <returns></returns>
        public DRAVEVIO.DTM500.Library.GeneralCodes StartSequence(string sequenceName)
        {
            // The failure code is the answer whenever the device is not connected; objDtgItems is
            // then not touched.
            DRAVEVIO.DTM500.Library.GeneralCodes enmRCode = GeneralCodes.GENERAL_CODE_FAILURE;

            if (!blnIsConnected)
            {
                return enmRCode;
            }

            // Whatever code the items wrapper returns for the named sequence is passed back
            // unchanged to the caller, on success and on failure alike.
            enmRCode = objDtgItems.StartSequence(sequenceName);

            if (enmRCode != GeneralCodes.GENERAL_CODE_SUCCESS)
            {
                return enmRCode;
            }
            return enmRCode;
        }

        /// <summary>
        /// This method is used to start a sequence using a queue mechanism
        /// </summary>
        /// <param name="sequenceName"></param>
        /// <returns></returns>
        public DRAVEVIO.DTM500.Library.GeneralCodes StartSequenceUsingQueue(string sequenceName)
        {
            // Needs both a connection and the callback from Initialize; either missing yields a
            // failure code without contacting the frame.
            DRAVEVIO.DTM500.Library.GeneralCodes enmRCode = GeneralCodes.GENERAL_CODE_FAILURE;

            if (!blnIsConnected)
            {
                return enmRCode;
            }

            if (this.objFDTManagerCallback == null)
            {
                return GeneralCodes.GENERAL_CODE_FAILURE;
            }

            // Each request gets a fresh GUID string as its identifier, so two requests for the
            // same sequence name are still distinct; a false answer from the frame becomes a
            // failure code.
            bool blnRet = objFDTManagerCallback.NormalSequenceRequest(System.Guid.NewGuid().ToString(), sequenceName);

            if (!blnRet)
            {
                return enmRCode;
            }

            return GeneralCodes.GENERAL_CODE_SUCCESS;
        }

        /// <summary>
        /// Force the sequence
        /// </summary>
        /// <param name="sequenceName"></param>
        /// <returns></returns>
        public DRAVEVIO.DTM500.Library.GeneralCodes ForceSequence(string sequenceName)
        {
            // Same guard as StartSequence; the forced start is delegated to the items wrapper and
            // its code is returned as is.
            DRAVEVIO.DTM500.Library.GeneralCodes enmRCode = GeneralCodes.GENERAL_CODE_FAILURE;

            if (!blnIsConnected)
            {
                return enmRCode;
            }

            enmRCode = objDtgItems.ForceSequence(sequenceName);

            if (enmRCode != GeneralCodes.GENERAL_CODE_SUCCESS)
            {
                return enmRCode;
            }
            return enmRCode;
        }

        /// <summary>
        /// Refreshes the device info for Module type in label
        /// </summary>
        public void RefreshDeviceInfo()
        {
            // Reads PB__COND_STATUS_DIAG with the second flag set to true and casts the integer
            // straight to DeviceStatusType, so a number that matches no enum member is kept as
            // that number.
            int intCondensedStatus = Convert.ToInt32(objDtgItems.GetItemCurrentValue("PB__COND_STATUS_DIAG", true));
            this.statusType = (DeviceStatusType)intCondensedStatus;

            // Device info exists only after CreateComponents, so the reload is skipped before
            // SetAppletItemManagRef finishes.
            if (objDeviceInfo != null)
            {
                objDeviceInfo.LoadDeviceInfo();
            }

        }

        /// <summary>
        /// Uploads the values from the device
        /// </summary>
        public void UploadFromDevice()
        {
            // Looks up an existing upload sequence first, so the state handler is attached only
            // when the sequence is registered here for the first time.
            objUploadSeq = objSequenceManager.GetSequenceByIdentifier("upload");

            if (objUploadSeq == null)
            {
                objUploadSeq = objSequenceManager.RegisterSequence("upload", 0);
                objUploadSeq.SequenceStateChanged += new EventHandler<DRAVEVIO.DTM500.Library.SequenceStateEventArgs>(uploadSeq_SequenceStateChanged);
            }
            // The start code is kept in a local; progress is followed through
            // uploadSeq_SequenceStateChanged.
            DRAVEVIO.DTM500.Library.GeneralCodes rc = objUploadSeq.Start();
        }

        /// <summary>Gets the response code reader</summary>
        ResponseCodesReader IAlwaysView.ResCodeReader
        {
            get
            {
                // Created in SetAppletItemManagRef from the help file path; null before that.
                return this.objResCodeReader;
            }
        }

        ///<summary>Gets / sets boolean communication active</summary>
        public bool CommunicationActive
        {
            get
            {
                return this.blnCommunicationActive;
            }
            set
            {
                // Writes to the private item only when the value actually changes, so setting the
                // same value again causes no item write.
                if (this.blnCommunicationActive != value)
                {
                    this.blnCommunicationActive = value;
                    objDtgItems.PutItemValue("&&private&&CommunicationActive", value);
                }
            }
        }

        /// <summary>Gets the user level</summary>
        public DRAVEVIO.DTM500.Library.SV4USER UserLevel
        {
            get
            {
                // Holds the value cast from the last UserLevel notification, or the enum default
                // before one arrives.
                return this.objUserLevel;
            }
        }

        /// <summary>Destroy method</summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
        {
            // Nothing is torn down here; cleanup happens in Dispose.
            return ViewResult.VIEW_RESULT_OK;
        }

        /// <summary>Hide method</summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
        {
            // Hiding has no effect on this background view; OK is returned.
            return ViewResult.VIEW_RESULT_OK;
        }

        /// <summary>NotifyChanged</summary>
        ///<param name="lAppletItemHandle" type="System.Int32">an integer value</param>
        ///<param name="bShadowValue" type="System.Boolean">a boolean value</param>
        ///<param name="lStateInfo" type="System.Int32">an integer value</param>
        ///<param name="lUserlong" type="System.Int32">id value</param>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Any exception in the dispatch below is swallowed and OK is returned, so the caller
            // cannot tell a failed handling from a successful one.
            try
            {
                // A handle that does not belong to this view's items is ignored with OK.
                DTGSVItem objSvItem = objDtgItems.GetItemByHandle(lAppletItemHandle);

                if (objSvItem == null)
                {
                    return ViewResult.VIEW_RESULT_OK;
                }

                // The current value is read once before the switch; several cases convert it with
                // the frame culture.
                object objValue = objDtgItems.GetItemCurrentValue(objSvItem.ItemName);
                double doubleCount;
                switch (objSvItem.ItemName)
                {
                    // When bit value 2 is set in the connect menu state, records and sequences are
                    // registered, once only. Example: value 3 gives 3 AND 2 = 2, so registration
                    // runs; value 1 gives 0 and nothing happens.
                    case "&&Menu_State&&Connect":
                        doubleCount = Convert.ToDouble(objDtgItems.GetItemCurrentValue("&&Menu_State&&Connect"), this.objCurrentFrameCulture);
                        if ((((int)doubleCount & 2) != 0) && (!blnRecordsSequencesRegistered))
                        {
                            RegisterRecordsAndSequences();
                        }
                        break;

                    // Connect state changes drive both the menu enabling and the on-connect upload
                    // in SetConnectionStateMenus.
                    case "&&private&&Connect":
                        DRAVEVIO.DTM500.Library.ConnectState connectState = GetConnectState();
                        SetConnectionStateMenus(connectState);
                        break;

                    // A change of current source marks the data set as changed, which blocks the
                    // on-connect upload until the next disconnect clears the mark.
                    case "&&private&&CurrentSource":
                        if (this.intOldDataSource != Convert.ToInt32(objValue, objCurrentFrameCulture))
                        {
                            this.blnDataSetChanged = true;
                            this.intOldDataSource = Convert.ToInt32(objValue, objCurrentFrameCulture);
                        }
                        break;

                    // An initialization with the shadow value after connect
                    case "&&private&&PAModulesDefault":
                        // Only a notification with bit value 8 set in lStateInfo writes the
                        // default module string back; other notifications of this item do nothing.
                        if ((lStateInfo & 8) > 0)
                        {
                            objDtgItems.PutItemValue("&&private&&PAModulesDefault", "1|0|0|0|0|0");
                        }
                        break;

                    // Every notification of this item writes true back to it, and the return code
                    // is logged through LogError even on success.
                    case "&&private&&PAModulesAreMutuallyExclusive":
                        DRAVEVIO.DTM500.Library.GeneralCodes retCode;
                        retCode = objDtgItems.PutItemValue("&&private&&PAModulesAreMutuallyExclusive", true);
                        DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "In  PRIV_APPLETITEM_PA_MODULES_ARE_MUTUALLY_EXCLUSIVE - retcode - " + retCode);
                        break;

                    // Every notification of this item writes true back to it.
                    case "&&private&&PROFIBUSStatusEncoding":
                        objDtgItems.PutItemValue("&&private&&PROFIBUSStatusEncoding", true);
                        break;

                    case "PB__FEATURE__Enabled":
                        // Only notifications flagged as shadow values update the condensed and
                        // expanded status items.
                        if (bShadowValue == true)
                        {
                            // The item value must be an int array; any other type throws
                            // InvalidCastException, which the outer catch swallows.
                            this.intarrFeatureEnab = (int[])objDtgItems.GetItemCurrentValue("PB__FEATURE__Enabled", true);
                            #region Code For active / deactive Condensed and Expanded status
                            bool blnValue = Convert.ToBoolean(objDtgItems.GetItemValue(objDtgItems.GetItemByName("&&private&&PROFIBUSCondensedStatus")), this.objCurrentFrameCulture.NumberFormat);
                            // Bit value 1 of element 0 decides the condensed status: the item is
                            // written only when it differs. Example: element 0 = 3 sets both
                            // condensed and expanded to true; element 0 = 2 sets condensed false
                            // and expanded true.
                            if (((this.intarrFeatureEnab[0] & 1) == 1))
                            {
                                if (blnValue == false)
                                {
                                    objDtgItems.PutItemValue("&&private&&PROFIBUSCondensedStatus", true);
                                }
                            }
                            else
                            {
                                if ((blnValue == true))
                                {
                                    objDtgItems.PutItemValue("&&private&&PROFIBUSCondensedStatus", false);
                                }
                            }
                            blnValue = Convert.ToBoolean(objDtgItems.GetItemValue(objDtgItems.GetItemByName("&&private&&PROFIBUSExpandedStatus")), this.objCurrentFrameCulture.NumberFormat);
                            // Bit value 2 of element 0 decides the expanded status, again written
                            // only when the current value differs.
                            if (((this.intarrFeatureEnab[0] & 2) == 2))
                            {
                                if (blnValue == false)
                                {
                                    objDtgItems.PutItemValue("&&private&&PROFIBUSExpandedStatus", true);
                                }
                            }
                            else
                            {
                                if ((blnValue == true))
                                {
                                    objDtgItems.PutItemValue("&&private&&PROFIBUSExpandedStatus", false);
                                }
                            }
                            #endregion
                        }
                        break;

                    case "TAG":
                        // When bit value 8 is clear in lStateInfo, the TAG text is copied to the
                        // private tag name without chopping; with the tag flag set, the copy only
                        // overwrites a target that is already non-empty.
                        if ((lStateInfo & 8) == 0)
                        {
                            CopyStringsBetweenAppletItems(objDtgItems.GetItemByName("TAG").ItemHandle, objDtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, false, true, "TAG", DataTypeId.DATA_ASCII, "&&private_PM&&TagName", DataTypeId.DATA_OCTET_STRING);
                        }
                        break;

                    case "&&private_PM&&TagName":
                        // Reverse direction of the tag copy: sync is true here, so the text is cut
                        // to eight characters and upper-cased before it reaches TAG.
                        if ((lStateInfo & 8) == 0)
                        {
                            CopyStringsBetweenAppletItems(objDtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle, objDtgItems.GetItemByName("TAG").ItemHandle, true, true, "&&private_PM&&TagName", DataTypeId.DATA_OCTET_STRING, "TAG", DataTypeId.DATA_ASCII);
                        }
                        break;

                    case "PB__DESCRIPTOR":
                        // Descriptor copy without chopping; with the tag flag false, the target is
                        // written even when it is empty.
                        if ((lStateInfo & 8) == 0)
                        {
                            CopyStringsBetweenAppletItems(objDtgItems.GetItemByName("PB__DESCRIPTOR").ItemHandle, objDtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, false, false, "PB__DESCRIPTOR", DataTypeId.DATA_ASCII, "&&private_PM&&Descriptor", DataTypeId.DATA_OCTET_STRING);
                        }
                        break;

                    case "&&private_PM&&Descriptor":
                        // Reverse descriptor copy with sync true, so the text is cut to sixteen
                        // characters and upper-cased before it reaches PB__DESCRIPTOR.
                        if ((lStateInfo & 8) == 0)
                        {
                            CopyStringsBetweenAppletItems(objDtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle, objDtgItems.GetItemByName("PB__DESCRIPTOR").ItemHandle, true, false, "&&private_PM&&Descriptor", DataTypeId.DATA_OCTET_STRING, "PB__DESCRIPTOR", DataTypeId.DATA_ASCII);
                        }
                        break;

                    case "&&Menu_State&&DTM_OEM_MENU":

                        // Menu state is checked only when bit value 8 is clear in lStateInfo.
                        if ((lStateInfo & 8) == 0)
                        {
                            SetOEMMenuState(Convert.ToInt32(objValue, this.objCurrentFrameCulture));
                        }
                        break;
                    case "&&Menu_State&&Configuration":

                        // Same bit-value-8 check as the OEM menu before the configuration menu
                        // state is adjusted.
                        if ((lStateInfo & 8) == 0)
                        {
                            SetConfigurationMenuState(Convert.ToInt32(objValue, this.objCurrentFrameCulture));
                        }
                        break;

                    case "&&private&&CountryCode":
                        // The country code is treated as a numeric culture identifier; nothing
                        // happens when it equals the stored one.
                        int intNewCountryCode = Convert.ToInt32(objValue, this.objCurrentFrameCulture);
                        if (this.intCountrycode != intNewCountryCode)
                        {
                            this.intCountrycode = intNewCountryCode;
                            // The stored code and resource server switch first; if the number is
                            // not a known culture identifier, the CultureInfo constructor throws
                            // and the outer catch swallows it, leaving the culture field and the
                            // string reloads below unchanged.
                            this.objResourceServer.SetCulture(this.intCountrycode);
                            this.objCurrentFrameCulture = new CultureInfo(this.intCountrycode);
                            // The record manager exists only after the first connect-menu
                            // notification, hence the null check before reloading its strings.
                            if (this.recordMgr != null)
                            {
                                this.recordMgr.LoadResourceStrings();
                            }
                            Helper.LoadResourceStrings();
                            // Subscribers are told only after the record manager and Helper have
                            // reloaded their strings.
                            if (this.CultureChanged != null)
                            {
                                OnCultureChanged();
                            }
                        }
                        break;

                    case "PB__WRITE_LOCKING":
                    // Either write protection source changing recomputes the combined display
                    // value.
                    case "PB__HW_WRITE_PROTECTION":
                        this.UpdateWriteLock();
                        break;

                    case "&&private&&UserLevel":
                        // The value arrives as a number that may be fractional; it is truncated to
                        // int before the cast to SV4USER.
                        double doubleUserValue = Convert.ToDouble(objValue, this.objCurrentFrameCulture);
                        this.objUserLevel = (DRAVEVIO.DTM500.Library.SV4USER)((int)doubleUserValue);
                        break;

                    default:
                        // Items without a dedicated case are routed by item type to the matching
                        // sequence, record or parameter object, with the Helper current name set
                        // first so those objects can see which one fired.
                        switch (objSvItem.ItemType)
                        {
                            case DTGSVItemType.DTG_SEQUENCE:
                                // A sequence item with no registered sequence of the same name is
                                // ignored.
                                DTGSequence objSeq = objSequenceManager.GetSequenceByIdentifier(objSvItem.ItemName);
                                if (objSeq != null)
                                {
                                    Helper.CurrentSequenceName = objSeq.Identifier;
                                    objSeq.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                                }
                                break;
                            case DTGSVItemType.DTG_RECORD:
                                // A record item with no registered record of the same name is
                                // ignored.
                                DTGRecord objRecord = objRecordMgr.GetRecordByIdentifier(objSvItem.ItemName);
                                if (objRecord != null)
                                {
                                    Helper.CurrentRecordName = objRecord.Identifier;
                                    objRecord.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                                }
                                break;
                            case DTGSVItemType.DTG_PARAMETER:
                                Helper.CurrentObjectName = objSvItem.ItemName;
                                objSvItem.RaiseEvent(objValue, lStateInfo, bShadowValue);
                                break;
                        }
                        break;
                }

                #region FDT Item list event
                // Runs after the switch for every item, named cases included. Items in group
                // handle 36, the group FetchDatasetforSingleDataAccess registers into, report item
                // list changes when bit value 8 of lStateInfo is clear: with bit value 16 set the
                // report is deferred to CallFDTItemListChanged, otherwise it goes straight to the
                // frame callback.
                if (objSvItem.GroupHandle == 36 && (lStateInfo & 8) <= 0)
                {
                    if ((lStateInfo & 16) > 0)
                        blnFDTItemListCall = true;
                    else
                    {
                        if (objFDTManagerCallback != null)
                        {
                            objFDTManagerCallback.OnItemListChanged(objEnumType);
                        }
                    }
                }
                #endregion FDT Item list event
                return ViewResult.VIEW_RESULT_OK;
            }
            catch (Exception)
            {
                return ViewResult.VIEW_RESULT_OK;
            }
        }

        /// <summary>
        /// Returns false exactly once after the private UploadDownloadStarted item was set to true,
        /// because it also resets that item to false; if the item cannot be found or read, the
        /// connect sequence is allowed. Example: stored true gives false and the item becomes
        /// false; a second call then gives true.
        /// </summary>
        private bool CanConnectSequenceRun()
        {
            int handleId = -1;
            bool boolVal = false;

            if (this.objAppletItemManager.GetItemHandle("&&private&&UploadDownloadStarted", out handleId) == GeneralCodes.GENERAL_CODE_SUCCESS)
            {
                if (this.objAppletItemManager.fncGetBooleanValue(handleId, ref boolVal) == GeneralCodes.GENERAL_CODE_SUCCESS)
                {
                    if (boolVal)
                        this.objAppletItemManager.fncPutBooleanValue(handleId, false);

                    // The read result is logged through LogError on every successful read, not
                    // only when the sequence is blocked.
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME,
                        "ConnectSequenceCannotRun-" + boolVal.ToString());

                    return !boolVal;
                }
            }
            return true;
        }

        /// <summary>
        /// All event handlers are attached before Register is called on each manager, so events
        /// raised during registration already reach this view.
        /// </summary>
        private void RegisterRecordsAndSequences()
        {
            recordMgr = new RecordMgr(objRecordMgr, objSequenceManager);
            recordMgr.OnAbortSequence += new EventHandler<AbortSeqEventArgs>(recordMgr_OnAbortSequence);
            recordMgr.Register();

            SequenceMgr seqMgr = new SequenceMgr(objSequenceManager);
            seqMgr.OnFDTManagerCallback += new EventHandler<CustomEventArgs>(seqMgr_OnFDTManagerCallback);
            seqMgr.OnSimulationDownloadComplete += new EventHandler<CustomEventArgs>(seqMgr_OnSimulationDownloadComplete);
            seqMgr.OnSimulationReadComplete += new EventHandler<CustomEventArgs>(seqMgr_OnSimulationReadComplete);
            seqMgr.OnParameterizeReadComplete += new EventHandler<CustomEventArgs>(seqMgr_OnParameterizeReadComplete);
            seqMgr.OnDiagnosisReadComplete += new EventHandler<CustomEventArgs>(seqMgr_OnDiagnosisReadComplete);
            seqMgr.OnCalibrationReadComplete += new EventHandler<CustomEventArgs>(seqMgr_OnCalibrationReadComplete);

            seqMgr.Register();
            // Set last, so an exception thrown by either Register call leaves the flag false and a
            // later notification retries.
            blnRecordsSequencesRegistered = true;
        }
        /// <param name="lViewHandle">an integer value specifies applet item handle</param>
        ///<param name="clsAppletItemManager">an applet item manager object</param>
        ///<Sumary>Method called when ever applet item was created</Sumary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            // Order matters: the items wrapper is built first because the sequence, menu and
            // record managers, the menus and every registration below depend on it, and
            // CreateComponents runs last after all items exist.
            try
            {
                objDtgItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);

                this.objAppletItemManager = clsAppletItemManager;
                objDlg.AppletItemMngRef = clsAppletItemManager;

                // Checked after the applet item manager is already stored on this view and on Dlg.
                if (objDtgItems == null)
                {
                    return ViewResult.VIEW_RESULT_ERROR;
                }
                objSequenceManager = new DRAVEVIO.DTM500.Library.DTGSequenceManager(objDtgItems);
                objMenuManager = new DRAVEVIO.DTM500.Library.DTGMenuManager(objDtgItems);
                objRecordMgr = new DRAVEVIO.DTM500.Library.DTGRecordManager(objDtgItems);
                // Gives Helper a static reference to this view before any menu or item is
                // registered.
                Helper.AlwaysView = this;
                RegisterMenus();

                // The connect item is registered with the DTG_SEQUENCE type.
                objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DATA_UNSIGNED16, "&&private&&Connect", false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_SEQUENCE);
                objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DATA_UNSIGNED16, "&&private&&UserLevel", false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_PARAMETER);

                #region Register Private Applet Items
                // Failures to register the private items below are only logged; setup continues
                // with the remaining items.
                if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DATA_OCTET_STRING, "&&private&&PAModulesDefault", false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_PARAMETER) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PAModulesDefault");
                }
                if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DATA_ENUMERATION, "&&private&&PAModulesAreMutuallyExclusive", false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_PARAMETER) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PRIV_APPLETITEM_PA_MODULES_ARE_MUTUALLY_EXCLUSIVE");
                }
                if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DATA_ENUMERATION, "&&private&&PROFIBUSStatusEncoding", false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_PARAMETER) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PROFIBUSStatusEncoding");
                }

                if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DATA_ENUMERATION, "&&private&&PROFIBUSCondensedStatus", false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_PARAMETER) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PROFIBUSCondensedStatus");
                }
                else
                {
                    // The condensed status item starts as true as soon as it is registered; the
                    // expanded status item gets no initial value here.
                    objDtgItems.PutItemValue("&&private&&PROFIBUSCondensedStatus", true);
                }
                if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DATA_ENUMERATION, "&&private&&PROFIBUSExpandedStatus", false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_PARAMETER) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Failed to Register private applet item PROFIBUSExpandedStatus");
                }
                #endregion Register Private Applet Items

                objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DATA_UNSIGNED16, "&&Menu_State&&Connect", false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_PARAMETER);
                objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DATA_UNSIGNED16, "&&Menu_State&&DTM_OEM_MENU", false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_PARAMETER);

                objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DATA_UNSIGNED16, "&&private&&CurrentSource", false, DTGSVItemType.DTG_PARAMETER);
                // Seeds the current source baseline so the first CurrentSource notification counts
                // as a change only when the value really differs.
                intOldDataSource = Convert.ToInt32(
                    objDtgItems.GetItemCurrentValue("&&private&&CurrentSource"), this.objCurrentFrameCulture);

                objDtgItems.Register(DataTypeId.DATA_OCTET_STRING, "&&private&&PRINT_FILE", false, DTGSVItemType.DTG_PARAMETER);

                // Registered with the flag true; its ValueChanged event reloads device info
                // whenever the sensor type changes.
                objModuleType = objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DATA_UNSIGNED16, "PT__SENSOR_TYPE", true, DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_PARAMETER);
                objModuleType.ValueChanged += new EventHandler<ValueChangedEventArgs>(ModuleType_ValueChanged);

                objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DATA_ASCII, "TAG", false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_PARAMETER);
                objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DATA_OCTET_STRING, "&&private_PM&&TagName", false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_PARAMETER);
                objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DATA_OCTET_STRING, "&&private_PM&&Descriptor", false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_PARAMETER);

                if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DATA_ASCII, "PB__DESCRIPTOR", false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_PARAMETER) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Failed to Register Tag name for DTM");
                }

                objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DATA_UNSIGNED16, "&&private&&CountryCode", false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_PARAMETER);

                objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DATA_ENUMERATION, "&&private&&CommunicationActive", false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_PARAMETER);

                // Both write lock items and the display item are kept in fields because
                // UpdateWriteLock does nothing unless all three registrations succeeded.
                objWriteProtection = objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DATA_UNSIGNED16, "PB__WRITE_LOCKING", true, DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_PARAMETER);
                objWriteProtectionDisplay = objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DATA_UNSIGNED16, "PB__WRITE_PROTECTION_TEMP", false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_PARAMETER);

                objHwWriteProtection = objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DATA_UNSIGNED16, "PB__HW_WRITE_PROTECTION", true, DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_PARAMETER);

                objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DATA_UNSIGNED16, "PB__COND_STATUS_DIAG", false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_PARAMETER);

                // Response codes are read from the help file found under the installation root.
                string strfilepath = objDlg.GetInstallationRoot + objDtgItems.FetchHelpFileName();
                objResCodeReader = new ResponseCodesReader(strfilepath, this);

                // The easy-setup sequence is registered without first looking for an existing one,
                // unlike upload and download below.
                objEasySetupSequence = objSequenceManager.RegisterSequence("Easysetup_Upload", 0);
                objEasySetupSequence.SequenceStateChanged += new EventHandler<DRAVEVIO.DTM500.Library.SequenceStateEventArgs>(EasySetupSequence_SequenceStateChanged);

                // Simple Upload Sequence
                objUploadSeq = objSequenceManager.GetSequenceByIdentifier("upload");

                // Registers and attaches the handler only when no upload sequence exists yet,
                // matching UploadFromDevice so the handler is attached once.
                if (objUploadSeq == null)
                {
                    objUploadSeq = objSequenceManager.RegisterSequence("upload", 0);
                    objUploadSeq.SequenceStateChanged += new EventHandler<DRAVEVIO.DTM500.Library.SequenceStateEventArgs>(uploadSeq_SequenceStateChanged);
                }

                // Simple Download Sequence
                objDownloadSeq = objSequenceManager.GetSequenceByIdentifier("download");

                // Same lookup-before-register rule for the download sequence.
                if (objDownloadSeq == null)
                {
                    objDownloadSeq = objSequenceManager.RegisterSequence("download", 0);
                    objDownloadSeq.SequenceStateChanged += new EventHandler<DRAVEVIO.DTM500.Library.SequenceStateEventArgs>(objDownloadSeq_SequenceStateChanged);
                }
                // Helper components are created only after every item they read has been
                // registered.
                CreateComponents();
                return ViewResult.VIEW_RESULT_OK;
            }
            catch (NullReferenceException)
            {
                return ViewResult.VIEW_RESULT_ERROR;
            }
        }

        /// <summary>Show method</summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Show()
        {
            // Showing has no effect on this background view; OK is returned.
            return ViewResult.VIEW_RESULT_OK;
        }
        #endregion Interface public Methods

        #region Private Methods

        /// <summary>Handles state changes for upload sequence</summary>
        /// <param name="sender">Object</param>
        /// <param name="e">sequence state</param>
        private void uploadSeq_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {
            // Two-pass completion: SEQ_ADJUST sets blnUploadReadActive, the next SEQ_COMPLETE
            // calls Adjust, and a later SEQ_COMPLETE with blnAdjustComplete set runs the finishing
            // steps. Any other state cancels the sequence.
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.SEQ_COMPLETE:
                        // The adjust branch sets blnAdjustComplete before calling Adjust. If
                        // Adjust raises SEQ_COMPLETE before returning, blnUploadAdjust is still
                        // true, so that call skips this branch and, seeing blnAdjustComplete, runs
                        // the finishing branch instead.
                        if (blnUploadReadActive && !blnUploadAdjust)
                        {
                            blnAdjustComplete = true;
                            blnUploadAdjust = true;
                            objUploadSeq.Adjust();
                            blnUploadAdjust = false;
                            blnUploadReadActive = false;
                        }
                        else if (blnAdjustComplete)
                        {
                            // Finishing steps: deferred item list report, the upload-completed
                            // event, device info and print file refresh, then unit rescaling.
                            // blnAdjustComplete is not cleared here.
                            CallFDTItemListChanged();
                            if (OnUploadCompleted != null)
                                OnUploadCompleted(this, new CustomEventArgs());
                            this.RefreshDeviceInfo();
                            this.UpdatePrintFileName();
                            if (this.objUnitConversion != null)
                            {
                                // The static pressure unit is passed with both flags false.
                                this.objUnitConversion.OnStaticPressureScaleInUnitChanged(this.objDtgItems.GetItemCurrentValue("PT__STATIC_P_SEC_VALUE_1_UNIT"), false, false);
                            }
                            if (this.objEasySetupCalculate != null)
                            {
                                // The secondary value unit drives the differential pressure
                                // scaling in the easy-setup calculation.
                                this.objEasySetupCalculate.OnPDPScaleInUnitChanged(this.objDtgItems.GetItemCurrentValue("PT__SECONDARY_VALUE_1_UNIT"), false, false);
                            }
                        }
                        break;
                    case Sequence.SEQ_ADJUST:
                        blnUploadReadActive = true;
                        break;
                    default:
                        // Every state other than SEQ_COMPLETE and SEQ_ADJUST cancels the upload.
                        if (this.objUploadSeq != null)
                        {
                            this.objUploadSeq.DOAction(Sequence.SEQ_ACT_CANCEL);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // On an exception the upload is cancelled unless the state was SEQ_COMPLETE.
                if (e.SeqState != Sequence.SEQ_COMPLETE)
                {
                    if (this.objUploadSeq != null)
                    {
                        this.objUploadSeq.DOAction(Sequence.SEQ_ACT_CANCEL);
                    }
                }
            }
        }

        private void objDownloadSeq_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {
            try
            {
                // A cancel state is answered with a cancel action; SEQ_IN_PROGRESS and
                // SEQ_COMPLETE only toggle blnDownloadWriteActive, and any other state cancels the
                // download.
                switch (e.SeqState)
                {
                    case Sequence.SEQ_ACT_CANCEL:
                        this.objDownloadSeq.DOAction(Sequence.SEQ_ACT_CANCEL);
                        break;
                    case Sequence.SEQ_IN_PROGRESS:
                        this.blnDownloadWriteActive = true;
                        break;
                    case Sequence.SEQ_COMPLETE:
                        if (this.blnDownloadWriteActive)
                        {
                            this.blnDownloadWriteActive = false;
                        }
                        break;
                    default:
                        if (this.objDownloadSeq != null)
                        {
                            this.objDownloadSeq.DOAction(Sequence.SEQ_ACT_CANCEL);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // On an exception the download is cancelled unless the state was SEQ_COMPLETE.
                if (e.SeqState != Sequence.SEQ_COMPLETE)
                {
                    if (this.objDownloadSeq != null)
                    {
                        this.objDownloadSeq.DOAction(Sequence.SEQ_ACT_CANCEL);
                    }
                }
            }
        }

        /// <summary>Event handler for abort sequence event</summary>
        /// <param name="sender">Object</param>
        /// <param name="e">sequence arguments</param>
        private void recordMgr_OnAbortSequence(object sender, AbortSeqEventArgs e)
        {
            // The record manager's sender and arguments are passed on unchanged.
            if (OnAbortSequence != null)
                OnAbortSequence(sender, e);
        }

        /// <summary>event handler for fdt manager callback</summary>
        /// <param name="sender">Object</param>
        /// <param name="e">custom event args object</param>
        private void seqMgr_OnFDTManagerCallback(object sender, CustomEventArgs e)
        {
            // Sends an item list report only when one was deferred earlier.
            CallFDTItemListChanged();
        }


        ///<summary>Easy setup sequence handler</summary>
        ///<param name="sender">Object</param>
        ///<param name="e">sequence state argument</param>
        private void EasySetupSequence_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {
            // Same two-pass completion as the upload handler, armed by SEQ_ADJUST through
            // blnEasySetup; a SEQ_START state is answered with a cancel action, and any unlisted
            // state also cancels.
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.SEQ_START:
                        this.objEasySetupSequence.DOAction(Sequence.SEQ_ACT_CANCEL);
                        break;
                    case Sequence.SEQ_ADJUST:
                        this.blnEasySetup = true;
                        break;
                    case Sequence.SEQ_COMPLETE:
                        // The guard is set around Adjust so a completion raised during it takes
                        // the finishing branch instead of adjusting again.
                        if (!this.blnAdjustUploadActive && this.blnEasySetup)
                        {
                            this.blnAdjustComplete = true;
                            this.blnAdjustUploadActive = true;
                            objEasySetupSequence.Adjust();
                            this.blnAdjustUploadActive = false;
                            this.blnEasySetup = false;
                        }
                        else if (this.blnAdjustComplete)
                        {
                            // The easy-setup finish clears blnAdjustComplete, so a later
                            // completion of another sequence does not run its finishing steps from
                            // this flag.
                            this.blnAdjustComplete = false;
                            CallFDTItemListChanged();
                            if (this.objEasySetupCalculate != null)
                            {
                                this.objEasySetupCalculate.OnPDPScaleInUnitChanged(this.objDtgItems.GetItemCurrentValue("PT__SECONDARY_VALUE_1_UNIT"), false, false);
                            }
                        }
                        break;

                    default:
                        if ((objEasySetupSequence != null))
                        {
                            objEasySetupSequence.DOAction(Sequence.SEQ_ACT_CANCEL);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // On an exception the easy-setup sequence is cancelled unless the state was
                // SEQ_COMPLETE.
                if (e.SeqState != Sequence.SEQ_COMPLETE)
                {
                    if (this.objEasySetupSequence != null)
                    {
                        this.objEasySetupSequence.DOAction(Sequence.SEQ_ACT_CANCEL);
                    }
                }
            }
        }

        ///<summary>Module Type Changed event handler</summary>
        ///<param name="value">Object</param>
        ///<param name="e">value changed event args</param>
        private void ModuleType_ValueChanged(object value, DRAVEVIO.DTM500.Library.ValueChangedEventArgs e)
        {
            // Device info exists only after CreateComponents; earlier sensor type changes are
            // ignored.
            if (objDeviceInfo != null)
            {
                objDeviceInfo.LoadDeviceInfo();
            }
        }

        /// <summary>Sequence state changed event for get device info sequence</summary>
        /// <param name="sender">Object</param>
        /// <param name="e">sequence arguments</param>
        private void getDeviceInfo_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {
            // Same two-pass completion for the OnConnect sequence, armed by SEQ_ADJUST through
            // blnUploadActive; any other state cancels it.
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.SEQ_ADJUST:
                        this.blnUploadActive = true;
                        break;
                    case Sequence.SEQ_COMPLETE:
                        // The guard is set around Adjust so a completion raised during it takes
                        // the finishing branch instead of adjusting again.
                        if (this.blnUploadActive && !this.blnAdjustUploadActive)
                        {
                            this.blnAdjustComplete = true;
                            this.blnAdjustUploadActive = true;
                            objGetDeviceInfo.Adjust();
                            this.blnAdjustUploadActive = false;
                            this.blnUploadActive = false;
                        }
                        else if (this.blnAdjustComplete)
                        {
                            // Finishing steps refresh device info, print file and write lock,
                            // clear blnAdjustComplete, send any deferred item list report, raise
                            // the upload-completed event and clear the Helper current sequence
                            // name.
                            this.RefreshDeviceInfo();
                            this.UpdatePrintFileName();
                            this.UpdateWriteLock();
                            this.blnAdjustComplete = false;
                            CallFDTItemListChanged();
                            if (OnUploadCompleted != null)
                            {
                                OnUploadCompleted(this, new CustomEventArgs());
                            }
                            Helper.CurrentSequenceName = string.Empty;
                        }

                        break;
                    default:
                        if (objGetDeviceInfo != null)
                        {
                            objGetDeviceInfo.DOAction(Sequence.SEQ_ACT_CANCEL);
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // On an exception the OnConnect sequence is cancelled unless the state was
                // SEQ_COMPLETE.
                if (e.SeqState != Sequence.SEQ_COMPLETE)
                {
                    if (this.objGetDeviceInfo != null)
                    {
                        this.objGetDeviceInfo.DOAction(Sequence.SEQ_ACT_CANCEL);
                    }
                }
            }
        }

        ///<summary>Updates the write lock</summary>
        private void UpdateWriteLock()
        {
            // Does nothing unless all three write protection items were registered. The display is
            // first written 0 and then 1 when the lock value is 0 or the hardware value is 2.
            // Example: lock 0 and hardware 1 give 1; lock 5 and hardware 0 give 0.
            if (this.objWriteProtection != null && this.objWriteProtectionDisplay != null && this.objHwWriteProtection != null)
            {
                //DTM Write lock
                int intWriteLock = Convert.ToInt32(this.objDtgItems.GetItemCurrentValue("PB__WRITE_LOCKING", true), this.objCurrentFrameCulture);
                //HW Write lock
                int intHwWriteLock = Convert.ToInt32(this.objDtgItems.GetItemCurrentValue("PB__HW_WRITE_PROTECTION", true), this.objCurrentFrameCulture);
                this.objDtgItems.PutItemValue(this.objWriteProtectionDisplay.ItemName, 0);
                if (intWriteLock == 0 || intHwWriteLock == 2)
                {
                    this.objDtgItems.PutItemValue(this.objWriteProtectionDisplay.ItemName, 1);
                }
            }
        }

        /// <summary>
        /// Sets the menu state oem menu from diffusion to active
        /// </summary>
        /// <param name="value">current value that is passed</param>
        private void SetOEMMenuState(int value)
        {
            // Only a value of 3 triggers a change, and only when the user level is not the OEM
            // user.
            if (value == 3 && objUserLevel != DRAVEVIO.DTM500.Library.SV4USER.SV4USER_OEM_USER)
            {
                SetMenuState(DRAVEVIO.DTM500.Library.MenuState.MENU_STATE_UNAVAILABLE, "&&Menu_State&&DTM_OEM_MENU");
            }
        }

        /// <summary>
        /// Sets the configuration menu state
        /// </summary>
        /// <param name="value">current value that is passed</param>
        private void SetConfigurationMenuState(int value)
        {
            // Only a value of 3 triggers a change, and only when the user level is not
            // SV4USER_USER.
            if (value == 3 && this.objUserLevel != SV4USER.SV4USER_USER)
            {
                SetMenuState(DRAVEVIO.DTM500.Library.MenuState.MENU_STATE_UNAVAILABLE, "&&Menu_State&&Configuration");
            }
        }

        /// <summary>
        /// Sets the menu state
        /// </summary>
        /// <param name="menuState">MenuState Enum</param>
        /// <param name="controlItem">string</param>
        /// <returns>GeneralCode for status</returns>
        private DRAVEVIO.DTM500.Library.GeneralCodes SetMenuState(DRAVEVIO.DTM500.Library.MenuState menuState, string controlItem)
        {
            // Brings a menu state item to the requested state. A null current value counts as 0; a
            // value already equal returns success; a current 0 is replaced outright. Otherwise
            // only bit value 2 is touched: VISIBLE sets it, UNAVAILABLE clears it, and any other
            // requested state leaves the value as is. Example: current 3 with UNAVAILABLE gives 3
            // AND NOT 2 = 1, which is written.
            double doubleMenuValue = 0;
            double doubleToSet = 0;
            object objMenuValue = objDtgItems.GetItemCurrentValue(controlItem);
            if (objMenuValue != null)
            {
                // Uses the thread's current culture for this conversion, not the frame culture.
                doubleMenuValue = Convert.ToDouble(objMenuValue, CultureInfo.CurrentCulture);
            }
            int intCurrMenuValue = (int)doubleMenuValue;
            if (intCurrMenuValue == (int)menuState)
            {
                return GeneralCodes.GENERAL_CODE_SUCCESS;
            }
            else
            {
                if (intCurrMenuValue == 0)
                {
                    return objDtgItems.PutItemValue(controlItem, (int)menuState);
                }
                else
                {
                    bool blnIsHInvisible = (((intCurrMenuValue & 2L) == 2L));
                    doubleToSet = doubleMenuValue;
                    switch (menuState)
                    {
                        case MenuState.MENU_STATE_VISIBLE:
                            if (blnIsHInvisible == false)
                            {
                                doubleToSet = intCurrMenuValue | 2L;
                            }
                            break;
                        case MenuState.MENU_STATE_UNAVAILABLE:
                            if (blnIsHInvisible)
                            {
                                doubleToSet = intCurrMenuValue & ~2L;
                            }
                            break;
                    }
                    // The item is written only when the bit change altered the value; otherwise
                    // success is returned without a write.
                    if (intCurrMenuValue != doubleToSet)
                    {
                        return objDtgItems.PutItemValue(controlItem, doubleToSet);
                    }
                    else
                    {
                        return GeneralCodes.GENERAL_CODE_SUCCESS;
                    }
                }
            }
        }

        ///<summary>Method to copy String Values Between AppletItems</summary>
        ///<param name="source">an integer value for source</param>
        private void CopyStringsBetweenAppletItems(int source, int target, bool sync, bool tag, string sourceObjectname, DRAVEVIO.DTM500.Library.DataTypeId sourcedatattypeid, string targetObjectname, DRAVEVIO.DTM500.Library.DataTypeId targetdatattypeid)
        {
            // Reads the target text first and the source text second into the same buffer, strips
            // NUL characters and trims both, and writes the source into the target only when they
            // differ. Null values and short arrays are swallowed by the catches, so a failed read
            // simply leaves no write.
            try
            {
                string buffer = string.Empty;
                string strBase = string.Empty;
                string strCmp = string.Empty;

                //get the current target value first
                if (targetdatattypeid == DataTypeId.DATA_OCTET_STRING)
                {
                    // Octet string items are read as text through the applet item manager; ASCII
                    // items are read as int arrays and turned into text one code per character.
                    this.objAppletItemManager.fncGetAsString(target, ref buffer, false);
                }
                else if (targetdatattypeid == DataTypeId.DATA_ASCII)
                {
                    int[] arrTarget = (int[])objDtgItems.GetItemCurrentValue(targetObjectname, false);
                    buffer = ConvertToString(arrTarget);
                }
                // An empty target leaves strCmp empty, which matters below for tag copies.
                if (!string.IsNullOrEmpty(buffer))
                {
                    strCmp = StripASCIIZeros(buffer);
                }

                //target is to be updated with source hence get the source value
                if (sourcedatattypeid == DataTypeId.DATA_OCTET_STRING)
                {
                    this.objAppletItemManager.fncGetAsString(source, ref buffer, false);
                }
                else if (sourcedatattypeid == DataTypeId.DATA_ASCII)
                {
                    int[] arrSource = (int[])objDtgItems.GetItemCurrentValue(sourceObjectname, false);
                    buffer = ConvertToString(arrSource);
                }
                if (!string.IsNullOrEmpty(buffer))
                {
                    strBase = StripASCIIZeros(buffer);
                }

                // Comparison is on trimmed text, so values differing only in surrounding spaces
                // count as equal and are not copied.
                if (strBase.Trim() != strCmp.Trim())
                {
                    // chopping
                    if (sync == true)
                    {
                        strBase = ChopString(strBase, tag);
                    }
                    GeneralCodes enmRCode = GeneralCodes.GENERAL_CODE_FAILURE;
                    // Tag copies never fill an empty target; descriptor copies always write.
                    // Example: source TAG text abc with an empty private tag name makes no write,
                    // while the same for the descriptor pair writes abc.
                    if (tag)
                    {
                        if (!string.IsNullOrEmpty(strCmp))
                        {
                            enmRCode = this.objAppletItemManager.fncPutValueAsString(target, strBase);
                        }
                    }
                    else
                    {
                        enmRCode = this.objAppletItemManager.fncPutValueAsString(target, strBase);
                    }

                }
            }
            catch (NullReferenceException)
            {
            }
            catch (IndexOutOfRangeException)
            {
            }
        }

        ///<summary>Strip ascii zeroes</summary>
        ///<param name="strData">String data</param>
        ///<returns>String value</returns>
        private static string StripASCIIZeros(string strData)
        {
            // Drops every character whose ASCII encoding is byte 0, then trims both ends.
            // Characters outside ASCII encode to a nonzero replacement byte and are kept. Example:
            // A, B, two NUL characters and a space give AB. Null or empty input returns an empty
            // string.
            DRAVEVIO.DTM500.Library.DTGDebuggerHelper objDTGDebuggerHelper = DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance;
            try
            {
                string strTmp = string.Empty;
                System.Text.StringBuilder sbTmp = new System.Text.StringBuilder(strTmp);
                if (!string.IsNullOrEmpty(strData))
                {
                    char[] chartmp = strData.ToCharArray();
                    byte[] bytetmp = System.Text.Encoding.ASCII.GetBytes(strData);
                    for (int cnt = 0; cnt <= chartmp.Length - 1; cnt++)
                    {
                        if (bytetmp[cnt] != 0)
                        {
                            sbTmp.Append(chartmp[cnt]);
                        }
                    }
                    strTmp = sbTmp.ToString();
                    strTmp = strTmp.TrimStart().TrimEnd();
                }
                return strTmp;
            }
            catch (NullReferenceException)
            {
                return "";
            }
            catch (IndexOutOfRangeException)
            {
                return "";
            }
        }

        ///<summary>Method To chop string</summary>
        ///<param name="strBase">base string</param>
        ///<param name="bTag">if applet item is tag<c>true</c> otherwise <c>false</c></param>
        ///<returns>String value</returns>
        private string ChopString(string strBase, bool bTag)
        {
            // Tags are cut to 8 characters and other texts to 16, both upper-cased with the frame
            // culture. A shorter string makes Substring throw, and the catch upper-cases it whole.
            // Example: flowmeter01 as a tag gives FLOWMETE; pt-101 gives PT-101.
            if (bTag)
            {
                try
                {
                    strBase = strBase.Substring(0, 8).ToUpper(objCurrentFrameCulture);
                }
                catch (System.ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper(objCurrentFrameCulture);
                }
            }
            else
            {
                try
                {
                    strBase = strBase.Substring(0, 16).ToUpper(objCurrentFrameCulture);
                }
                catch (System.ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper(objCurrentFrameCulture);
                }
            }
            return strBase;
        }

        ///<summary>Uploads the basic params from device</summary>
        private void UploadBasicParams()
        {
            // Looks up the OnConnect sequence before registering it, so its handler is attached
            // only once, then starts it.
            objGetDeviceInfo = objSequenceManager.GetSequenceByIdentifier("OnConnect");

            if (objGetDeviceInfo == null)
            {
                objGetDeviceInfo = objSequenceManager.RegisterSequence("OnConnect", 0);
                objGetDeviceInfo.SequenceStateChanged += new EventHandler<DRAVEVIO.DTM500.Library.SequenceStateEventArgs>(getDeviceInfo_SequenceStateChanged);
            }
            DRAVEVIO.DTM500.Library.GeneralCodes enmRCode = objGetDeviceInfo.Start();
        }

        ///<summary>Creates the components</summary>
        private void CreateComponents()
        {
            // Each helper component is given the items wrapper and registers its own items; device
            // info and the easy-setup calculation also receive the culture current at creation.
            objDeviceInfo = new DeviceInfo(objDtgItems, objCurrentFrameCulture);
            objDeviceInfo.Register();

            objEasySetupCalculate = new EasySetupCalculate(objDtgItems, objCurrentFrameCulture);
            objEasySetupCalculate.Register();

            objUnitConversion = new UnitConversion(objDtgItems);
            objUnitConversion.Register();
        }

        /// <summary>Forwards to Dtm View</summary>
        /// <param name="sender">Object</param>
        /// <param name="e">custom event args object</param>
        private void seqMgr_OnCalibrationReadComplete(object sender, CustomEventArgs e)
        {
            // Sequence manager completion events are re-raised as this view's public events,
            // carrying the sequence name.
            CalibrationReadSequenceComplete(e.SequenceName);
        }

        /// <summary>event handler for diagnosis read complete</summary>
        /// <param name="sender">Object</param>
        /// <param name="e">custom event args object</param>
        private void seqMgr_OnDiagnosisReadComplete(object sender, CustomEventArgs e)
        {
            // Re-raises the diagnosis read completion with the sequence name.
            DiagnosisReadSequenceComplete(e.SequenceName);
        }

        /// <summary>event handler for simulation read complete</summary>
        /// <param name="sender">Object</param>
        /// <param name="e">custom event args object</param>
        private void seqMgr_OnSimulationReadComplete(object sender, CustomEventArgs e)
        {
            // Re-raises the simulation read completion with the sequence name.
            SimulationReadSequenceComplete(e.SequenceName);
        }

        /// <summary>event handler for simulation download complete</summary>
        /// <param name="sender">Object</param>
        /// <param name="e">custom event args object</param>
        private void seqMgr_OnSimulationDownloadComplete(object sender, CustomEventArgs e)
        {
            // Re-raises the simulation download completion with the sequence name.
            SimulationDownloadSequenceComplete(e.SequenceName);
        }

        /// <summary>event handler for parameterize read complete</summary>
        /// <param name="sender">Object</param>
        /// <param name="e">custom event args object</param>
        private void seqMgr_OnParameterizeReadComplete(object sender, CustomEventArgs e)
        {
            // Re-raises the parameterize read completion with the sequence name.
            ParameterizeReadSequenceComplete(e.SequenceName);
        }

        ///<summary>Method To register Menus</summary>
        private void RegisterMenus()
        {
            // Each menu is added under its identifier with a menu type; EnableDisableMenus later
            // works on this set.
            objMenuManager.AddMenu("Connect", MenuType.MENU_TYPE_CONNECT);
            objMenuManager.AddMenu("Disconnect", MenuType.MENU_TYPE_OFFLINE_TEST);
            objMenuManager.AddMenu("ConfigureModules", MenuType.MENU_TYPE_CONNECT);
            objMenuManager.AddMenu("Identification", MenuType.MENU_TYPE_OPERATION_IDENT_PARAM);
            objMenuManager.AddMenu("MainOperation", MenuType.MENU_TYPE_OPERATION_IDENT_PARAM);
            objMenuManager.AddMenu("About", MenuType.MENU_TYPE_OPERATION_IDENT_PARAM);
            objMenuManager.AddMenu("LoadFromDataBase", MenuType.MENU_TYPE_OPERATION_IDENT_PARAM);
            objMenuManager.AddMenu("SaveToDataBase", MenuType.MENU_TYPE_OPERATION_IDENT_PARAM);
            objMenuManager.AddMenu("Print", MenuType.MENU_TYPE_EXPORT_PRINT);
            objMenuManager.AddMenu("Parameterize", MenuType.MENU_TYPE_OPERATION_IDENT_PARAM);
            objMenuManager.AddMenu("MenuSetSlaveAddr", MenuType.MENU_TYPE_OFFLINE_TEST);
            objMenuManager.AddMenu("LoadFromDevice", MenuType.MENU_TYPE_OFFLINE_TEST);
            objMenuManager.AddMenu("SaveToDevice", MenuType.MENU_TYPE_OFFLINE_TEST);
            objMenuManager.AddMenu("Simulation", MenuType.MENU_TYPE_OFFLINE_TEST);
            objMenuManager.AddMenu("Operate", MenuType.MENU_TYPE_OFFLINE_TEST);
            objMenuManager.AddMenu("Calibration", MenuType.MENU_TYPE_OFFLINE_TEST);
            objMenuManager.AddMenu("EasySetUp", MenuType.MENU_TYPE_OPERATION_IDENT_PARAM);
            objMenuManager.AddMenu("Diagnosis", MenuType.MENU_TYPE_OFFLINE_TEST);
            objMenuManager.AddMenu("Reset", MenuType.MENU_TYPE_OFFLINE_TEST);
            objMenuManager.AddMenu("DTM_OEM_MENU", MenuType.MENU_TYPE_OFFLINE_TEST);
            objMenuManager.AddMenu("PNO_ID_SETTING", MenuType.MENU_TYPE_OFFLINE_TEST);

            objMenuManager.AddMenu("DTM_WRITEPROTECTION", MenuType.MENU_TYPE_OFFLINE_TEST);

            // Easysetup Screens
            int intRetval = 0;
            // For each easy-setup screen the view registers at its menu state item just long
            // enough to write the value 2, then unregisters, so it does not stay subscribed to
            // these items. The handle variable is shared by all of them.
            GeneralCodes RetCode = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpBasicData", false, objDtgItems.ViewHandle, ref intRetval, 0, 0);

            if (RetCode == GeneralCodes.GENERAL_CODE_SUCCESS)
            {
                RetCode = objDtgItems.AppletItemManager.fncPutUIntValue(intRetval, 2);
            }
            objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(objDtgItems.ViewHandle, intRetval, false);

            RetCode = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpDiffPressureMeasurement", false, objDtgItems.ViewHandle, ref intRetval, 0, 0);

            if (RetCode == GeneralCodes.GENERAL_CODE_SUCCESS)
            {
                RetCode = objDtgItems.AppletItemManager.fncPutUIntValue(intRetval, 2);
            }
            objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(objDtgItems.ViewHandle, intRetval, false);

            RetCode = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpFlowMeasurement", false, objDtgItems.ViewHandle, ref intRetval, 0, 0);

            if (RetCode == GeneralCodes.GENERAL_CODE_SUCCESS)
            {
                RetCode = objDtgItems.AppletItemManager.fncPutUIntValue(intRetval, 2);
            }
            objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(objDtgItems.ViewHandle, intRetval, false);

            RetCode = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpMeasuringTask", false, objDtgItems.ViewHandle, ref intRetval, 0, 0);

            if (RetCode == GeneralCodes.GENERAL_CODE_SUCCESS)
            {
                RetCode = objDtgItems.AppletItemManager.fncPutUIntValue(intRetval, 2);
            }
            objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(objDtgItems.ViewHandle, intRetval, false);

            RetCode = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpMeasuringTask_Step2", false, objDtgItems.ViewHandle, ref intRetval, 0, 0);

            if (RetCode == GeneralCodes.GENERAL_CODE_SUCCESS)
            {
                RetCode = objDtgItems.AppletItemManager.fncPutUIntValue(intRetval, 2);
            }
            objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(objDtgItems.ViewHandle, intRetval, false);

            RetCode = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpMeasuringTask_Step3", false, objDtgItems.ViewHandle, ref intRetval, 0, 0);

            if (RetCode == GeneralCodes.GENERAL_CODE_SUCCESS)
            {
                RetCode = objDtgItems.AppletItemManager.fncPutUIntValue(intRetval, 2);
            }
            objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(objDtgItems.ViewHandle, intRetval, false);

            RetCode = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpMeasuringTask_Step4", false, objDtgItems.ViewHandle, ref intRetval, 0, 0);

            if (RetCode == GeneralCodes.GENERAL_CODE_SUCCESS)
            {
                RetCode = objDtgItems.AppletItemManager.fncPutUIntValue(intRetval, 2);
            }
            objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(objDtgItems.ViewHandle, intRetval, false);

            RetCode = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpMeasuringTask_Step5", false, objDtgItems.ViewHandle, ref intRetval, 0, 0);

            if (RetCode == GeneralCodes.GENERAL_CODE_SUCCESS)
            {
                RetCode = objDtgItems.AppletItemManager.fncPutUIntValue(intRetval, 2);
            }
            objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(objDtgItems.ViewHandle, intRetval, false);

            RetCode = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpMeasuringTask_Step6", false, objDtgItems.ViewHandle, ref intRetval, 0, 0);

            if (RetCode == GeneralCodes.GENERAL_CODE_SUCCESS)
            {
                RetCode = objDtgItems.AppletItemManager.fncPutUIntValue(intRetval, 2);
            }
            objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(objDtgItems.ViewHandle, intRetval, false);

            RetCode = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpMountingPosition", false, objDtgItems.ViewHandle, ref intRetval, 0, 0);

            if (RetCode == GeneralCodes.GENERAL_CODE_SUCCESS)
            {
                RetCode = objDtgItems.AppletItemManager.fncPutUIntValue(intRetval, 2);
            }
            objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(objDtgItems.ViewHandle, intRetval, false);

            RetCode = objDtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUpParallelShift", false, objDtgItems.ViewHandle, ref intRetval, 0, 0);

            if (RetCode == GeneralCodes.GENERAL_CODE_SUCCESS)
            {
                RetCode = objDtgItems.AppletItemManager.fncPutUIntValue(intRetval, 2);
            }
            objDtgItems.AppletItemManager.fncUnRegisterViewAtAppletItem(objDtgItems.ViewHandle, intRetval, false);
        }

        ///<summary>Method to set Connection state menus</summary>
        ///<param name="connectState">connect state for device</param>
        private void SetConnectionStateMenus(DRAVEVIO.DTM500.Library.ConnectState connectState)
        {
            // Menus follow every connect state change before the connection flag is updated.
            objMenuManager.EnableDisableMenus(connectState);
            //CONNECT_STATE_CONNECTED: the device is connected
            if (connectState == ConnectState.CONNECT_STATE_CONNECTED)
            {
                //connected
                blnIsConnected = true;
            }
            else
            {
                blnIsConnected = false;
            }
            if (blnIsConnected)
            {
                // Called before the other conditions are checked, so a set UploadDownloadStarted
                // item is reset even when the upload is blocked for another reason.
                bool blnCRunAllow = this.CanConnectSequenceRun();
                // The on-connect upload starts only when the data source has not changed, the
                // upload-download item allows it and GetOnlineDeviceStatus is not running;
                // otherwise the three conditions are logged.
                if (!blnDataSetChanged && blnCRunAllow && this.blnStartConnectSeq)
                {
                    // If device is connected, upload basic parameters
                    UploadBasicParams();
                }
                else
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error_Level, "ONCONNECT SEQUENCE: blnDataSetChanged:" + !blnDataSetChanged + " CanconnectSequRun:" + blnCRunAllow + " blnStartConnectSeq:" + blnStartConnectSeq);
                }
            }
            else
            {
                // Disconnect button has been pressed
                if (this.blnCommunicationActive)
                {
                    // Goes through the property so the private CommunicationActive item is also
                    // written false.
                    this.CommunicationActive = false;
                }
                // A disconnect clears the data-set-changed mark, so the next connect may upload
                // again.
                this.blnDataSetChanged = false;
            }
        }

        ///<summary>Gets the connect state</summary>
        ///<returns>Connectivity state</returns>
        private DRAVEVIO.DTM500.Library.ConnectState GetConnectState()
        {
            // The connect item value is converted to Int16 with the frame culture and cast
            // straight to ConnectState.
            DRAVEVIO.DTM500.Library.ConnectState connectState = (DRAVEVIO.DTM500.Library.ConnectState)Convert.ToInt16(
                objDtgItems.GetItemCurrentValue("&&private&&Connect"), this.objCurrentFrameCulture);
            return connectState;
        }

        ///<summary>Convert to string</summary><param name="value">unsigned integer array value</param><returns>String value</returns>
        private static string ConvertToString(int[] value)
        {
            // Turns each integer into one character. Example: 80, 84, 0 gives P, T and a NUL
            // character, which StripASCIIZeros removes later. A value outside 0 to 65535 makes
            // Convert.ToChar throw OverflowException, and a null array throws
            // NullReferenceException.
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
            foreach (int val in value)
            {
                stringBuilder.Append((Convert.ToChar(val)).ToString());
            }
            return stringBuilder.ToString();
        }

        ///<summary>This method is to check validity for single data access</summary>
        ///<param name="dataTypeID">A data type ID</param>
        ///<param name="strSVDObjectName">Object Name</param>
        ///<param name="intCount">Counter</param>
        ///<param name="StatusInfo">Status Information</param>
        ///<returns>/Boolean value is returned as true/false</returns>
        private bool SingleDataAccessCheckValidity(DRAVEVIO.DTM500.Library.DataTypeId dataTypeID, string strSVDObjectName, int intCount, ref DRAVEVIO.DTM500.Library.StatusInformation[] StatusInfo)
        {

            // Registers the item, reads its current value and writes that same value back; a write
            // that does not succeed marks the item invalid and fills StatusInfo at intCount. The
            // caller advances intCount. A failed registration counts as valid, and a successful
            // one is not undone.
            DRAVEVIO.DTM500.Library.GeneralCodes GnlCode;

            bool blnRetval = true;
            object objRetval = null;
            if (objDtgItems.Register(dataTypeID, strSVDObjectName, false, DRAVEVIO.DTM500.Library.DTGSVItemType.DTG_PARAMETER) != null)
            {
                objRetval = objDtgItems.GetItemCurrentValue(strSVDObjectName);
                GnlCode = objDtgItems.PutItemValue(strSVDObjectName, objRetval);
                if (GnlCode != GeneralCodes.GENERAL_CODE_SUCCESS)
                {
                    blnRetval = false;
                    StatusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                    StatusInfo[intCount].name = strSVDObjectName;
                    StatusInfo[intCount].index = intCount;
                }
            }
            return blnRetval;
        }

        ///<summary>This method is to get dataset for diagnosis comparison</summary>
        ///<param name="enmDataTypeId">Type of a data</param>
        ///<param name="svdObject">Data Object Name</param>
        ///<param name="bStatus">Status Logic</param>
        ///<param name="Dataset">A Dataset value</param>
        ///<param name="intCount">Counter</param>
        ///<param name="bRegistered">Boolean value</param>
        private void GetDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId enmDataTypeId, string svdObject, ref bool bStatus, ref DRAVEVIO.DTM500.Library.DatasetItem[] Dataset, ref int intCount, bool bRegistered)
        {
            // Reads one item into Dataset at intCount and advances the count. bRegistered is
            // passed by value, so it becomes true only when this call registered the item, and
            // only then is the item unregistered after reading. A failed registration sets bStatus
            // false and leaves the slot and count untouched.
            string strDataset = string.Empty;
            DRAVEVIO.DTM500.Library.DTGSVItem tmpDataItem = objDtgItems.GetItemByName(svdObject);

            if (tmpDataItem == null)
            {
                tmpDataItem = objDtgItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.DTG_PARAMETER);
                bRegistered = true;
            }

            if (tmpDataItem == null)
            {
                bStatus = false;
                return;
            }

            // DATA_DOUBLE uses the culture's number format; ASCII octets are decoded and cut at
            // the first backslash; other types are plain culture conversions.
            if (enmDataTypeId == DRAVEVIO.DTM500.Library.DataTypeId.DATA_DOUBLE)
            {
                strDataset = Convert.ToString(objDtgItems.GetItemCurrentValue(svdObject), objCurrentFrameCulture.NumberFormat);
            }
            else if (enmDataTypeId == DRAVEVIO.DTM500.Library.DataTypeId.DATA_ASCII)
            {
                int[] arrTag = (int[])objDtgItems.GetItemCurrentValue(svdObject);
                objAppletItemManager.fncOctets2Ascii(ref arrTag,ref strDataset);
                strDataset = strDataset.Split('\\')[0];
            }
            else
            {
                strDataset = Convert.ToString(objDtgItems.GetItemCurrentValue(svdObject), objCurrentFrameCulture);
            }
            Dataset[intCount].Parameter = svdObject;
            Dataset[intCount].Value = strDataset;
            if (bRegistered == true)
            {
                this.objDtgItems.UnRegister(this.objDtgItems.GetItemByName(svdObject));
            }
            intCount = intCount + 1;
        }


        /// <summary>
        /// This method is to get dataset for diagnosis comparison
        /// </summary>
        /// <param name="enmDataTypeId">Type of the data</param>
        /// <param name="svdObject">name of the variable</param>
        /// <param name="bStatus">status</param>
        /// <param name="Dataset">DataSet varibale for the device</param>
        /// <param name="intCount">count</param>
        /// <param name="shadow">Boolean Shadow</param>
         /// <param name="groupName">group Name of the variable</param>
        private void FetchDatasetforDiagnosisComparison(DRAVEVIO.DTM500.Library.DataTypeId enmDataTypeId, string svdObject, ref bool bStatus, ref DRAVEVIO.DTM500.Library.DatasetItem[] Dataset, ref int intCount, bool shadow,int groupName)
        {
            // Like GetDatasetforDiagnosisComparison, but registers into the given group with the
            // given shadow flag, re-registers when an existing item's shadow flag differs, and
            // never unregisters, so the items stay in that group afterwards.
            DRAVEVIO.DTM500.Library.DTGSVItem dataset = this.objDtgItems.GetItemByName(svdObject);
            if (dataset == null)
            {
                dataset = this.objDtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.DTG_PARAMETER);
            }
            else if(dataset.Shadow != shadow)
            {
                 dataset = this.objDtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.DTG_PARAMETER);
            }
            if (dataset != null)
            {
                string strDataset = string.Empty;
                if (enmDataTypeId == DRAVEVIO.DTM500.Library.DataTypeId.DATA_DOUBLE)
                {
                    strDataset = Convert.ToString(objDtgItems.GetItemCurrentValue(svdObject), objCurrentFrameCulture.NumberFormat);
                }
                else if (enmDataTypeId == DRAVEVIO.DTM500.Library.DataTypeId.DATA_ASCII)
                {
                    // ASCII and the default types are read with the shadow flag; DATA_DOUBLE is
                    // read without it.
                    int[] arrTag = (int[])objDtgItems.GetItemCurrentValue(svdObject, shadow);
                    objAppletItemManager.fncOctets2Ascii(ref arrTag, ref strDataset);
                    strDataset = strDataset.Split('\\')[0];
                }
                else
                {
                     strDataset = Convert.ToString(objDtgItems.GetItemCurrentValue(svdObject,shadow), objCurrentFrameCulture);
                }
                Dataset[intCount].Parameter = svdObject;
                Dataset[intCount].Value = strDataset;
                intCount = intCount + 1;
            }
            else
            {
                // A registration failure marks the whole fetch as failed but the remaining items
                // are still read.
                bStatus = false;
            }
        }

        /// <summary>This method is to get online diagnosis</summary>
        /// <param name="enmDataTypeId">Type of a data</param>
        /// <param name="svdObject">Data Object Name</param>
        /// <param name="bStatus">Status Logic</param>
        /// <param name="StatusInfo">A Status Information value</param>
        /// <param name="intCount">Count</param>
        /// <param name="bIdentify">Boolean value</param>
        /// <param name="bRegistered">Boolean value</param>
        private void GetOnlineDiagnosis(DRAVEVIO.DTM500.Library.DataTypeId enmDataTypeId, string svdObject, ref bool bStatus, ref DRAVEVIO.DTM500.Library.StatusInformation[] StatusInfo, ref int intCount, bool bIdentify, bool bRegistered)
        {
            // Compares the value read with the flag false against the one read with true, which
            // the code names offline and online. Each mismatch fills one StatusInfo entry and
            // advances intCount; bStatus only ever becomes false here except in the double-NaN
            // branch.
            double dbOffline = 0;
            double dbOnline = 0;
            string onlineString = string.Empty;
            string offlineString = string.Empty;
            bool blnMismatch = false;

            // With bRegistered false the item is registered here and unregistered at the end; a
            // failed registration skips the item silently.
            if (bRegistered != true && objDtgItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.DTG_PARAMETER) == null)
            {
                return;
            }

            switch (enmDataTypeId)
            {
                case DRAVEVIO.DTM500.Library.DataTypeId.DATA_UNSIGNED8:
                case DRAVEVIO.DTM500.Library.DataTypeId.DATA_UNSIGNED16:
                case DRAVEVIO.DTM500.Library.DataTypeId.DATA_FLOAT:
                case DRAVEVIO.DTM500.Library.DataTypeId.DATA_UNSIGNED32:
                    dbOffline = Convert.ToDouble(objDtgItems.GetItemCurrentValue(svdObject), objCurrentFrameCulture);
                    dbOnline = Convert.ToDouble(objDtgItems.GetItemCurrentValue(svdObject, true), objCurrentFrameCulture);
                    // Float values are rounded to whole numbers before comparing when neither is
                    // NaN. Example: 12.4 and 11.6 both round to 12 and match, while 12.4 and 12.6
                    // round to 12 and 13 and mismatch.
                    if (enmDataTypeId == DRAVEVIO.DTM500.Library.DataTypeId.DATA_FLOAT && !double.IsNaN(dbOffline) && !double.IsNaN(dbOnline))
                    {
                        dbOffline = Math.Round(dbOffline);
                        dbOnline = Math.Round(dbOnline);
                    }
                    if (double.IsNaN(dbOffline) && double.IsNaN(dbOnline))
                    {
                        bStatus = true;
                    }
                    // Uses the != operator, under which a NaN never equals anything, so two NaN
                    // values still set blnMismatch.
                    blnMismatch = (dbOnline != dbOffline);
                    break;

                case DRAVEVIO.DTM500.Library.DataTypeId.DATA_OCTET_STRING:
                    offlineString = Convert.ToString(objDtgItems.GetItemCurrentValue(svdObject), objCurrentFrameCulture);
                    onlineString = Convert.ToString(objDtgItems.GetItemCurrentValue(svdObject, true), objCurrentFrameCulture);
                    // Octet strings and doubles are compared as trimmed text, ignoring case.
                    blnMismatch = !offlineString.Trim().Equals(onlineString.Trim(), StringComparison.InvariantCultureIgnoreCase);
                    break;

                case DRAVEVIO.DTM500.Library.DataTypeId.DATA_DOUBLE:
                    offlineString = string.Empty;
                    onlineString = string.Empty;
                    offlineString = Convert.ToString(objDtgItems.GetItemCurrentValue(svdObject, false), objCurrentFrameCulture.NumberFormat);
                    onlineString = Convert.ToString(objDtgItems.GetItemCurrentValue(svdObject, true), objCurrentFrameCulture.NumberFormat);
                    blnMismatch = !offlineString.Trim().Equals(onlineString.Trim(), StringComparison.InvariantCultureIgnoreCase);
                    break;

                // ASCII values are decoded from octets and cut at the first backslash on both
                // sides before the text comparison.
                case DRAVEVIO.DTM500.Library.DataTypeId.DATA_ASCII:
                    offlineString = string.Empty;
                    onlineString = string.Empty;
                    {
                        int[] arrOfflineAscii = (int[])objDtgItems.GetItemCurrentValue(svdObject, false);
                        int[] arrOnlineAscii = (int[])objDtgItems.GetItemCurrentValue(svdObject, true);
                        objAppletItemManager.fncOctets2Ascii(ref arrOfflineAscii, ref offlineString);
                        offlineString = offlineString.Split('\\')[0];
                        objAppletItemManager.fncOctets2Ascii(ref arrOnlineAscii, ref onlineString);
                        onlineString = onlineString.Split('\\')[0];
                        blnMismatch = !offlineString.Trim().Equals(onlineString.Trim(), StringComparison.InvariantCultureIgnoreCase);
                    }
                    break;

                case DRAVEVIO.DTM500.Library.DataTypeId.DATA_HART_DATE:
                    int[] outDate = null;
                    int[] outDateOnline = null;
                    // HART dates are read through the item handle, once per flag value, and
                    // compared element by element.
                    objAppletItemManager.fncGetHartDate(objDtgItems.GetItemByName(svdObject).ItemHandle, ref outDate, false);
                    objAppletItemManager.fncGetHartDate(objDtgItems.GetItemByName(svdObject).ItemHandle, ref outDateOnline, true);
                    blnMismatch = !CompareArrayData(outDate, outDateOnline);
                    break;

                // Types not listed are never reported as a mismatch.
                default:
                    break;
            }
            if (blnMismatch)
            {
                bStatus = false;
                // The description names the Identify check when bIdentify is true and the
                // Parameterize check otherwise.
                if (bIdentify)
                {
                    StatusInfo[intCount].description = "values mismatch for '" + svdObject + "' in 'Identify'";
                }
                else
                {
                    StatusInfo[intCount].description = "values mismatch for '" + svdObject + "' in 'Parameterize'";
                }
                StatusInfo[intCount].name = svdObject;
                StatusInfo[intCount].index = intCount;
                intCount = intCount + 1;
            }
            if (bRegistered != true)
            {
                objDtgItems.UnRegister(objDtgItems.GetItemByName(svdObject));
            }
        }

        /// <summary>Compares the data between two arrays</summary>
        /// <param name="arrBase">Base integer array</param>
        ///<param name="arrCmp">Comparison integer array</param>
        ///<returns><c>true</c> if <paramref name="arrBase"/> equals<paramref name="arrCmp"/>, otherwise <c>false</c>
        ///</returns>
        private static bool CompareArrayData(int[] arrBase, int[] arrCmp)
        {
            //check null
            if (arrBase == null || arrCmp == null)
            {
                // Both null counts as equal, one null as different. Example: null and null give
                // true; null and an empty array give false.
                return arrBase == arrCmp;
            }

            //check length
            if (arrCmp.Length != arrBase.Length)
            {
                return false;
            }

            // Element-by-element comparison after the length check; the first difference returns
            // false.
            for (int i = 0; i < arrCmp.Length; i++)
            {
                if (arrCmp[i] != arrBase[i])
                {
                    return false;
                }
            }

            return true;
        }

        ///<summary>Method To update print file name</summary>
        private void UpdatePrintFileName()
        {
            // Needs device info to exist, which CreateComponents ensures before any completion
            // handler runs. Module types without a case leave the previous print file name in
            // place.
            switch (this.objDeviceInfo.ModuleType)
            {
                case ModuleSensorType.DIFFERENTIAL_MINDEN:
                    this.objDtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM 266-PA_Print.xml");
                    break;
                case ModuleSensorType.DIFFERENTIAL_LENNO:
                    this.objDtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM 266-PA_dPLenno_Print.xml");
                    break;
                case ModuleSensorType.ABSOLUT_PRESSURE:
                case ModuleSensorType.GAUGE_PRESSURE:
                    this.objDtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM 266-PA_gPaP_Print.xml");
                    break;
                case ModuleSensorType.ABSOLUTE_DIFFERENTIAL_PRESSURE:
                case ModuleSensorType.GAUGE_DIFFERENTIAL_PRESSURE:
                    this.objDtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM 266-PA_gdPadP_Print.xml");
                    break;
                default:
                    break;
            }
        }

        #endregion Private Methods

        #region IDTMStartAlwaysCallback Members

        ///<summary>Compare online diagnosis dataset</summary>
        ///<param name="Status">Dataset comparison status flag</param>
        ///<param name="StatusInfo">Status information</param>
        ///<returns>Boolean value is returned as true/false</returns>
        bool DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset(ref DRAVEVIO.DTM500.Library.DatasetComparisonStatusFlag Status, ref DRAVEVIO.DTM500.Library.StatusInformation[] StatusInfo)
        {
            // Allocates 45 status entries, enough for one per check below. A null items wrapper
            // reports a match but returns false, so the caller can tell no comparison ran.
            // Otherwise the return is true and the outcome is carried in Status.
            bool bStatus = true;
            try
            {
                StatusInfo = new DRAVEVIO.DTM500.Library.StatusInformation[45];
                int intCount = 0;
                if (this.objDtgItems == null)
                {
                    Status = DRAVEVIO.DTM500.Library.DatasetComparisonStatusFlag.OFFLINE_ONLINE_PARAMETER_MATCH;
                    return false;
                }

                // Each check passes bIdentify true and bRegistered false, so every item is
                // registered, compared and then unregistered by GetOnlineDiagnosis.
                GetOnlineDiagnosis(DataTypeId.DATA_ASCII, "PB__DEVICE_INSTAL_DATE", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_ASCII, "TAG", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_ASCII, "PB__DESCRIPTOR", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_ASCII, "PB__DEVICE_MESSAGE", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_ASCII, "PT_SENSOR_TAG", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_UNSIGNED16, "PB__LOCAL_OP_ENA", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_FLOAT, "PT__SENSOR_MAX_STATIC_PRESSURE", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_UNSIGNED16, "PT__TEMPERATURE_UNIT", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_UNSIGNED16, "PT__STATIC_P_SEC_VALUE_1_UNIT", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_UNSIGNED16, "PT__SECONDARY_VALUE_1_UNIT", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_FLOAT, "PT__SCALE_IN_0", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_FLOAT, "PT__SCALE_IN_100", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_FLOAT, "PT__DESIRED_PRIMARY_VALUE", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_UNSIGNED16, "PT__RESET_BIAS", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_UNSIGNED16, "PT__LIN_TYPE", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_FLOAT, "PT__FLOW_LINEAR_SQRT_POINT", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_FLOAT, "PT__LOW_FLOW_CUT_OFF", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_FLOAT, "AI1__PV_FTIME", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_UNSIGNED16, "AI1__OUT_SCALE__Units_Index", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_OCTET_STRING, "AI1__OUT_UNIT_TEXT", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_FLOAT, "AI1__OUT_SCALE__EU_at_0", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_FLOAT, "AI1__OUT_SCALE__EU_at_100", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_UNSIGNED16, "PT__STATIC_P_SEC_VALUE_1_UNIT", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_FLOAT, "PT__STATIC_P_SCALE_IN_0", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_FLOAT, "PT__STATIC_P_SCALE_IN_100", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_FLOAT, "PT__DESIRED_STATIC_P_VALUE", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_UNSIGNED16, "PT__RESET_STATIC_P_BIAS", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_FLOAT, "AI2__PV_FTIME", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_UNSIGNED16, "AI2__OUT_SCALE__Units_Index", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_OCTET_STRING, "AI2__OUT_UNIT_TEXT", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_FLOAT, "AI2__OUT_SCALE__EU_at_0", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_FLOAT, "AI2__OUT_SCALE__EU_at_100", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_UNSIGNED16, "HT__CONTRAST", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_UNSIGNED16, "HT__LANGUAGE", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_UNSIGNED16, "HT__DISPLAY_MODE", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_UNSIGNED16, "HT__HMI_LINE_1", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_UNSIGNED16, "HT__HMI_LINE_2", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_UNSIGNED16, "HT__HMI_BARGRAPH", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_UNSIGNED16, "HT__HMI_LIN_TYPE", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_UNSIGNED16, "HT__HMI_VARIABLE_RANGE__Units_Index", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_OCTET_STRING, "HT__HMI_VARIABLE_CUSTOM_UNIT", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_FLOAT, "HT__HMI_VARIABLE_RANGE__EU_at_0", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_FLOAT, "HT__HMI_VARIABLE_RANGE__EU_at_100", ref bStatus, ref StatusInfo, ref intCount, true, false);
                GetOnlineDiagnosis(DataTypeId.DATA_UNSIGNED16, "PB__IDENT_NUMBER_SELECTOR", ref bStatus, ref StatusInfo, ref intCount, true, false);

                // Status reports a match only when no check cleared bStatus.
                if (bStatus)
                {
                    Status = DRAVEVIO.DTM500.Library.DatasetComparisonStatusFlag.OFFLINE_ONLINE_PARAMETER_MATCH;
                }
                else
                {
                    Status = DRAVEVIO.DTM500.Library.DatasetComparisonStatusFlag.OFFLINE_ONLINE_PARAMETER_MISMATCH;
                }
                return true;
            }
            catch (NullReferenceException ex)
            {
                // Only null reference and overflow exceptions are caught; each is logged with its
                // stack trace and reported as false.
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset :" + ex.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (OverflowException ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset :" + ex.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>Fetch dataset for diagnosis comparison</summary>
        /// <param name="Dataset">Dataset information</param>
        /// <returns>Boolean value is returned as true/false</returns>
        bool DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison(ref DRAVEVIO.DTM500.Library.DatasetItem[] Dataset)
        {
            // Fills up to 45 dataset entries from the values read without the shadow flag; the
            // result is false when the items wrapper is missing or any item could not be
            // registered, while the entries that could be read are still filled.
            try
            {
                if ((this.objDtgItems == null))
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison");
                    return false;
                }
                Dataset = new DRAVEVIO.DTM500.Library.DatasetItem[45];

                int intCount = 0;
                bool bStatus = true;

                // Each call passes bRegistered false, so items already registered by this view
                // stay registered and only those registered here are removed again.
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_ASCII, "PB__DEVICE_INSTAL_DATE", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_ASCII, "TAG", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_ASCII, "PB__DESCRIPTOR", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_ASCII, "PB__DEVICE_MESSAGE", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_ASCII, "PT_SENSOR_TAG", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "PB__LOCAL_OP_ENA", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "PT__SENSOR_MAX_STATIC_PRESSURE", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "PT__TEMPERATURE_UNIT", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "PT__STATIC_P_SEC_VALUE_1_UNIT", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "PT__SECONDARY_VALUE_1_UNIT", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "PT__SCALE_IN_0", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "PT__SCALE_IN_100", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "PT__DESIRED_PRIMARY_VALUE", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "PT__RESET_BIAS", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "PT__LIN_TYPE", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "PT__FLOW_LINEAR_SQRT_POINT", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "PT__LOW_FLOW_CUT_OFF", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "AI1__PV_FTIME", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "AI1__OUT_SCALE__Units_Index", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_OCTET_STRING, "AI1__OUT_UNIT_TEXT", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "AI1__OUT_SCALE__EU_at_0", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "AI1__OUT_SCALE__EU_at_100", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "PT__STATIC_P_SEC_VALUE_1_UNIT", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "PT__STATIC_P_SCALE_IN_0", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "PT__STATIC_P_SCALE_IN_100", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "PT__DESIRED_STATIC_P_VALUE", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "PT__RESET_STATIC_P_BIAS", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "AI2__PV_FTIME", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "AI2__OUT_SCALE__Units_Index", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_OCTET_STRING, "AI2__OUT_UNIT_TEXT", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "AI2__OUT_SCALE__EU_at_0", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "AI2__OUT_SCALE__EU_at_100", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "HT__CONTRAST", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "HT__LANGUAGE", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "HT__DISPLAY_MODE", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "HT__HMI_LINE_1", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "HT__HMI_LINE_2", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "HT__HMI_BARGRAPH", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "HT__HMI_LIN_TYPE", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "HT__HMI_VARIABLE_RANGE__Units_Index", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_OCTET_STRING, "HT__HMI_VARIABLE_CUSTOM_UNIT", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "HT__HMI_VARIABLE_RANGE__EU_at_0", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "HT__HMI_VARIABLE_RANGE__EU_at_100", ref bStatus, ref Dataset, ref intCount, false);
                GetDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "PB__IDENT_NUMBER_SELECTOR", ref bStatus, ref Dataset, ref intCount, false);

                // The array may hold null slots at its end, because each failed item leaves its
                // slot unused.
                return bStatus;
            }
            catch (NullReferenceException ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison :" + ex.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (OverflowException ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison :" + ex.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>Fetch dataset for single data access</summary>
        /// <param name="Dataset">Dataset information</param>
        /// <param name="Type">Type of Single data access</param>
        /// <returns>Boolean value is returned as true/false</returns>
        bool DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess(ref DRAVEVIO.DTM500.Library.DatasetItem[] Dataset, DRAVEVIO.DTM500.Library.SingleDataAccessType Type)
        {
            // Collects the single data access dataset into group 36, the group whose changes
            // NotifyChanged reports as item list changes.
            try
            {
                if ((this.objDtgItems == null))
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess");
                    return false;
                }

                bool blnOnline = false;

                // System types read shadow values and select the structure parameter list;
                // intermediate types read non-shadow values and select the typical list. Any other
                // type reads non-shadow values and keeps the previous list type.
                if (Type == DRAVEVIO.DTM500.Library.SingleDataAccessType.SDA_SYSTEM_CONFIG || Type == DRAVEVIO.DTM500.Library.SingleDataAccessType.SDA_SYSTEM_OPERATOR_PARAM)
                {
                    objEnumType = DRAVEVIO.DTM500.Library.ItemListtype.STRUCTURE_Parameters;
                    blnOnline = true;
                }
                else if (Type == DRAVEVIO.DTM500.Library.SingleDataAccessType.SDA_INTERMEDIATE_OPERATOR_PARAM || Type == DRAVEVIO.DTM500.Library.SingleDataAccessType.SDA_INTERMEDIATE_CONFIG)
                {
                    objEnumType = DRAVEVIO.DTM500.Library.ItemListtype.TYPICAL_Parameters;
                    blnOnline = false;
                }

                // The array has exactly one slot per call below, 49 in all, so adding an item
                // needs the size raised or the call throws IndexOutOfRangeException, which is not
                // among the caught exceptions.
                Dataset = new DRAVEVIO.DTM500.Library.DatasetItem[49];

                int intCount = 0;
                bool bStatus = true;

                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "PB__DEVICE_MAN_ID", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_OCTET_STRING, "PB__DEVICE_ID", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_ASCII, "PB__DEVICE_INSTAL_DATE", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_ASCII, "TAG", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_ASCII, "PB__DESCRIPTOR", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_ASCII, "PB__DEVICE_MESSAGE", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_ASCII, "PT_SENSOR_TAG", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);

                //tag descriptors
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_ASCII, "AI1__TAG_DESC", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_ASCII, "AI2__TAG_DESC", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_ASCII, "AI3__TAG_DESC", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);

                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "PB__LOCAL_OP_ENA", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "PT__SENSOR_MAX_STATIC_PRESSURE", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "PT__TEMPERATURE_UNIT", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "PT__STATIC_P_SEC_VALUE_1_UNIT", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "PT__SECONDARY_VALUE_1_UNIT", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "PT__SCALE_IN_0", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "PT__SCALE_IN_100", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "PT__DESIRED_PRIMARY_VALUE", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "PT__RESET_BIAS", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "PT__LIN_TYPE", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "PT__FLOW_LINEAR_SQRT_POINT", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "PT__LOW_FLOW_CUT_OFF", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "AI1__PV_FTIME", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "AI1__OUT_SCALE__Units_Index", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_OCTET_STRING, "AI1__OUT_UNIT_TEXT", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "AI1__OUT_SCALE__EU_at_0", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "AI1__OUT_SCALE__EU_at_100", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "PT__STATIC_P_SEC_VALUE_1_UNIT", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "PT__STATIC_P_SCALE_IN_0", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "PT__STATIC_P_SCALE_IN_100", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "PT__DESIRED_STATIC_P_VALUE", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "PT__RESET_STATIC_P_BIAS", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "AI2__PV_FTIME", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "AI2__OUT_SCALE__Units_Index", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_OCTET_STRING, "AI2__OUT_UNIT_TEXT", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "AI2__OUT_SCALE__EU_at_0", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "AI2__OUT_SCALE__EU_at_100", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "HT__CONTRAST", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "HT__LANGUAGE", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "HT__DISPLAY_MODE", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "HT__HMI_LINE_1", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "HT__HMI_LINE_2", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "HT__HMI_BARGRAPH", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "HT__HMI_LIN_TYPE", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "HT__HMI_VARIABLE_RANGE__Units_Index", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_OCTET_STRING, "HT__HMI_VARIABLE_CUSTOM_UNIT", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "HT__HMI_VARIABLE_RANGE__EU_at_0", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_FLOAT, "HT__HMI_VARIABLE_RANGE__EU_at_100", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);
                FetchDatasetforDiagnosisComparison(DataTypeId.DATA_UNSIGNED16, "PB__IDENT_NUMBER_SELECTOR", ref bStatus, ref Dataset, ref intCount, blnOnline, 36);

                // False when any item could not be registered; the other entries are still filled.
                return bStatus;
            }
            catch (NullReferenceException ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess :" + ex.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (OverflowException ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess :" + ex.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>Get online device status</summary>
        /// <param name="Status">Device Status Flag</param>
        /// <param name="StatusInfo">Status Information</param>
        /// <returns>Boolean value is returned as true/false</returns>
        bool DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback.GetOnlineDeviceStatus(ref DRAVEVIO.DTM500.Library.DeviceStatusFlag Status, ref DRAVEVIO.DTM500.Library.StatusInformation[] StatusInfo)
        {
            // Reports the device's extended diagnosis bits as status entries. A missing items
            // wrapper returns false at once, before blnStartConnectSeq is touched.
            if (this.objDtgItems == null)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
                return false;
            }
            DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Inside GetOnlineDeviceStatus");
            bool intdignoticstatus = true;
            UInt32 lDiagValueTmp = 0;

            try
            {
                StatusInfo = new DRAVEVIO.DTM500.Library.StatusInformation[45];
                string errorMessage;

                int intCount = 0;

                // Blocks the on-connect upload while this check runs.
                this.blnStartConnectSeq = false;
                DRAVEVIO.DTM500.Library.ConnectState connectStat = 0;

                connectStat = (DRAVEVIO.DTM500.Library.ConnectState)Convert.ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"), this.objCurrentFrameCulture.NumberFormat);

                // A device still connecting gets one wait of 20 seconds before the state is read
                // again; no further retries follow.
                if (connectStat == ConnectState.CONNECT_STATE_CONNECTING)
                {
                    System.Threading.Thread.Sleep(20000);
                }

                connectStat = (DRAVEVIO.DTM500.Library.ConnectState)Convert.ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"), this.objCurrentFrameCulture.NumberFormat);

                // A device that is still not connected yields a single Connection entry and
                // OFF_ON_INFO, and the call returns true. blnStartConnectSeq is not set back on
                // this path.
                if (connectStat != ConnectState.CONNECT_STATE_CONNECTED)
                {
                    StatusInfo[intCount].description = "Error in Establishing Connection";
                    StatusInfo[intCount].name = "Connection";
                    StatusInfo[intCount].index = intCount;
                    Status = DeviceStatusFlag.OFF_ON_INFO;
                    return true;
                }

                // The diagnosis item is registered with the shadow flag only for this read and
                // unregistered after decoding.
                if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.DATA_ASCII, "PB__DIAGNOSIS_EXT", true, DTGSVItemType.DTG_PARAMETER) != null)
                {
                    this.intarrDiagTmp = (int[])objDtgItems.GetItemCurrentValue("PB__DIAGNOSIS_EXT");
                    for (int i = 0; i < this.intarrDiagTmp.Length; i++)
                    {
                        // Each element must fit in a byte; a larger value throws
                        // OverflowException, which this method does not catch.
                        this.bytarrDiagbytes[i] = Convert.ToByte(this.intarrDiagTmp[i]);
                    }
                    // The four bytes are read as one UInt32 in machine byte order; on a
                    // little-endian machine element 0 is the lowest byte. Example: elements 5, 0,
                    // 0, 0 give 5, bits 0 and 2.
                    lDiagValueTmp = BitConverter.ToUInt32(bytarrDiagbytes, 0);

                    // Bits are decoded only when the word differs from the one seen on the
                    // previous call; an unchanged word adds no entries, so Status becomes RESERVED
                    // even if bits are set.
                    if (this.lDiagValue != lDiagValueTmp)
                    {
                        enmStr = objDtgItems.FncEnumFromDdm2String("Diagnosis_Bit_Def");

                        this.lDiagValue = lDiagValueTmp;
                        ulErrValue = 1;

                        // Walks bits 0 to 31 with ulErrValue doubling each round; every set bit
                        // whose enumeration text at that index is non-empty adds one entry and
                        // marks the device status as not clean. At most 32 entries are added,
                        // inside the 45 allocated.
                        for (int cnt = 0; cnt <= 31; cnt++) // Enumerator Index 1 - 32
                        {
                            if ((lDiagValueTmp & this.ulErrValue) != 0)
                            {
                                errorMessage = DRAVEVIO.DTM500.Library.DTGHelper.FncStringValFromEnmString(ref enmStr, cnt);

                                if (!string.IsNullOrEmpty(errorMessage))
                                {
                                    intdignoticstatus = false;
                                    StatusInfo[intCount].description = "Alarm detetced in " + errorMessage;
                                    StatusInfo[intCount].name = errorMessage;
                                    StatusInfo[intCount].index = intCount;
                                    intCount = intCount + 1;
                                }
                            }
                            this.ulErrValue = this.ulErrValue * 2;
                        }
                    }
                    this.objDtgItems.UnRegister(this.objDtgItems.GetItemByName("PB__DIAGNOSIS_EXT"));
                }

                // RESERVED when no alarm text was found, OFF_ON_INFO otherwise.
                if (intdignoticstatus == true)
                {
                    Status = DeviceStatusFlag.RESERVED;
                }
                else
                {
                    Status = DeviceStatusFlag.OFF_ON_INFO;
                }
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Finished GetOnlineDeviceStatusResult--" + intdignoticstatus);

                this.blnStartConnectSeq = true;
                return true;
            }
            catch (IndexOutOfRangeException ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + ex.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                this.blnStartConnectSeq = true;
                return false;
            }
            catch (NullReferenceException ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + ex.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                this.blnStartConnectSeq = true;

                // The null check on objDtgItems decides the return value of this catch: true when
                // the items wrapper is missing, false otherwise.
                if (this.objDtgItems == null)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>Initialize</summary>
        /// <param name="fDTManagerCallback">Callback Method</param>
        /// <returns>Boolean value is returned as true/false</returns>
        bool DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback.Initialize(DRAVEVIO.DTM500.Library.IFDTManagerCallback fDTManagerCallback)
        {
            // Stores the frame callback that StartSequenceUsingQueue, the item list reports and
            // Dispose use.
            try
            {
                this.objFDTManagerCallback = fDTManagerCallback;
                return true;
            }
            catch (ApplicationException)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.Initialize :" );
                return false;
            }
        }

        /// <summary>
        /// Runs the compare and fetch callbacks into local arrays whose results are dropped, and
        /// returns only the outcome of VerifyDataset.
        /// </summary>
        public bool TestVerifyDataSet()
        {
            DRAVEVIO.DTM500.Library.DatasetComparisonStatusFlag Status = DatasetComparisonStatusFlag.OFFLINE_ONLINE_PARAMETER_MATCH;
            DRAVEVIO.DTM500.Library.StatusInformation[] StatusInfo = new DRAVEVIO.DTM500.Library.StatusInformation[45];
            ((DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback)this).CompareOnlineDiagnosisDataset(ref Status, ref StatusInfo);

            DRAVEVIO.DTM500.Library.DatasetItem[] Dataset = new DRAVEVIO.DTM500.Library.DatasetItem[45];
            ((DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback)this).FetchDatasetforDiagnosisComparison(ref Dataset);

            return ((DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback)this).VerifyDataset();
        }

        /// <summary>Verify dataset for diagnosis comparison</summary>
        /// <returns>Boolean value is returned as true/false</returns>
        bool DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback.VerifyDataset()
        {
            // Checks each listed parameter against an inclusive range and returns false at the
            // first value outside it. Example: AI1__PV_FTIME at 75 fails the 0 to 60 range. A NaN
            // value fails every range, since every comparison with NaN is false.
            try
            {
                if (this.objDtgItems == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.VerifyDataset");
                    return false;
                }

                Double doubleUpperBound = 0;
                bool blnTempObjFlag = false;

                // Each block reuses an already registered item or registers one temporarily; the
                // value is read before a temporary item is unregistered, and an item that cannot
                // be registered is skipped rather than failed.
                DRAVEVIO.DTM500.Library.DTGSVItem tempObject = this.objDtgItems.GetItemByName("PT__PARALLEL_SHIFT_PV");

                if (tempObject == null)
                {
                    tempObject = this.objDtgItems.Register(DataTypeId.DATA_FLOAT, "PT__PARALLEL_SHIFT_PV", false, DTGSVItemType.DTG_PARAMETER);
                    blnTempObjFlag = true;
                }

                if (tempObject != null)
                {
                    doubleUpperBound = Convert.ToDouble(objDtgItems.GetItemCurrentValue("PT__PARALLEL_SHIFT_PV"), this.objCurrentFrameCulture);

                    if (blnTempObjFlag)
                    {
                        this.objDtgItems.UnRegister(this.objDtgItems.GetItemByName("PT__PARALLEL_SHIFT_PV"));
                    }
                    // Parallel shift range is 0 to 100 inclusive.
                    if (!((doubleUpperBound >= 0) && (doubleUpperBound <= 100)))
                    {
                        return false;
                    }
                }

                blnTempObjFlag = false;
                blnTempObjFlag = false;
                tempObject = this.objDtgItems.GetItemByName("PT__FLOW_LINEAR_SQRT_POINT");
                if (tempObject == null)
                {
                    tempObject = this.objDtgItems.Register(DataTypeId.DATA_FLOAT, "PT__FLOW_LINEAR_SQRT_POINT", false, DTGSVItemType.DTG_PARAMETER);
                    blnTempObjFlag = true;
                }
                if (tempObject != null)
                {
                    doubleUpperBound = Convert.ToDouble(objDtgItems.GetItemCurrentValue("PT__FLOW_LINEAR_SQRT_POINT"), this.objCurrentFrameCulture);

                    if (blnTempObjFlag)
                    {
                        this.objDtgItems.UnRegister(this.objDtgItems.GetItemByName("PT__FLOW_LINEAR_SQRT_POINT"));
                    }

                    // Flow linear square-root point range is 0 to 20 inclusive.
                    if (!((doubleUpperBound >= 0) && (doubleUpperBound <= 20)))
                    {
                        return false;
                    }
                }

                blnTempObjFlag = false;
                tempObject = this.objDtgItems.GetItemByName("PT__LOW_FLOW_CUT_OFF");
                if (tempObject == null)
                {
                    tempObject = this.objDtgItems.Register(DataTypeId.DATA_FLOAT, "PT__LOW_FLOW_CUT_OFF", false, DTGSVItemType.DTG_PARAMETER);
                    blnTempObjFlag = true;
                }
                if (tempObject != null)
                {
                    doubleUpperBound = Convert.ToDouble(objDtgItems.GetItemCurrentValue("PT__LOW_FLOW_CUT_OFF"), this.objCurrentFrameCulture);
                    if (blnTempObjFlag)
                    {
                        this.objDtgItems.UnRegister(this.objDtgItems.GetItemByName("PT__LOW_FLOW_CUT_OFF"));
                    }

                    // Low flow cut-off range is 0 to 20 inclusive.
                    if (!((doubleUpperBound >= 0) && (doubleUpperBound <= 20)))
                    {
                        return false;
                    }
                }

                blnTempObjFlag = false;
                tempObject = this.objDtgItems.GetItemByName("AI1__PV_FTIME");
                if (tempObject == null)
                {
                    tempObject = this.objDtgItems.Register(DataTypeId.DATA_FLOAT, "AI1__PV_FTIME", false, DTGSVItemType.DTG_PARAMETER);
                    blnTempObjFlag = true;
                }
                if (tempObject != null)
                {
                    doubleUpperBound = Convert.ToDouble(objDtgItems.GetItemCurrentValue("AI1__PV_FTIME"), this.objCurrentFrameCulture);
                    if (blnTempObjFlag)
                    {
                        this.objDtgItems.UnRegister(this.objDtgItems.GetItemByName("AI1__PV_FTIME"));
                    }

                    // AI1 filter time range is 0 to 60 inclusive.
                    if (!((doubleUpperBound >= 0) && (doubleUpperBound <= 60)))
                    {
                        return false;
                    }
                }

                blnTempObjFlag = false;
                tempObject = this.objDtgItems.GetItemByName("PT__PARALLEL_SHIFT_STATIC");
                if (tempObject == null)
                {
                    tempObject = this.objDtgItems.Register(DataTypeId.DATA_FLOAT, "PT__PARALLEL_SHIFT_STATIC", false, DTGSVItemType.DTG_PARAMETER);
                    blnTempObjFlag = true;
                }
                if (tempObject != null)
                {
                    doubleUpperBound = Convert.ToDouble(objDtgItems.GetItemCurrentValue("PT__PARALLEL_SHIFT_STATIC"), this.objCurrentFrameCulture);

                    if (blnTempObjFlag)
                    {
                        this.objDtgItems.UnRegister(this.objDtgItems.GetItemByName("PT__PARALLEL_SHIFT_STATIC"));
                    }

                    // Static parallel shift range is 0 to 100 inclusive.
                    if (!((doubleUpperBound >= 0) && (doubleUpperBound <= 100)))
                    {
                        return false;
                    }
                }

                blnTempObjFlag = false;
                tempObject = this.objDtgItems.GetItemByName("AI2__PV_FTIME");
                if (tempObject == null)
                {
                    tempObject = this.objDtgItems.Register(DataTypeId.DATA_FLOAT, "AI2__PV_FTIME", false, DTGSVItemType.DTG_PARAMETER);
                    blnTempObjFlag = true;
                }

                if (tempObject != null)
                {
                    doubleUpperBound = Convert.ToDouble(objDtgItems.GetItemCurrentValue("AI2__PV_FTIME"), this.objCurrentFrameCulture);

                    if (blnTempObjFlag)
                    {
                        this.objDtgItems.UnRegister(this.objDtgItems.GetItemByName("AI2__PV_FTIME"));
                    }
                    // AI2 filter time range is 0 to 60 inclusive.
                    if (!((doubleUpperBound >= 0) && (doubleUpperBound <= 60)))
                    {
                        return false;
                    }
                }

                blnTempObjFlag = false;
                tempObject = this.objDtgItems.GetItemByName("HT__CONTRAST");
                if (tempObject == null)
                {
                    // HT__CONTRAST is registered here as DATA_FLOAT, unlike the DATA_UNSIGNED16
                    // used for it in the dataset lists; its range is 0 to 100.
                    tempObject = this.objDtgItems.Register(DataTypeId.DATA_FLOAT, "HT__CONTRAST", false, DTGSVItemType.DTG_PARAMETER);
                    blnTempObjFlag = true;
                }
                if (tempObject != null)
                {
                    doubleUpperBound = Convert.ToDouble(objDtgItems.GetItemCurrentValue("HT__CONTRAST"), this.objCurrentFrameCulture);

                    if (blnTempObjFlag)
                    {
                        this.objDtgItems.UnRegister(this.objDtgItems.GetItemByName("HT__CONTRAST"));
                    }

                    if (!((doubleUpperBound >= 0) && (doubleUpperBound <= 100)))
                    {
                        return false;
                    }
                }

                blnTempObjFlag = false;
                tempObject = this.objDtgItems.GetItemByName("DT__PILD_TRAIN_TIME");
                if (tempObject == null)
                {
                    tempObject = this.objDtgItems.Register(DataTypeId.DATA_UNSIGNED16, "DT__PILD_TRAIN_TIME", false, DTGSVItemType.DTG_PARAMETER);
                    blnTempObjFlag = true;
                }

                if (tempObject != null)
                {
                    doubleUpperBound = Convert.ToDouble(objDtgItems.GetItemCurrentValue("DT__PILD_TRAIN_TIME"), this.objCurrentFrameCulture);
                    if (blnTempObjFlag)
                    {
                        this.objDtgItems.UnRegister(this.objDtgItems.GetItemByName("DT__PILD_TRAIN_TIME"));
                    }
                    // Training time range is 5 to 120 inclusive.
                    if (!((doubleUpperBound >= 5) && (doubleUpperBound <= 120)))
                    {
                        return false;
                    }
                }

                blnTempObjFlag = false;
                tempObject = this.objDtgItems.GetItemByName("DT__PILD_TRAIN_RETRIES");
                if (tempObject == null)
                {
                    tempObject = this.objDtgItems.Register(DataTypeId.DATA_UNSIGNED16, "DT__PILD_TRAIN_RETRIES", false, DTGSVItemType.DTG_PARAMETER);
                    blnTempObjFlag = true;
                }
                if (tempObject != null)
                {
                    doubleUpperBound = Convert.ToDouble(objDtgItems.GetItemCurrentValue("DT__PILD_TRAIN_RETRIES"), this.objCurrentFrameCulture);
                    if (blnTempObjFlag)
                    {
                        this.objDtgItems.UnRegister(this.objDtgItems.GetItemByName("DT__PILD_TRAIN_RETRIES"));
                    }

                    // Training retries range is 1 to 10 inclusive.
                    if (!((doubleUpperBound >= 1) && (doubleUpperBound <= 10)))
                    {
                        return false;
                    }
                }

                blnTempObjFlag = false;
                tempObject = this.objDtgItems.GetItemByName("DT__PILD_DETECTION_TIME");
                if (tempObject == null)
                {
                    tempObject = this.objDtgItems.Register(DataTypeId.DATA_UNSIGNED16, "DT__PILD_DETECTION_TIME", false, DTGSVItemType.DTG_PARAMETER);
                    blnTempObjFlag = true;
                }

                if (tempObject != null)
                {
                    doubleUpperBound = Convert.ToDouble(objDtgItems.GetItemCurrentValue("DT__PILD_DETECTION_TIME"), this.objCurrentFrameCulture);

                    if (blnTempObjFlag)
                    {
                        this.objDtgItems.UnRegister(this.objDtgItems.GetItemByName("DT__PILD_DETECTION_TIME"));
                    }

                    // Detection time range is 5 to 120 inclusive.
                    if (!((doubleUpperBound >= 5) && (doubleUpperBound <= 120)))
                    {
                        return false;
                    }
                }

                blnTempObjFlag = false;
                tempObject = this.objDtgItems.GetItemByName("DT__PILD_MAX_PRESSURE_DEV");
                if (tempObject == null)
                {
                    tempObject = this.objDtgItems.Register(DataTypeId.DATA_UNSIGNED16, "DT__PILD_MAX_PRESSURE_DEV", false, DTGSVItemType.DTG_PARAMETER);
                    blnTempObjFlag = true;
                }

                if (tempObject != null)
                {
                    doubleUpperBound = Convert.ToDouble(objDtgItems.GetItemCurrentValue("DT__PILD_MAX_PRESSURE_DEV"), this.objCurrentFrameCulture);

                    if (blnTempObjFlag)
                    {
                        this.objDtgItems.UnRegister(this.objDtgItems.GetItemByName("DT__PILD_MAX_PRESSURE_DEV"));
                    }

                    // Maximum pressure deviation range is 20 to 60 inclusive.
                    if (!((doubleUpperBound >= 20) && (doubleUpperBound <= 60)))
                    {
                        return false;
                    }
                }

                blnTempObjFlag = false;
                tempObject = this.objDtgItems.GetItemByName("DT__PILD_BAND_HI");
                if (tempObject == null)
                {
                    tempObject = this.objDtgItems.Register(DataTypeId.DATA_FLOAT, "DT__PILD_BAND_HI", false, DTGSVItemType.DTG_PARAMETER);
                    blnTempObjFlag = true;
                }

                if (tempObject != null)
                {
                    doubleUpperBound = Convert.ToDouble(objDtgItems.GetItemCurrentValue("DT__PILD_BAND_HI"), this.objCurrentFrameCulture);

                    if (blnTempObjFlag)
                    {
                        this.objDtgItems.UnRegister(this.objDtgItems.GetItemByName("DT__PILD_BAND_HI"));
                    }

                    // Both band limits share the range 2.34375 to 50 inclusive.
                    if (!((doubleUpperBound >= 2.34375) && (doubleUpperBound <= 50)))
                    {
                        return false;
                    }
                }

                blnTempObjFlag = false;
                tempObject = this.objDtgItems.GetItemByName("DT__PILD_BAND_LO");
                if (tempObject == null)
                {
                    tempObject = this.objDtgItems.Register(DataTypeId.DATA_FLOAT, "DT__PILD_BAND_LO", false, DTGSVItemType.DTG_PARAMETER);
                    blnTempObjFlag = true;
                }

                if (tempObject != null)
                {
                    doubleUpperBound = Convert.ToDouble(objDtgItems.GetItemCurrentValue("DT__PILD_BAND_LO"), this.objCurrentFrameCulture);

                    if (blnTempObjFlag)
                    {
                        this.objDtgItems.UnRegister(this.objDtgItems.GetItemByName("DT__PILD_BAND_LO"));
                    }

                    if (!((doubleUpperBound >= 2.34375) && (doubleUpperBound <= 50)))
                    {
                        return false;
                    }
                }
                // True only when every readable item lies inside its range.
                return true;
            }
            catch (NullReferenceException ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + ex.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (OverflowException ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + ex.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (InvalidCastException ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDataset :" + ex.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>Verify dataset and update for single data access</summary>
        /// <param name="Dataset">The dataset information</param>
        /// <param name="StatusInfo">Status information</param>
        /// <param name="Type">The type of single data access</param>
        /// <returns>Boolean value is returned as true/false</returns>
        bool DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess(ref DRAVEVIO.DTM500.Library.DatasetItem[] Dataset, ref DRAVEVIO.DTM500.Library.StatusInformation[] StatusInfo, DRAVEVIO.DTM500.Library.SingleDataAccessType Type)
        {
            // Validates each dataset entry whose parameter name is listed below by writing the
            // item's own current value back through SingleDataAccessCheckValidity; the Value field
            // of the entries is not used. Each failure fills one StatusInfo entry.
            if ((this.objDtgItems == null))
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "dtgItems is null in IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
                return false;
            }

            bool bStatus;
            bool bReturnVal;
            int intCount;

            try
            {
                bStatus = true;
                intCount = 0;

                StatusInfo = new DRAVEVIO.DTM500.Library.StatusInformation[45];
                // A null Dataset makes the loop throw NullReferenceException, which the catch
                // turns into false.
                foreach (DRAVEVIO.DTM500.Library.DatasetItem datasetitem in Dataset)
                {
                    DRAVEVIO.DTM500.Library.DataTypeId enmDataTypeId;
                    // Names map to the data type used for registration. Names not listed,
                    // including a null name, reach the default case and are skipped;
                    // PB__DEVICE_MAN_ID, PB__DEVICE_ID and PT__STATIC_P_SEC_VALUE_1_UNIT, which
                    // FetchDatasetforSingleDataAccess collects, are among them.
                    switch (datasetitem.Parameter)
                    {
                        case "PB__DEVICE_INSTAL_DATE":
                        case "TAG":
                        case "PB__DESCRIPTOR":
                        case "PB__DEVICE_MESSAGE":
                        case "PT_SENSOR_TAG":
                        //tag descriptors
                        case "AI1__TAG_DESC":
                        case "AI2__TAG_DESC":
                        case "AI3__TAG_DESC":
                            enmDataTypeId = DataTypeId.DATA_ASCII;
                            break;
                        case "PB__LOCAL_OP_ENA":
                        case "PB__WRITE_LOCKING":
                        case "PT__TEMPERATURE_UNIT":
                        case "PT__SECONDARY_VALUE_1_UNIT":
                            enmDataTypeId = DataTypeId.DATA_UNSIGNED16;
                            break;
                        case "PT__SCALE_IN_0":
                        case "PT__SCALE_IN_100":
                        case "PT__DESIRED_PRIMARY_VALUE":
                            enmDataTypeId = DataTypeId.DATA_FLOAT;
                            break;
                        case "PT__RESET_BIAS":
                        case "PT__LIN_TYPE":
                            enmDataTypeId = DataTypeId.DATA_UNSIGNED16;
                            break;
                        case "PT__FLOW_LINEAR_SQRT_POINT":
                        case "PT__LOW_FLOW_CUT_OFF":
                        case "AI1__PV_FTIME":
                            enmDataTypeId = DataTypeId.DATA_FLOAT;
                            break;
                        case "AI1__OUT_SCALE__Units_Index":
                            enmDataTypeId = DataTypeId.DATA_UNSIGNED16;
                            break;
                        case "AI1__OUT_UNIT_TEXT":
                            enmDataTypeId = DataTypeId.DATA_OCTET_STRING;
                            break;
                        case "AI1__OUT_SCALE__EU_at_0":
                        case "AI1__OUT_SCALE__EU_at_100":
                        case "PT__STATIC_P_SCALE_IN_0":
                        case "PT__STATIC_P_SCALE_IN_100":
                        case "PT__DESIRED_STATIC_P_VALUE":
                            enmDataTypeId = DataTypeId.DATA_FLOAT;
                            break;
                        case "PT__RESET_STATIC_P_BIAS":
                            enmDataTypeId = DataTypeId.DATA_UNSIGNED16;
                            break;
                        case "AI2__PV_FTIME":
                            enmDataTypeId = DataTypeId.DATA_FLOAT;
                            break;
                        case "AI2__OUT_SCALE__Units_Index":
                            enmDataTypeId = DataTypeId.DATA_UNSIGNED16;
                            break;
                        case "AI2__OUT_UNIT_TEXT":
                            enmDataTypeId = DataTypeId.DATA_OCTET_STRING;
                            break;
                        case "AI2__OUT_SCALE__EU_at_0":
                        case "AI2__OUT_SCALE__EU_at_100":
                            enmDataTypeId = DataTypeId.DATA_FLOAT;
                            break;
                        case "HT__CONTRAST":
                        case "HT__LANGUAGE":
                        case "HT__DISPLAY_MODE":
                        case "HT__HMI_LINE_1":
                        case "HT__HMI_LINE_2":
                        case "HT__HMI_BARGRAPH":
                        case "HT__HMI_LIN_TYPE":
                        case "HT__HMI_VARIABLE_RANGE__Units_Index":
                            enmDataTypeId = DataTypeId.DATA_UNSIGNED16;
                            break;
                        case "HT__HMI_VARIABLE_CUSTOM_UNIT":
                            enmDataTypeId = DataTypeId.DATA_OCTET_STRING;
                            break;
                        case "HT__HMI_VARIABLE_RANGE__EU_at_0":
                        case "HT__HMI_VARIABLE_RANGE__EU_at_100":
                            enmDataTypeId = DataTypeId.DATA_FLOAT;
                            break;
                        //Ident Number
                        case "PB__IDENT_NUMBER_SELECTOR":
                            enmDataTypeId = DataTypeId.DATA_UNSIGNED16;
                            break;
                        default:
                            continue;
                    } //switch End

                    // The count only advances on a failure, so the failed entries fill StatusInfo
                    // from slot 0 without gaps.
                    bReturnVal = SingleDataAccessCheckValidity(enmDataTypeId, datasetitem.Parameter, intCount, ref StatusInfo);
                    if (bReturnVal == false)
                    {
                        bStatus = false;
                        intCount = intCount + 1;
                    }
                } //foreach End

                // The item list type is set after the checks, with the same mapping
                // FetchDatasetforSingleDataAccess uses; other access types keep the previous list
                // type.
                if (Type == DRAVEVIO.DTM500.Library.SingleDataAccessType.SDA_SYSTEM_CONFIG || Type == DRAVEVIO.DTM500.Library.SingleDataAccessType.SDA_SYSTEM_OPERATOR_PARAM)
                {
                    this.objEnumType = DRAVEVIO.DTM500.Library.ItemListtype.STRUCTURE_Parameters;
                }
                else if (Type == DRAVEVIO.DTM500.Library.SingleDataAccessType.SDA_INTERMEDIATE_OPERATOR_PARAM || Type == DRAVEVIO.DTM500.Library.SingleDataAccessType.SDA_INTERMEDIATE_CONFIG)
                {
                    this.objEnumType = DRAVEVIO.DTM500.Library.ItemListtype.TYPICAL_Parameters;
                }
                return bStatus;
            }
            catch (NullReferenceException ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + ex.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (OverflowException ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + ex.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
            catch (InvalidCastException ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess :" + ex.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return false;
            }
        }

        #endregion IDTMStartAlwaysCallback Members

        #region IDTMStartAlwaysView Members

        /// <summary>Method To get the menu</summary>
        /// <param name="menuIdentifier">menu Identifier(string)</param>
        /// <returns>menu object</returns>
        public DRAVEVIO.DTM500.Library.DTGMenu GetMenu(string menuIdentifier)
        {
            // Looks up a menu added by RegisterMenus.
            return this.objMenuManager.GetMenu(menuIdentifier);
        }

        ///<summary>Method To Load Resource Icon</summary>
        ///<param name="resourceId">resource Id</param>
        ///<returns>icon resource</returns>
        public object LoadResIcon(string resourceId)
        {
            // Icons and images are loaded from the resource file of the device type named in the
            // call.
            return this.objResourceServer.GetIconFromFile(resourceId, "DRAVEVIO DTM 266-PA");
        }

        ///<summary>Method To Load Resource Image</summary>
        ///<param name="resourceId">resource Id</param>
        ///<returns>image resource</returns>
        public object LoadResImage(string resourceId)
        {
            return this.objResourceServer.GetImageFromFile(resourceId, "DRAVEVIO DTM 266-PA");
        }

        ///<summary>Method To Load Resource String</summary>
        ///<param name="strResourceName">string Resource name</param>
        ///<returns>resource as string</returns>
        string IAlwaysView.LoadResString(string strResourceName)
        {
            // Falls back to the resource file when the server returns the name itself, and returns
            // the name when the server returns null.
            string strSourceName = this.objResourceServer.GetString(strResourceName);

            if (strSourceName != null && strSourceName.Equals(strResourceName))
            {
                return this.LoadResString(strResourceName);
            }
            else if (strSourceName == null)
            {
                return strResourceName;
            }

            return strSourceName;
        }

        /// <summary>Method to Load Resource String from resource files</summary>
        /// <param name="resourceId">string resource name</param>
        /// <returns>resource as string from resource file</returns>
        private string LoadResString(string resourceId)
        {
            // Reads the string from the resource file of the device type named in the call.
            return this.objResourceServer.GetStringFromFile(resourceId, "DRAVEVIO DTM 266-PA");
        }

        ///<summary>Gets country code</summary>
        public int GetCountryCode
        {
            get
            {
                // Zero until the first CountryCode notification changes it.
                return this.intCountrycode;
            }
        }

        /// <summary>Culture changed given new culture</summary>
        private void OnCultureChanged()
        {
            if (this.CultureChanged != null)
            {
                // Sent with empty event arguments; subscribers read the new culture from
                // CurrentFrameCulture.
                this.CultureChanged(this, new CustomEventArgs());
            }
        }

        ///<summary>Simulation download sequence complete</summary>
        ///<param name="seqName">sequence name</param>
        private void SimulationDownloadSequenceComplete(string seqName)
        {
            if (this.OnSimulationDownloadSequenceComplete != null)
            {
                // Each completion event carries the sequence name it was raised for; nothing is
                // raised without subscribers.
                this.OnSimulationDownloadSequenceComplete(this, new CustomEventArgs(seqName));
            }
        }

        ///<summary>Simulation read sequence complete</summary>
        ///<param name="seqName">sequence name</param>
        private void SimulationReadSequenceComplete(string seqName)
        {
            if (this.OnSimulationReadSequenceComplete != null)
            {
                this.OnSimulationReadSequenceComplete(this, new CustomEventArgs(seqName));
            }
        }

        ///<summary>Diagnosis Read sequence complete</summary>
        ///<param name="seqName">sequence name</param>
        private void DiagnosisReadSequenceComplete(string seqName)
        {
            if (this.OnDiagnosisReadSequenceComplete != null)
            {
                this.OnDiagnosisReadSequenceComplete(this, new CustomEventArgs(seqName));
            }
        }

        ///<summary>Calibration Read Sequence complete</summary>
        ///<param name="seqName">sequence name</param>
        private void CalibrationReadSequenceComplete(string seqName)
        {
            if (this.OnCalibrationReadSequenceComplete != null)
            {
                this.OnCalibrationReadSequenceComplete(this, new CustomEventArgs(seqName));
            }
        }

        ///<summary>Paramterize Read Sequence Complete</summary>
        ///<param name="seqName">sequnce name</param>
        private void ParameterizeReadSequenceComplete(string seqName)
        {
            if (this.OnParameterizeReadSequenceComplete != null)
            {
                this.OnParameterizeReadSequenceComplete(this, new CustomEventArgs(seqName));
            }
        }

        /// <summary>Is communication set</summary>
        /// <returns><c>true</c> if Communication is set, otherwise <c>false</c></returns>
        public bool IsCommunicationSet()
        {
            // Uses the same bit-value-2 test on the connect menu state as NotifyChanged. Example:
            // value 2 or 3 gives true, value 1 gives false.
            double dblValue = Convert.ToDouble(this.objDtgItems.GetItemCurrentValue(
                "&&Menu_State&&Connect"), this.objCurrentFrameCulture);
            if (((int)dblValue & 2) != 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>Gets easysetup errors and warnings</summary>
        /// <param name="calculationType">calculation type</param>
        /// <returns>Condensed errors and warnings in formatted string</returns>
        public string EasySetupValidate(LevelCalculationType calculationType)
        {
            // Empty text before CreateComponents has created the calculation component.
            if (this.objEasySetupCalculate != null)
            {
                return this.objEasySetupCalculate.EasySetupValidate(calculationType);
            }
            return string.Empty;
        }

        /// <summary>Performs the easysetup level calculation</summary>
        /// <param name="calculationType">calculation type</param>
        public void EasySetupCalculate(LevelCalculationType calculationType)
        {
            // Does nothing before CreateComponents has created the calculation component.
            if (this.objEasySetupCalculate != null)
            {
                this.objEasySetupCalculate.EasySetupLevelCalculation(calculationType);
            }
        }

        /// <summary>Gets the module type</summary>
        public ModuleSensorType ModuleType
        {
            get
            {
                // Before device info exists, the answer is DIFFERENTIAL_LENNO.
                if (this.objDeviceInfo != null)
                {
                    return this.objDeviceInfo.ModuleType;
                }
                return ModuleSensorType.DIFFERENTIAL_LENNO;
            }
        }

        ///<summary>Gets value indicating whether show integration time</summary>
        public bool ShowIntegrationTime
        {
            get
            {
                // False before device info exists.
                return (this.objDeviceInfo != null) && this.objDeviceInfo.ShowIntegrationTime;
            }
        }

        ///<summary>Gets sensor group</summary>
        public SensorGroup SensorGroup
        {
            get
            {
                // None before device info exists.
                if (this.objDeviceInfo != null)
                {
                    return this.objDeviceInfo.SensorGroup;
                }
                return SYDENIX.SensorGroup.None;
            }
        }

        #endregion IDTMStartAlwaysView Members

        /// <summary>Call FDT item list changed evnet</summary>
        public void CallFDTItemListChanged()
        {
            // Sends the deferred report only when both a callback and a deferred request exist,
            // then clears the request so it is sent once.
            if ((this.objFDTManagerCallback != null) && this.blnFDTItemListCall)
            {
                this.objFDTManagerCallback.OnItemListChanged(this.objEnumType);
                this.blnFDTItemListCall = false;
            }
        }

        #region IResource Members

        /// <summary>
        /// Tries the resource server first and falls back to the resource file when it returns
        /// null.
        /// </summary>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            Icon objIcon = this.objResourceServer.GetIcon(ResourceId);

            if (objIcon == null)
            {
                objIcon = (Icon)LoadResIcon(ResourceId);
            }
            return objIcon;
        }

        /// <summary>
        /// The loaded object is cast to Image; a null result passes through as null.
        /// </summary>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            return (Image)LoadResImage(ResourceId);
        }

        /// <summary>
        /// Falls back to the resource file only when the server echoes the name back; a null from
        /// the server is returned as null.
        /// </summary>
        string IResource.GetTextFromResource(string ResourceId)
        {
            string strResource = this.objResourceServer.GetString(ResourceId);

            if (strResource == ResourceId)
            {
                strResource = LoadResString(ResourceId);
            }
            return strResource;
        }

        /// <summary>
        /// The setter ignores the value.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        /// <summary>
        /// Audit trail events are accepted and ignored.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }

        /// <summary>
        /// Parameter data state updates are accepted and ignored.
        /// </summary>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        #endregion IResource Members

        /// <summary>
        /// Has no effect.
        /// </summary>
        public void IsLaunchedFromEasySetUp()
        {
        }

        #region Dispose
        /// <summary>
        /// Method to dispose the works in foreground
        /// </summary>
        public void Dispose()
        {
            // The view unregisters from the applet item manager before the frame reference is
            // released and the items wrapper disposed, then the manager references are dropped.
            // After this, members that use objDtgItems without a null check throw
            // NullReferenceException.
            if (this.objAppletItemManager != null)
            {
                objAppletItemManager.fncUnRegisterView(this);
                this.objAppletItemManager = null;
            }
            if (this.objFDTManagerCallback != null)
            {
                this.objFDTManagerCallback.ReleaseStartAlwaysViewRef();
                this.objFDTManagerCallback = null;
            }
            if (this.objDtgItems != null)
            {
                this.objDtgItems.Dispose();
                this.objDtgItems = null;
            }
            this.objRecordMgr = null;
            this.objResourceServer = null;
            this.objMenuManager = null;
            this.objSequenceManager = null;
            if (this.objDlg != null)
            {
                // CleanUp is called on the Dlg instance that the constructor took through
                // GetInstance.
                this.objDlg.CleanUp();
                this.objDlg = null;
            }
        }
        #endregion Dispose

        /// <summary>
        /// Easy-setup navigation is accepted and leaves all three reference arguments unchanged.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }
    }
}
