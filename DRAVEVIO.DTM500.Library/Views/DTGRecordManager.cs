/*
 * The view-side records: a view registers the applet records it follows (their &&Record_State&&
 * items, and their &&Record_Response_Control&& items, so that a record the device answers with an
 * error waits for the view's decision), reads a record's state and response, and decides with
 * DoAction: go on (ClearToSend, or the record reported valid), read again (Retry) or drop the
 * answer (Corrupt).
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>A change of a record's state.</summary>
    public class RecordStateEventArgs : EventArgs
    {
        private readonly RecordState enmState;

        public RecordStateEventArgs(RecordState enmRecordState)
        {
            enmState = enmRecordState;
        }

        public RecordState State
        {
            get { return enmState; }
        }
    }

    /// <summary>One applet record a view follows.</summary>
    public class DTGRecord
    {
        #region Variables
        private const string RECORD_STATE = "&&Record_State&&";
        private const string RECORD_RESPONSE = "&&Record_Response&&";
        private const string RECORD_RESPONSE_CONTROL = "&&Record_Response_Control&&";
        private const int RESPONSE_CODE_LENGTH = 4;
        private const RecordState WAITING = RecordState.record_has_data | RecordState.record_write_ready;
        private readonly DTGSVItems objItems;
        private readonly string strIdentifier;
        private DTGSVItem objResponseControl;
        private int[] iArrWriteRequest = new int[0];
        #endregion

        #region Constructor
        internal DTGRecord(DTGSVItems objSVItems, string sIdentifier)
        {
            objItems = objSVItems;
            strIdentifier = sIdentifier;
            objResponseControl = objItems.RegisterAs(RECORD_RESPONSE_CONTROL + sIdentifier, RECORD_RESPONSE_CONTROL + sIdentifier, false, 0, 0, DTGSVItemType.OBJECT);
            IDDManager objDD = objItems.AppletItemManager.DDManagInst;
            RecordTypeId enmType;
            string strName;
            int intLength;
            int[] iArrRead, iArrReadBefore, iArrReadAfter, iArrWriteBefore, iArrWriteAfter;
            List<RecordStructureField> lstFields, lstIn, lstOut;
            if (objDD != null && objDD.GetRecordData(sIdentifier, out enmType, out strName, out intLength, out iArrRead, out iArrReadBefore, out iArrReadAfter,
                out iArrWriteRequest, out iArrWriteBefore, out iArrWriteAfter, out lstFields, out lstIn, out lstOut) == GeneralCodes.OK)
            {
                iArrWriteRequest = (iArrWriteRequest != null && iArrWriteRequest.Length > 0) ? iArrWriteRequest : (iArrRead ?? new int[0]);
            }
            iArrWriteRequest = iArrWriteRequest ?? new int[0];
        }
        #endregion

        #region Properties
        public string Identifier
        {
            get { return strIdentifier; }
        }

        /// <summary>The handle of the record's state item (the view's DTGSVItem of the record).</summary>
        public int HandleState
        {
            get
            {
                DTGSVItem objState = objItems.GetItemByName(strIdentifier);
                return (objState == null) ? 0 : objState.ItemHandle;
            }
        }

        /// <summary>The record's request telegram (PROFIBUS: function, slot, index, length).</summary>
        public int[] WriteRequest1
        {
            get { return iArrWriteRequest; }
        }
        #endregion

        #region Events
        public event EventHandler<RecordStateEventArgs> RecordStateChanged;

        public void RaiseEvent(string sItemName, object value, int lStateInfo, bool shadow)
        {
            EventHandler<RecordStateEventArgs> objHandler = RecordStateChanged;
            if (objHandler != null)
            {
                objHandler(this, new RecordStateEventArgs(FetchRecordState()));
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Completed when the device answered with an error and the record waits for DoAction,
        /// Error after a communication error, else the record's running state.
        /// </summary>
        public RecordState FetchRecordState()
        {
            RecordState enmState = (RecordState)State();
            if ((enmState & WAITING) != 0)
            {
                return RecordState.Completed;
            }
            if ((enmState & (RecordState.FATAL_ERROR | RecordState.WRITE_ERROR)) != 0)
            {
                return RecordState.Error;
            }
            return enmState;
        }

        /// <summary>
        /// The device's answer code while the record waits: the first bytes of the response
        /// (PROFIBUS: function, error decode, error code 1, error code 2); zeros otherwise.
        /// </summary>
        public int[] GetRecordResponseCode()
        {
            int[] iArrCode = new int[RESPONSE_CODE_LENGTH];
            int[] iArrResponse = objItems.GetItemCurrentValue(RECORD_RESPONSE + strIdentifier) as int[];
            if (iArrResponse != null && FetchRecordState() == RecordState.Completed)
            {
                Array.Copy(iArrResponse, iArrCode, Math.Min(iArrCode.Length, iArrResponse.Length));
            }
            return iArrCode;
        }

        /// <summary>
        /// Decides for a record that waits: go on (ClearToSend; the record reported valid, record_ready,
        /// goes on too), request again (Retry, Resend) or drop the answer (Corrupt).
        /// </summary>
        public GeneralCodes DoAction(RecordState enmAction)
        {
            if ((((RecordState)State()) & WAITING) == 0 || objResponseControl == null)
            {
                return GeneralCodes.OK;
            }
            RecordState enmControl = (enmAction == RecordState.Resend) ? RecordState.Retry : ((enmAction == RecordState.record_ready) ? RecordState.ClearToSend : enmAction);
            return objItems.PutItemValue(objResponseControl.ItemName, (int)enmControl);
        }

        internal void UnRegister()
        {
            objItems.UnRegister(objResponseControl);
            objResponseControl = null;
        }

        private int State()
        {
            object objState = objItems.GetItemCurrentValue(RECORD_STATE + strIdentifier);
            return (objState == null) ? 0 : Convert.ToInt32(objState, CultureInfo.InvariantCulture);
        }
        #endregion
    }

    /// <summary>The records one view follows.</summary>
    public class DTGRecordManager
    {
        #region Variables
        private const string RECORD_STATE = "&&Record_State&&";
        private readonly DTGSVItems objItems;
        private readonly List<DTGRecord> lstRecords = new List<DTGRecord>();
        #endregion

        #region Constructor
        public DTGRecordManager(DTGSVItems objSVItems)
        {
            objItems = objSVItems;
        }
        #endregion

        #region Methods
        /// <summary>Follows the record (item type DTG_RECORD, named by its identifier). Null when there is no such record.</summary>
        public DTGRecord RegisterRecord(string sIdentifier)
        {
            DTGRecord objRecord = GetRecordByIdentifier(sIdentifier);
            if (objRecord != null)
            {
                return objRecord;
            }
            if (objItems.RegisterAs(sIdentifier, RECORD_STATE + sIdentifier, false, 0, 0, DTGSVItemType.DTG_RECORD) == null)
            {
                return null;
            }
            objRecord = new DTGRecord(objItems, sIdentifier);
            lock (lstRecords)
            {
                lstRecords.Add(objRecord);
            }
            return objRecord;
        }

        /// <summary>Follows every record of the device description.</summary>
        public void RegisterAllRecords()
        {
            IDDManager objDD = objItems.AppletItemManager.DDManagInst;
            int intHandle;
            if (objDD == null || objDD.GetFirstEntryHandle("RECORD", out intHandle) != GeneralCodes.OK)
            {
                return;
            }
            do
            {
                string strName;
                if (objDD.GetEntryName(intHandle, out strName) == GeneralCodes.OK && !string.IsNullOrEmpty(strName))
                {
                    RegisterRecord(strName);
                }
            }
            while (objDD.GetNextEntryHandle(ref intHandle) == GeneralCodes.OK);
        }

        public void UnRegisterRecord(string sIdentifier)
        {
            DTGRecord objRecord = GetRecordByIdentifier(sIdentifier);
            if (objRecord == null)
            {
                return;
            }
            lock (lstRecords)
            {
                lstRecords.Remove(objRecord);
            }
            objRecord.UnRegister();
            objItems.UnRegister(objItems.GetItemByName(sIdentifier));
        }

        public void UnRegisterAllRecords()
        {
            foreach (DTGRecord objRecord in FetchAllRegisteredRecords())
            {
                UnRegisterRecord(objRecord.Identifier);
            }
        }

        public List<DTGRecord> FetchAllRegisteredRecords()
        {
            lock (lstRecords)
            {
                return new List<DTGRecord>(lstRecords);
            }
        }

        public DTGRecord GetRecordByIdentifier(string sIdentifier)
        {
            lock (lstRecords)
            {
                return lstRecords.Find(r => r.Identifier == sIdentifier);
            }
        }
        #endregion
    }
}
