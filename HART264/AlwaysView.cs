/*
 * Non-visual start always view of a HART device: it follows the frame's connection, country code
 * and user level through private items and passes them on to its views as properties and events.
 * SetAppletItemManagRef must run first; it builds the item collection and the sequence and record
 * managers, then registers the items and six sequences. On the first connect NotifyChanged creates
 * the response code reader and the record manager. StartSequence marks a sequence as current, and
 * Sequence_SequenceStateChanged reacts to its completion by starting the queued upload or raising
 * SeqComplete or SeqAbort.
 */
using System;
using System.Drawing;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

namespace HART264
{
    /// <summary>
    /// Start always view of the HART 264 DTM (non-visual): created by the applet from the SVD's
    /// StartAlwaysView, it follows the connection, the country code and the user level, creates the
    /// record manager with the response code reader on connect and runs the sequences of the views.
    /// </summary>
    public sealed class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource
    {
        #region Declaration
        private const string COMPONENT_NAME = "DRAVEVIO DTM 264 HART StartAlways View";
        private const string PRIVATE_CONNECT = "&&private&&Connect";
        private const string PRIVATE_COUNTRYCODE = "&&private&&CountryCode";
        private const string PRIVATE_COMMUNICATIONACTIVE = "&&private&&CommunicationActive";

        private IDlg objDlg;
        private IResourceServer objResourceServer;
        private IAppletItemManager objAppletItemManager;
        private IFDTManagerCallback objFDTManagerCallback;
        private DTGSVItems objDtgItems;
        private DTGSequenceManager objSequenceManager;
        private DTGRecordManager objRecordManager;
        private RecordMgr objRecordMgr;
        private ResponseCodesReader objResCodeReader;
        /// <summary>
        /// Starts as en-US, matching the resource server set in the constructor, until the frame
        /// sends a non-zero country code.
        /// </summary>
        private CultureInfo objCurrentFrameCulture = new CultureInfo("en-US");
        private int intCountrycode;
        private int intUserLevel;
        private bool blnIsConnected;
        /// <summary>
        /// Set from outside through SeqAborted; when the current sequence completes it turns
        /// SeqComplete into SeqAbort and is cleared.
        /// </summary>
        private bool blnSeqAborted;
        /// <summary>
        /// Sequence to run after the current one completes; empty means none.
        /// </summary>
        private string strSequenceUpload = string.Empty;
        private GUI enmSequenceGui = GUI.None;
        #endregion

        #region Events
        public event EventHandler<CustomEventArgs> Culture;
        public event EventHandler<CustomEventArgs> SoftVersion;
        public event EventHandler<CustomEventArgs> ModuleInfo;
        public event EventHandler<CustomEventArgs> SimModOff;
        public event EventHandler<CustomEventArgs> UserLevelUpdate;
        public event EventHandler<CustomEventArgs> SeqAbort;
        public event EventHandler<CustomEventArgs> SeqComplete;
        public event EventHandler<CustomEventArgs> FDTLockStatus;
        #endregion

        #region Constructor
        public AlwaysView()
        {
            objDlg = Dlg.GetInstance;
            objResourceServer = new ResourceServer();
            objResourceServer.SetCulture("en-US");
        }
        #endregion

        #region IAlwaysView Members
        /// <summary>
        /// These read from resource files under Constants.RESOURCENAMESPACE; the IResource members
        /// below use them as fallbacks.
        /// </summary>
        public object LoadResIcon(string resourceId)
        {
            return objResourceServer.GetIconFromFile(resourceId, Constants.RESOURCENAMESPACE);
        }

        public object LoadResImage(string resourceId)
        {
            return objResourceServer.GetImageFromFile(resourceId, Constants.RESOURCENAMESPACE);
        }

        public string LoadResString(string resourceName)
        {
            return objResourceServer.GetStringFromFile(resourceName, Constants.RESOURCENAMESPACE);
        }

        public int GetCountryCode
        {
            get { return intCountrycode; }
        }

        public bool IsConnected
        {
            get { return blnIsConnected; }
        }

        /// <summary>
        /// Reports the connection state, the same value as IsConnected.
        /// </summary>
        public bool IsCommunicationSet()
        {
            return blnIsConnected;
        }

        public int GetSWRev { get; private set; }

        public int GetModuleType { get; private set; }

        public bool GetFDTLockStatus { get; private set; }

        public bool SimMode { private get; set; }

        /// <summary>
        /// Null until the first connect creates the reader.
        /// </summary>
        public ResponseCodesReader ResCodeReader
        {
            get { return objResCodeReader; }
        }

        public bool SeqAborted
        {
            set { blnSeqAborted = value; }
        }

        public CultureInfo CurrentFrameCulture
        {
            get { return objCurrentFrameCulture; }
        }

        public string ParameterizeUploadSequence { get; set; }

        public bool SimNotAllowed { get; set; }

        public int UserLevel
        {
            get { return intUserLevel; }
        }

        public int DevInSim { get; set; }

        public int DevInCalib { get; set; }

        /// <summary>
        /// Writes the flag straight to the private item, so SetAppletItemManagRef must have run.
        /// </summary>
        public void CommunicationActive(bool isActive)
        {
            objDtgItems.PutItemValue(PRIVATE_COMMUNICATIONACTIVE, isActive);
        }

        public void CallFromParam(bool value, bool compare, string seq)
        {
        }

        /// <summary>
        /// Runs a sequence for a view: it becomes the current sequence (the one a record's response
        /// handling aborts); when it ends, the upload given is run, then the view gets SeqComplete
        /// (or SeqAbort when a record aborted it).
        /// </summary>
        public void StartSequence(string sequnece, string upload, GUI value)
        {
            // When disconnected nothing is registered or stored, and the caller gets no result;
            // only the trace shows why.
            if (!blnIsConnected)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Can't Start Sequence : Device State is not connected");
                return;
            }
            // Registering here attaches the state handler even to sequences outside the six
            // registered up front.
            RegisterSequence(sequnece);
            blnSeqAborted = false;
            strSequenceUpload = upload ?? string.Empty;
            enmSequenceGui = value;
            // The name is set before the start so the completion handler recognises this sequence;
            // a failed start is only logged and leaves the name and upload in place.
            Helper.CurrentSequenceName = sequnece;
            if (objDtgItems.StartSequence(sequnece) != GeneralCodes.OK)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Error in Starting Sequence " + sequnece);
            }
        }

        public void CallFDTItemListChanged()
        {
            // Does nothing before IDTMStartAlwaysCallback.Initialize has supplied the callback or
            // after Destroy.
            if (objFDTManagerCallback != null)
            {
                objFDTManagerCallback.OnItemListChanged(ItemListtype.STRUCTURE_Parameters);
            }
        }
        #endregion

        #region IView Members
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objAppletItemManager = clsAppletItemManager;
            objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            objSequenceManager = new DTGSequenceManager(objDtgItems);
            objRecordManager = new DTGRecordManager(objDtgItems);

            objDtgItems.Register(DataTypeId.DATA_UNSIGNED16, PRIVATE_CONNECT, false, DTGSVItemType.DTG_PARAMETER);
            objDtgItems.Register(DataTypeId.DATA_UNSIGNED16, PRIVATE_COUNTRYCODE, false, DTGSVItemType.DTG_PARAMETER);
            // The user level uses the name in Constants.USERLEVEL rather than a private name;
            // NotifyChanged matches on the same constant.
            objDtgItems.Register(DataTypeId.DATA_UNSIGNED16, Constants.USERLEVEL, false, DTGSVItemType.DTG_PARAMETER);
            objDtgItems.Register(DataTypeId.DATA_ENUMERATION, PRIVATE_COMMUNICATIONACTIVE, false, DTGSVItemType.DTG_PARAMETER);

            // the sequences the response handling aborts and restarts
            foreach (string strSequence in new string[] { Constants.SEQ_DOWNLOAD, Constants.SEQ_UPLOAD, Constants.SEQ_EASYSETUP_DOWNLOAD,
                Constants.SEQ_EASYSETUP_UPLOAD, Constants.SEQ_IDENTIFY_DOWNLOAD, Constants.SEQ_IDENTIFY_UPLOAD })
            {
                RegisterSequence(strSequence);
            }
            return ViewResult.VIEW_RESULT_OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem objSvItem = objDtgItems == null ? null : objDtgItems.GetItemByHandle(lAppletItemHandle);
            if (objSvItem == null)
            {
                return ViewResult.VIEW_RESULT_OK;
            }
            object objValue = objDtgItems.GetItemCurrentValue(objSvItem.ItemName);
            switch (objSvItem.ItemName)
            {
                case PRIVATE_CONNECT:
                    blnIsConnected = (ConnectState)Convert.ToInt32(objValue, objCurrentFrameCulture) == ConnectState.CONNECT_STATE_CONNECTED;
                    // Created on the first connect only; later reconnects reuse them and a
                    // disconnect does not release them. The reader's path is the installation root
                    // concatenated with the help file name, and both objects receive this view.
                    if (blnIsConnected && objRecordMgr == null)
                    {
                        objResCodeReader = new ResponseCodesReader(objDlg.GetInstallationRoot + objDtgItems.FetchHelpFileName(), this);
                        objRecordMgr = new RecordMgr(objRecordManager, objSequenceManager, this, objAppletItemManager);
                        objRecordMgr.Register();
                    }
                    break;

                case PRIVATE_COUNTRYCODE:
                    int intNewCountryCode = Convert.ToInt32(objValue, objCurrentFrameCulture);
                    // Zero and an unchanged code are ignored; the code is used as a culture
                    // identifier, e.g. 1033 gives en-US, and Culture is raised with it.
                    if (intNewCountryCode != 0 && intNewCountryCode != intCountrycode)
                    {
                        intCountrycode = intNewCountryCode;
                        objResourceServer.SetCulture(intCountrycode);
                        objCurrentFrameCulture = new CultureInfo(intCountrycode);
                        Raise(Culture, new CustomEventArgs(intCountrycode));
                    }
                    break;

                case Constants.USERLEVEL:
                    // Raised on every notification, even when the level is unchanged.
                    intUserLevel = Convert.ToInt32(objValue, objCurrentFrameCulture);
                    Raise(UserLevelUpdate, new CustomEventArgs(intUserLevel));
                    break;

                default:
                    switch (objSvItem.ItemType)
                    {
                        case DTGSVItemType.DTG_SEQUENCE:
                            DTGSequence objSeq = objSequenceManager.GetSequenceByIdentifier(objSvItem.ItemName);
                            if (objSeq != null)
                            {
                                // A non-zero sequence value makes that sequence current, so
                                // sequences started elsewhere are also followed by the completion
                                // handler.
                                if (Convert.ToInt32(objValue, objCurrentFrameCulture) != 0)
                                {
                                    Helper.CurrentSequenceName = objSeq.Identifier;
                                }
                                objSeq.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                            }
                            break;
                        case DTGSVItemType.DTG_RECORD:
                            DTGRecord objRecord = objRecordManager.GetRecordByIdentifier(objSvItem.ItemName);
                            if (objRecord != null)
                            {
                                objRecord.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                            }
                            break;
                        default:
                            objSvItem.RaiseEvent(objValue, lStateInfo, bShadowValue);
                            break;
                    }
                    break;
            }
            return ViewResult.VIEW_RESULT_OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.VIEW_RESULT_OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.VIEW_RESULT_OK;
        }

        ViewResult IView.Destroy()
        {
            // Each reference is released and cleared in turn, so a second call finds nothing left
            // to release; the record manager is unregistered before the view leaves the applet
            // item manager.
            if (objRecordMgr != null)
            {
                objRecordMgr.UnRegister();
                objRecordMgr = null;
            }
            if (objAppletItemManager != null)
            {
                objAppletItemManager.fncUnRegisterView(this);
                objAppletItemManager = null;
            }
            if (objFDTManagerCallback != null)
            {
                objFDTManagerCallback.ReleaseStartAlwaysViewRef();
                objFDTManagerCallback = null;
            }
            if (objDlg != null)
            {
                objDlg.CleanUp();
                objDlg = null;
            }
            return ViewResult.VIEW_RESULT_OK;
        }
        #endregion

        #region Sequences
        private void RegisterSequence(string strSequence)
        {
            // An identifier is registered only once, so repeated calls do not attach a second
            // state handler.
            if (objSequenceManager.GetSequenceByIdentifier(strSequence) == null)
            {
                DTGSequence objSequence = objSequenceManager.RegisterSequence(strSequence, 0);
                if (objSequence != null)
                {
                    objSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(Sequence_SequenceStateChanged);
                }
            }
        }

        /// <summary>The end of the current sequence: its upload, then SeqComplete, or SeqAbort.</summary>
        private void Sequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            DTGSequence objSequence = sender as DTGSequence;
            // Only the completion of the current sequence is handled; other states and other
            // sequences are ignored.
            if (objSequence == null || e.SeqState != Sequence.SEQ_COMPLETE || objSequence.Identifier != Helper.CurrentSequenceName)
            {
                return;
            }
            // An abort takes precedence and also drops a pending upload.
            if (blnSeqAborted)
            {
                blnSeqAborted = false;
                strSequenceUpload = string.Empty;
                Raise(SeqAbort, new CustomEventArgs(objSequence.Identifier, enmSequenceGui.ToString()));
            }
            else if (strSequenceUpload.Length > 0 && strSequenceUpload != objSequence.Identifier)
            {
                // The upload is taken and cleared before it starts, so its own completion reaches
                // the else branch. Trace: StartSequence(Download, Upload, g), Download completes,
                // Upload starts with no upload, Upload completes, SeqComplete with Upload and g.
                // An upload equal to the completed sequence is not rerun, and if the device has
                // disconnected StartSequence returns and no event follows.
                string strUpload = strSequenceUpload;
                strSequenceUpload = string.Empty;
                StartSequence(strUpload, string.Empty, enmSequenceGui);
            }
            else
            {
                Raise(SeqComplete, new CustomEventArgs(objSequence.Identifier, enmSequenceGui.ToString()));
            }
        }

        private void Raise(EventHandler<CustomEventArgs> objHandler, CustomEventArgs objArgs)
        {
            // Events with no listeners are skipped.
            if (objHandler != null)
            {
                objHandler(this, objArgs);
            }
        }
        #endregion

        #region IDTMStartAlwaysCallback Members
        bool IDTMStartAlwaysCallback.Initialize(IFDTManagerCallback fDTManagerCallback)
        {
            objFDTManagerCallback = fDTManagerCallback;
            return true;
        }

        /// <summary>
        /// Apart from Initialize, every callback of this interface returns false and leaves its ref
        /// arguments unchanged.
        /// </summary>
        bool IDTMStartAlwaysCallback.GetOnlineDeviceStatus(ref DeviceStatusFlag Status, ref StatusInformation[] StatusInfo)
        {
            return false;
        }

        bool IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag Status, ref StatusInformation[] StatusInfo)
        {
            return false;
        }

        bool IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison(ref DatasetItem[] Dataset)
        {
            return false;
        }

        bool IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess(ref DatasetItem[] Dataset, SingleDataAccessType Type)
        {
            return false;
        }

        bool IDTMStartAlwaysCallback.VerifyDataset()
        {
            return false;
        }

        bool IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] Dataset, ref StatusInformation[] StatusInfo, SingleDataAccessType Type)
        {
            return false;
        }
        #endregion

        #region IResource Members
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // The server's icon is preferred; when it returns null the resource file is used.
            return objResourceServer.GetIcon(ResourceId) ?? (Icon)LoadResIcon(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            // Images come only from the resource file.
            return (Image)LoadResImage(ResourceId);
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            string strResource = objResourceServer.GetString(ResourceId);
            // The server returning the id itself counts as not found, and the file is asked
            // instead; a null from the server is returned as is.
            return strResource == ResourceId ? LoadResString(ResourceId) : strResource;
        }

        /// <summary>
        /// This and the remaining IResource members do nothing.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }
        #endregion
    }
}
