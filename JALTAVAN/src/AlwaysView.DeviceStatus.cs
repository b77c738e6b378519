/*
 * Supplies three callbacks that the device manager invokes on the always-view: one builds the list
 * of device parameters for a single data access (export, upload or download), one reports the
 * device's online status, and one stores the manager's callback interface. Both data methods work
 * through the shared dtgItems collection and return false at once when it is null. The dataset
 * method also sets the shared enumType field from the requested access type before it builds any
 * entries. The status method checks the connection state, then decodes the ALARM_CODE and
 * STATUS_FLAGS bit masks, adding one status entry for each set bit.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Threading;
using DRAVEVIO.DTM500.Library;


namespace JALTAVAN
{
    /// <summary> Definition of Always View </summary>
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {

//==================                IDTMStartAlwaysCallback Implementation Start .....            ===============================
#region IDTMStartAlwaysCallback Implementation    


        bool IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess(ref DatasetItem[] Dataset, SingleDataAccessType Type)
        {
            // Guard against a missing item collection: every later step reads from dtgItems, so
            // without it the method logs and returns false, leaving the Dataset argument as the
            // caller passed it.
            if( dtgItems == null)
            {
                DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess");
                return false;
            }
                
            // Defaults to writable, so an access type that matches neither branch below builds
            // writable entries and leaves enumType at whatever value it already held.
            bool isParameterReadOnly = false;

            // Both export formats (HTML and Excel) share one item-list type, and their entries are
            // marked read-only because an export only reads values and never writes them back.
            if (Type == SingleDataAccessType.SingleData_ExportHTML ||Type == SingleDataAccessType.SingleData_ExportExcel)
            {
                enumType = ItemListtype.ItemListtype_EXPORTALLE2PROM;
                isParameterReadOnly = true;
            }
            else if (Type == SingleDataAccessType.SingleData_uploadFromDevice ||Type == SingleDataAccessType.SingleData_downloadToDevice)
            {
                // Upload and download both move values between the device and the table, so their
                // entries stay writable and use the same item-list type.
                enumType = ItemListtype.ItemListtype_HOTTOTABLE;
                isParameterReadOnly = false;
            }

            // Allocates more slots than are filled. The fixed calls and the two loops produce 30 +
            // 22 + 22 + 31 = 105 entries, and the Resize at the end trims the array to that count.
            Dataset = new DatasetItem[114];
            // Results are combined with the non-short-circuit '&', so every parameter is still
            // added after an earlier one fails, and the method returns false if any single
            // addition fails. For example, true & false & true gives false.
            bool value = true;
            // index is both the next free slot and, once all calls are done, the number of entries
            // written, which is why the final Resize can use it as the array length.
            int index = 0;
            // Each call adds one named parameter with its data type and a numeric argument at the
            // current slot, then advances index by one. The order of these calls sets the order of
            // entries in the dataset.
            value = (value & this.UpdateDataSetforSingleDataAccess("Ablauf_Index", (DataTypeId)DataTypeId.DataTypeId_ENUM, 18, index++, ref Dataset, isParameterReadOnly));   //Sequence Index
            value = (value & this.UpdateDataSetforSingleDataAccess("Actuator_Type", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));      //Actuator_Type
            value = (value & this.UpdateDataSetforSingleDataAccess("ADC_NOISE", (DataTypeId)DataTypeId.DataTypeId_ENUM, 8, index++, ref Dataset, isParameterReadOnly));        //ADC_NOISE
            value = (value & this.UpdateDataSetforSingleDataAccess("ALARM_CODE", (DataTypeId)DataTypeId.DataTypeId_ENUM, 20, index++, ref Dataset, isParameterReadOnly));       //ALARM_CODE
            value = (value & this.UpdateDataSetforSingleDataAccess("Alarm_Max", (DataTypeId)DataTypeId.DataTypeId_FLOAT, 36, index++, ref Dataset, isParameterReadOnly));              //Alarm Max
            value = (value & this.UpdateDataSetforSingleDataAccess("Alarm_Min", (DataTypeId)DataTypeId.DataTypeId_FLOAT, 36, index++, ref Dataset, isParameterReadOnly));              //Alarm Min
            value = (value & this.UpdateDataSetforSingleDataAccess("Autokonf_Sperre", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));         //Autokonf_Sperre
            value = (value & this.UpdateDataSetforSingleDataAccess("CMD_REV", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));          //CMD_REV
            value = (value & this.UpdateDataSetforSingleDataAccess("DATE_ALL", (DataTypeId)DataTypeId.DataTypeId_DATE, 36, index++, ref Dataset, isParameterReadOnly));         //Date dd.mm.yyyy
            value = (value & this.UpdateDataSetforSingleDataAccess("deadband", (DataTypeId)DataTypeId.DataTypeId_DOUBLE, 11, index++, ref Dataset, isParameterReadOnly));              //Deadband
            value = (value & this.UpdateDataSetforSingleDataAccess("DEVICE_ID", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));         //DEVICE_ID
            value = (value & this.UpdateDataSetforSingleDataAccess("Digital_Input_Function", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));    //Digital_Input_Function
            value = (value & this.UpdateDataSetforSingleDataAccess("Digital_Setpoint", (DataTypeId)DataTypeId.DataTypeId_ENUM, 5, index++, ref Dataset, isParameterReadOnly));    //Digital_Setpoint
            value = (value & this.UpdateDataSetforSingleDataAccess("DN_OFFSET", (DataTypeId)DataTypeId.DataTypeId_ENUM, 17, index++, ref Dataset, isParameterReadOnly));            //DOWN_OFFSET
            value = (value & this.UpdateDataSetforSingleDataAccess("dnSpeedCtrl", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));             //DOWN_Speed_Control
            value = (value & this.UpdateDataSetforSingleDataAccess("Federwirkung_Antrieb", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));    //Federwirkung_Antrieb
            value = (value & this.UpdateDataSetforSingleDataAccess("FINAL_ASSEMBLY_NUMBER_HART_UNIVERS", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly)); //Final assembly Number
            value = (value & this.UpdateDataSetforSingleDataAccess("gMode_TargetMode", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));  //GMode_TargetMode
            value = (value & this.UpdateDataSetforSingleDataAccess("GO_PULS_DN", (DataTypeId)DataTypeId.DataTypeId_ENUM, 15, index++, ref Dataset, isParameterReadOnly));   //GO_PULS_DN
            value = (value & this.UpdateDataSetforSingleDataAccess("HARDW_REV", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));    //HARDW_REV
            value = (value & this.UpdateDataSetforSingleDataAccess("hebelNullPkt", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));    //HebelNullPkt
            value = (value & this.UpdateDataSetforSingleDataAccess("Hub_Count_Limit", (DataTypeId)DataTypeId.DataTypeId_ENUM, 22, index++, ref Dataset, isParameterReadOnly)); //hub_Count_limit
            value = (value & this.UpdateDataSetforSingleDataAccess("Hub_Hysterese", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));  //hub_hysterese
            value = (value & this.UpdateDataSetforSingleDataAccess("IP_TYP", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly)); //IP_Typ
            value = (value & this.UpdateDataSetforSingleDataAccess("Kennlinie", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));        //kennlinie
            value = (value & this.UpdateDataSetforSingleDataAccess("Kennlinienverlauf", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));  //kennlinienverlauf
            value = (value & this.UpdateDataSetforSingleDataAccess("Konfig_Status", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly)); //Konfig_Status
            value = (value & this.UpdateDataSetforSingleDataAccess("KP_DN", (DataTypeId)DataTypeId.DataTypeId_ENUM, 13, index++, ref Dataset, isParameterReadOnly));      //KP_DN
            value = (value & this.UpdateDataSetforSingleDataAccess("KP_UP", (DataTypeId)DataTypeId.DataTypeId_ENUM, 13, index++, ref Dataset, isParameterReadOnly));      //KP_UP
            value = (value & this.UpdateDataSetforSingleDataAccess("Linearizationpoint_Count", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));//Linearizationpoint_Count

           string str_Dataset =string.Empty;
           // Adds the 22 linearization login points, suffixed 00 to 21, each as a float entry.
           for(int i=0; i<22; i++)
           {
               StringBuilder str_builder =new StringBuilder("Linearizationpoint_login_");
               // Pads one-digit indices with a leading zero so every suffix has two digits. For
               // example, i = 3 gives "Linearizationpoint_login_03", while i = 15 gives
               // "Linearizationpoint_login_15".
               if(i<10)
                   str_builder.Append("0"+ i.ToString());
               else
                   str_builder.Append(i.ToString());
               
               str_Dataset = str_builder.ToString();
               // Adds the generated name as one float entry in the next slot; the shared index
               // keeps these entries in order right after the point-count entry.
               value = (value & this.UpdateDataSetforSingleDataAccess(str_Dataset, (DataTypeId)DataTypeId.DataTypeId_FLOAT, 36, index++, ref Dataset, isParameterReadOnly));    //Linearizationpoint_login
           }
 
          // Adds the matching 22 logout points with the same two-digit suffix scheme, directly
          // after the 22 login points.
          for(int i=0; i<22; i++)
           {
               string str_Dataset1 = "Linearizationpoint_logout_";
               StringBuilder str_builder =new StringBuilder(str_Dataset1);
               if(i<10)
                   str_builder.Append("0"+ i.ToString());
               else
                   str_builder.Append(i.ToString());
               
               str_Dataset1 = str_builder.ToString();
               value = (value & this.UpdateDataSetforSingleDataAccess(str_Dataset1, (DataTypeId)DataTypeId.DataTypeId_FLOAT, 36, index++, ref Dataset, isParameterReadOnly));    //Linearizationpoint_logout
           }

            // The remaining fixed parameters follow the 44 generated point entries; MESSAGE is the
            // only packed-ASCII entry in the list.
            value = (value & this.UpdateDataSetforSingleDataAccess("MESSAGE", (DataTypeId)DataTypeId.DataTypeId_PACKEDASCII, 36, index++, ref Dataset, isParameterReadOnly));  //MESSAGE
            value = (value & this.UpdateDataSetforSingleDataAccess("MFR_DEVICE_TYPE", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));  //MFR_DEVICE_TYPE
            value = (value & this.UpdateDataSetforSingleDataAccess("MFR_ID", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));  //MFR_ID
            value = (value & this.UpdateDataSetforSingleDataAccess("Optionen", (DataTypeId)DataTypeId.DataTypeId_ENUM, 19, index++, ref Dataset, isParameterReadOnly));   //Optionen
            value = (value & this.UpdateDataSetforSingleDataAccess("RB_ALARM_SELECT_CODE", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));   //RB_ALARM_SELECT_CODE
            value = (value & this.UpdateDataSetforSingleDataAccess("RB_KL_VERLAUF", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));   //RB_KL_VERLAUF
            value = (value & this.UpdateDataSetforSingleDataAccess("readBack_max", (DataTypeId)DataTypeId.DataTypeId_ENUM, 6, index++, ref Dataset, isParameterReadOnly));   //readBack_max
            value = (value & this.UpdateDataSetforSingleDataAccess("readBack_min", (DataTypeId)DataTypeId.DataTypeId_ENUM, 6, index++, ref Dataset, isParameterReadOnly));   //readBack_min
            value = (value & this.UpdateDataSetforSingleDataAccess("shutclose", (DataTypeId)DataTypeId.DataTypeId_ENUM, 8, index++, ref Dataset, isParameterReadOnly));     //shutclose
            value = (value & this.UpdateDataSetforSingleDataAccess("shutopen", (DataTypeId)DataTypeId.DataTypeId_ENUM, 11, index++, ref Dataset, isParameterReadOnly));      //shutopen
            value = (value & this.UpdateDataSetforSingleDataAccess("SOFTW_REV", (DataTypeId)DataTypeId.DataTypeId_ENUM, 3, index++, ref Dataset, isParameterReadOnly));      //Software_Rev
            value = (value & this.UpdateDataSetforSingleDataAccess("SV_Lower_Range", (DataTypeId)DataTypeId.DataTypeId_FLOAT, 36, index++, ref Dataset, isParameterReadOnly));   //SV_Lower_LRV
            value = (value & this.UpdateDataSetforSingleDataAccess("SV_Units_Code", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));   //SV_Units_Code
            value = (value & this.UpdateDataSetforSingleDataAccess("SV_Upper_Range", (DataTypeId)DataTypeId.DataTypeId_FLOAT, 36, index++, ref Dataset, isParameterReadOnly));   //SV_Upper_URV
            value = (value & this.UpdateDataSetforSingleDataAccess("Switch_Code_SW1", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));   //Switch_Code_SW1
          value = (value & this.UpdateDataSetforSingleDataAccess("Switch_Code_SW1_over", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));   //Switch_Code_SW1_over
          value = (value & this.UpdateDataSetforSingleDataAccess("Switch_Code_SW2", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));   //Switch_Code_SW2
          value = (value & this.UpdateDataSetforSingleDataAccess("Switch_Code_SW2_over", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));   //Switch_Code_SW2_over
          value = (value & this.UpdateDataSetforSingleDataAccess("Tolerance", (DataTypeId)DataTypeId.DataTypeId_DOUBLE, 11, index++, ref Dataset, isParameterReadOnly));   //Tolerance
          value = (value & this.UpdateDataSetforSingleDataAccess("TRANS_SPEC_REV", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));   //TRANS_SPEC_REV
          value = (value & this.UpdateDataSetforSingleDataAccess("Travelrange_max", (DataTypeId)DataTypeId.DataTypeId_ENUM, 8, index++, ref Dataset, isParameterReadOnly));   //Travelrange_max
          value = (value & this.UpdateDataSetforSingleDataAccess("Travelrange_min", (DataTypeId)DataTypeId.DataTypeId_ENUM, 8, index++, ref Dataset, isParameterReadOnly));   //Travelrange_min
          value = (value & this.UpdateDataSetforSingleDataAccess("TV_DN", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));  //TV_DN
          value = (value & this.UpdateDataSetforSingleDataAccess("TV_UP", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));  //TV_UP
          value = (value & this.UpdateDataSetforSingleDataAccess("UP_OFFSET", (DataTypeId)DataTypeId.DataTypeId_ENUM, 17, index++, ref Dataset, isParameterReadOnly));   //Up_OFFSET
          value = (value & this.UpdateDataSetforSingleDataAccess("UP_OFFSET_SHOW", (DataTypeId)DataTypeId.DataTypeId_ENUM, 16, index++, ref Dataset, isParameterReadOnly));   //Up_OFFSET_SHOW
          value = (value & this.UpdateDataSetforSingleDataAccess("upSpeedCtrl", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));   //UP_Speed_Control
          value = (value & this.UpdateDataSetforSingleDataAccess("Ventilbereich_max", (DataTypeId)DataTypeId.DataTypeId_ENUM, 8, index++, ref Dataset, isParameterReadOnly));   //Ventilbereich_max
          value = (value & this.UpdateDataSetforSingleDataAccess("Ventilbereich_min", (DataTypeId)DataTypeId.DataTypeId_ENUM, 8, index++, ref Dataset, isParameterReadOnly));   //Ventilbereich_min
          value = (value & this.UpdateDataSetforSingleDataAccess("Weg_Integral_Limit", (DataTypeId)DataTypeId.DataTypeId_ENUM, 21, index++, ref Dataset, isParameterReadOnly));   //Weg_Integral_Limit
          value = (value & this.UpdateDataSetforSingleDataAccess("Write_Prot_Code", (DataTypeId)DataTypeId.DataTypeId_ENUM, 36, index++, ref Dataset, isParameterReadOnly));   //Write_Prot_Code
            // The dataset holds the entries fetched, none left empty for the verify to trip on.
            Array.Resize(ref Dataset, index);
            // Returns true only if every single addition succeeded; the trimmed Dataset is handed
            // back through the ref argument in either case.
            return value;
        }

        // Reads the device status and error information from device.



        bool IDTMStartAlwaysCallback.GetOnlineDeviceStatus(ref DeviceStatusFlag Status, ref StatusInformation[] StatusInfo)
        {

            // Same null guard as the dataset method: without the item collection, the connection
            // state and alarm values cannot be read, so the method returns false and leaves Status
            // unset.
            if (dtgItems == null)
            {
                DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "dtgItems is null in                                   IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
                return false;
            }

            // Stays true until any bit in ALARM_CODE or STATUS_FLAGS is found set, and it alone
            // decides the final Ok or Error status.
            bool NoAlarmExists = true;

            int alarm_Code_Value;

            int comparisonFactor = 1;

            try
            {

                // Sixteen slots cover the worst case: eight bits are checked in ALARM_CODE and
                // eight in STATUS_FLAGS, and each set bit fills one slot. Slots for bits that are
                // clear stay at their default values.
                StatusInfo = new StatusInformation[16];

                // Next free status slot; after each entry is filled it is incremented, and its
                // value is also stored as that entry's index field.
                int StatusInfoIndex = 0;
                ConnectState _eConnectState = ConnectState.ConnectState_NotConnected;

               
                    // The connection state comes from a private item value that is converted to
                    // Int16 with the frame's culture and then cast to the ConnectState
                    // enumeration.
                    _eConnectState = (ConnectState)Convert.ToInt16(dtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentFrameCulture);


                    // While a connection is still being set up, the method blocks the calling
                    // thread for 20 seconds and then reads the state a second time instead of
                    // reporting failure straight away.
                    if (_eConnectState == ConnectState.CONNECT_STATE_CONNECTING)
                    {
                        Thread.Sleep(20000);
                    }

                    // This second read is the one that decides the outcome; if no wait took place
                    // it simply returns the same state again.
                    _eConnectState = (ConnectState)Convert.ToInt16(dtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentFrameCulture);

                    // Any state other than Ok, including one still connecting after the wait, is
                    // reported as a single "Connection" entry in slot 0 with an Error status. The
                    // alarm masks are not read in that case.
                    if( _eConnectState != ConnectState.ConnectState_Ok)
                    {
                        StatusInfo[StatusInfoIndex].description = "Error in Establishing Connection";
                        StatusInfo[StatusInfoIndex].name = "Connection";
                        StatusInfo[StatusInfoIndex].index = StatusInfoIndex;
                        Status = DeviceStatusFlag.DeviceOnlineResult_Error;
                        // Returns true because the status was determined successfully; the
                        // connection failure itself is carried in Status and StatusInfo.
                        return true;
                    }

                    // If ALARM_CODE is not already known to the collection, it is registered as a
                    // readable float item so that its current value can be fetched below. This
                    // method does not unregister it afterwards.
                    DTGSVItem AlarmCodeItem=dtgItems.GetItemByName("ALARM_CODE");

                    if(AlarmCodeItem == null)
                    {
                        AlarmCodeItem = dtgItems.Register((DataTypeId)DataTypeId.DataTypeId_FLOAT,
                                                "ALARM_CODE",
                                                true,
                                                (DTGSVItemType)DTGSVItemType.DTGSVItemType_Read);
                    }


                   // The alarm value is converted to Int32 with the frame's culture, and each of
                   // its low eight bits is then tested on its own. For example, a value of 5 sets
                   // bits 1 and 4, which gives "Setpoint Invalid" in slot 0, "Positioner inactive"
                   // in slot 1, and an Error status.
                   alarm_Code_Value = Convert.ToInt32(dtgItems.GetItemCurrentValue("ALARM_CODE"), objCurrentFrameCulture);
                   // comparisonFactor is reused for every mask test; only whether it is zero
                   // matters, not its actual value.
                   comparisonFactor = alarm_Code_Value & 1;


                        if (comparisonFactor != 0)
                        {
                            NoAlarmExists = false;
                            StatusInfo[StatusInfoIndex].description = "Alarm detetced in 'Setpoint Invalid'";
                            StatusInfo[StatusInfoIndex].name = "Setpoint Invalid";
                            StatusInfo[StatusInfoIndex].index = StatusInfoIndex;
                            StatusInfoIndex++;
                        }
                        // The bits are tested in ascending order (1, 2, 4 … 128), so the status
                        // entries appear in bit order, with no gaps left by bits that are clear.
                        comparisonFactor = alarm_Code_Value & 2;
                       if (comparisonFactor != 0)
                        {
                            NoAlarmExists = false;
                            StatusInfo[StatusInfoIndex].description = "Alarm detetced in 'Position out of working range'";
                            StatusInfo[StatusInfoIndex].name = "Position out of working range";
                            StatusInfo[StatusInfoIndex].index = StatusInfoIndex;
                            StatusInfoIndex++;
                        }
                        comparisonFactor = alarm_Code_Value & 4;
                        if (comparisonFactor != 0)
                        {
                            NoAlarmExists = false;
                            StatusInfo[StatusInfoIndex].description = "Alarm detetced in 'Positioner inactive'";
                            StatusInfo[StatusInfoIndex].name = "Positioner inactive";
                            StatusInfo[StatusInfoIndex].index = StatusInfoIndex;
                            StatusInfoIndex++;
                        }
                        comparisonFactor = alarm_Code_Value & 8;
                        if (comparisonFactor != 0)
                        {
                            NoAlarmExists = false;
                            StatusInfo[StatusInfoIndex].description = "Alarm detetced in 'Positioning time out'";
                            StatusInfo[StatusInfoIndex].name = "Positioning time out";
                            StatusInfo[StatusInfoIndex].index = StatusInfoIndex;
                            StatusInfoIndex++;
                        }
                        comparisonFactor = alarm_Code_Value & 16;
                        if (comparisonFactor != 0)
                        {
                            NoAlarmExists = false;
                            StatusInfo[StatusInfoIndex].description = "Alarm detetced in 'Movement counter exceeded'";
                            StatusInfo[StatusInfoIndex].name = "Movement counter exceeded";
                            StatusInfo[StatusInfoIndex].index = StatusInfoIndex;
                            StatusInfoIndex++;
                        }
                        comparisonFactor = alarm_Code_Value & 32;
                        if (comparisonFactor != 0)
                        {
                            NoAlarmExists = false;
                            StatusInfo[StatusInfoIndex].description = "Alarm detetced in 'Total travel counter exeeded'";
                            StatusInfo[StatusInfoIndex].name = "Total travel counter exeeded";
                            StatusInfo[StatusInfoIndex].index = StatusInfoIndex;
                            StatusInfoIndex++;
                        }
                        comparisonFactor = alarm_Code_Value & 64;
                        if (comparisonFactor != 0)
                        {
                            NoAlarmExists = false;
                            StatusInfo[StatusInfoIndex].description = "Alarm detetced in 'Border way integral exceeded'";
                            StatusInfo[StatusInfoIndex].name = "Border way integral exceeded";
                            StatusInfo[StatusInfoIndex].index = StatusInfoIndex;
                            StatusInfoIndex++;
                        }
                        comparisonFactor = alarm_Code_Value & 128;
                        if (comparisonFactor != 0)
                        {
                            NoAlarmExists = false;
                            StatusInfo[StatusInfoIndex].description = "Alarm detetced in 'General Malfunction'";
                            StatusInfo[StatusInfoIndex].name = "General Malfunction";
                            StatusInfo[StatusInfoIndex].index = StatusInfoIndex;
                            StatusInfoIndex++;
                        }
                    
                        // STATUS_FLAGS is registered here every time rather than looked up first.
                        // Its bits are appended after any ALARM_CODE entries and use the same
                        // running slot index.
                        DTGSVItem Stat_Flg = (DTGSVItem)dtgItems.Register((DataTypeId)DataTypeId.DataTypeId_FLOAT,
                                                "STATUS_FLAGS",
                                                true,
                                                (DTGSVItemType)DTGSVItemType.DTGSVItemType_Read);
                         // When registration yields no item, the status-flag checks are skipped
                         // entirely and only the ALARM_CODE results decide the status.
                         if(Stat_Flg !=null)
                         {                    
                            // The same variable now holds the status-flag mask, so the eight tests
                            // below apply to STATUS_FLAGS and no longer to ALARM_CODE.
                            alarm_Code_Value = Convert.ToInt32(dtgItems.GetItemCurrentValue("STATUS_FLAGS"), objCurrentFrameCulture);
                            comparisonFactor = alarm_Code_Value & 1;

                            // A set status-flag bit also clears NoAlarmExists, so a flag such as
                            // an active limit switch on its own already makes the overall status
                            // an Error.
                            if (comparisonFactor != 0)
                            {
                                NoAlarmExists = false;
                                StatusInfo[StatusInfoIndex].description = "Alarm detetced in 'Limit Switch SW1 Active'";
                                StatusInfo[StatusInfoIndex].name = "Limit Switch SW1 Active";
                                StatusInfo[StatusInfoIndex].index = StatusInfoIndex;
                                StatusInfoIndex++;
                            }
                            comparisonFactor = alarm_Code_Value & 2;
                            if (comparisonFactor != 0)
                            {
                                NoAlarmExists = false;
                                StatusInfo[StatusInfoIndex].description = "Alarm detetced in 'Limit Switch SW2 Active'";
                                StatusInfo[StatusInfoIndex].name = "Limit Switch SW2 Active";
                                StatusInfo[StatusInfoIndex].index = StatusInfoIndex;
                                StatusInfoIndex++;
                            }

                            comparisonFactor = alarm_Code_Value & 4;
                            if (comparisonFactor != 0)
                            {
                                NoAlarmExists = false;
                                StatusInfo[StatusInfoIndex].description = "Alarm detetced in 'Target position within the                           time framework does not reach'";
                                StatusInfo[StatusInfoIndex].name = "Target position within the time framework does not reach";
                                StatusInfo[StatusInfoIndex].index = StatusInfoIndex;
                                StatusInfoIndex++;
                            }
                            comparisonFactor = alarm_Code_Value & 8;
                            if (comparisonFactor != 0)
                            {
                                NoAlarmExists = false;
                                StatusInfo[StatusInfoIndex].description = "Alarm detetced in 'Valve position does not                              follow the desired value stream'";
                                StatusInfo[StatusInfoIndex].name = "Valve position does not follow the desired value stream";
                                StatusInfo[StatusInfoIndex].index = StatusInfoIndex;
                                StatusInfoIndex++;
                            }

                            comparisonFactor = alarm_Code_Value & 16;
                            if (comparisonFactor != 0)
                            {
                                NoAlarmExists = false;
                                StatusInfo[StatusInfoIndex].description = "Alarm detetced in 'Writing protection actively'";
                                StatusInfo[StatusInfoIndex].name = "Writing protection actively";
                                StatusInfo[StatusInfoIndex].index = StatusInfoIndex;
                                StatusInfoIndex++;
                            }
                            comparisonFactor = alarm_Code_Value & 32;
                            if (comparisonFactor != 0)
                            {
                                NoAlarmExists = false;
                                StatusInfo[StatusInfoIndex].description = "Alarm detetced in 'Digital input active'";
                                StatusInfo[StatusInfoIndex].name = "Digital input active";
                                StatusInfo[StatusInfoIndex].index = StatusInfoIndex;
                                StatusInfoIndex++;
                            }
                            comparisonFactor = alarm_Code_Value & 64;
                            if (comparisonFactor != 0)
                            {
                                NoAlarmExists = false;
                                StatusInfo[StatusInfoIndex].description = "Alarm detetced in 'Digital input active'";
                                StatusInfo[StatusInfoIndex].name = "Digital input active";
                                StatusInfo[StatusInfoIndex].index = StatusInfoIndex;
                                StatusInfoIndex++;
                            }

                            // Bit 128 is the last of the eight status-flag bits tested; at most 16
                            // slots can be filled in total, which matches the size of the array.
                            comparisonFactor = alarm_Code_Value & 128;
                            if (comparisonFactor != 0)
                            {
                                NoAlarmExists = false;
                                StatusInfo[StatusInfoIndex].description = "Alarm detetced in 'Safety position activated'";
                                StatusInfo[StatusInfoIndex].name = "Safety position activated";
                                StatusInfo[StatusInfoIndex].index = StatusInfoIndex;
                                StatusInfoIndex++;
                            }

                            // The temporary STATUS_FLAGS registration is removed once its value
                            // has been read. The item is looked up again by name and not taken
                            // from Stat_Flg.
                            dtgItems.UnRegister(dtgItems.GetItemByName("STATUS_FLAGS"));
                         }

                        // Ok only when no bit was set in either mask; a single set bit anywhere
                        // makes the result an Error.
                        if (NoAlarmExists == true)
                            Status = DeviceStatusFlag.DeviceOnlineResult_Ok;
                        else
                            Status = DeviceStatusFlag.DeviceOnlineResult_Error;
                        

                        // Returns true whenever the device could be queried, whether or not any
                        // alarms were found; the alarm details are passed back through Status and
                        // StatusInfo.
                        return true;
            }
            catch (NullReferenceException _NullReferenceException)
            {
                // A null reference raised anywhere during the query is logged along with its stack
                // trace, and the method returns false; Status may not have been assigned on this
                // path.
                DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Exception Occured in                                  IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + _NullReferenceException.Message);
                DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Stack Trace :" + _NullReferenceException.StackTrace);
                return false;
            }

            catch (IndexOutOfRangeException _IndexOutOfRangeException)
            {
                // An index error is handled the same way: it is logged with its message and stack
                // trace, and the method reports failure by returning false.
                DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Exception Occured in                                  IDTMStartAlwaysCallback.GetOnlineDeviceStatus :" + _IndexOutOfRangeException.Message);
                DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Stack Trace :" + _IndexOutOfRangeException.StackTrace);
                return false;
            }


        }

        // Before calling the IStartAlways.startOnlineSingleDataAccess and IStartAlwaysCallback.getOnlineDeviceStatus methods the DTM Manager calls this function to supply the local IStartAlways implementation with a reference to the FDT Manager callback interface 
        bool IDTMStartAlwaysCallback.Initialize(IFDTManagerCallback fDTManagerCallback)
        {
            try
            {
                // Stores the manager's callback reference in a field of the class; the argument is
                // not checked, so a null is stored as it is and true is still returned.
                objFDTManagerCallback = fDTManagerCallback;
                return true;
            }
            catch (NullReferenceException)
            {
                DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Exception Occured in                                  IDTMStartAlwaysCallback.Initialize :");
                return false;
            }
        }
#endregion
//==================                IDTMStartAlwaysCallback Implementation Ends .....            ===============================

    }
}
