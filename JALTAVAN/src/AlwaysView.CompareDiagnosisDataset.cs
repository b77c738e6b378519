using System;
using System.Resources;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Collections;
namespace JALTAVAN
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
	#region Start Always Stuff

	    bool IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag Status, ref StatusInformation[] StatusInfo)
		{
            {
				//Variable Declarations
				double dblValueInframe = 0, dblValueInDevice = 0;
				int nDeviceValue = 0, nFrameValue = 0;
				bool bDatasetStatus = true;
				int nStatusIndex = 0;
				//Initializing the StatusInfo object
				StatusInfo = new StatusInformation[40];
				try
				{
					if (dtgItems == null)
					{
						Status = DatasetComparisonStatusFlag.DTM_OFFLINE_PARAM_ONLINE;
						DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "dtgItems is null in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset");
						return true;
					}
                    //sv_lower_rangeGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Single, "SV_Lower_Range", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        dblValueInframe = Convert.ToDouble(dtgItems.GetItemCurrentValue("SV_Lower_Range"), objCurrentFrameCulture);
                        dblValueInDevice = Convert.ToDouble(dtgItems.GetItemCurrentValue("SV_Lower_Range", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (dblValueInDevice != dblValueInframe)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Setpoint Range min' in 'Parameterize->Input'";
							StatusInfo[nStatusIndex].name = "SV_Lower_Range";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("SV_Lower_Range"));
					}
                    //sv_upper_rangeGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Single, "SV_Upper_Range", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        dblValueInframe = Convert.ToDouble(dtgItems.GetItemCurrentValue("SV_Upper_Range"), objCurrentFrameCulture);
                        dblValueInDevice = Convert.ToDouble(dtgItems.GetItemCurrentValue("SV_Upper_Range", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (dblValueInDevice != dblValueInframe)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Setpoint Range max' in 'Parameterize->Input'";
							StatusInfo[nStatusIndex].name = "SV_Upper_Range";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("SV_Upper_Range"));
					}
                    //dnSpeedCtrlGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "dnSpeedCtrl", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("dnSpeedCtrl"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("dnSpeedCtrl", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Setpoint Damping Ramp down' in 'Parameterize->Input'";
							StatusInfo[nStatusIndex].name = "dnSpeedCtrl";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("dnSpeedCtrl"));
					}
                    //upSpeedCtrlGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "upSpeedCtrl", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("upSpeedCtrl"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("upSpeedCtrl", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Setpoint Damping Ramp up' in 'Parameterize->Input'";
							StatusInfo[nStatusIndex].name = "upSpeedCtrl";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("upSpeedCtrl"));
					}
                    //digital_input_functionGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "Digital_Input_Function", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Digital_Input_Function"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Digital_Input_Function", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Digital Input DI' in 'Parameterize->Input'";
							StatusInfo[nStatusIndex].name = "Digital_Input_Function";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("Digital_Input_Function"));
					}
                    //rb_kl_verlaufGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "RB_KL_VERLAUF", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("RB_KL_VERLAUF"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("RB_KL_VERLAUF", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Feedback Characteristic' in 'Parameterize->Feedback'";
							StatusInfo[nStatusIndex].name = "RB_KL_VERLAUF";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("RB_KL_VERLAUF"));
					}
                    //Alarm_MinGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Single, "Alarm_Min", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        dblValueInframe = Convert.ToDouble(dtgItems.GetItemCurrentValue("Alarm_Min"), objCurrentFrameCulture);
                        dblValueInDevice = Convert.ToDouble(dtgItems.GetItemCurrentValue("Alarm_Min", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (dblValueInDevice != dblValueInframe)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Switch Point 1 [%]' in 'Parameterize->Input'";
							StatusInfo[nStatusIndex].name = "Alarm_Min";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("Alarm_Min"));
					}
                    //Alarm_MaxGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Single, "Alarm_Max", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        dblValueInframe = Convert.ToDouble(dtgItems.GetItemCurrentValue("Alarm_Max"), objCurrentFrameCulture);
                        dblValueInDevice = Convert.ToDouble(dtgItems.GetItemCurrentValue("Alarm_Max", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (dblValueInDevice != dblValueInframe)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Switch Point 2 [%]' in 'Parameterize->Input'";
							StatusInfo[nStatusIndex].name = "Alarm_Max";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("Alarm_Max"));
					}
                    //Switch_Code_SW1_overGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "Switch_Code_SW1_over", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Switch_Code_SW1_over"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Switch_Code_SW1_over", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Switch Point 1 [%] in working range' in 'Parameterize->Feedback'";
							StatusInfo[nStatusIndex].name = "Switch_Code_SW1_over";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("Switch_Code_SW1_over"));
					}
                    //Switch_Code_SW2_overGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "Switch_Code_SW2_over", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Switch_Code_SW2_over"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Switch_Code_SW2_over", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Switch Point 2 [%] in working range' in 'Parameterize->Feedback'";
							StatusInfo[nStatusIndex].name = "Switch_Code_SW2_over";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("Switch_Code_SW2_over"));
					}
                    //Switch_Code_SW1Get Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "Switch_Code_SW1", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Switch_Code_SW1"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Switch_Code_SW1", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Logic Level Switch point 1' in 'Parameterize->Feedback'";
							StatusInfo[nStatusIndex].name = "Switch_Code_SW1";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("Switch_Code_SW1"));
					}
                    //Switch_Code_SW2Get Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "Switch_Code_SW2", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Switch_Code_SW2"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Switch_Code_SW2", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Logic Level Switch point 2' in 'Parameterize->Feedback'";
							StatusInfo[nStatusIndex].name = "Switch_Code_SW2";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("Switch_Code_SW2"));
					}
                    //TV_UPGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "TV_UP", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("TV_UP"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("TV_UP", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'TV Value Up [msec]' in 'Parameterize->Control parameter'";
							StatusInfo[nStatusIndex].name = "TV_UP";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("TV_UP"));
					}
                    //TV_DNGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "TV_DN", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("TV_DN"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("TV_DN", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'TV Value down [msec]' in 'Parameterize->Control parameter'";
							StatusInfo[nStatusIndex].name = "TV_DN";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("TV_DN"));
					}
                    //UP_OFFSETGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "UP_OFFSET", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("UP_OFFSET"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("UP_OFFSET", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Output Offset Y Up' in 'Parameterize->Control parameter'";
							StatusInfo[nStatusIndex].name = "UP_OFFSET";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("UP_OFFSET"));
					}
                    //DN_OFFSETGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "DN_OFFSET", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("DN_OFFSET"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("DN_OFFSET", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Output Offset Y Down' in 'Parameterize->Control parameter'";
							StatusInfo[nStatusIndex].name = "DN_OFFSET";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("DN_OFFSET"));
					}
                    //Weg_Integral_LimitGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "Weg_Integral_Limit", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Weg_Integral_Limit"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Weg_Integral_Limit", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Total Travel Counter Limit' in 'Parameterize->Maintenance counter'";
							StatusInfo[nStatusIndex].name = "Weg_Integral_Limit";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("Weg_Integral_Limit"));
					}
                    //Hub_Count_LimitGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "Hub_Count_Limit", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Hub_Count_Limit"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Hub_Count_Limit", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Movement Counter Limit' in 'Parameterize->Maintenance counter'";
							StatusInfo[nStatusIndex].name = "Hub_Count_Limit";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("Hub_Count_Limit"));
					}
                    //hub_hystereseGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "Hub_Hysterese", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Hub_Hysterese"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Hub_Hysterese", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Min Movement Value [%]' in 'Parameterize->Maintenance counter'";
							StatusInfo[nStatusIndex].name = "Hub_Hysterese";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("Hub_Hysterese"));
					}
                    //hebelNullPktGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "hebelNullPkt", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("hebelNullPkt"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("hebelNullPkt", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Zero Position' in 'Parameterize->Device set-up'";
							StatusInfo[nStatusIndex].name = "hebelNullPkt";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("hebelNullPkt"));
					}
                    //Federwirkung_AntriebGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "Federwirkung_Antrieb", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Federwirkung_Antrieb"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Federwirkung_Antrieb", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Actuator Spring Action' in 'Parameterize->Device set-up'";
							StatusInfo[nStatusIndex].name = "Federwirkung_Antrieb";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("Federwirkung_Antrieb"));
					}
                    //Actuator_TypeGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "Actuator_Type", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Actuator_Type"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Actuator_Type", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Actuator Type' in 'Parameterize->Device set-up'";
							StatusInfo[nStatusIndex].name = "Actuator_Type";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("Actuator_Type"));
					}
                    //KennlinieGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "Kennlinie", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Kennlinie"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Kennlinie", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Characteristic Curve' in 'Parameterize->Device set-up'";
							StatusInfo[nStatusIndex].name = "Kennlinie";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("Kennlinie"));
					}
                    //KennlinienverlaufGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "Kennlinienverlauf", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Kennlinienverlauf"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Kennlinienverlauf", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Output Pressure' in 'Parameterize->Device set-up'";
							StatusInfo[nStatusIndex].name = "Kennlinienverlauf";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("Kennlinienverlauf"));
					}
                    //VVGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Single, "VV", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        dblValueInframe = Convert.ToDouble(dtgItems.GetItemCurrentValue("VV"), objCurrentFrameCulture);
                        dblValueInDevice = Convert.ToDouble(dtgItems.GetItemCurrentValue("VV", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (dblValueInDevice != dblValueInframe)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Measured Value VV' in 'Diagnosis->Protocol'";
							StatusInfo[nStatusIndex].name = "VV";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("VV"));
					}
                    //positionCtrlGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Single, "positionCtrl", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        dblValueInframe = Convert.ToDouble(dtgItems.GetItemCurrentValue("positionCtrl"), objCurrentFrameCulture);
                        dblValueInDevice = Convert.ToDouble(dtgItems.GetItemCurrentValue("positionCtrl", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (dblValueInDevice != dblValueInframe)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Position Timeout Time' in 'Diagnosis->Configuration'";
							StatusInfo[nStatusIndex].name = "positionCtrl";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("positionCtrl"));
					}
                    //dnWegSpeedGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "dnWegSpeed", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("dnWegSpeed"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("dnWegSpeed", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Determined Positioning Time Down [sec]' in 'Diagnosis->Configuration'";
							StatusInfo[nStatusIndex].name = "dnWegSpeed";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("dnWegSpeed"));
					}
                    //upWegSpeedGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "upWegSpeed", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("upWegSpeed"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("upWegSpeed", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Determined Positioning Time UP [sec]' in 'Diagnosis->Configuration'";
							StatusInfo[nStatusIndex].name = "upWegSpeed";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("upWegSpeed"));
					}
                    //Weg_IntegralGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "Weg_Integral", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Weg_Integral"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Weg_Integral", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Total Travel Counter' in 'Diagnosis->Configuration'";
							StatusInfo[nStatusIndex].name = "Weg_Integral";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("Weg_Integral"));
					}
                    //Hub_CountGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "Hub_Count", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Hub_Count"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Hub_Count", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Movement Counter' in 'Diagnosis->Configuration'";
							StatusInfo[nStatusIndex].name = "Hub_Count";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("Hub_Count"));
					}
                    //DEVICE_IDGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "DEVICE_ID", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("DEVICE_ID"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("DEVICE_ID", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Device serial no.' in 'Identify'";
							StatusInfo[nStatusIndex].name = "DEVICE_ID";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("DEVICE_ID"));
					}
                    //TRANS_SPEC_REVGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "TRANS_SPEC_REV", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("TRANS_SPEC_REV"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("TRANS_SPEC_REV", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Device revision.' in 'Identify'";
							StatusInfo[nStatusIndex].name = "TRANS_SPEC_REV";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("TRANS_SPEC_REV"));
					}
                    //CMD_REVGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "CMD_REV", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("CMD_REV"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("CMD_REV", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'HART revision.' in 'Identify'";
							StatusInfo[nStatusIndex].name = "CMD_REV";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("CMD_REV"));
					}
                    //Write_Prot_CodeGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "Write_Prot_Code", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Write_Prot_Code"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Write_Prot_Code", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Write Protection.' in 'Identify'";
							StatusInfo[nStatusIndex].name = "Write_Prot_Code";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("Write_Prot_Code"));
					}
                    //IP_TYPGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "IP_TYP", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("IP_TYP"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("IP_TYP", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Pneumatic type.' in 'Identify'";
							StatusInfo[nStatusIndex].name = "IP_TYP";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("IP_TYP"));
					}
                    //OptionenGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "Optionen", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Optionen"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("Optionen", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Device options.' in 'Identify'";
							StatusInfo[nStatusIndex].name = "Optionen";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("Optionen"));
					}
                    //ALARM_CODEGet Item from CTF and Device  
                    if (dtgItems.Register(DataTypeId.Integer, "ALARM_CODE", false, DTGSVItemType.RangeCheck) != null)
					{
						//Read the Inframe and Device values
                        nFrameValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("ALARM_CODE"), objCurrentFrameCulture);
                        nDeviceValue = Convert.ToInt32(dtgItems.GetItemCurrentValue("ALARM_CODE", true), objCurrentFrameCulture);
						//Compare the Frame and Device values
						if (nDeviceValue != nFrameValue)
						{
							//Update the StatusInfo object if values mismatch
							bDatasetStatus = false;
							StatusInfo[nStatusIndex].description = "values mismatch for 'Device status.' in 'Identify'";
							StatusInfo[nStatusIndex].name = "ALARM_CODE";
							StatusInfo[nStatusIndex].index = nStatusIndex;
							nStatusIndex++;
						}
                        //Release Items
                        dtgItems.UnRegister(dtgItems.GetItemByName("ALARM_CODE"));
					}
                    //Write the Results about the Comparison
					if (bDatasetStatus)
					{
					    Status = DatasetComparisonStatusFlag.DTM_OFFLINE_PARAM_ONLINE;
					}
					else
					{
					    Status = DatasetComparisonStatusFlag.DTM_ONLINE_DIAG_WRONG;
					}
					return true;
				}
				catch (NullReferenceException e)
				{
					DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Exception Occured in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset :" + e.Message);
					DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Stack Trace :" + e.StackTrace);
					return false;
				}
				catch (IndexOutOfRangeException e)
				{
					DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Exception Occured in IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset :" + e.Message);
					DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Stack Trace :" + e.StackTrace);
					return false;
				}
            }
		}
#endregion
    }
}
