/*
 * Queues requests from a plant host and sends them one at a time through an FDT communication
 * interface, then turns the frame's replies into host callbacks. Host calls such as
 * ConnectRequest, ReadIORequest, DisConnectRequest and Abort place a RequestData in objReqQueue
 * through QueueRequestData, which calls StartQueue. StartQueue runs StartProcessingRequestQueue,
 * which takes one entry, marks a request in progress, arms the timer and hands the entry to a
 * derived-class preparer. Frame callbacks run derived handlers on the thread pool, and those
 * handlers feed ResponseData into AddDataToResponseQueue; processing a response clears the
 * in-progress flag and starts the next request. If the timer fires while a request is still in
 * progress, the session is aborted and the host gets a disconnect indication. The queue, the
 * invoke-id dictionary and several flags are shared across these threads, and most list access is
 * guarded by the lock object the queue itself exposes.
 */
#region Using Directives

#region .Net Specific Namespaces
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Timers;
using System.Reflection;
using Jigfdt.Fdt100;
using DtrTransmitter;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Text;
using System.Runtime.InteropServices;
using DRAVEVIO.DTM500.Library.Src;
#endregion


#endregion /* End of Using Directives */

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Abstract base whose derived classes supply the protocol-specific parts: request XML, key
    /// parameters, transaction numbers, connect and transaction reply parsing, and error mapping.
    /// This base owns queueing, timing, the session flags and the debug window. It implements both
    /// the host request interface and the FDT communication event interfaces, and
    /// ConnectRequestToFrame passes this object to the frame, so the frame calls back on the same
    /// instance that sent the request.
    /// </summary>
    public abstract class QServerBase : ICServerRequest, IFdtCommunicationEvents, IFdtCommunicationEvents2,IDisposable
    {

        /// <summary>
        /// XPath of the per-request delay read from the DTM500 config file before each dispatch.
        /// The value is passed to Thread.Sleep, so it is in milliseconds; for example a text of
        /// "200" makes every request wait 200 ms before it is sent.
        /// </summary>
        private const string XPATH_REQUEST_DELAY = "/ABBDTM500Config/Request_delay";
        /// <summary>
        /// XPath of the matching per-response delay, read at the start of
        /// StartProcessingResponseQueue on every response and applied in milliseconds in the same
        /// way as the request delay.
        /// </summary>
        private const string XPATH_RESPONSE_DELAY = "/ABBDTM500Config/Response_delay";
        /// <summary>
        /// Signature matches FDT12_DisConnectResponse, so OnDisconnectResponse can run the derived
        /// disconnect handler on the thread pool through BeginInvoke instead of on the frame's
        /// calling thread.
        /// </summary>
        private delegate void DisconnectResponseQueueHandler(string invokeId, string response);
        //delegate for Thread 
        private delegate void ProcessResponseQueueHandler(string invokeId, string response, bool value);
        /// <summary>
        /// Parameterless delegate used to run StartProcessingRequestQueue asynchronously. The
        /// instance itself is passed as the async state so that ProcessOver can cast it back and
        /// call EndInvoke.
        /// </summary>
        private delegate void ProcessQueueHandler();
        /// <summary>
        /// Signature matches FDT12_TransactionResponse. OnTransactionResponse passes the instance
        /// as async state, and ResponseProcessDone casts it back to this type to complete the call.
        /// </summary>
        private delegate void ProcessTransactionResponseQueueHandler(string invokeId, string response);
        //Delegate for AbortHandler

        private delegate void ProcessAbortHandler(string commRef);


        /// <summary>
        /// Matches Display.AddRequestEntry, so WriteToDisplay can post an entry to the window's UI
        /// thread with BeginInvoke when it is called from another thread.
        /// </summary>
        private delegate void AddRequestEntryHandler(DateTime dt, string sCommand, string sType, string sData);



        /// <summary>
        /// Address handed back in the failed ConnectResponse that EmptyQueue sends for a pending
        /// Connect entry. This class only reads it; the value comes in through the Address
        /// property.
        /// </summary>
        private string strAddressInfo;
        /// <summary>
        /// Source name passed to every trace message. Derived classes can replace it through
        /// ComponenetName.
        /// </summary>
        private string strComponenetName = "DTGCServerHART--> QServerBase";
        //QC:3152
        private string strCommReference = string.Empty;
        /// <summary>
        /// Frame version given to fncInit. OnConnectResponse2 reads it to choose the version
        /// recorded for the parent DTM.
        /// </summary>
        private SupportedFDTVersion enmFDTVersionofFrame;
        /// <summary>
        /// Written on every connect reply: OnConnectResponse always stores 1.2, and
        /// OnConnectResponse2 stores 1.3 only when the frame itself was initialised as 1.3.
        /// </summary>
        private SupportedFDTVersion enmFDTVersionofParentDTM;
        /// <summary>
        /// Name of the SVD file; fncInit builds objDataReader from it, and the poll interval, XML
        /// logging switch and display switch are read through that reader.
        /// </summary>
        private string strSvdFileName;
        /// <summary>
        /// Filled from the parameter-file argument of fncInit and shown as the tag in the debug
        /// window when the window is enabled.
        /// </summary>
        private string strFDTSystemTag;
        /// <summary>
        /// Channel to the frame, set by SetCommunication. Every send path (connect, data exchange,
        /// disconnect, abort) checks it for null first and reports failure instead of calling
        /// through it.
        /// </summary>
        private IFdtCommunication objIFdtCommunication;
        /// <summary>
        /// Resolves the sDef and fdt prefixes in CheckResponse's XPath queries. Prefixed
        /// SelectSingleNode calls need those prefixes defined, so derived code must set this before
        /// any reply is checked.
        /// </summary>
        private XmlNamespaceManager objNameSpaceManager;
        private short shFDT12_RequestID;    //Action-Request ID that has been sent to the FDTContainer
        /// <summary>
        /// While true, StartQueue dispatches nothing, on either its abort path or its normal path.
        /// ConnectRequestToFrame sets it; timeouts and disconnect indications clear it.
        /// </summary>
        private bool blnConnectFired;     //Set if connect request is sent to container
        /// <summary>
        /// While true, StartProcessingResponseQueue does not start the next request after handling
        /// a reply. ConnectRequest always clears it.
        /// </summary>
        protected bool blnConnectionCheckInProgress;     //Set if a connect reponse is in proirity when a connection check is in progress
        /// <summary>
        /// Set only when an OnAbort reference matches. Once set, QueueRequestData refuses new
        /// entries and AbortReq does nothing. ConnectRequest is the only place in this class that
        /// clears it again.
        /// </summary>
        protected bool blnAbortResponse;     // Set if the abort response is received
        /// <summary>
        /// Lets StartQueue dispatch even while a request is in progress.
        /// StartProcessingRequestQueue then picks the queued Abort entry instead of the head entry.
        /// The flag is cleared when that Abort entry has been processed.
        /// </summary>
        private bool blnAbortRequested;		//Set when Abort is issued
        /// <summary>
        /// Abort sets this instead of blnAbortRequested while a connect is outstanding. This class
        /// only sets it; derived classes can read it through AbortRequestedReady.
        /// </summary>
        private bool blnAbortRequestedReady;     //Set when connect response is returned by container, but still not added to queue
        /// <summary>
        /// Set to true around each preparer call in StartProcessingRequestQueue and back to false
        /// once the request has been registered, and also in the exception handler there.
        /// </summary>
        protected bool blnSyncRequestResponse;      //Flag used to differentiate Async and Sync communication
        /// <summary>
        /// Reader over the SVD file, created in fncInit. Derived classes reach it through
        /// DataReaderInstance.
        /// </summary>
        private XmlDataReader objDataReader;
        /// <summary>
        /// Host callback interface set by AddClient. EmptyQueue and DisConnectIndication call it
        /// without a null check, so AddClient must run before anything can fail or disconnect.
        /// </summary>
        private ICServerResponse objICServerResponse;
        /// <summary>
        /// Entry being sent or awaited. SendRequestTimeout reads its ReqId to decide whether a
        /// timeout should end the session.
        /// </summary>
        private RequestData objCurrentRequest;
        /// <summary>
        /// When set, the next effective timeout first fails every queued entry and then clears the
        /// flag. It can only be set from derived code, through the write-only property.
        /// </summary>
        private bool blnDisconnectRequestPro;
        /// <summary>
        /// Maps invoke ids to requests in flight. Lookups lowercase the id, so entries must be
        /// stored under lowercase keys. Guid.ToString yields lowercase hex, so the generated invoke
        /// ids meet this rule.
        /// </summary>
        private Dictionary<string, RequestData> objRequestCollection;
        /// <summary>
        /// Counter behind NewTransActionNumber; it starts at 0, so the first number handed out is
        /// 1.
        /// </summary>
        private int intTransActionNumber;
        /// <summary>
        /// Timer interval in milliseconds. fncInit replaces it with Poll_Interval and falls back to
        /// 5000 when that value does not parse.
        /// </summary>
        private int intPollInterval = 5000;
        //Special Queue Defined for Read Write,Disconnect and Connect
        private SyncQueue<RequestData> objReqQueue;

        //Synchronized Queue for storing transaction Responses
        private SyncQueue<ResponseData> objResponseQueue;
        /// <summary>
        /// Debug window. It is created only when Display_Window is 1, and every display helper does
        /// nothing while it is null.
        /// </summary>
        private Display objDisplay;//Diplay Object

        /// <summary>
        /// Created on the first ResetTimer call and reused after that; its Elapsed handler is
        /// TimeOut.
        /// </summary>
        private System.Timers.Timer objTimer;
        /// <summary>
        /// FlushCServerQueue sets it to 1 around its empty, and StartQueue of this server returns at
        /// once while it is 1.
        /// </summary>
        private int intFlusingOn = 0;//Flag to specify whether the queue is being flushed
        /// <summary>
        /// TimeOut acts only while this is true. It is set when a request is dispatched or a frame
        /// call succeeds, and cleared when a reply is handled, on abort, on timeout and whenever
        /// queue entries are emptied.
        /// </summary>
        protected bool blnRequestIsInProgress;	//Flag used to indicate if a request from the HCS is in progress
        /// <summary>
        /// Guards Dispose so that Destroy runs only once.
        /// </summary>
        private bool blnDisposed;	//Dispose flag

        /// <summary>
        /// Set after an Abort entry is processed. While it is true, the next dispatch drops any
        /// current request that is not a Connect, until a Connect reaches the head; then the flag
        /// is cleared.
        /// </summary>
        private bool blnConnectPermitted;
        //Lock Object for locking the Request queue
        private Object LockObj;
        private string[] strArrLock = new string[] { "1", "2" };

        internal IDlg objDlg;


        /// <summary>
        /// Set on every connect reply; derived classes read it to pick version-specific handling.
        /// </summary>
        protected SupportedFDTVersion FDTVersionofParentDTM
        {
            get
            {
                return enmFDTVersionofParentDTM;
            }
            set
            {
                this.enmFDTVersionofParentDTM = value;
            }

        }


        /// <summary>
        /// Exposes the flag Abort sets while a connect is outstanding.
        /// </summary>
        protected bool AbortRequestedReady
        {
            set { blnAbortRequestedReady = value; }
            get { return blnAbortRequestedReady; }
        }

        /// <summary>
        /// Lets derived code raise or clear the abort-priority path of StartQueue.
        /// </summary>
        protected bool AbortRequested
        {
            set { blnAbortRequested = value; }
            get { return blnAbortRequested; }
        }

        /// <summary>
        /// Derived code can clear this to let StartQueue dispatch again once a connect has been
        /// answered.
        /// </summary>
        protected bool ConnectFired
        {
            set { blnConnectFired = value; }
            get { return blnConnectFired; }
        }

        /// <summary>
        /// Host callback interface captured in AddClient; null until AddClient has run.
        /// </summary>
        protected ICServerResponse CServerResponse
        {
            get { return objICServerResponse; }
        }

        protected XmlDataReader DataReaderInstance
        {
            get { return objDataReader; }
        }

        /// <summary>
        /// Write-only. Setting it makes the next effective timeout empty the whole queue first.
        /// </summary>
        protected bool DisconnectRequestPro
        {
            set { blnDisconnectRequestPro = value; }
        }

        /// <summary>
        /// Derived preparers receive the same object by ref, and any object they assign here
        /// becomes the one SendRequestTimeout inspects.
        /// </summary>
        protected RequestData CurrentRequest
        {
            get { return objCurrentRequest; }
            set { objCurrentRequest = value; }
        }

        /// <summary>
        /// This class only stores the value; derived code keeps the action-request id here.
        /// </summary>
        protected short FDT12_RequestID
        {
            get { return shFDT12_RequestID; }
            set { shFDT12_RequestID = value; }
        }

        protected string ComponenetName
        {
            get { return strComponenetName; }
            set { strComponenetName = value; }
        }
        protected string FDTSystemTag
        {
            get { return strFDTSystemTag; }
            set { strFDTSystemTag = value; }
        }

        /// <summary>
        /// Null until SetCommunication has run.
        /// </summary>
        protected IFdtCommunication FdtCommunication
        {
            get { return objIFdtCommunication; }
        }

        /// <summary>
        /// Must be set before CheckResponse is used, because its XPath queries rely on the sDef and
        /// fdt prefixes.
        /// </summary>
        protected XmlNamespaceManager NamespaceManager
        {
            set { objNameSpaceManager = value; }
            get { return objNameSpaceManager; }
        }
        /// <summary>
        /// Set by derived code and echoed back to the host in failed connect responses.
        /// </summary>
        protected string Address
        {
            set { strAddressInfo = value; }
            get { return strAddressInfo; }
        }
        //QC:3152
        protected string CommReference
        {
            // The value reply references are compared against. This class only clears it (in
            // AbortReq, ConnectRequestToFrame and SendRequestTimeout), so a new reference has to
            // arrive through this setter. Disconnects and data exchanges are refused while it is
            // empty.
            set { strCommReference = value; }
            get { return strCommReference; }
        }

        /// <summary>
        /// Returned to the host through AddClient's ref parameter.
        /// </summary>
        internal abstract string[] GetKeyParamList();
        /// <summary>
        /// Used to match Cancel calls and to report failed Read and Write entries to the host when
        /// the queue is emptied.
        /// </summary>
        internal abstract int GetTransactionNumber(RequestData objDataType);
        internal abstract void AbsSetAddressInfo(string FDT_Tag, string AddressInfo);
        internal abstract void AbsGetAddressInfo(ref string FDT_Tag, ref string AddressInfo);
        /// <summary>
        /// Host read and write calls delegate to this; it is expected to build the request and
        /// queue it.
        /// </summary>
        internal abstract GeneralCodes ReadWriteIORequest(ref int[] intArrayRequestStr, ref int TransActionNumber, TransactionRequest enmTransactionType);
        internal abstract string GetProtocolId();
        internal abstract string CreateRequestXML(TransactionRequest enmTransactionRequest, string[] sCmd, string sValue);
        /// <summary>
        /// Called by ConnectRequest after the abort-response and connection-check flags have been
        /// cleared.
        /// </summary>
        internal abstract GeneralCodes AbsConnectRequest(string AddressInfo, string[] DeviceInfo);
        internal abstract void FDT12_DisConnectResponse(string invokeId, string response);
        internal abstract void FDT12_TransactionResponse(string invokeId, string response);
        internal abstract int FDT12_MapCommErrors(string sCommError, ref bool DisConnectInd);
        /// <summary>
        /// Run on the thread pool from both connect callbacks, always with false as the last
        /// argument.
        /// </summary>
        internal abstract void HandleConnectResponseFromFrame(string invokeId, string response, bool bParentInformation);
        internal abstract string GetDataForExchange(FrameRequest reqData, ref string[] strArr);
        /// <summary>
        /// A return of 1 makes StartProcessingResponseQueue stop before it clears the in-progress
        /// flag, so the next request stays held back.
        /// </summary>
        internal abstract int HandleConnectResponse(ResponseData oResponseData);
        internal abstract void TransactionResponseData(ResponseData oResponseData);
        /// <summary>
        /// The return value is stored as ReqId. The send-communication-service code makes the
        /// dispatcher raise a disconnect indication instead of registering the request.
        /// </summary>
        internal abstract int PrepareReadWriteIOReq(ref RequestData objData, ref int iResult, bool bRead);
        /// <summary>
        /// Same contract as PrepareReadWriteIOReq, but for Connect entries.
        /// </summary>
        internal abstract int PrepareConnectReq(ref RequestData objData);
        internal abstract string FDTHardwareScanIdentDocument();
        /// <summary>
        /// Receives every reply document that CheckResponse parses, before the document is queried.
        /// </summary>
        internal abstract void setSchemaCache(XmlDocument objDoc);


        /// <summary>
        /// One tracer instance shared by every server object.
        /// </summary>
        protected static DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Creates the request queue, the response queue and the invoke-id map. They stay empty
        /// until requests arrive.
        /// </summary>
        protected QServerBase()
        {
            //Initialization of Queues and Arrays
            objReqQueue = new SyncQueue<RequestData>();
            objResponseQueue = new SyncQueue<ResponseData>();
            objRequestCollection = new Dictionary<string, RequestData>();

            LockObj = new Object();
            // LockObj is replaced by the queue's own lock object, so the lock blocks in this class
            // and the queue share one monitor.
            LockObj = objReqQueue.GetLock();
        }

        public string GetFDTHardwareScanIdentDocument()
        {
            // Public pass-through to the derived scan document builder.
            return this.FDTHardwareScanIdentDocument();
        }
        #region ICServerRequest interface implementation

        /*****************************************************************************
         * This function is the entry point for the Request from the HCS software
         * Input Parameters - ClientIF: Generalcodes
         *                  - KeyParamList: ICServerResponse is the interface
         *                                  a string array which list the transaction
         *                                  control numbers associated with the server
         * Output Parameters - None
         * Return Value - Generalcodes.S_OK if successful.
         * 
         **************************************************************************/
        public GeneralCodes AddClient(ICServerResponse ClientIF, ref string[] KeyParamList)
        {
            // Stores the host callback. Later failure reports, responses and disconnect
            // indications all go to this interface.
            this.objICServerResponse = ClientIF;
            // Hands the derived class's key parameter list back to the host through the ref
            // argument.
            KeyParamList = GetKeyParamList();
            objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "ICServerRequest_AddClient Exiting with GeneralCodes.S_OK");
            return GeneralCodes.S_OK;
        }

        /*****************************************************************************
         * This function is used to cancel an already issued IO Transaction
         * Input Parameters - TransActionNumber: Transaction number sent as response
         *                                       to the read/write request
         * Output Parameters - None
         * Return Value - GeneralCodes
         * 
         **************************************************************************/
        public GeneralCodes Cancel(int TransActionNumber)
        {
            // CancelQueueEntry returns S_OK when it removes a matching Read or Write entry and
            // CSV_E_CANCELLED otherwise.
            return (GeneralCodes)CancelQueueEntry(TransActionNumber);
        }

        /*****************************************************************************
         * This function used for a connect request from the HCS software and sets
         * the address information for the transaction.
         * Input Parameters - AddressInfo: HCS node's IP address in string format
         *                  - DeviceInfo: Device made & model information as string
         *                                array
         * Output Parameters - None
         * Return Value - Generalcodes indicating request's captured or any error
         * 
         **************************************************************************/
        public GeneralCodes ConnectRequest(string AddressInfo, string[] DeviceInfo)
        {
            // Clearing the abort-response flag lets QueueRequestData and AbortReq work again after
            // an earlier frame abort.
            blnAbortResponse = false;
            // Clearing this lets replies start the next request again.
            blnConnectionCheckInProgress = false;
            return AbsConnectRequest(AddressInfo, DeviceInfo);
            
        }
        /*****************************************************************************
         * This function is used for destroying the server component instance
         * Input Parameters - None
         * Output Parameters - None
         * Return Value - None
         * 
         **************************************************************************/
        public void Destroy()
        {
            // EmptyQueue(0) reports every pending Connect, Read and Write to the host as failed
            // with S_FALSE before removing it, so nothing is left unanswered.
            try
            {
                //Transaction transactions are set for abort
                EmptyQueue(0);
                UpdateCountInDisplay("0");
                // Drops any replies that were not yet handled.
                objResponseQueue.Clear();
                if (objDisplay != null)
                {
                    // Closes and disposes the debug window if it was created.
                    objDisplay.Close();
                    objDisplay.Dispose();
                }
                if (objTimer != null)
                {
                    // Stops the timer so that no timeout fires after Destroy.
                    objTimer.Stop();
                    objTimer.Dispose();
                }
               
            }
            catch (NullReferenceException)//Target update to DRAVEVIO.DTM500.Library
            {
                // Null references during teardown are only traced.
                objDebugger.DTGTraceMessage(strComponenetName, Severity.error, " NullReferenceException Exception");
            }
            catch (ObjectDisposedException)//Target update to DRAVEVIO.DTM500.Library
            {
                objDebugger.DTGTraceMessage(strComponenetName, Severity.error, " ObjectDisposedException Exception");
            }

        }
        /*****************************************************************************
         * This function is used for abort a issued request
         * Input Parameters - None
         * Output Parameters - None
         * Return Value - Generalcodes indicating request's captured or any error
         * 
         **************************************************************************/
        public GeneralCodes Abort()
        {
            RequestData objRequestData = new RequestData();

            // While a connect is outstanding, StartQueue dispatches nothing, so the abort is only
            // marked as ready. Otherwise blnAbortRequested lets the next StartQueue jump straight
            // to the Abort entry even if a request is in progress.
            if (blnConnectFired)
            {
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "blnAbortRequestedReady -- Ready");
                blnAbortRequestedReady = true;
            }
            else
            {
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "blnAbortRequested -- Ready");
                blnAbortRequested = true;
            }

            //Put the information to the queue to handle the sequential abort
            objRequestData.enmTransactionType = TransactionRequest.Abort;

            //There is no need of flag handling here, the connection will manually close.
            if (!QueueRequestData(objRequestData, 5))
            {
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "ICServerRequest_Abort exiting with GeneralCodes.CSV_E_NO_INIT");
                return GeneralCodes.CSV_E_NO_INIT;
            }

            return GeneralCodes.S_OK;
        }

        /*****************************************************************************
         * This function is used to close the communication channel with plant.
         * Input Parameters - None
         * Output Parameters - None
         * Return Value - Generalcodes.S_OK
         * 
         **************************************************************************/
        public GeneralCodes DisConnectRequest()
        {
            RequestData objRequestData = new RequestData();

            // A Disconnect entry waits its turn behind earlier entries; unlike Abort, it has no
            // priority path.
            objRequestData.enmTransactionType = TransactionRequest.Disconnect;
            // iID 5 shows "Disconnecting" in the window; a refusal means a frame abort has already
            // been received.
            if (!QueueRequestData(objRequestData, 5))
            {
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "ICServerRequest_Abort exiting with GeneralCodes.CSV_E_NO_INIT");
                return GeneralCodes.CSV_E_NO_INIT;
            }

            return GeneralCodes.S_OK;
        }
        /*****************************************************************************
         * This function is used flush the communication queue for the server.
         * Input Parameters - None
         * Output Parameters - None
         * Return Value - GeneralCodes
         * 
         **************************************************************************/
        public GeneralCodes FlushCServerQueue()
        {
            // While the flag is 1, this server's StartQueue returns at once, so nothing is dispatched
            // during the empty. Interlocked.Exchange makes the flag write atomic.
            Interlocked.Exchange(ref intFlusingOn, 1);
            // Limit 2 keeps the entries at indexes 0 and 1. For example, with five queued entries,
            // indexes 4, 3 and 2 are reported as failed and removed, leaving two.
            EmptyQueue(2);
            Interlocked.Exchange(ref intFlusingOn, 0);
            // Shows the count that remains after the flush.
            UpdateCountInDisplay(objReqQueue.Count.ToString(CultureInfo.InvariantCulture));
            return GeneralCodes.S_OK;
        }

        /*****************************************************************************
         * This function is used for reading IO transactions
         * .
         * Input Parameters - intArrayRequestStr: Input read parameters
         * Output Parameters - TransActionNumber: Transaction number for async response
         * Return Value - Generalcodes indicated request's captured or any error
         * 
         **************************************************************************/
        public GeneralCodes ReadIORequest(ref int[] intArrayRequestStr, ref int TransActionNumber)
        {
            objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:Inside ReadIORequest");
            // Delegates to the derived read/write handler with the Read type.
            return ReadWriteIORequest(ref intArrayRequestStr, ref TransActionNumber, TransactionRequest.Read);
        }

        /*****************************************************************************
         * This function is used for write IO transactions
         * Input Parameters - intArrayRequestStr: Input Write string
         * Output Parameters - TransActionNumber: Transaction number for the async response
         * Return Value - Generalcodes indicated request's captured or any error
         * 
         **************************************************************************/
        public GeneralCodes WriteIORequest(ref int[] intArrayRequestStr, ref int TransActionNumber)
        {
            // Same path as ReadIORequest, but with the Write type.
            return ReadWriteIORequest(ref intArrayRequestStr, ref TransActionNumber, TransactionRequest.Write);
        }

        //Functions not implemented in the interface but part of the same config file.
        /*****************************************************************************
         * This function is called after the initiation of the data processing engine. 
         * This function is responsible for creating the exe communication channel
         * for further iteractions.
         * Input Parameters - sSVDFileName: Service Validation document(SVD) file name.
         * Output Parameters - None
         * Return Value - GeneralCodes
         * 
         **************************************************************************/
        public GeneralCodes fncInit(string sSVDFileName, string sParameterFileName, SupportedFDTVersion sInitString)
        {
            // fncInit must run before requests are dispatched, because it builds the SVD reader
            // and sets the poll interval.
            strSvdFileName = sSVDFileName;
            strFDTSystemTag = sParameterFileName;
            this.enmFDTVersionofFrame = sInitString;
            // The three settings read below all come from this reader.
            objDataReader = new XmlDataReader(strSvdFileName);

            // Poll_Interval is parsed with invariant culture. A failed TryParse leaves the out
            // value at 0, so it is reset to 5000 ms.
            if (!Int32.TryParse(objDataReader.GetValue("Poll_Interval"), NumberStyles.Any, CultureInfo.InvariantCulture, out intPollInterval))
            {
                intPollInterval = 5000;
            }

            // Boolean.Parse throws unless the value is "True" or "False" (case-insensitive), so
            // the SVD file must contain a valid XMLLogFile entry.
            Helper.blnXMLLogAllowed = Boolean.Parse(objDataReader.GetValue("XMLLogFile"));
            int intDisplay = 0;
            // The window opens only when Display_Window parses to exactly 1. Because it is created
            // on the calling thread, WriteToDisplay marshals updates that come from other threads.
            if (Int32.TryParse(objDataReader.GetValue("Display_Window"), NumberStyles.Any, CultureInfo.InvariantCulture, out intDisplay))
            {
                if (intDisplay == 1)
                {
                    objDisplay = new Display();
                    objDisplay.Show();
                    // Shows the tag stored from fncInit's parameter argument.
                    UpdateTagInDisplay(this.strFDTSystemTag);
                }
            }



            return GeneralCodes.S_OK;
        }

        /*****************************************************************************
         * This function is used to get the current address setting
         * Input Parameters - FDT_Tag: tag number of the device for which the address is required.
         * Output Parameters - AddressInfo: Address info of the device.
         * Return Value - None
         * 
         **************************************************************************/
        public void GetAddressInfo(ref string FDT_Tag, ref string AddressInfo)
        {
            // Forwards to the derived implementation, which fills both ref arguments.
            AbsGetAddressInfo(ref FDT_Tag, ref AddressInfo);
        }

        /*****************************************************************************
         * This function is used for the de-registering a HCS software for a particular
         * instance of CServer.
         * Input Parameters - None
         * Output Parameters - None
         * Return Value - GeneralCodes
         * 
         **************************************************************************/
        public GeneralCodes RemoveClient()
        {
            // Reports every pending entry as failed and, if a communication reference exists,
            // sends Abort to the frame. AbortReq does nothing when the frame has already aborted.
            AbortReq(true);
            UpdateCountInDisplay("0");

            return GeneralCodes.S_OK;
        }

        /*****************************************************************************
         * This function is used for setting the address to a FDT Container
         * Input Parameters - FDT_Tag: access tag for the device.
         * Output Parameters - AddressInfo: Address info of the device.
         * Return Value - None
         * 
         **************************************************************************/
        public void SetAddressInfo(string FDT_Tag, string AddressInfo)
        {
            // Forwards the tag and address to the derived implementation.
            AbsSetAddressInfo(FDT_Tag, AddressInfo);
        }

        /*****************************************************************************
         * This function is used for registering IFdtCommunication Interface
         * Input Parameters - IFdtCommunication: communication interface of FDT
         * Output Parameters - None
         * Return Value - Generalcodes.S_OK if successful
         * 
         **************************************************************************/
        public GeneralCodes SetCommunication(IFdtCommunication communication)
        {
            // Must be set before any connect; ConnectRequestToFrame returns 1 while it is null.
            this.objIFdtCommunication = communication;
            return GeneralCodes.S_OK;
        }
        /*****************************************************************************
         * This function is used for setting the xml schema path
         * 
         * Input Parameters - XMLSchemaPath: path of the XML Schema Definition (XSD) files.
         * Output Parameters - None
         * Return Value - None
         * 
         **************************************************************************/
        public void SetSchemaPath(string XMLSchemaPath)
        {


        }

        #endregion

        #region PrivateMethods
        /*****************************************************************************
         * This function is called before the request queue is emptied.
         * Input Parameters - intLimit: index after which the element shold be removed.
         * Output Parameters - None
         * Return Value - None
         * 
         **************************************************************************/
        private void EmptyQueue(int intLimit)
        {
            // Scratch buffers passed to the host failure callbacks; they carry no data.
            int[] arrIntResponseArray = new int[4];
            string[] sArrDummy = new string[2];

            //Lock the object in order to synchronize
            lock (LockObj)
            {
                // Walks from the tail down to intLimit so that each removal shifts no entry that
                // is still to be visited. For example, a count of 4 with limit 0 visits indexes 3,
                // 2, 1 and 0.
                for (int intIndex = objReqQueue.Count - 1; intIndex >= intLimit; intIndex--)
                {
                    try
                    {
                        // setvalue exposes the queue's underlying indexed list.
                        switch (objReqQueue.setvalue[intIndex].enmTransactionType)
                        {
                            case TransactionRequest.Connect:
                                // A pending Connect is answered with S_FALSE and the stored
                                // address.
                                this.objICServerResponse.ConnectResponse(this.strAddressInfo, sArrDummy, ref arrIntResponseArray, (byte)GeneralCodes.S_FALSE);
                                break;
                            case TransactionRequest.Read:
                                // A pending Read is answered with S_FALSE under its transaction
                                // number and with empty data.
                                objICServerResponse.ReadResponse(
                                    GetTransactionNumber(objReqQueue.setvalue[intIndex]),
                                    (byte)GeneralCodes.S_FALSE,
                                    0,
                                    ref arrIntResponseArray,
                                    0,
                                    ref arrIntResponseArray);
                                break;
                            case TransactionRequest.Write:
                                // A pending Write is answered with S_FALSE under its transaction
                                // number.
                                objICServerResponse.WriteResponse(
                                    GetTransactionNumber(objReqQueue.setvalue[intIndex]),
                                    (byte)GeneralCodes.S_FALSE,
                                    0,
                                    ref arrIntResponseArray);
                                break;
                            // Disconnect and Abort entries are removed without any host callback.
                            default:
                                break;
                        }

                        try
                        {
                            //Check if the index is within the bounds before the element is removed
                            if (intIndex < objReqQueue.Count)
                            {
                                // Checks against the current count before removing; when intIndex
                                // is past the end, the entry one lower is removed instead. Removing
                                // the head, the entry in flight, clears the in-progress flag, so
                                // after an empty the next StartQueue can dispatch.
                                objReqQueue.RemoveAt(intIndex);
                            }
                            else
                            {
                                intIndex--;
                                objReqQueue.RemoveAt(intIndex);
                            }

                            //Ref Source Corrective action

                            if (intIndex == 0)
                            {
                                blnRequestIsInProgress = false;
                                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:In empty queue blnRequestIsInProgress set to false");
                            }

                        }
                        catch (IndexOutOfRangeException)//Target update to DRAVEVIO.DTM500.Library
                        {
                            // An index fault on removal is traced and the loop moves on to the
                            // next index.
                            objDebugger.DTGTraceMessage(strComponenetName, Severity.error, " IndexOutOfRangeException Exception 1");
                        }
                        catch (ArgumentOutOfRangeException) //Target update to DRAVEVIO.DTM500.Library
                        {
                            objDebugger.DTGTraceMessage(strComponenetName, Severity.error, " ArgumentOutOfRangeException Exception 1");
                        }

                    }
                    catch (IndexOutOfRangeException)//Target update to DRAVEVIO.DTM500.Library
                    {
                        // An index fault while reading the entry's type is traced and the loop
                        // continues.
                        objDebugger.DTGTraceMessage(strComponenetName, Severity.error, " IndexOutOfRangeException Exception 2");
                    }
                    catch (ArgumentOutOfRangeException) //Target update to DRAVEVIO.DTM500.Library
                    {
                        objDebugger.DTGTraceMessage(strComponenetName, Severity.error, " ArgumentOutOfRangeException Exception 2");
                    }
                    //End of Lock
                }
            }
        }
        /// <summary>
        /// This method is used to reset the timer.
        /// </summary>
        protected void ResetTimer()
        {
            // Lazy creation. System.Timers.Timer defaults to AutoReset, so once started it fires
            // every interval until it is stopped.
            if (objTimer == null)
            {
                objTimer = new System.Timers.Timer();
                objTimer.Elapsed += new ElapsedEventHandler(TimeOut);
                objTimer.Interval = intPollInterval;
            }
            // Stop followed by Start restarts the countdown, so each timeout is measured from the
            // most recent dispatch.
            objTimer.Stop();
            objTimer.Start();
        }

        /// <summary>
        /// This method is the time handler event.
        /// </summary>
        private void TimeOut(object sender, ElapsedEventArgs e)
        {
            // Elapsed is raised on a thread-pool thread. Ticks while nothing is in progress are
            // ignored.
            if (blnRequestIsInProgress)
            {
                SendRequestTimeout();
            }
        }
        /*****************************************************************************
         * This function is used to empty individual entry in the Request queue 
         * if the event arises due to that.
         * Input Parameters - TransActionNumber: transaction number for which the 
         * request is to be cancelled.
         * Output Parameters - None
         * Return Value - CSV_E_CANCELLED if not found.
         * 
         **************************************************************************/
        private GeneralCodes CancelQueueEntry(int TransActionNumber)
        {
            // Holding the queue lock keeps the dispatcher from taking or replacing entries while
            // the search runs.
            lock (LockObj)
            {
                foreach (RequestData objRequestData in objReqQueue.setvalue)
                {
                    // Only Read and Write entries carry transaction numbers the host can cancel.
                    if (objRequestData.enmTransactionType == TransactionRequest.Read || objRequestData.enmTransactionType == TransactionRequest.Write)
                    {
                        if (GetTransactionNumber(objRequestData) == TransActionNumber)
                        {
                            // Returning straight after Remove ends the foreach, so the list is
                            // never enumerated after it has been modified.
                            objReqQueue.Remove(objRequestData);
                            UpdateCountInDisplay(objReqQueue.Count.ToString(CultureInfo.InvariantCulture));
                            return GeneralCodes.S_OK;
                        }
                    }
                }
            }
            return GeneralCodes.CSV_E_CANCELLED;
        }
        /*****************************************************************************
         * This function is used to get request information for abort
         * Input Parameters - none 
         * Output Parameters - ReqData: outgoing structure to be filled.
         * Return Value - none
         * 
         **************************************************************************/
        private RequestData GetAbortRequest()
        {
            // Returns the first queued Abort entry, or null if none is queued. Locks are
            // reentrant, so calling this from inside the dispatcher's lock does not block.
            lock (LockObj)
            {
                foreach (RequestData objRequestData in objReqQueue.setvalue)
                {
                    if (objRequestData.enmTransactionType == TransactionRequest.Abort)
                    {
                        return objRequestData;
                    }
                }
            }
            return null;
        }
        /*****************************************************************************
         * This function is used to take out the winner request and then start 
         * processing the winner request.
         * Input Parameters - none 
         * Output Parameters - none
         * Return Value - none
         * 
         **************************************************************************/
        private void StartQueue()
        {
            objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:Inside start queue");
            objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:StartQueue entry queue count is" + objReqQueue.Count.ToString());
            // A flush of this server's queue suspends its dispatching.
            if (Equals(intFlusingOn, 1))
            {
                return;
            }

            // Abort-priority path. It runs synchronously on the calling thread and ignores the
            // in-progress flag, but only when no connect is outstanding.
            if (blnAbortRequested && !blnConnectFired)
            {
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:blnAbortRequested true");
                StartProcessingRequestQueue();
            }
            else if (objReqQueue.Count > 0 && !blnRequestIsInProgress && !blnConnectFired)
            {
                // Normal path: the queue is not empty, nothing is in flight, and no connect is
                // outstanding.
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:StartQueue Else case1 Req-" + blnRequestIsInProgress + " ConFir-" + blnConnectFired);
                // Dispatching on the thread pool lets the host call return without waiting for the
                // config delay or the frame call.
                ProcessQueueHandler objProcessQueueDelegate = new ProcessQueueHandler(StartProcessingRequestQueue);
                //Regarding the issue StartProcessingRequestQueue on thread pool and DataExchangeRequest as Sync
                objProcessQueueDelegate.BeginInvoke(new AsyncCallback(ProcessOver), objProcessQueueDelegate);
            }
            else
            {
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:StartQueue queue count is" + objReqQueue.Count.ToString());
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:StartQueue Else case2 Req-" + blnRequestIsInProgress + " ConFir-" + blnConnectFired);
            }
            // With nothing left to send, the timeout is disarmed.
            if (objReqQueue.Count == 0)
            {
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:StartQueue queue count is" + objReqQueue.Count.ToString());
                objTimer.Stop();
            }
        }
        /*****************************************************************************
        * This function is used to show the information on the end of a request process
        * Input Parameters - result: state of the request process.
        * Output Parameters - none
        * Return Value - none
        * 
        **************************************************************************/
        private void ProcessOver(IAsyncResult result)
        {
            try
            {
                // EndInvoke completes the async call and rethrows any exception raised inside
                // StartProcessingRequestQueue. Only the three exception types below are caught.
                ProcessQueueHandler objProcess = result.AsyncState as ProcessQueueHandler;
                objProcess.EndInvoke(result);
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Added in req-Queue");
            }
            catch (InvalidOperationException)//Target update to DRAVEVIO.DTM500.Library
            {
                objDebugger.DTGTraceMessage(strComponenetName, Severity.error, " InvalidOperationException Exception");
            }
            catch (ArgumentException)//Target update to DRAVEVIO.DTM500.Library
            {
                objDebugger.DTGTraceMessage(strComponenetName, Severity.error, " ArgumentException Exception");
            }
            catch (TargetException) //Target update to DRAVEVIO.DTM500.Library
            {
                objDebugger.DTGTraceMessage(strComponenetName, Severity.error, " TargetException Exception");
            }
        }
        /*****************************************************************************
        * This function is used to show the information on the end of a response process
        * Input Parameters - result: state of the response process.
        * Output Parameters - none
        * Return Value - none
        * 
        **************************************************************************/
        private void ResponseProcessDone(IAsyncResult Result)
        {
            try
            {
                // Completes the async transaction handler. Any exception it raised is rethrown by
                // EndInvoke and traced here.
                ProcessTransactionResponseQueueHandler objRspAsync = Result.AsyncState as ProcessTransactionResponseQueueHandler;
                objRspAsync.EndInvoke(Result);
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Added in response-Queue");
            }
            catch (Exception e)
            {
                objDebugger.DTGTraceMessage(strComponenetName, Severity.error, "Exception in ResponseProcessDone-" + e.Message + e.StackTrace);

            }
        }
        /*****************************************************************************
         * This function is used to process the winner request.
         * Input Parameters - none 
         * Output Parameters - none
         * Return Value - none
         * 
         **************************************************************************/
        private void StartProcessingRequestQueue()
        {
            //Adding Delay Mechanism Before sending the CommEvent.
            //Mainly required when the communication is established over RAC-BOX

            XmlDocument oConfigDoc = new XmlDocument();
            // The config file is loaded on every dispatch, so a changed delay takes effect on the
            // next request.
            XmlNode oRequestDelayNode;
            int iRequestDelay;
            try
            {
                oConfigDoc.Load(DTM500Config.CONFIG_FILE_PATH);
                oRequestDelayNode = oConfigDoc.SelectSingleNode(QServerBase.XPATH_REQUEST_DELAY);
                try
                {
                    // A missing node makes SelectSingleNode return null, so reading InnerText
                    // throws NullReferenceException; that, and a value that is no number, is
                    // caught and no delay is applied. Values of 0 or below skip the sleep.
                    iRequestDelay = Int32.Parse(oRequestDelayNode.InnerText, CultureInfo.CurrentCulture);
                    if (iRequestDelay > 0)
                    {
                        System.Threading.Thread.Sleep(iRequestDelay);
                    }
                }
                catch (NullReferenceException objNullRefExcep)
                {
                    System.Diagnostics.Trace.WriteLine("Exception from QserverBase" + objNullRefExcep.Message + "\n" + objNullRefExcep.StackTrace);
                }
                catch (FormatException objFormatExcep)
                {
                    System.Diagnostics.Trace.WriteLine("Exception from QserverBase" + objFormatExcep.Message + "\n" + objFormatExcep.StackTrace);
                }

            }
            catch (NullReferenceException objNullRefExcep)
            {
                System.Diagnostics.Trace.WriteLine("Exception from QserverBase" + objNullRefExcep.Message + "\n" + objNullRefExcep.StackTrace);
            }
            catch (System.IO.IOException objIOExcep)
            {
                System.Diagnostics.Trace.WriteLine("Exception from QserverBase" + objIOExcep.Message + "\n" + objIOExcep.StackTrace);
            }

            // Checked again after the delay, because the queue can be emptied meanwhile by a
            // timeout, an abort or a flush.
            if (objReqQueue.Count <= 0)
            {
                return;
            }
            //Lock the next section of code in order to synchronize
            lock (LockObj)
            {
                // Requests queued in a row each start a dispatcher; only the first sends the head entry.
                if (blnRequestIsInProgress && !blnAbortRequested)
                {
                    return;
                }
                try
                {
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:StartProcessingRequestQueue - 1");
                    int intResult = 0;
                    // Cleared first so that no earlier request is mistaken for this one.
                    objCurrentRequest = null;

                    // On the abort path the first Abort entry is chosen, wherever it sits in the
                    // queue.
                    if (blnAbortRequested)
                    {
                        objCurrentRequest = GetAbortRequest();
                    }
                    else
                    {
                        // Otherwise the oldest entry is processed; it stays in the queue until its
                        // reply removes it.
                        objCurrentRequest = objReqQueue.setvalue[0];
                    }

                    objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:StartProcessingRequestQueue - 2");
                    // After an abort, entries queued before the next Connect are discarded, and
                    // StartQueue is called again to move on to the following entry.
                    if (blnConnectPermitted)
                    {
                        objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:StartProcessingRequestQueue - 3 ConnectPermitted");
                        if (objReqQueue.setvalue[0].enmTransactionType != TransactionRequest.Connect)
                        {
                            objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:StartProcessingRequestQueue - 3 -1 Not Connect");
                            objReqQueue.Remove(objCurrentRequest);

                            if (objReqQueue.Count == 0)
                            {
                                return;
                            }
                            StartQueue();
                            return;
                        }
                        else
                        {
                            // A Connect at the head ends the discard phase.
                            blnConnectPermitted = false;
                        }
                    }

                    objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:StartProcessingRequestQueue - 4");
                    // The flag is set and the timer armed before sending, so a request that never
                    // gets a reply is caught by TimeOut.
                    blnRequestIsInProgress = true;
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.error, "Queue State:In StartProcessingRequestQueue blnRequestIsInProgress set to true");
                    ResetTimer();

                    //Depending on the type of request process each request in sequence

                    switch (objCurrentRequest.enmTransactionType)
                    {
                        // The preparer's return is kept in ReqId. The send-communication-service
                        // code means the frame could not be used, so the host gets a disconnect
                        // indication and the queue is emptied.
                        case TransactionRequest.Connect:
                            blnSyncRequestResponse = true;
                            //First call Keyparam function to prepare the keyparam string
                            objCurrentRequest.ReqId = this.PrepareConnectReq(ref objCurrentRequest);

                            if (objCurrentRequest.ReqId == (int)CommunicationCodes.CSV_SEND_COMMUNICATION_SERVICE)
                            {
                                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "StartProcessingRequestQueue - Connect case ReqId is 2");
                                DisConnectIndication(true);
                                blnSyncRequestResponse = false;
                            }
                            else
                            {
                                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "StartProcessingRequestQueue - Connect case ReqId is 1");
                                // On success the prepared object is written back to the head, and
                                // it is registered under its invoke id so the reply handler can
                                // find it. A duplicate id makes Dictionary.Add throw, and the
                                // outer catch handles that.
                                objReqQueue.setvalue[0] = objCurrentRequest;
                                objRequestCollection.Add(objCurrentRequest.strInvokeID, objCurrentRequest);
                                blnSyncRequestResponse = false;
                            }
                            break;

                        case TransactionRequest.Disconnect:
                            blnSyncRequestResponse = true;
                            // DisConnectReq gives the request a new invoke id and sends it to the
                            // frame.
                            objCurrentRequest.ReqId = DisConnectReq(ref objCurrentRequest);
                            if (objCurrentRequest.ReqId == (int)CommunicationCodes.CSV_SEND_COMMUNICATION_SERVICE)
                            {
                                DisConnectIndication(true);
                                blnSyncRequestResponse = false;
                            }
                            else
                            {
                                // A sent Disconnect is written back to the head and registered
                                // under its invoke id, so HandleDisConnectResponse can find it
                                // when the reply arrives.
                                objReqQueue.setvalue[0] = objCurrentRequest;
                                objRequestCollection.Add(objCurrentRequest.strInvokeID, objCurrentRequest);
                                blnSyncRequestResponse = false;
                            }
                            break;
                        case TransactionRequest.Abort:
                            // AbortReq(true) fails and removes every queued entry, this Abort
                            // entry included, and then tells the frame to abort.
                            this.AbortReq(true);
                            objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "StartProcessingRequestQueue - InAbort case ");
                            UpdateCountInDisplay("0");
                            blnRequestIsInProgress = false;
                            objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:In StartProcessingRequestQueue blnRequestIsInProgress set to false");
                            objTimer.Stop();
                            blnAbortRequested = false;
                            // From here on, non-Connect entries are dropped until a Connect
                            // reaches the head.
                            blnConnectPermitted = true;
                            objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "StartProcessingRequestQueue - InAbort case starting Queue again");
                            // Restarts dispatching for anything queued after the abort.
                            StartQueue();

                            break;

                        case TransactionRequest.Read:
                            blnSyncRequestResponse = true;
                            // Passing true tells the preparer this is a read. The preparer's
                            // return decides between a disconnect indication and registering the
                            // request under its invoke id.
                            objCurrentRequest.ReqId = PrepareReadWriteIOReq(ref objCurrentRequest, ref intResult, true);

                            if (objCurrentRequest.ReqId == (int)CommunicationCodes.CSV_SEND_COMMUNICATION_SERVICE)
                            {
                                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:StartProcessingRequestQueue - Read case ReqId is 2");
                                DisConnectIndication(true);
                                blnSyncRequestResponse = false;
                            }
                            else
                            {
                                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:StartProcessingRequestQueue - Read case ReqId is 1");
                                objReqQueue.setvalue[0] = objCurrentRequest;
                                objRequestCollection.Add(objCurrentRequest.strInvokeID, objCurrentRequest);
                                blnSyncRequestResponse = false;
                            }
                            break;

                        case TransactionRequest.Write:
                            blnSyncRequestResponse = true;
                            // Passing false selects a write; otherwise the handling matches the
                            // Read case.
                            objCurrentRequest.ReqId = PrepareReadWriteIOReq(ref objCurrentRequest, ref intResult, false);
                            if (objCurrentRequest.ReqId == (int)CommunicationCodes.CSV_SEND_COMMUNICATION_SERVICE)
                            {
                                DisConnectIndication(true);
                                blnSyncRequestResponse = false;
                            }
                            else
                            {

                                objReqQueue.setvalue[0] = objCurrentRequest;
                                objRequestCollection.Add(objCurrentRequest.strInvokeID, objCurrentRequest);
                                blnSyncRequestResponse = false;
                            }
                            break;
                        // Other types, such as None, only disarm the timer and clear the flag; the
                        // entry is not removed here.
                        default:
                            //Ref Source Corrective action
                            blnRequestIsInProgress = false;
                            objDebugger.DTGTraceMessage(strComponenetName, Severity.error, "Queue State:In StartProcessingRequestQueue blnRequestIsInProgress set to false");
                            objTimer.Stop();
                            break;
                    }
                }//try end
                catch (Exception objEx)
                {
                    // Any failure inside the lock is traced and the sync flag is cleared.
                    blnSyncRequestResponse = false;
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.error, "Exception in StartProcessingRequestQueue-" + objEx.Message + objEx.StackTrace);
                }
            }
            //End of Lock

        }
        /*****************************************************************************
         * This function is generic function common for FDT 1.2 version 
         * to verify the communication reference
         * Input Parameters - sCommunicationReference: the communication reference to be matched.
         * Output Parameters - CommReference: communication reference to be checked
         * Return Value - 0 if ok else returns 2(Transaction tag not in local table)
         * 
         **************************************************************************/
        private short FDT12_CheckCommunicationReference(string sCommunicationReference)
        {
            // Case-insensitive comparison using the current culture. A mismatch returns the
            // send-communication-service code and a match returns S_DONE;
            // HandleAbortResponseFromFrame treats a result of 0 as a match.
            if (string.Compare(strCommReference, sCommunicationReference, true, Thread.CurrentThread.CurrentCulture) != 0)
            {
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, strCommReference + " => Communication reference mismatch:");
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Received : " + sCommunicationReference);
                return (short)CommunicationCodes.CSV_SEND_COMMUNICATION_SERVICE;
            }
            return (short)CommunicationCodes.S_DONE;
        }

        /*****************************************************************************
         * This function is used to read another element in the response
         * xml string, to extract the communication reference.
         * Input Parameters - ElemResponse: XmlNode referencing the Response sub-element.
         *                    CommReference: communication reference to be checked
         * Output Parameters - None
         * Return Value - CommReferenceError OR 0
         * 
         **************************************************************************/
        private int ReadCommunicationReference(XmlNode ElemResponse)
        {
            // Takes the communicationReference attribute from the reply element and checks it
            // against the stored reference.
            string sCommRef = Helper.FDT12_GetAttributeValue(ElemResponse, "communicationReference");
            return FDT12_CheckCommunicationReference(sCommRef);
        }
        /*****************************************************************************
         * This function is used for disconnecting the communication channel.
         * Input Parameters - objRequestData: The RequestData Structure.
         * Output Parameters - None
         * Return Value - (short) success or failure
         * 
         **************************************************************************/
        private int DisConnectReq(ref RequestData objRequestData)
        {
            bool blnRetValue = false;

            // A disconnect needs both the channel and a live communication reference; otherwise
            // the failure code is returned without calling the frame.
            if (objIFdtCommunication != null && !String.IsNullOrEmpty(strCommReference))
            {
                string sInvokeId = System.Guid.NewGuid().ToString();
                string sRequestXml = CreateRequestXML(TransactionRequest.Disconnect, new string[0], string.Empty);
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "in CSV_ DisconnectRequest: " + strCommReference + " InvkoeId: " + sInvokeId);
                // The new id is stored on the request before sending, so it can be registered and
                // matched with the reply.
                objRequestData.strInvokeID = sInvokeId;

                try
                {
                    // The XML dump runs only if the frame call returned without throwing.
                    blnRetValue = objIFdtCommunication.DisconnectRequest(sInvokeId, sRequestXml);
                    Helper.XMLDumper(sRequestXml, "Disconnect_" + sInvokeId);
                }
                catch (NullReferenceException objNullRefExcep)
                {
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.error, objNullRefExcep.Message + objNullRefExcep.StackTrace);
                    blnRetValue = false;
                }
                catch (COMException objCOMExcep)
                {
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.error, objCOMExcep.Message + objCOMExcep.StackTrace);
                    blnRetValue = false;
                }
                catch (TargetException objTargetExcep)
                {
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.error, objTargetExcep.Message + objTargetExcep.StackTrace);
                    blnRetValue = false;
                }
                catch (InvalidOperationException objInvalidOpExcep)
                {
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.error, objInvalidOpExcep.Message + objInvalidOpExcep.StackTrace);
                    blnRetValue = false;
                }
                catch (InvalidComObjectException objInvalidComExcep)
                {
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.error, objInvalidComExcep.Message + objInvalidComExcep.StackTrace);
                    blnRetValue = false;
                }



            }
            else
            {
                objDebugger.DTGTraceMessage(strComponenetName, Severity.error, this.strCommReference + " => DisConnectReq: Error No IFBCommunication");
            }

            // S_DONE only when the frame accepted the request; every other outcome yields the
            // send-communication-service code.
            if (!blnRetValue)
                return (short)CommunicationCodes.CSV_SEND_COMMUNICATION_SERVICE;
            else
                return (short)CommunicationCodes.S_DONE;
        }
        /*****************************************************************************
         * This function is used to process the new request response 
         * coming in the response queue.
         * Input Parameters - none 
         * Output Parameters - none
         * Return Value - none
         * 
         **************************************************************************/
        private void StartProcessingResponseQueue(ResponseData objResponseData)
        {
            //Adding Delay Mechanism Before sending the CommEvent.
            //Mainly required when the communication is established over RAC-BOX

            XmlDocument oConfigDoc = new XmlDocument();
            XmlNode oResponseDelayNode;
            int iResponseDelay;
            try
            {
                // Same delay mechanism as requests, using Response_delay; a missing node or file,
                // or a value that is no number, means no delay.
                oConfigDoc.Load(DTM500Config.CONFIG_FILE_PATH);
                oResponseDelayNode = oConfigDoc.SelectSingleNode(QServerBase.XPATH_RESPONSE_DELAY);
                try
                {
                    iResponseDelay = Int32.Parse(oResponseDelayNode.InnerText, CultureInfo.CurrentCulture);
                    if (iResponseDelay > 0)
                    {
                        System.Threading.Thread.Sleep(iResponseDelay);
                    }
                }
                catch (NullReferenceException objNullRefExcep)
                {
                    System.Diagnostics.Trace.WriteLine("Exception from QserverBase" + objNullRefExcep.Message + "\n" + objNullRefExcep.StackTrace);
                }
                catch (FormatException objFormatExcep)
                {
                    System.Diagnostics.Trace.WriteLine("Exception from QserverBase" + objFormatExcep.Message + "\n" + objFormatExcep.StackTrace);
                }

            }
            catch (NullReferenceException objNullRefExcep)
            {
                System.Diagnostics.Trace.WriteLine("Exception from QserverBase" + objNullRefExcep.Message + "\n" + objNullRefExcep.StackTrace);
            }
            catch (System.IO.IOException objIOExcep)
            {
                System.Diagnostics.Trace.WriteLine("Exception from QserverBase" + objIOExcep.Message + "\n" + objIOExcep.StackTrace);
            }


            // Each reply thread handles the response it added (replies can overlap) and removes it.


            switch (objResponseData.enmTransactionResponse)
            {
                case TransactionResponse.Abort:
                    // A queued Abort reply only sounds a system beep.
                    System.Media.SystemSounds.Beep.Play();
                    break;

                case TransactionResponse.Connect_Pos:
                    //First transaction to be called to update the KeyParam String                    
                    int iRetValue = HandleConnectResponse(objResponseData);
                    objResponseQueue.Remove(objResponseData);
                    if (iRetValue == 1)
                    {
                        objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "StartProcessingResponseQueue -- return value 1");
                        return;
                    }
                    else
                    {
                        objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "StartProcessingResponseQueue -- return value 0");
                    }

                    break;

                case TransactionResponse.Connect_Neg:

                    // A negative connect is reported through the same derived path as transaction
                    // replies.
                    TransactionResponseData(objResponseData);
                    objResponseQueue.Remove(objResponseData);
                    break;

                case TransactionResponse.Disconnect_Pos:
                    // Answers the host and removes the matching Disconnect request from the queue.
                    HandleDisConnectResponse(objResponseData);
                    objResponseQueue.Remove(objResponseData);
                    break;

                case TransactionResponse.Disconnect_Neg:
                    // A negative disconnect sends an abort-session indication, which also fails
                    // and empties all pending requests.
                    objResponseQueue.Remove(objResponseData);
                    DisConnectIndication();
                    break;
                case TransactionResponse.Read_Pos:
                case TransactionResponse.Write_Pos:
                    // The reply is here: no time-out while the client handles it (it may ask the user).
                    objTimer.Stop();
                    //write the transactions from the low level transaction read response to IO Response
                    TransactionResponseData(objResponseData);
                    objResponseQueue.Remove(objResponseData);
                    break;

                case TransactionResponse.Read_Neg:
                case TransactionResponse.Write_Neg:
                    objTimer.Stop();
                    //write transactions from the low level Transaction response to IO Response
                    TransactionResponseData(objResponseData);
                    objResponseQueue.Remove(objResponseData);
                    break;
                default:
                    break;
            }

            //Ref Source Corrective action
            blnRequestIsInProgress = false;
            objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:In StartProcessingResponseQueue blnRequestIsInProgress set to false");
            objTimer.Stop();
            // After a reply, the next request starts unless a connection check has claimed
            // priority.
            if (!blnConnectionCheckInProgress)
            {
                //Start the next request
                StartQueue();
            }
        }
        /*****************************************************************************
         * This function is used to handle disconnect response tranaction.
         * Input Parameters - objResponseData: ResponseData Structure. 
         * Output Parameters - none
         * Return Value - none
         * 
         **************************************************************************/
        private void HandleDisConnectResponse(ResponseData objResponseData)
        {
            // Replies with an unknown invoke id are ignored.
            RequestData objReqData = GetItemRequest(objResponseData.strInvokeID);
            if (objReqData != null)
            {
                // The host is told, the window status changes and the Disconnect entry leaves the
                // queue.
                objICServerResponse.DisConnectResponse();
                UpdateStatusInDisplay("Disconnected");
                objReqQueue.Remove(objReqData);
                UpdateCountInDisplay(objReqQueue.Count.ToString(CultureInfo.InvariantCulture));
            }
        }

        /*****************************************************************************
         * This function is used to handle Abort response tranaction.
         * Input Parameters - communicationReference: .
         * Output Parameters - none
         * Return Value - none
         * 
         **************************************************************************/
        private void HandleAbortResponseFromFrame(string communicationReference)
        {
            // Only aborts carrying the current reference are handled. Setting blnAbortResponse
            // blocks further queueing and AbortReq until the next ConnectRequest, and
            // DisConnectIndication(false) sends the abort-session reason and empties the queue.
            if (FDT12_CheckCommunicationReference(communicationReference) == 0)
            {
                blnAbortResponse = true;
                DisConnectIndication(false);
                blnRequestIsInProgress = false;
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:In HandleAbortResponseFromFrame blnRequestIsInProgress set to false");
            }
        }
        /*****************************************************************************
         * This function is used to dispose the instance of object completely .
         * Input Parameters - none. 
         * Output Parameters - none
         * Return Value - none
         * 
         **************************************************************************/
        private void Dispose(bool blnDisposing)
        {
            // Repeated Dispose calls do nothing after the first.
            if (blnDisposed)
                return;

            blnDisposed = true;
            Destroy();
        }

        /*****************************************************************************
         * This function is used to send disconnect indication to Container when the 
         * request time out occurs. Generally called from Timer Event.
         * Input Parameters - none. 
         * Output Parameters - none
         * Return Value - none
         * 
         **************************************************************************/
        protected void SendRequestTimeout()
        {
            objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "SendRequestTimeout");
            try
            {
                objDebugger.DTGTraceMessage(ComponenetName, Severity.error, "3628 :" + "SendRequestTimeout  queue count is " + objReqQueue.Count.ToString());
                // With nothing queued there is nothing to time out.
                if (objReqQueue.Count == 0)
                {
                    return;
                }
                lock (LockObj)
                {
                    // Disconnect and Abort at the head skip the checks below and go straight to
                    // ending the session.
                    if (objReqQueue.setvalue.Count > 0 && objReqQueue.setvalue[0].enmTransactionType != TransactionRequest.Disconnect && objReqQueue.setvalue[0].enmTransactionType != TransactionRequest.Abort)
                    {
                        // When flagged, every entry is failed first and the flag is consumed.
                        if (blnDisconnectRequestPro)
                        {
                            EmptyQueue(0);
                            blnRequestIsInProgress = false;
                            objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:In Send request timeout blnRequestIsInProgress set to false");
                            blnDisconnectRequestPro = false;
                        }
                        objDebugger.DTGTraceMessage(ComponenetName, Severity.informational, "SendRequestTimeout - 1");
                        objDebugger.DTGTraceMessage(ComponenetName, Severity.error, "3628 :" + "SendRequestTimeout  req ID is " + objCurrentRequest.ReqId.ToString());
                        // ReqId S_DONE marks a request that awaits no reply, so the session is kept;
                        // a sent request (ReqId 1) that got no reply ends the session below.
                        if (objCurrentRequest.ReqId == (int)CommunicationCodes.S_DONE)
                        {
                            objDebugger.DTGTraceMessage(ComponenetName, Severity.informational, "SendRequestTimeout - 1 - 1");
                            //If the first request posted is done by synchronously then, no Receipts are handled, 
                            //this happens when disconnect request is issued to RS-232 and the communication is already disconnected
                            objDebugger.DTGTraceMessage(ComponenetName, Severity.error, "3628 :" + "SendRequestTimeout  queue count is 0");
                            return;
                        }
                    }
                }
                objDebugger.DTGTraceMessage(ComponenetName, Severity.informational, "SendRequestTimeout - 2");
                // Ends the session unless the frame has already aborted; in that case the stale
                // reference is simply dropped.
                if (!blnAbortResponse)
                {
                    AbortReq(true);
                }
                else
                {
                    this.strCommReference = string.Empty;
                }
                objDebugger.DTGTraceMessage(ComponenetName, Severity.informational, "SendRequestTimeout - 3");
                // Fixed codes for a timeout: unknown port, no-cable status and the
                // send-communication-service reason.
                byte bytPortNo = (byte)CommunicationPortType.CSV_CPT_UNKNOWN;
                byte bytDeviceStatus = (byte)CommunicationStatusBits.CSV_NO_CABLE;
                byte bytReason = (byte)CommunicationCodes.CSV_SEND_COMMUNICATION_SERVICE;
                int iControlCode = (int)ControlCodes.DONE;

                try
                {

                    // Host is told first; the in-progress flag, the timer and the window status
                    // are reset only after that call returns.
                    objICServerResponse.DisConnectIndication(bytPortNo, bytDeviceStatus, bytReason, iControlCode);
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Sent DisconnectIndication to clsHartGateway(ICserverResponse)with reason " + Convert.ToString(bytReason, CultureInfo.InvariantCulture));
                    blnRequestIsInProgress = false;
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:In Send request timeout blnRequestIsInProgress set to false");
                    if (objTimer != null)
                    {
                        objTimer.Stop();
                    }
                    UpdateStatusInDisplay("Disconnected");
                    // Clearing this lets StartQueue dispatch again.
                    if (blnConnectFired)
                    {
                        blnConnectFired = false;
                    }

                }
                catch (NullReferenceException objNullRefExcep)
                {
                    // Failures in the indication are traced at debug level, together with the
                    // reason code.
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.debug, objNullRefExcep.GetType().ToString());
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.debug, objNullRefExcep.Message + "\n" + objNullRefExcep.Source);
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.error, "Unable to submit DisConnectIndication to clsHartGateway(ICserverResponse) reason" + bytReason.ToString(CultureInfo.InvariantCulture));
                }
                catch (ObjectDisposedException objObjDisposedExcep)
                {
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.debug, objObjDisposedExcep.GetType().ToString());
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.debug, objObjDisposedExcep.Message + "\n" + objObjDisposedExcep.Source);
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.error, "Unable to submit DisConnectIndication to clsHartGateway(ICserverResponse) reason" + bytReason.ToString(CultureInfo.InvariantCulture));
                }
                catch (Exception exp)
                {
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.debug, exp.GetType().ToString());
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.debug, exp.Message + "\n" + exp.Source);
                }
            }
            catch (NullReferenceException objNullRefExcep)
            {
                // Outer handler for faults raised before the indication, such as while inspecting
                // the queue.
                objDebugger.DTGTraceMessage(strComponenetName, Severity.debug, objNullRefExcep.Message + "\n" + objNullRefExcep.Source);
            }
            catch (IndexOutOfRangeException objIndexRefExcep)
            {
                objDebugger.DTGTraceMessage(strComponenetName, Severity.debug, objIndexRefExcep.Message + "\n" + objIndexRefExcep.Source);
            }
        }
        #endregion

        #region Protected Methods

        /*****************************************************************************
        * This function is used to send disconnect indication to Container when the 
        * request time out occurs.
        * Input Parameters - none. 
        * Output Parameters - none
        * Return Value - none
        * 
        **************************************************************************/
        protected void DisConnectIndication()
        {
            // The no-argument form always uses the abort-session reason.
            DisConnectIndication(false);
        }

        //OIDU00142006
        /*****************************************************************************
        * This function is used to send disconnect indication to Container when the 
        * request time out occurs.
        * Input Parameters - blnAction: Boolean input parameter to take the appropriate 
        *                               action.
        * Output Parameters - none
        * Return Value - none
        * 
        **************************************************************************/
        protected void DisConnectIndication(bool blnAction)
        {
            // Port 0 and non-resolvable-path status. The reason is 0 when blnAction is true and
            // abort-session when it is false.
            byte bytPortNo_R = 0;
            byte bytDeviceStatus_R = (byte)CommunicationStatusBits.CSV_NON_RESOLVABLE_COMMUNICATION_PATH;
            //OIDU00142006 -start
            byte bytReason_R = 0;
            if (!blnAction)
            {
                bytReason_R = (byte)CommunicationCodes.CSV_ABORT_SESSION;
            }
            //OIDU00142006 -End
            int iControlCode_R = (int)ControlCodes.DONE;

            // objICServerResponse must already be set by AddClient.
            objICServerResponse.DisConnectIndication(bytPortNo_R, bytDeviceStatus_R, bytReason_R, iControlCode_R);


            objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Disconnection Indication has been sent to ICServerResponse with reason:" + bytReason_R.ToString(CultureInfo.InvariantCulture));
            UpdateStatusInDisplay("Disconnected");
            if (objTimer != null)
            {
                objTimer.Stop();
            }

            // Clears the outstanding-connect block so the queue can run again.
            if (blnConnectFired)
            {
                blnConnectFired = false;
            }

            // Pending entries are failed only after the host has received the indication.
            EmptyQueue(0);
        }

        /*****************************************************************************
        * This function is used to get the service id of a request used by the client
        * Input Parameters - sInvokeId: Transaction number which is produced by server
        * Output Parameters - none
        * Return Value - TransactionRequest
        * 
        **************************************************************************/
        protected TransactionRequest GetItemServiceID(string sInvokeId)
        {
            // The lookup runs twice; an unknown id yields TransactionRequest.None.
            if (GetItemRequest(sInvokeId) != null)
            {
                return GetItemRequest(sInvokeId).enmTransactionType;
            }

            return TransactionRequest.None;

        }

        /*****************************************************************************
         * This function is used to get request information for corresponding invoke id
         * Input Parameters - sInvokeId: Transaction number which is produced by server 
         * Output Parameters - none
         * Return Value - RequestData
         * 
         **************************************************************************/
        protected RequestData GetItemRequest(string sInvokeId)
        {
            //Lock the object in order to synchronize
            lock (LockObj)
            {
                // The id is lowercased to match how keys are stored; a null id throws
                // NullReferenceException.
                if (objRequestCollection.ContainsKey(sInvokeId.ToLower()))
                {
                    return objRequestCollection[sInvokeId.ToLower()];
                }
            }
            return null;
        }

        /*****************************************************************************
         * This function is used to remove a request entry from the queue
         * Input Parameters - objReqData: RequestData structure for which the entry is required
         * Output Parameters - none
         * Return Value - none
         * 
         **************************************************************************/
        protected void RemoveRequestItem(RequestData objReqData)
        {
            //Lock the object in order to synchronize
            lock (LockObj)
            {
                //If invoke id is found and removed successfully
                if (objReqQueue.setvalue.Contains(objReqData))
                {
                    // Only entries still in the queue are removed, and the matching dictionary
                    // entry goes with them.
                    objReqQueue.Remove(objReqData);
                    UpdateCountInDisplay(objReqQueue.Count.ToString(CultureInfo.InvariantCulture));

                    if (objRequestCollection.ContainsKey(objReqData.strInvokeID.ToLower()))
                    {
                        objRequestCollection.Remove(objReqData.strInvokeID.ToLower());
                    }
                }
            }
        }

        /*****************************************************************************
         * This function is used to check whether a invoke id is present in the request 
         * queue
         * Input Parameters - sInvokeId: Transaction number which is produced by server
         * Output Parameters - Generalcodes.S_OK if present CSV_E_UNKNOWN_TID otherwise.
         * Return Value - none
         * 
         **************************************************************************/
        protected short CheckInvokeId(string sInvokeId)
        {
            //Lock the object in order to synchronize
            lock (LockObj)
            {
                //If invoke id is found and the request dataset is present then return success
                if (objRequestCollection.ContainsKey(sInvokeId.ToLower()))
                {
                    // Returns S_OK for a known invoke id and CSV_E_UNKNOWN_TID otherwise, using
                    // the same lowercased key as GetItemRequest.
                    return (short)GeneralCodes.S_OK;
                }

                return (short)ControlCodes.CSV_E_UNKNOWN_TID;

            }//End of Lock
        }

        /*****************************************************************************
        * This function is used to queue request data to the request queue.
        * Input Parameters - objRequestData: input request structure
        *                  - iID: index value used internally
        * Output Parameters - none
        * Return Value - true/false indicating queued or not
        * 
        **************************************************************************/
        protected bool QueueRequestData(RequestData objRequestData, int iID)
        {
            objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State :Inside QueueRequestData");
            // After a frame abort nothing is queued until ConnectRequest clears the flag.
            if (blnAbortResponse)
            {
                return false;
            }
            try
            {
                // New entries go to the tail, so they are served in arrival order.
                objReqQueue.Add(objRequestData);
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State :Request added to queue");
                UpdateCountInDisplay(objReqQueue.Count.ToString(CultureInfo.InvariantCulture));

                // iID 2 shows "Connecting" and 5 shows "Disconnecting"; any other value leaves the
                // status unchanged.
                switch (iID)
                {
                    case 2:
                        UpdateStatusInDisplay("Connecting");
                        break;
                    case 5:
                        UpdateStatusInDisplay("Disconnecting");
                        break;
                    default:
                        break;
                }

                //Start the Queue
                StartQueue();
                // True means the entry was queued and a dispatch was attempted; it does not mean
                // the request was sent.
                return true;
            }
            catch (NullReferenceException objExp)
            {
                // A null reference while queueing is traced and reported as a refusal.
                objDebugger.DTGTraceMessage(strComponenetName, Severity.error, "QueueRequestData: " + objExp.Message + objExp.StackTrace);
                return false;
            }
        }

        //Private Method End


        /*****************************************************************************
         * This function is used to get the new transaction number.
         * Input Parameters - None
         * Output Parameters - none
         * Return Value - boolean returning success/failure
         * 
         **************************************************************************/
        protected int NewTransActionNumber
        {
            get
            {
                // The counter is incremented before it is returned, so numbers start at 1. For
                // example, from 2147483646 the increment reaches int.MaxValue and is reset to 1,
                // so the values run from 1 to int.MaxValue minus 1 and are never 0.
                intTransActionNumber++;
                if (intTransActionNumber == int.MaxValue)
                    intTransActionNumber = 1;

                return intTransActionNumber;
            }
        }

        /*****************************************************************************
         * This function is used to to check the response for valid response
         * Input Parameters - sResponse: Response from container.
         *                    sTypeResponse: type of response(Abort/Connect/Disconnect)
         *                    bCheckCommunicationReference: flag to be set if required
         *                    to check the communication reference.
         * Output Parameters - bDisConnectInd (boolean) : disconnect indicated if  true
         *                   - ElementResponse (XmlNode)
         * Return Value - return code 0 for success else error.
         * 
         **************************************************************************/
        protected int CheckResponse(string sResponse, string sTypeResponse, ref XmlNode elementResponse, bool bCheckCommunicationReference, ref bool bDisConnectInd)
        {
            objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, strCommReference + " => General response check ");
            // Starts as invalid and is improved only when a known element is found.
            int returnCode = (int)CommunicationCodes.CSV_RESPONSE_XML_INVALID_FOR_HCS;
            bDisConnectInd = false;
            XmlDocument objResponseDocument = new XmlDocument();
            // LoadXml throws XmlException on malformed text, and that exception is not caught
            // here.
            objResponseDocument.LoadXml(sResponse);
            objDebugger.DTGTraceMessage(strComponenetName, Severity.error, "SYMPHONY:" + sResponse);
            this.setSchemaCache(objResponseDocument);
            objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Inside LoadXML");
            // For example, sTypeResponse "ConnectResponse" builds the path
            // //sDef:FDT/sDef:ConnectResponse.
            elementResponse = objResponseDocument.SelectSingleNode("//sDef:FDT/sDef:" + sTypeResponse, objNameSpaceManager);

            if (elementResponse != null)
            {
                returnCode = (int)ControlCodes.DONE;
                objDebugger.DTGTraceMessage(strComponenetName, Severity.error, "SYMPHONY:" + this.strCommReference + " => Received standard response: " + sTypeResponse);
                if (bCheckCommunicationReference)
                {
                    // When asked, the reference check replaces DONE with its own result.
                    returnCode = ReadCommunicationReference(elementResponse);
                }

            }
            else
            {
                XmlNode CommunicationError = objResponseDocument.SelectSingleNode("//fdt:CommunicationError", objNameSpaceManager);
                if (CommunicationError != null)
                {
                    // Mapped by the derived class, which may also set the disconnect flag.
                    returnCode = FDT12_MapCommErrors(Helper.FDT12_GetAttributeValue(CommunicationError, "communicationError"), ref bDisConnectInd);
                }
                else
                {
                    XmlNode AbortRequest = objResponseDocument.SelectSingleNode("//sDef:Abort", objNameSpaceManager);
                    if (AbortRequest != null)
                    {
                        objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, this.strCommReference + " => Abort received");
                        // An Abort element counts as an invalid reply and also requests a
                        // disconnect.
                        returnCode = (int)CommunicationCodes.CSV_RESPONSE_XML_INVALID_FOR_HCS;
                        bDisConnectInd = true;
                    }
                    else
                    {
                        // No known element was found: the document is traced and the invalid code
                        // is kept.
                        objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, this.strCommReference + " => Response XML document invalid!");
                        objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, objResponseDocument.OuterXml);
                    }
                }
            }
            objDebugger.DTGTraceMessage(strComponenetName, Severity.error, "SYMPHONY:" + returnCode);
            return returnCode;
        }

        /*****************************************************************************
         * This function is used to add data the response queue.
         * Input Parameters - objResponseData: response information structure
         * Output Parameters - None
         * Return Value - none.
         * 
         **************************************************************************/
        protected void AddDataToResponseQueue(ResponseData objResponseData)
        {
            // The reply is handled straight away on the calling thread.
            objResponseQueue.Add(objResponseData);

            StartProcessingResponseQueue(objResponseData);
        }

        /*****************************************************************************
         * This function is used to send request to container to issue an Abort
         * Input Parameters - blnClearQueue: flag of action to be performed.
         * Output Parameters - None
         * Return Value - None
         * 
         **************************************************************************/
        protected void AbortReq(bool blnClearQueue)
        {
            // Once the frame has aborted, no second abort is sent.
            if (blnAbortResponse)
            {
                return;
            }
            objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "AbortReq - 1");
            if (blnClearQueue)
            {
                // When asked, pending entries are failed before the frame is told.
                EmptyQueue(0);
            }
            objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "AbortReq - 2");
            if (objIFdtCommunication != null)
            {
                // The frame is called only while a session reference exists.
                if (!String.IsNullOrEmpty(strCommReference))
                {
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "AbortReq - 2-1");
                    string sRequestXml = CreateRequestXML(TransactionRequest.Abort, new string[0], string.Empty);

                    try
                    {
                        // The dump and the window entry follow only when the call returned without
                        // throwing.
                        objIFdtCommunication.Abort(sRequestXml);
                        Helper.XMLDumper(sRequestXml, "Abort");
                        WriteToDisplay("Abort", "Request", string.Empty);
                        objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "AbortReq - 2-1-1");
                    }
                    catch (NullReferenceException objExNull)
                    {
                        objDebugger.DTGTraceMessage(strComponenetName, Severity.error, objExNull.Message + objExNull.StackTrace);
                    }
                    catch (COMException objExCOM)
                    {
                        objDebugger.DTGTraceMessage(strComponenetName, Severity.error, objExCOM.Message + objExCOM.StackTrace);
                    }
                    catch (TargetException objTargetExcep)
                    {
                        objDebugger.DTGTraceMessage(strComponenetName, Severity.error, objTargetExcep.GetType().ToString() + objTargetExcep.Message + objTargetExcep.StackTrace);
                    }
                    catch (InvalidOperationException objInvOpExcep)
                    {
                        objDebugger.DTGTraceMessage(strComponenetName, Severity.error, objInvOpExcep.GetType().ToString() + objInvOpExcep.Message + objInvOpExcep.StackTrace);
                    }
                    catch (InvalidComObjectException objInvComExcep)
                    {
                        objDebugger.DTGTraceMessage(strComponenetName, Severity.error, objInvComExcep.GetType().ToString() + objInvComExcep.Message + objInvComExcep.StackTrace);
                    }
                    // The reference is cleared whether or not the call threw, so later data
                    // exchanges and disconnects are refused until a new reference is set.
                    this.strCommReference = string.Empty;
                }
                else
                {
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "AbortReq - 2-2");
                }
            }
            else
            {
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "AbortReq - 3");
            }
        }
        //Transaction related functions moved from ibfhartserver 
        /*****************************************************************************
         * This function is generic function common for FDT 1.2 version 
         * which is used for requesting data exchange.
         * Input Parameters - objFrameRequest: 
         *                  - bytArrData: type of response(Abort/Connect/Disconnect)
         * Output Parameters - sInvokeId
         * Return Value - 0 if ok else returns appropriately.
         * 
         **************************************************************************/
        protected int DataExchangeRequestToFrame(FrameRequest objFrameRequest, byte[] bytArrData, ref string sInvokeId)
        {
            objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:DataExchangeRequestToFrame - 1");
            bool blnRetValue = false;

            // Needs both the channel and a live reference; otherwise 1 is returned without calling
            // the frame.
            if (objIFdtCommunication != null && !String.IsNullOrEmpty(strCommReference))
            {
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:DataExchangeRequestToFrame - 1 -1");
                // The id is written to the caller's ref argument before sending, so the caller can
                // register it.
                sInvokeId = System.Guid.NewGuid().ToString();
                string[] strArr = null;
                // The derived class supplies the command label and fills strArr with the request's
                // arguments.
                string strCmd = GetDataForExchange(objFrameRequest, ref strArr);

                StringBuilder strbldr = new StringBuilder();
                string strRequest = string.Empty;
                // The payload is hex-encoded byte by byte, and only when DataLen is positive and
                // data is present; otherwise the data text is empty.
                if (objFrameRequest.DataLen > 0 && bytArrData != null)
                {

                    for (int i = 0; i < bytArrData.Length; i++)
                    {
                        strbldr.Append(Helper.HexCode(bytArrData[i]));
                    }
                }
                string strData = strbldr.ToString();
                strRequest = CreateRequestXML(objFrameRequest.enmTransactionType, strArr, strData);
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:DataExchangeRequestToFrame - 1 - 2");
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, strRequest);

                try
                {
                    // Read and Write requests are mirrored to the window after the call.
                    blnRetValue = objIFdtCommunication.TransactionRequest(sInvokeId, strRequest);
                    Helper.XMLDumper(strRequest, "Request_" + sInvokeId);
                    if (objFrameRequest.enmTransactionType == TransactionRequest.Read)
                    {
                        WriteToDisplay("Read(" + strCmd + ")", "Request", strData);
                    }
                    else if (objFrameRequest.enmTransactionType == TransactionRequest.Write)
                    {
                        WriteToDisplay("Write(" + strCmd + ")", "Request", strData);
                    }
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:DataExchangeRequestToFrame - 1 - 3");
                }
                catch (NullReferenceException objNullRefExcep)
                {
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.error, objNullRefExcep.Message + objNullRefExcep.StackTrace);
                    blnRetValue = false;
                }
                catch (COMException objCOMExcep)
                {
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.error, objCOMExcep.Message + objCOMExcep.StackTrace);
                    blnRetValue = false;
                }
                catch (TargetException objTargetExcep)
                {
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.error, objTargetExcep.Message + objTargetExcep.StackTrace);
                    blnRetValue = false;
                }
                catch (InvalidOperationException objInvalidOpExcep)
                {
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.error, objInvalidOpExcep.Message + objInvalidOpExcep.StackTrace);
                    blnRetValue = false;
                }
                catch (InvalidComObjectException objInvalidComExcep)
                {
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.error, objInvalidComExcep.Message + objInvalidComExcep.StackTrace);
                    blnRetValue = false;
                }
            }
            else
            {
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:DataExchangeRequestToFrame - 2 -- False");
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, this.strCommReference + " => DataExchangeReq: Error No IFBCommunication");
            }

            if (blnRetValue)
            {
                // An accepted request after a frame abort is not counted as in progress.
                if (blnAbortResponse)
                {
                    blnRequestIsInProgress = false;
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:In DataExchangeRequestToFrame blnRequestIsInProgress set to false");
                }
                else
                {
                    blnRequestIsInProgress = true;
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:In DataExchangeRequestToFrame blnRequestIsInProgress set to true");
                }
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:DataExchangeRequestToFrame - blnRetValue -- true");
                // DONE when the frame accepted the request; 1 for every failure.
                return (int)ControlCodes.DONE;
            }
            else
            {
                objDebugger.DTGTraceMessage(strComponenetName, Severity.informational, "Queue State:DataExchangeRequestToFrame - blnRetValue -- False");
                return 1;
            }
        }

        /*****************************************************************************
         * This function is used to show information in the PC debug panel.
         * Input Parameters - sCommandInfo: command to be written
         *                    sType:Request or Response
         *                    sData: XML content if required
         * Output Parameters - none
         * Return Value - None.
         * 
         **************************************************************************/
        protected void WriteToDisplay(string sCommandInfo, string sType, string sData)
        {
            if (objDisplay != null)
            {
                // From a non-UI thread, the entry is posted without blocking. DateTime.Now is read
                // at call time, so the timestamp shows when the event happened rather than when it
                // was drawn.
                if (objDisplay.InvokeRequired)
                {
                    AddRequestEntryHandler objISubmitRequest = new AddRequestEntryHandler(objDisplay.AddRequestEntry);
                    objDisplay.BeginInvoke(objISubmitRequest, DateTime.Now, sCommandInfo, sType, sData);
                }
                else
                {
                    objDisplay.AddRequestEntry(DateTime.Now, sCommandInfo, sType, sData);
                }

            }
        }
        /*****************************************************************************
         * This function is used to update status in the PC debug panel.
         * Input Parameters - sStatus: status in string format
         * Output Parameters - none
         * Return Value - None.
         * 
         **************************************************************************/
        protected void UpdateStatusInDisplay(string sStatus)
        {
            // Does nothing while the window is absent.
            if (objDisplay != null)
            {
                objDisplay.UpdateStatus(sStatus);
            }

        }

        /*****************************************************************************
         * This function is used to show information in the PC debug panel.
         * Input Parameters - sNumber: command to be written
         *                    sType:Request or Response
         *                    sData: XML content if required
         * Output Parameters - none
         * Return Value - None.
         * 
         **************************************************************************/
        protected void UpdateCountInDisplay(string sNumber)
        {
            // Does nothing while the window is absent.
            if (objDisplay != null)
            {
                objDisplay.UpdateCount(sNumber);
            }
        }

        /*****************************************************************************
         * This function is used to update connection tag number information during
         * normal opertaion.
         * Input Parameters - sTag: tag number in string format.
         * Output Parameters - none
         * Return Value - None.
         * 
         **************************************************************************/
        protected void UpdateTagInDisplay(string sTag)
        {
            // Does nothing while the window is absent.
            if (objDisplay != null)
            {
                objDisplay.UpdateTag(sTag);
            }

        }

        /*****************************************************************************
         * This function is generic function common for FDT 1.2 version 
         * used to process connect request.
         * Input Parameters - sInvokeId
         * Output Parameters - none
         * Return Value -  int (0/1)
         * 
         **************************************************************************/
        protected int ConnectRequestToFrame(ref string sInvokeId)
        {
            bool blnRetValue = false;
            objDebugger.DTGTraceMessage(this.ComponenetName, Severity.informational, "ConnectRequestToFrame");
            // Without a channel, 1 is returned and no flag is changed.
            if (objIFdtCommunication != null)
            {
                //Once all the parametrization and XML check and escaping are over, then call the ConnectRequest() on the FDTContainer.


                string sProtocolID = GetProtocolId();
                string sRequestXml = CreateRequestXML(TransactionRequest.Connect, new string[0], string.Empty);
                sInvokeId = System.Guid.NewGuid().ToString();
                // Clearing the old reference makes replies from the previous session fail the
                // reference check.
                this.strCommReference = string.Empty;
                try
                {
                    objDebugger.DTGTraceMessage(this.ComponenetName, Severity.informational, "ConnectRequestToFrame - 1");
                    // Set before the call, so StartQueue holds off other dispatches while the
                    // connect is outstanding.
                    blnConnectFired = true;
                    blnRetValue = objIFdtCommunication.ConnectRequest(this, sInvokeId, sProtocolID, sRequestXml);
                    Helper.XMLDumper(sRequestXml, "Request_" + sInvokeId);
                    WriteToDisplay("Connect", "Request", string.Empty);
                    if (blnRetValue)
                    {
                        blnConnectFired = true;
                    }

                }
                catch (NullReferenceException objNullRefExcep)
                {
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.error, objNullRefExcep.Message + objNullRefExcep.StackTrace);
                    blnRetValue = false;
                }
                catch (COMException objCOMExcep)
                {
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.error, objCOMExcep.Message + objCOMExcep.StackTrace);
                    blnRetValue = false;
                }
                catch (TargetException objTargetExcep)
                {
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.error, objTargetExcep.Message + objTargetExcep.StackTrace);
                    blnRetValue = false;
                }
                catch (InvalidOperationException objInvalidOpExcep)
                {
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.error, objInvalidOpExcep.Message + objInvalidOpExcep.StackTrace);
                    blnRetValue = false;
                }
                catch (InvalidComObjectException objInvalidComExcep)
                {
                    objDebugger.DTGTraceMessage(strComponenetName, Severity.error, objInvalidComExcep.Message + objInvalidComExcep.StackTrace);
                    blnRetValue = false;
                }

            }
            else
            {
                objDebugger.DTGTraceMessage(strComponenetName, Severity.error, "Else part CommPointer is null");

                return 1;
            }
            if (blnRetValue)
            {
                // A successful connect is counted as in progress, so TimeOut watches for its
                // reply.
                blnRequestIsInProgress = true;
                objDebugger.DTGTraceMessage(strComponenetName, Severity.error, "Queue State:In ConnectRequestToFrame blnRequestIsInProgress set to true");
                return (int)ControlCodes.DONE;
            }
            else
            {
                return 1;
            }
        }

        /*****************************************************************************
         * This function is used to replace the old key value with a new one.
         * Input Parameters - sOldInvokeId: old key value
         *                    sNewInvokeId: type of response(Abort/Connect/Disconnect)
         * Output Parameters - none
         * Return Value - none.
         * 
         **************************************************************************/
        protected void ReplaceInvokeId(string sOldInvokeId, string sNewInvokeId)
        {
            //Lock the object in order to synchronize
            lock (LockObj)
            {
                //If old invoke id is found and the request dataset is present then update its value
                if (objRequestCollection.ContainsKey(sOldInvokeId.ToLower()))
                {
                    // Moves the request from the old key to the new one. The new key is stored as
                    // given, so GetItemRequest finds it only if the new id is already lowercase.
                    RequestData objReqData = objRequestCollection[sOldInvokeId.ToLower()];
                    objRequestCollection[sNewInvokeId] = objReqData;
                    objRequestCollection.Remove(sOldInvokeId.ToLower());
                }

            }//End of Lock
        }

        #endregion

        #region IFdtCommunicationEvents2 Members

        /*****************************************************************************
         * This function is used for handling Response from the FDT Container
         * Input Parameters - invokeId: unique string
         *                    strParentInformation: Parent DTM information
         *                    response: Response string
         * Output Parameters - None
         * Return Value - none
         * 
         **************************************************************************/
        public void OnConnectResponse2(string invokeId, string parentInformation, string response)
        {
            objDebugger.DTGTraceMessage(strComponenetName, Severity.error, "OnConnectResponse2-" + invokeId + " Response :" + Convert.ToString(response));

            // The parent's version follows the frame's: 1.3 only for a 1.3 frame, otherwise 1.2.
            if (this.enmFDTVersionofFrame == SupportedFDTVersion.FDT_Version_13)
            {
                //Set this parent DTM FDT Version as 1.3 forcefully
                FDTVersionofParentDTM = SupportedFDTVersion.FDT_Version_13;
            }
            else
            {
                this.FDTVersionofParentDTM = SupportedFDTVersion.FDT_Version_12;
            }

            Helper.XMLDumper(response, "Response_" + invokeId);
            //CREATE DELEGATE and invoke Method 
            //Regarding the issue StartProcessingResponseQueue on thread pool
            //each response is generated in new thread with this
            ProcessResponseQueueHandler objHandleConnectDelgate;
            objHandleConnectDelgate = new ProcessResponseQueueHandler(HandleConnectResponseFromFrame);
            // No callback is attached, so the frame's thread returns at once and nothing here
            // waits for the handler or sees its outcome.
            objHandleConnectDelgate.BeginInvoke(invokeId, response, false, null, null);
        }

        /*****************************************************************************
         * This function is used to process abort
         * Input Parameters - communicationReference: ID passed during response
         * Output Parameters - None
         * Return Value - none
         * 
         **************************************************************************/
        public void OnAbort(string communicationReference)
        {
            //CREATE DELEGATE and invoke Method 
            //Regarding the issue StartProcessingResponseQueue on thread pool
            //each response is gernerate in new thread with this
            ProcessAbortHandler objDelegateAbort;
            objDelegateAbort = new ProcessAbortHandler(HandleAbortResponseFromFrame);
            // The reference check and the handling run on the thread pool, leaving the frame's
            // thread free.
            objDelegateAbort.BeginInvoke(communicationReference, null, null);
        }
        #endregion
        #region IFdtCommunicationEvents Members
        /*****************************************************************************
         * This function is used for handling Response from the FDT Container
         * Input Parameters - invokeId: unique string
         *                    response: Response string
         * Output Parameters - None
         * Return Value - none
         * 
         **************************************************************************/
        public void OnConnectResponse(string invokeId, string response)
        {
            // This older callback always implies a 1.2 parent.
            this.FDTVersionofParentDTM = SupportedFDTVersion.FDT_Version_12;
            Helper.XMLDumper(response, "Response_" + invokeId);
            objDebugger.DTGTraceMessage(strComponenetName, Severity.error, "OnConnectResponse-" + invokeId + " Response :" + Convert.ToString(response));
            //CREATE DELEGATE and invoke Method 
            //Regarding the issue StartProcessingResponseQueue on thread pool
            //each response is gernerate in new thread with this
            ProcessResponseQueueHandler objHandleConnectDelgate;
            objHandleConnectDelgate = new ProcessResponseQueueHandler(HandleConnectResponseFromFrame);
            // Same thread-pool hand-off as OnConnectResponse2.
            objHandleConnectDelgate.BeginInvoke(invokeId, response, false, null, null);

        }

        /*****************************************************************************
         * This function is used to handle disconnect responses
         * Input Parameters - none
         * Output Parameters - none
         * Return Value - none
         * 
         **************************************************************************/
        public void OnDisconnectResponse(string invokeId, string response)
        {
            Helper.XMLDumper(response, "Response_" + invokeId);
            objDebugger.DTGTraceMessage(strComponenetName, Severity.error, "OnDisconnectResponse-" + invokeId + " Response :" + Convert.ToString(response));
            DisconnectResponseQueueHandler objHandlerDisconnect;
            objHandlerDisconnect = new DisconnectResponseQueueHandler(FDT12_DisConnectResponse);
            // The derived disconnect handler runs on the thread pool without a completion
            // callback.
            objHandlerDisconnect.BeginInvoke(invokeId, response, null, null);


        }

        /*****************************************************************************
         * This function is used to handle transaction responses
         * Input Parameters - invokeId: ID passed during initial request
         *                    response: Response String
         * Output Parameters - none
         * Return Value - none
         * 
         **************************************************************************/
        public void OnTransactionResponse(string invokeId, string response)
        {
            Helper.XMLDumper(response, "Response_" + invokeId);
            objDebugger.DTGTraceMessage(strComponenetName, Severity.error, "OnTransactionResponse-" + invokeId + " Response :" + Convert.ToString(response));
            //CREATE DELEGATE and invoke Method
            //Regarding the issue StartProcessingRequestQueue on thread pool 

            //and DataExchangeRequest as Sync
            ProcessTransactionResponseQueueHandler objRspAsync;
            objRspAsync = new ProcessTransactionResponseQueueHandler(FDT12_TransactionResponse);
            // ResponseProcessDone completes the call and traces any exception from the derived
            // handler.
            objRspAsync.BeginInvoke(invokeId, response, new AsyncCallback(ResponseProcessDone), objRspAsync);

        }
        #endregion
        #region ICServerRequest Members

        #region IFdtCommunication Interface Members
        public GeneralCodes MenuSetBusAddr()
        {
            // Accepts the call and does nothing.
            return GeneralCodes.S_OK;
        }

        #endregion 
        #region IDisposable Members

        /*****************************************************************************
         * This function is used for IDispose interface implementation.
         * Input Parameters - None
         * Output Parameters - None
         * Return Value - None
         * 
         **************************************************************************/
        public void Dispose()
        {
            // Runs Destroy at most once.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion


        #endregion
    }

}
