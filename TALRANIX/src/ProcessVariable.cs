/*
 * Parameterize page "Process variable" of the differential pressure (PDP): the counterpart
 * of StaticPressure_ProcessVariable for the primary value. Scaling by value input (LRV/URV typed in,
 * written with the window) or by process pressure transfer (Set LRV / Set URV take the present
 * pressure PT__SECONDARY_VALUE_1_Value, as the static pressure page takes its own: sequences
 * SetLowerRangeValue / SetUpperRangeValue, then Seq_Read_ParallelShift reads the
 * range back); PV bias (desired value, zero or reset: Write_PV_Bias_Value / Write_PV_Bias_Reset, then
 * Read_PV_Bias_Value); parallel shift (Seq_Write_ParallelShift, then Seq_Read_ParallelShift). Each
 * read-back ends with an adjust of the values read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using SYDENIX;

namespace TALRANIX
{
    /// <summary>
    /// Turns the page's button clicks into device sequences and chains each write to a read-back
    /// through one shared state handler. The click handlers first put values into the item cache,
    /// then call ForceSequence. ForceSequence looks up or registers the sequence and subscribes the
    /// handler once per sequence. When a write sequence completes, the handler starts its
    /// read-back. When a read-back completes, the handler adjusts it and clears
    /// CommunicationActive. SetSequenceManager, IView.SetAppletItemManagRef and one of
    /// ApplyResources or ApplyUserAcess must run before any click, because the handlers dereference
    /// the manager, the item cache and the always-view object.
    /// </summary>
    internal sealed class ProcessVariable : UserControl, IView
    {
        #region Private Members
        /// <summary>
        /// Used as the source name for every trace and error log written by this page.
        /// </summary>
        private string strComponentName = "Parameterize - ProcessVariable";
        /// <summary>
        /// Used by ForceSequence and by the state handler both to look up sequences and to register
        /// them on first use.
        /// </summary>
        private DTGSequenceManager objSequenceManager;
        /// <summary>
        /// Created by IView.SetAppletItemManagRef and disposed and nulled by IView.Destroy; the
        /// click handlers read and write device items through it.
        /// </summary>
        private DTGSVItems objSvItems;
        /// <summary>
        /// Set by ApplyResources, or taken from ParamCommonObjects.AlwaysView by ApplyUserAcess;
        /// CommunicationActive is raised on it when a sequence is forced and lowered when a chain
        /// ends or fails.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>The read-back sequence of each write sequence.</summary>
        private readonly Dictionary<string, string> dicReadBack = new Dictionary<string, string>
        {
            { "SetLowerRangeValue", "Seq_Read_ParallelShift" },
            { "SetUpperRangeValue", "Seq_Read_ParallelShift" },
            { "Write_PV_Bias_Value", "Read_PV_Bias_Value" },
            { "Write_PV_Bias_Reset", "Read_PV_Bias_Value" },
            { "Seq_Write_ParallelShift", "Seq_Read_ParallelShift" },
        };
        /// <summary>The sequences that have run (reported a running state) since they were started.</summary>
        private readonly List<string> lstRunning = new List<string>();

        private GroupBox grpMeasuredValues;
        private GroupBox grpScaling;
        private GroupBox grpPVBias;
        private GroupBox grpParallelShift;
        private DTGLabelTextUnit txtPV;
        private RadioButton radioValueInput;
        private RadioButton radioProcessPressureTransfer;
        private DTGLabelTextUnit txtLowerRangeValue;
        private DTGLabelTextUnit txtUpperRangeValue;
        private Button btnSetLowerRangeValue;
        private Button btnSetUpperRangeValue;
        private RadioButton radioSetPVDesValue;
        private RadioButton radioSetPVBiasZero;
        private RadioButton radioResetPVBias;
        private DTGLabelTextUnit txtNewPV;
        private DTGLabelTextUnit txtPVBias;
        private Button btnExecute_1;
        private DTGLabelTextUnit txtParallelShift;
        private Button btnExecute_2;
        #endregion

        #region Constructor
        internal ProcessVariable()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Write-only; if it is never set, the lookup in ForceSequence throws a
        /// NullReferenceException, which is caught and logged, and no sequence starts.
        /// </summary>
        internal DTGSequenceManager SetSequenceManager
        {
            set
            {
                this.objSequenceManager = value;
            }
        }
        #endregion

        #region Functions
        /// <summary>
        /// A null argument leaves every caption and objAlwaysView unchanged; otherwise the object
        /// is kept for later CommunicationActive updates, and both Execute buttons get the same
        /// caption.
        /// </summary>
        internal void ApplyResources(IAlwaysView alwaysView)
        {
            if (alwaysView == null)
            {
                return;
            }
            this.objAlwaysView = alwaysView;
            this.grpMeasuredValues.Text = alwaysView.LoadResString("DTM_MEASUREDVALUES");
            this.grpScaling.Text = alwaysView.LoadResString("DTM_SP_PV_SCALING");
            this.grpPVBias.Text = alwaysView.LoadResString("PAR_PV_BIAS");
            this.grpParallelShift.Text = alwaysView.LoadResString("DTM_PARALLELSHIFT");
            this.radioValueInput.Text = alwaysView.LoadResString("DTM_VALUEINPUT");
            this.radioProcessPressureTransfer.Text = alwaysView.LoadResString("DTM_PROCESSPRESSURETRANSFER");
            this.btnSetLowerRangeValue.Text = alwaysView.LoadResString("DTM_SETLOWERRANGEVALUE");
            this.btnSetUpperRangeValue.Text = alwaysView.LoadResString("DTM_SETUPPERRANGEVALUE");
            this.btnExecute_1.Text = alwaysView.LoadResString("DTM_EXECUTE");
            this.btnExecute_2.Text = alwaysView.LoadResString("DTM_EXECUTE");
            this.radioSetPVDesValue.Text = alwaysView.LoadResString("PAR_SET_PV_DES_VALUE");
            this.radioSetPVBiasZero.Text = alwaysView.LoadResString("PAR_SET_PV_ZERO");
            this.radioResetPVBias.Text = alwaysView.LoadResString("PAR_RESET_PV_BIAS");
        }

        /// <summary>The device actions only while connected, not with the FDT lock, not for guest or operator.</summary>
        internal void ApplyUserAcess()
        {
            // Covers the case where ApplyResources has not run or was given null, so the checks
            // below always have an object to read.
            if (this.objAlwaysView == null)
            {
                this.objAlwaysView = ParamCommonObjects.AlwaysView;
            }
            // For example, a connected device with no FDT lock and a user level other than Guest
            // or Operator enables all seven controls; any one failing condition disables them all.
            bool blnEnabled = this.objAlwaysView.IsConnected && !ParamCommonObjects.FDTLock
                && this.objAlwaysView.UserLevel != SV4USER.Guest && this.objAlwaysView.UserLevel != SV4USER.Operator;
            foreach (Control objControl in new Control[] { this.radioValueInput, this.radioProcessPressureTransfer, this.radioSetPVDesValue, this.radioSetPVBiasZero, this.radioResetPVBias, this.btnExecute_1, this.btnExecute_2 })
            {
                objControl.Enabled = blnEnabled;
            }
            // The Set LRV/URV buttons also need the transfer mode checked; the range text boxes
            // are not touched here but by the radio handler.
            this.btnSetLowerRangeValue.Enabled = blnEnabled && this.radioProcessPressureTransfer.Checked;
            this.btnSetUpperRangeValue.Enabled = this.btnSetLowerRangeValue.Enabled;
        }

        /// <summary>
        /// Shared by both scaling radios, so it runs for the one being unchecked as well as the one
        /// being checked; the result depends only on the final state.
        /// </summary>
        private void radioValueInput_CheckedChanged(object sender, EventArgs e)
        {
            bool blnTransfer = this.radioProcessPressureTransfer.Checked;
            // Tying this to radioProcessPressureTransfer.Enabled keeps the Set buttons off when
            // access is denied, which is the same rule ApplyUserAcess applies.
            this.btnSetLowerRangeValue.Enabled = blnTransfer && this.radioProcessPressureTransfer.Enabled;
            this.btnSetUpperRangeValue.Enabled = this.btnSetLowerRangeValue.Enabled;
            // In transfer mode the range boxes are locked whatever the access level, because the
            // range comes from the measured pressure instead.
            this.txtLowerRangeValue.Enabled = !blnTransfer;
            this.txtUpperRangeValue.Enabled = !blnTransfer;
        }

        /// <summary>
        /// Shared by all three bias radios; the desired-value box is shown only while its own
        /// option is checked.
        /// </summary>
        private void radioSetPVDesValue_CheckedChanged(object sender, EventArgs e)
        {
            this.txtNewPV.Visible = this.radioSetPVDesValue.Checked;
        }

        private void btnSetLowerRangeValue_Click(object sender, EventArgs e)
        {
            // Copies the current reading into the item that txtLowerRangeValue is bound to, so the
            // write sequence sends the present pressure as LRV.
            this.objSvItems.PutItemValue("PT__SCALE_IN_0", this.objSvItems.GetItemCurrentValue("PT__SECONDARY_VALUE_1_Value"));
            ForceSequence("SetLowerRangeValue");
        }

        private void btnSetUpperRangeValue_Click(object sender, EventArgs e)
        {
            // Same as the LRV button, but the current reading becomes the URV item that
            // txtUpperRangeValue shows.
            this.objSvItems.PutItemValue("PT__SCALE_IN_100", this.objSvItems.GetItemCurrentValue("PT__SECONDARY_VALUE_1_Value"));
            ForceSequence("SetUpperRangeValue");
        }

        /// <summary>PV bias: the desired value typed in, zero, or the bias reset.</summary>
        private void btnExecute_1_Click(object sender, EventArgs e)
        {
            // Reset writes 0 to its own item and uses its own sequence, then returns before
            // txtNewPV is committed.
            if (this.radioResetPVBias.Checked)
            {
                this.objSvItems.PutItemValue("PT__RESET_BIAS", 0);
                ForceSequence("Write_PV_Bias_Reset");
                return;
            }
            // Writing 0.0 into the item that txtNewPV is bound to makes the zero option follow the
            // same commit-and-write path as a typed desired value.
            if (this.radioSetPVBiasZero.Checked)
            {
                this.objSvItems.PutItemValue("PT__DESIRED_PRIMARY_VALUE", 0.0);
            }
            (this.txtNewPV as IRegUnregister).CommitParameterChange();
            ForceSequence("Write_PV_Bias_Value");
        }

        /// <summary>
        /// The typed shift in txtParallelShift is committed to PT__PARALLEL_SHIFT_PV before the
        /// write sequence is forced.
        /// </summary>
        private void btnExecute_2_Click(object sender, EventArgs e)
        {
            (this.txtParallelShift as IRegUnregister).CommitParameterChange();
            ForceSequence("Seq_Write_ParallelShift");
        }

        /// <summary>
        /// A sequence is registered and subscribed only when the lookup finds none, so later calls
        /// reuse it without adding a second handler.
        /// </summary>
        private void ForceSequence(string strSequence)
        {
            try
            {
                DTGSequence objSequence = this.objSequenceManager.GetSequenceByIdentifier(strSequence);
                if (objSequence == null)
                {
                    objSequence = this.objSequenceManager.RegisterSequence(strSequence, 0);
                    objSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.Sequence_SequenceStateChanged);
                }
                // Raised before Force and lowered here only if Force fails; otherwise the state
                // handler lowers it when the chain ends.
                this.objAlwaysView.CommunicationActive = true;
                if (objSequence.Force() != GeneralCodes.OK)
                {
                    this.objAlwaysView.CommunicationActive = false;
                    DebugTrace.LogError(strComponentName, "Error in starting the sequence " + strSequence);
                }
            }
            catch (NullReferenceException ex)
            {
                // Only logged, so a missing manager or always-view object leaves the page without
                // starting any sequence.
                DebugTrace.LogError(strComponentName, "Exception Occured in ForceSequence :" + ex.Message);
            }
        }

        /// <summary>A write sequence that has run starts its read-back; a read-back that has run adjusts.</summary>
        private void Sequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Every sequence registered by this page, whether write or read-back, reports through
            // this single handler.
            DTGSequence objSequence = (DTGSequence)sender;
            string strSequence = objSequence.Identifier;
            switch (e.SeqState)
            {
                // Both Reading and Executing count as running; the Contains check keeps a single
                // entry when several running states arrive.
                case Sequence.Reading:
                case Sequence.Executing:
                    if (!this.lstRunning.Contains(strSequence))
                    {
                        this.lstRunning.Add(strSequence);
                    }
                    break;
                case Sequence.SEQ_COMPLETE:
                    // A completion for a sequence not in the list is ignored, so it triggers no
                    // read-back, no Adjust and no flag change.
                    if (!this.lstRunning.Remove(strSequence))
                    {
                        break;
                    }
                    string strReadBack;
                    // Example: Write_PV_Bias_Reset completes and starts Read_PV_Bias_Value. That
                    // name is not a key, so when it completes, Adjust runs and the flag drops.
                    // Three write sequences share Seq_Read_ParallelShift, which is registered only
                    // once.
                    if (this.dicReadBack.TryGetValue(strSequence, out strReadBack))
                    {
                        DTGSequence objReadBack = this.objSequenceManager.GetSequenceByIdentifier(strReadBack);
                        if (objReadBack == null)
                        {
                            objReadBack = this.objSequenceManager.RegisterSequence(strReadBack, 0);
                            objReadBack.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.Sequence_SequenceStateChanged);
                        }
                        // CommunicationActive stays raised across the chain from the write to its
                        // read-back.
                        objReadBack.Start();
                    }
                    else
                    {
                        objSequence.Adjust();
                        this.objAlwaysView.CommunicationActive = false;
                    }
                    break;
                // Any other state stops tracking the sequence and lowers the flag without starting
                // a read-back.
                default:
                    this.lstRunning.Remove(strSequence);
                    this.objAlwaysView.CommunicationActive = false;
                    break;
            }
        }
        #endregion

        #region IView Members
        /// <summary>
        /// Nulling the field makes a repeated Destroy skip the dispose.
        /// </summary>
        ViewResult IView.Destroy()
        {
            if (this.objSvItems != null)
            {
                this.objSvItems.Dispose();
                this.objSvItems = null;
            }
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Must run before any button click, because every click handler reads or writes items
        /// through the object created here.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            this.objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Information, "SetAppletItemManagRef");
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion

        #region Component Designer
        /// <summary>
        /// Checked is set in the initializer before the handler is attached, so the initial state
        /// fires no handler; as a result, txtNewPV starts visible and the range boxes start
        /// enabled.
        /// </summary>
        private static RadioButton Radio(string strName, int intLeft, int intTop, bool blnChecked, EventHandler objHandler)
        {
            RadioButton objRadio = new RadioButton { Name = strName, Location = new Point(intLeft, intTop), Size = new Size(190, 22), Checked = blnChecked };
            objRadio.CheckedChanged += objHandler;
            return objRadio;
        }

        private static Button Button(string strName, int intLeft, int intTop, EventHandler objHandler)
        {
            Button objButton = new Button { Name = strName, Location = new Point(intLeft, intTop), Size = new Size(150, 24) };
            objButton.Click += objHandler;
            return objButton;
        }

        /// <summary>
        /// The four group boxes stack at tops 4, 60, 168 and 276. Value input and desired value
        /// start checked, and the Set buttons start disabled until ApplyUserAcess or the transfer
        /// radio enables them.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.txtPV = PageControls.Value("txtPV", "DTM_PV", "PT__SECONDARY_VALUE_1_Value", "PT__SECONDARY_VALUE_1_UNIT", 20);
            this.txtPV.ReadOnly = true;
            this.txtPV.CycleTimeText = 1000;
            this.grpMeasuredValues = new GroupBox { Name = "grpMeasuredValues", Location = new Point(8, 4), Size = new Size(600, 52) };
            this.grpMeasuredValues.Controls.Add(this.txtPV);

            this.radioValueInput = Radio("radioValueInput", 8, 18, true, this.radioValueInput_CheckedChanged);
            this.radioProcessPressureTransfer = Radio("radioProcessPressureTransfer", 210, 18, false, this.radioValueInput_CheckedChanged);
            this.txtLowerRangeValue = PageControls.Value("txtLowerRangeValue", "PAR_LRV", "PT__SCALE_IN_0", "PT__SECONDARY_VALUE_1_UNIT", 44);
            this.txtUpperRangeValue = PageControls.Value("txtUpperRangeValue", "PAR_URV", "PT__SCALE_IN_100", "PT__SECONDARY_VALUE_1_UNIT", 72);
            this.btnSetLowerRangeValue = Button("btnSetLowerRangeValue", 420, 44, this.btnSetLowerRangeValue_Click);
            this.btnSetUpperRangeValue = Button("btnSetUpperRangeValue", 420, 72, this.btnSetUpperRangeValue_Click);
            this.btnSetLowerRangeValue.Enabled = false;
            this.btnSetUpperRangeValue.Enabled = false;
            this.grpScaling = new GroupBox { Name = "grpScaling", Location = new Point(8, 60), Size = new Size(600, 104) };
            this.grpScaling.Controls.AddRange(new Control[] { this.radioValueInput, this.radioProcessPressureTransfer, this.txtLowerRangeValue, this.txtUpperRangeValue, this.btnSetLowerRangeValue, this.btnSetUpperRangeValue });

            this.radioSetPVDesValue = Radio("radioSetPVDesValue", 8, 18, true, this.radioSetPVDesValue_CheckedChanged);
            this.radioSetPVBiasZero = Radio("radioSetPVBiasZero", 210, 18, false, this.radioSetPVDesValue_CheckedChanged);
            this.radioResetPVBias = Radio("radioResetPVBias", 400, 18, false, this.radioSetPVDesValue_CheckedChanged);
            this.txtNewPV = PageControls.Value("txtNewPV", "PAR_PV_DES_VALUE", "PT__DESIRED_PRIMARY_VALUE", "PT__SECONDARY_VALUE_1_UNIT", 44);
            this.txtPVBias = PageControls.Value("txtPVBias", "PAR_PV_BIAS", "PT__BIAS_VALUE", "PT__SECONDARY_VALUE_1_UNIT", 72);
            this.txtPVBias.ReadOnly = true;
            this.btnExecute_1 = Button("btnExecute_1", 420, 44, this.btnExecute_1_Click);
            this.grpPVBias = new GroupBox { Name = "grpPVBias", Location = new Point(8, 168), Size = new Size(600, 104) };
            this.grpPVBias.Controls.AddRange(new Control[] { this.radioSetPVDesValue, this.radioSetPVBiasZero, this.radioResetPVBias, this.txtNewPV, this.txtPVBias, this.btnExecute_1 });

            this.txtParallelShift = PageControls.Value("txtParallelShift", "DTM_PARALLELSHIFT", "PT__PARALLEL_SHIFT_PV", "PT__SECONDARY_VALUE_1_UNIT", 20);
            this.btnExecute_2 = Button("btnExecute_2", 420, 20, this.btnExecute_2_Click);
            this.grpParallelShift = new GroupBox { Name = "grpParallelShift", Location = new Point(8, 276), Size = new Size(600, 52) };
            this.grpParallelShift.Controls.AddRange(new Control[] { this.txtParallelShift, this.btnExecute_2 });

            this.Controls.AddRange(new Control[] { this.grpMeasuredValues, this.grpScaling, this.grpPVBias, this.grpParallelShift });
            this.Name = "ProcessVariable";
            this.Size = new Size(718, 426);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
