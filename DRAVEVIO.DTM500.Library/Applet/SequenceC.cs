/*
 * One sequence of the device description: an ordered list of records that are read (upload) or
 * written (download) one after the other. Each record is requested through the record manager and
 * the next one follows when the record's state item returns to record_ready; an adjust takes each
 * record's last read values at once, without requests, and an adjust asked for while it reports its
 * end (from a view's handler of that end) does nothing. The sequence shows
 * its state and progress in its &&Sequence_State&& and &&Sequence_Progress&& items (SEQ_CANCELED
 * after a cancel or a failure); a write to its &&Sequence_Control&& item while it runs cancels it.
 */
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    internal sealed class SequenceC : IItem
    {
        #region Variables
        private const string strComponentName = "DTGSVApplet - SequenceC";
        internal const int SEQUENCE_STATE_READ = 0x01;
        internal const int SEQUENCE_STATE_WRITE = 0x02;
        internal const int SEQUENCE_STATE_ADJUST = 0x04;

        internal string[] strArrRecordNames = new string[0];
        private string strSequenceName = string.Empty;
        private DirectionTypeId enmDirection;
        private AppletItemManager objAppItemManager;
        private int intStateHandle = AppletHelper.INVALID_HANDLE;
        private int intControlHandle = AppletHelper.INVALID_HANDLE;
        private int intProgressHandle = AppletHelper.INVALID_HANDLE;
        private int intState = AppletHelper.SEQUENCE_STATE_READY;
        private int intCurrentIdx;
        private int intCurrentRecordIdx = -1;
        private int intCurrentRecordStateHandle = AppletHelper.INVALID_HANDLE;
        private bool blnForce;
        private bool blnReading;
        private bool blnWaitRecord;
        private bool blnAdjustEnding;
        #endregion

        #region Constructor
        internal SequenceC(IExposed exposed)
        {
        }
        #endregion

        #region Properties
        internal AppletItemManager AppItemManager
        {
            set { objAppItemManager = value; }
        }
        #endregion

        #region Methods
        /// <summary>SEQUENCE_STATE_READY when idle, else the single running bit.</summary>
        internal int GetSequenceState()
        {
            return intState;
        }

        /// <summary>True while the sequence adjusts or waits on the read of a record: the device values it gets replace the user's.</summary>
        internal bool IsReading
        {
            get { return intState == SEQUENCE_STATE_ADJUST || (intState != AppletHelper.SEQUENCE_STATE_READY && blnReading); }
        }

        internal GeneralCodes StartSequence(Applet objApplet, bool bAdjust, bool bForce)
        {
            if (bAdjust && blnAdjustEnding)
            {
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Information, "Adjust of " + strSequenceName + " asked for while its adjust ends: nothing to do");
                return GeneralCodes.OK;
            }
            blnForce = bForce;
            intCurrentIdx = 0;
            SetState(bAdjust ? SEQUENCE_STATE_ADJUST : ((enmDirection == DirectionTypeId.Download) ? SEQUENCE_STATE_WRITE : SEQUENCE_STATE_READ));
            SetProgress(0);
            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Information, "Start sequence " + strSequenceName);
            return bAdjust ? AdjustRecords(objApplet) : RunNext(objApplet);
        }

        /// <summary>
        /// The adjust: each readable record of the sequence takes the values it last read from the
        /// device as its items' values, at once and without a request; then the sequence finishes.
        /// </summary>
        private GeneralCodes AdjustRecords(Applet objApplet)
        {
            RecordManager objRecordManager = objApplet.RecordManagerInstance;
            for (intCurrentIdx = 0; intCurrentIdx < strArrRecordNames.Length; intCurrentIdx++)
            {
                int intRecordIdx;
                objRecordManager.FindItem(strArrRecordNames[intCurrentIdx], out intRecordIdx);
                Record objRecord = (intRecordIdx > 0) ? (Record)objRecordManager[intRecordIdx] : null;
                if (objRecord != null && objRecord.IsReadRecord)
                {
                    objRecord.Adjust();
                }
            }
            blnAdjustEnding = true;
            try
            {
                Finish(objApplet, GeneralCodes.OK);
            }
            finally
            {
                blnAdjustEnding = false;
            }
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Called by the sequence manager for a change of this sequence's control item or of a
        /// record state item while this sequence is the active one.
        /// </summary>
        internal GeneralCodes Notify(Applet objApplet, int iItemHandle, int iUserlong)
        {
            if (intState == AppletHelper.SEQUENCE_STATE_READY)
            {
                return GeneralCodes.OK;
            }
            if (iItemHandle == intControlHandle)
            {
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Information, "Sequence " + strSequenceName + " cancelled");
                Finish(objApplet, GeneralCodes.CSV_E_CANCELLED);
                return GeneralCodes.OK;
            }
            if (iItemHandle != intCurrentRecordStateHandle)
            {
                return GeneralCodes.OK;
            }
            int intRecordState = 0;
            ((IAppletItemManager)objAppItemManager).GetUIntValue(iItemHandle, ref intRecordState);
            switch ((RecordState)intRecordState)
            {
                case RecordState.record_ready:
                    if (blnWaitRecord)
                    {
                        // the record's cyclic read is answered: now the sequence's own request
                        blnWaitRecord = false;
                        return RunNext(objApplet);
                    }
                    intCurrentIdx++;
                    SetProgress((intCurrentIdx * 100) / strArrRecordNames.Length);
                    return RunNext(objApplet);
                case RecordState.FATAL_ERROR:
                case RecordState.WRITE_ERROR:
                    Finish(objApplet, GeneralCodes.E_FAIL);
                    ((Record)objApplet.RecordManagerInstance[intCurrentRecordIdx]).SetState(RecordState.record_ready, GeneralCodes.OK);
                    return GeneralCodes.OK;
                default:
                    return GeneralCodes.OK;
            }
        }

        /// <summary>
        /// Requests the next record that needs work; skips records that cannot be read (upload) or
        /// need no write (download). Finishes the sequence after the last one.
        /// </summary>
        private GeneralCodes RunNext(Applet objApplet)
        {
            RecordManager objRecordManager = objApplet.RecordManagerInstance;
            while (intCurrentIdx < strArrRecordNames.Length)
            {
                int intRecordIdx;
                objRecordManager.FindItem(strArrRecordNames[intCurrentIdx], out intRecordIdx);
                Record objRecord = (intRecordIdx > 0) ? (Record)objRecordManager[intRecordIdx] : null;
                bool blnNeeded = objRecord != null;
                bool blnWrite = (enmDirection == DirectionTypeId.Download);
                if (blnNeeded && blnWrite && !objRecord.IsWriteRecord && objRecord.IsReadRecord)
                {
                    // A record without a write request in a write sequence is read there, after the
                    // writes before it (e.g. the table element that a written entry number selects).
                    blnWrite = false;
                }
                else if (blnNeeded && blnWrite)
                {
                    string[] strArrReRead = new string[0];
                    bool blnIsWriteRecord = false;
                    objRecord.IsRecordNeedToWrite(blnForce, ref blnNeeded, ref strArrReRead, ref blnIsWriteRecord);
                    blnNeeded = blnNeeded && blnIsWriteRecord;
                }
                else if (blnNeeded)
                {
                    blnNeeded = objRecord.IsReadRecord;
                }
                if (!blnNeeded)
                {
                    intCurrentIdx++;
                    continue;
                }
                bool blnFound = false;
                objAppItemManager.FindItemByName("&&Record_State&&" + ((IItem)objRecord).ItemName, out intCurrentRecordStateHandle, ref blnFound);
                intCurrentRecordIdx = intRecordIdx;
                int intRecordState = 0;
                ((IAppletItemManager)objAppItemManager).GetUIntValue(intCurrentRecordStateHandle, ref intRecordState);
                if ((RecordState)intRecordState == RecordState.FATAL_ERROR || (RecordState)intRecordState == RecordState.WRITE_ERROR)
                {
                    objRecord.SetState(RecordState.record_ready, GeneralCodes.OK);
                }
                blnWaitRecord = (intRecordState & (int)(RecordState.READ_REQUEST_SENT | RecordState.WRITE_REQUEST_SENT)) != 0;
                if (blnWaitRecord)
                {
                    // a cyclic read of the record is still out; its answer (Notify) makes the request
                    return GeneralCodes.OK;
                }
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Debug, "Sequence " + strSequenceName + " requests record " + strArrRecordNames[intCurrentIdx]);
                // -1 asks the record for a read, -2 for a write; the answer comes back as a change
                // of the record state item (Notify above).
                blnReading = !blnWrite;
                ((IView)objRecordManager).NotifyChanged(blnWrite ? -2 : -1, true, 0, intRecordIdx);
                return GeneralCodes.OK;
            }
            Finish(objApplet, GeneralCodes.OK);
            return GeneralCodes.OK;
        }

        private void Finish(Applet objApplet, GeneralCodes enmResult)
        {
            blnWaitRecord = false;
            intCurrentRecordStateHandle = AppletHelper.INVALID_HANDLE;
            if (enmResult == GeneralCodes.OK)
            {
                SetProgress(100);
            }
            // A sequence cancelled or failed shows SEQ_CANCELED in its state item until its next start.
            SetState(AppletHelper.SEQUENCE_STATE_READY, (enmResult == GeneralCodes.OK) ? AppletHelper.SEQUENCE_STATE_READY : (int)Sequence.SEQ_CANCELED);
            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Information, "Sequence " + strSequenceName + " finished with " + enmResult.ToString());
            objApplet.RecordManagerInstance.CyclicEnable = true;
        }

        private void SetState(int iState)
        {
            SetState(iState, iState);
        }

        private void SetState(int iState, int iItemState)
        {
            intState = iState;
            if (intStateHandle > 0)
            {
                objAppItemManager.PutUInt(intStateHandle, iItemState, false, true, true);
            }
        }

        private void SetProgress(int iPercent)
        {
            if (intProgressHandle > 0)
            {
                objAppItemManager.PutIntEx(intProgressHandle, iPercent, false, true, true);
            }
        }
        #endregion

        #region IItem Members
        string IItem.ItemName
        {
            get { return strSequenceName; }
        }

        GeneralCodes IItem.InitFromDDM(int iHandle)
        {
            GeneralCodes enmResult = objAppItemManager.DDManagInstance.GetSequenceObjects(iHandle, out strSequenceName, out enmDirection, out strArrRecordNames);
            if (strArrRecordNames == null)
            {
                strArrRecordNames = new string[0];
            }
            return enmResult;
        }

        /// <summary>
        /// Finds the sequence's own items and registers the sequence manager at the control item,
        /// with the sequence's index in the userlong. The placeholder (no name) has no items.
        /// </summary>
        GeneralCodes IItem.SecondInit(int iIndex, int iViewHandle, Applet objApplet)
        {
            if (string.IsNullOrEmpty(strSequenceName))
            {
                return GeneralCodes.E_NOERROR;
            }
            bool blnFound = false;
            objAppItemManager.FindItemByName("&&Sequence_State&&" + strSequenceName, out intStateHandle, ref blnFound);
            objAppItemManager.FindItemByName("&&Sequence_Progress&&" + strSequenceName, out intProgressHandle, ref blnFound);
            return objApplet.AppletItemManagerInstance.fncRegisterViewAtAppletItem("&&Sequence_Control&&" + strSequenceName, false, iViewHandle, ref intControlHandle, AppletHelper.UL_SQM_SEQUENCE_CONTROL | iIndex, 0);
        }
        #endregion

        public override string ToString()
        {
            return strSequenceName;
        }
    }
}
