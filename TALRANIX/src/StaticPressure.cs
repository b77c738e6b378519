/*
 * A WinForms control for static-pressure calibration: it shows a cyclically refreshed process
 * value and lets the user adjust a lower and an upper balance point on the device. An adjust click
 * first reads and keeps the stored value, then writes the typed value and starts a named sequence
 * through the sequence manager; sequence state events step that sequence and release it on finish.
 * Record state events are routed through HandleResponseProfibus, which, when the helper returns an
 * error message, shows it, writes the kept value back, aborts the sequence and finishes the
 * record. SetAppletItemManagRef must run first because it creates objSVItems, the record manager
 * and the dialog; RegisterRecordsAndEvents then hooks records, and Cleanup unhooks and releases
 * them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using SYDENIX;

namespace TALRANIX
{
	/// <summary>
	/// Description of StaticPressure.
	/// </summary>
	public sealed class StaticPressure : UserControl, IView, IResource
	{
		#region "Member variables"
		/// <summary>
		/// Created in SetAppletItemManagRef and set back to null by Cleanup and Dispose; the read,
		/// write and notify paths check it and do nothing when it is null.
		/// </summary>
		private DTGSVItems objSVItems;
		private IDlg objDlg;
		/// <summary>
		/// Holds whichever adjustment sequence, lower or upper, DownloadToDevice started last.
		/// </summary>
		private DTGSequence objSPAdjustLowerBal;
		private DTGSequenceManager objSequenceManager;
		private DTGRecordManager objRecordMgr;
		private IAlwaysView objAlwaysView;
		/// <summary>
		/// Name of the last sequence started; AbortSequenceForRecord looks the sequence up by this
		/// name.
		/// </summary>
		private string strCurrentSequence;
		/// <summary>
		/// Set when the sequence reports CommitAvailable; at Finish, communication is released and
		/// the sequence unregistered only if this flag is set.
		/// </summary>
		private bool blnSPAdjustLowerBalWriteActive;
		/// <summary>
		/// Records which adjust button started the pending write. Each click handler sets its own
		/// flag and clears the other, so the error path restores only one value.
		/// </summary>
		private bool blnAdjustLowerBPClick;
		private bool blnAdjustUpperBPClick;
		private bool blnDisposed;
		/// <summary>
		/// Value read before the lower point is overwritten; the error path writes it back.
		/// </summary>
		private double dblLowerValue;
		private double dblUpperValue;
		/// <summary>
		/// Keeps RegisterCyclicObjects from registering the process value twice while the control
		/// stays visible.
		/// </summary>
		private bool blnRegistered;
		private IAppletItemManager objAppletItemManager;
		private IContainer components;
		private GroupBox grpMeasuredValues;
		private GroupBox grpBalancePoints;
		private DTGLabelTextUnit txtProcessValue;
		private Button btnAdjustUpperBP;
		private Button btnAdjustLowerBP;
		private DTGLabelTextUnit txtUpperBalancePoint;
		private DTGLabelTextUnit txtLowerBalancePoint;
		private ToolTip toolTip1;
		private string strComponentName = "Calibration - Static Pressure";
		#endregion
		public StaticPressure()
		{
			// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
		}
		/// <summary>
		/// Must be set before an adjust click, because DownloadToDevice and AbortSequenceForRecord
		/// call through this reference.
		/// </summary>
		internal DTGSequenceManager SetSequenceManager
		{
			set { objSequenceManager = value; }
		}
		internal IAlwaysView SetAlwaysView
		{
			set { objAlwaysView = value; }
		}
		internal bool TxtUpperBlncPointVisible
		{
			set { txtUpperBalancePoint.Visible = value; }
		}
		internal bool BtnAdjustUprBPVisible
		{
			set { btnAdjustUpperBP.Visible = value; }
		}

		#region "RecordResponsehandler"
		/// <summary>
		/// HandleResponseProfibus
		/// </summary>
		/// <param name="currentRecord"></param>
		/// <param name="state"></param>
		private void HandleResponseProfibus(DTGRecord currentRecord, RecordState state)
		{
			if (currentRecord == null)
				return;

			bool blnRecordError = false;
			var RecordStateToMove = RecordState.Do_One_Task;
			int EventNumber = 0;
		    // The helper fills the error flag, the suggested next state and an event number, and
		    // returns any message text to show.
		    string readResponse = SYDENIX.Helper.HandleResponseProfibus(currentRecord, ref blnRecordError, ref RecordStateToMove, ref EventNumber);
			if (blnRecordError == false)
			{
				// Without an error, event 255 ends the exchange: the sequence is aborted and the
				// record finished. Any other number advances the record by one task.
				if (EventNumber != 255)
				{
					currentRecord.DoAction(RecordState.Do_One_Task);
				} else {
					AbortSequenceForRecord();
					currentRecord.DoAction(RecordState.Finish);
				}
			} else {
				// An error that carries a message is shown to the user and rolls back; an error
				// with an empty message only advances the record.
				if (!string.IsNullOrEmpty(readResponse)) {
					objDlg.DTGMessageBox(readResponse, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_CALIBRATION"), "", 0);
					if (blnAdjustLowerBPClick) {
						blnAdjustLowerBPClick = false;
						// Writes the value read before the click back to the parameter, then
						// commits the text box so it shows the restored value.
						PutObjectValue("PT__STATIC_P_CAL_POINT_LO", dblLowerValue, DataTypeId.FloatingPoint, true);
						txtLowerBalancePoint.CommitParameterChange();
					} else if (blnAdjustUpperBPClick) {
						blnAdjustUpperBPClick = false;
						PutObjectValue("PT__STATIC_P_CAL_POINT_HI", dblUpperValue, DataTypeId.FloatingPoint, true);
						txtUpperBalancePoint.CommitParameterChange();
					}
					//Abort the Sequence and Finish the Record
					AbortSequenceForRecord();
					currentRecord.DoAction(RecordState.Finish);
				} else {
					currentRecord.DoAction(RecordState.Do_One_Task);
				}
			}
		}
		/// <summary>
		/// AbortSequenceForRecord
		/// </summary>
		private void AbortSequenceForRecord()
		{
			// No sequence has been started yet, so nothing is unregistered and the communication
			// flag is left as it is.
			if (string.IsNullOrEmpty(strCurrentSequence))
				return;
			var objSequenceObj = objSequenceManager.GetSequenceByIdentifier(strCurrentSequence);
			if (objSequenceObj != null) {
				// A failed unregister is only logged; the communication flag below is still
				// cleared.
				GeneralCodes lngRetVal = objSequenceObj.DOAction(global::DRAVEVIO.DTM500.Library.Sequence.Unregister);
				if (lngRetVal != GeneralCodes.NoErr) {
					DebugTrace.LogError(strComponentName, "Unable to unregister " + objSequenceObj.Identifier + " Ret val " + lngRetVal);
				}
			}
			objAlwaysView.CommunicationActive = false;
		}
		#endregion "RecordResponsehandler"
		/// <summary>
		/// ApplyResources
		/// </summary>
		internal void ApplyResources()
		{
			//Assign Title, Labels, Tooltip from Resource File
			if (objAlwaysView!=null) {
				// Designer texts are resource ids; without objAlwaysView they stay as those ids.
				grpMeasuredValues.Text = objAlwaysView.LoadResString("DTM_MEASUREDVALUES");
				grpBalancePoints.Text = objAlwaysView.LoadResString("DTM_BALANCEPOINTS");
				btnAdjustLowerBP.Text = objAlwaysView.LoadResString("DTM_ADJUST");
				btnAdjustUpperBP.Text = objAlwaysView.LoadResString("DTM_ADJUST");
				toolTip1.SetToolTip(btnAdjustUpperBP,objAlwaysView.LoadResString("CAL_PRESS_ADJUST_TLP"));
				toolTip1.SetToolTip(btnAdjustLowerBP,objAlwaysView.LoadResString("CAL_PRESS_ADJUST_TLP"));
			}
		}
		/// <summary>
		/// function to put the object value
		/// </summary>
		/// <param name="objectName"></param>
		/// <param name="Value"></param>
		/// <returns></returns>
		private GeneralCodes PutObjectValue(string objectName, object Value, DataTypeId dataType, bool blnShadow)
		{
			// Starts as ObjAlreadyRegistered, so when the name is empty or objSVItems is null the
			// caller gets a code other than NoErr and the click handlers do not start a sequence.
			GeneralCodes lngRetVal = GeneralCodes.ObjAlreadyRegistered;
			try {
				if (!string.IsNullOrEmpty(objectName) && objSVItems != null) {
					// Registers the item on demand so PutItemValue can find it by name; the item
					// is unregistered again right after the write.
					if (objSVItems.GetItemByName(objectName) == null)
						objSVItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Parameter);
					lngRetVal = objSVItems.PutItemValue(objectName, Value);
				}
				objSVItems.UnRegister(objSVItems.GetItemByName(objectName));
			} catch (System.NullReferenceException ex) {
				DebugTrace.LogError(strComponentName, ex.Message);
			}
			return lngRetVal;
		}
		/// <summary>
		/// ApplyUserAccess
		/// </summary>
		/// <param name="fdtLock"></param>
		internal void ApplyUserAccess(bool fdtLock)
		{
			// The lock sets both buttons first; Observer and Operator levels then disable them
			// whatever the lock says. Example: fdtLock false with Operator leaves both disabled,
			// while fdtLock false with any other level leaves both enabled.
			btnAdjustLowerBP.Enabled = !fdtLock;
			btnAdjustUpperBP.Enabled = !fdtLock;

			switch (objAlwaysView.UserLevel) {
				case SV4USER.Observer:
				case SV4USER.Operator:
					btnAdjustLowerBP.Enabled = false;
					btnAdjustUpperBP.Enabled = false;
					break;
			}
		}
		/// <summary>
		/// RegisterRecords
		/// </summary>
		private void RegisterRecords()
		{
			//To register the records
			if (objRecordMgr == null)
				return;
			// Each failed registration is only logged, so the other record can still register.
			if (objRecordMgr.RegisterRecord("Slot4_Index78_Read_Write") == null) {
				DebugTrace.LogError(strComponentName, "Unable to register " + "Slot4_Index78_Read_Write");
			}
			if (objRecordMgr.RegisterRecord("Slot4_Index77_Read_Write") == null) {
				DebugTrace.LogError(strComponentName, "Unable to register " + "Slot4_Index77_Read_Write");
			}
		}
		/// <summary>
		/// RegisterRecordEvents
		/// </summary>
		private void RegisterRecordEvents()
		{
			if (objRecordMgr == null)
				return;
			//Code to Register records
			var objRecordList = objRecordMgr.FetchAllRegisteredRecords();
			if (objRecordList == null) {
				DebugTrace.LogError("RecordManager", "No Record is Registered");
				return;
			}

			// Calling this twice subscribes the handler twice, and every state change would then
			// be handled twice.
			foreach (DTGRecord objRecord in objRecordList) {
				objRecord.RecordStateChanged += record_OnRecordStateChanged;
			}
		}
		/// <summary>
		/// DownloadToDevice
		/// </summary>
		/// <param name="sequenceName"> </param>
		private void DownloadToDevice(string sequenceName)
		{
			try {
				// Set before the sequence starts; it is cleared again by a failed Force, by the
				// Finish branch of the sequence handler, or by AbortSequenceForRecord.
				this.objAlwaysView.CommunicationActive = true;
				if (!string.IsNullOrEmpty(sequenceName)) {
					//Store the Current Sequence Name
					strCurrentSequence = sequenceName;
					//Register the Sequence
					if (objSPAdjustLowerBal != null) {
						// Unregisters any earlier sequence first, so at most one adjustment
						// sequence is held at a time.
						objSequenceManager.UnRegisterSequence(objSPAdjustLowerBal.Identifier);
						objSPAdjustLowerBal = null;
					}
					objSPAdjustLowerBal = objSequenceManager.RegisterSequence(sequenceName, 0);
					objSPAdjustLowerBal.SequenceStateChanged += spAdjustLowerBal_SequenceStateChanged;
					// Force starts the sequence; on failure the communication flag and cursor are
					// reset here because no Finish event will follow.
					if (objSPAdjustLowerBal.Force() != GeneralCodes.NoErr) {
						objAlwaysView.CommunicationActive = false;
						DebugTrace.LogError(strComponentName, "Error in starting the sequence-" +objSPAdjustLowerBal.Identifier);
						this.Cursor = Cursors.Default;
					}
				}
			} catch (System.NullReferenceException ex) {
				DebugTrace.LogError(strComponentName, "Exception Occured in btnAdjustLowerBP_Click :" + ex.Message);
			}
		}
		/// <summary>
		/// Cleanup
		/// </summary>
		internal void Cleanup()
		{
			try {
				// Makes repeated calls return at once after a successful cleanup.
				if (blnDisposed)
					return;
				if (objSVItems != null) {
					// Record events are unhooked before objRecordMgr is set to null, because
					// UnRegisterRecordEvents needs it to find the records.
					UnRegisterRecordEvents();
					objSVItems.AppletItemManager.fncUnRegisterView(this);
					objSVItems.Dispose();
					objSVItems = null;
				}
				objAlwaysView = null;
				objDlg = null;
				objRecordMgr = null;
				objSequenceManager = null;
				objSPAdjustLowerBal = null;
				blnDisposed = true;
			} catch (NullReferenceException ex) {
				// The dialog may already be cleared, so the singleton is fetched to report the
				// fatal error.
				if (objDlg==null) {
					objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
				}
				objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Fatal, ex.Message + ex.StackTrace);
			} finally {
				// Repeats the teardown when an exception left objSVItems set.
				if (objSVItems!=null) {
					UnRegisterRecordEvents();
					objSVItems.AppletItemManager.fncUnRegisterView(this);
					objSVItems.Dispose();
					objSVItems = null;
				}
			}
		}
		/// <summary>
		/// Event to be fired with each record that has been completed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void record_OnRecordStateChanged(object sender, RecordStateEventArgs e)
		{
			var objRecord = sender as DTGRecord;
			try {
				// Notifications arriving while disconnected are dropped without acting on the
				// record.
				if (!objAlwaysView.IsConnected)
					return;
				if (objRecord == null)
					return;
				if (objAlwaysView.IsConnected) {
					HandleResponseProfibus(objRecord, objRecord.FetchRecordState());
				}
			} catch (Exception) {
				if (objRecord != null) {
					objRecord.DoAction(RecordState.Do_One_Task);
				}
			}
		}

		/// <summary>
		/// btnAdjustUpperBP_Click of Static Pressure
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnAdjustUpperBP_Click(object sender, System.EventArgs e)
		{
			//this Check not to attempt to write and handle the response simulatenously
			txtUpperBalancePoint.CommitParameterChange();
			// Keeps the current stored value so HandleResponseProfibus can write it back if the
			// device reports an error.
			dblUpperValue = Convert.ToDouble(GetObjectValue("PT__STATIC_P_CAL_POINT_HI", DataTypeId.FloatingPoint, true), objAlwaysView.CurrentFrameCulture);
			//Allow the Value to be downloaded to the device
			if (PutObjectValue("PT__STATIC_P_CAL_POINT_HI", Convert.ToDouble(txtUpperBalancePoint.Text, objAlwaysView.CurrentFrameCulture), DataTypeId.FloatingPoint, true) == GeneralCodes.NoErr) {
				blnAdjustLowerBPClick = false;
				blnAdjustUpperBPClick = true;
				DownloadToDevice("CALIBRATION_STATICPRESSURESENSOR_UPPER_BALANCE");
			}
		}
		/// <summary>
		/// spAdjustLowerBal_SequenceStateChanged
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void spAdjustLowerBal_SequenceStateChanged(object sender, SequenceStateEventArgs e)
		{
			try {
				// Do_One_Task and Unregister both step the sequence on; CommitAvailable only marks
				// that a write happened; Finish releases communication and the sequence when that
				// mark is set.
				switch (e.SeqState) {
					case Sequence.Do_One_Task:
					case Sequence.Unregister:
						objSPAdjustLowerBal.DOAction(Sequence.Do_One_Task);
						break;
					case Sequence.CommitAvailable:
						blnSPAdjustLowerBalWriteActive = true;
						break;
					case Sequence.Finish:
						if (blnSPAdjustLowerBalWriteActive) {
							blnSPAdjustLowerBalWriteActive = false;
							objAlwaysView.CommunicationActive = false;
							objSequenceManager.UnRegisterSequence(objSPAdjustLowerBal.Identifier);
							this.Cursor = Cursors.Default;
						}
						break;
					default:
						if (e.SeqState != Sequence.Finish) {
							if ((objSPAdjustLowerBal != null)) {
								objSPAdjustLowerBal.DOAction(Sequence.Do_One_Task);
							}
						}
						break;
				}
			} catch (Exception) {
                // After an exception the sequence is still stepped unless it has finished, so it
                // keeps running.
                if (e.SeqState != Sequence.Finish) {
                    if ((objSPAdjustLowerBal != null)) {
                        objSPAdjustLowerBal.DOAction(Sequence.Do_One_Task);
                    }
                }
			}
		}
		/// <summary>
		/// function to get the object value
		/// </summary>
		/// <param name="objectName"></param>
		/// <returns></returns>
		private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
		{
			// A bare object is returned when the name is empty or objSVItems is null.
			var objRetValue = new object();
			try {
				if (!string.IsNullOrEmpty(objectName) && objSVItems!=null) {
					if (objSVItems.GetItemByName(objectName) == null)
						objSVItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Parameter);
					// Reads the shadow or live value as blnShadow selects; the item is then
					// unregistered again, as in PutObjectValue.
					objRetValue = objSVItems.GetItemCurrentValue(objectName, blnShadow);
					objSVItems.UnRegister(objSVItems.GetItemByName(objectName));
				}
			} catch (System.NullReferenceException ex) {
				DebugTrace.LogError(strComponentName, ex.Message);
			}
			return objRetValue;
		}
		/// <summary>
		/// btnAdjustLowerBP_Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnAdjustLowerBP_Click(object sender, System.EventArgs e)
		{
			//this Check not to attempt to write and handle the response simulatenously
			txtLowerBalancePoint.CommitParameterChange();
			// Same flow as the upper point: keep the stored value, write the typed one, and start
			// the lower sequence only on NoErr.
			dblLowerValue = Convert.ToDouble(GetObjectValue("PT__STATIC_P_CAL_POINT_LO", DataTypeId.FloatingPoint, true), objAlwaysView.CurrentFrameCulture);
			//Allow the Value to be downloaded to the device
			if (PutObjectValue("PT__STATIC_P_CAL_POINT_LO", Convert.ToDouble(txtLowerBalancePoint.Text, objAlwaysView.CurrentFrameCulture), DataTypeId.FloatingPoint, true) == GeneralCodes.NoErr) {
				blnAdjustLowerBPClick = true;
				blnAdjustUpperBPClick = false;
				DownloadToDevice("CALIBRATION_STATICPRESSURESENSOR_LOWER_BALANCE");
			}
		}

		/// <summary>
		/// Destroy, Hide and Show do nothing here and report success.
		/// </summary>
		ViewResult IView.Destroy()
		{
			return ViewResult.Success;
		}

		ViewResult IView.Hide()
		{
			return ViewResult.Success;
		}
		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			var returnCode = ViewResult.Success;
			try {
				// Without the item collection the notification cannot be resolved, so the view
				// reports failure.
				if (this.objSVItems == null) {
					return ViewResult.Failure;
				}
				//Determine whether SetItemFlag = true. If so ignore notification
				if ((lStateInfo & 8) != 0) {
					return ViewResult.Success;
				}
				//Determine whether ReloadLocalParams = true. If so ignore notification
				if ((lStateInfo & 16) != 0) {
					return ViewResult.Success;
				}
				DTGSVItem objAppletTag = objSVItems.GetItemByHandle(lAppletItemHandle);
				// The value is fetched before the null check on the item, and is used by every
				// branch below.
				var objCurrentValue = objSVItems.GetItemCurrentValue(objAppletTag);
				if ((objAppletTag == null)) {
					return ViewResult.Failure;
				}
				string strItemName = objAppletTag.ItemName;
				switch (strItemName) {
					// A change of the scale-in unit is copied, as an Unsigned8 live value, to both
					// trimming unit items.
					case "staticPressureScaleIn_unit":
						PutObjectValue("staticPressureHighSensorTrimming_unit", objCurrentValue, DataTypeId.Unsigned8, false);
						PutObjectValue("staticPressureLowSensorTrimming_unit", objCurrentValue, DataTypeId.Unsigned8, false);
						break;
					default:
						// Other parameters raise their own change event; record entries are
						// forwarded to the record with the same identifier, if it exists.
						switch (objAppletTag.ItemType) {
							case DTGSVItemType.Parameter:
								if (objAppletTag != null)
									objAppletTag.RaiseEvent(objCurrentValue, lStateInfo, bShadowValue);
								break;
							case DTGSVItemType.RecordEntry:
								var objRecObject = objRecordMgr.GetRecordByIdentifier(objAppletTag.ItemName);
								if ((objRecObject != null))
									objRecObject.RaiseEvent(objAppletTag.ItemName, objCurrentValue, lStateInfo, bShadowValue);
								break;
						}
						break;
				}
				returnCode = ViewResult.Success;
			} catch (Exception ex) {
				DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Fatal, ex.Message);
				returnCode = ViewResult.Success;
			}
			return returnCode;
		}
		ViewResult IView.SetAppletItemManagRef(int lViewHandle, global::DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
		{
			var returnCode = ViewResult.Failure;
			// Everything else in the view depends on this collection, so it is created first.
			this.objSVItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
			objAppletItemManager = clsAppletItemManager;
			objDlg = Dlg.GetInstance;
			// On failure the method returns Failure before the record manager is created, so
			// RegisterRecords and RegisterRecordEvents later return without doing anything.
			if (!this.objSVItems.RegisterFDTItems())
				return returnCode;
			objRecordMgr = new DTGRecordManager(objSVItems);
			// Failed item registrations are only logged; the view still reports success.
			if (objSVItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Parameter) == null) {
				DebugTrace.LogError(strComponentName, "Failed to Register private applet item prepare to release comm");
			}
			if (objSVItems.Register(DataTypeId.Unsigned8, "staticPressureScaleIn_unit", false, DTGSVItemType.Parameter) == null) {
				DebugTrace.LogError(strComponentName, "Failed to Register staticPressureScaleIn_unit");
			}
			return ViewResult.Success;
		}

		ViewResult IView.Show()
		{
			return ViewResult.Success;
		}

		/// <summary>
		/// Records must be registered before events are hooked, because RegisterRecordEvents walks
		/// only the records already registered.
		/// </summary>
		internal void RegisterRecordsAndEvents()
		{
			RegisterRecords();
			RegisterRecordEvents();
		}

		/// <summary>
		/// Re-registers the process value with 5 as both cycle times; unlike RegisterCyclicObjects,
		/// it does not touch blnRegistered.
		/// </summary>
		internal void RegisterCyclicControls(IAppletItemManager iAppletItemManager, IResource iResource)
		{
			txtProcessValue.UnRegister();
			txtProcessValue.CycleTimeText = 5;
			txtProcessValue.CycleTimeUnit = 5;
			txtProcessValue.SetIcon = ParameterIcon.ReadOnly;
			txtProcessValue.ShowIcon = true;
			txtProcessValue.Register(iAppletItemManager, iResource);
		}
		internal void UnRegisterCyclicControls(IAppletItemManager iAppletItemManager, IResource iResource)
		{
			// Re-registers with cycle times of 0, the same values the designer gives the balance
			// point fields, and hides the icon.
			txtProcessValue.UnRegister();
			txtProcessValue.CycleTimeText = 0;
			txtProcessValue.CycleTimeUnit = 0;
			txtProcessValue.ShowIcon = false;
			txtProcessValue.Register(iAppletItemManager, iResource);
		}
		/// <summary>
		/// UnRegisterRecordEvents
		/// </summary>
		private void UnRegisterRecordEvents()
		{
			if (objRecordMgr == null)
				return;
			// Dispose Events if they are registered.

			var objRecordList = objRecordMgr.FetchAllRegisteredRecords();
			if (objRecordList == null) {
				DebugTrace.LogError("RecordManager", "No Record is Registered");
				return;
			}

			// Mirrors RegisterRecordEvents, removing one subscription per registered record.
			foreach (DTGRecord objRecord in objRecordList) {
				objRecord.RecordStateChanged -= record_OnRecordStateChanged;
			}
		}
		/// <summary>
		/// StaticPressure_VisibleChanged
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void StaticPressure_VisibleChanged(object sender, EventArgs e)
		{
			try {
				// Showing the control registers the process value and hiding it unregisters it, so
				// the value is polled only while it is visible.
				if (this.Visible) {
					RegisterCyclicObjects();
				} else {
					UnRegisterCyclicObjects();
				}
			} catch (System.NullReferenceException ex) {
				DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error,
				"Exception Occured in StaticPressure_VisibleChanged :" + ex.Message);
			}
		}
		private void RegisterCyclicObjects()
		{
			if (blnRegistered)
				return;
			// Without an applet item manager there is nothing to register against, and the flag
			// stays false so a later show can try again.
			if (objAppletItemManager == null)
				return;

			txtProcessValue.CycleTimeText = 10;
			txtProcessValue.CycleTimeUnit = 10;
			txtProcessValue.SetIcon = ParameterIcon.ReadOnly;
			txtProcessValue.Register(objAppletItemManager, this);
			blnRegistered = true;
		}
		private void UnRegisterCyclicObjects()
		{
			//Fix for Performance improvement
			txtProcessValue.UnRegister();
			// Clearing the flag lets the next show register again.
			blnRegistered = false;
		}
		//Added for IResource
		#region IResource Members

		public Icon GetIconFromResource(string ResourceId)
        {
            // Resource lookups return null until the always-view reference is set, and again after
            // Cleanup.
            if ((objAlwaysView == null))
                return null;
            return (Icon)objAlwaysView.LoadResIcon(ResourceId);
		}

		public Image GetImageFromResource(string ResourceId)
		{
            if ((objAlwaysView == null))
			    return null;
            return (Image)objAlwaysView.LoadResImage(ResourceId);
		}

		public string GetTextFromResource(string ResourceId)
		{
            if ((objAlwaysView == null))
                return null;
            // The cast throws InvalidCastException if the always-view object does not implement
            // the library IResource.
            return ((DRAVEVIO.DTM500.Library.IResource)objAlwaysView).GetTextFromResource(ResourceId);
		}

		/// <summary>
		/// The easy-setup, MDI, audit-trail and data-state members in this region have empty
		/// bodies.
		/// </summary>
		public void IsLaunchedFromEasySetUp()
		{
		}

		public bool IsLaunchedfromMDI
		{
			set {
			}
		}

		public void NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
		{

		}

		public void PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
		{
		}

		public void UpdateParameterDataState(string ObjectName, DataState ParameterState)
		{
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			// objSVItems is disposed here as well, besides the designer components.
			if (disposing && components != null) {
				components.Dispose();
				if (objSVItems != null) {
					objSVItems.Dispose();
					objSVItems = null;
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The field texts are resource ids that ApplyResources replaces; the process value is
		/// bound to the trim value object, and the lower and upper balance points to the
		/// CAL_POINT_LO and CAL_POINT_HI objects.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.grpMeasuredValues = new GroupBox();
			this.txtProcessValue = new DTGLabelTextUnit();
			this.grpBalancePoints = new GroupBox();
			this.btnAdjustUpperBP = new Button();
			this.btnAdjustLowerBP = new Button();
			this.txtUpperBalancePoint = new DTGLabelTextUnit();
			this.txtLowerBalancePoint = new DTGLabelTextUnit();
			this.toolTip1 = new ToolTip(this.components);
			this.grpMeasuredValues.SuspendLayout();
			this.grpBalancePoints.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpMeasuredValues
			// 
			this.grpMeasuredValues.BackColor = Color.Transparent;
			this.grpMeasuredValues.Controls.Add(this.txtProcessValue);
			this.grpMeasuredValues.Location = new Point(17, 12);
			this.grpMeasuredValues.Name = "grpMeasuredValues";
			this.grpMeasuredValues.Size = new Size(562, 44);
			this.grpMeasuredValues.TabIndex = 0;
			this.grpMeasuredValues.TabStop = false;
			this.grpMeasuredValues.Text = "DTM_MEASUREDVALUE";
			// 
			// txtProcessValue
			// 
			this.txtProcessValue.AcceptsReturn = false;
			this.txtProcessValue.AlignmentLabel = ContentAlignment.MiddleLeft;
			this.txtProcessValue.AlignmentUnit = ContentAlignment.MiddleLeft;
			this.txtProcessValue.AutoCompleteMode = AutoCompleteMode.None;
			this.txtProcessValue.AutoCompleteSource = AutoCompleteSource.None;
			this.txtProcessValue.AutoSize = true;
			this.txtProcessValue.BackColorControl = SystemColors.Window;
			this.txtProcessValue.BorderStyle = BorderStyle.Fixed3D;
			this.txtProcessValue.CaptionLabel = "DTM_PROCESSVALUE";
			this.txtProcessValue.CaptionUnit = "bar";
			this.txtProcessValue.CharacterCasing = CharacterCasing.Normal;
			this.txtProcessValue.CycleTimeText = 10;
			this.txtProcessValue.CycleTimeUnit = 10;
			this.txtProcessValue.HideSelection = true;
			this.txtProcessValue.LabelTextId = "DTM_PROCESSVALUE";
			this.txtProcessValue.LeftLabel = 0;
			this.txtProcessValue.LeftText = 190;
			this.txtProcessValue.LeftUnit = 344;
			this.txtProcessValue.Lines = new string[0];
			this.txtProcessValue.Location = new Point(8, 15);
			this.txtProcessValue.Margin = new Padding(4);
			this.txtProcessValue.MaxLength = 32767;
			this.txtProcessValue.MaxLimt = "";
			this.txtProcessValue.MinLimt = "";
			this.txtProcessValue.Multiline = false;
			this.txtProcessValue.Name = "txtProcessValue";
			this.txtProcessValue.ObjectNameDispVal = "";
			this.txtProcessValue.ObjectNameText = "PT__STATIC_P_TRIM_VALUE_Value";
			this.txtProcessValue.ObjectNameUnit = "PT__STATIC_P_SENSOR_UNIT";
			this.txtProcessValue.PasswordChar = '\0';
			this.txtProcessValue.ReadOnly = false;
			this.txtProcessValue.RegisterStatusText = false;
			this.txtProcessValue.RegisterStatusUnit = false;
			this.txtProcessValue.ScrollBars = ScrollBars.None;
			this.txtProcessValue.SetIcon = ParameterIcon.ReadOnly;
			this.txtProcessValue.SetPrecision = 4;
			this.txtProcessValue.ShowIcon = true;
			this.txtProcessValue.Size = new Size(445, 20);
			this.txtProcessValue.SuppressResize = true;
			this.txtProcessValue.TabIndex = 4;
			this.txtProcessValue.TabStop = false;
			this.txtProcessValue.TextAlign = HorizontalAlignment.Right;
			this.txtProcessValue.TextWidth = 148;
			this.txtProcessValue.ToolTipIcon = null;
			this.txtProcessValue.ToolTipText = "CAL_STAT_PRES_TLP";
			this.txtProcessValue.UnitTextId = "";
			this.txtProcessValue.UseSystemPasswordChar = false;
			this.txtProcessValue.VisibleLabel = true;
			this.txtProcessValue.VisibleUnit = true;
			this.txtProcessValue.WidthLabel = 160;
			this.txtProcessValue.WidthUnit = 100;
			this.txtProcessValue.WordWrap = true;
			// 
			// grpBalancePoints
			// 
			this.grpBalancePoints.BackColor = Color.Transparent;
			this.grpBalancePoints.Controls.Add(this.btnAdjustUpperBP);
			this.grpBalancePoints.Controls.Add(this.btnAdjustLowerBP);
			this.grpBalancePoints.Controls.Add(this.txtUpperBalancePoint);
			this.grpBalancePoints.Controls.Add(this.txtLowerBalancePoint);
			this.grpBalancePoints.Location = new Point(17, 59);
			this.grpBalancePoints.Name = "grpBalancePoints";
			this.grpBalancePoints.Size = new Size(562, 72);
			this.grpBalancePoints.TabIndex = 1;
			this.grpBalancePoints.TabStop = false;
			this.grpBalancePoints.Text = "DTM_BALANCEPOINTS";
			// 
			// btnAdjustUpperBP
			// 
			this.btnAdjustUpperBP.Location = new Point(472, 40);
			this.btnAdjustUpperBP.Name = "btnAdjustUpperBP";
			this.btnAdjustUpperBP.Size = new Size(75, 23);
			this.btnAdjustUpperBP.TabIndex = 3;
			this.btnAdjustUpperBP.Text = "DTM_ADJUST";
			this.btnAdjustUpperBP.UseVisualStyleBackColor = true;
			this.btnAdjustUpperBP.Click += new EventHandler(this.btnAdjustUpperBP_Click);
			// 
			// btnAdjustLowerBP
			// 
			this.btnAdjustLowerBP.Location = new Point(472, 13);
			this.btnAdjustLowerBP.Name = "btnAdjustLowerBP";
			this.btnAdjustLowerBP.Size = new Size(75, 23);
			this.btnAdjustLowerBP.TabIndex = 1;
			this.btnAdjustLowerBP.Text = "DTM_ADJUST";
			this.btnAdjustLowerBP.UseVisualStyleBackColor = true;
			this.btnAdjustLowerBP.Click += new EventHandler(this.btnAdjustLowerBP_Click);
			// 
			// txtUpperBalancePoint
			// 
			this.txtUpperBalancePoint.AcceptsReturn = true;
			this.txtUpperBalancePoint.AlignmentLabel = ContentAlignment.MiddleLeft;
			this.txtUpperBalancePoint.AlignmentUnit = ContentAlignment.MiddleLeft;
			this.txtUpperBalancePoint.AutoCompleteMode = AutoCompleteMode.None;
			this.txtUpperBalancePoint.AutoCompleteSource = AutoCompleteSource.None;
			this.txtUpperBalancePoint.AutoSize = true;
			this.txtUpperBalancePoint.BackColorControl = SystemColors.Window;
			this.txtUpperBalancePoint.BorderStyle = BorderStyle.Fixed3D;
			this.txtUpperBalancePoint.CaptionLabel = "DTM_UPPERBALANCEPOINT";
			this.txtUpperBalancePoint.CaptionUnit = "bar";
			this.txtUpperBalancePoint.CharacterCasing = CharacterCasing.Normal;
			this.txtUpperBalancePoint.CycleTimeText = 0;
			this.txtUpperBalancePoint.CycleTimeUnit = 0;
			this.txtUpperBalancePoint.HideSelection = true;
			this.txtUpperBalancePoint.LabelTextId = "DTM_UPPERBALANCEPOINT";
			this.txtUpperBalancePoint.LeftLabel = 0;
			this.txtUpperBalancePoint.LeftText = 190;
			this.txtUpperBalancePoint.LeftUnit = 344;
			this.txtUpperBalancePoint.Lines = new string[0];
			this.txtUpperBalancePoint.Location = new Point(8, 42);
			this.txtUpperBalancePoint.MaxLength = 32767;
			this.txtUpperBalancePoint.MaxLimt = "";
			this.txtUpperBalancePoint.MinLimt = "";
			this.txtUpperBalancePoint.Multiline = false;
			this.txtUpperBalancePoint.Name = "txtUpperBalancePoint";
			this.txtUpperBalancePoint.ObjectNameDispVal = "";
			this.txtUpperBalancePoint.ObjectNameText = "PT__STATIC_P_CAL_POINT_HI";
			this.txtUpperBalancePoint.ObjectNameUnit = "PT__STATIC_P_SENSOR_UNIT";
			this.txtUpperBalancePoint.PasswordChar = '\0';
			this.txtUpperBalancePoint.ReadOnly = false;
			this.txtUpperBalancePoint.RegisterStatusText = false;
			this.txtUpperBalancePoint.RegisterStatusUnit = false;
			this.txtUpperBalancePoint.ScrollBars = ScrollBars.None;
			this.txtUpperBalancePoint.SetIcon = ParameterIcon.ReadWrite;
			this.txtUpperBalancePoint.SetPrecision = 4;
			this.txtUpperBalancePoint.ShowIcon = true;
			this.txtUpperBalancePoint.Size = new Size(445, 20);
			this.txtUpperBalancePoint.SuppressResize = true;
			this.txtUpperBalancePoint.TabIndex = 2;
			this.txtUpperBalancePoint.TextAlign = HorizontalAlignment.Right;
			this.txtUpperBalancePoint.TextWidth = 148;
			this.txtUpperBalancePoint.ToolTipIcon = null;
			this.txtUpperBalancePoint.ToolTipText = "CALIBRATION_PRESSURESENSOR_TOOLTIP";
			this.txtUpperBalancePoint.UnitTextId = "";
			this.txtUpperBalancePoint.UseSystemPasswordChar = false;
			this.txtUpperBalancePoint.VisibleLabel = true;
			this.txtUpperBalancePoint.VisibleUnit = true;
			this.txtUpperBalancePoint.WidthLabel = 160;
			this.txtUpperBalancePoint.WidthUnit = 100;
			this.txtUpperBalancePoint.WordWrap = true;
			// 
			// txtLowerBalancePoint
			// 
			this.txtLowerBalancePoint.AcceptsReturn = false;
			this.txtLowerBalancePoint.AlignmentLabel = ContentAlignment.MiddleLeft;
			this.txtLowerBalancePoint.AlignmentUnit = ContentAlignment.MiddleLeft;
			this.txtLowerBalancePoint.AutoCompleteMode = AutoCompleteMode.None;
			this.txtLowerBalancePoint.AutoCompleteSource = AutoCompleteSource.None;
			this.txtLowerBalancePoint.AutoSize = true;
			this.txtLowerBalancePoint.BackColorControl = SystemColors.Window;
			this.txtLowerBalancePoint.BorderStyle = BorderStyle.Fixed3D;
			this.txtLowerBalancePoint.CaptionLabel = "DTM_LOWERBALANCEPOINT";
			this.txtLowerBalancePoint.CaptionUnit = "bar";
			this.txtLowerBalancePoint.CharacterCasing = CharacterCasing.Normal;
			this.txtLowerBalancePoint.CycleTimeText = 0;
			this.txtLowerBalancePoint.CycleTimeUnit = 0;
			this.txtLowerBalancePoint.HideSelection = true;
			this.txtLowerBalancePoint.LabelTextId = "DTM_LOWERBALANCEPOINT";
			this.txtLowerBalancePoint.LeftLabel = 0;
			this.txtLowerBalancePoint.LeftText = 190;
			this.txtLowerBalancePoint.LeftUnit = 344;
			this.txtLowerBalancePoint.Lines = new string[0];
			this.txtLowerBalancePoint.Location = new Point(8, 16);
			this.txtLowerBalancePoint.MaxLength = 32767;
			this.txtLowerBalancePoint.MaxLimt = "";
			this.txtLowerBalancePoint.MinLimt = "";
			this.txtLowerBalancePoint.Multiline = false;
			this.txtLowerBalancePoint.Name = "txtLowerBalancePoint";
			this.txtLowerBalancePoint.ObjectNameDispVal = "";
			this.txtLowerBalancePoint.ObjectNameText = "PT__STATIC_P_CAL_POINT_LO";
			this.txtLowerBalancePoint.ObjectNameUnit = "PT__STATIC_P_SENSOR_UNIT";
			this.txtLowerBalancePoint.PasswordChar = '\0';
			this.txtLowerBalancePoint.ReadOnly = false;
			this.txtLowerBalancePoint.RegisterStatusText = false;
			this.txtLowerBalancePoint.RegisterStatusUnit = false;
			this.txtLowerBalancePoint.ScrollBars = ScrollBars.None;
			this.txtLowerBalancePoint.SetIcon = ParameterIcon.ReadWrite;
			this.txtLowerBalancePoint.SetPrecision = 4;
			this.txtLowerBalancePoint.ShowIcon = true;
			this.txtLowerBalancePoint.Size = new Size(445, 20);
			this.txtLowerBalancePoint.SuppressResize = true;
			this.txtLowerBalancePoint.TabIndex = 0;
			this.txtLowerBalancePoint.TextAlign = HorizontalAlignment.Right;
			this.txtLowerBalancePoint.TextWidth = 148;
			this.txtLowerBalancePoint.ToolTipIcon = null;
			this.txtLowerBalancePoint.ToolTipText = "CALIBRATION_PRESSURESENSOR_TOOLTIP";
			this.txtLowerBalancePoint.UnitTextId = "";
			this.txtLowerBalancePoint.UseSystemPasswordChar = false;
			this.txtLowerBalancePoint.VisibleLabel = true;
			this.txtLowerBalancePoint.VisibleUnit = true;
			this.txtLowerBalancePoint.WidthLabel = 160;
			this.txtLowerBalancePoint.WidthUnit = 100;
			this.txtLowerBalancePoint.WordWrap = true;
			// 
			// StaticPressure
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = Color.FromArgb(240, 240, 240);
			this.BackgroundImageLayout = ImageLayout.Stretch;
			this.Controls.Add(this.grpBalancePoints);
			this.Controls.Add(this.grpMeasuredValues);
			this.Name = "StaticPressure";
			this.Size = new Size(582, 144);
			this.VisibleChanged += new EventHandler(this.StaticPressure_VisibleChanged);
			this.grpMeasuredValues.ResumeLayout(false);
			this.grpMeasuredValues.PerformLayout();
			this.grpBalancePoints.ResumeLayout(false);
			this.grpBalancePoints.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
