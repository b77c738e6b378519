/*
 * Drives a panel for a static-pressure process variable: it shows the live value and output
 * percentage, and lets the user rescale the input range, apply a PV bias and run a parallel shift
 * on a connected device. The host first calls SetAppletItemManagRef, which builds the item
 * collection, registers the device items and subscribes to their value changes; visibility changes
 * then register or drop the cyclic items. Each action button writes values and then forces a named
 * write sequence from the sequence manager. When that write completes after a stall or suspend,
 * its handler starts a read sequence, whose handler calls Adjust and clears the
 * communication-active flag. Connection and user-level changes enable or disable the controls
 * through ApplyRules, OnConnect and ApplyUserAcess.
 */
namespace TALRANIX
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;
    using SYDENIX;

    /// <summary>
    /// User Control for StaticPressure_ProcessVariable parameterization
    /// </summary>
    internal sealed partial class StaticPressure_ProcessVariable : UserControl, IView
    {
        /// <summary>
        /// Decares an object of svitems
        /// </summary>
        private DTGSVItems objSvItems = null;

        /// <summary>
        /// To check if dispose is called
        /// </summary>
        private bool blnDisposed = false;

        /// <summary>
        /// reference to dialog class
        /// </summary>
        private IDlg objDlg = null;

        /// <summary>
        /// Sequence manager 
        /// </summary>
        private DTGSequenceManager objSequenceManager = null;

        /// <summary>
        /// Boolean variable
        /// </summary>
        private bool blnConnected = false;

        /// <summary>
        /// Declares AlwaysView object
        /// </summary>
        private IAlwaysView objAlwaysView;

        /// <summary>
        /// Set PV Upper/Lower Range Value Sequences 
        /// </summary>
        private DTGSequence objSetLowerRangeValue;

        /// <summary>
        /// Sequence that writes the upper range value. btnSetUpperRangeValue_Click registers it on
        /// demand, and its own handler unregisters it after completion.
        /// </summary>
        private DTGSequence objSetUpperRangeValue;

        /// <summary>
        /// Read-back sequence shared by the lower range, upper range and parallel shift paths. Each
        /// of those handlers looks it up under the same identifier, so this field holds whichever
        /// one was looked up last.
        /// </summary>
        private DTGSequence objReadLRVURV;

        /// <summary>
        /// Write PV Bias Value Sequence
        /// </summary>
        private DTGSequence objSetPVBias;

        /// <summary>
        /// Read-back sequence that setPVBias_SequenceStateChanged starts after the bias write
        /// completes.
        /// </summary>
        private DTGSequence objReadBiasValue;

        /// <summary>
        /// Sequence that writes the parallel shift value; btnExecute_2_Click_1 forces it.
        /// </summary>
        private DTGSequence objParallelShift;

        /// <summary>
        /// Name of the PV bias download sequence
        /// </summary>
        private String strDownloadName;

        /// <summary>
        /// Set when the read-back sequence stalls or suspends; the next Complete then triggers
        /// Adjust once and clears it.
        /// </summary>
        private bool blnReadLRVURV = false;

        /// <summary>
        /// Set when the upper range write stalls or suspends; a later Complete moves on to the
        /// read-back only when this is true.
        /// </summary>
        private bool blnSetURV = false;

        /// <summary>
        /// Set when the lower range write stalls or suspends; a later Complete moves on to the
        /// read-back only when this is true.
        /// </summary>
        private bool blnSetLRV = false;
            
        /// <summary>
        /// Set when the bias write stalls or suspends; a later Complete starts the bias read-back
        /// only when this is true.
        /// </summary>
        private bool blnSetPVBias = false;

        /// <summary>
        /// Set when the bias read-back stalls or suspends; the next Complete then calls Adjust
        /// once.
        /// </summary>
        private bool blnReadBiasValue = false;

        /// <summary>
        /// Set when the parallel shift write stalls or suspends; a later Complete starts the shared
        /// read-back only when this is true.
        /// </summary>
        private bool blnParallelShift = false;

        /// <summary>
        /// True only while Adjust runs inside a read-back handler. A Complete raised during that
        /// call therefore takes the unregister branch instead of adjusting again. Both read-back
        /// handlers share this flag.
        /// </summary>
        private bool blnAdjustActive = false;

        /// <summary>
        /// Set just before Adjust. The next Complete that finds it true unregisters the read-back
        /// sequence and clears the flag.
        /// </summary>
        private bool blnAdjustComplete = false;

        /// <summary>
        /// Declares Ai2 Channel value item
        /// </summary>
        private DTGSVItem objAI2OUT_VALUE;

        /// <summary>
        /// Declares scale out low range item
        /// </summary>
        private DTGSVItem objScaleOut_Lowrange = null;

        /// <summary>
        /// Declares scale out high range item
        /// </summary>
        private DTGSVItem objScaleOut_Highrange = null;

        /// <summary>
        /// WriteLRV
        /// </summary>
        private DTGSVItem objPT__STATIC_P_SEC_VALUE_1_Value;

        /// <summary>
        /// Declares AppLet Item Manager object
        /// </summary>
        private IAppletItemManager objAppletItemManager = null;

        /// <summary>
        /// Boolean variable
        /// </summary>
        private bool blnRegistered = false;

        /// <summary>
        /// Variable for component name
        /// </summary>
        private string strComponentName = "Parameterize_ProcessVariable";

        /// <summary>
        /// Constructor
        /// </summary>
        internal StaticPressure_ProcessVariable()
        {
            // Only builds the controls; no device items exist until the host calls
            // SetAppletItemManagRef.
            this.InitializeComponent();
        }


        /// <summary>
        /// Write-only. It must be set before any action button is pressed, because every click
        /// handler looks up and registers sequences through this manager.
        /// </summary>
        internal DTGSequenceManager SetSequenceManager
        {
            set
            {
                this.objSequenceManager = value;
            }
        }


        #region Functions

        /// <summary>
        /// Applies three layers in order. When disconnected, everything is disabled. When
        /// connected, each control follows the FDT lock, and the range buttons also need Process
        /// pressure transfer checked. Finally, Guest and Operator levels disable all of them.
        /// Example: connected and unlocked with Value input checked leaves both range buttons
        /// disabled but the Execute buttons enabled.
        /// </summary>
        internal void ApplyUserAcess()
        {
            bool blnFdtLock = ParamCommonObjects.FDTLock;
            if (objAlwaysView == null)
            {
                // Falls back to the shared view only when neither ApplyResources nor
                // SetAppletItemManagRef has stored one.
                this.objAlwaysView = ParamCommonObjects.AlwaysView;
            }
            if (!objAlwaysView.IsConnected)
            {
                this.radioValueInput.Enabled = false;
                this.radioProcessPressureTransfer.Enabled = false;
                this.btnSetLowerRangeValue.Enabled = false;
                this.btnSetUpperRangeValue.Enabled = false;
                this.radioSetPVDesValue.Enabled = false;
                this.radioSetPVBiasZero.Enabled = false;
                this.radioResetPVBias.Enabled = false;
                this.btnExecute_1.Enabled = false;
                this.btnExecute_2.Enabled = false;
            }
            else
            {
                this.radioValueInput.Enabled = !blnFdtLock;
                this.radioProcessPressureTransfer.Enabled = !blnFdtLock;
                if (!blnFdtLock && this.radioProcessPressureTransfer.Checked)
                {
                    this.btnSetLowerRangeValue.Enabled = !blnFdtLock;
                    this.btnSetUpperRangeValue.Enabled = !blnFdtLock;
                }
                else
                {
                    this.btnSetLowerRangeValue.Enabled = false;
                    this.btnSetUpperRangeValue.Enabled = false;
                }
                this.radioSetPVDesValue.Enabled = !blnFdtLock;
                this.radioSetPVBiasZero.Enabled = !blnFdtLock;
                this.radioResetPVBias.Enabled = !blnFdtLock;
                this.btnExecute_1.Enabled = !blnFdtLock;
                this.btnExecute_2.Enabled = !blnFdtLock;
            }
            // Runs last, so the user-level restriction wins over the connection and lock results
            // above.
            if (objAlwaysView.UserLevel == SV4USER.Guest || objAlwaysView.UserLevel == SV4USER.Operator)
            {
                this.radioValueInput.Enabled = false;
                this.radioProcessPressureTransfer.Enabled = false;
                this.btnSetLowerRangeValue.Enabled = false;
                this.btnSetUpperRangeValue.Enabled = false;
                this.radioSetPVDesValue.Enabled = false;
                this.radioSetPVBiasZero.Enabled = false;
                this.radioResetPVBias.Enabled = false;
                this.btnExecute_1.Enabled = false;
                this.btnExecute_2.Enabled = false;
            }
        }

        /// <summary>
        /// Applying Resources to Controls
        /// </summary>
        /// <param name="alwaysView"></param>
        internal void ApplyResources(IAlwaysView alwaysView)
        {
            // With a null view nothing is translated, and the resource keys set in the designer
            // stay as captions.
            if (alwaysView != null)
            {
                this.objAlwaysView = alwaysView;
               
                this.grpMeasuredValues.Text = this.objAlwaysView.LoadResString("DTM_MEASUREDVALUES");
                this.grpScaling.Text = this.objAlwaysView.LoadResString("DTM_SP_PV_SCALING");
                this.grpPVBias.Text = this.objAlwaysView.LoadResString("PAR_PV_BIAS");
                this.grpParallelShift.Text = this.objAlwaysView.LoadResString("DTM_PARALLELSHIFT");
                this.radioValueInput.Text = this.objAlwaysView.LoadResString("DTM_VALUEINPUT");
                this.radioProcessPressureTransfer.Text = this.objAlwaysView.LoadResString("DTM_PROCESSPRESSURETRANSFER");
                this.btnSetLowerRangeValue.Text = this.objAlwaysView.LoadResString("DTM_SETLOWERRANGEVALUE");
                this.btnSetUpperRangeValue.Text = this.objAlwaysView.LoadResString("DTM_SETUPPERRANGEVALUE");
                this.btnExecute_1.Text = this.objAlwaysView.LoadResString("DTM_EXECUTE");
                this.btnExecute_2.Text = this.objAlwaysView.LoadResString("DTM_EXECUTE");
                this.radioSetPVDesValue.Text = this.objAlwaysView.LoadResString("PAR_SET_PV_DES_VALUE");
                this.radioSetPVBiasZero.Text = this.objAlwaysView.LoadResString("PAR_SET_PV_ZERO");
                this.radioResetPVBias.Text = this.objAlwaysView.LoadResString("PAR_RESET_PV_BIAS");
                // These four group boxes are translated using their current caption as the key.
                // This relies on the caption still holding the resource key from the designer.
                this.grpSettings.Text = this.objAlwaysView.LoadResString(this.grpSettings.Text);
                this.grpSettings2.Text = this.objAlwaysView.LoadResString(this.grpSettings2.Text);
                this.grpValue.Text = this.objAlwaysView.LoadResString(this.grpValue.Text);
                this.grpValue2.Text = this.objAlwaysView.LoadResString(this.grpValue2.Text);
                // Widens the unit combo from the designer's 174 to 180.
                this.cboUnit.ComboWidth = 180;

                // Tooltips are loaded through the argument, which is the same object just stored
                // in objAlwaysView.
                this.toolTip1.SetToolTip(this.radioValueInput, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_VALUEINPUT"));
                this.toolTip1.SetToolTip(this.radioProcessPressureTransfer, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_PROCESSPRESSURE"));
                this.toolTip1.SetToolTip(this.btnSetLowerRangeValue, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_SETLRV"));
                this.toolTip1.SetToolTip(this.btnSetUpperRangeValue, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_SETURV"));
                this.toolTip1.SetToolTip(this.radioSetPVDesValue, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_SETPVDESIRED"));
                this.toolTip1.SetToolTip(this.radioSetPVBiasZero, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_SETPVZERO"));
                this.toolTip1.SetToolTip(this.radioResetPVBias, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_RESETPVBIAS"));
                this.toolTip1.SetToolTip(this.btnExecute_1, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_EXECUTEPVBIAS"));
                this.toolTip1.SetToolTip(this.btnExecute_2, alwaysView.LoadResString("TOOLTIP_PARA_PDP_PV_EXECUTEPARALLELSHIFT"));

            }
        }

        /// <summary>
        /// Unregistering the objects
        /// </summary>
        internal void UnRegisterPV()
        {
            (this.txtPV as IRegUnregister).UnRegister();
        }

        /// <summary>
        /// Wired only to radioValueInput. Because it shares a group with
        /// radioProcessPressureTransfer, unchecking it also raises this event, so both directions
        /// are covered. Process pressure transfer enables the capture buttons and locks the typed
        /// range fields; Value input does the reverse.
        /// </summary>
        private void radioValueInput_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioProcessPressureTransfer.Checked)
            {
                this.btnSetLowerRangeValue.Enabled = true;
                this.btnSetUpperRangeValue.Enabled = true;
                this.txtLowerRangeValue.Enabled = false;
                this.txtUpperRangeValue.Enabled = false;
            }
            else
            {
                this.btnSetLowerRangeValue.Enabled = false;
                this.btnSetUpperRangeValue.Enabled = false;
                this.txtLowerRangeValue.Enabled = true;
                this.txtUpperRangeValue.Enabled = true;
            }
        }

        /// <summary>
        /// Captures the current process value as the lower range value. It copies
        /// PT__STATIC_P_SEC_VALUE_1_Value into PT__STATIC_P_SCALE_IN_0 and then forces the
        /// SetLowerRangeValue_SP sequence.
        /// </summary>
        private void btnSetLowerRangeValue_Click(object sender, EventArgs e)
        {
            try
            {
                // Marks communication as active for the whole write and read-back; the read-back
                // handler clears it after Adjust.
                objAlwaysView.CommunicationActive = true;
                objSvItems.PutItemValue("PT__STATIC_P_SCALE_IN_0", objSvItems.GetItemCurrentValue("PT__STATIC_P_SEC_VALUE_1_Value"));
                // A sequence already registered under this identifier is reused. The handler is
                // attached only when a new one is registered, and the handler unregisters the
                // sequence after completion.
                this.objSetLowerRangeValue = this.objSequenceManager.GetSequenceByIdentifier("SetLowerRangeValue_SP");
                if (this.objSetLowerRangeValue == null)
                {
                    this.objSetLowerRangeValue = this.objSequenceManager.RegisterSequence("SetLowerRangeValue_SP", 0);
                    this.objSetLowerRangeValue.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.setLowerRangeValue_SequenceStateChanged);
                }
                // On any result other than Success, the communication flag is cleared here rather
                // than in the handlers.
                if (this.objSetLowerRangeValue.Force() != GeneralCodes.Success)
                {
                    objAlwaysView.CommunicationActive = false;
                }
            }
            catch (NullReferenceException ex)
            {
                // Only null references are caught, for example when the sequence manager or the
                // item collection has not been set.
                DebugTrace.LogError(strComponentName, "Exception Occured in btnSetLowerRangeValue_Click :" + ex.Message);
            }
        }

        /// <summary>
        /// Start and Run re-issue the Start action, and Stalled and Suspended set blnSetLRV.
        /// Complete proceeds only if that flag is set; it then unregisters this sequence and starts
        /// the shared read-back Seq_Read_ParallelShift_SP. Any other state, or an exception,
        /// re-issues Start.
        /// </summary>
        private void setLowerRangeValue_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Start:
                    case Sequence.Run:
                        this.objSetLowerRangeValue.DOAction(Sequence.Start);
                        break;
                    case Sequence.Complete:
                        // A Complete without a prior stall or suspend is ignored, so the read-back
                        // starts once per write.
                        if (this.blnSetLRV == true)
                        {
                            this.blnSetLRV = false;
                            // Unregistered before the read-back starts, so the next click
                            // registers a fresh sequence and attaches this handler again.
                            this.objSequenceManager.UnRegisterSequence(this.objSetLowerRangeValue.Identifier);
                            this.objReadLRVURV = this.objSequenceManager.GetSequenceByIdentifier("Seq_Read_ParallelShift_SP");
                            if (this.objReadLRVURV == null)
                            {
                                this.objReadLRVURV = this.objSequenceManager.RegisterSequence("Seq_Read_ParallelShift_SP", 0);
                                this.objReadLRVURV.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.readLRVURV_SequenceStateChanged);
                            }
                            // The read-back is begun with Start, while the write was begun with
                            // Force.
                            if (this.objReadLRVURV.Start() != GeneralCodes.Success)
                            {
                                objAlwaysView.CommunicationActive = false;
                            }
                        }
                        break;
                    case Sequence.Stalled:
                    case Sequence.Suspended:
                        this.blnSetLRV = true;
                        break;
                    default:
                        if (e.SeqState != Sequence.Complete)
                        {
                            if (this.objSetLowerRangeValue != null)
                            {
                                this.objSetLowerRangeValue.DOAction(Sequence.Start);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in setLowerRangeValue_SequenceStateChanged :" + ex.Message);
                // Unless the sequence was already at Complete, an exception still pushes it on
                // with Start.
                if (e.SeqState != Sequence.Complete)
                {
                    if (this.objSetLowerRangeValue != null)
                    {
                        this.objSetLowerRangeValue.DOAction(Sequence.Start);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the read-back shared by the range and parallel shift writes. The first
        /// qualifying Complete calls Adjust and ends the communication-active state; a later
        /// Complete, found with blnAdjustComplete set, unregisters the sequence. Example: Suspended
        /// sets blnReadLRVURV, then Complete runs Adjust. If Adjust raises Complete again,
        /// blnAdjustActive is true, so that nested call takes the else branch and unregisters.
        /// </summary>
        private void readLRVURV_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Start:
                    case Sequence.Run:
                        this.objReadLRVURV.DOAction(Sequence.Start);
                        break;
                    case Sequence.Complete:
                        if ((this.blnReadLRVURV == true) && (this.blnAdjustActive == false))
                        {
                            // Set before Adjust, so any Complete during or after it is treated as
                            // the cleanup step.
                            this.blnAdjustComplete = true;
                            this.blnReadLRVURV = false;
                            this.blnAdjustActive = true;
                            this.objReadLRVURV.Adjust();
                            this.blnAdjustActive = false;
                            // This is where a range or parallel shift operation clears the
                            // communication flag on the normal path.
                            objAlwaysView.CommunicationActive = false;
                        }
                        else if (this.blnAdjustComplete == true)
                        {
                            this.blnAdjustComplete = false;
                            // After this the next operation registers a new read-back and attaches
                            // the handler again.
                            this.objSequenceManager.UnRegisterSequence(this.objReadLRVURV.Identifier);
                        }
                        break;
                    case Sequence.Stalled:
                    case Sequence.Suspended:
                        this.blnReadLRVURV = true;
                        break;
                    default:
                        if (e.SeqState != Sequence.Complete)
                        {
                            if (this.objReadLRVURV != null)
                            {
                                this.objReadLRVURV.DOAction(Sequence.Start);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in readLRVURV_SequenceStateChanged :" + ex.Message);
                if (e.SeqState != Sequence.Complete)
                {
                    if (this.objReadLRVURV != null)
                    {
                        this.objReadLRVURV.DOAction(Sequence.Start);
                    }
                }
            }
        }

        /// <summary>
        /// Same as the lower range click, but copies the live value into PT__STATIC_P_SCALE_IN_100
        /// and forces SetUpperRangeValue_SP.
        /// </summary>
        private void btnSetUpperRangeValue_Click(object sender, EventArgs e)
        {
            try
            {
                objAlwaysView.CommunicationActive = true;
                objSvItems.PutItemValue("PT__STATIC_P_SCALE_IN_100", objSvItems.GetItemCurrentValue("PT__STATIC_P_SEC_VALUE_1_Value"));
                this.objSetUpperRangeValue = this.objSequenceManager.GetSequenceByIdentifier("SetUpperRangeValue_SP");
                if (this.objSetUpperRangeValue == null)
                {
                    this.objSetUpperRangeValue = this.objSequenceManager.RegisterSequence("SetUpperRangeValue_SP", 0);
                    this.objSetUpperRangeValue.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.setUpperRangeValue_SequenceStateChanged);
                }
                if (this.objSetUpperRangeValue.Force() != GeneralCodes.Success)
                {
                    objAlwaysView.CommunicationActive = false;
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in btnSetUpperRangeValue_Click :" + ex.Message);
            }
        }

        /// <summary>
        /// Mirror of the lower range handler, keyed on blnSetURV; after completion it hands over to
        /// the same read-back sequence.
        /// </summary>
        private void setUpperRangeValue_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Start:
                    case Sequence.Run:
                        this.objSetUpperRangeValue.DOAction(Sequence.Start);
                        break;
                    case Sequence.Complete:
                        if (this.blnSetURV == true)
                        {
                            this.blnSetURV = false;
                            this.objSequenceManager.UnRegisterSequence(this.objSetUpperRangeValue.Identifier);
                            this.objReadLRVURV = this.objSequenceManager.GetSequenceByIdentifier("Seq_Read_ParallelShift_SP");
                            if (this.objReadLRVURV == null)
                            {
                                this.objReadLRVURV = this.objSequenceManager.RegisterSequence("Seq_Read_ParallelShift_SP", 0);
                                this.objReadLRVURV.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.readLRVURV_SequenceStateChanged);
                            }
                            if (this.objReadLRVURV.Start() != GeneralCodes.Success)
                            {
                                objAlwaysView.CommunicationActive = false;
                            }
                        }
                        break;
                    case Sequence.Stalled:
                    case Sequence.Suspended:
                        this.blnSetURV = true;
                        break;
                    default:
                        if (e.SeqState != Sequence.Complete)
                        {
                            if (this.objSetUpperRangeValue != null)
                            {
                                this.objSetUpperRangeValue.DOAction(Sequence.Start);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in setLowerRangeValue_SequenceStateChanged :" + ex.Message);
                if (e.SeqState != Sequence.Complete)
                {
                    if (this.objSetUpperRangeValue != null)
                    {
                        this.objSetUpperRangeValue.DOAction(Sequence.Start);
                    }
                }
            }
        }

        /// <summary>
        /// The three bias radio buttons share a group, so this fires both when this option is
        /// chosen and when it is left.
        /// </summary>
        private void radioSetPVDesValue_CheckedChanged(object sender, EventArgs e)
        {
            SetSequenceName();
        }

        /// <summary>
        /// Maps the bias option to its download sequence and shows the new PV field only for the
        /// desired-value option. Desired value and zero both use Write_PV_Bias_Value_SP and differ
        /// only in what is written first; reset uses Write_PV_Bias_Reset_SP. If none of the three
        /// is checked, strDownloadName keeps its previous value.
        /// </summary>
        private void SetSequenceName()
        {
            if (this.radioSetPVDesValue.Checked)
            {
                this.txtNewPV.Visible = true;
                this.strDownloadName = "Write_PV_Bias_Value_SP";
            }
            else
            {
                this.txtNewPV.Visible = false;
                if (this.radioResetPVBias.Checked)
                {
                    this.strDownloadName = "Write_PV_Bias_Reset_SP";
                }
                else if (this.radioSetPVBiasZero.Checked)
                {
                    this.strDownloadName = "Write_PV_Bias_Value_SP";
                }
            }
        }

        /// <summary>
        /// Writes according to the chosen bias option, then forces the download sequence named by
        /// strDownloadName. Its handler then runs Read_PV_Bias_Value_SP.
        /// </summary>
        private void btnExecute_1_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Recomputed here because switching between zero and reset does not raise
                // radioSetPVDesValue's CheckedChanged, so the name could otherwise lag behind the
                // selection.
                SetSequenceName();
                objAlwaysView.CommunicationActive = true;
                // Desired value commits the text typed into txtNewPV, which is bound to
                // PT__DESIRED_STATIC_P_VALUE.
                if (this.radioSetPVDesValue.Checked)
                {
                    (this.txtNewPV as IRegUnregister).CommitParameterChange();
                }
                else if (this.radioSetPVBiasZero.Checked)
                {
                    // Zero writes 0 as a float to the item that txtNewPV is bound to, then commits
                    // that field.
                    PutObjectValue("PT__DESIRED_STATIC_P_VALUE", 0, DataTypeId.Float, false);
                    (this.txtNewPV as IRegUnregister).CommitParameterChange();
                }
                else if (this.radioResetPVBias.Checked)
                {
                    // Reset writes 0 as Int16 to PT__RESET_STATIC_P_BIAS and commits no field.
                    PutObjectValue("PT__RESET_STATIC_P_BIAS", 0, DataTypeId.Int16, false);
                }
                // Looked up by the name chosen above, so desired value and zero share one
                // registered sequence and reset has its own.
                this.objSetPVBias = this.objSequenceManager.GetSequenceByIdentifier(strDownloadName);
                if (this.objSetPVBias == null)
                {
                    this.objSetPVBias = this.objSequenceManager.RegisterSequence(this.strDownloadName, 0);
                    this.objSetPVBias.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.setPVBias_SequenceStateChanged);
                }
                if (this.objSetPVBias.Force() != GeneralCodes.Success)
                {
                    objAlwaysView.CommunicationActive = false;
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in setLowerRangeValue_SequenceStateChanged :" + ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as the range write handlers, keyed on blnSetPVBias. On completion it does
        /// not unregister itself, so the next click finds it by identifier and reuses it with this
        /// handler still attached; it then moves on to Read_PV_Bias_Value_SP.
        /// </summary>
        private void setPVBias_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Start:
                    case Sequence.Run:
                        this.objSetPVBias.DOAction(Sequence.Start);
                        break;
                    case Sequence.Complete:
                        if (this.blnSetPVBias == true)
                        {
                            this.blnSetPVBias = false;
                            // Looked up by identifier first, so an existing read-back is reused
                            // without attaching a second handler.
                            this.objReadBiasValue = this.objSequenceManager.GetSequenceByIdentifier("Read_PV_Bias_Value_SP");
                            if (this.objReadBiasValue == null)
                            {
                                this.objReadBiasValue = this.objSequenceManager.RegisterSequence("Read_PV_Bias_Value_SP", 0);
                                this.objReadBiasValue.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.readBiasValue_SequenceStateChanged);
                            }
                            if (this.objReadBiasValue.Start() != GeneralCodes.Success)
                            {
                                objAlwaysView.CommunicationActive = false;
                            }
                        }
                        break;
                    case Sequence.Stalled:
                    case Sequence.Suspended:
                        this.blnSetPVBias = true;
                        break;
                    default:
                        if (e.SeqState != Sequence.Complete)
                        {
                            if (this.objSetPVBias != null)
                            {
                                this.objSetPVBias.DOAction(Sequence.Start);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in setLowerRangeValue_SequenceStateChanged :" + ex.Message);
                if (e.SeqState != Sequence.Complete)
                {
                    if (this.objSetPVBias != null)
                    {
                        this.objSetPVBias.DOAction(Sequence.Start);
                    }
                }
            }
        }

        /// <summary>
        /// Bias read-back handler. It shares blnAdjustActive and blnAdjustComplete with
        /// readLRVURV_SequenceStateChanged. A Complete that arrives with blnAdjustComplete set
        /// unregisters whichever sequence this handler holds.
        /// </summary>
        private void readBiasValue_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Start:
                    case Sequence.Run:
                        this.objReadBiasValue.DOAction(Sequence.Start);
                        break;
                    case Sequence.Complete:
                        if ((this.blnReadBiasValue == true) && (this.blnAdjustActive == false))
                        {
                            this.blnAdjustComplete = true;
                            this.blnReadBiasValue = false;
                            this.blnAdjustActive = true;
                            this.objReadBiasValue.Adjust();
                            this.blnAdjustActive = false;
                            objAlwaysView.CommunicationActive = false;
                        }
                        else if (this.blnAdjustComplete == true)
                        {
                            this.blnAdjustComplete = false;
                            this.objSequenceManager.UnRegisterSequence(this.objReadBiasValue.Identifier);
                        }
                        break;
                    case Sequence.Stalled:
                    case Sequence.Suspended:
                        this.blnReadBiasValue = true;
                        break;
                    default:
                        if (e.SeqState != Sequence.Complete)
                        {
                            if (this.objReadBiasValue != null)
                            {
                                this.objReadBiasValue.DOAction(Sequence.Start);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in readLRVURV_SequenceStateChanged :" + ex.Message);
                if (e.SeqState != Sequence.Complete)
                {
                    if (this.objReadBiasValue != null)
                    {
                        this.objReadBiasValue.DOAction(Sequence.Start);
                    }
                }
            }
        }

        /// <summary>
        /// Commits the value typed into txtDesiredValue, which is bound to
        /// PT__PARALLEL_SHIFT_STATIC, before forcing Seq_Write_ParallelShift_SP.
        /// </summary>
        private void btnExecute_2_Click_1(object sender, EventArgs e)
        {
            try
            {
                objAlwaysView.CommunicationActive = true;
                (this.txtDesiredValue as IRegUnregister).CommitParameterChange();
                this.objParallelShift = this.objSequenceManager.GetSequenceByIdentifier("Seq_Write_ParallelShift_SP");
                if (this.objParallelShift == null)
                {
                    this.objParallelShift = this.objSequenceManager.RegisterSequence("Seq_Write_ParallelShift_SP", 0);
                    this.objParallelShift.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.parallelShift_SequenceStateChanged);
                }
                // Every write in this class begins with Force; on failure the communication flag
                // is cleared at once.
                if (this.objParallelShift.Force() != GeneralCodes.Success)
                {
                    objAlwaysView.CommunicationActive = false;
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in btnExecute_2_Click :" + ex.Message);
            }
        }

        /// <summary>
        /// Write handler for the parallel shift, keyed on blnParallelShift. On completion it
        /// unregisters itself and starts the same read-back the range buttons use.
        /// </summary>
        private void parallelShift_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Start:
                    case Sequence.Run:
                        this.objParallelShift.DOAction(Sequence.Start);
                        break;
                    case Sequence.Complete:
                        if (this.blnParallelShift == true)
                        {
                            this.blnParallelShift = false;
                            this.objSequenceManager.UnRegisterSequence(this.objParallelShift.Identifier);
                            this.objReadLRVURV = this.objSequenceManager.GetSequenceByIdentifier("Seq_Read_ParallelShift_SP");
                            if (this.objReadLRVURV == null)
                            {
                                this.objReadLRVURV = this.objSequenceManager.RegisterSequence("Seq_Read_ParallelShift_SP", 0);
                                this.objReadLRVURV.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.readLRVURV_SequenceStateChanged);
                            }
                            if (this.objReadLRVURV.Start() != GeneralCodes.Success)
                            {
                                objAlwaysView.CommunicationActive = false;
                            }
                        }
                        break;
                    case Sequence.Stalled:
                    case Sequence.Suspended:
                        this.blnParallelShift = true;
                        break;
                    default:
                        if (e.SeqState != Sequence.Complete)
                        {
                            if (this.objParallelShift != null)
                            {
                                this.objParallelShift.DOAction(Sequence.Start);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in parallelShift_SequenceStateChanged :" + ex.Message);
                if (e.SeqState != Sequence.Complete)
                {
                    if (this.objParallelShift != null)
                    {
                        this.objParallelShift.DOAction(Sequence.Start);
                    }
                }
            }
        }

        #endregion Functions

        #region IView Members

        /// <summary>
        /// Repeated calls do nothing once blnDisposed is set. The first call unregisters this view,
        /// disposes the item collection and drops the view reference. On a null reference, the
        /// error is shown through the dialog singleton. The finally block unregisters the view
        /// again if the collection is still held.
        /// </summary>
        internal void Cleanup()
        {
            try
            {
                if (this.blnDisposed == true)
                    return;
                if (objSvItems != null)
                {
                    // Unregisters this view from the applet item manager before disposing the
                    // collection that holds that manager.
                    objSvItems.AppletItemManager.fncUnRegisterView((DRAVEVIO.DTM500.Library.IView)this);
                    objSvItems.Dispose();
                    objSvItems = null;
                }

                if (objAlwaysView != null)
                {
                    this.objAlwaysView = null;
                }

                // Set only after teardown succeeds, so a failed attempt runs again on the next
                // call.
                this.blnDisposed = true;
            }
            catch (NullReferenceException ne)
            {
                if (objAlwaysView != null)
                {
                    this.objAlwaysView = null;
                }

                if (this.objDlg == null)
                {
                    // The dialog singleton is fetched here if setup never stored it.
                    this.objDlg = Dlg.GetInstance;
                }

                this.objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, ne.Message + ne.StackTrace);
            }
            finally
            {
                if (objSvItems != null)
                {
                    objSvItems.AppletItemManager.fncUnRegisterView((DRAVEVIO.DTM500.Library.IView)this);
                }
            }
        }

        /// <summary>
        /// When the device is connected, enables the bias and parallel shift groups and the
        /// transfer option; the range capture buttons are enabled only when Process pressure
        /// transfer is checked. When disconnected, all of these are disabled. It needs
        /// objAlwaysView to be set first.
        /// </summary>
        internal void ApplyRules()
        {
            if (!objAlwaysView.IsConnected)
            {
                this.grpPVBias.Enabled = false;
                this.grpParallelShift.Enabled = false;
                this.btnSetLowerRangeValue.Enabled = false;
                this.btnSetUpperRangeValue.Enabled = false;
                this.radioProcessPressureTransfer.Enabled = false;
                return;
            }
            this.grpPVBias.Enabled = true;
            this.grpParallelShift.Enabled = true;
            if (this.radioProcessPressureTransfer.Checked)
            {
                this.btnSetLowerRangeValue.Enabled = true;
                this.btnSetUpperRangeValue.Enabled = true;
            }
            else
            {
                this.btnSetLowerRangeValue.Enabled = false;
                this.btnSetUpperRangeValue.Enabled = false;
            }
            this.radioProcessPressureTransfer.Enabled = true;
        }

        /// <summary>
        /// Registers the named item as a client item if the collection lacks it, writes Value, and
        /// then unregisters that item, even if it was registered before the call. Returns E_FAIL
        /// when the name is empty or the collection is null; otherwise it returns the write result.
        /// </summary>
        private GeneralCodes PutObjectValue(string objectName, object Value, DataTypeId dataType, bool blnShadow)
        {
            GeneralCodes lngRetVal = GeneralCodes.E_FAIL;

            try
            {

                if (string.IsNullOrEmpty(objectName) != true && objSvItems != null)
                {
                    if (objSvItems.GetItemByName(objectName) == null)
                    {
                        objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Client);
                    }

                    lngRetVal = objSvItems.PutItemValue(objectName, Value);
                }

                objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
            }
            catch (NullReferenceException n)
            {
                DebugTrace.LogError("Parameterize - Display", n.Message);
            }


            return lngRetVal;
        }

        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.Success;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Such notices are answered with Success without reading a value.
                if ((lStateInfo & (int)0x10) != 0)
                {
                    //Specified item is no longer available this typically occurs if the associated device / io channel is removed from the configuration
                    return ViewResult.Success;
                }

                // After Cleanup the collection is null, and notifications are simply acknowledged.
                if (objSvItems == null)
                {
                    return ViewResult.Success;
                }

                DTGSVItem svItems = objSvItems.GetItemByHandle(lAppletItemHandle);
                if (svItems == null)
                {
                    return ViewResult.Success;
                }

                // The current value is read once and used by whichever branch matches.
                object objData = objSvItems.GetItemCurrentValue(svItems);
                switch (svItems.ItemName)
                {
                    // Private connection item registered in SetAppletItemManagRef. Its value
                    // becomes a double and then a bool, so any non-zero value means connected: 1
                    // gives 1.0 and then true, while 0 gives false.
                    case "&&private&&Connect":

                        objData = Convert.ToDouble(objData, objAlwaysView.CurrentFrameCulture);
                        blnConnected = Convert.ToBoolean(objData, objAlwaysView.CurrentFrameCulture);
                        // Control state is changed only on the UI thread, through BeginInvoke when
                        // the notice arrives on another thread.
                        if (this.InvokeRequired)
                        this.BeginInvoke(new MethodInvoker(OnConnect)); 
                        else
                         OnConnect();
                        break;

                    default:
                        // Client items re-raise the value on the item itself, together with the
                        // state info and shadow flag.
                        if (svItems.ItemType == DTGSVItemType.Client)
                            svItems.RaiseEvent(objData, lStateInfo, bShadowValue);
                        break;

                }

                return ViewResult.Success;
            }
            catch (Exception ex)
            {
                // Any exception is traced as fatal but still reported to the caller as Success.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Fatal, ex.Message);
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// Same enable rules as ApplyRules, but driven by the last value of the private Connect
        /// item rather than the view's IsConnected.
        /// </summary>
        private void OnConnect() {

            if (!blnConnected)
            {
                this.grpPVBias.Enabled = false;
                this.grpParallelShift.Enabled = false;
                this.btnSetLowerRangeValue.Enabled = false;
                this.btnSetUpperRangeValue.Enabled = false;
                this.radioProcessPressureTransfer.Enabled = false;
                return;
            }
            this.grpPVBias.Enabled = true;
            this.grpParallelShift.Enabled = true;
            if (this.radioProcessPressureTransfer.Checked)
            {
                this.btnSetLowerRangeValue.Enabled = true;
                this.btnSetUpperRangeValue.Enabled = true;
            }
            else
            {
                this.btnSetLowerRangeValue.Enabled = false;
                this.btnSetUpperRangeValue.Enabled = false;
            }
            this.radioProcessPressureTransfer.Enabled = true;
        }
        
        /// <summary>
        /// Entry point from the host; it must run before the panel can act. It creates the item
        /// collection for this view handle, takes the shared dialog and view, and requires
        /// RegisterFDTItems to succeed, otherwise it returns Fail with nothing else registered. It
        /// then registers the Connect item, the PV, the AI2 output and both scale ends, subscribes
        /// to their changes and computes an initial output percentage.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {

                ViewResult result = ViewResult.Fail;
                //initialise our svitem object
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                objAppletItemManager = clsAppletItemManager;
                this.objDlg = Dlg.GetInstance;
                this.objAlwaysView = ParamCommonObjects.AlwaysView;

                if (objSvItems.RegisterFDTItems() != true)
                {
                    return result;
                }

                // Register Connect Give to make buttons disable when connect
                // is false
                if (objSvItems.Register(DataTypeId.Int16, "&&private&&Connect", false, DTGSVItemType.Client) == null)
                {
                    // A failed Connect registration is only logged; enabling then rests on
                    // ApplyRules.
                    DebugTrace.LogError(strComponentName, "Failed to Register private applet item connect");
                }


                objPT__STATIC_P_SEC_VALUE_1_Value = objSvItems.Register(DataTypeId.Float, "PT__STATIC_P_SEC_VALUE_1_Value", true, DTGSVItemType.Client);
                objPT__STATIC_P_SEC_VALUE_1_Value.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.objPT__STATIC_P_SEC_VALUE_1_Value_ValueChanged);
                // Registered as a shadow item with 0 and 10. RegisterCyclicObjects and
                // ReRegisterAI2 use the same arguments.
                this.objAI2OUT_VALUE = this.objSvItems.Register(DataTypeId.Float, "AI2__OUT__value", true, 0, 10, DTGSVItemType.Client);

                this.objAI2OUT_VALUE.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.objAI2Out_ValueChanged);
                // The scale input items get no handlers; they are registered so the range capture
                // clicks can write them by name.
                this.objSvItems.Register(DataTypeId.Float, "PT__STATIC_P_SCALE_IN_0", false, DTGSVItemType.Client);
                this.objSvItems.Register(DataTypeId.Float, "PT__STATIC_P_SCALE_IN_100", false, DTGSVItemType.Client);
                this.objScaleOut_Lowrange = this.objSvItems.Register(DataTypeId.Float, "AI2__OUT_SCALE__EU_at_0", false, DTGSVItemType.Client);
                this.objScaleOut_Lowrange.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.objScaleOut_Lowrange_ValueChanged);
                this.objScaleOut_Highrange = this.objSvItems.Register(DataTypeId.Float, "AI2__OUT_SCALE__EU_at_100", false, DTGSVItemType.Client);
                this.objScaleOut_Highrange.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.objScaleOut_Highrange_ValueChanged);


                // Reads current values the same way the change handlers do, so the output field is
                // filled before any change arrives.
                object objOutput = this.objSvItems.GetItemCurrentValue("AI2__OUT__value", true);
                object objScaleInlow = this.objSvItems.GetItemCurrentValue("AI2__OUT_SCALE__EU_at_0", true);
                object objScaleInhigh = this.objSvItems.GetItemCurrentValue("AI2__OUT_SCALE__EU_at_100", true);
                CalculateOutputPercentage(objOutput, objScaleInlow, objScaleInhigh);


                // With Value input selected, the capture buttons start disabled; ApplyRules below
                // sets them again from the connection state.
                if (this.radioValueInput.Checked)
                {
                    this.btnSetLowerRangeValue.Enabled = false;
                    this.btnSetUpperRangeValue.Enabled = false;
                }

                // Runs last, so the connection state overrides the enabling above.
                ApplyRules();
                return ViewResult.Success;
            }
            catch (NullReferenceException ex)
            {
                if (this.objDlg == null)
                {
                    this.objDlg = Dlg.GetInstance;
                }

                this.objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, ex.Message + ex.StackTrace);
                return ViewResult.Fail;
            }


        }

        /// <summary>
        /// Handles a re-register request, running ReRegisterAI2 on the UI thread through
        /// BeginInvoke when needed.
        /// </summary>
        private void objAlwaysView_OnReRegisterAI2(object sender, CustomEventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker MI = delegate
                {
                    this.ReRegisterAI2(e.GetValue);
                };
                this.BeginInvoke(MI);
            }
            else
            {
                ReRegisterAI2(e.GetValue);
            }
        }

        /// <summary>
        /// Re-registers the AI2 output item with the setup arguments, provided the collection still
        /// exists.
        /// </summary>
        private void ReRegisterAI2(int value)
        {
            if (objSvItems != null)
            {
                this.objSvItems.Register(DataTypeId.Float, "AI2__OUT__value", true, 0, 10, DTGSVItemType.Client);
            }
        }

        /// <summary>
        /// Recalculates using the new high scale from the event together with the stored output and
        /// low scale.
        /// </summary>
        private void objScaleOut_Highrange_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            try
            {
                object objOutput = this.objSvItems.GetItemCurrentValue("AI2__OUT__value", true);
                object objScaleInlow = this.objSvItems.GetItemCurrentValue("AI2__OUT_SCALE__EU_at_0", true);
                this.CalculateOutputPercentage(objOutput, objScaleInlow, e.Value);
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Error occured at objScaleOut_Highrange_ValueChanged:" + ex.Message);
            }

        }

        /// <summary>
        /// Recalculates using the new low scale from the event together with the stored output and
        /// high scale.
        /// </summary>
        private void objScaleOut_Lowrange_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            try
            {
                object objOutput = this.objSvItems.GetItemCurrentValue("AI2__OUT__value", true);
                object objScaleInhigh = this.objSvItems.GetItemCurrentValue("AI2__OUT_SCALE__EU_at_100", true);
                this.CalculateOutputPercentage(objOutput, e.Value, objScaleInhigh);
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Error occured at objScaleOut_Lowrange_ValueChanged:" + ex.Message);
            }
        }


        /// <summary>
        /// A PV change triggers a full recalculation from the three stored AI2 values; the PV
        /// itself does not enter the formula.
        /// </summary>
        private void objPT__STATIC_P_SEC_VALUE_1_Value_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            try
            {
                object objOutput = this.objSvItems.GetItemCurrentValue("AI2__OUT__value", true);
                object objScaleInlow = this.objSvItems.GetItemCurrentValue("AI2__OUT_SCALE__EU_at_0", true);
                object objScaleInhigh = this.objSvItems.GetItemCurrentValue("AI2__OUT_SCALE__EU_at_100", true);
                this.CalculateOutputPercentage(objOutput, objScaleInlow, objScaleInhigh);
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Error occured at objPT__STATIC_P_SEC_VALUE_1_Value_ValueChanged:" + ex.Message);
            }
        }


        /// <summary>
        /// Uses the new output from the event together with the stored scale ends.
        /// </summary>
        private void objAI2Out_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            try
            {
                object objScaleInlow = this.objSvItems.GetItemCurrentValue("AI2__OUT_SCALE__EU_at_0", true);
                object objScaleInhigh = this.objSvItems.GetItemCurrentValue("AI2__OUT_SCALE__EU_at_100", true);
                this.CalculateOutputPercentage(e.Value, objScaleInlow, objScaleInhigh);

            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Error occured at objAI2Out_ValueChanged:" + ex.Message);
            }
        }

        /// <summary>
        /// Maps the AI2 output onto its scale as a percentage and writes it to AI2__OUT_PERCENT,
        /// which txtOutput displays. Example: output 7.5 with low 5 and high 15 gives
        /// (7.5-5)/(15-5)*100 = 25. Values outside the range give results below 0 or above 100;
        /// nothing is clamped.
        /// </summary>
        private void CalculateOutputPercentage(object outValue, object scaleInlow, object scaleInhigh)
        {

            // Conversion uses the frame culture; a null input converts to 0.
            Double dblAI2Out = Convert.ToDouble(outValue, objAlwaysView.CurrentFrameCulture);
            Double dblScaleInlow = Convert.ToDouble(scaleInlow, objAlwaysView.CurrentFrameCulture);
            Double dblScaleInhigh = Convert.ToDouble(scaleInhigh, objAlwaysView.CurrentFrameCulture);

            // Equal scale ends would divide by zero, so the last percentage is left in place; for
            // example, low 2 and high 2 writes nothing.
            if ((dblScaleInhigh - dblScaleInlow) == 0)
            {
                return;
            }

            Double calculatedOutput = ((dblAI2Out - dblScaleInlow) / (dblScaleInhigh - dblScaleInlow)) * 100;
            PutObjectValue("AI2__OUT_PERCENT", calculatedOutput, DataTypeId.Float, false);
        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Visible true registers the cyclic items and false drops them, so polling runs only while
        /// the panel is shown.
        /// </summary>
        private void StaticPressure_ProcessVariable_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.Visible)
                {
                    RegisterCyclicObjects();
                }
                else
                {
                    UnRegisterCyclicObjects();
                }
            }
            catch (NullReferenceException ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Informational, "Exception Occured in StaticPressure_ProcessVariable_VisibleChanged :" + ex.Message);
            }
        }

        /// <summary>
        /// Register all the objects in the Control.
        /// </summary>
        private void RegisterCyclicObjects()
        {
            // Guards against a second registration while the panel is still visible.
            if (blnRegistered)
            {
                return;
            }
            // Before SetAppletItemManagRef there is nothing to register against; blnRegistered
            // stays false, so the next show tries again.
            if (objAppletItemManager == null)
            {
                return;
            }

            #region TextBoxRegistering

            // Sets the polling cycle to 10 and switches the icon to cyclic before the field
            // registers itself with the item manager.
            this.txtPV.CycleTimeText = (short)10;
            this.txtPV.CycleTimeUnit = (short)10;
            (this.txtPV as DTGIntermediateTextBox).SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Cyclic;
            (this.txtPV as IRegUnregister).Register(objAppletItemManager, ParamCommonObjects.ParameterizeObject);

            if (objSvItems != null)
            {
                // Registers the AI2 output again, subscribes its handler and replaces the
                // reference held in objAI2OUT_VALUE.
                this.objAI2OUT_VALUE = this.objSvItems.Register(DataTypeId.Float, "AI2__OUT__value", true, 0, 10, DTGSVItemType.Client);

                this.objAI2OUT_VALUE.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.objAI2Out_ValueChanged);
            }
            #endregion TextBoxRegistering
            blnRegistered = true;

        }

        /// <summary>
        /// Unregister all the objects in the Control.
        /// </summary>
        private void UnRegisterCyclicObjects()
        {
            #region TextBoxUnregistering
            (this.txtPV as IRegUnregister).UnRegister();
            // The PV field has already unregistered itself; the AI2 output item is then
            // unregistered with the flag true.
            if (objSvItems != null && this.objAI2OUT_VALUE != null)
            {
                objSvItems.UnRegister(this.objAI2OUT_VALUE, true);
            }
            // Cleared so that the next time the panel becomes visible everything is registered
            // again.
            blnRegistered = false;
            #endregion TextBoxUnregistering
        }
        #endregion IView Members
    }
}
