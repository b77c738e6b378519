using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.XPath;
using DTGDebugger;
using DTGUserActionMonitorLog;

namespace DRAVEVIO.DTM500.Library
{
    /*<Item Name="" BlockType="COMPONENT_TYPE" ExtensionPoint="DTGAxSVApplet.APPLET" ComponentCategory="VT2:FDT_APPLET_VERSION_200X;" ComponentType="" ControlType="" GUID="" LibraryIdentifier="DRAVEVIO.DTM500.Library" ClassName="DRAVEVIO.DTM500.Library.Applet" ImageLocation="" />*/
    public sealed class Applet : IApplet, IDisposable
    {
        #region Variables
        private const string strComponentName = "DTGSVApplet - Applet";
        private IAppletItemManager objAppItemManagerInst;
        private RecordManager objRecordManag;
        private SequenceManager objSequenceManager;

        // just a helper to avoid reinstance
        private IFDTManagerCallback objClsTkDispatcher;
        private IExposed objExposed;
        private FDTParser objFDTParser;
        private bool blnInitialized;
        private Applet objAppletInstance;
        internal SingleDataAccessType objActiveSingleDataAccess;
        internal IFbInstanceData objFbInstanceData;
        private bool blnDisposed;
        private int intUploadDownloadStartedHandle = -1;
        #endregion

        #region Events
        public event EventHandler<EventProgressEventArgs> eventProgress;
        #endregion

        #region Properties
        public IApplet GetInstance
        {
            get
            {
                if (objAppletInstance == null)
                {
                    objAppletInstance = this;
                }

                return objAppletInstance;
            }
        }
        #endregion

        #region Constructor
        public Applet(IExposed exposed)
        {
            objExposed = exposed;
            objActiveSingleDataAccess = SingleDataAccessType.ReadWrite;
        }

        #endregion

        #region Methods

        #region Private Methods
        private GeneralCodes LoadFromDataBase()
        {
            if (objFbInstanceData == null)
            {
                return (GeneralCodes)DTGCommonEnums.ReturnCodes.APPLET_ERR_NO_DBINSTANCE_AVAILABLE;
            }

            return ((AppletItemManager)objAppItemManagerInst).LoadFromDataBase(objFbInstanceData);
        }
        #endregion

        #region Internal Methods

        internal SequenceManager SequenceManagerInstance
        {
            get
            {
                return objSequenceManager;
            }
        }

        internal RecordManager RecordManagerInstance
        {
            get
            {
                return objRecordManag;
            }
        }

        internal IAppletItemManager AppletItemManagerInstance
        {
            get
            {
                return objAppItemManagerInst;
            }
        }

        internal void subNotifyProgress(string sEntryName, int intPercentOld)
        {
            AppletProgress eCategory = AppletProgress.Standard;
            switch (sEntryName)
            {
                case "OBJECT":
                    eCategory = AppletProgress.Standard;
                    break;
                case "RECORD":
                    eCategory = AppletProgress.Record;
                    break;
                case "SEQUENCE":
                    eCategory = AppletProgress.Sequence;
                    break;
            }

            EventProgressEventArgs tmpEvent = new EventProgressEventArgs(eCategory, intPercentOld);
            if (eventProgress != null)
                eventProgress(this, tmpEvent);
        }
        #endregion

        #region General
        internal GeneralCodes StartSequence(string sSequence)
        {
            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Information, "Queue State:start sequence " + sSequence);
            if (objSequenceManager != null)
            {
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Debug, "Queue State:objSequenceManager is not null");
                return objSequenceManager.StartSequence(sSequence, false, false);
            }
            else
            {
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Debug, "Queue State:objSequenceManager is null");
                return (GeneralCodes)intReturnCodes.E_FAIL;
            }
        }

        internal GeneralCodes StartView(string sView)
        {
            if (objAppItemManagerInst != null)
            {
                return objAppItemManagerInst.fncStartView(sView);
            }
            else
            {
                return GeneralCodes.NOT_OK;
            }
        }
        #endregion
        #endregion

        #region Implement IApplet
        IFbInstanceData IApplet.FbInstanceDataInstance
        {
            get
            {
                return objFbInstanceData;
            }
            set
            {
                objFbInstanceData = value;
            }
        }

        IAppletItemManager IApplet.AppletItemManagerInstance
        {
            get
            {
                return objAppItemManagerInst;
            }
        }

        IFDTManagerCallback IApplet.ClsTkDispatcherAccess
        {
            get
            {
                return objClsTkDispatcher;
            }
            set
            {
                objClsTkDispatcher = value;
            }
        }

        IFDTParser IApplet.FDTParserInstance
        {
            get
            {
                if (objFDTParser == null)
                {
                    objFDTParser = new FDTParser();
                }
                return objFDTParser;
            }
        }

        bool IApplet.IsAnyActiveSequnce
        {
            get
            {
                if ((objSequenceManager == null))
                    return false;
                else
                    return objSequenceManager.SearchActiveSequenceHandle(false) > 0;
            }
        }

        SingleDataAccessType IApplet.ActiveSingleDataAccess
        {
            get
            {
                return objActiveSingleDataAccess;
            }
            set
            {
                objActiveSingleDataAccess = value;
            }
        }

        //*! <MethodDefinition
        //*!     NAME="fncInitialize"
        //*!     INTERFACE="DTGAxSVApplet.IApplet3"
        //*!     TYPE="Method"
        //*!     SCOPE="application"/>
        //*!  <ShortInfo>
        //*!    This function is called after the applet was instantiated
        //*!  </ShortInfo>
        //*!  <Description>
        //*!   The function initializes the applet with the device configuration.The applet configuration is parsed
        //*!   by the <see cref="DTGSVParserNet.clsSVDParser"/> and internally stored by the <see cref="DTGSVSupportNet.clsDDManager"/>.
        //*!   The applet object <see cref="clsAppletItemManager"/>,<see cref="RecordManager"/>, <see cref="SequenceManager"/> are created
        //*!   The function calls the fncInitFromDDM function of all these objects sequential.
        //*!   If an invalid value is found to initialize the device variables, the device configuration is corrupt.
        //*!   During Initialization the dialogs are created with the fncStartView function.
        //*!   The <see cref="DTGSVSupportNet.clsDDManager"/> store a global InstData from each Var to store the InstData from each Var
        //*!   this is needed to find the associated Var during function handling
        //*!   The NotifySelf::Activator chain must be linked at initialization of &&SQM_NOTIFYSELF, that is reading all events of type 
        //*!   "VariableData_Changed" of all variables which are involved during run-time. This is the base of function 'fncOnNotifyCB' call-back.
        //*!   The variables are collected during initialization. To receive notifications for the variable updates the Activator
        //*!   &&SQM_NOTIFYSELF::Activators must be completely linked.
        //*!                  
        //*!</Description>
        //*!<Variables>
        //*!            Type Name                      INOUT Description
        //* <Variable>    string SVDFileName                In       provides the file name of the SVD File (don't mix this up with ODF File Type(Only for compatibility reason))
        //* <Variable>    string ParameterFileName          In       provides the file name of the EPA File (don't mix this up with APA File Type(Only for compatibility reason))
        //* <Variable>    int CountryCode                   In       the locale ID
        //* <Variable>    string LoadOptions                In       the LOADOPTION_KIT = 1 will be used to differentiate run-time.DTM/Integration or Compatibility
        //*  <ReturnValues>
        //*    If the function succeeds, the return value is GC_OK. 
        //*    If the function fails, the return value is GC_NOT_OK. 
        //*  </ReturnValues>
        //*</MethodDefinition>
        //*/
        GeneralCodes IApplet.InitializeApplet(string sSVDFileName, string sParameterFileName, int iCountryCode, string LoadOptions)
        {
            if (blnInitialized)
            {
                return GeneralCodes.OK;
            }
            IDDManager objSvdParserInst = new SVDParser();
            GeneralCodes fncRetVal;
            int intItemHandle = 0;
            bool blnItemFound = false;
            string strSvdFilePath = string.Empty;
            fncRetVal = GeneralCodes.NOT_OK;
            bool blnLoadingForResourceFiles = false;

            objAppItemManagerInst = new AppletItemManager(objExposed);
            ((AppletItemManager)objAppItemManagerInst).DDInstance = objSvdParserInst;
            objRecordManag = new RecordManager(objExposed);
            objRecordManag.DDInstance = objSvdParserInst;
            objSequenceManager = new SequenceManager(objExposed);
            objSequenceManager.DDInstance = objSvdParserInst;
            ((AppletItemManager)objAppItemManagerInst).AppletInstance = this;
            objRecordManag.AppItemManager = objAppItemManagerInst as AppletItemManager;
            objRecordManag.AppletInstance = this;
            objSequenceManager.AppItemManager = objAppItemManagerInst as AppletItemManager;
            objSequenceManager.AppletInstance = this;

            ((AppletItemManager)objAppItemManagerInst).intCountryCode = iCountryCode;//CN0010776
            if (iCountryCode != 0)//CN0010776
            {
                ((AppletItemManager)objAppItemManagerInst).objCulture = new CultureInfo(iCountryCode);
            }
            fncRetVal = objSvdParserInst.ReadSVDFile(ParseMethod.SvdFile, sSVDFileName, out strSvdFilePath);

            if (LoadOptions.Length > 0)
            {
                string strFind = "LoadingForResourceFiles";
                foreach (string item in LoadOptions.Split(';'))
                {
                    if (item.Equals(strFind, StringComparison.InvariantCultureIgnoreCase))
                    {
                        blnLoadingForResourceFiles = true;
                        break;
                    }
                }
            }

            ((AppletItemManager)objAppItemManagerInst).DDManagInstance = objSvdParserInst;
            if (fncRetVal == GeneralCodes.OK)
            {
                fncRetVal = ((AppletItemManager)objAppItemManagerInst).fncInitFromDDM();
            }
            if (fncRetVal == GeneralCodes.OK)
            {
                fncRetVal = objRecordManag.InitFromDDM();
            }
            if (fncRetVal == GeneralCodes.OK)
            {
                fncRetVal = objSequenceManager.InitFromDDM();
            }
            {
                Manager objRecordManager = objRecordManag;
                if (fncRetVal == GeneralCodes.OK)
                {
                    fncRetVal = objRecordManager.SecondInit();
                }
                Manager objSeqManager = objSequenceManager;
                if (fncRetVal == GeneralCodes.OK)
                {
                    fncRetVal = objSeqManager.SecondInit();
                }
                if (fncRetVal != GeneralCodes.OK)
                {
                    return fncRetVal;
                }

                //Provide the Pars-File-Name to the Device to store it
                fncRetVal = ((AppletItemManager)objAppItemManagerInst).FindItemByName("&&private_PM&&FileName", out intItemHandle, ref blnItemFound);
                if (blnItemFound)
                {
                    fncRetVal = ((AppletItemManager)objAppItemManagerInst).PutString(intItemHandle, sParameterFileName, false, true);
                }
                fncRetVal = ((AppletItemManager)objAppItemManagerInst).FindItemByName("&&private_PM&&SVDPath", out intItemHandle, ref blnItemFound);
                if (blnItemFound)
                {
                    fncRetVal = ((AppletItemManager)objAppItemManagerInst).PutString(intItemHandle, System.IO.Path.GetFileName(sSVDFileName), false, true);
                }
                fncRetVal = ((AppletItemManager)objAppItemManagerInst).FindItemByName("&&private&&CountryCode", out intItemHandle, ref blnItemFound);
                if (blnItemFound)
                {
                    fncRetVal = ((AppletItemManager)objAppItemManagerInst).PutUInt(intItemHandle, iCountryCode, false, true, false);
                    fncRetVal = ((AppletItemManager)objAppItemManagerInst).PutAsString(intItemHandle, iCountryCode.ToString(((AppletItemManager)objAppItemManagerInst).objCulture), false, true);
                }
                if (!blnLoadingForResourceFiles)
                {
                    string strTempView = string.Empty;
                    fncRetVal = objSvdParserInst.GetGeneralString("StartAlwaysView", out strTempView);
                    if (fncRetVal == GeneralCodes.OK)
                    {
                        fncRetVal = StartView(strTempView);
                    }
                }
                if (objFDTParser == null)
                {
                    objFDTParser = new FDTParser();
                }
                blnInitialized = true;
                return fncRetVal;
            }
        }

        /*<MethodDefinition NAME="ParseDB2Device" INTERFACE="DTGAxSVApplet.IApplet3" TYPE="Method"  SCOPE="application"/>*/
        /*<MethodDefinition NAME="fncLoadFromDataBase" INTERFACE="DTGAxSVApplet.IApplet3" TYPE="Method">*/
        /**/
        /*  <ShortInfo>*/
        /*    This function converts data from a passed database to the DTM device. In contrast to LoadFromDatabase this function does not*/
        /*    Provide download to device. The applet returns the device in changed mode to flag that changes were not downloaded.*/
        /*  </ShortInfo>*/
        /*  <Description>*/
        /*    This function provides conversion of the data from the DTM database format to the device in devicebus format*/
        /*    The DTM Database consists of ASCII data represented as Binary Large Object*/
        /*    The Database format is defined in DTGSVRw and is used 1:1 by the applet*/
        /*    Applet_Item definition of Type FT_BITMASK_IDX has the possibility to write bits inside the resulting long variable.*/
        /*    The indexed bits must be consecutive starting at 1 (DD limitation 31.8.02).*/
        /*     Sample is &&DRS2811_Flow_unit_volume_* ( i requires P )  which is converted to a predefined macro fncConv_DTT_Bitmask_idx() for faster run-time*/
        /*  </Description>*/
        GeneralCodes IApplet.LoadFromDatabase(string sDataBase)
        {
            if (objFbInstanceData == null)
            {
                return (GeneralCodes)DTGCommonEnums.ReturnCodes.APPLET_ERR_NO_DBINSTANCE_AVAILABLE;
            }
            if (objAppItemManagerInst != null)
            {
                return ((AppletItemManager)objAppItemManagerInst).LoadFromDataBase(objFbInstanceData);
            }
            else
            {
                return GeneralCodes.NOT_OK;
            }
        }

        /*<MethodDefinition NAME="CompareDeviceAndInstanceDatasetStatus" INTERFACE="IApplet" TYPE="Method">*/
        GeneralCodes IApplet.CompareDeviceAndInstanceDatasetStatus()
        {
            if (objFbInstanceData == null)
            {
                return (GeneralCodes)DTGCommonEnums.ReturnCodes.APPLET_ERR_NO_DBINSTANCE_AVAILABLE;
            }
            if (objAppItemManagerInst != null)
            {
                return ((AppletItemManager)objAppItemManagerInst).CompareDeviceAndInstanceDatasetStatus(objFbInstanceData);
            }
            else
            {
                return GeneralCodes.NOT_OK;
            }
        }

        //*! <MethodDefinition
        //*!     NAME="fncConnect"
        //*!     INTERFACE="DTGAxSVApplet.IApplet3"
        //*!     TYPE="Method"
        //*!     SCOPE="application"/>
        //*! <ShortInfo> 
        //*!     connects the applet to its device or to its secondary (e.g. modem)
        //*! </ShortInfo>
        //*/
        GeneralCodes IApplet.Connect()
        {
            if (objRecordManag != null)
            {
                return objRecordManag.Connect();
            }

            return (GeneralCodes)intReturnCodes.E_FAIL;
        }

        //*! <MethodDefinition
        //*!     NAME="fncMenuSetSlaveAddr"
        //*!     INTERFACE="DTGAxSVApplet.IApplet3"
        //*!     TYPE="Method"
        //*!     SCOPE="application"/>
        //*! <ShortInfo> 
        //*!     displays a dialog for configure DevBusAddr of the device's sensor
        //*! </ShortInfo>
        //*/
        GeneralCodes IApplet.MenuSetSlaveAddr()
        {
            if (objRecordManag != null)
            {
                return objRecordManag.MenuSetBusAddress();
            }

            return (GeneralCodes)intReturnCodes.E_FAIL;
        }

        //*! <MethodDefinition
        //*!     NAME="fncDisconnect"
        //*!     INTERFACE="DTGAxSVApplet.IApplet3"
        //*!     TYPE="Method"
        //*!     SCOPE="application"/>
        //*! <ShortInfo> 
        //*!     disconnects the applet from its device or from its secondary (e.g. modem)
        //*! </ShortInfo>
        //*/
        GeneralCodes IApplet.Disconnect()
        {
            if (objRecordManag != null)
            {
                return objRecordManag.Disconnect();
            }

            return (GeneralCodes)intReturnCodes.E_FAIL;
        }

        void IApplet.StartCyclicRequest(bool start)
        {
            objRecordManag.StartCyclicRequest(start);
        }

        /*< MethodDefinition NAME="fncLoadFromDevice" INTERFACE="DTGAxSVApplet.IApplet3" TYPE="Method" SCOPE="application" >
        <ShortInfo> 
            converts device data to DTT-Database (DTM99A)
        </ShortInfo>
        <Description>
            The executes load from device sequence.
        </Description>
        </ MethodDefinition>*/
        GeneralCodes IApplet.LoadFromDevice()
        {
            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Debug, "Queue State:IApplet.LoadFromDevice");
            if (objRecordManag != null)
            {
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Debug, "Queue State:objRecordManag not null");

                //$Add for DTM Monitor Log Start.
                DTGUserActionLogUtils.Log(objExposed, DTGUserActionConstants.DTM_Tooltip_FromDevice, "Start");
                //$Add for DTM Monitor Log End.
                // reset serial communication diagnostic data in case it was displayed before.
                if (intUploadDownloadStartedHandle == -1)
                {
                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Debug, "Queue State:intUploadDownloadStartedHandle  is invalid");
                    objAppItemManagerInst.GetItemHandle("&&private&&UploadDownloadStarted", out intUploadDownloadStartedHandle);
                }
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Information, "Queue State:intUploadDownloadStartedHandle value is" + intUploadDownloadStartedHandle.ToString());
                objAppItemManagerInst.fncPutBooleanValue(intUploadDownloadStartedHandle, true);
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Debug, "Queue State:before start sequence");
                return StartSequence(AppletHelper.SEQ_UPLOAD);
            }
            else
            {
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Debug, "Queue State:objRecordManag is null");
                return (GeneralCodes)intReturnCodes.E_FAIL;
            }
        }

        //*! <MethodDefinition
        //*!     NAME="fncSaveToDevice"
        //*!     INTERFACE="DTGAxSVApplet.IApplet3"
        //*!     TYPE="Method"
        //*!     SCOPE="application"/>
        //*!  <ReturnValues>
        //*!    If the function succeeds, the return value is GC_OK. 
        //*!    If the function fails, the return value is GC_NOT_OK. 
        //*!  </ReturnValues>
        //*!</MethodDefinition>
        //*/
        GeneralCodes IApplet.SaveToDevice()
        {
            if (objRecordManag != null)
            {
                //$Add for DTM Monitor Log Start.
                DTGUserActionLogUtils.Log(objExposed, "DTM_Tooltip_ToDevice", "Start");
                //$Add for DTM Monitor Log End.
                // reset serial communication diagnostic data in case it was displayed before.
                if (intUploadDownloadStartedHandle == -1)
                {
                    objAppItemManagerInst.GetItemHandle("&&private&&UploadDownloadStarted", out intUploadDownloadStartedHandle);
                }
                objAppItemManagerInst.fncPutBooleanValue(intUploadDownloadStartedHandle, true);
                return StartSequence(AppletHelper.SEQ_DOWNLOAD);
            }
            else
            {
                return (GeneralCodes)intReturnCodes.E_FAIL;
            }
        }

        ////////////////////////////////////////////////////////////////////
        // Dispatches Load from DB dialog and calls DTG function
        GeneralCodes IApplet.LoadFromDatabase()
        {
            return LoadFromDataBase();
        }

        //*! <MethodDefinition
        //*!     NAME="fncSaveToDatabase"
        //*!     INTERFACE="DTGAxSVApplet.IApplet3"
        //*!     TYPE="Method"
        //*!     SCOPE="application"/>
        //*! <ShortInfo> 
        //*!     Converts devicedata to BLOB and saves in DataBase. Works as "OK"/"Accept" in classical Dialogs.
        //*! </ShortInfo>
        //*! <Description>
        //*!     This function converts the local internal Values to BLOB and provide to the database
        //*!     The BLOB value is converted to 00-FF ascii stream
        //*!     The database format is ascii and uses two chars to encode one byte, containing a hexadecimal value.
        //*!     The DTM database contains parameter file header, portcount record and a linefeed each for the backward compatibility 
        //*!     with 99A.
        //*!     Conversion of the data in DTGAxSVApplet of the DTM database format occurs in the database handler.
        //*!     The Database format is defined in DTGSVRw and is used instance the applet
        //*! </Description>
        //*! <ReturnValues>
        //*!     If the function succeeds, the return value is GC_OK.
        //*!     If the function fails, the return value is GC_NOT_OK.
        //*! </ReturnValues>

        GeneralCodes IApplet.SaveToDatabase(string sDataBase)
        {
            if (objFbInstanceData == null)
            {
                return (GeneralCodes)DTGCommonEnums.ReturnCodes.APPLET_ERR_NO_DBINSTANCE_AVAILABLE;
            }
            return ((AppletItemManager)objAppItemManagerInst).SaveToDataBase(objFbInstanceData);
        }

        //*! <MethodDefinition
        //*!     NAME="fncSaveParameterToDatabase"
        //*!     INTERFACE="DTGAxSVApplet.IApplet3"
        //*!     TYPE="Method"
        //*!     SCOPE="application"/>
        //*! <ShortInfo> 
        //*!     Saves a DataObject to DataBase. Works as "OK"/"Accept" in classical Dialogs.
        //*! </ShortInfo>
        //*! <Description>
        //*!     parameter is object instance which must be passed at creation
        //*!     This function converts the local internal Values to BLOB and provide to the database
        //*!     The BLOB value is converted to 00-FF ascii stream
        //*!     The database format is ascii and uses two chars to encode one byte, containing a hexadecimal value.
        //*!     The DTM database contains parameter file header, portcount record and a linefeed each for the backward compatibility 
        //*!     with 99A.
        //*!     Conversion of the data in DTGAxSVApplet of the DTM database format occurs in the database handler.
        //*!     The Database format is defined in DTGSVRw and is used instance the applet
        //*! </Description>
        //*! <ReturnValues>
        //*!     If the function succeeds, the return value is GC_OK.
        //*!     If the function fails, the return value is GC_NOT_OK.
        //*! </ReturnValues>
        //*/
        GeneralCodes IApplet.SaveParameterToDatabase(int iObjectHandle)
        {
            if (objFbInstanceData == null)
            {
                return (GeneralCodes)DTGCommonEnums.ReturnCodes.APPLET_ERR_NO_DBINSTANCE_AVAILABLE;
            }
            return ((AppletItemManager)objAppItemManagerInst).SaveParameterToDataBase(iObjectHandle);
        }

        GeneralCodes IApplet.OpenFromDatabase()
        {
            if ((objFbInstanceData == null) || (objAppItemManagerInst == null))
            {
                return (GeneralCodes)DTGCommonEnums.ReturnCodes.APPLET_ERR_NO_DBINSTANCE_AVAILABLE;
            }

            int strItemIndex = 0;
            bool blnFound = false;

            ((AppletItemManager)objAppItemManagerInst).FindItemByName("&&private_PM&&FileName", out strItemIndex, ref blnFound);
            ((AppletItemManager)objAppItemManagerInst).PutString(strItemIndex, string.Empty, false, true);

            return ((AppletItemManager)objAppItemManagerInst).LoadFromDataBase(objFbInstanceData);
        }

        GeneralCodes IApplet.SaveAsToDatabase()
        {
            if ((objFbInstanceData == null) || (objAppItemManagerInst == null))
            {
                return (GeneralCodes)DTGCommonEnums.ReturnCodes.APPLET_ERR_NO_DBINSTANCE_AVAILABLE;
            }

            int strItemIndex = 0;
            bool blnFound = false;

            ((AppletItemManager)objAppItemManagerInst).FindItemByName("&&private_PM&&FileName", out strItemIndex, ref blnFound);
            ((AppletItemManager)objAppItemManagerInst).PutString(strItemIndex, string.Empty, false, true);

            return ((AppletItemManager)objAppItemManagerInst).SaveToDataBase(objFbInstanceData);
        }

        //*! <MethodDefinition
        //*!     NAME="fncStartView"
        //*!     INTERFACE="DTGAxSVApplet.IApplet3"
        //*!     TYPE="Method"
        //*!     SCOPE="application"/>
        //*! <Description>
        //*!   This function provides for Actions that are defined in the UIDEF section.   * <See Also="DTGSVRw">
        //*!   The Type of the View is <see cref="ClassReturnCodes"/>.
        //*!             There are 
        //*!             VWST_DEFAULT = 0 (no control box)
        //*!             VWST_MODELESSOPEN = 1
        //*!             VWST_MODAL = 2
        //*!             VWST_OVERLAPPED = 3 (with control box)
        //*!             VWST_ITERATE
        //*!   When a dialog is opened the view is stored in the list of active sub-dialogs. The <see cref="fncCloseForm"/>
        //*!   will fence to close only from the last opened dropdown menu item remaining then the one
        //*!   stored as parent. If the parent item is re-entered the sub-dialogs are closed
        //*!   automatically together with their states.
        //*!   A. Open   and close
        //*!      Not All sub-dialogs (opened from the same dropdown point) are closed on re-entry of the item
        //*!      StartPosition = VWST_MODALESSOPEN
        //*!      StartPosition = VWST_DEFAULT
        //*!      StartPosition = VWST_OVERLAPPED
        //*!   B. Open on close (all open or close together)
        //*!      All sub-dialogs (opened from the same dropdown point) are closed on re-entry of the item
        //*!      StartPosition = VWST_MODALESSOPEN | VWST_ITERATE2PARENT
        //*!   C. Open with iterate sub dialogs
        //*!      Not All Dialogs (opened from the same dropdown point) are closed on re-entry of the item
        //*!      StartPosition = VWST_MODALESSOPEN | VWST_ITERATE
        //*!      StartPosition = VWST_MODAL        | VWST_ITERATE
        //*!      StartPosition = VWST_OVERLAPPED   | VWST_ITERATE
        //*!      StartPosition = VWST_DEFAULT      | VWST_ITERATE
        //*! </Description>
        //*/
        GeneralCodes IApplet.StartView(string sView)
        {
            return StartView(sView);
        }

        //*! <MethodDefinition
        //*!     NAME="fncDestroy"
        //*!     INTERFACE="DTGAxSVApplet.IApplet3"
        //*!     TYPE="Method"
        //*!     SCOPE="application"/>
        //*! <ShortInfo> 
        //*!     This function is called when the applet is removed from memory.
        //*! </ShortInfo>
        //*! <Description>
        //*!     The applet object is detached from the device and the AppItemManager and RecordManager
        //*!     objects are destroyed.
        //*! </Description>
        //*/
        GeneralCodes IApplet.Destroy()
        {
            try
            {
                blnInitialized = false;
                if (objRecordManag != null)
                {
                    objRecordManag.Destroy();
                }
                if (objSequenceManager != null)
                {
                    objSequenceManager.Destroy();
                }
                if (objAppItemManagerInst != null)
                {
                    ((AppletItemManager)objAppItemManagerInst).Destroy();
                }
                objFbInstanceData = null;

                return GeneralCodes.OK;
            }
            catch (NullReferenceException)
            {
                return (GeneralCodes)intReturnCodes.E_FAIL;
            }
            catch (InvalidOperationException)
            {
                return (GeneralCodes)intReturnCodes.E_FAIL;
            }
        }

        //*! <MethodDefinition
        //*!     NAME="fncSetCServer"
        //*!     INTERFACE="DTGAxSVApplet.IApplet3"
        //*!     TYPE="Method"
        //*!     SCOPE="application"/>
        //*! <ShortInfo> 
        //*!     sets the CServer communication object into the Recordmanager
        //*! </ShortInfo>
        //*! <Description>
        //*!     The communication object can be a C++ object that does the communication interaction (pointer)
        //*!     or a .NET object that does the interaction. The Interface cast must match to communicate correctly.
        //*! </Description>
        //*/
        GeneralCodes IApplet.SetCServer(ICServerRequest objCServer)
        {
            if (objRecordManag != null)
            {
                return objRecordManag.SetCServer(objCServer);
            }
            else
            {
                return (GeneralCodes)intReturnCodes.E_FAIL;
            }
        }

        //*! <MethodDefinition
        //*!     NAME="fncSetDBInstance"
        //*!     INTERFACE="DTGAxSVApplet.IApplet3"
        //*!     TYPE="Method"
        //*!     SCOPE="application"/>
        //*!  <ShortInfo>
        //*!    This function is called after the applet is instantiated
        //*!  </ShortInfo>
        //*!  <Description>
        //*!          The function  store the InstData pointer hold by the incoming COM type FbInstanceData. Needed for DB read/write. 
        //*!          The key information to get the filename is stored in this InstData.
        //*!          The InstData object can be destructed if not directly used for DB read/write.
        //*!          DB Read: Instance Init or at request CMD
        //*!          DB SaveAs: At Save_AS request
        //*!          DB Write: At Store_DTT or EoP save_and_reconfig
        //*!  </Description>
        //*  <ReturnValues>
        //*    The return value is GC_OK. 
        //*  </ReturnValues>
        //*</MethodDefinition>
        //*/
        GeneralCodes IApplet.SetDBInstance(IFbInstanceData objDBInstance)
        {
            objFbInstanceData = objDBInstance;
            return GeneralCodes.OK;
        }

        //*
        //*<MethodDefinition
        //*     NAME="fncForceSequence"
        //*     INTERFACE="DTGAxSVApplet.IApplet3"
        //*     TYPE="Method"
        //*     SCOPE="application"/>
        //*
        //* <ShortInfo> 
        //*     Set's a sequence to Active State sequence regardless it is active or not
        //* </ShortInfo>
        //*</MethodDefinition>
        //*/
        GeneralCodes IApplet.ForceSequence(string sSequence)
        {
            if ((string.Compare(sSequence, AppletHelper.SEQ_DOWNLOAD, true) == 0) || (string.Compare(sSequence, AppletHelper.SEQ_UPLOAD, true) == 0))
            {
                if (intUploadDownloadStartedHandle == -1)
                {
                    objAppItemManagerInst.GetItemHandle("&&private&&UploadDownloadStarted", out intUploadDownloadStartedHandle);
                }
                AppletItemManagerInstance.fncPutBooleanValue(intUploadDownloadStartedHandle, true);
            }
            if (objSequenceManager != null)
            {
                return objSequenceManager.StartSequence(sSequence, false, true);
            }
            else
            {
                return (GeneralCodes)intReturnCodes.E_FAIL;
            }
        }

        //*<MethodDefinition
        //*     NAME="fncStartSequence"
        //*     INTERFACE="DTGAxSVApplet.IApplet3"
        //*     TYPE="Method"
        //*     SCOPE="application"/>
        //*
        //* <ShortInfo>
        //*     Sets a sequence to type sequence and Active to start.
        //* </ShortInfo>
        //*
        //* <Description>
        //* The sequence is set Active and will be started depending on it's ScanRate defined.
        //* </Description>
        //*</MethodDefinition>
        GeneralCodes IApplet.StartSequence(string sSequence)
        {
            if ((string.Compare(sSequence, AppletHelper.SEQ_DOWNLOAD, true) == 0) || (string.Compare(sSequence, AppletHelper.SEQ_UPLOAD, true) == 0))
            {
                if (intUploadDownloadStartedHandle == -1)
                {
                    objAppItemManagerInst.GetItemHandle("&&private&&UploadDownloadStarted", out intUploadDownloadStartedHandle);
                }
                AppletItemManagerInstance.fncPutBooleanValue(intUploadDownloadStartedHandle, true);
            }
            return StartSequence(sSequence);
        }

        //*<MethodDefinition
        //*     NAME="fncStartAdjust"
        //*     INTERFACE="DTGAxSVApplet.IApplet3"
        //*     TYPE="Method"
        //*     SCOPE="application"/>
        //*
        //* <ShortInfo> 
        //*     Executes the actions defined in IF_ADJUST
        //* </ShortInfo>
        //*</MethodDefinition>
        GeneralCodes IApplet.StartAdjust(string sSequence)
        {
            if (objSequenceManager != null)
            {
                return objSequenceManager.StartSequence(sSequence, true, false);
            }
            else
            {
                return (GeneralCodes)intReturnCodes.E_FAIL;
            }
        }

        GeneralCodes IApplet.StartForm(string sViewClass)
        {
            if (objAppItemManagerInst != null)
            {
                return ((AppletItemManager)objAppItemManagerInst).StartForm(sViewClass);
            }
            else
            {
                return (GeneralCodes)intReturnCodes.E_FAIL;
            }
        }

        GeneralCodes IApplet.CloseForm(string sViewClass)
        {
            if (objAppItemManagerInst != null)
            {
                return ((AppletItemManager)objAppItemManagerInst).CloseForm(sViewClass);
            }
            else
            {
                return (GeneralCodes)intReturnCodes.E_FAIL;
            }
        }

        //*<MethodDefinition
        //* NAME="fncStartFormbyRef" INTERFACE="DTGAxSVApplet.IApplet3" TYPE="Method" SCOPE="application"/>
        //*
        //* <ShortInfo>
        //*     Open's a dialog and adds it to the dialog list as top level dlg ( see fncStartView for difference regarding dialog list).
        //* </ShortInfo>
        //*
        //* <Description>
        //* This function should be used when a user defined dialog is meant to be open and returns a reference to the window.
        //* This is usefull for dropdown menu activations. When the menupoint is entered again the same dialog should be activated
        //* and defined as topmost.
        //*</Description>
        //*/
        GeneralCodes IApplet.StartFormbyRef(ref IView objViewClass, string sViewname)
        {
            if (objAppItemManagerInst != null)
            {
                return objAppItemManagerInst.fncStartFormbyRef(ref objViewClass, sViewname);
            }
            else
            {
                return GeneralCodes.NOT_OK;
            }
        }
        #endregion
        #region Dispose
        public void Dispose()
        {
            if (!blnDisposed)
            {
                if (objRecordManag != null)
                {
                    objRecordManag.Dispose();
                }
                if (objAppItemManagerInst != null)
                {
                    ((AppletItemManager)objAppItemManagerInst).Dispose();
                }
                blnDisposed = true;
            }
        }
        #endregion
    }
}
