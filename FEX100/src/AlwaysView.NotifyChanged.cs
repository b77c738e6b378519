using System;
using System.Resources;
using System.Windows.Forms;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

namespace FEX100
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        #region Data Members

        private const Double MIN_FREQUENCY = 0.25;
        private const Double MAX_FREQUENCY = 5250;
        private const Double MAX_PULSE_FACTOR = 10000000;

        #endregion Data Members

        #region IView Members

        /// <summary>
        /// This  callback method will notify DRAVEVIO DTM 500 that a DTM applet item has changed.
        /// </summary>
        /// <param name="lAppletItemHandle">The handle value of applet item associated with the DTGSVItem object.</param>
        /// <param name="bShadowValue">Returns always false.</param>
        /// <param name="lStateInfo">Represents the bit field</param>
        /// <param name="lUserlong">A user-defined value, passed through from the DTGSVItem.NotifyFDT method. 
        /// Reserved for future development.</param>
        /// <returns>Returns the ViewResult value.</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            Double Value;
            int intTemp;

            Double dblEasySetupStatus, dblIdentifyStatus;
            int intCulture;

            int QUnit;

            if (objdtgItems == null)
                return ViewResult.ERROR_INIT;

            DTGSVItem objItem = objdtgItems.GetItemByHandle(lAppletItemHandle);

            if (objItem == null)
                return ViewResult.ERROR_INIT;

            object objItemValue = objdtgItems.GetItemCurrentValue(objItem.ItemName);

            // IView.StartNotifyChange callback received; do nothing!
            if ((lStateInfo & (int)StateInfo.STATE_INFO_START_NOTIFY_CHANGE) != 0)
                return ViewResult.OK; 

            switch (objItem.ItemName)
            {
                case "&&Sequence_State&&UPLOAD":

                    //Store the Value to a temporary variable
                    Value = Convert.ToDouble(objItemValue, objCurrentCulture);

                    //Check whether SI units are selected
                    bool blnIsSIUnitsChecked = false;
                    if (objdtgItems.Register(DataTypeId.TYPE_BOOLEAN, "SIUnitsChecked",
                            false, DTGSVItemType.MODE_READ) != null)
                    {
                        blnIsSIUnitsChecked = Convert.ToBoolean(
                            objdtgItems.GetItemCurrentValue("SIUnitsChecked"), 
                            objCurrentCulture.NumberFormat);

                        objdtgItems.UnRegister(
                            objdtgItems.GetItemByName("SIUnitsChecked"));
                    }
                        if ((int)Value == (int)OperationState.OP_STATE_READ)
                        {
                            blnreadActive = true;
                            return ViewResult.OK;
                        }
                    
                    //Active Period is Over
                    if ((int)Value == (int)OperationState.OP_STATE_IDLE)
                    {
                        //if read active, do the read part of Easy setup
                        if (blnreadActive && !blnAdjustActive)
                        {
                            //read done,make the flag for readActive to false
                            blnreadActive = false;

                            // if SI units is selected, set Limits for FlowVelocity
                            if (blnIsSIUnitsChecked)
                            {
                                SetLimitsForFlowVelocityForFullUpload(5);
                            }

                            //call the StartAdjust operation for read action
                            rc = objdtgItems.StartAdjust("Upload");

                            break;
                        }
                        else if (blnAdjustActive)
                        {
                            //adjust active over
                            blnAdjustActive = false;
                            blnAvoidBeforeAdjust = false;
                            blnQUnitFromDevice = true;

                            // if SI units is not selected, we need to change back the units to not SI
                            if (!blnIsSIUnitsChecked)
                            {
                                intTemp = Convert.ToInt16(
                                    objdtgItems.GetItemCurrentValue(
                                    "FlowValuesUnits.unitsCode", true), objCurrentCulture.NumberFormat);
                                rc = objdtgItems.PutItemValue("FlowValuesUnits.unitsCode", intTemp);
                            }

                            // If SI units is selected,
                            // we need to set engineering units to SI units
                            // and display units to non-SI units
                            if (blnIsSIUnitsChecked)
                            {
                                GeneralCodes gcReturnVal = GeneralCodes.GEN_OK;

                                int intEngUnitcode = Convert.ToInt16(
                                    objdtgItems.GetItemCurrentValue(
                                        "FlowValuesUnits.unitsCode", true), objCurrentCulture.NumberFormat);
                                if (intEngUnitcode == 26 || intEngUnitcode == 15 || intEngUnitcode == 130
                                    || intEngUnitcode == 27 || intEngUnitcode == 22 || intEngUnitcode == 16
                                    || intEngUnitcode == 136 || intEngUnitcode == 235 || intEngUnitcode == 241
                                    || intEngUnitcode == 23 || intEngUnitcode == 137 || intEngUnitcode == 18
                                    || intEngUnitcode == 30 || intEngUnitcode == 31)
                                {
                                    blnUnitIsM3H = true;
                                    // Set engineering unit to SI unit m3/h
                                    gcReturnVal = objdtgItems.PutItemValue("FlowValuesUnits.unitsCode", 19);
                                }

                                int intTotalVolUnitCode = Convert.ToInt16(
                                    objdtgItems.GetItemCurrentValue(
                                        "totDispUnits.unitsCode", true), objCurrentCulture.NumberFormat);
                                if (intTotalVolUnitCode == 112
                                    || intTotalVolUnitCode == 42
                                    || intTotalVolUnitCode == 40
                                    || intTotalVolUnitCode == 248
                                    || intTotalVolUnitCode == 246)
                                {
                                    // Set total display unit to m3
                                    gcReturnVal = objdtgItems.PutItemValue("totDispUnits.unitsCode", 43);
                                    if (gcReturnVal != GeneralCodes.GEN_OK)
                                    {
                                        DebugTrace.LogError("totDispUnits.unitsCode", "--Failed");
                                    }
                                }

                                int intFlowVelocityUnitCode = Convert.ToInt16(
                                    objdtgItems.GetItemCurrentValue(
                                        "FlowVelocityUnits.unitsCode", true), objCurrentCulture.NumberFormat);
                                if (intFlowVelocityUnitCode == 114
                                    || intFlowVelocityUnitCode == 115
                                    || intFlowVelocityUnitCode == 20
                                    || intFlowVelocityUnitCode == 116)
                                {
                                    // Set FlowVelocity display unit to m/s
                                    gcReturnVal = objdtgItems.PutItemValue("FlowVelocityUnits.unitsCode", 21);
                                    if (gcReturnVal != GeneralCodes.GEN_OK)
                                    {
                                        DebugTrace.LogError("FlowVelocityUnits.unitsCode", "--Failed");
                                    }
                                }

                                // set Limits for FlowVelocity
                                SetLimitsForFlowVelocityForFullUpload(1);
                            }

                            blnQUnitFromDevice = false;

                            break;
                        }
                    }
                    else if ((int)Value == (int)OperationState.OP_STATE_ADJUST)
                    {
                        blnAdjustActive = true;
                        QUnit = Convert.ToInt16
                            (objdtgItems.GetItemCurrentValue("FlowValuesUnits.unitsCode", true), objCurrentCulture.NumberFormat);
                        if (QUnit == 26 || QUnit == 15 || QUnit == 130 || QUnit==27 || QUnit==22 || QUnit==16 || QUnit==136 || QUnit==235 ||
                            QUnit==241 || QUnit==23 || QUnit==137 || QUnit==18  || QUnit==30 || QUnit==31)
                                blnAvoidBeforeAdjust = true;
                  
                    }
                        break;

                case "&&Sequence_State&&EasySetUp_Upload":
                       {
                           //store the Easy setup status value to temporary variable.
                           dblEasySetupStatus = Convert.ToDouble(objItemValue, objCurrentCulture);


                           //The value 64[OP_STATE_READ] corresponds to read procedures
                           if ((int)dblEasySetupStatus == (int)OperationState.OP_STATE_READ)
                           {
                               //activate the easy setup flag
                               blnEasySetupRead = true;
                           }


                           //The value 0[OP_STATE_IDLE]  corresponds to completion of read
                           else if ((int)dblEasySetupStatus == (int)OperationState.OP_STATE_IDLE && blnEasySetupRead)
                           {
                               //De Activate the Flag for easy setup
                               blnEasySetupRead = false;

                               GeneralCodes gcAdjustResult = objdtgItems.StartAdjust("EasySetup_Upload");

                               //if Adjust fails then display error message
                               if (gcAdjustResult != GeneralCodes.GEN_OK)
                               {
                                   objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.SEVERITY_ERROR,
                                                      "Failed to do EASYSETUP_UPLOAD Adjust");
                               }
                               else
                               {
                                   //Otherwise display Adjust has been Started Successfully
                                   objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.SEVERITY_INFO,
                                                      "Adjust Started Successfully");
                               }

                           }

                       }
                    break;              

                case "&&Sequence_State&&Identify_Upload":
                       {
                           //store the Identify status value to temporary variable.
                           dblIdentifyStatus = Convert.ToDouble(objItemValue, objCurrentCulture);


                           //The value 64[OP_STATE_READ] corresponds to read procedures
                           if ((int)dblIdentifyStatus == (int)OperationState.OP_STATE_READ)
                           {
                               //activate the Identify flag
                               blnIdentifyRead = true;
                           }


                           //The value 0[OP_STATE_IDLE]  corresponds to completion of read
                           else if ((int)dblIdentifyStatus == (int)OperationState.OP_STATE_IDLE && blnIdentifyRead)
                           {
                               //De Activate the Flag for Identify
                               blnIdentifyRead = false;

                               GeneralCodes gcIdentifyResult = objdtgItems.StartAdjust("Identify_Upload");

                               //if Adjust fails then display error message
                               if (gcIdentifyResult != GeneralCodes.GEN_OK)
                               {
                                   objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.SEVERITY_ERROR,
                                                      "Failed to do Identify_Upload Adjust");
                               }
                               else
                               {
                                   //Otherwise display Adjust has been Started Successfully
                                   objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.SEVERITY_INFO,
                                                      "Adjust Started Successfully");
                               }

                           }

                       }
                    break;               

                case "&&private&&CountryCode":
                    //Store the Current CountryCode Value to a Temporary Variable
                    intCulture = Convert.ToInt32(objItemValue, objCurrentCulture);

                    //If the Current Culture is Same as Temporary Variable Value then do not Change the Culture Info
                    if (intCountrycode == intCulture)
                        break;

                    //Store the Temporary Variable Value to the Global Variable
                    intCountrycode = intCulture;

                    //Change the culture of the current resource object
                    objResourseServer.SetCulture(intCountrycode);

                    //Store the Country Code to CultureInfo Variable
                    objCurrentCulture = new CultureInfo(intCountrycode);

                    //Raise the Culture Changed Event
                    if (b !=null)
                        b(this, new CustomEventArgs(intCountrycode));

                    //Being the Population for the Localized Menus in PS
                    SetMenusNames();
                    break;

                case "&&private&&Connect":

                    //Being Settings for the MenuStates Depending on the Connecte or Setup Menus.
                    SetConnectionStateMenus();
                    break;

                case "&&private&&UserLevel":

                    //Store the Current USer-Level to a Global Variable
                    intUserValue = Convert.ToInt32(objItemValue, objCurrentCulture);

                    //Sub to Aignment Panel Pages
                    OnUserLevelChanged(intUserValue);
                    break;

                case "&&private_Fdt&&Locked":

                    //Store the Current FDT_LOCK State to the Temporary Variable
                    bool blnFDTLockState = Convert.ToBoolean(objItemValue, objCurrentCulture);

                    //If the FDT LOCK state is not modified Then Reder has no meaning to go ahead.
                    if (blnFDTLock == blnFDTLockState)
                        break;

                    //Store the Temporary Variable to the Global Variable
                    blnFDTLock = blnFDTLockState;

                    //If the FDT LOCK State is 1 then Raise the FDT LOCKED Event
                    if (blnFDTLock == true)
                    {
                        if (d != null)
                            d(this, new CustomEventArgs(1));
                    }
                    else
                    {
                        if (d != null)
                            d(this, new CustomEventArgs(0));
                    }
                    break;



                #region Localized FullName and Descriptor Synchronization

                case "tag":
                    if ((lStateInfo & (int)StateInfo.STATE_INFO_UPLOAD_OP) != 0)
                    {
                        break;
                    }

                    CopyStringsBetweenAppletItems(
                        objdtgItems.GetItemByName("tag").ItemHandle,
                        objdtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle,
                        false,
                        true);
                    break;

                case "&&private_PM&&TagName":
                    if ((lStateInfo & (int)StateInfo.STATE_INFO_UPLOAD_OP) != 0)
                    {
                        break;
                    }

                    CopyStringsBetweenAppletItems(
                        objdtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle,
                        objdtgItems.GetItemByName("tag").ItemHandle,
                        true,
                        true);
                    break;

                case "descriptor":
                    if ((lStateInfo & (int)StateInfo.STATE_INFO_UPLOAD_OP) != 0)
                    {
                        break;
                    }

                    CopyStringsBetweenAppletItems(
                        objdtgItems.GetItemByName("descriptor").ItemHandle,
                        objdtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle,
                        false,
						false);
                    break;

                case "&&private_PM&&Descriptor":
                    if ((lStateInfo & (int)StateInfo.STATE_INFO_UPLOAD_OP) != 0)
                    {
                        break;
                    }

                    CopyStringsBetweenAppletItems(
                        objdtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle,
                        objdtgItems.GetItemByName("descriptor").ItemHandle,
                        true,
                        false);
                    break;


                #endregion Localized FullName and Descriptor Synchronization

                #region FullName Conversions

                case "totDispUnits.unitsCode":
                case "SensorDataQmaxInUserUnit.value":
                    dblPulseMode = Convert.ToDouble(objdtgItems.GetItemCurrentValue("pulseMode"),
                        objCurrentCulture.NumberFormat);
                    intVolAndPulUnitUnitsCode = Convert.ToInt16(objdtgItems.GetItemCurrentValue("totDispUnits.unitsCode"),
                        objCurrentCulture.NumberFormat);

                    // calculate conversion Factor for volume and pulse units
                    dblConversionFactorForVolAndPulUnit = CalculateConversionFactor(intVolAndPulUnitUnitsCode);

                    // calculate Qmax value for Sensor Range
                    dblCalculatedQmax = CalculateQmaxValue();

                    if (dblPulseMode == 0)   
                    {
                        dblPulseFactor = 
                            Convert.ToDouble(objdtgItems.GetItemCurrentValue("pulseFactor.value"),
                            objCurrentCulture.NumberFormat);

                        Double dblOldFScaleFreq = Convert.ToDouble(objdtgItems.GetItemCurrentValue("fScaleFreq.value"),
                            objCurrentCulture.NumberFormat);

                        // fscalefrequency and pulse factor are related as : 
                        // fscalefrequency  = pulsefactor * sensor Range Qmax * conversion Factor
                        dblFScaleFreq = dblPulseFactor * dblCalculatedQmax * dblConversionFactorForVolAndPulUnit;

                        if(dblFScaleFreq < MIN_FREQUENCY)
                        {// if value is below min limit
                            dblFScaleFreq = MIN_FREQUENCY;
                        }
                        else if(dblFScaleFreq > 10000000)
                        {// if value exceeds upper limit
                            dblFScaleFreq = 10000000;
                        }

                        // if new value to be written is not equal to old value
                        if(dblOldFScaleFreq != dblFScaleFreq)
                        {
                            rc = objdtgItems.PutItemValue("fScaleFreq.value", dblFScaleFreq);

                            if (rc != GeneralCodes.GEN_OK)
                                DebugTrace.LogError(COMPONENT_NAME, "fScaleFreq.value write failed");
                        }
                    }
                    else if(dblPulseMode == 1)
                    {
                        dblFScaleFreq = Convert.ToDouble(objdtgItems.GetItemCurrentValue("fScaleFreq.value"),
                            objCurrentCulture.NumberFormat);

                        Double dblOldPulseFactor = Convert.ToDouble(objdtgItems.GetItemCurrentValue("pulseFactor.value"),
                            objCurrentCulture.NumberFormat);

                        // fscalefrequency and pulse factor are related as : 
                        // fscalefrequency  = pulsefactor * sensor Range Qmax * conversion Factor
                        dblPulseFactor = dblFScaleFreq / (dblCalculatedQmax * dblConversionFactorForVolAndPulUnit);

                        if(dblPulseFactor < 0.00001)
                        {// if value is below min limit (0.00001)
                            dblPulseFactor = 0.00001;
                        }
                        else if(dblPulseFactor  > MAX_PULSE_FACTOR)
                        {// if value exceeds upper limit (10000000)
                            dblPulseFactor = MAX_PULSE_FACTOR;
                        }

                        // if new value to be written is not equal to old value
                        if(dblOldPulseFactor != dblPulseFactor)
                        {
                            rc = objdtgItems.PutItemValue("pulseFactor.value", dblPulseFactor);    
                        }
                    }
                    break;

                case "pulseWidth.value":
                    //read the pulsewidth value,change the corresponding values to frequency and limitFreqRange
                    Double dblPulseWidth = Convert.ToDouble(objdtgItems.GetItemCurrentValue("pulseWidth.value"),
                        objCurrentCulture.NumberFormat);
                    Double dblLimitFreq = 0;

                    if (dblIntialPulseWidth == dblPulseWidth)
                        break;

                    //if pulsewidth is 0 then assign it 5250hz else calculate using the formula
                    if (dblPulseWidth > 0)
                    {
                        dblLimitFreq = 1000 / (2 * dblPulseWidth);
                        if (dblLimitFreq > MAX_FREQUENCY)
                            dblLimitFreq = MAX_FREQUENCY;
                    }
                    else
                        dblLimitFreq = MAX_FREQUENCY;

                    //append the info to its register
                    if (objdtgItems.Register(DataTypeId.TYPE_FLOAT, "limitFreqRange.max", false,
                                            DTGSVItemType.MODE_READ) != null)
                    {
                        rc = objdtgItems.PutItemValue("limitFreqRange.max", dblLimitFreq);
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("limitFreqRange.max"));
                    }

                    if (objdtgItems.Register(DataTypeId.TYPE_FLOAT, "limitFreqRange.min", false,
                                            DTGSVItemType.MODE_READ) == null)
                        DebugTrace.LogError("AlwaysView", "Limit Frequency Min was not Registered");

                    Double dblCurrentLimitFreqMin = Convert.ToDouble(objdtgItems.GetItemCurrentValue("limitFreqRange.min"),
                         objCurrentCulture.NumberFormat);

                    if (dblCurrentLimitFreqMin < MIN_FREQUENCY)
                        dblCurrentLimitFreqMin = MIN_FREQUENCY;

                    if (dblCurrentLimitFreqMin > dblLimitFreq)
                        dblCurrentLimitFreqMin = dblLimitFreq;

                    rc = objdtgItems.PutItemValue("limitFreqRange.min", dblCurrentLimitFreqMin);
                    objdtgItems.UnRegister(objdtgItems.GetItemByName("limitFreqRange.min"));

                    //append the info to its register
                    //In addition to this we need to validate the limitFreq.value such that it holds good for pulsewith being 0 or other values
                    Double dblCurrentLimitFreqValue = Convert.ToDouble(objdtgItems.GetItemCurrentValue("limitFreq.value"),
                        objCurrentCulture.NumberFormat);
                    if (dblCurrentLimitFreqValue > dblLimitFreq)
                    {
                        dblCurrentLimitFreqValue = dblLimitFreq;
                        rc = objdtgItems.PutItemValue("limitFreq.value", dblCurrentLimitFreqValue);
                    }
                    if (dblCurrentLimitFreqValue < dblCurrentLimitFreqMin)
                    {
                        dblCurrentLimitFreqValue = dblCurrentLimitFreqMin;
                        rc = objdtgItems.PutItemValue("limitFreq.value", dblCurrentLimitFreqValue);
                    }
                    dblIntialPulseWidth = dblPulseWidth;
                    break;
                case "fScaleFreq.value":
                    dblPulseMode = Convert.ToDouble(objdtgItems.GetItemCurrentValue("pulseMode"),
                        objCurrentCulture.NumberFormat);
                    if ( dblPulseMode != 1)
                        break;
                    dblFScaleFreq = Convert.ToDouble(objdtgItems.GetItemCurrentValue("fScaleFreq.value"), objCurrentCulture.NumberFormat);
                    Double dblCurrentPulseFactor = Convert.ToDouble(objdtgItems.GetItemCurrentValue("pulseFactor.value"), objCurrentCulture.NumberFormat);
                    intVolAndPulUnitUnitsCode = Convert.ToInt16(objdtgItems.GetItemCurrentValue("totDispUnits.unitsCode"),
                        objCurrentCulture.NumberFormat);
                    dblCalculatedQmax = CalculateQmaxValue();
                    dblConversionFactorForVolAndPulUnit = CalculateConversionFactor(intVolAndPulUnitUnitsCode);
                    dblPulseFactor = dblFScaleFreq / (dblCalculatedQmax * dblConversionFactorForVolAndPulUnit);
                    if ( dblPulseFactor < 0.00001 )
                        dblPulseFactor = 0.00001;
                    else if ( dblPulseFactor > MAX_PULSE_FACTOR )
                        dblPulseFactor = MAX_PULSE_FACTOR;
                    if ( dblCurrentPulseFactor == dblPulseFactor )
                        break;
                    rc = objdtgItems.PutItemValue("pulseFactor.value", dblPulseFactor);
                   break;
                case "pulseFactor.value":
                    dblPulseMode = Convert.ToDouble(objdtgItems.GetItemCurrentValue("pulseMode"),
                        objCurrentCulture.NumberFormat);
                    if (dblPulseMode != 0)
                        break;
                    dblPulseFactor = Convert.ToDouble(objdtgItems.GetItemCurrentValue("pulseFactor.value"), objCurrentCulture.NumberFormat);
                    Double dblCurrentFScaleFreq = Convert.ToDouble(objdtgItems.GetItemCurrentValue("fScaleFreq.value"), objCurrentCulture.NumberFormat);
                    intVolAndPulUnitUnitsCode = Convert.ToInt16(objdtgItems.GetItemCurrentValue("totDispUnits.unitsCode"),
                        objCurrentCulture.NumberFormat);
                    dblCalculatedQmax = CalculateQmaxValue();
                    dblConversionFactorForVolAndPulUnit = CalculateConversionFactor(intVolAndPulUnitUnitsCode);
                    dblFScaleFreq = dblPulseFactor * dblCalculatedQmax * dblConversionFactorForVolAndPulUnit;
                    if (dblFScaleFreq < MIN_FREQUENCY)
                        dblFScaleFreq = MIN_FREQUENCY;
                    else if (dblFScaleFreq > 10000000)
                        dblFScaleFreq = 10000000;
                    if (dblCurrentFScaleFreq == dblFScaleFreq)
                        break;
                     rc = objdtgItems.PutItemValue("fScaleFreq.value", dblFScaleFreq);
                    break;
                case "FlowValuesUnits.unitsCode":

                    int intPreviousQmaxUnitCode = 0;
                    intQmaxOldSavedCode = intQmaxUnitCode;
                    if (intQmaxUnitCode == Convert.ToInt16(objItemValue, objCurrentCulture.NumberFormat))
                    {
                        if (intQmaxUnitCode != 19 || !blnUnitIsM3H)
                            return ViewResult.OK;
                    }

                    if (blnAvoidBeforeAdjust)
                        return ViewResult.OK;

                    // Get Q-Code of updated Engineering Units
                    intQmaxUnitCode = Convert.ToInt16
                        (objdtgItems.GetItemCurrentValue("FlowValuesUnits.unitsCode"), objCurrentCulture.NumberFormat);

                    // Get Q-Code of older Q-Unit which is stored locally
                    intPreviousQmaxUnitCode = intQmaxOldSavedCode;

                    // A problem here while getting the unitCode when uploaded from device unit is changed
                    // so changed the below getProDataCooked to get exact unitcode of q unit 
					if(blnQUnitFromDevice)
					{
                    intPreviousQmaxUnitCode = Convert.ToInt16
                        (objdtgItems.GetItemCurrentValue("FlowValuesUnits.unitsCode", true), objCurrentCulture.NumberFormat);
					}
                    blnUnitIsM3H = false;
                    // Convert FlowValuesRange units to the updated unit                            
                    // To Convert Old EngineeringUnit to LiterSecond, Use reverse conversion factors.
                    // For the old Engineering Unit, get the conversion factor for LiterSecond;
                    // For LiterSecond, dblConversionFactorForVolumeAndPulseUnitToLS = 1.0
                    Double dblConversionFactorForEngUnitToLS =
                        ConversionFactorForVolumeAndPulseUnitToLS(intPreviousQmaxUnitCode);

                    // For the updated unit, get the conversion factor; For LiterSecond, dblConversion = 1.0
                    Double dblConversionForNewUnit =
                        ConversionFactorForVolumeAndPulseUnitFromLS(intQmaxUnitCode);

                    if (objdtgItems.Register(DataTypeId.TYPE_FLOAT, "FlowValuesRangeInUserUnit.min", false,
                                             DTGSVItemType.MODE_READ) != null)
                    {
                        dblTemp1 = Convert.ToDouble(
                            objdtgItems.GetItemCurrentValue("FlowValuesRangeInUserUnit.min"), objCurrentCulture.NumberFormat);
                        dblTemp2 = dblTemp1 * dblConversionForNewUnit * dblConversionFactorForEngUnitToLS;
                        rc = objdtgItems.PutItemValue("FlowValuesRangeInUserUnit.min", dblTemp2);
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("FlowValuesRangeInUserUnit.min"));
                    }
                    if (objdtgItems.Register(DataTypeId.TYPE_FLOAT, "FlowValuesRangeInUserUnit.max", false,
                                             DTGSVItemType.MODE_READ) != null)
                    {
                        dblTemp1 = Convert.ToDouble(
                            objdtgItems.GetItemCurrentValue("FlowValuesRangeInUserUnit.max"), objCurrentCulture.NumberFormat);
                        dblTemp2 = dblTemp1 * dblConversionForNewUnit * dblConversionFactorForEngUnitToLS;
                        rc = objdtgItems.PutItemValue("FlowValuesRangeInUserUnit.max", dblTemp2);
                        objdtgItems.UnRegister(objdtgItems.GetItemByName("FlowValuesRangeInUserUnit.max"));
                    }

                    //AutoManual sensor max flow
                    dblTemp1 = Convert.ToDouble
                        (objdtgItems.GetItemCurrentValue("SensorDataQmaxInUserUnit.value"), objCurrentCulture.NumberFormat);

                    dblTemp2 = dblTemp1*dblConversionForNewUnit*dblConversionFactorForEngUnitToLS;

                    rc = objdtgItems.PutItemValue("SensorDataQmaxInUserUnit.value", dblTemp2);


                    if (objdtgItems.Register(DataTypeId.TYPE_FLOAT, 
                        "SensorDataQmaxDNinUserUnit.value", false,
                             DTGSVItemType.MODE_READ) != null)
                    {
                        dblTemp1 = Convert.ToDouble
                        (objdtgItems.GetItemCurrentValue("SensorDataQmaxDNinUserUnit.value"),
                                      objCurrentCulture.NumberFormat);

                        dblTemp2 = dblTemp1*dblConversionForNewUnit*dblConversionFactorForEngUnitToLS;

                        rc = objdtgItems.PutItemValue("SensorDataQmaxDNinUserUnit.value", dblTemp2);
                        objdtgItems.UnRegister(objdtgItems.GetItemByName(
                            "SensorDataQmaxDNinUserUnit.value"));
                    }

                    //device repository no need to register

                    dblTemp1 =
                        Convert.ToDouble(
                            objdtgItems.GetItemCurrentValue("SpecialSensorQmaxDNinUserUnit.value"),
                            objCurrentCulture.NumberFormat);

                    dblTemp2 = dblTemp1*dblConversionForNewUnit*dblConversionFactorForEngUnitToLS;

                    rc = objdtgItems.PutItemValue("SpecialSensorQmaxDNinUserUnit.value", dblTemp2);

                    if (objdtgItems.Register(DataTypeId.TYPE_FLOAT, "SimulationFlowValuesRangeInUserUnit.min",
                                             false,
                                             DTGSVItemType.MODE_READ) != null)
                    {
                        dblTemp1 = Convert.ToDouble(
                            objdtgItems.GetItemCurrentValue(
                                "SimulationFlowValuesRangeInUserUnit.min"), objCurrentCulture.NumberFormat);
                        dblTemp2 = dblTemp1 * dblConversionForNewUnit * dblConversionFactorForEngUnitToLS;
                        rc = objdtgItems.PutItemValue("SimulationFlowValuesRangeInUserUnit.min", dblTemp2);
                        objdtgItems.UnRegister(
                            objdtgItems.GetItemByName("SimulationFlowValuesRangeInUserUnit.min"));
                    }
                    if (objdtgItems.Register(DataTypeId.TYPE_FLOAT, "SimulationFlowValuesRangeInUserUnit.max",
                                             false,
                                             DTGSVItemType.MODE_READ) != null)
                    {
                        dblTemp1 = Convert.ToDouble(
                            objdtgItems.GetItemCurrentValue(
                                "SimulationFlowValuesRangeInUserUnit.max"), objCurrentCulture.NumberFormat);
                        dblTemp2 = dblTemp1 * dblConversionForNewUnit * dblConversionFactorForEngUnitToLS;
                        rc = objdtgItems.PutItemValue("SimulationFlowValuesRangeInUserUnit.max", dblTemp2);
                        objdtgItems.UnRegister(
                            objdtgItems.GetItemByName("SimulationFlowValuesRangeInUserUnit.max"));
                    }
                    if (objdtgItems.Register(DataTypeId.TYPE_FLOAT, "SimulationVolumeFlowInUserUnit.value",
                                            false,
                                            DTGSVItemType.MODE_READ) != null)
                    {
                        dblTemp1 = Convert.ToDouble(
                            objdtgItems.GetItemCurrentValue(
                                "SimulationVolumeFlowInUserUnit.value"), objCurrentCulture.NumberFormat);
                        dblTemp2 = dblTemp1 * dblConversionForNewUnit * dblConversionFactorForEngUnitToLS;
                        rc = objdtgItems.PutItemValue("SimulationVolumeFlowInUserUnit.value", dblTemp2);
                        objdtgItems.UnRegister(
                            objdtgItems.GetItemByName("SimulationVolumeFlowInUserUnit.value"));
                    }
                    break;

                #endregion FullName Conversions
                #region RaiseEvents

                default:
                    switch (objItem.ItemType)
                    {
                        case DTGSVItemType.TYPE_SEQUENCE:
                            {
                                //raise the sequence events
                                DTGSequence objSeqItem = objSeqMgr.GetSequenceByIdentifier(objItem.ItemName);
                                if (objSeqItem != null)
                                    objSeqItem.RaiseEvent(objItem.ItemName, objItemValue, lStateInfo, bShadowValue);
                            }
                            break;

                        case DTGSVItemType.TYPE_UINT8:

                            // Interpret new value based on user-defined static enumeration semantics.
                            objItem.RaiseEvent(objItemValue, lStateInfo, bShadowValue);
                            break;
                    }

                    break;

                #endregion RaiseEvents


            } //end switch


            //Call the OnItem changed to evaluate the 
            //state of the ItemList enumeration. The
            //enumeration is just to register any item
            //whether it is changed or not to find the changed state
            if ((lStateInfo & (int)StateInfo.STATE_INFO_UPLOAD_OP) == 0 && objItem.GroupHandle == 36)
            {
                if (objFDTManagerCallback != null)
                {
                    objFDTManagerCallback.OnItemListChanged(enumType);
                }
            }

            return ViewResult.OK;
        }   //end NotifyChanged


        #endregion IView Members
    }
}
