/*
 * Handles the simulation view's check boxes and forwards its resource requests. Each click handler
 * checks InvokeRequired and runs its worker either directly or through BeginInvoke, so the worker
 * always touches controls on the UI thread. The master input and output switches ask for
 * confirmation before starting or ending simulation. Ending builds strDownloadSequences from each
 * simulated value, disables the value controls, writes the enable items as false and downloads the
 * first queued sequence. The IResource members delegate to objAlwaysView when it exists, and
 * Dispose releases objSvItems.
 */
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace TALRANIX
{
	public sealed partial class Simulation : UserControl, Jigfdt.Fdt100.IDtmActiveXControl, IView, IResource, IContextHelp
	{
		private void chkSnsrTemperature_Output_Click(object sender, EventArgs e)
		{
			try
			{
				// BeginInvoke returns without waiting, so an exception thrown later by the worker
				// on the UI thread is not caught by this try block.
				if (base.InvokeRequired)
				{
					DebugTrace.LogError(strComponentName, "OnAI3SimulationCheckEvent Method Called with INVOKE");
					BeginInvoke(new MethodInvoker(OnAI3SimulationCheckEvent));
				}
				else
				{
					DebugTrace.LogError(strComponentName, "OnAI3SimulationCheckEvent Method Called without INVOKE");
					OnAI3SimulationCheckEvent();
				}
			}
			catch (Exception ex)
			{
				DebugTrace.LogError(strComponentName, ex.Message);
			}
		}

		/// <summary>
		/// Enables the sensor-temperature value box and its status combo together, matching the
		/// current state of the check box.
		/// </summary>
		private void OnAI3SimulationCheckEvent()
		{
			bool @checked = chkSnsrTemperature_Output.Checked;
			txtSnsrTemperature_Output.Enabled = @checked;
			cboSnsrTempStatus_Output.Enabled = @checked;
		}

		private void chkStaticPressure_Output_Click(object sender, EventArgs e)
		{
			try
			{
				if (base.InvokeRequired)
				{
					DebugTrace.LogError(strComponentName, "OnAI2SimulationCheckEvent Method Called with INVOKE");
					BeginInvoke(new MethodInvoker(OnAI2SimulationCheckEvent));
				}
				else
				{
					DebugTrace.LogError(strComponentName, "OnAI2SimulationCheckEvent Method Called without INVOKE");
					OnAI2SimulationCheckEvent();
				}
			}
			catch (Exception ex)
			{
				DebugTrace.LogError(strComponentName, ex.Message);
			}
		}

		private void OnAI2SimulationCheckEvent()
		{
			bool @checked = chkStaticPressure_Output.Checked;
			txtStaticPressure_Output.Enabled = @checked;
			cboStaticPressStatus_Output.Enabled = @checked;
		}

		/// <summary>
		/// Each hover handler passes a different resource key to CalCommonObjects.SetTooltips,
		/// together with the shared toolTip1.
		/// </summary>
		private void chkPressureValue_MouseHover(object sender, EventArgs e)
		{
			CalCommonObjects.SetTooltips(sender, "SIM_PRES_TLP", toolTip1);
		}

		private void chkSnsrTemperature_MouseHover(object sender, EventArgs e)
		{
			CalCommonObjects.SetTooltips(sender, "SIM_SNSR_TEMP_TLP", toolTip1);
		}

		private void chkStaticPressure_MouseHover(object sender, EventArgs e)
		{
			CalCommonObjects.SetTooltips(sender, "SIM_STAT_PRES_TLP", toolTip1);
		}

		private void chkOutputSimulation_MouseHover(object sender, EventArgs e)
		{
			CalCommonObjects.SetTooltips(sender, "SIM_OUTPUT_SIM_TLP", toolTip1);
		}

		/// <summary>
		/// Without an always-view there is nothing to look the key up in, so the caller gets the
		/// resource id itself as the text.
		/// </summary>
		string IResource.GetTextFromResource(string ResourceId)
		{
			if (objAlwaysView == null)
			{
				return ResourceId;
			}
			return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
		}

		/// <summary>
		/// Unlike the text lookup, the icon and image lookups have no fallback and return null when
		/// objAlwaysView is missing.
		/// </summary>
		Icon IResource.GetIconFromResource(string ResourceId)
		{
			if (objAlwaysView == null)
			{
				return null;
			}
			return ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
		}

		Image IResource.GetImageFromResource(string ResourceId)
		{
			if (objAlwaysView == null)
			{
				return null;
			}
			return ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
		}

		/// <summary>
		/// The easy-setup navigation and data-state callbacks are accepted but do nothing in this
		/// view.
		/// </summary>
		void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
		{
		}

		bool IResource.IsLaunchedfromMDI
		{
			set
			{
				// Only a true value changes anything: it clears the header menu and hides the
				// status bar, identification, separator, help and print items. Setting false
				// leaves the header bar as it is.
				if (value)
				{
					dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
					dtgHeaderBar1.EnableIdentificationButton = false;
					dtgStatusBar1.Visible = false;
					dtgHeaderBar1.ShowOnlyToolBar = true;
					dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
					dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
					dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
					dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
				}
			}
		}

		/// <summary>
		/// Audit entries are passed straight to the FDT manager from Init, so this requires Init to
		/// have run first.
		/// </summary>
		void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
		{
			objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
		}

		void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
		{
		}

		void IResource.IsLaunchedFromEasySetUp()
		{
		}

		private void chkOutputSimulationModeOnOff_Click(object sender, EventArgs e)
		{
			try
			{
				if (base.InvokeRequired)
				{
					DebugTrace.LogError(strComponentName, "OnInputSimulationCheckEvent Method Called with INVOKE");
					BeginInvoke(new MethodInvoker(OnOutputSimulationCheckEvent));
				}
				else
				{
					DebugTrace.LogError(strComponentName, "OnInputSimulationCheckEvent Method Called without INVOKE");
					OnOutputSimulationCheckEvent();
				}
			}
			catch (Exception ex)
			{
				DebugTrace.LogError(strComponentName, ex.Message);
			}
		}

		/// <summary>
		/// Starts or ends output simulation after the user confirms, keeping the check box, the
		/// OutputSimulationModeEnable item and the enabled state of the nine output controls
		/// consistent.
		/// </summary>
		private void OnOutputSimulationCheckEvent()
		{
			// When the suppression flag is set, exactly one event is swallowed and the flag is
			// reset.
			if (blnDontExecuteOutputSimCheckEvent)
			{
				blnDontExecuteOutputSimCheckEvent = false;
				return;
			}
			strControlName = strOutputSimulation;
			// An Indeterminate check state matches neither branch, so nothing happens.
			if (chkOutputSimulationModeOnOff.CheckState == CheckState.Checked)
			{
				// The start prompt defaults to the second button (No), while the terminate prompt
				// below defaults to the first (Yes).
				if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_START_SIMULATION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, (MessageBoxOptions)0, objAlwaysView.LoadResString("DTM_SIMULATION"), string.Empty, 0L) == DialogResult.Yes)
				{
					chkPressureValue_Output.Enabled = true;
					txtPressureValue_Output.Enabled = true;
					cboPressure_Stat_Output.Enabled = true;
					chkSnsrTemperature_Output.Enabled = true;
					txtSnsrTemperature_Output.Enabled = true;
					cboSnsrTempStatus_Output.Enabled = true;
					chkStaticPressure_Output.Enabled = true;
					txtStaticPressure_Output.Enabled = true;
					cboStaticPressStatus_Output.Enabled = true;
					SetOutputSimValues(blnValue: false);
				}
				else
				{
					// Declining the start reverts the box and stores false in the mode item, so
					// the item matches the control again.
					chkOutputSimulationModeOnOff.Checked = false;
					objSvItems.PutItemValue("OutputSimulationModeEnable", false);
				}
			}
			else if (chkOutputSimulationModeOnOff.CheckState == CheckState.Unchecked)
			{
				if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_TRM_SIMULATION"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, objAlwaysView.LoadResString("DTM_MBOX_SIMULATION"), "", 0L) == DialogResult.Yes)
				{
					strDownloadSequences = new Collection<string>();
					// Reads the block's current target mode through a temporarily registered
					// shadow item; only blocks reading 16 get an OFF sequence queued.
					if (Convert.ToInt32(GetObjectValue("AI1__TARGET_MODE", DataTypeId.DTG_CHARCODE_UNSIGNED8, true, false)) == 16)
					{
						strDownloadSequences.Add("Seq_Write_OutputSimulation_PDP_OFF");
					}
					if (Convert.ToInt32(GetObjectValue("AI3__TARGET_MODE", DataTypeId.DTG_CHARCODE_UNSIGNED8, true, false)) == 16)
					{
						strDownloadSequences.Add("Seq_Write_OutputSimulation_AUX_VAR_OFF");
					}
					// Because && short-circuits, the static-pressure mode is not read at all when
					// blnShowStaticPressure, set in Init, is false.
					if (blnShowStaticPressure && Convert.ToInt32(GetObjectValue("AI2__TARGET_MODE", DataTypeId.DTG_CHARCODE_UNSIGNED8, true, false)) == 16)
					{
						strDownloadSequences.Add("Seq_Write_OutputSimulation_STATIC_PRESS_OFF");
					}
					// The old values are saved before the controls are disabled and the enable
					// items are cleared.
					SaveOldValues();
					chkPressureValue_Output.Enabled = false;
					txtPressureValue_Output.Enabled = false;
					cboPressure_Stat_Output.Enabled = false;
					chkSnsrTemperature_Output.Enabled = false;
					txtSnsrTemperature_Output.Enabled = false;
					cboSnsrTempStatus_Output.Enabled = false;
					chkStaticPressure_Output.Enabled = false;
					txtStaticPressure_Output.Enabled = false;
					cboStaticPressStatus_Output.Enabled = false;
					SetOutputSimValues(blnValue: false);
					chkOutputSimulationModeOnOff.Checked = false;
					objSvItems.PutItemValue("OutputSimulationModeEnable", false);
					// PutObjectValue registers AllOutputSimulationEnable if it is absent, writes
					// it and then unregisters it, so no notifications for it remain.
					PutObjectValue("AllOutputSimulationEnable", false, DataTypeId.DTG_CHARCODE_UNSIGNED8, false);
					objSvItems.PutItemValue(chkOutputSimulationModeOnOff.ObjectNameCheck, false);
					// When offline, nothing is downloaded and the queued names stay in the list,
					// but the changes are still committed below.
					if (objAlwaysView.IsConnected)
					{
						// The starting code only matters if the list is non-empty, because both
						// the download and the error branch check Count > 0. An empty list
						// therefore never logs anything.
						GeneralCodes generalCodes = unchecked((GeneralCodes)(-2147467259));
						if (strDownloadSequences.Count > 0)
						{
							// Only the head of the queue is downloaded here.
							// objAlwaysView_OnSimulationDownloadSequenceComplete removes each
							// finished name and starts the next one. For example, with AI1 and AI3
							// both at 16, PDP_OFF runs first and AUX_VAR_OFF runs after it
							// completes.
							generalCodes = DownloadToDevice(strDownloadSequences[0], false);
						}
						if (strDownloadSequences.Count > 0 && generalCodes != 0)
						{
							DebugTrace.LogError(strComponentName, " Error in Starting Sequence " + strWriteOutputSimulationSeq + "  return Code " + generalCodes);
							// When the first download returns a nonzero code, communication is
							// marked inactive and the remaining names are left in the list.
							objAlwaysView.CommunicationActive = false;
						}
					}
					// Runs whether or not the device is connected, so the cleared enable states
					// are committed in either case.
					dtgCtrlItemHandler1.CommitDataChanges();
				}
				else
				{
					// Declining the termination restores the checked state, writes true to the
					// mode item and re-enables all nine output controls.
					chkOutputSimulationModeOnOff.Checked = true;
					objSvItems.PutItemValue("OutputSimulationModeEnable", true);
					chkPressureValue_Output.Enabled = true;
					txtPressureValue_Output.Enabled = true;
					cboPressure_Stat_Output.Enabled = true;
					chkSnsrTemperature_Output.Enabled = true;
					txtSnsrTemperature_Output.Enabled = true;
					cboSnsrTempStatus_Output.Enabled = true;
					chkStaticPressure_Output.Enabled = true;
					txtStaticPressure_Output.Enabled = true;
					cboStaticPressStatus_Output.Enabled = true;
				}
			}
		}

		private void chkInputSimulationModeOnOff_Click(object sender, EventArgs e)
		{
			try
			{
				if (base.InvokeRequired)
				{
					DebugTrace.LogError(strComponentName, "OnInputSimulationCheckEvent Method Called with INVOKE");
					BeginInvoke(new MethodInvoker(OnInputSimulationCheckEvent));
				}
				else
				{
					DebugTrace.LogError(strComponentName, "OnInputSimulationCheckEvent Method Called without INVOKE");
					OnInputSimulationCheckEvent();
				}
			}
			catch (Exception ex)
			{
				DebugTrace.LogError(strComponentName, ex.Message);
			}
		}

		/// <summary>
		/// Mirrors the output switch for the six input controls. Here the queued sequences depend
		/// on the PT simulation-enable flags rather than on the block target modes.
		/// </summary>
		private void OnInputSimulationCheckEvent()
		{
			if (blnDontExecuteInputSimCheckEvent)
			{
				blnDontExecuteInputSimCheckEvent = false;
				return;
			}
			strControlName = strInputSimulation;
			if (chkInputSimulationModeOnOff.CheckState == CheckState.Checked)
			{
				// Starting input simulation also writes false to both All*SimulationEnable items
				// through PutObjectValue.
				if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_START_SIMULATION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, (MessageBoxOptions)0, objAlwaysView.LoadResString("DTM_SIMULATION"), string.Empty, 0L) == DialogResult.Yes)
				{
					chkPressureValue_Input.Enabled = true;
					txtPressureValue_Input.Enabled = true;
					chkSnsrTemperature_Input.Enabled = true;
					txtSnsrTemperature_Input.Enabled = true;
					chkStaticPressure_Input.Enabled = true;
					txtStaticPressure_Input.Enabled = true;
					SetInputSimValues(blnValue: false);
					PutObjectValue("AllInputSimulationEnable", false, DataTypeId.DTG_CHARCODE_UNSIGNED8, false);
					PutObjectValue("AllOutputSimulationEnable", false, DataTypeId.DTG_CHARCODE_UNSIGNED8, false);
				}
				else
				{
					chkInputSimulationModeOnOff.Checked = false;
					objSvItems.PutItemValue("InputSimulationModeEnable", false);
				}
			}
			else if (chkInputSimulationModeOnOff.CheckState == CheckState.Unchecked)
			{
				if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_TRM_SIMULATION"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, objAlwaysView.LoadResString("DTM_MBOX_SIMULATION"), "", 0L) == DialogResult.Yes)
				{
					strDownloadSequences = new Collection<string>();
					// A nonzero flag converts to true, so for example 1 queues the PDP input
					// sequence and 0 skips it.
					if (Convert.ToBoolean(GetObjectValue("PT__PRESSURE_SIMULATION_ENABLE", DataTypeId.DTG_CHARCODE_UNSIGNED8, true, false)))
					{
						strDownloadSequences.Add("Seq_Write_InputSimulation_PDP");
					}
					if (Convert.ToBoolean(GetObjectValue("PT__SENSOR_TEMP_SIMULATION_ENABLE", DataTypeId.DTG_CHARCODE_UNSIGNED8, true, false)))
					{
						strDownloadSequences.Add("Seq_Write_InputSimulation_SENSOR_TEMP");
					}
					// The static-pressure flag is only read when static pressure is shown, as in
					// the output branch.
					if (blnShowStaticPressure && Convert.ToBoolean(GetObjectValue("PT__STATIC_PR_SIMULATION_ENABLE", DataTypeId.DTG_CHARCODE_UNSIGNED8, true, false)))
					{
						strDownloadSequences.Add("Seq_Write_InputSimulation_STATIC_PRESS");
					}
					SaveOldValues();
					chkPressureValue_Input.Enabled = false;
					txtPressureValue_Input.Enabled = false;
					chkSnsrTemperature_Input.Enabled = false;
					txtSnsrTemperature_Input.Enabled = false;
					chkStaticPressure_Input.Enabled = false;
					txtStaticPressure_Input.Enabled = false;
					SetInputSimValues(blnValue: false);
					chkInputSimulationModeOnOff.Checked = false;
					objSvItems.PutItemValue("InputSimulationModeEnable", false);
					PutObjectValue("AllOutputSimulationEnable", false, DataTypeId.DTG_CHARCODE_UNSIGNED8, false);
					PutObjectValue("AllInputSimulationEnable", false, DataTypeId.DTG_CHARCODE_UNSIGNED8, false);
					PutObjectValue("AllInputSimulationEnable", false, DataTypeId.DTG_CHARCODE_UNSIGNED8, false);
					objSvItems.PutItemValue(chkInputSimulationModeOnOff.ObjectNameCheck, false);
					if (objAlwaysView.IsConnected)
					{
						// The same queue-and-continue download pattern as the output branch
						// applies here, including the Count > 0 guard on the error branch.
						GeneralCodes generalCodes = unchecked((GeneralCodes)(-2147467259));
						if (strDownloadSequences.Count > 0)
						{
							generalCodes = DownloadToDevice(strDownloadSequences[0], false);
						}
						if (strDownloadSequences.Count > 0 && generalCodes != 0)
						{
							DebugTrace.LogError(strComponentName, " Error in Starting Sequence " + strWriteInputSimulationSeq + "  return Code " + generalCodes);
							objAlwaysView.CommunicationActive = false;
						}
					}
					// The commit happens whether or not the device is connected.
					dtgCtrlItemHandler1.CommitDataChanges();
				}
				else
				{
					// Declining the termination re-checks the box, writes true to
					// InputSimulationModeEnable and re-enables the input controls.
					chkInputSimulationModeOnOff.Checked = true;
					objSvItems.PutItemValue("InputSimulationModeEnable", true);
					chkPressureValue_Input.Enabled = true;
					txtPressureValue_Input.Enabled = true;
					chkSnsrTemperature_Input.Enabled = true;
					txtSnsrTemperature_Input.Enabled = true;
					chkStaticPressure_Input.Enabled = true;
					txtStaticPressure_Input.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Init invokes this handler once after showing the view. SimulationRead forces
		/// strSimulationReadSeq only while objAlwaysView reports a connection.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			try
			{
				if (base.InvokeRequired)
				{
					BeginInvoke(new MethodInvoker(SimulationRead));
				}
				else
				{
					SimulationRead();
				}
			}
			catch (Exception ex)
			{
				DebugTrace.LogError(strComponentName, ex.Message);
			}
		}

		/// <summary>
		/// The designer components are disposed only when disposing is true, but objSvItems is
		/// released on every call.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			if (objSvItems != null)
			{
				objSvItems.Dispose();
				// Clearing the reference makes a second Dispose skip it, and lets PutObjectValue
				// and GetObjectValue detect the null before using it.
				objSvItems = null;
			}
			base.Dispose(disposing);
		}
	}
}
