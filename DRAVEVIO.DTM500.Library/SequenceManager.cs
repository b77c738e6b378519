/*
 * Keeps the measurement sequences read from the device description in a list whose slot 0 is a
 * placeholder, plus a dictionary from upper-cased name to list index. Loading appends one sequence
 * per description entry and drops record names the record manager does not know. SecondInit then
 * initializes each sequence and registers the manager as a view on every record's state item. A
 * start is refused while another sequence runs; it stops record polling and, unless adjusting,
 * flushes the server queue first. Notifications go to the sequence encoded in the userlong or to
 * the cached active one, and record lists are edited under one lock.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DTGInterfaces;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Acts both as the sequence collection and as a view: it receives record-state and
    /// sequence-control notifications through IView and serves record-list edits through ISequence.
    /// </summary>
    internal sealed class SequenceManager : Manager, IView, ISequence
    {
        #region Variable Declarations

        /// <summary>
        /// Component tag passed with every trace message.
        /// </summary>
        private readonly string strComponentName = "DTGSVApplet - SequenceManager";

        private int intViewHandle;

        /// <summary>
        /// Index of the sequence last found running. Values of 0 or below mean no sequence is
        /// active: the search returns -1, and slot 0 is the placeholder.
        /// </summary>
        private int intActiveSequenceIdx;

        private Applet objAppletReference;

        /// <summary>
        /// Slot 0 is a placeholder added by the constructor, so real sequences occupy indices 1 and
        /// up and every scan starts at 1.
        /// </summary>
        private List<SequenceC> lstSequenceItems;

        /// <summary>
        /// Maps a sequence name, upper-cased with the culture built from intCountryCode, to its
        /// index in lstSequenceItems.
        /// </summary>
        private Dictionary<string, int> objDictHandleNameCol;

        private AppletItemManager objAppItemManger;

        private IExposed objExposed;

        private Dictionary<string, SequenceData> lstSequences = new Dictionary<string, SequenceData>();

        private List<string> lstSeqName = new List<string>();

        /// <summary>
        /// Culture identifier used to upper-case names on insert and on lookup, so names match
        /// regardless of their case.
        /// </summary>
        private int intCountryCode = 1033;

        /// <summary>
        /// Pairs a sequence name with the adjust and force flags that StartSequence also takes.
        /// </summary>
        internal class SequenceData
        {
            internal string strSeqName;
            internal bool blnAdjust;
            internal bool blnForce;

            internal SequenceData(string sSequenceName, bool bAdjust, bool bForce)
            {
                this.blnAdjust = bAdjust;
                this.blnForce = bForce;
                this.strSeqName = sSequenceName;
            }
        }

        /// <summary>
        /// Lock object shared by the three ISequence members, so their reads and rewrites of a
        /// sequence's record array do not interleave.
        /// </summary>
        private readonly string[] strArrLock = { "1", "2" };
        #endregion

        #region Constructor      
        internal SequenceManager(IExposed exposed)
            : base()
        {
            this.objExposed = (IExposed)exposed;
            this.lstSequenceItems = new List<SequenceC>();
            this.lstSequenceItems.Add(new SequenceC(exposed));
            // adding so that it is not empty!!!
            this.objDictHandleNameCol = new Dictionary<string, int>();
        }
        #endregion // Constructor

        #region Overridden Class Methods

        /// <summary>
        /// Looks the name up after upper-casing it. A miss returns E_SEQUENCENOTFOUND with iIndex set
        /// to -1. For example, "seq1" finds the entry stored as "SEQ1".
        /// </summary>
        internal override GeneralCodes FindItem(string sItemName, out int iIndex)
        {
            iIndex = -1;

            try
            {
                if (!(this.objDictHandleNameCol.TryGetValue(sItemName.ToUpper(new CultureInfo(this.intCountryCode)), out iIndex)))
                {
                    iIndex = -1;
                    return GeneralCodes.E_SEQUENCENOTFOUND;
                }

                return GeneralCodes.E_NOERROR;
            }
            catch (ArgumentNullException)
            {
                return GeneralCodes.E_NODATA;
            }
        }

        /// <summary>
        /// Setting the applet also registers this manager as a view with the applet item manager,
        /// so the applet must already expose that manager.
        /// </summary>
        internal override Applet AppletInstance
        {
            set
            {
                this.objAppletReference = value;
                this.objAppletReference.AppletItemManagerInstance.fncRegisterView((IView)this);
            }
        }

        internal override IItem this[int iIndex]
        {
            get
            {
                return (IItem)this.lstSequenceItems[iIndex];
            }
            // Inserts at iIndex, which moves later items up one slot. The upper-cased name is
            // mapped to iIndex, and the indices of moved items are shifted to match.
            set
            {
                this.lstSequenceItems.Insert(iIndex, (SequenceC)value);
                foreach (string key in new List<string>(this.objDictHandleNameCol.Keys))
                {
                    if (this.objDictHandleNameCol[key] >= iIndex)
                    {
                        this.objDictHandleNameCol[key]++;
                    }
                }
                string upKey = value.ItemName.ToUpper(new CultureInfo(this.intCountryCode));
                if (this.objDictHandleNameCol.ContainsKey(upKey))
                {
                    this.objDictHandleNameCol[upKey] = iIndex;
                }
                else
                {
                    this.objDictHandleNameCol.Add(upKey, iIndex);
                }
            }
        }

        /// <summary>
        /// Runs SecondInit on every sequence, placeholder included, passing each one its list
        /// index, and stops at the first non-success code. AppItemManager, AppletInstance and the
        /// view handle from SetAppletItemManagRef must be set beforehand. A missing reference
        /// surfaces as NullReferenceException and is reported as E_NODATA.
        /// </summary>
        internal override GeneralCodes SecondInit()
        {
            GeneralCodes iReturn = GeneralCodes.E_NODATA;

            try
            {
                int i;
                IItem theEntry;
                for (i = 0; i < this.lstSequenceItems.Count; i++)
                {
                    theEntry = this.lstSequenceItems[i];
                    iReturn = theEntry.SecondInit(i, this.intViewHandle, this.objAppletReference);
                    // second ini functionin SequenceC

                    if (iReturn != GeneralCodes.E_NOERROR)
                    {
                        return iReturn;
                    }
                }
                // Register the sequenc as view for all record states
                int intRetCode = 0;
                int iEntryCount = 0;
                string sStaticRecordName = string.Empty;
                int[] intArrStateDbHandle = new int[0];
                List<RecordStructureField> recStaticRecord = null;
                int[] iHandleList = new int[0];

                int iEntryHandle = 0;

                IDDManager objTempDDM = this.objAppItemManger.DDManagInstance;

                // For every RECORD entry, the state item named "&&Record_State&&" plus the record
                // name is watched with UL_SQM_RECORD_STATE, and NotifyChanged forwards those
                // changes to the active sequence. Each call's code overwrites the previous one, so
                // the method returns the code of the last registration.
                iReturn = objTempDDM.NumberOfEntries("RECORD", out iEntryCount);

                iReturn = objTempDDM.GetFirstEntryHandle("RECORD", out iEntryHandle);
                // The loop counts entries down and fetches the next handle only while some remain,
                // so it never asks past the last entry. With zero entries nothing is registered.
                while (iEntryCount-- > 0)
                {
                    // intArrStateDbHandle is passed for two out parameters; only the record name
                    // and intRetCode are used here.
                    iReturn = objTempDDM.GetStaticRecordData(iEntryHandle, out sStaticRecordName, out intRetCode, out iHandleList, out intArrStateDbHandle, out intArrStateDbHandle, out recStaticRecord);

                    iReturn = this.objAppletReference.AppletItemManagerInstance.fncRegisterViewAtAppletItem("&&Record_State&&" + sStaticRecordName, false, this.intViewHandle, ref intRetCode, AppletHelper.UL_SQM_RECORD_STATE, 0);
                    if (iEntryCount > 0) iReturn = objTempDDM.GetNextEntryHandle(ref iEntryHandle);
                }
            }
            catch (InvalidCastException)
            {
                return GeneralCodes.E_NODATA;
            }
            catch (NullReferenceException)
            {
                return GeneralCodes.E_NODATA;
            }
            catch (IndexOutOfRangeException)
            {
                return GeneralCodes.E_NODATA;
            }

            return iReturn;
        }

        /// <summary>
        /// Clears the list, placeholder included, so ItemCount becomes 0.
        /// </summary>
        internal override void Destroy()
        {
            this.lstSequenceItems.Clear();
        }

        internal override int ItemCount
        {
            get { return this.lstSequenceItems.Count; }
        }

        /// <summary>
        /// Builds one sequence from a description handle and appends it. The item manager is handed
        /// to the new item before its InitFromDDM runs. The method returns InitFromDDM's code, but
        /// the item is appended whatever that code is. AppletInstance must be set, because record
        /// names are checked against its record manager.
        /// </summary>
        internal override GeneralCodes AddOneEntryToEnd(int iDdmHandle)
        {
            try
            {
                IItem item = new SequenceC(this.objExposed);
                ((SequenceC)item).AppItemManager = this.objAppItemManger;
                GeneralCodes iReturn = item.InitFromDDM(iDdmHandle);

                int recordIndex = 0;
                bool isInvalidRecord = false;
                List<string> validRecords = new List<string>();
                string current = null;
                for (int i = 0; i < ((SequenceC)item).strArrRecordNames.Length; i++)
                {
                    current = ((SequenceC)item).strArrRecordNames[i];
                    this.objAppletReference.RecordManagerInstance.FindItem(current, out recordIndex);

                    // A record index below 1, including the -1 of a miss, counts as unknown, and
                    // known names keep their original order. For example, [A, X, B] with X unknown
                    // becomes [A, B].
                    if (recordIndex < 1)
                    {
                        isInvalidRecord = true;
                    }
                    else
                    {
                        validRecords.Add(current);
                    }
                }

                // The array is rebuilt only when at least one name was dropped.
                if (isInvalidRecord)
                {
                    // Delete all the invalid record from the sequence's record collection
                    ((SequenceC)item).strArrRecordNames = new string[validRecords.Count];
                    validRecords.CopyTo(((SequenceC)item).strArrRecordNames, 0);
                }

                // The new sequence's index is Count - 1 after the append. A name whose upper-cased
                // form is already a key makes Dictionary.Add throw ArgumentException, which is
                // reported as E_NODATA.
                string upKey = item.ItemName.ToUpper(new CultureInfo(this.intCountryCode));
                this.lstSequenceItems.Add((SequenceC)item);
                this.objDictHandleNameCol.Add(upKey, this.lstSequenceItems.Count - 1);
                return iReturn;
            }
            catch (NullReferenceException)
            {
                return GeneralCodes.E_NODATA;
            }
            catch (ArgumentNullException)
            {
                return GeneralCodes.E_NODATA;
            }
            catch (ArgumentException)
            {
                return GeneralCodes.E_NODATA;
            }
        }

        #endregion

        #region Class Methods

        internal AppletItemManager AppItemManager
        {
            set
            {
                this.objAppItemManger = value;
            }
        }

        /// <summary>
        /// Returns the index of the running sequence, or -1 when none is running. If the cached
        /// index is positive and its sequence's state is above SEQUENCE_STATE_READY, that index is
        /// returned without scanning.
        /// </summary>
        internal int SearchActiveSequenceHandle(bool bWithSuspended)
        {
            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.InformationalTrace, "Queue State:inside SearchActiveSequenceHandle bWithSuspended is " + bWithSuspended.ToString(this.objAppItemManger.objCulture));
            if (this.intActiveSequenceIdx > 0)
            {
                if (this.lstSequenceItems[this.intActiveSequenceIdx].GetSequenceState() > AppletHelper.SEQUENCE_STATE_READY)
                {
                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.InformationalTrace, "Queue State:inside SearchActiveSequenceHandle this.intActiveSequenceIdx " + this.intActiveSequenceIdx.ToString(this.objAppItemManger.objCulture));
                    return this.intActiveSequenceIdx;
                }
            }
            int intRetValue = -1;

            // Scans indices 1 to Count - 1. Single-bit states 1 through 1024 count as active,
            // while 2048, 4096 and 8192 count only when bWithSuspended is true. The last match
            // wins: with index 2 in state 8 and index 3 in state 4096, the result is 2 when
            // bWithSuspended is false and 3 when it is true.
            int intArrAsmIndex = this.lstSequenceItems.Count - 1;
            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.InformationalTrace, "Queue State:inside SearchActiveSequenceHandlethis.lstSequenceItems.Count " + this.lstSequenceItems.Count.ToString(this.objAppItemManger.objCulture));
            for (int intCnt = 1; intCnt <= intArrAsmIndex; intCnt++)
            {
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.InformationalTrace, "Queue State:int counter and sequence names are" + ((IItem)this.lstSequenceItems[intCnt]).ToString() + "\t" + intCnt.ToString());
                int seqstate = this.lstSequenceItems[intCnt].GetSequenceState();
                switch (this.lstSequenceItems[intCnt].GetSequenceState())
                {
                    case AppletHelper.SEQUENCE_STATE_READY:
                        AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.DetailedTrace, "Queue State:inside SearchActiveSequenceHandle  Sequence.SEQUENCE_STATE_READY:");
                        break;
                    case 1:
                    case 2:
                    case 4:
                    case 8:
                    case 16:
                    case 32:
                    case 64:
                    case 128:
                    case 256:
                    case 512:
                    case 1024:
                        AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.InformationalTrace, "Queue State:inside SearchActiveSequenceHandle  seqstate and intRetValue are " + seqstate.ToString() + intRetValue.ToString());
                        intRetValue = intCnt;
                        break;
                    case 2048:
                    case 4096:
                    case 8192:
                        if (bWithSuspended)
                        {
                            intRetValue = intCnt;
                        }
                        AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.InformationalTrace, "Queue State:inside SearchActiveSequenceHandle  seqstate and intRetValue are " + seqstate.ToString() + intRetValue.ToString());
                        break;
                    // Any other state, including combinations of several bits, leaves the result
                    // unchanged.
                    default:
                        break;
                }
            }

            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.DetailedTrace, "Queue State: Return value from the SearchActiveSequenceHandle method is " + intRetValue.ToString(this.objAppItemManger.objCulture));
            return intRetValue;
        }

        /// <summary>
        /// Starts the named sequence. It returns E_SEQUENCENOTFOUND for an unknown name and
        /// E_SEQUENCERUNNING when another sequence is already active. Sequences in the three higher
        /// states are not counted in that check.
        /// </summary>
        internal GeneralCodes StartSequence(string sSequenceName, bool bAdjust, bool bForce)
        {
            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.InformationalTrace, "Queue State:StartSequence_sSequenceName_bAdjust_bForce " + sSequenceName + bAdjust.ToString() + bForce.ToString());
            int intRetcode;
            GeneralCodes eComCode = this.FindItem(sSequenceName, out intRetcode);
            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.DetailedTrace, "Queue State:find upload handle ");

            if (intRetcode > -1)
            {
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.InformationalTrace, "Queue State:Inside the StartSequence method and Sequence is found in collection " + sSequenceName);
                int intActiveHandle = this.SearchActiveSequenceHandle(false);

                if (intActiveHandle > 0)
                {
                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.DetailedTrace, "Queue State:if sequence is already running do nothing");
                    return GeneralCodes.E_SEQUENCERUNNING;
                }

                // Timer and cyclic polling on the record manager are switched off before the start
                // and are not switched back on here.
                this.objAppletReference.RecordManagerInstance.TimerOp = false;
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.DetailedTrace, "Queue State:No more cyclic poll as request to start " + sSequenceName);
                this.objAppletReference.RecordManagerInstance.CyclicEnable = false;

                //In case of adjust no need to flush the Queue before a sequence
                if (!bAdjust)
                {
                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.DetailedTrace, "Queue State:Dont flush for adjust");
                    eComCode = this.objAppletReference.RecordManagerInstance.FlushCServerQueue();
                }

                // When adjusting, eComCode still holds FindItem's code here. A failed flush is
                // only traced, and the start goes ahead.
                if (eComCode != GeneralCodes.E_NOERROR)
                {
                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.DetailedTrace, "Queue State:Error occured during flushing the Queue");
                }

                // The active index is set before the start, so a record-state notification handled
                // in the meantime reaches this sequence through NotifyChanged.
                this.intActiveSequenceIdx = intRetcode;

                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.DetailedTrace, "Queue State:call StartSequence");
                // The sequence's own start code is what the method returns.
                eComCode = this.lstSequenceItems[intRetcode].StartSequence(this.objAppletReference, bAdjust, bForce);

                if (eComCode != GeneralCodes.E_NOERROR)
                {
                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.DetailedTrace, "Queue State:Error occured during starting the sequence " + sSequenceName);
                }

                // The index is recomputed after the start, so the cached value becomes -1 if the
                // sequence did not enter an active state.
                this.intActiveSequenceIdx = this.SearchActiveSequenceHandle(false);
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.InformationalTrace, "Queue State:this.intActiveSequenceIdx  value is " + this.intActiveSequenceIdx.ToString());
            }
            else
            {
                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.DetailedTrace, "Queue State:wrong sequence name");
                eComCode = GeneralCodes.E_SEQUENCENOTFOUND;
            }

            return eComCode;
        }

        /// <summary>
        /// Loads sequences through the base loader with the SEQUENCE key; AppletInstance must be
        /// set first because the applet reference is passed on.
        /// </summary>
        internal GeneralCodes InitFromDDM()
        {
            return base.InitFromDDM("SEQUENCE", objAppletReference);
        }

        #endregion

        #region ISequence Members

        /// <summary>
        /// Merges recordNames into the sequence's record list; this is allowed only while the
        /// sequence is in SEQUENCE_STATE_READY.
        /// </summary>
        RecSeqStatus ISequence.AddRecordsToSequence(string sequenceName, List<string> recordNames, SequenceType seqType)
        {
            int sequenceHandle = 0;
            SequenceC sequence = null;
            List<string> recordList;
            RecSeqStatus retCode = RecSeqStatus.ADD_OK;
            lock (this.strArrLock)
            {
                try
                {
                    if (recordNames == null || String.IsNullOrEmpty(sequenceName))
                    {
                        return RecSeqStatus.INVALID_PARAMETER;
                    }

                    // Drop the invalid record from this checking.
                    this.objAppletReference.RecordManagerInstance.CheckAndRemoveInvalidRecords(seqType, ref recordNames, ref retCode);
                    // If after deleted the records in the length
                    if (recordNames == null)
                    {
                        return RecSeqStatus.TOTAL_INVALID_RECORD;
                    }
                    if (this.FindItem(sequenceName, out sequenceHandle) != GeneralCodes.E_NOERROR || sequenceHandle < 0)
                    {
                        return RecSeqStatus.SEQUENCE_NOT_FOUND;
                    }

                    sequence = this.lstSequenceItems[sequenceHandle];
                    if (sequence.GetSequenceState() != AppletHelper.SEQUENCE_STATE_READY)
                    {
                        return RecSeqStatus.SEQUENCE_CANNOT_OPERATE;
                    }

                    // Existing names keep their order, and new ones are appended once each using
                    // an exact, case-sensitive comparison. For example, [A, B] plus [B, C, C]
                    // gives [A, B, C].
                    recordList = new List<string>(sequence.strArrRecordNames.Length);
                    //sequence's recorde Names array converted to a list
                    recordList.AddRange(sequence.strArrRecordNames);

                    foreach (string recName in recordNames)
                    {
                        if (!recordList.Contains(recName))
                        {
                            recordList.Add(recName);
                        }
                    }

                    sequence.strArrRecordNames = recordList.ToArray();
                    // Returns ADD_OK unless CheckAndRemoveInvalidRecords changed retCode.
                    return retCode;
                }
                catch (Exception)
                {
                    return RecSeqStatus.OTHER_EXCEPTION;
                }
            }
        }

        /// <summary>
        /// Removes the given names from the sequence's record list; this is allowed only while the
        /// sequence is in SEQUENCE_STATE_READY.
        /// </summary>
        RecSeqStatus ISequence.RemoveRecordsOfSequence(string sequenceName, List<string> recordNames)
        {
            int sequenceHandle = 0;
            SequenceC sequence = null;
            List<string> recordList;
            lock (this.strArrLock)
            {
                try
                {
                    if (recordNames == null || string.IsNullOrEmpty(sequenceName))
                    {
                        return RecSeqStatus.INVALID_PARAMETER;
                    }

                    if (this.FindItem(sequenceName, out sequenceHandle) != GeneralCodes.E_NOERROR || sequenceHandle < 0)
                    {
                        return RecSeqStatus.SEQUENCE_NOT_FOUND;
                    }

                    sequence = lstSequenceItems[sequenceHandle];
                    if (sequence.GetSequenceState() != AppletHelper.SEQUENCE_STATE_READY)
                    {
                        return RecSeqStatus.SEQUENCE_CANNOT_OPERATE;
                    }

                    recordList = new List<string>(sequence.strArrRecordNames.Length);

                    //sequence's recorde Names array converted to a list
                    recordList.AddRange(sequence.strArrRecordNames);

                    // List.Remove drops only the first exact match, and names not in the list are
                    // ignored. For example, [A, B, C] minus [B, D] gives [A, C].
                    foreach (string recName in recordNames)
                    {
                        if (recordList.Contains(recName))
                        {
                            recordList.Remove(recName);
                        }
                    }

                    sequence.strArrRecordNames = recordList.ToArray();
                    // DELETE_OK is returned even when no name matched.
                    return RecSeqStatus.DELETE_OK;
                }
                catch (Exception)
                {
                    return RecSeqStatus.OTHER_EXCEPTION;
                }
            }

        }

        /// <summary>
        /// Returns a copy of the sequence's record names and, unlike the edits, works in any
        /// sequence state. recordNames is null on every failure path.
        /// </summary>
        RecSeqStatus ISequence.GetAllRecordsOfSequence(string sequenceName, out List<string> recordNames)
        {
            int sequenceHandle = 0;
            SequenceC sequence = null;
            lock (this.strArrLock)
            {
                try
                {
                    recordNames = null;
                    if (String.IsNullOrEmpty(sequenceName))
                    {
                        return RecSeqStatus.INVALID_PARAMETER;
                    }

                    if (this.FindItem(sequenceName, out sequenceHandle) != GeneralCodes.E_NOERROR || sequenceHandle < 0)
                    {
                        return RecSeqStatus.SEQUENCE_NOT_FOUND;
                    }

                    sequence = this.lstSequenceItems[sequenceHandle];

                    recordNames = new List<string>(sequence.strArrRecordNames.Length);
                    //sequence's recorde Names array converted to a list
                    recordNames.AddRange(sequence.strArrRecordNames);
                    return RecSeqStatus.GET_OK;
                }
                catch (Exception)
                {
                    recordNames = null;
                    return RecSeqStatus.OTHER_EXCEPTION;
                }
            }
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Destroy, Hide and Show do nothing for this view and report OK.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Handles change notifications, with the UL_RECORD_TYPE bits of the userlong choosing the
        /// handler. An E_NODATA result from a sequence maps to APPLET_ITEM_REMOVED; any other
        /// failure is only traced, and OK is returned.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.DetailedTrace, "Queue State: inside IView.NotifyChanged");
            GeneralCodes iReturn = GeneralCodes.E_NOERROR;
            // Making nothing as under Reset in RoR
            if ((lStateInfo & 12) == 0)
            {
                // The notification is handled only when neither bit of mask 12 is set in
                // lStateInfo.
                switch (lUserlong & AppletHelper.UL_RECORD_TYPE)
                {
                    case AppletHelper.UL_SQM_SEQUENCE_CONTROL:
                        AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.DetailedTrace, "Queue State: inside switch case AppletHelper.UL_SQM_SEQUENCE_CONTROL");

                        // For sequence-control items, the UL_INDEX bits of the userlong select the
                        // sequence directly. Afterwards the active index is searched again,
                        // because the control may have started or stopped a sequence.
                        iReturn = this.lstSequenceItems[lUserlong & AppletHelper.UL_INDEX].Notify(
                                                this.objAppletReference, lAppletItemHandle, lUserlong);

                        if (iReturn != GeneralCodes.E_NOERROR)
                        {
                            AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.BasicTrace, "return value is not correct for Handle " + lAppletItemHandle.ToString(this.objAppItemManger.objCulture) + " UL_SQM_SEQUENCE_CONTROL");
                        }
                        this.intActiveSequenceIdx = this.SearchActiveSequenceHandle(false);
                        break;
                    case AppletHelper.UL_SQM_RECORD_STATE:
                        // Also send direct response to the previous sequence
                        AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.DetailedTrace, "Queue State: send reorcd state to sequence");
                        {
                            // Record-state changes go only to the active sequence, searched rather
                            // than taken from the cache: the reset below, on the thread of a sequence
                            // that just finished, may clear the cache after another thread started the
                            // next one. With no active sequence they are dropped.
                            int i = this.SearchActiveSequenceHandle(false);
                            if (i > 0)
                            {
                                AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.DetailedTrace, "Queue State: send reorcd state to sequence call notify");
                                // i keeps the notified index for the state check after Notify, and
                                // a return to SEQUENCE_STATE_READY triggers a fresh search.
                                iReturn = this.lstSequenceItems[i].Notify(
                                 this.objAppletReference, lAppletItemHandle, lUserlong);

                                if (iReturn != GeneralCodes.E_NOERROR)
                                {
                                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.BasicTrace, "return value is not correct for Handle " + lAppletItemHandle.ToString(this.objAppItemManger.objCulture) + " UL_SQM_SEQUENCE_CONTROL");
                                }
                                //if the sequence ever comepleted then the intActiveSequenceIdx should be reset
                                if (this.lstSequenceItems[i].GetSequenceState() == AppletHelper.SEQUENCE_STATE_READY)
                                {
                                    intActiveSequenceIdx = this.SearchActiveSequenceHandle(false);
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            if (iReturn == GeneralCodes.E_NODATA)
            {
                return ViewResult.APPLET_ITEM_REMOVED;
            }

            return ViewResult.OK;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletIItemManager)
        {
            // Stores the view handle that SecondInit passes to each sequence and uses for
            // record-state registration; the manager reference is not kept.
            this.intViewHandle = lViewHandle;
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion IView Members
    }
}
