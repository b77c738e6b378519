/*
 * The view-side sequences: a view registers the applet sequences it follows (their
 * &&Sequence_State&& items), starts, forces, adjusts or cancels them and gets their state changes as
 * SequenceStateChanged. The state item holds the applet's running state: 0 ready, 1 reading,
 * 2 writing, 4 adjusting, 8 cancelled or failed. An adjust takes the values last read at once and
 * reports only its end (ready), so a view that adjusts when a read is ready sees: reading, ready,
 * then ready again from within its Adjust call; an Adjust called while that end is reported does nothing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>State (or action) of a sequence as the views see it.</summary>
    public class SequenceStateEventArgs : EventArgs
    {
        private readonly Sequence enmSeqState;

        public SequenceStateEventArgs(Sequence enmState)
        {
            enmSeqState = enmState;
        }

        public Sequence SeqState
        {
            get { return enmSeqState; }
        }
    }

    /// <summary>One applet sequence a view follows.</summary>
    public class DTGSequence
    {
        #region Variables
        private const string strComponentName = "DTM500 - DTGSequence";
        private const string SEQUENCE_STATE = "&&Sequence_State&&";
        private const string SEQUENCE_CONTROL = "&&Sequence_Control&&";
        private readonly DTGSVItems objItems;
        private readonly string strIdentifier;
        #endregion

        #region Constructor
        internal DTGSequence(DTGSVItems objSVItems, string sIdentifier)
        {
            objItems = objSVItems;
            strIdentifier = sIdentifier;
        }
        #endregion

        #region Properties
        public string Identifier
        {
            get { return strIdentifier; }
        }

        /// <summary>True while the applet runs the sequence (reading, writing or adjusting).</summary>
        public bool IsRunning
        {
            get { int intState = State(); return intState == (int)Sequence.Reading || intState == (int)Sequence.Executing || intState == (int)Sequence.Adjusting; }
        }
        #endregion

        #region Events
        public event EventHandler<SequenceStateEventArgs> SequenceStateChanged;

        /// <summary>Passes a change of the sequence's state item on; the adjust's own running state is not passed on.</summary>
        public void RaiseEvent(string sItemName, object value, int lStateInfo, bool shadow)
        {
            int intState = (value == null) ? State() : Convert.ToInt32(value, CultureInfo.InvariantCulture);
            EventHandler<SequenceStateEventArgs> objHandler = SequenceStateChanged;
            if (intState == SequenceC.SEQUENCE_STATE_ADJUST || objHandler == null)
            {
                return;
            }
            objHandler(this, new SequenceStateEventArgs((Sequence)intState));
        }
        #endregion

        #region Methods
        public GeneralCodes Start()
        {
            return objItems.StartSequence(strIdentifier);
        }

        /// <summary>Starts the sequence writing every record, changed or not.</summary>
        public GeneralCodes Force()
        {
            return objItems.ForceSequence(strIdentifier);
        }

        /// <summary>Reads the sequence's records again and takes their values as the device's.</summary>
        public GeneralCodes Adjust()
        {
            return objItems.StartAdjust(strIdentifier);
        }

        /// <summary>Start, adjust, or (any other action: cancel, stop, abort, reset) cancels the sequence while it runs.</summary>
        public GeneralCodes DOAction(Sequence enmAction)
        {
            switch (enmAction)
            {
                case Sequence.SEQ_START:
                    return Start();
                case Sequence.SEQ_ACT_ADJUST:
                    return Adjust();
                case Sequence.SEQ_NEXT_STEP:
                    return GeneralCodes.OK;
                default:
                    if (!IsRunning)
                    {
                        return GeneralCodes.OK;
                    }
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Information, "Cancel " + strIdentifier + " (" + enmAction + ")");
                    return objItems.PutItemValue(SEQUENCE_CONTROL + strIdentifier, 1);
            }
        }

        private int State()
        {
            object objState = objItems.GetItemCurrentValue(SEQUENCE_STATE + strIdentifier);
            return (objState == null) ? 0 : Convert.ToInt32(objState, CultureInfo.InvariantCulture);
        }
        #endregion
    }

    /// <summary>The sequences one view follows.</summary>
    public class DTGSequenceManager
    {
        #region Variables
        private const string SEQUENCE_STATE = "&&Sequence_State&&";
        private readonly DTGSVItems objItems;
        private readonly Dictionary<string, DTGSequence> objSequences = new Dictionary<string, DTGSequence>();
        #endregion

        #region Constructor
        public DTGSequenceManager(DTGSVItems objSVItems)
        {
            objItems = objSVItems;
        }
        #endregion

        #region Methods
        public DTGSequence RegisterSequence(string sIdentifier)
        {
            return RegisterSequence(sIdentifier, 0);
        }

        /// <summary>
        /// Follows the sequence: its state item is registered for the view under the sequence's name
        /// (item type DTG_SEQUENCE). Null when the device description has no such sequence.
        /// </summary>
        public DTGSequence RegisterSequence(string sIdentifier, int iUpdateTime)
        {
            DTGSequence objSequence = GetSequenceByIdentifier(sIdentifier);
            if (objSequence != null)
            {
                return objSequence;
            }
            if (objItems.RegisterAs(sIdentifier, SEQUENCE_STATE + sIdentifier, false, 0, 0, DTGSVItemType.DTG_SEQUENCE) == null)
            {
                return null;
            }
            objSequence = new DTGSequence(objItems, sIdentifier);
            lock (objSequences)
            {
                objSequences[sIdentifier] = objSequence;
            }
            return objSequence;
        }

        public void UnRegisterSequence(string sIdentifier)
        {
            lock (objSequences)
            {
                objSequences.Remove(sIdentifier);
            }
            objItems.UnRegister(objItems.GetItemByName(sIdentifier));
        }

        public DTGSequence GetSequenceByIdentifier(string sIdentifier)
        {
            DTGSequence objSequence = null;
            if (sIdentifier != null)
            {
                lock (objSequences)
                {
                    objSequences.TryGetValue(sIdentifier, out objSequence);
                }
            }
            return objSequence;
        }
        #endregion
    }
}
