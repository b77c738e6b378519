/*
 * Keeps the Simulation window's simulation switches and values in step with the device.
 * IsSimulationActive turns the enable items and the AI blocks' target modes into the two switches
 * and the control states, then snapshots the values with SaveOldValues. The OK and Apply buttons
 * commit the edits, set the AI target modes and start the write-all sequence through the always
 * view; CloseSimulation writes every simulation off the same way. A record the device refuses
 * raises record_OnRecordStateChanged, which shows the response and puts the snapshot back into the
 * items. ApplyRules sets the sequence names the downloads use, and Cleanup releases events,
 * records and items once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using SYDENIX;

namespace TALRANIX
{
    /// <summary>
    /// The rest of the Simulation window: rules, records and their events, download and close,
    /// the input and output simulation values, the menu, header bar and button handlers.
    /// </summary>
    public sealed partial class Simulation
    {
        #region Rules

        /// <summary>
        /// The differential modules measure the static pressure (AI2); the others use the _NONDP sequences.
        /// </summary>
        private bool IsStaticPressureAllowed()
        {
            // True only for the two named differential module types; every other ModuleType gives
            // false.
            return objAlwaysView.ModuleType == ModuleSensorType.DIFFERENTIAL_MINDEN || objAlwaysView.ModuleType == ModuleSensorType.DIFFERENTIAL_LENNO;
        }

        /// <summary>
        /// Shows the static pressure controls only where allowed and picks the sequences of the module.
        /// </summary>
        private void ApplyRules()
        {
            // The suffix follows blnShowStaticPressure as it stands at this call. With it false
            // the read sequence becomes Seq_Read_Simulation_NONDP and each write name gains _NONDP
            // the same way; with it true the names stay unsuffixed. DownloadSimulation and
            // CloseSimulation start whatever strWriteAllSimulationSeq holds afterwards.
            string strSuffix = blnShowStaticPressure ? string.Empty : "_NONDP";
            strSimulationReadSeq = "Seq_Read_Simulation" + strSuffix;
            strWriteAllSimulationSeq = "Seq_Write_Simulation" + strSuffix;
            strWriteInputSimulationSeq = "Seq_Write_InputSimulation" + strSuffix;
            strWriteOutputSimulationSeq = "Seq_Write_OutputSimulation" + strSuffix;

            // The static pressure row is hidden in both groups: input check box and value, output
            // check box, value and status list. Hiding does not clear a check box, which is why
            // DownloadSimulation also tests blnShowStaticPressure before putting AI2 into mode 16.
            chkStaticPressure_Input.Visible = blnShowStaticPressure;
            txtStaticPressure_Input.Visible = blnShowStaticPressure;
            chkStaticPressure_Output.Visible = blnShowStaticPressure;
            txtStaticPressure_Output.Visible = blnShowStaticPressure;
            cboStaticPressStatus_Output.Visible = blnShowStaticPressure;
        }

        /// <summary>
        /// Texts, events of the always view, user access and the navigation tree (on the window's thread).
        /// </summary>
        private void PerformGUIOperations()
        {
            // Taken first because every Convert in IsSimulationActive and SaveOldValues parses
            // item values with this culture.
            objCurrentFrameCulture = objAlwaysView.CurrentFrameCulture;
            // Both subscriptions are removed again in Cleanup.
            objAlwaysView.OnSimulationReadSequenceComplete += objAlwaysView_OnSimulationReadSequenceComplete;
            objAlwaysView.OnSimulationDownloadSequenceComplete += objAlwaysView_OnSimulationDownloadSequenceComplete;

            // strSimulation is also the title of the message box that record_OnRecordStateChanged
            // shows for a refused record.
            strSeparator = objAlwaysView.LoadResString("DTM_SEPERATOR");
            strSimulation = objAlwaysView.LoadResString("DTM_SIMULATION");
            strInputSimulation = objAlwaysView.LoadResString("DTM_INPUT_SIMULATION");
            strOutputSimulation = objAlwaysView.LoadResString("DTM_OUTPUT_SIMULATION");
            lblWindowName.Text = strSimulation;
            grpDataSimulation.Text = objAlwaysView.LoadResString("DTM_DATA_SIMULATION");
            grpInputSimulation.Text = strInputSimulation;
            grpOutputSimulation.Text = strOutputSimulation;
            chkInputSimulationModeOnOff.CheckBoxText = objAlwaysView.LoadResString("DTM_INPUT_SIMULATIONONOFF");
            chkOutputSimulationModeOnOff.CheckBoxText = objAlwaysView.LoadResString("DTM_OUTPUT_SIMULATIONONOFF");
            CalCommonObjects.SetTooltips(chkPressureValue_Input, "SIM_PRES_TLP", toolTip1);
            CalCommonObjects.SetTooltips(chkSnsrTemperature_Input, "SIM_SNSR_TEMP_TLP", toolTip1);
            CalCommonObjects.SetTooltips(chkStaticPressure_Input, "SIM_STAT_PRES_TLP", toolTip1);
            CalCommonObjects.SetTooltips(chkOutputSimulationModeOnOff, "SIM_OUTPUT_SIM_TLP", toolTip1);

            // the designer leaves the status lists a few pixels wide: wide enough to choose from
            foreach (DTGLblCmbUnit cboStatus in new[] { cboPressure_Stat_Output, cboStaticPressStatus_Output, cboSnsrTempStatus_Output })
            {
                // Each status list becomes 200 wide: its combo spans 0 to 180 and the unit starts
                // at 190, leaving 10 pixels between them.
                cboStatus.Width = 200;
                cboStatus.LeftCombo = 0;
                cboStatus.ComboWidth = 180;
                cboStatus.LeftUnit = 190;
            }
            ApplyUserAccess();
            // offline the window stays disabled, as NotifyChanged leaves it on a disconnect
            this.Enabled = objAlwaysView.IsConnected;
            // Both groups start disabled whatever their check boxes hold; IsSimulationActive later
            // enables them according to the device's state.
            EnableInputControls(false);
            EnableOutputControls(false);

            // MakeTree fills the tree through the ref; the root is only made bold and the tree
            // expanded when at least one node was produced.
            TreeHelper.MakeTree(ref tvwSimulationTree, "Simulation", "DTM_SIMULATION");
            if (tvwSimulationTree.Nodes.Count > 0)
            {
                tvwSimulationTree.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
                tvwSimulationTree.ExpandAll();
            }
        }

        /// <summary>
        /// Check boxes follow blnOn alone, while each value box also needs its own check box
        /// checked. With blnOn true and chkSnsrTemperature_Input unchecked, the temperature value
        /// stays disabled. The single-value click handlers keep the same rule when a box is toggled
        /// later.
        /// </summary>
        private void EnableInputControls(bool blnOn)
        {
            chkPressureValue_Input.Enabled = blnOn;
            chkSnsrTemperature_Input.Enabled = blnOn;
            chkStaticPressure_Input.Enabled = blnOn;
            txtPressureValue_Input.Enabled = blnOn && chkPressureValue_Input.Checked;
            txtSnsrTemperature_Input.Enabled = blnOn && chkSnsrTemperature_Input.Checked;
            txtStaticPressure_Input.Enabled = blnOn && chkStaticPressure_Input.Checked;
        }

        /// <summary>
        /// Same rule as the input side, except that each chained assignment enables or disables a
        /// value box together with its status list.
        /// </summary>
        private void EnableOutputControls(bool blnOn)
        {
            chkPressureValue_Output.Enabled = blnOn;
            chkStaticPressure_Output.Enabled = blnOn;
            chkSnsrTemperature_Output.Enabled = blnOn;
            txtPressureValue_Output.Enabled = cboPressure_Stat_Output.Enabled = blnOn && chkPressureValue_Output.Checked;
            txtStaticPressure_Output.Enabled = cboStaticPressStatus_Output.Enabled = blnOn && chkStaticPressure_Output.Checked;
            txtSnsrTemperature_Output.Enabled = cboSnsrTempStatus_Output.Enabled = blnOn && chkSnsrTemperature_Output.Checked;
        }

        /// <summary>
        /// After the simulation read: the switches show whether the device simulates an input
        /// (a PT__*_SIMULATION_ENABLE set) or an output (an AI block in target mode 16, manual).
        /// </summary>
        private void IsSimulationActive()
        {
            if (objSvItems == null)
            {
                return;
            }
            // Convert.ToInt32 of a null item gives 0, so a missing enable counts as off. The
            // static pressure enable is only read while its row is shown.
            bool blnInput = Convert.ToInt32(objSvItems.GetItemCurrentValue("PT__PRESSURE_SIMULATION_ENABLE"), objCurrentFrameCulture) != 0
                || Convert.ToInt32(objSvItems.GetItemCurrentValue("PT__SENSOR_TEMP_SIMULATION_ENABLE"), objCurrentFrameCulture) != 0
                || (blnShowStaticPressure && Convert.ToInt32(objSvItems.GetItemCurrentValue("PT__STATIC_PR_SIMULATION_ENABLE"), objCurrentFrameCulture) != 0);
            bool blnOutput = false;
            foreach (string strBlock in new[] { "AI1", "AI2", "AI3" })
            {
                // Example: with AI2__TARGET_MODE 16 and the static pressure hidden,
                // AI2__TARGET_MODE_DUMMY becomes 1 but blnOutput stays false, because AI2 only
                // counts toward the switch while its row is shown. AI1 or AI3 at 16 always turns
                // the switch on.
                bool blnManual = Convert.ToInt32(objSvItems.GetItemCurrentValue(strBlock + "__TARGET_MODE"), objCurrentFrameCulture) == 16;
                objSvItems.PutItemValue(strBlock + "__TARGET_MODE_DUMMY", blnManual ? 1 : 0);
                blnOutput |= blnManual && (strBlock != "AI2" || blnShowStaticPressure);
            }
            // the switches show the device's state without asking (whether or not setting them raises their event)
            blnDontExecuteInputSimCheckEvent = chkInputSimulationModeOnOff.Checked != blnInput;
            chkInputSimulationModeOnOff.Checked = blnInput;
            blnDontExecuteInputSimCheckEvent = false;
            blnDontExecuteOutputSimCheckEvent = chkOutputSimulationModeOnOff.Checked != blnOutput;
            chkOutputSimulationModeOnOff.Checked = blnOutput;
            blnDontExecuteOutputSimCheckEvent = false;
            // The mode items and the int copies mirror the two switches as 1 or 0.
            objSvItems.PutItemValue("InputSimulationModeEnable", blnInput ? 1 : 0);
            objSvItems.PutItemValue("OutputSimulationModeEnable", blnOutput ? 1 : 0);
            intInputSimulationMode = blnInput ? 1 : 0;
            intOutputSimulationMode = blnOutput ? 1 : 0;
            EnableInputControls(blnInput);
            EnableOutputControls(blnOutput);
            // Called last, so the snapshot RestoreOldValues returns to is the state just read from
            // the device.
            SaveOldValues();
        }

        #endregion

        #region Simulation values

        /// <summary>
        /// Switches each input simulation (pressure, sensor temperature, static pressure) on or off.
        /// </summary>
        private void SetInputSimValues(bool blnValue)
        {
            // All three enables are written, static pressure included, whether or not its row is
            // shown.
            objSvItems.PutItemValue("PT__PRESSURE_SIMULATION_ENABLE", blnValue ? 1 : 0);
            objSvItems.PutItemValue("PT__SENSOR_TEMP_SIMULATION_ENABLE", blnValue ? 1 : 0);
            objSvItems.PutItemValue("PT__STATIC_PR_SIMULATION_ENABLE", blnValue ? 1 : 0);
            PutObjectValue("AllInputSimulationEnable", blnValue ? 1 : 0, DataTypeId.DTG_CHARCODE_UNSIGNED8, false);
        }

        /// <summary>
        /// Switches the output simulation of AI1, AI2 and AI3 on (target mode 16, manual) or off (8, auto).
        /// </summary>
        private void SetOutputSimValues(bool blnValue)
        {
            foreach (string strBlock in new[] { "AI1", "AI2", "AI3" })
            {
                // The dummy item mirrors the mode as 1 or 0, matching what IsSimulationActive
                // writes after a read.
                objSvItems.PutItemValue(strBlock + "__TARGET_MODE_DUMMY", blnValue ? 1 : 0);
                objSvItems.PutItemValue(strBlock + "__TARGET_MODE", blnValue ? 16 : 8);
            }
            PutObjectValue("AllOutputSimulationEnable", blnValue ? 1 : 0, DataTypeId.DTG_CHARCODE_UNSIGNED8, false);
        }

        /// <summary>
        /// Keeps the values as written, to restore them when the device refuses a record.
        /// </summary>
        private void SaveOldValues()
        {
            // Convert of a null item gives 0, so a missing value is kept as 0 and later restored
            // as 0. The AI target modes and OUT statuses are kept alongside the input values and
            // enables.
            dblPdpPressureOldValue = Convert.ToDouble(objSvItems.GetItemCurrentValue("PT__PRESSURE_SIMULATION_VALUE"), objCurrentFrameCulture);
            dblSensorTempOldValue = Convert.ToDouble(objSvItems.GetItemCurrentValue("PT__SENSOR_TEMP_SIMULATION_VALUE"), objCurrentFrameCulture);
            dblStaticPressureOldValue = Convert.ToDouble(objSvItems.GetItemCurrentValue("PT__STATIC_PR_SIMULATION_VALUE"), objCurrentFrameCulture);
            intPdpPressureModeChecked = Convert.ToInt32(objSvItems.GetItemCurrentValue("PT__PRESSURE_SIMULATION_ENABLE"), objCurrentFrameCulture);
            intSensorTempModeChecked = Convert.ToInt32(objSvItems.GetItemCurrentValue("PT__SENSOR_TEMP_SIMULATION_ENABLE"), objCurrentFrameCulture);
            intStaticPressureModeChecked = Convert.ToInt32(objSvItems.GetItemCurrentValue("PT__STATIC_PR_SIMULATION_ENABLE"), objCurrentFrameCulture);
            intOutPdpPressureModeChecked = Convert.ToInt32(objSvItems.GetItemCurrentValue("AI1__TARGET_MODE"), objCurrentFrameCulture);
            intOutStaticPressureModeChecked = Convert.ToInt32(objSvItems.GetItemCurrentValue("AI2__TARGET_MODE"), objCurrentFrameCulture);
            intOutSensorTempModeChecked = Convert.ToInt32(objSvItems.GetItemCurrentValue("AI3__TARGET_MODE"), objCurrentFrameCulture);
            intAI1OutStatus = Convert.ToInt32(objSvItems.GetItemCurrentValue("AI1__OUT__status_device"), objCurrentFrameCulture);
            intAI2OutStatus = Convert.ToInt32(objSvItems.GetItemCurrentValue("AI2__OUT__status_device"), objCurrentFrameCulture);
            intAI3OutStatus = Convert.ToInt32(objSvItems.GetItemCurrentValue("AI3__OUT__status_device"), objCurrentFrameCulture);
        }

        /// <summary>
        /// Puts back the values SaveOldValues kept.
        /// </summary>
        private void RestoreOldValues()
        {
            // Writes the kept values into the items only; no sequence is started here, so the
            // device is not written again by this method.
            objSvItems.PutItemValue("PT__PRESSURE_SIMULATION_VALUE", dblPdpPressureOldValue);
            objSvItems.PutItemValue("PT__SENSOR_TEMP_SIMULATION_VALUE", dblSensorTempOldValue);
            objSvItems.PutItemValue("PT__STATIC_PR_SIMULATION_VALUE", dblStaticPressureOldValue);
            objSvItems.PutItemValue("PT__PRESSURE_SIMULATION_ENABLE", intPdpPressureModeChecked);
            objSvItems.PutItemValue("PT__SENSOR_TEMP_SIMULATION_ENABLE", intSensorTempModeChecked);
            objSvItems.PutItemValue("PT__STATIC_PR_SIMULATION_ENABLE", intStaticPressureModeChecked);
            objSvItems.PutItemValue("AI1__TARGET_MODE", intOutPdpPressureModeChecked);
            objSvItems.PutItemValue("AI2__TARGET_MODE", intOutStaticPressureModeChecked);
            objSvItems.PutItemValue("AI3__TARGET_MODE", intOutSensorTempModeChecked);
            objSvItems.PutItemValue("AI1__OUT__status_device", intAI1OutStatus);
            objSvItems.PutItemValue("AI2__OUT__status_device", intAI2OutStatus);
            objSvItems.PutItemValue("AI3__OUT__status_device", intAI3OutStatus);
        }

        #endregion

        #region Records

        /// <summary>
        /// Registers the records the simulation sequences read and write; the always view leaves their errors to this window.
        /// </summary>
        private void RegisterRecords()
        {
            // Without a record manager nothing is registered. Each of the nine records is
            // registered only when the manager doesn't already know it, so repeated calls add no
            // duplicates. A failed registration is logged and the loop goes on with the next
            // record.
            if (objRecordMgr == null)
            {
                return;
            }
            foreach (string strRecord in new[] { "Slot1_Index5_Read_Write", "Slot1_Index10_Write_simulation", "Slot2_Index5_Read_Write", "Slot2_Index10_Write_simulation",
                "Slot3_Index5_Read_Write", "Slot3_Index10_Write_simulation", "Slot4_Index95_Read_Write", "Slot4_Index96_Read_Write", "Slot4_Index97_Read_Write" })
            {
                if (objRecordMgr.GetRecordByIdentifier(strRecord) == null && objRecordMgr.RegisterRecord(strRecord) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register record " + strRecord);
                }
            }
        }

        private void RegisterRecordEvents()
        {
            if (objRecordMgr == null)
            {
                return;
            }
            // Subscribes every record the manager holds, not only the nine registered above; a
            // null list leaves everything unsubscribed.
            List<DTGRecord> lstRecords = objRecordMgr.FetchAllRegisteredRecords();
            if (lstRecords == null)
            {
                return;
            }
            foreach (DTGRecord objRecord in lstRecords)
            {
                // Removing the handler before adding it keeps exactly one subscription per record,
                // however often this method runs.
                objRecord.RecordStateChanged -= record_OnRecordStateChanged;
                objRecord.RecordStateChanged += record_OnRecordStateChanged;
            }
        }

        /// <summary>
        /// A record the device refuses: the response message, the values as before, the sequence goes on.
        /// </summary>
        private void record_OnRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            // Events from anything but a DTGRecord, or arriving after the always view is gone, are
            // ignored, and the record is left unacknowledged.
            DTGRecord objRecord = sender as DTGRecord;
            if (objRecord == null || objAlwaysView == null)
            {
                return;
            }
            bool blnError = false;
            RecordState enmState = RecordState.xRIR0CompleteProcessOk;
            int intResponse = 0;
            // HandleResponseProfibus fills the error flag, state and response code through the
            // refs; only blnError and the returned message are used afterwards. Without an error
            // the method returns without calling DoAction.
            string strMessage = SYDENIX.Helper.HandleResponseProfibus(objRecord, ref blnError, ref enmState, ref intResponse);
            if (!blnError)
            {
                return;
            }
            // An error with an empty message shows nothing and keeps the changed values; only the
            // acknowledgement below happens.
            if (!string.IsNullOrEmpty(strMessage))
            {
                // The message box and the restore run on the window's thread. Through BeginInvoke
                // they may run after DoAction below has already let the sequence continue.
                MethodInvoker objShow = delegate
                {
                    objDlg.DTGMessageBox(strMessage, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 0, strSimulation, string.Empty, 0);
                    RestoreOldValues();
                };
                if (InvokeRequired)
                {
                    BeginInvoke(objShow);
                }
                else
                {
                    objShow();
                }
            }
            // Reported as completed OK even for a refused record, which lets the sequence go on.
            objRecord.DoAction(RecordState.xRIR0CompleteProcessOk);
        }

        #endregion

        #region Download and close

        /// <summary>
        /// Starts a simulation write sequence through the always view (which reports its end with
        /// OnSimulationDownloadSequenceComplete); blnForce forces it instead.
        /// </summary>
        private GeneralCodes DownloadToDevice(string strSequence, bool blnForce)
        {
            // Returns MSG_NOT_HANDLED without touching CommunicationActive when there is no
            // sequence name, no always view or no connection. Otherwise CommunicationActive is set
            // before the start, and a failed start leaves it set here; the callers clear it.
            if (string.IsNullOrEmpty(strSequence) || objAlwaysView == null || !objAlwaysView.IsConnected)
            {
                return GeneralCodes.MSG_NOT_HANDLED;
            }
            strCurrentSequence = strSequence;
            objAlwaysView.CommunicationActive = true;
            GeneralCodes enmRet = blnForce ? objAlwaysView.ForceSequence(strSequence) : objAlwaysView.StartSequence(strSequence);
            if (enmRet != GeneralCodes.OK)
            {
                // The return code is logged and also handed back unchanged to the caller.
                DebugTrace.LogError(strComponentName, "Unable to start sequence " + strSequence + " return code is " + enmRet);
            }
            return enmRet;
        }

        /// <summary>
        /// Writes what the window shows: the input simulation switches and values and, per AI block,
        /// target mode 16 with its value and status where its box is checked (8 elsewhere).
        /// </summary>
        private GeneralCodes DownloadSimulation()
        {
            // The bound controls' changes are committed first, before the target modes are set and
            // the sequence starts.
            dtgCtrlItemHandler1.CommitDataChanges();
            // With the output switch off, the target modes stay as they are, for example as
            // SetOutputSimValues wrote them. With it on, AI2 gets 16 only when its box is checked
            // and its row shown, so checked but hidden gives 8.
            if (chkOutputSimulationModeOnOff.Checked)
            {
                objSvItems.PutItemValue("AI1__TARGET_MODE", chkPressureValue_Output.Checked ? 16 : 8);
                objSvItems.PutItemValue("AI2__TARGET_MODE", chkStaticPressure_Output.Checked && blnShowStaticPressure ? 16 : 8);
                objSvItems.PutItemValue("AI3__TARGET_MODE", chkSnsrTemperature_Output.Checked ? 16 : 8);
            }
            // The list holds only the write-all sequence. On a failed start it is emptied and
            // CommunicationActive cleared, so no download counts as running.
            strDownloadSequences = new Collection<string>();
            strDownloadSequences.Add(strWriteAllSimulationSeq);
            GeneralCodes enmRet = DownloadToDevice(strWriteAllSimulationSeq, false);
            if (enmRet != GeneralCodes.OK)
            {
                strDownloadSequences.Clear();
                objAlwaysView.CommunicationActive = false;
            }
            return enmRet;
        }

        /// <summary>
        /// Switches every simulation off in the device (on close while one is active).
        /// </summary>
        private void CloseSimulation()
        {
            // The enables, target modes and both switch items are set off first, then written with
            // the write-all sequence. Here strDownloadSequences is replaced by an empty list, and
            // a failed start only clears CommunicationActive.
            SetInputSimValues(false);
            SetOutputSimValues(false);
            objSvItems.PutItemValue("InputSimulationModeEnable", 0);
            objSvItems.PutItemValue("OutputSimulationModeEnable", 0);
            strDownloadSequences = new Collection<string>();
            if (DownloadToDevice(strWriteAllSimulationSeq, false) != GeneralCodes.OK)
            {
                objAlwaysView.CommunicationActive = false;
            }
        }

        private void CloseOnError(NullReferenceException ex)
        {
            // Logs the message and stack trace. The fatal error box appears only when both the
            // dialog helper and the always view exist, and the window closes through CloseActivex
            // only when the items exist.
            DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
            if (objDlg != null && objAlwaysView != null)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Exception, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            }
            if (objSvItems != null)
            {
                objSvItems.CloseActivex(strInvokeID);
            }
        }

        /// <summary>
        /// Releases the items, records and events of the window.
        /// </summary>
        private void Cleanup()
        {
            // blnDisposed is set before any release, so a second call returns at once, even when
            // the first one stopped early on an exception.
            if (blnDisposed)
            {
                return;
            }
            blnDisposed = true;
            try
            {
                // Releases in order: the always view's events, the control item handler, all
                // records, the view's registration with the item manager, then the items. A
                // NullReferenceException skips every step after it and is only logged.
                if (objAlwaysView != null)
                {
                    objAlwaysView.OnSimulationReadSequenceComplete -= objAlwaysView_OnSimulationReadSequenceComplete;
                    objAlwaysView.OnSimulationDownloadSequenceComplete -= objAlwaysView_OnSimulationDownloadSequenceComplete;
                }
                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }
                if (objRecordMgr != null)
                {
                    // Nulled after unregistering, so RegisterRecords and RegisterRecordEvents
                    // return early from then on.
                    objRecordMgr.UnRegisterAllRecords();
                    objRecordMgr = null;
                }
                if (objAppletItemManager != null)
                {
                    objAppletItemManager.fncUnRegisterView(this);
                }
                if (objSvItems != null)
                {
                    objSvItems.Dispose();
                    objSvItems = null;
                }
                objFDTManagerRef = null;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
        }

        #endregion

        #region Buttons

        private void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Set before the download starts. A download that cannot start closes the window
                // straight away; one that starts leaves the window open here.
                blnOKCancelClicked = true;
                if (DownloadSimulation() != GeneralCodes.OK)
                {
                    objSvItems.CloseActivex(strInvokeID);
                }
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Pending edits in the bound controls are discarded and the window closes without
                // writing to the device.
                dtgCtrlItemHandler1.DiscardDataChanges();
                objSvItems.CloseActivex(strInvokeID);
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
            try
            {
                // The result code is ignored, and the window stays open either way.
                DownloadSimulation();
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        #endregion

        #region Check boxes of the single values

        private void chkPressureValue_Click(object sender, EventArgs e)
        {
            // Each value box is enabled only while its check box is both enabled and checked, the
            // rule EnableInputControls applies to all three at once.
            txtPressureValue_Input.Enabled = chkPressureValue_Input.Enabled && chkPressureValue_Input.Checked;
        }

        private void chkSnsrTemperature_Click(object sender, EventArgs e)
        {
            txtSnsrTemperature_Input.Enabled = chkSnsrTemperature_Input.Enabled && chkSnsrTemperature_Input.Checked;
        }

        private void chkStaticPressure_Click(object sender, EventArgs e)
        {
            txtStaticPressure_Input.Enabled = chkStaticPressure_Input.Enabled && chkStaticPressure_Input.Checked;
        }

        private void chkPressureValue_Output_Click(object sender, EventArgs e)
        {
            // Toggling the output pressure box enables or disables its value and status list
            // together.
            bool blnChecked = chkPressureValue_Output.Enabled && chkPressureValue_Output.Checked;
            txtPressureValue_Output.Enabled = blnChecked;
            cboPressure_Stat_Output.Enabled = blnChecked;
        }

        #endregion

        #region Header bar and menu

        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only recomputes the header bar layout; ShowHeaderBar reads the tool bar item's check
            // state itself.
            ShowHeaderBar();
        }

        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dtgCtrlItemHandler1.DiscardDataChanges();
            // Same as Cancel: pending edits are discarded and the window closes without a
            // download.
            objSvItems.CloseActivex(strInvokeID);
        }

        /// <summary>
        /// Asks the frame for the About window through the private FDT items.
        /// </summary>
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three private items are written in order: invoke id, view name, then the open
            // request. A failed write shows its own error, and the next write still happens.
            if (objAppletItemManager.fncPutStringValue(intFDTInvokeIdHdl, strInvokeID) != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.Error, objAlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));
            }
            if (objAppletItemManager.fncPutStringValue(intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout") != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.Error, objAlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));
            }
            if (objAppletItemManager.fncPutStringValue(intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest") != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.Error, objAlwaysView.LoadResString("FDTOperationHdl_FAILED"));
            }
        }

        private void IdentficationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item's check is copied to the header bar's button before the layout is
            // recomputed; dtgHeaderBar1_HeaderClick copies it the other way.
            dtgHeaderBar1.CheckIdentificationButton = dtgHeaderBar1.IdentficationToolStripMenuItem.Checked;
            ShowHeaderBar();
        }

        private void ShowHeaderBar()
        {
            // Four cases from the tool bar and identification states. Tool bar on with
            // identification on sets ShowMenuAndIdent false, tool bar on alone sets
            // ShowMenuAndTool, both off sets ShowOnlyMenuBar, and identification on alone sets
            // ShowMenuAndIdent true.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                {
                    dtgHeaderBar1.ShowMenuAndIdent = false;
                }
                else
                {
                    dtgHeaderBar1.ShowMenuAndTool = true;
                }
            }
            else if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
            {
                dtgHeaderBar1.ShowOnlyMenuBar = true;
            }
            else
            {
                dtgHeaderBar1.ShowMenuAndIdent = true;
            }
        }

        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = dtgHeaderBar1.CheckIdentificationButton ? CheckState.Checked : CheckState.Unchecked;
            ShowHeaderBar();
        }

        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
            // The menu item is set to match the button, and the navigation panel collapses
            // whenever the button is off.
            dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = dtgHeaderBar1.CheckNavigationButton ? CheckState.Checked : CheckState.Unchecked;
            splitContainer1.Panel1Collapsed = !dtgHeaderBar1.CheckNavigationButton;
        }

        private void NavigationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu side of the same toggle: the button follows the menu check, and the panel
            // collapses when it is unchecked.
            dtgHeaderBar1.CheckNavigationButton = dtgHeaderBar1.NavigationToolStripMenuItem.Checked;
            splitContainer1.Panel1Collapsed = !dtgHeaderBar1.NavigationToolStripMenuItem.Checked;
        }

        private void HelpDTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty or missing help file name is logged, and no help opens.
            string strHelpfileName = objSvItems.FetchHelpFileName();
            if (string.IsNullOrEmpty(strHelpfileName))
            {
                DebugTrace.LogError(strComponentName, "No Help file specified");
                return;
            }
            objHelp.ShowHelp(this, objAlwaysView.GetCountryCode, strHelpfileName);
        }

        #endregion
    }
}
