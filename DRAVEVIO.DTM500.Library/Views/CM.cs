/*
 * The monitor of one sequence (FEX100, FEX300 and the status bar configure it): a view of its own at
 * the applet item manager that follows the sequence's state item and the state items of its records.
 * When the sequence's read ends it asks for the adjust (StartAdjust, with AutoAdjust), when the
 * sequence ends it tells how (SequenceStateEvent), and a record that fails is told as RecordError.
 */
using System;
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>How a monitored sequence stands.</summary>
    public enum SequenceState
    {
        SequenceIdle = 0,
        SequenceRunning = 1,
        SequenceAdjusting = 2,
        SequenceFinished = 3,
        SequenceFinishedWithError = 4,
        SequenceAborted = 5,
    }

    /// <summary>What the monitor asks of its owner when the sequence's read has ended.</summary>
    public enum EnmAdjustAction
    {
        enmNone = 0,
        enmAdjust = 1, PerformAdjust = enmAdjust,
    }

    /// <summary>
    /// Carries the state that SequenceStateEvent reports; Raise creates one for each change it
    /// passes on.
    /// </summary>
    public class CMSequenceSateEventArgs : EventArgs
    {
        private readonly SequenceState enmState;

        public CMSequenceSateEventArgs(SequenceState enmSequenceState)
        {
            enmState = enmSequenceState;
        }

        public SequenceState State
        {
            get { return enmState; }
        }
    }

    /// <summary>
    /// Sent with StartAdjust; OnStateChanged only ever builds it with enmAdjust.
    /// </summary>
    public class CMActionCodeEventArgs : EventArgs
    {
        private readonly EnmAdjustAction enmAction;

        public CMActionCodeEventArgs(EnmAdjustAction enmAdjustAction)
        {
            enmAction = enmAdjustAction;
        }

        public EnmAdjustAction AdjustAction
        {
            get { return enmAction; }
        }
    }

    /// <summary>
    /// Sent with RecordError; it holds the record name kept in objRecordHandles and the state value
    /// that IsRecordError judged as an error.
    /// </summary>
    public class CMRecordErrorEventArgs : EventArgs
    {
        private readonly string strRecordName;
        private readonly RecordState enmState;

        public CMRecordErrorEventArgs(string sRecordName, RecordState enmRecordState)
        {
            strRecordName = sRecordName;
            enmState = enmRecordState;
        }

        public string RecordName
        {
            get { return strRecordName; }
        }

        public RecordState State
        {
            get { return enmState; }
        }
    }

    /// <summary>Monitor of one applet sequence.</summary>
    public class CM : IView
    {
        #region Variables
        private const string strComponentName = "DTM500 - CM";
        private IAppletItemManager objAppletItemManager;
        /// <summary>
        /// Only IView.SetAppletItemManagRef sets this. Initialize passes it to
        /// fncRegisterViewAtAppletItem just after fncRegisterView, so the registrations use
        /// whatever handle was stored last.
        /// </summary>
        private int intViewHandle = AppletHelper.INVALID_HANDLE;
        private string strSequence = string.Empty;
        private int intStateHandle = AppletHelper.INVALID_HANDLE;
        /// <summary>
        /// Maps the handle of each record's &amp;&amp;Record_State&amp;&amp; item to the record
        /// name. Only records whose registration returned OK get an entry, and a repeated handle
        /// keeps the last name.
        /// </summary>
        private readonly Dictionary<int, string> objRecordHandles = new Dictionary<int, string>();
        /// <summary>
        /// The previous sequence state value, which OnStateChanged needs to spot a change into
        /// ready. Initialize seeds it from the state item and Instance_Destroy resets it to 0.
        /// </summary>
        private int intLastState;
        /// <summary>
        /// Set when any record reports an error, even while disabled. It is cleared when a read or
        /// write starts and by Instance_Destroy, and it turns Finished into FinishedWithError and
        /// Aborted into FinishedWithError.
        /// </summary>
        private bool blnError;
        #endregion

        #region Properties
        public bool AutoStart { get; set; }

        /// <summary>Ask for the adjust (StartAdjust) when the sequence's read has ended.</summary>
        public bool AutoAdjust { get; set; }

        /// <summary>Only an enabled monitor raises its events.</summary>
        public bool Enabled { get; set; }

        public bool ShowProgress { get; set; }
        #endregion

        #region Events
        public event EventHandler<CMSequenceSateEventArgs> SequenceStateEvent;
        public event EventHandler<CMActionCodeEventArgs> StartAdjust;
        public event EventHandler<CMRecordErrorEventArgs> RecordError;
        #endregion

        #region Methods
        /// <summary>Follows the sequence sSequence of the item manager (and its records).</summary>
        public GeneralCodes Initialize(IAppletItemManager objManager, string sSequence, string sReserved, bool bReserved)
        {
            // Drops any earlier registration first, so calling Initialize again never follows two
            // sequences. Even when the arguments are rejected, the monitor is left unregistered.
            Instance_Destroy();
            if (objManager == null || string.IsNullOrEmpty(sSequence))
            {
                return GeneralCodes.E_INVALIDARG;
            }
            objAppletItemManager = objManager;
            strSequence = sSequence;
            GeneralCodes enmResult = objManager.fncRegisterView(this);
            if (enmResult == GeneralCodes.OK)
            {
                enmResult = objManager.fncRegisterViewAtAppletItem("&&Sequence_State&&" + sSequence, false, intViewHandle, ref intStateHandle, 0, 0);
            }
            // When registration fails, objAppletItemManager stays set, so a later Instance_Destroy
            // still unregisters the view.
            if (enmResult != GeneralCodes.OK)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, "Sequence not found: " + sSequence);
                return enmResult;
            }
            string strName;
            DirectionTypeId enmDirection;
            string[] strArrRecords;
            // Records are optional. If the lookup fails or gives no array, only the sequence state
            // is followed, and a record that fails to register is skipped while Initialize still
            // returns OK.
            if (objManager.DDManagInst.GetSequenceObjects(sSequence, out strName, out enmDirection, out strArrRecords) == GeneralCodes.OK && strArrRecords != null)
            {
                foreach (string strRecord in strArrRecords)
                {
                    int intHandle = AppletHelper.INVALID_HANDLE;
                    if (objManager.fncRegisterViewAtAppletItem("&&Record_State&&" + strRecord, false, intViewHandle, ref intHandle, 0, 0) == GeneralCodes.OK)
                    {
                        objRecordHandles[intHandle] = strRecord;
                    }
                }
            }
            // Seeding the last state means a first notice of an already-ready sequence counts as
            // no change and raises nothing.
            objManager.GetUInt(intStateHandle, ref intLastState, false);
            return GeneralCodes.OK;
        }

        /// <summary>Stops following the sequence.</summary>
        public void Instance_Destroy()
        {
            if (objAppletItemManager != null)
            {
                objAppletItemManager.fncUnRegisterView(this);
            }
            objAppletItemManager = null;
            objRecordHandles.Clear();
            intStateHandle = AppletHelper.INVALID_HANDLE;
            intLastState = 0;
            blnError = false;
        }

        private void OnStateChanged(int intState)
        {
            int intPrevious = intLastState;
            // Every value is stored before the checks, ignored ones too. For example, read, then
            // some other value, then ready gives a previous value that is not read, so no adjust
            // is asked.
            intLastState = intState;
            if (intState == SequenceC.SEQUENCE_STATE_READ || intState == SequenceC.SEQUENCE_STATE_WRITE)
            {
                blnError = false;
                Raise(SequenceState.SequenceRunning);
                return;
            }
            if (intState == SequenceC.SEQUENCE_STATE_ADJUST)
            {
                Raise(SequenceState.SequenceAdjusting);
                return;
            }
            // A cancel is reported as aborted unless a record failed after the last read or write
            // started.
            if (intState == (int)Sequence.SEQ_CANCELED)
            {
                Raise(blnError ? SequenceState.SequenceFinishedWithError : SequenceState.SequenceAborted);
                return;
            }
            // Past this point only a change into ready matters. A repeated ready, or any value not
            // handled above, raises nothing.
            if (intState != AppletHelper.SEQUENCE_STATE_READY || intPrevious == AppletHelper.SEQUENCE_STATE_READY)
            {
                return;
            }
            // For example, read then ready with AutoAdjust set raises StartAdjust and no
            // SequenceStateEvent. With AutoAdjust clear, or after a write, it raises
            // SequenceFinished or SequenceFinishedWithError.
            if (intPrevious == SequenceC.SEQUENCE_STATE_READ && AutoAdjust)
            {
                // The handler is copied to a local so that an unsubscribe between the null check
                // and the call cannot leave a null delegate to invoke.
                EventHandler<CMActionCodeEventArgs> objHandler = StartAdjust;
                if (Enabled && objHandler != null)
                {
                    objHandler(this, new CMActionCodeEventArgs(EnmAdjustAction.enmAdjust));
                }
            }
            else
            {
                Raise(blnError ? SequenceState.SequenceFinishedWithError : SequenceState.SequenceFinished);
            }
        }

        /// <summary>
        /// All sequence state events pass through here, so the Enabled gate and the local handler
        /// copy apply to each of them.
        /// </summary>
        private void Raise(SequenceState enmState)
        {
            EventHandler<CMSequenceSateEventArgs> objHandler = SequenceStateEvent;
            if (Enabled && objHandler != null)
            {
                objHandler(this, new CMSequenceSateEventArgs(enmState));
            }
        }
        #endregion

        #region IView Members
        /// <summary>
        /// Destroy from the manager does the same as Instance_Destroy, which also unregisters this
        /// view.
        /// </summary>
        ViewResult IView.Destroy()
        {
            Instance_Destroy();
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // The reference is copied because Instance_Destroy can set the field to null. Items
            // whose value can't be read are ignored and still answered with OK.
            IAppletItemManager objManager = objAppletItemManager;
            int intValue = 0;
            if (objManager == null || objManager.GetUInt(lAppletItemHandle, ref intValue, false) != GeneralCodes.OK)
            {
                return ViewResult.OK;
            }
            string strRecord;
            if (lAppletItemHandle == intStateHandle)
            {
                OnStateChanged(intValue);
            }
            else if (objRecordHandles.TryGetValue(lAppletItemHandle, out strRecord) && IsRecordError((RecordState)intValue))
            {
                blnError = true;
                EventHandler<CMRecordErrorEventArgs> objHandler = RecordError;
                if (Enabled && objHandler != null)
                {
                    objHandler(this, new CMRecordErrorEventArgs(strRecord, (RecordState)intValue));
                }
            }
            return ViewResult.OK;
        }

        /// <summary>A communication or write error, or an error answer the record keeps (data or write ready, no new request).</summary>
        private static bool IsRecordError(RecordState enmState)
        {
            // Either error bit alone is enough. A data-ready or write-ready bit counts only while
            // both wait bits are clear, so record_has_data with record_wait_on_read set is not an
            // error, but record_has_data alone is.
            return (enmState & (RecordState.FATAL_ERROR | RecordState.WRITE_ERROR)) != 0
                || ((enmState & (RecordState.record_has_data | RecordState.record_write_ready)) != 0
                    && (enmState & (RecordState.record_wait_on_read | RecordState.record_wait_on_write)) == 0);
        }

        /// <summary>
        /// The manager reference passed here is not kept; the one given to Initialize is used.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            intViewHandle = lViewHandle;
            return ViewResult.OK;
        }
        #endregion
    }
}
