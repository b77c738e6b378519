/*
 * Checks a fixed list of named dataset items against inclusive numeric ranges and reports the
 * first failure, or every later failure, through the dialog object objDlg. For each name the code
 * registers the item with objDtgItems, reads its current value as a double using the number format
 * of objCurrentCulture, releases the item and compares the value with the two bounds. An item
 * whose registration returns null is skipped and does not count against the result. Up to
 * ElectrodeAbsoluteVoltageRange.max the method returns false at the first out-of-range value; from
 * ElectrodeAbsoluteVoltageRange.min on it logs each failure, clears the result and keeps checking,
 * so one call can report several items. The result is true only when every item that could be
 * registered lies inside its range.
 */
using System;
using USVItem = DRAVEVIO.DTM500.Library.DTGSVItem;
using DRAVEVIO.DTM500.Library;

namespace FEX300
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback
    {
        #region IDTMStartAlwaysCallback Members
        /// <summary>
        /// Implementation for the same has been added as per changed made to the FW for the SAV
        /// </summary>
        /// <returns>bool</returns>
        bool IDTMStartAlwaysCallback.VerifyDataset()
        {
            // Without the item collection nothing can be registered or read, so the check fails at
            // once instead of failing on the first Register call; the message uses COMPONENT_NAME
            // as its source, unlike the per-item messages below.
            if (this.objDtgItems == null)
            {
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.ERROR, "dtgItems is null in IDTMStartAlwaysCallback.VerifyDataset");
                // Returning false here gives the same answer as an out-of-range item, so a caller
                // of VerifyDataset cannot tell the two cases apart from the return value alone,
                // only from the logged message.
                return false;
            }
            // retVal starts true and is only ever set to false. In the checks that return early it
            // matters only for the message text, because the method leaves on the next line; in
            // the checks from ElectrodeAbsoluteVoltageRange.min onward it carries any failure to
            // the final return.
            bool retVal = true;
            // dVal is shared by every check and holds the value of whichever item was read last;
            // its starting 0.0 is never compared, because each comparison follows a fresh
            // conversion.
            double dVal = 0.0;
            //Start : Modifed as part of SWR: DCXP00370908
            USVItem item = objDtgItems.Register(DataTypeId.FLOAT, "contrast");
            // Register returns null when the item cannot be registered, and the whole check is
            // then skipped, so an absent contrast item lets the dataset pass this step. The same
            // null rule applies to every check that follows.
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("contrast"), objCurrentCulture.NumberFormat);
                // The item is released before the range test, so the early return below leaves no
                // contrast registration behind. The handle for UnRegister comes from a fresh
                // lookup by name rather than from the item variable.
                objDtgItems.UnRegister(objDtgItems.GetItemByName("contrast"));
                // Both bounds are inclusive: 0 and 100 pass, while -0.5 or 100.5 fail. Every range
                // test in this method uses the same pattern of strict less-than and greater-than
                // comparisons, so a value equal to a bound is always accepted.
                if ((dVal < 0) || (dVal > 100))
                {
                    // Setting retVal here affects only the message, which ends with the Boolean
                    // appended as its text False; the method returns on the next line either way.
                    retVal = false;
                    // The item name is passed as the source argument, so the reported error
                    // identifies which item failed; apart from that name the text is the same in
                    // every check.
                    objDlg.DTGErrorMsg("contrast", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    // Returning here means none of the items after contrast is registered or
                    // checked in this call, so only one error is reported even if several later
                    // items are also out of range.
                    return false;
                }
            }
            // This check and the five after it register their items as DataTypeId.FLOAT, like
            // contrast; from actualOutputValue.value onward every item is registered as
            // DataTypeId.AOUTPUT_ACTUAL.
            item = objDtgItems.Register(DataTypeId.FLOAT, "Amplificationinternal");
            // item is overwritten by each Register call, so this test reflects only the
            // Amplificationinternal registration and never the result of the contrast registration
            // above.
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Amplificationinternal"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("Amplificationinternal"));
                // The lower bound is 1, not 0: a value of 0.5 fails, and so does a null current
                // value, because it converts to 0 before the comparison. Values 1 through 8
                // inclusive pass.
                if ((dVal < 1) || (dVal > 8))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("Amplificationinternal", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.FLOAT, "EmptyPipeThreshold");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("EmptyPipeThreshold"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("EmptyPipeThreshold"));
                // Accepted from 100 to 60000 inclusive; for example 99.9 fails, while 100 and
                // 60000 both pass.
                if ((dVal < 100.0) || (dVal > 60000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("EmptyPipeThreshold", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.FLOAT, "NvVoltResetOn");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("NvVoltResetOn"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("NvVoltResetOn"));
                // The window runs from 32768 to 65500; 32767 falls below it and 65535 above it, so
                // both fail, while 50000 passes.
                if ((dVal < 32768.0) || (dVal > 65500.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("NvVoltResetOn", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.FLOAT, "NvVoltResetOff");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("NvVoltResetOff"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("NvVoltResetOff"));
                // Same lower bound as NvVoltResetOn but a smaller upper bound of 62000, so a value
                // such as 63000 would pass the NvVoltResetOn check and fail this one. The two
                // items are checked independently; nothing compares them with each other.
                if ((dVal < 32768.0) || (dVal > 62000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("NvVoltResetOff", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.FLOAT, "EmptyPipeEmpty");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("EmptyPipeEmpty"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("EmptyPipeEmpty"));
                // EmptyPipeEmpty must lie between 0 and 10; because the comparison is on doubles,
                // 10.0001 already fails.
                if ((dVal < 0) || (dVal > 10))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("EmptyPipeEmpty", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.FLOAT, "EmptyPipeFull");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("EmptyPipeFull"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("EmptyPipeFull"));
                // EmptyPipeFull uses 100 to 2000, a range separate from EmptyPipeEmpty; no check
                // in this method relates the two values, so any pair inside their own ranges
                // passes.
                if ((dVal < 100.0) || (dVal > 2000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("EmptyPipeFull", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            // Most names from here on carry a member suffix such as .value, .min or .max, and each
            // suffixed name is registered, read and released as an item of its own.
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "actualOutputValue.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("actualOutputValue.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("actualOutputValue.value"));
                // Accepted from 4.0 to 20.5; 20.5 itself passes and 20.6 fails, as does 3.9.
                if ((dVal < 4.0) || (dVal > 20.5))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("actualOutputValue.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "alarmLowValue.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("alarmLowValue.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("alarmLowValue.value"));
                // A narrow window of 0.1: 3.55 passes, while 3.4 and 3.7 fail. A null value,
                // converted to 0, fails here as well.
                if ((dVal < 3.5) || (dVal > 3.6))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("alarmLowValue.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "alarmHighValue.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("alarmHighValue.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("alarmHighValue.value"));
                // Accepted from 21 to 23; for example 22.5 passes and 20.9 fails.
                if ((dVal < 21.0) || (dVal > 23.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("alarmHighValue.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "pulseSimFreq.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("pulseSimFreq.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("pulseSimFreq.value"));
                // pulseSimFreq, output1Freq, output2Freq and limitFreq each use 0 to 5250, but
                // each check carries its own copy of the bounds, so changing one limit does not
                // change the others.
                if ((dVal < 0) || (dVal > 5250))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("pulseSimFreq.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "output1Freq.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("output1Freq.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("output1Freq.value"));
                // Same 0 to 5250 window as pulseSimFreq; 5250 passes and 5250.5 fails.
                if ((dVal < 0) || (dVal > 5250))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("output1Freq.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "output2Freq.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("output2Freq.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("output2Freq.value"));
                // Checked exactly like output1Freq, with its own registration and its own release
                // before the test.
                if ((dVal < 0) || (dVal > 5250))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("output2Freq.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "pulseWidth.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("pulseWidth.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("pulseWidth.value"));
                // The lower bound of 0.09 rejects 0 and values such as 0.05, so an item whose
                // value is null also fails; 2000 is the largest accepted value.
                if ((dVal < 0.09) || (dVal > 2000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("pulseWidth.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "limitFreq.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("limitFreq.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("limitFreq.value"));
                // limitFreq.value shares the 0 to 5250 window; the limitFreqRange.min and
                // limitFreqRange.max items further down are checked against the same numbers but
                // without an early return.
                if ((dVal < 0) || (dVal > 5250))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("limitFreq.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "fScaleFreq.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("fScaleFreq.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("fScaleFreq.value"));
                // Unlike the other frequency checks the lower bound is 0.25, so a value of 0 that
                // passes for pulseSimFreq fails here.
                if ((dVal < 0.25) || (dVal > 5250))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("fScaleFreq.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "DetectorEmptyPipe.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("DetectorEmptyPipe.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("DetectorEmptyPipe.value"));
                // Accepted from 0 to 65535 inclusive; a negative value such as -1 fails.
                if ((dVal < 0) || (dVal > 65535))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("DetectorEmptyPipe.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "DetectorEmptyPipe2.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("DetectorEmptyPipe2.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("DetectorEmptyPipe2.value"));
                // The second empty-pipe detector value uses the same window as the first, checked
                // independently.
                if ((dVal < 0) || (dVal > 65535))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("DetectorEmptyPipe2.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "MV_EV1.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("MV_EV1.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("MV_EV1.value"));
                // A symmetric bound of -1000 to 1000, also used for MV_EV2 and for most of the
                // Elec_ and Coil_ limit items below; 1000 passes and -1000.5 fails.
                if ((dVal < -1000.0) || (dVal > 1000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("MV_EV1.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "MV_EV2.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("MV_EV2.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("MV_EV2.value"));
                // Same bounds as MV_EV1; a failure here returns before any of the rail voltages
                // are read.
                if ((dVal < -1000.0) || (dVal > 1000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("MV_EV2.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "MV_Coil_V_12.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("MV_Coil_V_12.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("MV_Coil_V_12.value"));
                // MV_Coil_V_12 must lie between 0 and 100, so a negative reading such as -1 fails.
                if ((dVal < 0) || (dVal > 100))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("MV_Coil_V_12.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "Plus_5V_Rail.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Plus_5V_Rail.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("Plus_5V_Rail.value"));
                // Plus_5V_Rail is accepted from 0 to 10; a value of 5 passes and 10.5 fails.
                if ((dVal < 0) || (dVal > 10))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("Plus_5V_Rail.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "Minus_5V_Rail.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Minus_5V_Rail.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("Minus_5V_Rail.value"));
                // The only range lying wholly at or below zero: -10 through 0 pass, so -4.9 passes
                // while 4.9 fails.
                if ((dVal < -10) || (dVal > 0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("Minus_5V_Rail.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "Plus_3V_Rail.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Plus_3V_Rail.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("Plus_3V_Rail.value"));
                // Plus_3V_Rail uses the same 0 to 10 window as Plus_5V_Rail.
                if ((dVal < 0) || (dVal > 10))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("Plus_3V_Rail.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "Plus_24V_Rail.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Plus_24V_Rail.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("Plus_24V_Rail.value"));
                // Plus_24V_Rail accepts negative values down to -30, so both 24 and -24 pass,
                // while 31 fails.
                if ((dVal < -30) || (dVal > 30))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("Plus_24V_Rail.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "Plus_2_5V_Rail.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Plus_2_5V_Rail.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("Plus_2_5V_Rail.value"));
                // Plus_2_5V_Rail uses 0 to 5; 2.5 passes and 5.1 fails.
                if ((dVal < 0) || (dVal > 5))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("Plus_2_5V_Rail.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "Elec_Alarm_Max_R.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Elec_Alarm_Max_R.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("Elec_Alarm_Max_R.value"));
                // The Elec_Alarm and Elec_Volt items below all use -1000 to 1000; each is read and
                // released on its own.
                if ((dVal < -1000.0) || (dVal > 1000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("Elec_Alarm_Max_R.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "Elec_Alarm_Min_R.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Elec_Alarm_Min_R.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("Elec_Alarm_Min_R.value"));
                // Checked against the same bounds as Elec_Alarm_Max_R, with no comparison between
                // the maximum and minimum items.
                if ((dVal < -1000.0) || (dVal > 1000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("Elec_Alarm_Min_R.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "Elec_Alarm_Max_Z.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Elec_Alarm_Max_Z.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("Elec_Alarm_Max_Z.value"));
                // Same -1000 to 1000 window as the two resistance alarm items above.
                if ((dVal < -1000.0) || (dVal > 1000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("Elec_Alarm_Max_Z.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "Elec_Impe_Alarm_Ratio.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Elec_Impe_Alarm_Ratio.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("Elec_Impe_Alarm_Ratio.value"));
                // The ratio item is bounded like the other Elec_ items, so a ratio of 1500 fails
                // while -999 passes.
                if ((dVal < -1000.0) || (dVal > 1000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("Elec_Impe_Alarm_Ratio.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "Elec_Volt_Alarm_Limit.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Elec_Volt_Alarm_Limit.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("Elec_Volt_Alarm_Limit.value"));
                // Same symmetric window of 1000 in either direction.
                if ((dVal < -1000.0) || (dVal > 1000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("Elec_Volt_Alarm_Limit.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "Elec_Volt_Diff_Limit.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Elec_Volt_Diff_Limit.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("Elec_Volt_Diff_Limit.value"));
                // A failure here still returns immediately, so the coil items below are not
                // registered in that call.
                if ((dVal < -1000.0) || (dVal > 1000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("Elec_Volt_Diff_Limit.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "Coil_Current_Alarm_Band.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Coil_Current_Alarm_Band.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("Coil_Current_Alarm_Band.value"));
                // The coil current band uses -1000 to 1000, like the electrode limits.
                if ((dVal < -1000.0) || (dVal > 1000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("Coil_Current_Alarm_Band.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "Coil_Open_Circuit_R_Limit.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Coil_Open_Circuit_R_Limit.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("Coil_Open_Circuit_R_Limit.value"));
                // Same bounds as the coil current band.
                if ((dVal < -1000.0) || (dVal > 1000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("Coil_Open_Circuit_R_Limit.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "Coil_Short_Circuit_R_Limit.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("Coil_Short_Circuit_R_Limit.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("Coil_Short_Circuit_R_Limit.value"));
                // Last of the items using -1000 to 1000 that return at their first failure; a
                // failing value skips every ratio and range check that follows.
                if ((dVal < -1000.0) || (dVal > 1000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("Coil_Short_Circuit_R_Limit.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "FlowValuesRatio.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("FlowValuesRatio.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("FlowValuesRatio.value"));
                // FlowValuesRatio accepts -100 to 100, while SimulationFlowValuesRatio below
                // accepts -200 to 200, so a ratio of 150 fails here but would pass the simulation
                // check.
                if ((dVal < -100.0) || (dVal > 100.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("FlowValuesRatio.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "SimulationFlowValuesRatio.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SimulationFlowValuesRatio.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("SimulationFlowValuesRatio.value"));
                // Twice the range of FlowValuesRatio; -200 and 200 both pass.
                if ((dVal < -200.0) || (dVal > 200.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("SimulationFlowValuesRatio.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "SpecialSensorQmaxDNinUserUnit.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SpecialSensorQmaxDNinUserUnit.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("SpecialSensorQmaxDNinUserUnit.value"));
                // Accepted from 0 to 100000; a negative value fails.
                if ((dVal < 0) || (dVal > 100000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("SpecialSensorQmaxDNinUserUnit.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "SpecialSensorBore.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SpecialSensorBore.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("SpecialSensorBore.value"));
                // The lower bound is 1, so 0 or a null value fails; ProbeSensorBore further down
                // uses the same 1 to 5000 window.
                if ((dVal < 1.0) || (dVal > 5000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("SpecialSensorBore.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "UserSystemZeroVelocity.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("UserSystemZeroVelocity.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("UserSystemZeroVelocity.value"));
                // Accepted from -50 to 50; for example -12.5 passes and 50.1 fails.
                if ((dVal < -50.0) || (dVal > 50.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("UserSystemZeroVelocity.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "UserSystemSpanRatio.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("UserSystemSpanRatio.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("UserSystemSpanRatio.value"));
                // Accepted from -250 to 250.
                if ((dVal < -250.0) || (dVal > 250.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("UserSystemSpanRatio.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "FlowLiquidDensity.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("FlowLiquidDensity.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("FlowLiquidDensity.value"));
                // The lower bound of 0.01 rejects 0, so a density of 0 fails while 0.01 and 5
                // pass.
                if ((dVal < 0.01) || (dVal > 5.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("FlowLiquidDensity.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "ResponseTime.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("ResponseTime.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("ResponseTime.value"));
                // Accepted from 0.02 to 60; 0.01 and 61 fail.
                if ((dVal < 0.02) || (dVal > 60.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("ResponseTime.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "UserCutOffLevelQmaxRatio.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("UserCutOffLevelQmaxRatio.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("UserCutOffLevelQmaxRatio.value"));
                // Cut-off level accepted from 0 to 10.
                if ((dVal < 0) || (dVal > 10.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("UserCutOffLevelQmaxRatio.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "UserCutOffHysteresisQmaxRatio.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("UserCutOffHysteresisQmaxRatio.value"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("UserCutOffHysteresisQmaxRatio.value"));
                // Hysteresis accepted from 0 to 50; the level and the hysteresis are checked
                // independently, so a hysteresis larger than the level still passes.
                if ((dVal < 0) || (dVal > 50.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("UserCutOffHysteresisQmaxRatio.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "ElectrodeResistanceRange.max");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("ElectrodeResistanceRange.max"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("ElectrodeResistanceRange.max"));
                // The max and min of ElectrodeResistanceRange are checked separately against 0 to
                // 10000 and never against each other, so min 8000 with max 2000 passes both
                // checks.
                if ((dVal < 0) || (dVal > 10000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("ElectrodeResistanceRange.max", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "ElectrodeResistanceRange.min");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("ElectrodeResistanceRange.min"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("ElectrodeResistanceRange.min"));
                // Last resistance bound with an early return; the voltage range maximum below also
                // returns early.
                if ((dVal < 0) || (dVal > 10000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("ElectrodeResistanceRange.min", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "ElectrodeAbsoluteVoltageRange.max");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("ElectrodeAbsoluteVoltageRange.max"), objCurrentCulture.NumberFormat);
                objDtgItems.UnRegister(objDtgItems.GetItemByName("ElectrodeAbsoluteVoltageRange.max"));
                // This is the final check that returns at its first failure;
                // ElectrodeAbsoluteVoltageRange.min and everything after it use the accumulating
                // pattern.
                if ((dVal < 0) || (dVal > 5000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("ElectrodeAbsoluteVoltageRange.max", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                    return false;
                }
            }
            // From here to the end the order of steps differs: the value is tested before the item
            // is released and a failure does not return, so the remaining items are still
            // registered, read and checked after a failure.
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "ElectrodeAbsoluteVoltageRange.min");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("ElectrodeAbsoluteVoltageRange.min"), objCurrentCulture.NumberFormat);
                // The same 0 to 5000 window as the maximum above; the two values are not compared
                // with each other.
                if ((dVal < 0) || (dVal > 5000.0))
                {
                    // retVal, once false, is never set back to true, so one failure anywhere in
                    // this part decides the final result while later checks still run and log.
                    retVal = false;
                    // The Boolean at the end of this text is False here as well, because retVal
                    // was set on the line above.
                    objDlg.DTGErrorMsg("ElectrodeAbsoluteVoltageRange.min", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                }
                // Release happens after the test and whether or not the value was in range, so
                // each item in this part is unregistered before the next one is registered.
                objDtgItems.UnRegister(objDtgItems.GetItemByName("ElectrodeAbsoluteVoltageRange.min"));
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "CoilResistanceRange.Max");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("CoilResistanceRange.Max"), objCurrentCulture.NumberFormat);
                // Accepted from 0 to 1000; if both CoilResistanceRange.Max and
                // CoilResistanceRange.Min are out of range, two messages are logged and the method
                // still returns false only once, at the end.
                if ((dVal < 0) || (dVal > 1000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("CoilResistanceRange.Max", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                }
                objDtgItems.UnRegister(objDtgItems.GetItemByName("CoilResistanceRange.Max"));
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "CoilResistanceRange.Min");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("CoilResistanceRange.Min"), objCurrentCulture.NumberFormat);
                // Same bounds as CoilResistanceRange.Max, checked independently of it.
                if ((dVal < 0) || (dVal > 1000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("CoilResistanceRange.Min", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                }
                objDtgItems.UnRegister(objDtgItems.GetItemByName("CoilResistanceRange.Min"));
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "ProbeSensorBore.value");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("ProbeSensorBore.value"), objCurrentCulture.NumberFormat);
                // The integer literals 1 and 5000 are compared as doubles, giving the same window
                // as SpecialSensorBore; 0.5 fails.
                if ((dVal < 1) || (dVal > 5000))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("ProbeSensorBore.value", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                }
                objDtgItems.UnRegister(objDtgItems.GetItemByName("ProbeSensorBore.value"));
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "SimulateFlowValue");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SimulateFlowValue"), objCurrentCulture.NumberFormat);
                // SimulateFlowValue has no member suffix and accepts -1000 to 1000.
                if ((dVal < -1000) || (dVal > 1000))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("SimulateFlowValue", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                }
                objDtgItems.UnRegister(objDtgItems.GetItemByName("SimulateFlowValue"));
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "pulseWidthRange.max");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("pulseWidthRange.max"), objCurrentCulture.NumberFormat);
                // Same 0.09 to 2000 window as pulseWidth.value above; a failure is logged and
                // checking continues.
                if ((dVal < 0.09) || (dVal > 2000))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("pulseWidthRange.max", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                }
                objDtgItems.UnRegister(objDtgItems.GetItemByName("pulseWidthRange.max"));
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "pulseWidthRange.min");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("pulseWidthRange.min"), objCurrentCulture.NumberFormat);
                // The minimum of the pulse width range uses the same bounds as the maximum, and
                // the two are not compared.
                if ((dVal < 0.09) || (dVal > 2000))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("pulseWidthRange.min", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                }
                objDtgItems.UnRegister(objDtgItems.GetItemByName("pulseWidthRange.min"));
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "limitFreqRange.max");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("limitFreqRange.max"), objCurrentCulture.NumberFormat);
                // Same 0 to 5250 window as limitFreq.value; here a failure no longer stops the
                // later checks.
                if ((dVal < 0) || (dVal > 5250))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("limitFreqRange.max", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                }
                objDtgItems.UnRegister(objDtgItems.GetItemByName("limitFreqRange.max"));
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "limitFreqRange.min");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("limitFreqRange.min"), objCurrentCulture.NumberFormat);
                // Bounded like limitFreqRange.max; a min above the max still passes both checks.
                if ((dVal < 0) || (dVal > 5250))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("limitFreqRange.min", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                }
                objDtgItems.UnRegister(objDtgItems.GetItemByName("limitFreqRange.min"));
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "pulseFactorRange.min");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("pulseFactorRange.min"), objCurrentCulture.NumberFormat);
                // Uses the 0.09 to 2000 window of the pulse width items; 0 fails.
                if ((dVal < 0.09) || (dVal > 2000))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("pulseFactorRange.min", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                }
                objDtgItems.UnRegister(objDtgItems.GetItemByName("pulseFactorRange.min"));
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "SimulationFlowVelocityRangeInUserUnit.max");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SimulationFlowVelocityRangeInUserUnit.max"), objCurrentCulture.NumberFormat);
                // The simulation velocity range accepts -40 to 40, while
                // FlowVelocityRangeInUserUnit below accepts only 0 to 40, so -10 passes here but
                // would fail there.
                if ((dVal < -40.0) || (dVal > 40.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("SimulationFlowVelocityRangeInUserUnit.max", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                }
                objDtgItems.UnRegister(objDtgItems.GetItemByName("SimulationFlowVelocityRangeInUserUnit.max"));
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "SimulationFlowVelocityRangeInUserUnit.min");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SimulationFlowVelocityRangeInUserUnit.min"), objCurrentCulture.NumberFormat);
                // Same -40 to 40 window as the simulation maximum.
                if ((dVal < -40.0) || (dVal > 40.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("SimulationFlowVelocityRangeInUserUnit.min", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                }
                objDtgItems.UnRegister(objDtgItems.GetItemByName("SimulationFlowVelocityRangeInUserUnit.min"));
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "FlowVelocityRangeInUserUnit.min");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("FlowVelocityRangeInUserUnit.min"), objCurrentCulture.NumberFormat);
                // Negative values fail here; 0 through 40 pass.
                if ((dVal < 0) || (dVal > 40.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("FlowVelocityRangeInUserUnit.min", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                }
                objDtgItems.UnRegister(objDtgItems.GetItemByName("FlowVelocityRangeInUserUnit.min"));
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "FlowVelocityRangeInUserUnit.max");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("FlowVelocityRangeInUserUnit.max"), objCurrentCulture.NumberFormat);
                // Same 0 to 40 window as the minimum above.
                if ((dVal < 0) || (dVal > 40.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("FlowVelocityRangeInUserUnit.max", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                }
                objDtgItems.UnRegister(objDtgItems.GetItemByName("FlowVelocityRangeInUserUnit.max"));
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "SimulationFlowValuesRangeInUserUnit.max");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SimulationFlowValuesRangeInUserUnit.max"), objCurrentCulture.NumberFormat);
                // Accepted from -1000000 to 1000000, the widest window in this method.
                if ((dVal < -1000000.0) || (dVal > 1000000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("SimulationFlowValuesRangeInUserUnit.max", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                }
                objDtgItems.UnRegister(objDtgItems.GetItemByName("SimulationFlowValuesRangeInUserUnit.max"));
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "SimulationFlowValuesRangeInUserUnit.min");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("SimulationFlowValuesRangeInUserUnit.min"), objCurrentCulture.NumberFormat);
                // Same window as the simulation maximum; the two are not compared.
                if ((dVal < -1000000.0) || (dVal > 1000000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("SimulationFlowValuesRangeInUserUnit.min", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                }
                objDtgItems.UnRegister(objDtgItems.GetItemByName("SimulationFlowValuesRangeInUserUnit.min"));
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "FlowValuesRangeInUserUnit.min");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("FlowValuesRangeInUserUnit.min"), objCurrentCulture.NumberFormat);
                // Flow values must be non-negative, from 0 to 1000000, so -1 fails although it
                // would pass the simulation range above.
                if ((dVal < 0) || (dVal > 1000000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("FlowValuesRangeInUserUnit.min", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                }
                objDtgItems.UnRegister(objDtgItems.GetItemByName("FlowValuesRangeInUserUnit.min"));
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "FlowValuesRangeInUserUnit.max");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("FlowValuesRangeInUserUnit.max"), objCurrentCulture.NumberFormat);
                // Same bounds as FlowValuesRangeInUserUnit.min.
                if ((dVal < 0) || (dVal > 1000000.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("FlowValuesRangeInUserUnit.max", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                }
                objDtgItems.UnRegister(objDtgItems.GetItemByName("FlowValuesRangeInUserUnit.max"));
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "UserAlarmFlowRateUpperLevelRangeRatio.min");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("UserAlarmFlowRateUpperLevelRangeRatio.min"), objCurrentCulture.NumberFormat);
                // The four alarm ratio items below each accept 0 to 130; 130 passes and 130.5
                // fails.
                if ((dVal < 0) || (dVal > 130.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("UserAlarmFlowRateUpperLevelRangeRatio.min", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                }
                objDtgItems.UnRegister(objDtgItems.GetItemByName("UserAlarmFlowRateUpperLevelRangeRatio.min"));
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "UserAlarmFlowRateUpperLevelRangeRatio.max");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("UserAlarmFlowRateUpperLevelRangeRatio.max"), objCurrentCulture.NumberFormat);
                // Checked independently of the upper level minimum, with the same 0 to 130 window.
                if ((dVal < 0) || (dVal > 130.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("UserAlarmFlowRateUpperLevelRangeRatio.max", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                }
                objDtgItems.UnRegister(objDtgItems.GetItemByName("UserAlarmFlowRateUpperLevelRangeRatio.max"));
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "UserAlarmFlowRateLowerLevelRangeRatio.min");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("UserAlarmFlowRateLowerLevelRangeRatio.min"), objCurrentCulture.NumberFormat);
                // The lower-level alarm ratio uses the same window as the upper-level items;
                // nothing checks that the lower level stays below the upper one.
                if ((dVal < 0) || (dVal > 130.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("UserAlarmFlowRateLowerLevelRangeRatio.min", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                }
                objDtgItems.UnRegister(objDtgItems.GetItemByName("UserAlarmFlowRateLowerLevelRangeRatio.min"));
            }
            item = objDtgItems.Register(DataTypeId.AOUTPUT_ACTUAL, "UserAlarmFlowRateLowerLevelRangeRatio.max");
            if (item != null)
            {
                dVal = System.Convert.ToDouble(objDtgItems.GetItemCurrentValue("UserAlarmFlowRateLowerLevelRangeRatio.max"), objCurrentCulture.NumberFormat);
                // Last check; after it the method returns retVal, which is true only if no check
                // in this part cleared it.
                if ((dVal < 0) || (dVal > 130.0))
                {
                    retVal = false;
                    objDlg.DTGErrorMsg("UserAlarmFlowRateLowerLevelRangeRatio.max", SeverityLevel.ERROR, "Exception Occured in IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + retVal);
                }
                // Releasing this final item leaves none of the checked items registered when the
                // method returns normally.
                objDtgItems.UnRegister(objDtgItems.GetItemByName("UserAlarmFlowRateLowerLevelRangeRatio.max"));
            }
            //End : Modifed as part of SWR: DCXP00370908
            return retVal;
        }
        #endregion
    }
}
