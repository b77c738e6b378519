/*
 * Keeps the device records, maps their upper-cased names to list positions, and drives connecting
 * and cyclic reading of them through an ICServerRequest whose answers come back through the
 * ICServerResponse methods. A System.Timers.Timer calls TimerCallback. There SortPollList takes
 * the overdue head of lstTimedRequests, moves it further back in the list and passes its record
 * index to NotifyChanged. NotifyChanged sends a read or write telegram and files the returned
 * transaction number in objDictRunningRequests, so that each response reaches the right record.
 * Every change of the connect state decides again whether the timer may run. AppItemManager,
 * AppletInstance and SecondInit must come before Connect, Disconnect and any state change.
 */
namespace DRAVEVIO.DTM500.Library
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.Threading;
    using System.Xml;

    /// <summary>
    /// Manager implementation for applets.
    /// </summary>
    internal class RecordManager : Manager, ICServerResponse, IView, IDisposable
    {
        /// <summary>
        /// Parameter string search element.
        /// </summary>
        private string[] strArrCSV_KeyParamList;

        /// <summary>
        /// CSV Disconnect Local.
        /// </summary>
        private const int CSV_E_DISCONNECTED = 1;

        /// <summary>
        /// CSVProxy Protocol Exchange Timeout.
        /// </summary>
        private const int CSV_E_TIMEOUT = 2;

        /// <summary>
        /// CSVProxy User Disconnect.
        /// </summary>
        private const int CSV_E_CSV_USER = 3;

        /// <summary>
        /// DCom Communication Failed.
        /// </summary>
        private const int CSV_E_COM_FAILED = 4;

        /// <summary>
        /// Timeout Error.
        /// </summary>
        private const string TIMEOUTERROR = "CSV_E_TIMEOUT";

        /// <summary>
        /// Communication Error.
        /// </summary>
        private const string COMFAILED = "CSV_E_COM_FAILED";

        /// <summary>
        /// Property For DTGHelper.
        /// </summary>
        private string strComponentName = "DTGSVApplet - RecordManager";

        /// <summary>
        /// CC of windows.
        /// </summary>
        private int intCountryCode = 0x409;

        /// <summary>
        /// AppletReferences.
        /// </summary>
        private Applet objAppletRef;

        /// <summary>
        /// Exposed instance.
        /// </summary>
        private IExposed objExposed;

        /// <summary>
        /// Flag for the cyclic command tag.
        /// </summary>
        private bool chkCyclicCmdTag;

        /// <summary>
        /// Read lock values.
        /// </summary>
        private string[] arrstrReadLock = new string[] { "1", "2" };

        /// <summary>
        /// In Read request.
        /// </summary>
        private const byte CONST_NO_RESP = 0;

        /// <summary>
        /// In Write request.
        /// </summary>
        private const byte CONST_READ_RESP = 1;

        /// <summary>
        /// Out Read request.
        /// </summary>
        private const byte CONST_WRITE_RESP = 2;

        /// <summary>
        /// Type of the response.
        /// </summary>
        private RecordManager.ResponseType objResponseType;

        /// <summary>
        /// Response type.
        /// </summary>
        private class ResponseType
        {
            /// <summary>
            /// Value.
            /// </summary>
            internal int iResult;

            /// <summary>
            /// Array of the values.
            /// </summary>
            internal int[] iArrRespData;

            /// <summary>
            /// Value array.
            /// </summary>
            internal int[] iArrData;

            /// <summary>
            /// Request Length.
            /// </summary>
            internal byte bytRespLen;

            /// <summary>
            /// Data length.
            /// </summary>
            internal byte bytDataLen;

            /// <summary>
            /// Value of the type of response.
            /// </summary>
            internal byte bytRespType;

            /// <summary>
            /// Number.
            /// </summary>
            internal int iTransActionNumber;

            /// <summary>
            /// Response Time.
            /// </summary>
            internal DateTime respTime;

            /// <summary>
            /// Initializes a new instance of the ResponseType class.
            /// </summary>
            public ResponseType()
            {
                this.iArrRespData = new int[0];
                this.iArrData = new int[0];
                // respTime starts at today's midnight and iTransActionNumber at 0. For a command
                // sent later in the day with a nonzero sequence number, NotifyChanged therefore
                // finds no early response in this empty cache and takes its normal registering
                // path.
                this.respTime = DateTime.Today;
            }
        }

        /// <summary>
        /// List of records.
        /// </summary>
        private List<Record> lstRecords;

        /// <summary>
        /// Handle of the application item.
        /// </summary>
        private int intCommErrorApplItmHandle;

        /// <summary>
        /// Handle for the connecting to state item.
        /// </summary>
        private int intConnectStateApplItmHandle;

        /// <summary>
        /// Handle of the client.
        /// </summary>
        private object objCserverClientHandle;

        /// <summary>
        /// List type.
        /// </summary>
        private List<RecordManager.RequestType> lstTimedRequests;

        /// <summary>
        /// Timer.
        /// </summary>
        private System.Timers.Timer objTimer;

        /// <summary>
        /// Request Type.
        /// </summary>
        private class RequestType
        {
            /// <summary>
            /// Handle.
            /// </summary>
            internal int iRecordControlHandle;

            /// <summary>
            /// Handle.
            /// </summary>
            internal int iRecordStateHandle;

            /// <summary>
            /// Update counter.
            /// </summary>
            internal double fltLastUpdateTime;

            /// <summary>
            /// Cycle Time.
            /// </summary>
            internal int iCycleTime;

            /// <summary>
            /// Priority.
            /// </summary>
            internal int intPriority;

            /// <summary>
            /// Initializes a new instance of the RequestType class.
            /// </summary>
            public RequestType()
            {
            }
        }

        /// <summary>
        /// Handle for the division.
        /// </summary>
        private int intViewHandle;

        /// <summary>
        /// Time value.
        /// </summary>
        private double dblOldTime;

        /// <summary>
        /// Queue list.
        /// </summary>
        private Dictionary<int, int> objDictRunningRequests;

        /// <summary>
        /// Interface for the instance of the server request.
        /// </summary>
        private ICServerRequest objICServerRequest;

        /// <summary>
        /// Interface for the response to the instance of the server.
        /// </summary>
        private ICServerResponse objCServerResponse;

        /// <summary>
        /// Mapper for the column and the name of the record.
        /// </summary>
        private Dictionary<string, int> objDictHandleNameCol;

        /// <summary>
        /// Instance of the appletitemManager.
        /// </summary>
        private AppletItemManager objAppItemManger;

        /// <summary>
        /// Value for the count in case applet item manager is not found.
        /// </summary>
        private const int MAX_TIMER_VAL = 86400;

        /// <summary>
        /// Mapper for the applet item and the record.
        /// </summary>
        private Dictionary<string, int> objReadRecordForAppletItem = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Default value for periodic reads.
        /// </summary>
        internal const int DEFAULT_PRIORITY = 10;

        /// <summary>
        /// Priority value.
        /// </summary>
        private const int PRIORITY_2 = 2;

        /// <summary>
        /// Priority value.
        /// </summary>
        private const int PRIORITY_3 = 3;

        /// <summary>
        /// Priority value.
        /// </summary>
        private const int PRIORITY_4 = 4;

        /// <summary>
        /// Difference in priority.
        /// </summary>
        private const int DIFF_FACTOR_PRIORITY_2_PRIORITY_3 = -3;

        /// <summary>
        /// Difference in priority.
        /// </summary>
        private const int DIFF_FACTOR_PRIORITY_2_PRIORITY_4 = -6;

        /// <summary>
        /// Difference in priority.
        /// </summary>
        private const int DIFF_FACTOR_PRIORITY_2_PRIORITY_DEFAULT = -8;

        /// <summary>
        /// Difference in priority.
        /// </summary>
        private const int DIFF_FACTOR_PRIORITY_3_PRIORITY_4 = -2;

        /// <summary>
        /// Difference in priority.
        /// </summary>
        private const int DIFF_FACTOR_PRIORITY_3_PRIORITY_DEFAULT = -4;

        /// <summary>
        /// Difference in priority.
        /// </summary>
        private const int DIFF_FACTOR_PRIORITY_4_DEFAULT = -2;

        /// <summary>
        /// XPath for reading the cyclic nature and setting delay.
        /// </summary>
        private const string XPATH_CYCLIC_DELAY = "/ABBDTM500Config/Cyclic_delay";

        /// <summary>
        /// Initializes a new instance of the RecordManager class.
        /// </summary>
        /// <param name="exposed">Interface of exposed instance.</param>
        internal RecordManager(IExposed exposed)
        {
            this.objExposed = exposed;
            this.lstRecords = new List<Record>();
            // Index 0 holds an empty placeholder Record, so records from AddOneEntryToEnd start at
            // 1. SecondInit still gives the placeholder column 0, but NotifyChanged only acts on
            // record indexes above 0, so the placeholder is never read or written.
            this.lstRecords.Add(new Record());
            // Keys are item names upper-cased with the culture built from intCountryCode. FindItem
            // and the indexer therefore match names regardless of case, and the result does not
            // depend on the current thread culture.
            this.objDictHandleNameCol = new Dictionary<string, int>();
            this.lstTimedRequests = new List<RecordManager.RequestType>();
            // Holds at most one response whose transaction number was not yet registered when it
            // arrived. ReadResponse and WriteResponse fill it, and NotifyChanged consumes it when
            // the matching send returns.
            this.objResponseType = new RecordManager.ResponseType();
            // Maps a transaction number returned by ReadIORequest or WriteIORequest to the index
            // of the record that sent it. The entry stays until GetAndRemoveResponseHandle takes
            // it out on the first response with that number.
            this.objDictRunningRequests = new Dictionary<int, int>();
        }

        /// <summary>
        /// Sets the AppItemManager.
        /// </summary>
        internal AppletItemManager AppItemManager
        {
            set
            {
                // Every Record created by AddOneEntryToEnd receives this manager. SecondInit,
                // Connect, Disconnect and the response handlers call it directly, so it has to be
                // set before any of them run.
                this.objAppItemManger = value;
            }
        }

        /// <summary>
        /// Find an item.
        /// </summary>
        /// <param name="sItemName">Name of the item.</param>
        /// <param name="iIndex">Index of the item.</param>
        /// <returns>Error value or zero.</returns>
        internal override GeneralCodes FindItem(string sItemName, out int iIndex)
        {
            // Preset to -1 so the caller sees "not found" if the lookup throws before assigning
            // anything.
            iIndex = -1;

            try
            {
                // TryGetValue writes 0 into iIndex on a miss, and 0 is the placeholder's valid
                // position, so a miss is turned back into -1 below.
                if (false == this.objDictHandleNameCol.TryGetValue(sItemName.ToUpper(new CultureInfo(this.intCountryCode)), out iIndex))
                {
                    iIndex = -1;
                }

                // S_OK is returned whether or not the name was found, so callers must test iIndex
                // for -1. Example: with records "ALPHA" at 1 and "BETA" at 2, FindItem("beta")
                // yields 2 and FindItem("GAMMA") yields -1, both with S_OK.
                return GeneralCodes.S_OK;
            }
            catch (ArgumentNullException)
            {
                return GeneralCodes.E_FAIL;
            }
        }

        /// <summary>
        /// Remove the records.
        /// </summary>
        internal override void Destroy()
        {
            this.SetCServer(null);
            this.lstRecords.Clear();

            if (null != this.objTimer)
            {
                this.objTimer.Dispose();
            }
        }

        /// <summary>
        /// Gets or sets the Item.
        /// </summary>
        internal override IItem this[int iIndex]
        {
            get
            {
                // Valid indexes run from 0, the placeholder, to ItemCount - 1. Any other index
                // makes List throw ArgumentOutOfRangeException straight to the caller.
                return this.lstRecords[iIndex];
            }

            set
            {
                // An existing slot is replaced. An index equal to Count appends through Insert. An
                // index beyond Count makes Insert throw ArgumentOutOfRangeException before the
                // name map is touched.
                if (iIndex < this.lstRecords.Count)
                {
                    this.lstRecords[iIndex] = (Record)value;
                }
                else
                {
                    this.lstRecords.Insert(iIndex, (Record)value);
                }

                // The name is upper-cased the same way as in FindItem and AddOneEntryToEnd, so all
                // three agree on keys.
                string itemName = value.ItemName.ToUpper(new CultureInfo(this.intCountryCode));

                // Assigning through the indexer points an already known name at the new index;
                // Dictionary.Add would throw ArgumentException for it instead.
                if (this.objDictHandleNameCol.ContainsKey(itemName))
                {
                    this.objDictHandleNameCol[itemName] = iIndex;
                }
                else
                {
                    this.objDictHandleNameCol.Add(itemName, iIndex);
                }
            }
        }

        /// <summary>
        /// Gets the number of Items.
        /// </summary>
        internal override int ItemCount
        {
            get
            {
                // The count includes the placeholder at index 0, so a manager with three loaded
                // records reports 4.
                return this.lstRecords.Count;
            }
        }

        /// <summary>
        /// Sets the Applet instance.
        /// </summary>
        internal override Applet AppletInstance
        {
            set
            {
                // The reference is stored before the null test, so passing null clears it without
                // registering anything.
                this.objAppletRef = value;
                if (null != this.objAppletRef)
                {
                    // Registers this object as an IView with the applet's item manager. The view
                    // handle that SecondInit later passes to every record reaches this class
                    // through IView.SetAppletItemManagRef.
                    this.objAppletRef.AppletItemManagerInstance.fncRegisterView((IView)this);
                }
            }
        }

        /// <summary>
        /// Add an entry to the Ddm handle.
        /// </summary>
        /// <param name="iDdmHandle">Value of the handle.</param>
        /// <returns>Zero or Error Code.</returns>
        internal override GeneralCodes AddOneEntryToEnd(int iDdmHandle)
        {
            try
            {
                // The record receives the item manager before InitFromDDM is called on it.
                IItem objItem = new Record();
                ((Record)objItem).AppItemManager = this.objAppItemManger;
                GeneralCodes result = objItem.InitFromDDM(iDdmHandle);

                // The record is appended even when InitFromDDM did not return S_OK, and that code
                // is handed back to the caller unchanged.
                this.lstRecords.Add((Record)objItem);
                string itemName = objItem.ItemName.ToUpper(new CultureInfo(this.intCountryCode));

                // Count - 1 is the index of the record just appended. A name that is already
                // mapped, compared after upper-casing, makes Dictionary.Add throw
                // ArgumentException, which is returned as E_FAIL. By then the record is already in
                // the list.
                this.objDictHandleNameCol.Add(itemName, this.lstRecords.Count - 1);

                return result;
            }
            catch (NullReferenceException)
            {
                // A NullReferenceException, for example from upper-casing a null ItemName, is
                // reported as E_FAIL instead of propagating.
                return GeneralCodes.E_FAIL;
            }
            catch (ArgumentNullException)
            {
                return GeneralCodes.E_FAIL;
            }
            catch (ArgumentException)
            {
                return GeneralCodes.E_FAIL;
            }
        }

        /// <summary>
        /// Second Stage of Initilization.
        /// </summary>
        /// <returns>0 for success or error code.</returns>
        internal override GeneralCodes SecondInit()
        {
            GeneralCodes gcRetCode = GeneralCodes.E_FAIL;
            // Column numbers equal list positions, so the placeholder gets 0 and the first loaded
            // record gets 1.
            int iColumn = 0;
            foreach (Record objRecord in this.lstRecords)
            {
                try
                {
                    // Each record is set up with its column, the view handle stored by
                    // IView.SetAppletItemManagRef, and the applet. The loop stops at the first
                    // record that does not return S_OK, and the records after it are not set up.
                    gcRetCode = ((IItem)objRecord).SecondInit(iColumn++, this.intViewHandle, this.objAppletRef);
                }
                catch (NullReferenceException)
                {
                    gcRetCode = GeneralCodes.E_FAIL;
                }

                if (gcRetCode != GeneralCodes.S_OK)
                {
                    return GeneralCodes.E_FAIL;
                }
            }

            ////get the Handle of the connect State
            bool found = false;
            // The connect-state handle found here is the one that SetConnectState, CyclicEnable
            // and RunningCyclics read and write. Those members therefore depend on SecondInit
            // having succeeded.
            gcRetCode = this.objAppItemManger.FindItemByName(
                            "&&private&&Connect",
                            out this.intConnectStateApplItmHandle,
                            ref found);

            if (gcRetCode != GeneralCodes.S_OK)
            {
                return GeneralCodes.E_FAIL;
            }

            ////get the Handle to the AppItem we want to update if an error occurs
            gcRetCode = this.objAppItemManger.FindItemByName(
                            "&&private&&CommErrorCause",
                            out this.intCommErrorApplItmHandle,
                            ref found);

            // The error-cause handle is where Connect, Disconnect and ConnectResponse clear the
            // text and where DisConnectIndication writes the timeout or COM-failure name.
            if (gcRetCode != GeneralCodes.S_OK)
            {
                return GeneralCodes.E_FAIL;
            }

            // Reaching this return means both lookups gave S_OK, so the value returned is S_OK.
            return gcRetCode;
        }

        /// <summary>
        /// Init DDM.
        /// </summary>
        /// <returns>Zero or Error Code.</returns>
        internal GeneralCodes InitFromDDM()
        {
            GeneralCodes gcRetCode = GeneralCodes.S_FALSE;

            // Reads the "RECORD" definitions through the two-argument InitFromDDM overload,
            // passing the applet reference from AppletInstance. Any result other than S_OK is
            // reported as E_FAIL.
            gcRetCode = this.InitFromDDM("RECORD", this.objAppletRef);

            if (gcRetCode != GeneralCodes.S_OK)
            {
                return GeneralCodes.E_FAIL;
            }

            if (gcRetCode != GeneralCodes.S_OK)
            {
                return GeneralCodes.E_FAIL;
            }
            else
            {
                return gcRetCode;
            }
        }

        /// <summary>
        /// SetCyclicEnable.
        /// </summary>
        internal bool CyclicEnable
        {
            set
            {
                // Enabling happens in two steps. A non-empty poll list first makes sure a timer
                // exists. Because a timer then exists, the connect state and the sequence manager
                // decide whether it stays.
                int connectServer = 0;
                bool enable = value;

                if (this.lstTimedRequests.Count > 0)
                {
                    if (value == true)
                    {
                        this.TimerOp = true;
                    }
                }

                if (null != this.objTimer)
                {
                    if (enable)
                    {
                        // Reads the connect-state applet item that SetConnectState writes. The
                        // timer survives only while that value equals RecordState.RUNNING.
                        this.objAppletRef.AppletItemManagerInstance.GetUIntValue(this.intConnectStateApplItmHandle, ref connectServer);

                        enable = (RecordState.RUNNING == (RecordState)connectServer) ? true : false;

                        if (enable)
                        {
                            // A positive handle from SearchActiveSequenceHandle means a sequence
                            // is active, and cyclic polling is then switched off. A result of 0 or
                            // below lets the timer run.
                            enable = (0 >= this.objAppletRef.SequenceManagerInstance.SearchActiveSequenceHandle(true)) ? true : false;
                        }
                    }

                    // TimerOp(false) disposes the timer and sets it to null, so disabling is not a
                    // pause; the next enable builds a fresh timer with the 1000 ms interval.
                    // Example: value true, one queued request and state CONNECTING create a timer
                    // and dispose it within the same call.
                    this.TimerOp = enable;
                }
            }
        }

        /// <summary>
        /// Gets the Record for the AppletItem.
        /// </summary>
        /// <param name="sAppletItemName">Name of the applet item.</param>
        /// <returns>Value of index or -1.</returns>
        internal int ReadRecordForAppletItem(string sAppletItemName)
        {
            try
            {
                // The dictionary compares keys with OrdinalIgnoreCase, so "Tag" and "TAG" find the
                // same record index. A null name throws ArgumentNullException, which is turned
                // into -1 like a miss.
                if (true == this.objReadRecordForAppletItem.ContainsKey(sAppletItemName))
                {
                    return this.objReadRecordForAppletItem[sAppletItemName];
                }
                else
                {
                    return -1;
                }
            }
            catch (ArgumentNullException)
            {
                return -1;
            }
        }

        /// <summary>
        /// Start the cyclic function.
        /// </summary>
        /// <param name="startCyclic"> A true or false value.</param>
        internal void StartCyclicRequest(bool startCyclic)
        {
            if (true == startCyclic)
            {
                // Starting builds or re-adds the heartbeat entry. That entry only enters
                // lstTimedRequests when the list is empty, so calling this while other requests
                // are scheduled changes nothing.
                this.CreateHeartbeatAndAddIntoCyclicList();
            }
            else
            {
                // Stopping leaves lstTimedRequests and the timer untouched; it only asks the
                // communication server to flush its queue.
                this.FlushCServerQueue();
            }
        }

        /// <summary>
        /// Flush the Cserver queue.
        /// </summary>
        /// <returns>Zero or Error Code.</returns>
        internal GeneralCodes FlushCServerQueue()
        {
            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.Deep, "Queue State:FlushCServerQueue called from sequence manager");
            if (null != this.objICServerRequest)
            {
                // The server's own result is passed back. Without a server the call is traced and
                // E_FAIL is returned.
                return this.objICServerRequest.FlushCServerQueue();
            }

            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.Deep, "Queue State:FlushCServerQueue- Instance of ICServerRequest is null");
            return GeneralCodes.E_FAIL;
        }

        /// <summary>
        /// Set the instance of CServer.
        /// </summary>
        /// <param name="objCServer"> Instance for the CSever.</param>
        /// <returns>Zero or Error Code.</returns>
        internal GeneralCodes SetCServer(ICServerRequest objCServer)
        {
            // With no previous server and a null argument, nothing is called and E_FAIL is
            // returned.
            GeneralCodes gcRetCode = GeneralCodes.E_FAIL;
            if (this.objICServerRequest != this)
            {
                // Moving to IDLE first resets every record's applet-item state and, through
                // CyclicEnable(false), disposes the timer before the old server is detached.
                this.SetConnectState(RecordState.IDLE);

                if (null != this.objICServerRequest)
                {
                    // The old server is released before the new one is stored. When no new server
                    // is given, only the RemoveClient result is returned; Destroy uses this path
                    // through SetCServer(null).
                    gcRetCode = this.objICServerRequest.RemoveClient();
                    this.objICServerRequest = null;
                }

                this.objICServerRequest = objCServer;
                if (null != this.objICServerRequest)
                {
                    this.objCServerResponse = this;
                    // AddClient fills strArrCSV_KeyParamList by reference. Connect later reads one
                    // general string per key, and ConnectResponse matches the same keys against
                    // the device information array, so both rely on this call.
                    gcRetCode = this.objICServerRequest.AddClient(this.objCServerResponse, ref this.strArrCSV_KeyParamList);
                }
            }

            return gcRetCode;
        }

        /// <summary>
        /// Disconnect for the records.
        /// </summary>
        /// <returns>zero or Error Code.</returns>
        internal GeneralCodes Disconnect()
        {
            // DISCONNECTING is written before the request, so the state item shows the transition
            // at once. On success the state stays there until DisConnectResponse or
            // DisConnectIndication sets IDLE.
            this.SetConnectState(RecordState.DISCONNECTING);

            GeneralCodes gcRetCode = GeneralCodes.E_FAIL;

            ////Clear communication error cause because
            ////it is a predefined disconnect action.
            gcRetCode = this.objAppItemManger.PutString(
                            this.intCommErrorApplItmHandle,
                            string.Empty,
                            false,
                            true);

            // If the request fails, or no server is attached (CSV_E_NOT_AVAILABLE), the state is
            // rolled back to IDLE below.
            if (null != this.objICServerRequest)
            {
                gcRetCode = this.objICServerRequest.DisConnectRequest();
            }
            else
            {
                gcRetCode = GeneralCodes.CSV_E_NOT_AVAILABLE;
            }

            if (gcRetCode != GeneralCodes.S_OK)
            {
                this.SetConnectState(RecordState.IDLE);
            }

            // After the disconnect attempt, whatever its outcome, the "&&private&&CurrentSource"
            // item is forced to 1 when it exists and holds another value. A handle of 0 or below
            // skips this step.
            int diagConnHandle = 0;
            ((IAppletItemManager)this.objAppItemManger).GetItemHandle("&&private&&CurrentSource", out diagConnHandle);
            if (diagConnHandle > 0)
            {
                int intValueIdx = 0;
                this.objAppItemManger.GetUIntIntern(diagConnHandle, ref intValueIdx, AccessIdx.VALUE_IDX, true);
                if (intValueIdx != 1)
                {
                    this.objAppItemManger.PutUInt(diagConnHandle, 1, false, true, true);
                }
            }

            // The result is that of the disconnect request or of the missing server. Neither the
            // rollback nor the item updates change it.
            return gcRetCode;
        }

        /// <summary>
        /// Connect for records.
        /// </summary>
        /// <returns>Zero or Error Code.</returns>
        internal GeneralCodes Connect()
        {
            bool found = false;
            int iApplItmHandle = 0;

            GeneralCodes gcRetCode = this.objAppItemManger.GetUIntIntern(
                                         this.intConnectStateApplItmHandle,
                                         ref iApplItmHandle,
                                         AccessIdx.VALUE_IDX,
                                         true);

            ////Clear communication error cause because
            //// it is a predefined connect action.
            gcRetCode = this.objAppItemManger.PutString(
                            this.intCommErrorApplItmHandle,
                            string.Empty,
                            false,
                            true);
            ////end of add
            this.SetConnectState(RecordState.CONNECTING);

            // CONNECTING has already been set at this point. A successful request leaves the state
            // there until ConnectResponse sets RUNNING or IDLE.
            if (null != this.objICServerRequest)
            {
                // The device address is read from the "&&private_PM&&Address" item.
                // ConnectResponse and SetAddressInfo update the same item with the address the
                // server reports.
                gcRetCode = this.objAppItemManger.FindItemByName("&&private_PM&&Address", out iApplItmHandle, ref found);
                if (true == found)
                {
                    string strAddr = string.Empty;
                    gcRetCode = this.objAppletRef.AppletItemManagerInstance.fncGetStringValue(iApplItmHandle, ref strAddr);
                    if (GeneralCodes.S_OK == gcRetCode)
                    {
                        // One value is built per key from AddClient, in the same order. For keys
                        // {K1, K2} the request gets {GetGeneralString(K1), GetGeneralString(K2)}.
                        // iApplItmHandle is reused as the loop index.
                        string[] strParamList = new string[this.strArrCSV_KeyParamList.Length];
                        for (iApplItmHandle = 0; iApplItmHandle < this.strArrCSV_KeyParamList.Length; iApplItmHandle++)
                        {
                            string strParamValue;

                            gcRetCode = this.objAppItemManger.DDManagInstance.GetGeneralString(this.strArrCSV_KeyParamList[iApplItmHandle], out strParamValue);
                            strParamList[iApplItmHandle] = strParamValue;
                        }

                        // A failed GetGeneralString does not stop the loop. Only the result of
                        // ConnectRequest decides whether the state is rolled back.
                        gcRetCode = this.objICServerRequest.ConnectRequest(strAddr, strParamList);
                    }
                }
            }
            else
            {
                gcRetCode = GeneralCodes.CSV_E_NOT_AVAILABLE;
            }

            // Any non-S_OK result, including CSV_E_NOT_AVAILABLE when no server is attached,
            // returns the state to IDLE.
            if (GeneralCodes.S_OK != gcRetCode)
            {
                this.SetConnectState(RecordState.IDLE);
            }

            return gcRetCode;
        }

        /// <summary>
        /// Menu Set Bus Address.
        /// </summary>
        /// <returns>Zero or Error Code.</returns>
        internal GeneralCodes MenuSetBusAddress()
        {
            if (null != this.objICServerRequest)
            {
                // The call is forwarded directly. Without a server, CSV_E_NOT_AVAILABLE is
                // returned, as in Connect and Disconnect.
                return this.objICServerRequest.MenuSetBusAddr();
            }

            return GeneralCodes.CSV_E_NOT_AVAILABLE;
        }

        /// <summary>
        /// Set the cyclic Applet Flag.
        /// </summary>
        /// <param name="sAppletItemName">Name of the applet.</param>
        internal void SetCyclicRequestForAppletItem(string sAppletItemName)
        {
            try
            {
                RequestType objRequestType = new RequestType();
                // The applet item must have been mapped by AddReadRecordToAppletItem. An unknown
                // name gives -1, and the method then does nothing.
                int recIndex = this.ReadRecordForAppletItem(sAppletItemName);

                if (recIndex >= 0 && recIndex < this.lstRecords.Count)
                {
                    // The old interval is saved so that a change made by CalculateNewCyclicTime
                    // can be detected by comparison afterwards.
                    int currentCycleTime = this.lstRecords[recIndex].UpdateInterval;

                    ////read the applet value for the cycle time and update.
                    GeneralCodes gcRetCode = this.lstRecords[recIndex].CalculateNewCyclicTime(this.objAppletRef);

                    ////the cycle time has changed.
                    if (currentCycleTime != this.lstRecords[recIndex].UpdateInterval)
                    {
                        // Switching cyclic mode off disposes the timer, so a TimerCallback raised
                        // meanwhile returns at its null check. A new timer is created further down
                        // if the list still has entries.
                        this.CyclicEnable = false;
                        IItem objRec = this.lstRecords[recIndex];

                        objRequestType.iRecordControlHandle = recIndex;
                        bool found = false;
                        // The request keeps the handle of the record's state item, looked up as
                        // "&&Record_State&&" plus the record name. RunningCyclics counts the
                        // requests whose state item is nonzero.
                        this.objAppItemManger.FindItemByName("&&Record_State&&" + objRec.ItemName, out objRequestType.iRecordStateHandle, ref found);

                        // This is the same lock TimerCallback takes, so SortPollList never
                        // reorders the list while an entry is removed or inserted here.
                        lock (this.lstTimedRequests)
                        {
                            // Any earlier request for the same record is dropped first. The search
                            // runs from the end and removes only the first match it finds.
                            for (int iIndex = this.lstTimedRequests.Count - 1; iIndex >= 0; iIndex--)
                            {
                                if (lstTimedRequests[iIndex].iRecordControlHandle == objRequestType.iRecordControlHandle)
                                {
                                    lstTimedRequests.RemoveAt(iIndex);
                                    break;
                                }
                            }

                            objRequestType.iCycleTime = this.lstRecords[recIndex].UpdateInterval;
                            objRequestType.intPriority = this.lstRecords[recIndex].Priority;
                            // -86500 (-MAX_TIMER_VAL - 100) lies below -MAX_TIMER_VAL, the mark
                            // used below for entries that have not yet run. Its last time plus any
                            // cycle is also far below every second of the day, so the request is
                            // due at once.
                            objRequestType.fltLastUpdateTime = -MAX_TIMER_VAL - 100;
                            // A cycle time of 0 or less keeps the record out of the list. This is
                            // how cyclic reading of a record is switched off.
                            if (objRequestType.iCycleTime > 0)
                            {
                                if (this.lstTimedRequests.Count > 0)
                                {
                                    // A new entry goes after every entry still marked as not yet
                                    // run and ahead of the first one that has run. Example: with A
                                    // and B at -86500 and C last run at 3600.0, the loop skips A
                                    // and B and inserts at 2, giving A, B, new, C.
                                    int i = 0;
                                    while (i < this.lstTimedRequests.Count)
                                    {
                                        if (this.lstTimedRequests[i].fltLastUpdateTime < -MAX_TIMER_VAL)
                                        {
                                            ++i;
                                            continue;
                                        }

                                        this.lstTimedRequests.Insert(i, objRequestType);
                                        break;
                                    }

                                    // This is reached only when every entry was skipped, so the
                                    // new one is appended behind them.
                                    if (i == this.lstTimedRequests.Count)
                                    {
                                        if (this.lstTimedRequests[i - 1].fltLastUpdateTime < -MAX_TIMER_VAL)
                                        {
                                            this.lstTimedRequests.Add(objRequestType);
                                        }
                                        else
                                        {
                                            this.lstTimedRequests.Insert(i, objRequestType);
                                        }
                                    }
                                }
                                else
                                {
                                    this.lstTimedRequests.Add(objRequestType);
                                }
                            }
                        }

                        // 87400 is above MAX_TIMER_VAL and above any seconds-of-day value. The
                        // next SortPollList therefore treats it as a restart: it recomputes the
                        // timer interval from the shortest cycle and shifts all last-update times
                        // back by a day, which makes every entry due.
                        this.dblOldTime = MAX_TIMER_VAL + 1000;
                        if (this.lstTimedRequests.Count > 0)
                        {
                            // A timer is only created when none exists. Setting CyclicEnable
                            // afterwards disposes it again unless the connect state is RUNNING and
                            // no sequence is active.
                            if (null == this.objTimer)
                            {
                                this.objTimer = new System.Timers.Timer();
                                // The first interval is 1000 ms; SortPollList replaces it once it
                                // has computed an interval.
                                this.objTimer.Interval = 1000;
                                this.objTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.TimerCallback);
                                this.objTimer.Start();
                                this.CyclicEnable = true;
                            }
                        }
                    }
                    else if (currentCycleTime > 0)
                    {
                        // The cycle time did not change. For a cyclic record, the code only makes
                        // sure a timer exists and runs; it does not touch the list or check the
                        // connect state.
                        if (this.lstTimedRequests.Count > 0)
                        {
                            if (null == this.objTimer)
                            {
                                this.objTimer = new System.Timers.Timer();
                                this.objTimer.Interval = 1000;
                                this.objTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.TimerCallback);
                                this.objTimer.Start();
                            }
                            else if (false == this.objTimer.Enabled)
                            {
                                this.objTimer.Start();
                            }
                        }
                    }
                }
            }
            catch (NullReferenceException)
            {
                // Null references and out-of-range indexes end the update quietly. A timer
                // disposed earlier in this call then stays off.
                return;
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
            }
        }

        /// <summary>
        /// Sets the TimerOp.
        /// </summary>
        internal bool TimerOp
        {
            set
            {
                // Stopping is a full teardown: the timer is disposed and nulled. The next enable
                // builds a new one with the 1000 ms interval.
                if (false == value)
                {
                    if (null != this.objTimer)
                    {
                        this.objTimer.Stop();
                        this.objTimer.Dispose();
                        this.objTimer = null;
                    }
                }
                else
                {
                    // An existing timer is left as it is, even when it is stopped. Enabling
                    // therefore does not restart a timer that DisableTimer paused.
                    if (null == this.objTimer)
                    {
                        this.objTimer = new System.Timers.Timer();
                        this.objTimer.Interval = 1000;
                        this.objTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.TimerCallback);

                        this.objTimer.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Gets RunningCyclics.
        /// </summary>
        internal int RunningCyclics
        {
            get
            {
                try
                {
                    int runningCycleValue = 0;
                    int stateValue = 0;
                    GeneralCodes gcRetCode = GeneralCodes.E_FAIL;

                    // Without a timer no cyclic reading runs, so 0 is returned without looking at
                    // the requests.
                    if (null != this.objTimer)
                    {
                        ////Pause the timer
                        bool timeFlag = this.objTimer.Enabled;
                        // The timer is disposed while counting, so a tick raised during the loop
                        // returns at its null check instead of reordering the list.
                        this.TimerOp = false;
                        runningCycleValue = 0;
                        for (int iIndex = 0; iIndex < this.lstTimedRequests.Count; iIndex++)
                        {
                            gcRetCode = this.objAppletRef.AppletItemManagerInstance.GetUIntValue(
                                            this.lstTimedRequests[iIndex].iRecordStateHandle,
                                            ref stateValue);
                            // Any nonzero record state counts as running. If reading one state
                            // item fails, stateValue keeps the previous request's value.
                            if (stateValue != 0)
                            {
                                runningCycleValue++;
                            }
                        }

                        ////try to restore old state of connectivity and timer
                        gcRetCode = this.objAppletRef.AppletItemManagerInstance.fncGetBooleanValue(
                                        this.intConnectStateApplItmHandle,
                                        ref timeFlag);

                        // timeFlag is overwritten by the connect-state item read as a boolean, so
                        // the timer is rebuilt only when that item reads true, whatever its state
                        // before the pause. The -1 below reports a failure of that last read, not
                        // of the state reads.
                        this.TimerOp = timeFlag;
                    }
                    else
                    {
                        return 0;
                    }

                    if (gcRetCode != GeneralCodes.S_OK)
                    {
                        return -1;
                    }

                    return runningCycleValue;
                }
                catch (NullReferenceException)
                {
                    return -1;
                }
                catch (ArgumentOutOfRangeException)
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Add the Applet.
        /// </summary>
        /// <param name="sAppletItemName">Name of the applet.</param>
        /// <param name="iRecordIndex">Value of the record.</param>
        /// <returns>Zero or Error Code.</returns>
        internal GeneralCodes AddReadRecordToAppletItem(string sAppletItemName, int iRecordIndex)
        {
            try
            {
                // Only the first mapping for a name, compared case-insensitively, is kept; later
                // calls with the same name return S_OK and change nothing. Example: adding
                // ("Temp", 3) and then ("TEMP", 5) leaves 3.
                if (false == this.objReadRecordForAppletItem.ContainsKey(sAppletItemName))
                {
                    this.objReadRecordForAppletItem.Add(sAppletItemName, iRecordIndex);
                }

                return GeneralCodes.S_OK;
            }
            catch (ArgumentNullException)
            {
                // A null name makes ContainsKey throw ArgumentNullException, which is reported as
                // APPL_E_ADD_FAILED.
                return GeneralCodes.APPL_E_ADD_FAILED;
            }
            catch (ArgumentException)
            {
                return GeneralCodes.APPL_E_ADD_FAILED;
            }
        }

        /// <summary>
        /// Set the connect state.
        /// </summary>
        /// <param name="enmState">State of the connection.</param>
        /// <returns>Zero or Error Code.</returns>
        private GeneralCodes SetConnectState(RecordState enmState)
        {
            // Without the explicit flag, the records are only reset when the stored state actually
            // changes.
            return this.SetConnectState(enmState, false);
        }

        /// <summary>
        /// Set the explicit flag.
        /// </summary>
        /// <param name="enmState">State of the connect.</param>
        /// <param name="bExplicit">True or false.</param>
        /// <returns>Zero or Error code.</returns>
        private GeneralCodes SetConnectState(RecordState enmState, bool bExplicit)
        {
            try
            {
                int iState = 0;
                // The current connect state is read first, so an unchanged state skips resetting
                // the records.
                GeneralCodes gcRetCode = this.objAppletRef.AppletItemManagerInstance.GetUInt(
                                             this.intConnectStateApplItmHandle,
                                             ref iState,
                                             false);

                // bExplicit forces the reset and the rewrite even when the stored state already
                // equals enmState. DisConnectIndication uses this after a timeout or COM failure
                // that arrives while the state is already IDLE.
                if ((int)enmState != iState || true == bExplicit)
                {
                    ////change state connectivity
                    for (int iIndex = 0; iIndex < this.lstRecords.Count; iIndex++)
                    {
                        // Each record, the placeholder included, gets its applet-item state reset
                        // with DEFAULT_PRIORITY before the new connect state is published.
                        this.lstRecords[iIndex].SetAppletItemsState(0, RecordManager.DEFAULT_PRIORITY, 0);
                    }

                    gcRetCode = this.objAppItemManger.PutUInt(this.intConnectStateApplItmHandle, (int)enmState, false, true, false);
                }

                // This runs on every call, whether or not the state changed. Only RUNNING may let
                // the timer run; every other state disposes it through CyclicEnable. The code
                // returned comes from GetUInt when nothing changed and from PutUInt otherwise.
                bool blnConnectState = RecordState.RUNNING == enmState ? true : false;
                this.CyclicEnable = blnConnectState;

                return gcRetCode;
            }
            catch (NullReferenceException)
            {
                return GeneralCodes.E_FAIL;
            }
        }

        /// <summary>
        /// Get the responded handle.
        /// </summary>
        /// <param name="ikey">Key parameter.</param>
        /// <param name="iHandle">Handle value.</param>
        /// <returns>The value of the handle or Error Code.</returns>
        private GeneralCodes GetAndRemoveResponseHandle(int ikey, ref int iHandle)
        {
            try
            {
                // Each transaction number is used once. A second response with the same number
                // gets E_INVALIDARG, which makes ReadResponse and WriteResponse park it as an
                // early response.
                if (this.objDictRunningRequests.TryGetValue(ikey, out iHandle))
                {
                    this.objDictRunningRequests.Remove(ikey);

                    return GeneralCodes.S_OK;
                }
                else
                {
                    return GeneralCodes.E_INVALIDARG;
                }
            }
            catch (ArgumentNullException)
            {
                return GeneralCodes.E_FAIL;
            }
        }

        /// <summary>
        /// Disable the timer.
        /// </summary>
        /// <param name="interval">Interval value.</param>
        private void DisableTimer(ref double interval)
        {
            if (null != this.objTimer)
            {
                // The current interval is handed back so that EnableTimer can restore it when
                // SortPollList has not computed a new one. Without a timer, interval keeps the
                // caller's value.
                this.objTimer.Enabled = false;
                interval = this.objTimer.Interval;
                this.objTimer.Stop();
            }
        }

        /// <summary>
        /// Enable the Timer.
        /// </summary>
        /// <param name="interval">Interval value.</param>
        private void EnableTimer(double interval)
        {
            if (null == this.objTimer)
            {
                // A timer created here takes its interval from the argument, not the 1000 ms used
                // elsewhere.
                this.objTimer = new System.Timers.Timer();
                this.objTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.TimerCallback);
            }

            this.objTimer.Enabled = true;
            this.objTimer.Interval = interval;
            this.objTimer.Start();
        }

        /// <summary>
        /// Delegate class for the Timer Callback.
        /// </summary>
        /// <param name="sender">Object of sender.</param>
        /// <param name="e">Event Argumnets.</param>
        private void TimerCallback(object sender, System.Timers.ElapsedEventArgs e)
        {
            // System.Timers.Timer raises Elapsed on thread-pool threads, and ticks can overlap.
            // The lock serializes polling with other ticks and with SetCyclicRequestForAppletItem.
            lock (this.lstTimedRequests)
            {
                // The timer may have been disposed by TimerOp(false) after this tick was raised;
                // such a late tick does nothing.
                if (null == this.objTimer)
                {
                    return;
                }

                // While a sequence is active the tick is skipped. The timer keeps running, so
                // polling resumes by itself once the sequence ends.
                if (this.objAppletRef.SequenceManagerInstance.SearchActiveSequenceHandle(false) > 0)
                {
                    return;
                }

                // Each tick sends at most one request, the one SortPollList finds overdue at the
                // head of the list.
                this.SortPollList();
            }
        }

        /// <summary>
        /// This will be the record which will always be read periodically.
        /// </summary>
        private RequestType _tagRequestType;

        /// <summary>
        /// Returns true when the poll list holds more than one entry and the entry at indexOfTag is
        /// the heartbeat request. SortPollList thus leaves the heartbeat out of its shortest-cycle
        /// and insertion searches while other cyclic records are listed. When the heartbeat is the
        /// only entry, it is never ignored.
        /// </summary>
        private bool IgnoreHeartbeatWhileOtherCyclicInProgress(bool isCyclciWithHeartBeat, int indexOfTag)
        {
            if (isCyclciWithHeartBeat == true)
            {
                if (lstTimedRequests[indexOfTag].iRecordControlHandle == this._tagRequestType.iRecordControlHandle)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Sort condition for the Poll List.
        /// </summary>
        private void SortPollList()
        {
            try ////To avoid exception
            {
                double interval = 0;

                // With an empty list no request is sent. The heartbeat entry is created or
                // re-added instead, and the timer is not stopped.
                if (this.lstTimedRequests.Count > 0)
                {
                    // cyclicWithHeartbeat only means the list has more than one entry.
                    // IgnoreHeartbeatWhileOtherCyclicInProgress checks which entry is the
                    // heartbeat.
                    bool cyclicWithHeartbeat = false;

                    if (this.lstTimedRequests.Count > 1)
                    {
                        cyclicWithHeartbeat = true;
                    }

                    // The timer stays stopped for the whole pass, including the configured sleep,
                    // and EnableTimer restarts it at the end. If the pass fails, the catch
                    // restarts it.
                    this.DisableTimer(ref interval);
                    int i = 0;
                    double newTimer = 0;
                    bool err = false;
                    RequestType objRequestType;

                    // Seconds since midnight, from 0 to just under 86400. Every fltLastUpdateTime
                    // uses this same scale.
                    double newTime = DateTime.Now.TimeOfDay.TotalSeconds;

                    // Either the clock passed midnight since the last pass, or
                    // SetCyclicRequestForAppletItem set dblOldTime to 87400 to force a restart.
                    // Only the forced case is above MAX_TIMER_VAL.
                    if (newTime < this.dblOldTime)
                    {
                        if (this.dblOldTime > MAX_TIMER_VAL)
                        {
                            // Finds the shortest cycle time among the head and all other entries
                            // except the heartbeat.
                            newTimer = this.lstTimedRequests[0].iCycleTime;
                            for (i = this.lstTimedRequests.Count - 1; i >= 1; i--)
                            {
                                if (this.IgnoreHeartbeatWhileOtherCyclicInProgress(cyclicWithHeartbeat, i))
                                {
                                    continue;
                                }

                                objRequestType = this.lstTimedRequests[i];
                                if (newTimer > objRequestType.iCycleTime)
                                {
                                    newTimer = objRequestType.iCycleTime;
                                }
                            }

                            // Spreads one shortest cycle over the entries plus one, in
                            // milliseconds, clamped to 100..65535. Example: a shortest cycle of 5
                            // s with 3 entries gives 5000 / 4 = 1250 ms; 1 s with 15 entries gives
                            // 62.5, raised to 100.
                            double temp = (newTimer * 1000) / (this.lstTimedRequests.Count + 1);
                            temp = temp < 100 ? 100 : temp > 65535 ? 65535 : temp;
                            interval = temp;
                        }

                        // Shifting every last-update time back by a day keeps due times comparable
                        // after midnight. Example: an entry read at 86390 with a 20 s cycle
                        // becomes -10 and falls due once newTime passes 10. After a forced
                        // restart, the same shift makes every entry due at once.
                        for (i = this.lstTimedRequests.Count; i >= 1; i--)
                        {
                            objRequestType = this.lstTimedRequests[i - 1];
                            objRequestType.fltLastUpdateTime -= MAX_TIMER_VAL;
                            this.lstTimedRequests[i - 1] = objRequestType;
                        }
                    }

                    // Only the head of the list is tested. If it is not yet due, nothing is sent
                    // this tick.
                    if (lstTimedRequests[0].fltLastUpdateTime + lstTimedRequests[0].iCycleTime < newTime)
                    {
                        // newTimer now holds the time at which the head falls due next if it is
                        // read now.
                        newTimer = newTime + this.lstTimedRequests[0].iCycleTime;
                        err = true;
                        ////Look for heart beat here. Skip heartBeat from calculations.
                        i = this.lstTimedRequests.Count;
                        // Walks from the end toward the front while entries fall due later than
                        // newTimer, so i ends just after the last entry due no later than it.
                        // Example: head due 110 and newTime 112 give 122; with B due 115, C 130
                        // and D 140, D and C are passed, B stops the walk, i is 2.
                        while (err && i >= 1)
                        {
                            if (this.IgnoreHeartbeatWhileOtherCyclicInProgress(cyclicWithHeartbeat, i - 1))
                            {
                                i--;
                                continue;
                            }
                            else if (this.lstTimedRequests[i - 1].fltLastUpdateTime + this.lstTimedRequests[i - 1].iCycleTime > newTimer)
                            {
                                i--;
                            }
                            else
                            {
                                err = false;
                                continue;
                            }
                        }

                        // A head with a priority other than DEFAULT_PRIORITY may move further
                        // toward the front, past entries with a numerically larger priority.
                        int firstPriority = this.lstTimedRequests[0].intPriority;
                        if (firstPriority != DEFAULT_PRIORITY)
                        {
                            bool proceed = true;
                            int prevPriority = 0;
                            double oldReqTime = this.lstTimedRequests[0].fltLastUpdateTime;
                            double newReqTime = 0;
                            double timeDiff = 0;
                            int j = i;
                            for (; proceed && j >= 1; )
                            {
                                // The head itself sits at index 0 and is never passed, so the walk
                                // stops when j - 1 reaches 0.
                                if (j - 1 >= 1)
                                {
                                    prevPriority = this.lstTimedRequests[j - 1].intPriority;
                                    // An entry with an equal or smaller priority number blocks any
                                    // further move.
                                    if (firstPriority >= prevPriority)
                                    {
                                        proceed = false;
                                        break;
                                    }

                                    newReqTime = this.lstTimedRequests[j - 1].fltLastUpdateTime;
                                    // timeDiff compares the head's previous read time with that
                                    // entry's read time, and the move goes on while it stays above
                                    // the pair's negative limit. Example: priority 2 over a
                                    // DEFAULT_PRIORITY entry, limit -8: head read at 100 and entry
                                    // at 105 give -5, so the head passes; an entry read at 110
                                    // gives -10 and stops it.
                                    timeDiff = oldReqTime - newReqTime;
                                    switch (firstPriority)
                                    {
                                        case PRIORITY_2:
                                            switch (prevPriority)
                                            {
                                                case PRIORITY_3:
                                                    if (timeDiff > DIFF_FACTOR_PRIORITY_2_PRIORITY_3)
                                                    {
                                                        j = j - 1;
                                                    }
                                                    else
                                                    {
                                                        proceed = false;
                                                    }

                                                    break;
                                                case PRIORITY_4:
                                                    if (timeDiff > DIFF_FACTOR_PRIORITY_2_PRIORITY_4)
                                                    {
                                                        j = j - 1;
                                                    }
                                                    else
                                                    {
                                                        proceed = false;
                                                    }

                                                    break;
                                                case DEFAULT_PRIORITY:
                                                    if (timeDiff > DIFF_FACTOR_PRIORITY_2_PRIORITY_DEFAULT)
                                                    {
                                                        j = j - 1;
                                                    }
                                                    else
                                                    {
                                                        proceed = false;
                                                    }

                                                    break;
                                            }

                                            break;
                                        case PRIORITY_3:
                                            switch (prevPriority)
                                            {
                                                case PRIORITY_4:
                                                    if (timeDiff > DIFF_FACTOR_PRIORITY_3_PRIORITY_4)
                                                    {
                                                        j = j - 1;
                                                    }
                                                    else
                                                    {
                                                        proceed = false;
                                                    }

                                                    break;
                                                case DEFAULT_PRIORITY:
                                                    if (timeDiff > DIFF_FACTOR_PRIORITY_3_PRIORITY_DEFAULT)
                                                    {
                                                        j = j - 1;
                                                    }
                                                    else
                                                    {
                                                        proceed = false;
                                                    }

                                                    break;
                                            }

                                            break;
                                        case PRIORITY_4:
                                            // A priority-4 head can only pass a DEFAULT_PRIORITY
                                            // entry, and only within a limit of -2.
                                            if (prevPriority == DEFAULT_PRIORITY)
                                            {
                                                if (timeDiff > DIFF_FACTOR_PRIORITY_4_DEFAULT)
                                                {
                                                    j = j - 1;
                                                }
                                                else
                                                {
                                                    proceed = false;
                                                }
                                            }

                                            break;
                                    }
                                }
                                else
                                {
                                    proceed = false;
                                }
                            }

                            // The insertion point becomes the position the priority walk reached.
                            i = j;
                        }

                        // Insert runs before RemoveAt(0) so that i still counts positions of the
                        // unchanged list; after the removal the head ends at i - 1. Example: [H,
                        // B, C, D] with i at 2 becomes [H, B, H, C, D] and then [B, H, C, D].
                        objRequestType = this.lstTimedRequests[0];
                        objRequestType.fltLastUpdateTime = newTime;
                        this.lstTimedRequests.Insert(i, objRequestType);
                        this.lstTimedRequests.RemoveAt(0);

                        //// Code for delay between 2 requests
                        XmlDocument xmlDoc = new XmlDocument();
                        // With no XmlResolver, loading the file does not fetch external resources
                        // named inside it.
                        xmlDoc.XmlResolver = null;
                        try
                        {
                            // The configuration file is read again for every request sent, so a
                            // changed delay takes effect on the next one.
                            xmlDoc.Load(DTM500Config.CONFIG_FILE_PATH);

                            XmlNode delayNode = xmlDoc.SelectSingleNode(XPATH_CYCLIC_DELAY);
                            try
                            {
                                if (null != delayNode)
                                {
                                    // The delay is an integer number of milliseconds, parsed with
                                    // the current culture; 0 or less means no delay. Thread.Sleep
                                    // blocks this pass while the lock is held and the timer is
                                    // stopped.
                                    int cyclicDelay = Int32.Parse(delayNode.InnerText, CultureInfo.CurrentCulture);
                                    if (cyclicDelay > 0)
                                    {
                                        System.Threading.Thread.Sleep(cyclicDelay);
                                    }
                                }
                            }
                            catch (NullReferenceException nullEx)
                            {
                                // Text that is not a valid integer raises FormatException, which
                                // is only traced; the request is still sent afterwards.
                                Trace.WriteLine("Exception from QserverBase" + nullEx.Message + "\n" + nullEx.StackTrace);
                            }
                            catch (FormatException formatEx)
                            {
                                Trace.WriteLine("Exception from QserverBase" + formatEx.Message + "\n" + formatEx.StackTrace);
                            }
                        }
                        catch (NullReferenceException nullEx)
                        {
                            Trace.WriteLine("Exception from QserverBase" + nullEx.Message + "\n" + nullEx.StackTrace);
                        }
                        catch (System.IO.IOException ioEx)
                        {
                            // A missing or unreadable file is also only traced. Other errors from
                            // loading, such as malformed XML, reach the outer catch, which
                            // restarts the timer without sending the request or updating
                            // dblOldTime.
                            Trace.WriteLine("Exception from QserverBase" + ioEx.Message + "\n" + ioEx.StackTrace);
                        }

                        ////end of the code for delay between 2 requests
                        i = (int)this.NotifyChanged(-1, true, 0, objRequestType.iRecordControlHandle);
                    }

                    // Stores this pass's time so the next pass can tell a midnight wrap from
                    // normal progress. The NotifyChanged call just before passes handle -1 and
                    // state 0, so the outstanding-request bits never block it, and the head's
                    // record index as iUserlong.
                    this.dblOldTime = newTime;
                    // Restores the old interval, or uses the recomputed one after a forced
                    // restart.
                    this.EnableTimer(interval);
                }
                else
                {
                    //// cyclic list is empty. Craete heartbeat.
                    this.CreateHeartbeatAndAddIntoCyclicList();
                }
            }
            catch (Exception)
            {
                // Any failure restarts the existing timer with whatever interval it had and skips
                // the rest of the pass.
                if (null != this.objTimer)
                {
                    this.objTimer.Start();
                }
            }
        }

        /// <summary>
        /// The heartbeat is added only to an empty poll list, so it never appears twice and never
        /// joins a list that already holds other requests.
        /// </summary>
        private void ActivateHeartbeat()
        {
            if (this.lstTimedRequests.Count <= 0)
            {
                this.lstTimedRequests.Add(this._tagRequestType);
            }
        }

        /// <summary>
        /// Builds the heartbeat request once and caches it in _tagRequestType. Later calls only add
        /// the cached object again.
        /// </summary>
        private void CreateHeartbeatAndAddIntoCyclicList()
        {
            if (this._tagRequestType != null)
            {
                this.ActivateHeartbeat();
                return;
            }

            this._tagRequestType = new RequestType();
            int iEntry = 0;

            string tagAppletItemName = "";

            ////Check the name of the heartbeat from the record_seq table, the name should be tag
            ////Column is 0
            if (true == this.objReadRecordForAppletItem.ContainsKey("TAG"))
            {
                // OrdinalIgnoreCase makes both ContainsKey tests match any casing of the name.
                // Whichever literal ends up in tagAppletItemName therefore finds the same entry.
                tagAppletItemName = "TAG";
            }

            if (true == this.objReadRecordForAppletItem.ContainsKey("tag"))
            {
                tagAppletItemName = "tag";
            }

            // Without a mapped "TAG" item, the cached request keeps its defaults: record index 0
            // (the placeholder) and cycle time 0. It is still added, and since NotifyChanged
            // ignores index 0, its ticks send nothing.
            if (true == this.objReadRecordForAppletItem.ContainsKey("TAG") ||
                true == this.objReadRecordForAppletItem.ContainsKey("tag"))
            {
                iEntry = this.objReadRecordForAppletItem[tagAppletItemName];

                string strItemName = ((IItem)this.lstRecords[iEntry]).ItemName;
                IItem objRec = this.lstRecords[iEntry];

                this._tagRequestType.iRecordControlHandle = iEntry;
                bool connectState = false;

                this.objAppItemManger.FindItemByName("&&Record_State&&" + objRec.ItemName, out this._tagRequestType.iRecordStateHandle, ref connectState);

                this._tagRequestType.iCycleTime = this.lstRecords[iEntry].UpdateInterval;
                this._tagRequestType.intPriority = this.lstRecords[iEntry].Priority;
                // Like new entries in SetCyclicRequestForAppletItem, the heartbeat starts below
                // -MAX_TIMER_VAL, so it is due on the first pass.
                this._tagRequestType.fltLastUpdateTime = -MAX_TIMER_VAL - 100;
            }

            this.ActivateHeartbeat();
        }
        #region Interface ICServerResponse

        /// <summary>
        /// Connect response.
        /// </summary>
        /// <param name="AddressInfo">Address of the device.</param>
        /// <param name="objDeviceInfo">Device Information.</param>
        /// <param name="intRespArrayData">Value of the response.</param>
        /// <param name="hResult">A zero or not zero hResult.</param>
        /// <returns>Zero or error Code.</returns>
        GeneralCodes ICServerResponse.ConnectResponse(string AddressInfo, object objDeviceInfo, ref int[] intRespArrayData, int hResult)
        {
            GeneralCodes gcRetCode = GeneralCodes.E_FAIL;
            int iApplItmHandle = 0;
            int iHandle = 0;
            bool found = false;
            string strValue = string.Empty;

            ////Clear communication error cause
            gcRetCode = this.objAppItemManger.PutString(
                            this.intCommErrorApplItmHandle,
                            string.Empty,
                            false,
                            true);

            // The address the server reports replaces the stored one whenever the item exists,
            // whether or not the connection succeeded.
            gcRetCode = this.objAppItemManger.FindItemByName("&&private_PM&&Address", out iApplItmHandle, ref found);
            if (true == found)
            {
                gcRetCode = this.objAppletRef.AppletItemManagerInstance.fncPutStringValue(iApplItmHandle, AddressInfo);
            }

            try
            {
                // objDeviceInfo must be an array with the same index range as the key list from
                // AddClient; its element at a key's position holds that key's value. Example: keys
                // {"VendorId", "DeviceId"} with info {17, 42} store 42 as device ID and 17 as
                // vendor ID. A value that is not an array is skipped.
                Array arrDeviceInfo = (Array)objDeviceInfo;
                if (0 == arrDeviceInfo.GetLowerBound(0) && arrDeviceInfo.GetUpperBound(0) == this.strArrCSV_KeyParamList.GetUpperBound(0))
                {
                    for (iApplItmHandle = this.strArrCSV_KeyParamList.Length - 1; iApplItmHandle >= 0; iApplItmHandle--)
                    {
                        // The search runs from the end and stops at the first match, so only the
                        // last position named DeviceId is used.
                        if ("DeviceId" == this.strArrCSV_KeyParamList[iApplItmHandle])
                        {
                            gcRetCode = this.objAppItemManger.FindItemByName("&&private_PM&&DeviceID", out iHandle, ref found);
                            strValue = arrDeviceInfo.GetValue(iApplItmHandle).ToString();
                            gcRetCode = this.objAppItemManger.PutString(iHandle, strValue, false, true);
                            break;
                        }
                    }

                    for (iApplItmHandle = this.strArrCSV_KeyParamList.Length - 1; iApplItmHandle >= this.strArrCSV_KeyParamList.GetLowerBound(0); iApplItmHandle--)
                    {
                        if ("VendorId" == this.strArrCSV_KeyParamList[iApplItmHandle])
                        {
                            gcRetCode = this.objAppItemManger.FindItemByName("&&private_PM&&VendorID", out iHandle, ref found);
                            strValue = arrDeviceInfo.GetValue(iApplItmHandle).ToString();
                            gcRetCode = this.objAppItemManger.PutString(iHandle, strValue, false, true);
                            break;
                        }
                    }
                }
            }
            catch (InvalidCastException)
            {
            }

            // An hResult of 0 means connected. RUNNING then lets CyclicEnable start the timer when
            // requests are queued and no sequence is active; any other value returns the state to
            // IDLE.
            if (0 == hResult)
            {
                gcRetCode = this.SetConnectState(RecordState.RUNNING);
            }
            else
            {
                gcRetCode = this.SetConnectState(RecordState.IDLE);
            }

            return gcRetCode;
        }

        /// <summary>
        /// Exchange Response.
        /// </summary>
        /// <param name="TransActionNumber">Int variable for telegram address.</param>
        /// <param name="iResult">Result value.</param>
        /// <param name="bytRespLen">Length in bytes.</param>
        /// <param name="intRespArrayData">Out variable for the return data block.</param>
        /// <param name="bytDataLen">Int data for the length.</param>
        /// <param name="intDataArray">Integer value for the data array.</param>
        /// <returns>Zero or Error Code.</returns>
        GeneralCodes ICServerResponse.DataExchangeResponse(int TransActionNumber, int iResult, byte bytRespLen, ref int[] intRespArrayData, byte bytDataLen, ref int[] intDataArray)
        {
            // Data-exchange responses are accepted without updating any record or running request.
            return GeneralCodes.S_OK;
        }

        /// <summary>
        /// Disconnect Indication.
        /// </summary>
        /// <param name="bytLocallyGenerated">Byte variable.</param>
        /// <param name="bytInstance">Int for the instance.</param>
        /// <param name="bytReason">New reason.</param>
        /// <param name="iDetail">New details.</param>
        /// <returns>zero or Error Code.</returns>
        GeneralCodes ICServerResponse.DisConnectIndication(byte bytLocallyGenerated, byte bytInstance, byte bytReason, int iDetail)
        {
            // Only a timeout or a COM failure leaves a cause in the error item and forces the
            // explicit state rewrite. Local, user and other reasons just move to IDLE, resetting
            // the records only if the state was not IDLE already.
            GeneralCodes gcRetCode = GeneralCodes.S_OK;
            bool blnExplicit = false;

            ////Update communication error cause
            if (CSV_E_TIMEOUT == bytReason)
            {
                // The stored text is the constant's name, such as CSV_E_TIMEOUT, not its number.
                gcRetCode = this.objAppItemManger.PutString(this.intCommErrorApplItmHandle, TIMEOUTERROR, false, true);
                blnExplicit = true;
            }
            else if (CSV_E_COM_FAILED == bytReason)
            {
                gcRetCode = this.objAppItemManger.PutString(this.intCommErrorApplItmHandle, COMFAILED, false, true);
                blnExplicit = true;
            }

            ////END OF ADD

            if (true == blnExplicit)
            {
                return this.SetConnectState(RecordState.IDLE, true);
            }
            else
            {
                return this.SetConnectState(RecordState.IDLE);
            }
        }

        /// <summary>
        /// Disconnect response.
        /// </summary>
        /// <returns>zero or Error Code.</returns>
        GeneralCodes ICServerResponse.DisConnectResponse()
        {
            // The disconnect completes here. The DISCONNECTING state set by Disconnect becomes
            // IDLE, the records are reset and the timer is disposed.
            return this.SetConnectState(RecordState.IDLE);
        }

        /// <summary>
        /// Read response.
        /// </summary>
        /// <param name="TransActionNumber">Int value for the number.</param>
        /// <param name="iResult">Step result.</param>
        /// <param name="bytRespLen">char response length.</param>
        /// <param name="intRespArrayData">int array of response data.</param>
        /// <param name="bytDataLen">char of data length.</param>
        /// <param name="intDataArray">int array for the data.</param>
        /// <returns>Zero or Error Code.</returns>
        GeneralCodes ICServerResponse.ReadResponse(int TransActionNumber, int iResult, byte bytRespLen, ref int[] intRespArrayData, byte bytDataLen, ref int[] intDataArray)
        {
            int iRecordIndex = 0;
            GeneralCodes gcRetCode = GeneralCodes.E_FAIL;

            // A known transaction number routes the response to the record that sent it and
            // removes the entry.
            gcRetCode = this.GetAndRemoveResponseHandle(TransActionNumber, ref iRecordIndex);

            if (gcRetCode == GeneralCodes.S_OK)
            {
                gcRetCode = this.lstRecords[iRecordIndex].ReadResponse(iResult, bytRespLen, ref intRespArrayData, bytDataLen, ref intDataArray);
            }
            else
            {
                // An unknown number means the response may have arrived before ReadIORequest
                // returned, so it is parked with its arrival time; NotifyChanged later matches it
                // by sequence number and time. Only one such response is kept, and a newer one
                // replaces it.
                this.objResponseType.respTime = DateTime.Now;
                this.objResponseType.iResult = iResult;
                this.objResponseType.iArrRespData = intRespArrayData;
                this.objResponseType.bytRespType = CONST_READ_RESP;
                this.objResponseType.bytRespLen = bytRespLen;
                this.objResponseType.iArrData = intDataArray;
                this.objResponseType.bytDataLen = bytDataLen;
                this.objResponseType.iTransActionNumber = TransActionNumber;
                // The server gets S_OK even for a parked response.
                gcRetCode = GeneralCodes.S_OK;
            }

            return gcRetCode;
        }

        /// <summary>
        /// Set the address.
        /// </summary>
        /// <param name="AddressInfo">address of the device.</param>
        /// <returns>Zero or Error Code.</returns>
        GeneralCodes ICServerResponse.SetAddressInfo(string AddressInfo)
        {
            int iApplItmHandle = 0;
            bool found = false;
            // Uses the same address item as Connect and ConnectResponse. If the item is missing,
            // it stays untouched and FindItemByName's code is returned.
            GeneralCodes gcRetCode = this.objAppItemManger.FindItemByName("&&private_PM&&Address", out iApplItmHandle, ref found);
            if (true == found)
            {
                gcRetCode = this.objAppletRef.AppletItemManagerInstance.fncPutStringValue(iApplItmHandle, AddressInfo);
            }

            return gcRetCode;
        }

        /// <summary>
        /// Write response.
        /// </summary>
        /// <param name="TransActionNumber">int value of the transaction number.</param>
        /// <param name="hResult">hrResult value.</param>
        /// <param name="RespLen">Length of the response in one char.</param>
        /// <param name="intRespArrayData">Data block respnse value.</param>
        /// <returns>Zero or Error code.</returns>
        GeneralCodes ICServerResponse.WriteResponse(int TransActionNumber, int hResult, byte RespLen, ref int[] intRespArrayData)
        {
            int iRecordIndex = 0;
            GeneralCodes gcRetCode = GeneralCodes.E_FAIL;

            // Routed like ReadResponse: the entry is used up, and the record evaluates the write
            // answer.
            gcRetCode = this.GetAndRemoveResponseHandle(TransActionNumber, ref iRecordIndex);

            if (gcRetCode == GeneralCodes.S_OK)
            {
                ////let the records do the response evaluation and verification...
                gcRetCode = this.lstRecords[iRecordIndex].WriteResponse(hResult, RespLen, intRespArrayData);
            }
            else
            {
                // Parked like an early read response, but tagged CONST_WRITE_RESP and with no data
                // part, so only the write branch of NotifyChanged can use it.
                this.objResponseType.respTime = DateTime.Now;
                this.objResponseType.iResult = hResult;
                this.objResponseType.iArrRespData = intRespArrayData;
                this.objResponseType.bytRespType = CONST_WRITE_RESP;
                this.objResponseType.bytRespLen = RespLen;
                this.objResponseType.iArrData = null;
                this.objResponseType.bytDataLen = 0;
                this.objResponseType.iTransActionNumber = TransActionNumber;
                gcRetCode = GeneralCodes.S_OK;
            }

            return gcRetCode;
        }
        #endregion

        #region Interface IView

        /// <summary>
        /// Destroy the View.
        /// </summary>
        /// <returns>Null value or View result.</returns>
        ViewResult IView.Destroy()
        {
            // The IView lifecycle calls need no work here; the timer and the server are released
            // by Destroy and Dispose instead.
            return ViewResult.RESULT_OK;
        }

        /// <summary>
        /// Hide the view.
        /// </summary>
        /// <returns>View Result.</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.RESULT_OK;
        }

        /// <summary>
        /// Notify the change to the view.
        /// </summary>
        /// <param name="lAppletItemHandle">Value of the handle for the applet item.</param>
        /// <param name="bShadowValue">Value of the shadow for the other value.</param>
        /// <param name="lStateInfo">Stace Information.</param>
        /// <param name="lUserlong">Value of the user.</param>
        /// <returns>Value of the NotifyChanged</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Forwards to the private NotifyChanged, which SortPollList also calls directly with
            // handle -1.
            return this.NotifyChanged(lAppletItemHandle, bShadowValue, lStateInfo, lUserlong);
        }

        /// <summary>
        /// Set the applet item manager.
        /// </summary>
        /// <param name="lViewHandle">View Handle value.</param>
        /// <param name="clsAppletIItemManager">Applet Item manager interface.</param>
        /// <returns>Set the Applet.</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletIItemManager)
        {
            // The view handle is kept for SecondInit; the item manager passed in is not stored.
            this.intViewHandle = lViewHandle;
            return ViewResult.RESULT_OK;
        }

        /// <summary>
        /// Show the view.
        /// </summary>
        /// <returns>View Result.</returns>
        ViewResult IView.Show()
        {
            return ViewResult.RESULT_OK;
        }
        #endregion

        #region IDisposable method
        /// <summary>
        /// Dispose the DTM500 Applet.
        /// </summary>
        public void Dispose()
        {
            if (objTimer != null)
            {
                // Dispose only releases the timer. The server client is detached by Destroy
                // through SetCServer(null).
                objTimer.Dispose();
                objTimer = null;
            }
        }
        #endregion IDisposable method

        /// <summary>
        /// Notify the change to the view.
        /// </summary>
        /// <param name="iAppletItemHandle">Value of the handle for the applet item.</param>
        /// <param name="bShadowValue">Value of the shadow for the other value.</param>
        /// <param name="iStateInfo">Stace Information.</param>
        /// <param name="iUserlong">Value of the user.</param>
        /// <returns>Value of the NotifyChanged</returns>
        private ViewResult NotifyChanged(int iAppletItemHandle, bool bShadowValue, int iStateInfo, int iUserlong)
        {
            try
            {
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.Deep, "Queue State:Thread inside Notifychanged = " + Thread.CurrentThread.ManagedThreadId.ToString());

                // Bit 8 (requestOutstand) or bit 4 set in iStateInfo blocks new work. SortPollList
                // passes 0, so both bits are clear for cyclic requests.
                const int requestOutstand = 8;
                RecordState recState = RecordState.IDLE;
                GeneralCodes gcRetCode = GeneralCodes.E_FAIL;
                int iSeqNo = 0;
                // cmdTime is taken again just before each send and compared with the parked
                // response's time, to tell an early answer from an older one.
                DateTime cmdTime = DateTime.Now;
                int[] intArrReturnArrayValue = new int[0];

                // iUserlong carries the record index. Index 0, the placeholder, and values at or
                // above ItemCount are ignored, and RESULT_OK is returned.
                if (0 == (iStateInfo & (4 | requestOutstand)) && 0 < iUserlong && iUserlong < this.lstRecords.Count)
                {
                    ////transition 1
                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.Deep, "Queue State:get the command");
                    // The record decides from the changed item whether a read or a write is due
                    // and reports it in recState. Any other state sends nothing.
                    gcRetCode = this.lstRecords[iUserlong].Notify(
                                    this.objAppletRef,
                                    iAppletItemHandle,
                                    bShadowValue,
                                    ref recState);

                    if (gcRetCode == GeneralCodes.S_OK)
                    {
                        switch (recState)
                        {
                            case RecordState.READ_REQUESTED:
                                ////transition 2, check the stae to be set to requested ==> if fails don't care
                                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.Deep, "Queue State:send request to bus and get the read request telegram");
                                gcRetCode = this.lstRecords[iUserlong].ReadRequest(ref intArrReturnArrayValue);
                                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.Deep, "intArrReturnArrayValue count is : " + intArrReturnArrayValue.Length);

                                // An empty telegram is treated like a failure: the record goes to
                                // FATAL_ERROR and nothing is sent.
                                if (gcRetCode != GeneralCodes.S_OK || intArrReturnArrayValue.Length == 0)
                                {
                                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.Deep, "Queue State:Not able to get the read request telegram for Record: " + ((IItem)this.lstRecords[iUserlong]).ItemName);
                                    gcRetCode = this.lstRecords[iUserlong].SetState(RecordState.FATAL_ERROR, gcRetCode);
                                    return ViewResult.RESULT_OK;
                                }
                                else if (null != this.objICServerRequest)
                                {
                                    try
                                    {
                                        cmdTime = DateTime.Now;
                                        AppletHelper.objDTGDebuggerHelper.DTGTraceMessage("Testing Code", Severity.Deep, "Queue State:Sent read request telegram for Record: " + ((IItem)this.lstRecords[iUserlong]).ItemName);
                                        // iSeqNo receives the transaction number the server gives
                                        // this telegram. The answer may arrive through
                                        // ReadResponse before this call returns.
                                        gcRetCode = this.objICServerRequest.ReadIORequest(ref intArrReturnArrayValue, ref iSeqNo);

                                        AppletHelper.objDTGDebuggerHelper.DTGTraceMessage("Testing Code", Severity.Deep, "Queue State:returned from ReadIORequest ");
                                        if (gcRetCode == GeneralCodes.S_OK)
                                        {
                                            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage("Testing Code", Severity.Deep, "Queue State:returned s_ok from ReadIORequest ");

                                            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage("Testing Code", Severity.Deep, "Queue State:returned this.objResponseType.iTransActionNumber and intTransActNumber are " + this.objResponseType.iTransActionNumber.ToString() + "\t" + iSeqNo);
                                            // In the normal case the parked response belongs to
                                            // another transaction and is older than this send, so
                                            // the number is registered and the record waits in
                                            // READ_REQUEST_SENT. Example: a send at 10:00:00.100
                                            // returns 42; if 42 was parked at 10:00:00.150 during
                                            // the call, the next branch replays it instead.
                                            if (this.objResponseType.iTransActionNumber != iSeqNo && cmdTime > this.objResponseType.respTime)
                                            {
                                                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage("Testing Code", Severity.Deep, "Queue State:inside notifychanged test, that you can insert the entry in the running request queue ");
                                                try
                                                {
                                                    ////Add it to the runnign request
                                                    this.objDictRunningRequests.Add(iSeqNo, iUserlong);
                                                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage("Testing Code", Severity.Deep, "Queue State:added to running queue ");
                                                    gcRetCode = GeneralCodes.S_OK;
                                                }
                                                catch (ArgumentNullException)
                                                {
                                                    // A number that is already registered makes Add
                                                    // throw ArgumentException. The record then keeps its
                                                    // previous state instead of READ_REQUEST_SENT.
                                                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage("Testing Code", Severity.Error, "Queue State:ArgumentNullException ");
                                                    gcRetCode = GeneralCodes.E_FAIL;
                                                }
                                                catch (ArgumentException)
                                                {
                                                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage("Testing Code", Severity.Error, "Queue State:ArgumentException ");
                                                    gcRetCode = GeneralCodes.E_FAIL;
                                                }

                                                ////transition 3
                                                if (gcRetCode == GeneralCodes.S_OK)
                                                {
                                                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage("Testing Code", Severity.Error, "Queue State:calls set state");
                                                    gcRetCode = this.lstRecords[iUserlong].SetState(RecordState.READ_REQUEST_SENT, GeneralCodes.S_OK);
                                                }
                                            }
                                            else if (this.objResponseType.iTransActionNumber == iSeqNo &&
                                                     cmdTime <= this.objResponseType.respTime &&
                                                     CONST_READ_RESP == this.objResponseType.bytRespType)
                                            {
                                                ////in this case the response came before the reutrn of the ReadIORequest from the CServer

                                                this.objResponseType.bytRespType = CONST_NO_RESP;

                                                ////transition 4
                                                gcRetCode = this.lstRecords[iUserlong].SetState(RecordState.READ_REQUEST_SENT, GeneralCodes.S_OK);

                                                ////transition 5
                                                gcRetCode = this.lstRecords[iUserlong].ReadResponse(this.objResponseType.iResult,
                                                                                                    this.objResponseType.bytRespLen,
                                                                                                    ref this.objResponseType.iArrRespData,
                                                                                                    this.objResponseType.bytDataLen,
                                                                                                    ref this.objResponseType.iArrData);
                                            }
                                            else
                                            {
                                                // Any other combination fails the record with
                                                // FATAL_ERROR. This includes a parked response for
                                                // another transaction that arrived after cmdTime,
                                                // and a matching one of the wrong kind.
                                                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.Deep, "Queue State:Setting Failure for read request for Record: " + ((IItem)this.lstRecords[iUserlong]).ItemName);
                                                gcRetCode = this.lstRecords[iUserlong].SetState(
                                                                RecordState.FATAL_ERROR,
                                                                GeneralCodes.E_FAIL);
                                            }
                                        }
                                        else
                                        {
                                            // A non-S_OK result from ReadIORequest fails the
                                            // record with that code.
                                            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.Deep, "Queue State:Setting Failure for read request for Record: -- Recent " + ((IItem)this.lstRecords[iUserlong]).ItemName);
                                            gcRetCode = this.lstRecords[iUserlong].SetState(
                                                            RecordState.FATAL_ERROR,
                                                            gcRetCode);
                                        }
                                    }
                                    catch (System.Runtime.InteropServices.COMException comEx)
                                    {
                                        // A COMException thrown by ReadIORequest fails the record
                                        // with the code held before the call, which is still S_OK
                                        // from ReadRequest.
                                        AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.Error, "Queue State:Error while calling ReadIOrequest menthod for Record: " + ((IItem)this.lstRecords[iUserlong]).ItemName + comEx.Message + "\n" + comEx.StackTrace + comEx.ErrorCode.ToString(this.objAppItemManger.objCulture));
                                        gcRetCode = this.lstRecords[iUserlong].SetState(RecordState.FATAL_ERROR, gcRetCode);
                                    }
                                }
                                else
                                {
                                    // Without a server the record fails with CSV_E_NOT_AVAILABLE.
                                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.Deep, "Queue State:Instance for ICServerRequest is null");
                                    gcRetCode = this.lstRecords[iUserlong].SetState(
                                                    RecordState.FATAL_ERROR,
                                                    GeneralCodes.CSV_E_NOT_AVAILABLE);
                                }

                                break;
                            case RecordState.WRITE_REQUESTED:
                                int[] intArrActualData = null;

                                //// transition 2
                                gcRetCode = this.lstRecords[iUserlong].WriteRequest(ref intArrActualData);

                                // A failed WriteRequest or one with no data sets WRITE_ERROR and
                                // sends nothing. Writes report WRITE_ERROR where reads report
                                // FATAL_ERROR.
                                if (gcRetCode != GeneralCodes.S_OK || null == intArrActualData)
                                {
                                    gcRetCode = this.lstRecords[iUserlong].SetState(RecordState.WRITE_ERROR, gcRetCode);
                                    break;
                                }

                                if (null != this.objICServerRequest)
                                {
                                    // A locked item manager stops the write before it reaches the
                                    // server, with CSV_E_RECORD_LOCKED.
                                    if (this.objAppItemManger.IsFdtLocked)
                                    {
                                        gcRetCode = this.lstRecords[iUserlong].SetState(RecordState.WRITE_ERROR, GeneralCodes.CSV_E_RECORD_LOCKED);
                                        break;
                                    }

                                    try
                                    {
                                        cmdTime = DateTime.Now;
                                        gcRetCode = this.objICServerRequest.WriteIORequest(ref intArrActualData, ref iSeqNo);
                                        if (gcRetCode == GeneralCodes.S_OK)
                                        {
                                            // The same three-way test as for reads, matched here
                                            // against a parked CONST_WRITE_RESP.
                                            if (this.objResponseType.iTransActionNumber != iSeqNo && cmdTime > this.objResponseType.respTime)
                                            {
                                                ////transition 3
                                                try
                                                {
                                                    this.objDictRunningRequests.Add(iSeqNo, iUserlong);
                                                    gcRetCode = GeneralCodes.S_OK;
                                                }
                                                catch (ArgumentNullException)
                                                {
                                                    gcRetCode = GeneralCodes.E_FAIL;
                                                }
                                                catch (ArgumentException)
                                                {
                                                    gcRetCode = GeneralCodes.E_FAIL;
                                                }

                                                ////transition 4
                                                if (gcRetCode == GeneralCodes.S_OK)
                                                {
                                                    gcRetCode = this.lstRecords[iUserlong].SetState(RecordState.WRITE_REQUEST_SENT, GeneralCodes.S_OK);
                                                }
                                            }
                                            else if (this.objResponseType.iTransActionNumber == iSeqNo &&
                                                cmdTime <= this.objResponseType.respTime &&
                                                CONST_WRITE_RESP == this.objResponseType.bytRespType)
                                            {
                                                ////in this case the response came before the reutrn of the WriteIORequest from the CServer
                                                this.objResponseType.bytRespType = CONST_NO_RESP;

                                                ////transition 5
                                                gcRetCode = this.lstRecords[iUserlong].SetState(RecordState.WRITE_REQUEST_SENT, GeneralCodes.S_OK);

                                                ////transition 6
                                                gcRetCode = this.lstRecords[iUserlong].WriteResponse(
                                                                                        this.objResponseType.iResult,
                                                                                        this.objResponseType.bytRespLen,
                                                                                        this.objResponseType.iArrRespData);
                                            }
                                            else
                                            {
                                                ////Setting Failure for write request--do not handle this
                                                gcRetCode = this.lstRecords[iUserlong].SetState(
                                                                        RecordState.WRITE_ERROR,
                                                                        GeneralCodes.E_FAIL);
                                            }
                                        }
                                        else
                                        {
                                            // A refusal from the server passes its code on to the
                                            // record.
                                            gcRetCode = this.lstRecords[iUserlong].SetState(
                                                                        RecordState.WRITE_ERROR,
                                                                        gcRetCode);
                                        }
                                    }
                                    catch (System.Runtime.InteropServices.COMException)
                                    {
                                        // A COMException sets WRITE_ERROR with the code from
                                        // before the call. Any other exception is swallowed and
                                        // leaves the record's state unchanged.
                                        gcRetCode = this.lstRecords[iUserlong].SetState(
                                                                        RecordState.WRITE_ERROR,
                                                                        gcRetCode);
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                else
                                {
                                    // Without a server the write fails with CSV_E_NOT_AVAILABLE,
                                    // as in the read branch.
                                    gcRetCode = this.lstRecords[iUserlong].SetState(
                                                                    RecordState.WRITE_ERROR,
                                                                    GeneralCodes.CSV_E_NOT_AVAILABLE);
                                }

                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // An exception outside the inner handlers reports RESULT_ERROR. Every handled
                // failure still returns RESULT_OK, and the outcome is kept in the record's state.
                return ViewResult.RESULT_ERROR;
            }

            return ViewResult.RESULT_OK;
        }

        /// <summary>
        /// Check records and remove invalid result.
        /// </summary>
        /// <param name="seqType">Sequence Type.</param>
        /// <param name="recordNames">All records which needs to be checked for read/write.</param>
        /// <param name="enmRecSeqStatus">Record Status.</param>
        internal void CheckAndRemoveInvalidRecords(SequenceType seqType,
                                                  ref List<string> recordNames,
                                                  ref RecSeqStatus enmRecSeqStatus)
        {
            string strRecName = string.Empty;
            bool matchFoundInReadWriteValue = false;
            bool matchFoundInRecords = false;
            // READ_ID checks records for reading; every other sequence type checks them for
            // writing.
            bool isReadWriteProcessing = (seqType == SequenceType.READ_ID) ? true : false;

            for (int i = 0; i < recordNames.Count; i++)
            {
                foreach (Record objRec in this.lstRecords)
                {
                    // Names are compared with string.Equals, so case must match exactly, unlike in
                    // the name map.
                    if (((IItem)objRec).ItemName.Equals(recordNames[i]))
                    {
                        matchFoundInRecords = true;
                        if ((isReadWriteProcessing && objRec.IsReadRecord) ||
                            (!isReadWriteProcessing && objRec.IsWriteRecord))
                        {
                            matchFoundInReadWriteValue = true;
                        }
                        else
                        {
                            matchFoundInReadWriteValue = false;
                        }

                        break;
                    }
                }

                // A name with no record, or whose record lacks the needed direction, is removed,
                // and i steps back so the element that moved into its slot is checked next.
                // Example: names {"A", "X", "B"} with no record X under READ_ID lose X, and B is
                // then checked at index 1.
                if ((!matchFoundInReadWriteValue) ||
                    (!matchFoundInRecords))
                {
                    recordNames.Remove(recordNames[i]);
                    i--;
                }

                matchFoundInRecords = false;
            }

            ////all records were not sutaible for read/write operation
            if (0 == recordNames.Count)
            {
                // enmRecSeqStatus is only written when nothing is left; otherwise the caller's
                // value is kept.
                enmRecSeqStatus = RecSeqStatus.ALL_RECORDS_INVALID;
            }

            ////no records were suitable for read/write operation
            if (0 == recordNames.Count)
            {
                // An emptied list is replaced by null, so callers test for null rather than for a
                // Count of 0.
                recordNames = null;
            }
        }
    }
}
