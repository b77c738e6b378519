using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Diagnostics;
using SYDENIX;






namespace TALRANIX
{
    internal sealed partial class PressureSensor : UserControl, IView, IResource
    {
        private DTGSequenceManager objSequenceManager;
        private DTGSequence objDPAdjustLowerBal;
        private DTGSVItems objSVItems;
        private IAppletItemManager objAppletItemManager;
        private IDlg objDlg;
        private DTGRecordManager objRecordMgr;
        private IAlwaysView objAlwaysView;
        //variables for checking the sequence state whether it is executing or not if it is still executing
        //then too busy message will be shown to the user
        private string strCurrentSequence = "";
        private bool blnDPAdjustLowerBalWriteActive;

        //Added on 27-01-2012 to fix the Dt_on_change issue
        private bool blnUpperBPClick = false; // To display the OPC Result depending upon the Button Click
        private bool blnLowerBPClick = false;
        private bool blnTempBPClick = false;
        private bool blnDisposed = false;
        private string strComponentName = "Calibration_PressureSensor";
        // OPC Write
        private Int32 intSensorTrimHighWrite;
        private Int32 intSensorTrimLowWrite;
        private double dblTempValue;
        private float fltOldLowerBalancePoint;
        private float fltOldUpperBalancePoint;
        // PROFIBUS Write
        private bool blnIntegrationClick = false;
        private double dblIntegrationTime;
        private int intOldIntegrationTimeValue;
        private DTGSVItem objIntegrationTime_Display;
        private DTGSVItem objIntegrationTime;
        private double dblOldIntegrationTimeDisplayValue;
        private bool blnDontChangeDisplayValue;
        //End Addition on 27-01-2012

        internal PressureSensor()
        {
            InitializeComponent();
        }
        internal DTGSequenceManager SetSequenceManager
        {
            set
            {
                objSequenceManager = value;
            }
        }
        internal IAlwaysView SetAlwaysView
        {
            set
            {
              objAlwaysView = value;
            }
        }

        /// <summary>
        /// GetObjectValue() method will register the svo and read its current value.
        /// After reading its value, it will unregister the svo.
        /// </summary>
        /// <param name="cntrlSVOName"></param>
        /// <returns></returns>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            object objItemValue = new object();//Variable to hold Value Read;

            try
            {
                if (!String.IsNullOrEmpty(objectName))
                {
                    if (objSVItems != null)
                    {
                        if (objSVItems.GetItemByName(objectName) == null)
                        {
                            //Register object 
                            objSVItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Scalar);
                        }
                        objItemValue = objSVItems.GetItemCurrentValue(objectName);

                        objSVItems.UnRegister(objSVItems.GetItemByName(objectName));
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
            return objItemValue;
        }

        /// <summary>
        /// PutObjectValue() method put value in the given SVO. Before adding value 
        /// it will ragister SVO then after unregister SVO.
        /// </summary>
        /// <param name="cntrlSVOName"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        private GeneralCodes PutObjectValue(string objectName, object Value, DataTypeId dataType, bool blnShadow)
        {
            GeneralCodes objRetCode = GeneralCodes.notok;//Variable to hold the return value
            try
            {
                if (!String.IsNullOrEmpty(objectName))
                {
                    if (objSVItems != null)
                    {
                        if (objSVItems.GetItemByName(objectName) == null)
                        {
                            //Register object 
                            objSVItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Scalar);
                        }
                        //Write value
                        objRetCode = objSVItems.PutItemValue(objectName, Value);
                        //UnRegister
                    }
                    objSVItems.UnRegister(objSVItems.GetItemByName(objectName));
                }

            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
            return objRetCode;
        }

        /// <summary>
        /// If the response is a Negative response then
        ///    1.Show error message to the user
        ///    2.Start Actions based on the RecordControl
        /// </summary>
        /// <param name="currentRecord"></param>
        /// <param name="state"></param>

        private void HandleResponseProfibus(DTGRecord currentRecord, RecordState state)
        {
            if (currentRecord == null)
            {
                return;
            }
            //if Response is Negative

            bool blnCancelled = false;
            int resError = 0;
            RecordState newState = RecordState.xRIR0CompleteProcessOk;
            string strErrorCodeMsg = SYDENIX.Helper.HandleResponseProfibus(currentRecord, ref blnCancelled, ref newState, ref resError);
            if (!blnCancelled)
            {
                if (resError != 255)
                {
                    currentRecord.DoAction(RecordState.xRIR0CompleteProcessOk);
                    return;
                }
                //ProcessError
                AbortSequenceForRecord();
                currentRecord.DoAction(RecordState.xRIR0CompleteProcessError);
                return;
            }
            if (!String.IsNullOrEmpty(strErrorCodeMsg))
            {

                objDlg.DTGMessageBox(strErrorCodeMsg, MessageBoxButtons.OK,
                      MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 0,
                      objAlwaysView.LoadResString("DTM_CALIBRATION"), "", 0);
                //Added on 27-01-2012 to fix the Dt_on_change issue
                if (blnUpperBPClick)
                {
                    blnUpperBPClick = false;
                    objAppletItemManager.fncPutFloatValue(intSensorTrimHighWrite, fltOldUpperBalancePoint);
                    ((IRegUnregister)txtUpperBalancePoint).CommitParameterChange();
                }
                else if (blnLowerBPClick)
                {
                    blnLowerBPClick = false;
                    objAppletItemManager.fncPutFloatValue(intSensorTrimLowWrite, fltOldLowerBalancePoint);
                    ((IRegUnregister)txtLowerBalancePoint).CommitParameterChange();

                }
                else if (blnTempBPClick)
                {
                    blnTempBPClick = false;
                    PutObjectValue("PT__SENSOR_TEMP_TRIM_VALUE", dblTempValue, DataTypeId.DataDouble, true);
                    ((IRegUnregister)txtSensorTemperature).CommitParameterChange();
                }
                else if (blnIntegrationClick)
                {
                    blnIntegrationClick = false;
                    objSVItems.PutItemValue("INTEGRATION_TIME_DISPLAY", dblIntegrationTime);
                    ((IRegUnregister)txtIntegrationTime).CommitParameterChange();
                }//End Addition on 27-01-2012
                if (objDPAdjustLowerBal != null)
                {
                    objDPAdjustLowerBal.DOAction(Sequence.FauxComplete);
                }
                currentRecord.DoAction(newState);
                return;
            }

            currentRecord.DoAction(RecordState.xRIR0CompleteProcessOk);
        }



        /// <summary>
        /// Abort the sequence that is currently running based on the Record
        /// When sequence is registered all the records in the sequencecontrol
        /// is set as ActionControls 
        /// So when one OBOI fails we need to abort sequence for all the records
        /// </summary>
        private void AbortSequenceForRecord()
        {
            if (String.IsNullOrEmpty(strCurrentSequence))
            {
                return;
            }

            DTGSequence obSequence = objSequenceManager.GetSequenceByIdentifier(strCurrentSequence);
            if (obSequence != null)
            {
                GeneralCodes retCode = obSequence.DOAction(Sequence.FauxComplete);
                if (retCode != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Unable to unregister " + obSequence.Identifier + " Ret val " + retCode);
                }
            }
        }



        /// <summary>
        /// ApplyResources() loads the captions, texts and tooltips of the controls from the resources.
        /// </summary>
        internal void ApplyResources()
        {
            if (objAlwaysView != null)
            {
                grpMeasuredValues.Text = objAlwaysView.LoadResString("DTM_MEASUREDVALUES");
                grpBalancePoints.Text = objAlwaysView.LoadResString("DTM_BALANCEPOINTS");
                btnAdjustLowerBP.Text = objAlwaysView.LoadResString("DTM_ADJUST");
                btnAdjustUpperBP.Text = objAlwaysView.LoadResString("DTM_ADJUST");
                btnAdjustIntegrationTime.Text = objAlwaysView.LoadResString("DTM_ADJUST");
                btnSensorTemp.Text = objAlwaysView.LoadResString("DTM_ADJUST");
                txtProcessValue.CaptionLabel = objAlwaysView.LoadResString("DTM_PROCESSVALUE");
                txtSensorTemperature.CaptionLabel = objAlwaysView.LoadResString("DTM_SENSORTEMPERATURE");
                txtLowerBalancePoint.CaptionLabel = objAlwaysView.LoadResString("DTM_LOWERBALANCEPOINT");
                txtUpperBalancePoint.CaptionLabel = objAlwaysView.LoadResString("DTM_UPPERBALANCEPOINT");
                txtSensorTemp.CaptionLabel = objAlwaysView.LoadResString("DTM_SENSORTEMPERATURE");

                //added on 04-11-2011 to show the integration time only for the devices which have DD 031465
                txtIntegrationTime.Visible = true;
                btnAdjustIntegrationTime.Visible = true;
                if (!objAlwaysView.ShowIntegrationTime)
                {
                    txtIntegrationTime.Visible = false;
                    btnAdjustIntegrationTime.Visible = false;
                }
                toolTip1.SetToolTip(btnAdjustUpperBP, objAlwaysView.LoadResString("CAL_PRESS_ADJUST_TLP"));
                toolTip1.SetToolTip(btnAdjustLowerBP, objAlwaysView.LoadResString("CAL_PRESS_ADJUST_TLP"));
                toolTip1.SetToolTip(btnSensorTemp, objAlwaysView.LoadResString("CAL_PRESS_ADJUST_TLP"));
                toolTip1.SetToolTip(btnAdjustIntegrationTime, objAlwaysView.LoadResString("CAL_INTEGRATIONTIME_ADJUST_TLP"));
                //end addition on 04-11-2011
            }
        }

        /// <summary>
        /// This function sets the controls access depending on the user access parameter
        /// </summary>
        /// <param name="fdtLock"></param>
        internal void ApplyUserAccess(bool fdtLock)
        {
            //Initially Set Enabled to the FDT Lock
            btnAdjustLowerBP.Enabled = !fdtLock;
            btnAdjustUpperBP.Enabled = !fdtLock;
            btnSensorTemp.Enabled = !fdtLock;
            btnAdjustIntegrationTime.Enabled = !fdtLock;
            switch ((SV4USER)objAlwaysView.UserLevel)
            {

                case SV4USER.Operator:
                case SV4USER.Monitor:
                    //Disable Controls
                    btnAdjustLowerBP.Enabled = false;
                    btnAdjustUpperBP.Enabled = false;
                    btnSensorTemp.Enabled = false;
                    btnAdjustIntegrationTime.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Frees up resources
        /// </summary>
        internal void Cleanup()
        {
            try
            {
                if (blnDisposed) //Condition added to fix PQ Review comments
                    return;
                if (objSVItems != null)
                {
                    UnRegisterRecordEvents();
                    objSVItems.AppletItemManager.fncUnRegisterView(this);
                    objSVItems.Dispose();
                    objSVItems = null;

                }
                objAlwaysView = null;
                objSequenceManager = null;
                objDPAdjustLowerBal = null;
                objAppletItemManager = null;
                blnDisposed = true;
                objDlg = null;
                objRecordMgr = null;

            }
            catch (NullReferenceException ex)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Minor, ex.Message + ex.StackTrace);
            }
            finally
            {
                if (objSVItems != null)
                {
                    UnRegisterRecordEvents();
                    objSVItems.AppletItemManager.fncUnRegisterView(this);
                    objSVItems.Dispose();
                    objSVItems = null;

                }
            }
        }

        /// <summary>
        /// Method used to adjust the balance points of the presssure sensor
        /// </summary>
        private void AdjustPressureSensorVal()
        {
            try
            {
                float floatHighValue = 0;
                float floatLowValue = 0;
                objAppletItemManager.fncPutFloatValue(intSensorTrimHighWrite, floatHighValue);
                objAppletItemManager.fncPutFloatValue(intSensorTrimLowWrite, floatLowValue);
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
        }
        /// <summary>
        /// Method used to adjust the balance points of the presssure sensor while downloading the values from
        /// OPC server
        /// </summary>
        private void AdjustPressureSensorValDownload()
        {
            try
            {
                float floatHighValue = 0;
                float floatLowValue = 0;
                objAppletItemManager.fncGetFloat(intSensorTrimHighWrite, ref floatHighValue, false);
                objAppletItemManager.fncGetFloat(intSensorTrimLowWrite, ref floatLowValue, false);
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
        }
        /// <summary>
        /// GetItemHandle() function return the handle of the SVO available of SV/Sv4.
        /// Return Value = 0 - ObjectName is invlaid
        ///              = -1 -  Requested item is not found
        /// </summary>
        /// <param name="cntrlSVOName"></param>
        /// <param name="objSVDataType"></param>
        /// <returns></returns>
        private Int32 GetItemHandle(string objectName, DataTypeId dataType, bool blnShadow)
        {
            int intItemHandle = 0;//This variable hold the return value
            if (!String.IsNullOrEmpty(objectName) && objSVItems != null)
            {
                //if priject is already registered then no need to register it again.
                if (objSVItems.GetItemByName(objectName) == null)
                {
                    if (objSVItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Scalar) != null)
                    {
                        intItemHandle = objSVItems.GetItemByName(objectName).ItemHandle;
                        objSVItems.UnRegister(objSVItems.GetItemByName(objectName));
                    }
                    else
                    {
                        DebugTrace.LogError(strComponentName, "Unable to register" + objectName);
                        intItemHandle = -1;//This return value is used to notify the function calling this function 
                        //that object has not been registered.
                    }

                }

            }
            return intItemHandle;
        }

        private void RegisterSVDObjects()
        {
            intSensorTrimHighWrite = GetItemHandle("PT__CAL_POINT_HI", DataTypeId.DataDouble, false);
            intSensorTrimLowWrite = GetItemHandle("PT__CAL_POINT_LO", DataTypeId.DataDouble, false);
        }
        private void RegisterRecords()
        {
            if (objRecordMgr.RegisterRecord("Slot4_Index12_Read_Write") == null)
            {
                DebugTrace.LogError(strComponentName, "Unable to register Slot4_Index12_Read_Write");
            }
            //----------------------------------------------------------------------------------------------------------------------
            if (objRecordMgr.RegisterRecord("Slot4_Index11_Read_Write") == null)
            {
                DebugTrace.LogError(strComponentName, "Unable to register Slot4_Index11_Read_Write");
            }
            //----------------------------------------------------------------------------------------------------------------------
            if (objRecordMgr.RegisterRecord("Slot4_Index94_Read_Write") == null)
            {
                DebugTrace.LogError(strComponentName, "Unable to register Slot4_Index94_Read_Write");
            }
            //------------------------------------------------------------------------------------------------------------------------
            if (objRecordMgr.RegisterRecord("Slot4_Index109_Read_Write") == null)
            {
                DebugTrace.LogError(strComponentName, "Unable to register Slot4_Index109_Read_Write");
            }
        }//RegisterRecord()

        private void RegisterRecordEvents()
        {
            //Get All registered records
            List<DTGRecord> lstRecords = objRecordMgr.FetchAllRegisteredRecords();
            if (lstRecords == null)
            {
                DebugTrace.LogError("RecordManager", "No Record is Registered");
                return;
            }
            foreach (DTGRecord record in lstRecords)
            {
                record.RecordStateChanged += new EventHandler<RecordStateEventArgs>(record_OnRecordStateChanged);
            }
        }

        /// <summary>
        /// StartSequence method start sequence by calling DOAction
        /// </summary>
        /// <param name="sequenceName"></param>
        private void StartSequence(string sequenceName)
        {
            try
            {
                objAlwaysView.CommunicationActive = true;
                if (!String.IsNullOrEmpty(sequenceName))
                {
                    strCurrentSequence = sequenceName;
                    ReleaseSequence();
                    objDPAdjustLowerBal = objSequenceManager.RegisterSequence(sequenceName, 0);
                    objDPAdjustLowerBal.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(dpAdjustLowerBal_SequenceStateChanged);
                    GeneralCodes ret = objDPAdjustLowerBal.Force();
                    if (ret != GeneralCodes.OK)
                    {
                        ReleaseSequence();
                        objAlwaysView.CommunicationActive = false;
                        DebugTrace.LogError(strComponentName, "Error in starting the sequence-" + strCurrentSequence);
                        //set Cursor for this window to default
                        Cursor = Cursors.Default;
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message.ToString());
            }
        }

        /// <summary>
        /// Detaches and unregisters the sequence started last, if it is still registered
        /// </summary>
        private void ReleaseSequence()
        {
            if (objDPAdjustLowerBal == null)
            {
                return;
            }
            objDPAdjustLowerBal.SequenceStateChanged -= new EventHandler<SequenceStateEventArgs>(dpAdjustLowerBal_SequenceStateChanged);
            objSequenceManager.UnRegisterSequence(objDPAdjustLowerBal.Identifier);
            objDPAdjustLowerBal = null;
            blnDPAdjustLowerBalWriteActive = false;
        }

        /// <summary>
        /// If the response is a Negative response then
        ///    1.Show error message to the user
        ///    2.Start Actions based on the RecordControl
        /// </summary>
        /// <param name="currentRecord"></param>
        /// <param name="state"></param>
        private void record_OnRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            DTGRecord currentRecord = (sender as DTGRecord);
            try
            {
                if (!objAlwaysView.IsConnected)
                {
                    return;
                }
                if (currentRecord == null)
                {
                    return;
                }
                if (objAlwaysView.IsConnected)
                {
                    //Add call to helper
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke((MethodInvoker)delegate()
                        {
                            HandleResponseProfibus(currentRecord, currentRecord.FetchRecordState());
                        });
                    }
                    else
                    {
                        HandleResponseProfibus(currentRecord, currentRecord.FetchRecordState());
                    }
                }

            }
            catch (Exception)
            {
                if (currentRecord != null)
                    currentRecord.DoAction(RecordState.xRIR0CompleteProcessOk);

            }
        }

        /// <summary>
        /// sequencer event handler called for all the sequences registered in this applet
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dpAdjustLowerBal_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.RIR0SubmitRequest:
                        objDPAdjustLowerBal.DOAction(Sequence.RIR0SubmitRequest);
                        break;
                    //Start the Sequence and Register the Sequence for the Adjust Lower Balaance
                    case Sequence.xExecutingProcessWrite:
                        blnDPAdjustLowerBalWriteActive = true;
                        break;
                    //Check whether the Write Operation is sucessfull and Unregister the Sequence once done
                    case Sequence.RIR0CompleteProcessOk:
                        if (blnDPAdjustLowerBalWriteActive)
                        {
                            objDPAdjustLowerBal.SequenceStateChanged -= new EventHandler<SequenceStateEventArgs>(dpAdjustLowerBal_SequenceStateChanged);
                            objSequenceManager.UnRegisterSequence(objDPAdjustLowerBal.Identifier);
                            objDPAdjustLowerBal = null;
                            objAlwaysView.CommunicationActive = false;
                            blnDPAdjustLowerBalWriteActive = false;
                        }

                        break;
                    default:
                        //this will be the response message
                        if (e.SeqState != Sequence.RIR0CompleteProcessOk)
                        {
                            if (objDPAdjustLowerBal != null)
                            { objDPAdjustLowerBal.DOAction(Sequence.RIR0SubmitRequest); }
                        }
                        break;
                }
            }
            //It will be enter this catch block only when something will go worng at Sequence level
            catch (Exception)
            {
                if (e.SeqState != Sequence.RIR0CompleteProcessOk)
                {
                    if (objDPAdjustLowerBal != null)
                    { objDPAdjustLowerBal.DOAction(Sequence.RIR0SubmitRequest); }
                }
            }

        }

        /// <summary>
        /// If btnAdjustUpperBP is Clicked then Execute the Sequence
        /// same applies for Other Button events too
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdjustUpperBP_Click(object sender, EventArgs e)
        {
            //Added on 27-01-2012 to fix the Dt_on_change issue
            objAppletItemManager.fncGetFloatOldValue(intSensorTrimHighWrite, ref fltOldUpperBalancePoint);
            ((IRegUnregister)txtUpperBalancePoint).CommitParameterChange();
            //End Addition on 27-01-2012
            blnLowerBPClick = false;
            blnUpperBPClick = true;
            blnTempBPClick = false;
            blnIntegrationClick = false;
            StartSequence("CALIBRATION_PRESSURESENSOR_UPPER_BALANCE");
        }

        private void btnSensorTemp_Click(object sender, EventArgs e)
        {
            //Added on 27-01-2012 to fix the Dt_on_change issue
            ((IRegUnregister)txtSensorTemp).CommitParameterChange();
            blnLowerBPClick = false;
            blnUpperBPClick = false;
            blnTempBPClick = true;
            blnIntegrationClick = false;
            dblTempValue = Convert.ToDouble(GetObjectValue("PT__SENSOR_TEMP_TRIM_VALUE", DataTypeId.DataDouble, true), objAlwaysView.CurrentFrameCulture);
            //End Addition on 27-01-2012
            StartSequence("CALIBRATION_PRESSURESENSOR_SENSOR_TEMPERATURE");
        }

        private void btnAdjustLowerBP_Click(object sender, EventArgs e)
        {
            //Added on 27-01-2012 to fix the Dt_on_change issue
            objAppletItemManager.fncGetFloatOldValue(intSensorTrimLowWrite, ref fltOldLowerBalancePoint);
            ((IRegUnregister)txtLowerBalancePoint).CommitParameterChange();
            //End Addition on 27-01-2012
            blnLowerBPClick = true;
            blnUpperBPClick = false;
            StartSequence("CALIBRATION_PRESSURESENSOR_LOWER_BALANCE");
        }

        private void btnAdjustIntegrationTime_Click(object sender, EventArgs e)
        {
            ((IRegUnregister)txtIntegrationTime).CommitParameterChange();
            blnLowerBPClick = false;
            blnUpperBPClick = false;
            blnTempBPClick = false;
            blnIntegrationClick = true;
            objSVItems.PutItemValue("INTEGRATION_TIME", Convert.ToInt32(Convert.ToDouble(objSVItems.GetItemCurrentValue("INTEGRATION_TIME_DISPLAY"), objAlwaysView.CurrentFrameCulture) * 100, objAlwaysView.CurrentFrameCulture));
            StartSequence("CALIBRATION_PRESSURESENSOR_INTEGRATION_TIME");
        }

        ViewResult IView.Destroy()
        {
            return ViewResult.Success;
        }


        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        ViewResult IView.NotifyChanged(Int32 lAppletItemHandle, bool bShadowValue, Int32 lStateInfo, Int32 lUserlong)
        {
            try
            {
                DTGRecord clsRecord = null;
                DTGSequence clsSequence = null;

                if (objSVItems == null)
                {
                    return ViewResult.Fail;
                }

                if ((lStateInfo & 8) != 0)
                {
                    return ViewResult.Success;
                }

                if ((lStateInfo & 16) != 0)
                {
                    return ViewResult.Success;
                }

                DTGSVItem item = objSVItems.GetItemByHandle(lAppletItemHandle);
                object oValue = objSVItems.GetItemCurrentValue(item);

                if (item == null)
                {
                    return ViewResult.Fail;
                }
                string str = item.ItemName;

                switch (item.ItemType)
                {
                    case DTGSVItemType.Scalar:
                        if (item != null)
                        {
                            item.RaiseEvent(oValue, lStateInfo, bShadowValue);
                        }
                        break;

                    case DTGSVItemType.Record:
                        clsRecord = objRecordMgr.GetRecordByIdentifier(item.ItemName);
                        if (clsRecord != null)
                        {
                            clsRecord.RaiseEvent(item.ItemName, oValue, lStateInfo, bShadowValue);
                        }
                        break;

                    case DTGSVItemType.Sequence:
                        clsSequence = objSequenceManager.GetSequenceByIdentifier(item.ItemName);
                        if (clsSequence != null)
                        {
                            clsSequence.RaiseEvent(item.ItemName, oValue, lStateInfo, bShadowValue);
                        }
                        break;

                    default:
                        break;

                }
                return ViewResult.Success;
            }
            catch (Exception ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.error, ex.Message);
                return ViewResult.Success;
            }
        }

        ViewResult IView.SetAppletItemManagRef(Int32 lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            ViewResult res = ViewResult.Fail;
            objAppletItemManager = clsAppletItemManager;

            //Get SV Item for the Item group given by SVD from FRM file
            objSVItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            objSequenceManager = new DTGSequenceManager(objSVItems);
            objDlg = Dlg.GetInstance;
            objRecordMgr = new DTGRecordManager(objSVItems);
            RegisterSVDObjects();

            //adde don 04-11-2011 for the DD031465 changes
            if (objAlwaysView.ShowIntegrationTime)
            {
                objIntegrationTime = objSVItems.Register(DataTypeId.DataInt16, "INTEGRATION_TIME", false, DTGSVItemType.Scalar);
                intOldIntegrationTimeValue = Convert.ToInt32(objSVItems.GetItemCurrentValue("INTEGRATION_TIME"), objAlwaysView.CurrentFrameCulture);
                objIntegrationTime.ValueChanged += new EventHandler<ValueChangedEventArgs>(objIntegrationTime_ValueChanged);
                objIntegrationTime_Display = objSVItems.Register(DataTypeId.DataDouble, "INTEGRATION_TIME_DISPLAY", false, DTGSVItemType.Scalar);
                dblOldIntegrationTimeDisplayValue = Math.Round((Convert.ToDouble(intOldIntegrationTimeValue, objAlwaysView.CurrentFrameCulture) / 100), 2);
                objIntegrationTime_Display.ValueChanged += new EventHandler<ValueChangedEventArgs>(objIntegrationTime_Display_ValueChanged);
            }
            //addition ends
            if (!objSVItems.RegisterFDTItems())
            {
                return res;
            }


            return ViewResult.Success;
        }

        //added on 02-03-2012 to register the records and record events from dtm file
        internal void RegisterRecordsAndEvents()
        {
            RegisterRecords();
            RegisterRecordEvents();
        }
        //end addition on 02-03-2012

        /// <summary>
        /// Added on 04-11-2011 to write the integtratition time in seconds with the precision of 2 in OPC server
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void objIntegrationTime_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            //added on 28-04-2012 to fix the values not exactly same when connected to device
            //for example device may return 3.99(because after rounding we are getting 3.99) 
            //in the db the exact value will be 400 ,so in simu after reading it again from db it is
            //coming as 3.99 , still not fixed
            int intIntegrationTime = Convert.ToInt32(e.Value, objAlwaysView.CurrentFrameCulture);
            if (intOldIntegrationTimeValue != intIntegrationTime)
            {
                blnDontChangeDisplayValue = true;
                double dblIntegrationTimeInSeconds = Math.Round((Convert.ToDouble(intIntegrationTime, objAlwaysView.CurrentFrameCulture) / 100), 2);
                objSVItems.PutItemValue("INTEGRATION_TIME_DISPLAY", dblIntegrationTimeInSeconds);
                blnDontChangeDisplayValue = false;
                intOldIntegrationTimeValue = intIntegrationTime;
                dblIntegrationTime = dblOldIntegrationTimeDisplayValue;//it wont write KB value because no write will be done in integration time
                dblOldIntegrationTimeDisplayValue = dblIntegrationTimeInSeconds;
            }
        }
        /// <summary>
        /// Added on 04-11-2011 to write the integration timein KB
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void objIntegrationTime_Display_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            double dblIntegrationTimeInSeconds = Math.Round((Convert.ToDouble(e.Value, objAlwaysView.CurrentFrameCulture)), 2);

            //modified on 28-04-2012
            if (dblOldIntegrationTimeDisplayValue != dblIntegrationTimeInSeconds && !blnDontChangeDisplayValue)
            {
                int intIntegrationTime = Convert.ToInt32((dblIntegrationTimeInSeconds * 100), objAlwaysView.CurrentFrameCulture);

                objSVItems.PutItemValue("INTEGRATION_TIME", intIntegrationTime);
                dblOldIntegrationTimeDisplayValue = dblIntegrationTimeInSeconds;

            }


        }
        //end addition on 04-11-2011




        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        internal void RegisterCyclicControls(IAppletItemManager iAppletItemManager, IResource iResource)
        {
            txtProcessValue.CycleTimeText = 5;
            txtProcessValue.CycleTimeUnit = 5;
            txtProcessValue.ShowIcon = true;
            txtProcessValue.SetIcon = ParameterIcon.None;
            ((IRegUnregister)txtProcessValue).Register(iAppletItemManager, iResource);
            txtSensorTemperature.CycleTimeText = 5;
            txtSensorTemperature.CycleTimeUnit = 5;
            txtSensorTemperature.ShowIcon = true;
            txtSensorTemperature.SetIcon = ParameterIcon.None;
            ((IRegUnregister)txtSensorTemperature).Register(iAppletItemManager, iResource);
        }

        internal void UnRegisterCyclicControls(IAppletItemManager iAppletItemManager, IResource iResource)
        {
            ((IRegUnregister)txtProcessValue).UnRegister();
            ((IRegUnregister)txtSensorTemperature).UnRegister();
        }
        private void UnRegisterRecordEvents()
        {

            if (objRecordMgr == null)
            {
                return;
            }
            //Get All registered records
            List<DTGRecord> lstRecords = objRecordMgr.FetchAllRegisteredRecords();
            if (lstRecords == null)
            {
                DebugTrace.LogError("RecordManager", "No Record is Registered");
                return;
            }
            foreach (DTGRecord record in lstRecords)
            {
                record.RecordStateChanged -= new EventHandler<RecordStateEventArgs>(record_OnRecordStateChanged);
            }
        }

        private bool blnRegistered = false;
        /// <summary>
        /// in Maximo a launch can happen from either group of APA which is under Calibration or Setup group in XFD
        /// in those cases cyclic objects check wont work so used this logic , register cyclic objects only
        /// when this control is visible
        /// 
        /// in simulator alone VisibleChanged event will fire when we right click the group and select open page , here VisibleChanged
        /// is firing twice because onRestore and Show , but whenrter we select a launch from Maximo or go from one group
        /// to other , visible changed is firing only once
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PressureSensor_VisibleChanged(object sender, EventArgs e)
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
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.informational, "Exception Occured in PressureSensor_VisibleChanged :" + ex.Message);
            }
        }
        //added on 04-08-2012 to register and unregister cyclic objects on the go
        /// <summary>
        /// Register Cyclic Objects
        /// </summary>
        private void RegisterCyclicObjects()
        {
            if (blnRegistered)
                return;

            if (objAppletItemManager == null)
            {
                return;
            }

            txtProcessValue.CycleTimeText = 10;
            txtProcessValue.CycleTimeUnit = 10;
            txtProcessValue.SetIcon = ParameterIcon.None;
            ((IRegUnregister)txtProcessValue).Register(objAppletItemManager, this);
            txtSensorTemperature.CycleTimeText = 10;
            txtSensorTemperature.CycleTimeUnit = 10;
            txtSensorTemperature.SetIcon = ParameterIcon.None;
            ((IRegUnregister)txtSensorTemperature).Register(objAppletItemManager, this);
            blnRegistered = true;

        }

        /// <summary>
        /// UnRegister Cyclic Objects
        /// </summary>
        private void UnRegisterCyclicObjects()
        {
            ((IRegUnregister)txtProcessValue).UnRegister();
            ((IRegUnregister)txtSensorTemperature).UnRegister();
            blnRegistered = false;

        }
        //end addition on 04-08-2012
        #region IFDTResource Members

        public System.Drawing.Icon GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
            {
                return null;
            }

            return (Icon)objAlwaysView.LoadResIcon(ResourceId);
        }

        public System.Drawing.Image GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
            {
                return null;
            }

            return (Image)objAlwaysView.LoadResImage(ResourceId);
        }

        public string GetTextFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
            {
                return null;
            }

            return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
        }

        public void IsLaunchedFromEasySetUp()
        {


        }

        public bool IsLaunchedfromMDI
        {
            set
            {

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
    }
}
