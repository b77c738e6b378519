/*
 * The DTM object, the program's start: the frame creates one for a device type, named by its SVD file,
 * and hands it the communication channel and the instance-data store. It owns the applet and the
 * communication server that the SVD's interface asks for (InterfaceParent COM_DPV1: PROFIBUS DPV1,
 * otherwise HART) and drives them in the order the applet needs: applet, data store, dispatcher,
 * InitializeApplet, the stored data set, the always view, server (fncInit, channel, address; the
 * frame's tag), SetCServer; then connect, sequences, disconnect, Release. Views reach the applet
 * through it (IFDTManagerCallback, the name the applet gives its dispatcher), the library reaches the host services through it (IExposed), and the frame
 * gets its functions from the SVD menu items, the always view's diagnosis and single data access
 * answers, and the progress of a running sequence (ShowProgressInFrame, a view of the applet).
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    public sealed class ClsTkDispatcher : IDtm, IFDTManagerCallback, IExposed, IDisposable
    {
        #region Variables
        private const string strComponentName = "DTM500 - ClsTkDispatcher";
        private const string STARTALWAYSVIEW = "StartAlwaysView";
        private const string INTERFACEPARENT = "InterfaceParent";
        private const string COM_DPV1 = "COM_DPV1";
        private const string LOADINGFORRESOURCEFILES = "LoadingForResourceFiles";
        private const string PRIVATEDIALOGENABLED = "&&private_Fdt&&PrivateDialogEnabled";
        private const int DEFAULT_COUNTRYCODE = 1033;
        private readonly string strSVDFileName;
        private IApplet objApplet;
        private ICServerRequest objQServer;
        private IDTMStartAlwaysCallback objAlwaysView;
        private ShowProgressInFrame objShowProgress;
        private readonly UserActionLog objUserActionLog;
        private Protocol enmProtocol;
        private int intConnectHandle = AppletHelper.INVALID_HANDLE;
        private bool blnReleased;
        #endregion

        #region Constructor
        public ClsTkDispatcher(string sSVDFileName)
        {
            strSVDFileName = Path.GetFullPath(sSVDFileName);
            objUserActionLog = new UserActionLog(new DTGLogExport(), null);
            objUserActionLog.LogEnabled = true;
        }
        #endregion

        #region Events
        /// <summary>Raised with the percent of a running sequence while the frame shows the DTM's dialogs.</summary>
        public event ShowProgress Progress;

        /// <summary>Raised when a window asks the frame to open a control (About) or to close one.</summary>
        public event ActiveXControlRequest ActiveXRequest;
        #endregion

        #region Properties
        /// <summary>Protocol of the device type, known after Initialize.</summary>
        public Protocol DeviceProtocol
        {
            get { return enmProtocol; }
        }

        /// <summary>True while the applet holds a connection to the device.</summary>
        public bool IsConnected
        {
            get
            {
                int intState = 0;
                return objApplet != null && intConnectHandle != AppletHelper.INVALID_HANDLE &&
                       objApplet.AppletItemManagerInstance.GetUInt(intConnectHandle, ref intState, false) == GeneralCodes.OK &&
                       intState == (int)RecordState.RUNNING;
            }
        }

        /// <summary>True while a sequence (upload, download, ...) runs.</summary>
        public bool IsSequenceRunning
        {
            get { return objApplet != null && objApplet.IsAnyActiveSequnce; }
        }
        #endregion

        #region Frame Methods
        /// <summary>Creates the applet for the SVD file on the frame's instance-data store.</summary>
        public GeneralCodes Initialize(IFbInstanceData objInstanceData)
        {
            objApplet = new Applet(this);
            objApplet.SetDBInstance(objInstanceData);
            objApplet.ClsTkDispatcherAccess = this;
            // the applet starts no view (LoadingForResourceFiles): the always view starts below, on the stored data set
            GeneralCodes enmResult = objApplet.InitializeApplet(strSVDFileName, string.Empty, DEFAULT_COUNTRYCODE, LOADINGFORRESOURCEFILES);
            IAppletItemManager objManager = objApplet.AppletItemManagerInstance;
            if (objManager == null || objManager.DDManagInst == null)
            {
                return GeneralCodes.NOT_OK;
            }
            if (enmResult != GeneralCodes.OK)
            {
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "InitializeApplet failed for " + strSVDFileName + ": " + enmResult);
                return enmResult;
            }
            string strInterface;
            objManager.DDManagInst.GetGeneralString(INTERFACEPARENT, out strInterface);
            enmProtocol = string.Compare(strInterface, COM_DPV1, StringComparison.OrdinalIgnoreCase) == 0 ? Protocol.ProfiBus : Protocol.Hart;
            objManager.GetItemHandle("&&private&&Connect", out intConnectHandle);
            objShowProgress = new ShowProgressInFrame(FrameDialogsEnabled, ReportProgress);
            objManager.fncRegisterView(objShowProgress);
            objManager.fncRegisterView(new FdtOperationView(OnActiveXRequest));
            // the always view takes the loaded values (units, tag) as its start values
            objApplet.LoadFromDatabase();

            string strAlwaysView;
            if (objManager.DDManagInst.GetGeneralString(STARTALWAYSVIEW, out strAlwaysView) == GeneralCodes.OK)
            {
                IView objView = null;
                enmResult = objManager.fncStartFormbyRef(ref objView, strAlwaysView);
                objAlwaysView = objView as IDTMStartAlwaysCallback;
                if (objAlwaysView != null)
                {
                    objAlwaysView.Initialize(this);
                }
            }
            return enmResult;
        }

        /// <summary>
        /// Creates the communication server of the device type's protocol on the frame's channel and
        /// hands it to the applet. sTag and sAddress are the device's tag and poll/bus address.
        /// </summary>
        public GeneralCodes SetCommunication(IFdtCommunication objChannel, string sTag, string sAddress)
        {
            if (objApplet == null || objQServer != null)
            {
                return GeneralCodes.NOT_OK;
            }
            objQServer = CommunicationFactory.CreateQServer(enmProtocol);
            QServerBase objServer = (QServerBase)objQServer;
            string strConfig = Path.Combine(Path.GetDirectoryName(new Uri(typeof(ClsTkDispatcher).Assembly.CodeBase).LocalPath), "XML",
                enmProtocol == Protocol.Hart ? "DTGCServerHART.xml" : "DTGCServerProfibus.xml");
            GeneralCodes enmResult = objServer.fncInit(strConfig, sTag, SupportedFDTVersion.FDT_Version_12);
            objServer.SetCommunication(objChannel);
            objServer.SetAddressInfo(sTag, sAddress);
            PutString(objApplet.AppletItemManagerInstance, "&&private_PM&&TagName", sTag);
            PutString(objApplet.AppletItemManagerInstance, "&&private_PM&&Address", sAddress);
            return enmResult == GeneralCodes.OK ? objApplet.SetCServer(objQServer) : enmResult;
        }

        /// <summary>The SVD menu items that open a control: caption and FunctionName (its class name).</summary>
        public List<KeyValuePair<string, string>> GetFunctions()
        {
            List<KeyValuePair<string, string>> lstFunctions = new List<KeyValuePair<string, string>>();
            IDDManager objDDManager = objApplet == null ? null : objApplet.AppletItemManagerInstance.DDManagInst;
            int intHandle;
            if (objDDManager == null || objDDManager.GetFirstEntryHandle("MENUITEM", out intHandle) != GeneralCodes.OK)
            {
                return lstFunctions;
            }
            do
            {
                string strIdentifier, strCaption, strStatusText, strFunctionName, strSections;
                Flags enmFlags;
                if (objDDManager.GetMenuItemData(intHandle, out strIdentifier, out strCaption, out strStatusText, out strFunctionName, out enmFlags, out strSections) != GeneralCodes.OK)
                {
                    break;
                }
                if (!string.IsNullOrEmpty(strFunctionName))
                {
                    lstFunctions.Add(new KeyValuePair<string, string>(strCaption, strFunctionName));
                }
            }
            while (objDDManager.GetNextEntryHandle(ref intHandle) == GeneralCodes.OK);
            return lstFunctions;
        }

        /// <summary>Connects; the record manager's poll list gets its heartbeat (the tag record) first, so that the
        /// records the views read cyclically are polled while connected.</summary>
        public GeneralCodes Connect()
        {
            if (objApplet == null)
            {
                return GeneralCodes.NOT_OK;
            }
            objApplet.StartCyclicRequest(true);
            return objApplet.Connect();
        }

        public GeneralCodes Disconnect()
        {
            return objApplet == null ? GeneralCodes.NOT_OK : objApplet.Disconnect();
        }

        /// <summary>Starts the upload sequence (device to items).</summary>
        public GeneralCodes Upload()
        {
            return objApplet == null ? GeneralCodes.NOT_OK : objApplet.LoadFromDevice();
        }

        /// <summary>Starts the download sequence (items to device).</summary>
        public GeneralCodes Download()
        {
            return objApplet == null ? GeneralCodes.NOT_OK : objApplet.SaveToDevice();
        }

        /// <summary>Loads the items from the frame's instance-data store.</summary>
        public GeneralCodes LoadDataset()
        {
            return objApplet == null ? GeneralCodes.NOT_OK : objApplet.LoadFromDatabase();
        }

        /// <summary>Saves the items into the frame's instance-data store.</summary>
        public GeneralCodes SaveDataset()
        {
            return objApplet == null ? GeneralCodes.NOT_OK : objApplet.SaveToDatabase(string.Empty);
        }

        /// <summary>Tells the DTM whether the frame lets it open its own dialogs.</summary>
        public void PrivateDialogEnabled(bool bEnabled)
        {
            int intHandle;
            if (objApplet != null && objApplet.AppletItemManagerInstance.GetItemHandle(PRIVATEDIALOGENABLED, out intHandle) == GeneralCodes.OK)
            {
                objApplet.AppletItemManagerInstance.fncPutBooleanValue(intHandle, bEnabled);
            }
        }

        /// <summary>Ends the DTM: always view, applet, then the communication server it used.</summary>
        public void Release()
        {
            if (blnReleased)
            {
                return;
            }
            blnReleased = true;
            // The always view ends with the DTM: it leaves the applet and hands Dlg back (Dispose).
            IDisposable objView = objAlwaysView as IDisposable;
            objAlwaysView = null;
            if (objView != null)
            {
                objView.Dispose();
            }
            if (objShowProgress != null)
            {
                objShowProgress.Instance_Destroy();
            }
            if (objApplet != null)
            {
                objApplet.Destroy();
                ((IDisposable)objApplet).Dispose();
            }
            if (objQServer != null)
            {
                ((IDisposable)objQServer).Dispose();
            }
        }

        public void Dispose()
        {
            Release();
        }

        /// <summary>The frame shows the DTM's dialogs while it has not enabled the DTM's private ones.</summary>
        private ViewResult FrameDialogsEnabled()
        {
            int intHandle;
            bool blnPrivate = false;
            IAppletItemManager objManager = objApplet.AppletItemManagerInstance;
            if (objManager.GetItemHandle(PRIVATEDIALOGENABLED, out intHandle) == GeneralCodes.OK)
            {
                objManager.fncGetBooleanValue(intHandle, ref blnPrivate);
            }
            return blnPrivate ? ViewResult.ViewResultError : ViewResult.ViewResultOK;
        }

        private void ReportProgress(int iPercent)
        {
            ShowProgress objHandler = Progress;
            if (objHandler != null)
            {
                objHandler(iPercent);
            }
        }

        private static void PutString(IAppletItemManager objManager, string sItemName, string sValue)
        {
            int intHandle;
            if (!string.IsNullOrEmpty(sValue) && objManager.GetItemHandle(sItemName, out intHandle) == GeneralCodes.OK)
            {
                objManager.fncPutStringValue(intHandle, sValue);
            }
        }
        #endregion

        #region Always View Methods
        // The frame's diagnosis and single data access calls, answered by the always view; false without one.
        public bool GetOnlineDeviceStatus(ref DeviceStatusFlag enmStatus, ref StatusInformation[] objArrStatusInfo)
        {
            return objAlwaysView != null && objAlwaysView.GetOnlineDeviceStatus(ref enmStatus, ref objArrStatusInfo);
        }

        public bool CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag enmStatus, ref StatusInformation[] objArrStatusInfo)
        {
            return objAlwaysView != null && objAlwaysView.CompareOnlineDiagnosisDataset(ref enmStatus, ref objArrStatusInfo);
        }

        public bool FetchDatasetforDiagnosisComparison(ref DatasetItem[] objArrDataset)
        {
            return objAlwaysView != null && objAlwaysView.FetchDatasetforDiagnosisComparison(ref objArrDataset);
        }

        public bool FetchDatasetforSingleDataAccess(ref DatasetItem[] objArrDataset, SingleDataAccessType enmType)
        {
            return objAlwaysView != null && objAlwaysView.FetchDatasetforSingleDataAccess(ref objArrDataset, enmType);
        }

        public bool VerifyDataset()
        {
            return objAlwaysView != null && objAlwaysView.VerifyDataset();
        }

        public bool VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] objArrDataset, ref StatusInformation[] objArrStatusInfo, SingleDataAccessType enmType)
        {
            return objAlwaysView != null && objAlwaysView.VerifyDatasetandUpdateforSingleDataAccess(ref objArrDataset, ref objArrStatusInfo, enmType);
        }
        #endregion

        private void OnActiveXRequest(string sInvokeId, string sViewName, string sOperation)
        {
            ActiveXControlRequest objHandler = ActiveXRequest;
            if (objHandler != null)
            {
                objHandler(sInvokeId, sViewName, sOperation);
            }
        }

        #region IFDTManagerCallback Members
        IAppletItemManager IFDTManagerCallback.FetchAppletItemmanager()
        {
            return objApplet == null ? null : objApplet.AppletItemManagerInstance;
        }

        IDTMStartAlwaysCallback IFDTManagerCallback.FetchStartAlwaysView()
        {
            return objAlwaysView;
        }

        bool IFDTManagerCallback.InvokeSVAppletRegisterView(ref IView objView, string sInvokeId, string sFunctionCall)
        {
            if (objApplet == null || objView == null)
            {
                return false;
            }
            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Information, "Register view for " + sFunctionCall + " (" + sInvokeId + ")");
            return objApplet.AppletItemManagerInstance.fncRegisterView(objView) == GeneralCodes.OK;
        }

        bool IFDTManagerCallback.NormalSequenceRequest(string sInvokeId, string sSequenceName)
        {
            return objApplet != null && objApplet.StartSequence(sSequenceName) == GeneralCodes.OK;
        }

        /// <summary>The frame keeps no item lists, so a change of one needs no answer.</summary>
        void IFDTManagerCallback.OnItemListChanged(ItemListtype enmType)
        {
        }

        void IFDTManagerCallback.ProcessAuditTrailVariableEvent(string sParameterName, string sChangedFrom, string sChangedTo)
        {
            objUserActionLog.Log(sParameterName, sChangedFrom + " -> " + sChangedTo);
        }

        void IFDTManagerCallback.ReleaseStartAlwaysViewRef()
        {
            objAlwaysView = null;
        }
        #endregion

        #region IExposed Members
        string IExposed.GetSVDFilepath()
        {
            return strSVDFileName;
        }

        IUserActionLog IExposed.GetUserActionLog()
        {
            return objUserActionLog;
        }

        /// <summary>No request is handed to a driver: the library does uploads and downloads itself.</summary>
        string IExposed.UploadDownloadResponsibilities()
        {
            return string.Empty;
        }

        object IExposed.UploadDownloadHandlingByDriver()
        {
            return null;
        }
        #endregion
    }
}
