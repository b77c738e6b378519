/*
 * Checks a changed dataset item by item for the start-always callback, and also supplies the
 * view's menu, resource, disposal and sequence-event members. Each item whose parameter name is in
 * a fixed list or in one of two numbered families goes to SingleDataAccessCheckValidity. Failures
 * fold into one overall result, take consecutive indices in a newly allocated status array, and
 * the write type is recorded in enumType. Resource lookups forward to objResourseServer under one
 * fixed resource name. The sequence handlers track read and write phases in boolean fields, and
 * the main-upload handler runs Adjust once after a completed read.
 */
using System;
using System.Drawing;
using System.Text;
using DRAVEVIO.DTM500.Library;

namespace JALTAVAN
{
    /// <exclude/>
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        #region IDTMStartAlwaysCallback Members
        ///<summary>
        ///this method gets called when ever any changes done in
        ///datasetitem array. Array contains values which are
        ///updated from previous cycle.
        ///In this method need to write code which updates
        ///StatusInfo according to the validity of the data.
        ///after updating the user need to call SingleDataAccessCheckValidity
        ///method to check the state of StatusInformation array.
        ///if it returns false user need to return false.
        ///Else user need to return true.
        ///</summary>
        /// <param name="Dataset">Provide Dataitem.
        /// <param name="StatusInfo">Provide Statusinformation.
        /// <param name="Type">Singledata access type.
        bool IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] Dataset, ref StatusInformation[] StatusInfo, SingleDataAccessType Type)
        {
            // With no item container nothing can be checked, so the call logs the condition and
            // reports success; StatusInfo, the counter and enumType are all left untouched on this
            // path.
            if (dtgItems == null)
            {
                DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "dtgItems is null in                                   IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
                return true;
            }
            // Starts true and can only move to false: each failing check below clears it and
            // nothing sets it back. An empty Dataset, or one whose matched items all pass,
            // therefore returns true.
            bool blnOverAllStatus = true;
            bool validity;
            // Index handed to SingleDataAccessCheckValidity; it advances only after a failed
            // check, so failing parameters take consecutive indices while a passing one leaves the
            // index for the next item. Example: items that pass, fail, fail are checked with
            // indices 0, 0, 1 and leave counter at 2.
            int counter = 0;
            // The caller's array is replaced through the ref parameter by a new 114-slot one,
            // whatever size or content it had before and however many items Dataset holds.
            StatusInfo = new StatusInformation[114];
            // Dataset must not be null, since foreach over a null array throws; Dataset itself is
            // only read here even though it is passed by ref.
            foreach (DatasetItem dataSetItem in Dataset)
            {
                // Matching is exact and case-sensitive, and the order of the cases has no effect;
                // names not listed fall to default and are only tested against the numbered
                // Linearizationpoint families after the switch.
                switch (dataSetItem.Parameter)
                {
                    case "Ablauf_Index":
                        // Every listed case follows this same pattern: the parameter name and the
                        // current counter go to SingleDataAccessCheckValidity, which receives
                        // StatusInfo by ref and returns whether the item is valid.
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            // Inside a switch that sits in a foreach, continue jumps straight to
                            // the next dataset item, so a passing parameter skips the counter
                            // increment and also the numbered-family tests after the switch.
                            continue;
                        }
                        // This line only runs when validity is false, so the expression always
                        // yields false: a true flag becomes validity, which is false, and a false
                        // flag stays false.
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        // Moves the index on so the next failing parameter is checked with the
                        // following index instead of reusing this one.
                        ++counter;
                        // break leaves only the switch; the Contains tests below then run, but no
                        // listed name contains either numbered prefix, so nothing more happens for
                        // this item.
                        break;
                    // DTM25.10.4
                    case "Actuator_Type":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "ADC_NOISE":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    //DTM25.2.7 Start
                    case "ALARM_CODE":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    //DTM25.2.7 End
                    case "Alarm_Max":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "Alarm_Min":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "Autokonf_Sperre":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "CMD_REV":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "DATE_ALL":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "deadband":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "DEVICE_ID":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "Digital_Input_Function":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "Digital_Setpoint":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "DN_OFFSET":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "dnSpeedCtrl":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "Federwirkung_Antrieb":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "FINAL_ASSEMBLY_NUMBER_HART_UNIVERS":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "gMode_TargetMode":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    //DTM25.2.6 Start
                    case "GO_PULS_DN":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    //DTM25.2.6 End
                    case "HARDW_REV":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    //DTM25.2.6 Start
                    case "hebelNullPkt":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    //DTM25.2.6 End
                    case "Hub_Count_Limit":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "Hub_Hysterese":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "IP_TYP":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    //DTM25.2.6 Start
                    case "Kennlinie":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    //DTM25.2.6 End
                    case "Kennlinienverlauf":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "Konfig_Status":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "KP_DN":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "KP_UP":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    // Matched exactly here; it contains neither the _login_ nor the _logout_
                    // prefix, so the numbered-family code after the switch never handles it.
                    case "Linearizationpoint_Count":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "MFR_DEVICE_TYPE":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "MFR_ID":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "Optionen":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "RB_ALARM_SELECT_CODE":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "RB_KL_VERLAUF":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    //DTM25.2.6 Start
                    case "readBack_max":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    //DTM25.2.6 End
                    //DTM25.2.6 Start
                    case "readBack_min":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    //DTM25.2.6 End
                    //DTM25.2.6 Start
                    case "shutclose":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    //DTM25.2.6 End
                    //DTM25.2.6 Start
                    case "shutopen":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    //DTM25.2.6 End
                    //DTM25.2.6 Start
                    case "deadAngleOpen":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    //DTM25.2.6 End
                    //DTM25.2.6 Start
                    case "deadAngleClose":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    //DTM25.2.6 End
                    case "SOFTW_REV":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "SV_Lower_Range":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "SV_Units_Code":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "SV_Upper_Range":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "Switch_Code_SW1":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    // A separate exact case, so Switch_Code_SW1 above never catches this longer
                    // name and each is checked once.
                    case "Switch_Code_SW1_over":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "Switch_Code_SW2":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "Switch_Code_SW2_over":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "Tolerance":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "TRANS_SPEC_REV":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "Travelrange_max":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "Travelrange_min":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "TV_DN":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "TV_UP":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "UP_OFFSET":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    // Likewise distinct from UP_OFFSET: exact comparison keeps the two names in
                    // their own cases.
                    case "UP_OFFSET_SHOW":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "upSpeedCtrl":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "Ventilbereich_max":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "Ventilbereich_min":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "Weg_Integral_Limit":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    case "Write_Prot_Code":
                        validity = SingleDataAccessCheckValidity(dataSetItem.Parameter, counter, ref StatusInfo);
                        if (validity)
                        {
                            continue;
                        }
                        blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                        ++counter;
                        break;
                    // Unlisted names, including the numbered Linearizationpoint ones, pass through
                    // the switch with no check and no change to the flag or counter.
                    default:
                        break;
                }
                // Contains finds the prefix anywhere in the name, but a check only runs when the
                // whole name equals one of the 22 generated names, so any other name holding this
                // prefix goes unchecked.
                if (dataSetItem.Parameter.Contains("Linearizationpoint_login_"))
                {
                    // Covers suffixes 00 through 21 inclusive, 22 names in all; the loop ends at
                    // the first name that equals the parameter.
                    for (int i = 0; i <= 21; i++)
                    {
                        // The prefix is rebuilt on every pass, so each iteration compares against
                        // one fresh name rather than a string that keeps growing.
                        string strloginName = "Linearizationpoint_login_";
                        StringBuilder objName = new StringBuilder(strloginName);
                        // Pads one-digit indices to two digits: i = 7 gives
                        // Linearizationpoint_login_07 and i = 15 gives
                        // Linearizationpoint_login_15, so a name such as
                        // Linearizationpoint_login_7 never matches.
                        if (i < 10)
                        {
                            objName.Append("0" + i);
                        }
                        else
                        {
                            objName.Append(i);
                        }
                        strloginName = objName.ToString();
                        if (dataSetItem.Parameter == strloginName)
                        {
                            // The generated name equals the item's parameter here, so the check
                            // sees the same name it would get from a switch case.
                            validity = SingleDataAccessCheckValidity(strloginName, counter, ref StatusInfo);
                            if (validity)
                            {
                                // Here break exits the for loop rather than the foreach, so a pass
                                // just ends the search for this item with the counter unchanged.
                                break;
                            }
                            // Same failure handling as the listed cases: the overall flag becomes
                            // false and the next failing item is checked with the next index.
                            blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                            ++counter;
                            break;
                        }
                    }
                }
                else if (dataSetItem.Parameter.Contains("Linearizationpoint_logout_"))
                {
                    // Mirrors the _login_ loop for the _logout_ family, with the same 00 to 21
                    // range, padding and pass or fail handling. Because this is an else-if, a name
                    // holding both prefixes is only tried against the _login_ names.
                    for (int i = 0; i <= 21; i++)
                    {
                        string strlogoutName = "Linearizationpoint_logout_";
                        StringBuilder objName = new StringBuilder(strlogoutName);
                        if (i < 10)
                        {
                            objName.Append("0" + i);
                        }
                        else
                        {
                            objName.Append(i);
                        }
                        strlogoutName = objName.ToString();
                        // A match is only possible for one i, since each pass produces a different
                        // two-digit suffix.
                        if (dataSetItem.Parameter == strlogoutName)
                        {
                            validity = SingleDataAccessCheckValidity(strlogoutName, counter, ref StatusInfo);
                            if (validity)
                            {
                                break;
                            }
                            blnOverAllStatus = (blnOverAllStatus == false) ? false : validity;
                            ++counter;
                            break;
                        }
                    }
                }
     }
            // Runs only after the whole dataset has been walked, and only when dtgItems was
            // non-null; it records where the write came from and does not affect the return value.
            if (Type == SingleDataAccessType.WriteVariableTreeCheckValvesLists
                || Type == SingleDataAccessType.WriteScalarVariableTreeCheckValvesLists)
            {
                // Both the plain and the scalar variable-tree write types map to Tree.
                this.enumType = ItemListtype.Tree;
            }
            else if (Type == SingleDataAccessType.WriteAssistantCheckValuevesLists
              || Type == SingleDataAccessType.WriteScalarAssistantCheckValuesLists)
            {
                // Any Type outside these four values leaves enumType at whatever it held before
                // this call.
                this.enumType = ItemListtype.Assistent;
            }

            // True only when no checked parameter failed; items that matched no case or generated
            // name have no effect on it.
            return (blnOverAllStatus);
        }//end of IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess

        #endregion
        /// <summary>
        /// implementation of GetMenu method exits in IAlwaysView interface
        /// Use this method to get the menus needed
        /// </summary>
        /// <param name="menuIdentifier">
        /// menu Name which is to be displayed in the
        /// Menu guide panel
        /// </param>
        /// <returns>object of DTGMenu</returns>
        public DTGMenu GetMenu(string menuIdentifier)
        {
            // Forwards the identifier unchanged to menuManager and returns its result, so the
            // lookup rules and the not-found result are those of menuManager.
            return menuManager.GetMenu(menuIdentifier);
        }
        //end of GetMenu

        /// <summary>
        /// Implementation of LoadResIcon method exits in IAlwaysView
        /// interface
        /// Use this method to get the Icon form the resource
        /// </summary>
        /// <param name="resourceId">
        /// Key for the icon which is stored in resource file
        /// </param>
        /// <returns>Object</returns>
        public object LoadResIcon(string resourceId)
        {
            // All three resource loaders pass the same fixed resource name, so icons, images and
            // strings are read from one set; the result comes back as object and is typed by the
            // caller.
            return (objResourseServer.GetIconFromFile(resourceId, "DRAVEVIO DTM TZIDC-HARTResources"));
        }
        //end of LoadResIcon

        /// <summary>
        /// implementation of LoadResImage method exits in
        /// IAlwaysView interface
        /// Use this method to get the image from the resource
        /// </summary>
        /// <param name="resourceId">
        /// Key for the image which is stored in resource file
        /// </param>
        /// <returns>Object</returns>
        public object LoadResImage(string resourceId)
        {
            // Same lookup as LoadResIcon but through GetImageFromFile; the IResource image method
            // casts this result to Image.
            return (objResourseServer.GetImageFromFile(resourceId, "DRAVEVIO DTM TZIDC-HARTResources"));
        }
        //end of LoadResImage

        /// <summary>
        /// implementation of LoadResString method exits in IAlwaysView
        /// interface
        /// Use this method to get the string form the resource
        /// </summary>
        /// <param name="strResourceName">
        /// Key String for the resource string which is stored in
        /// resource file
        /// </param>
        /// <returns>String</returns>
        public string LoadResString(string strResourceName)
        {
            // Used directly and also as the fallback in IResource.GetTextFromResource when the
            // general string source does not know the key.
            return (objResourseServer.GetStringFromFile(strResourceName, "DRAVEVIO DTM TZIDC-HARTResources"));
        }
        //end of LoadResString

        /// <summary>
        /// Country Code.
        /// </summary>
        public int GetCountryCode
        {
            // Read-only: returns the intCountrycode field as it stands, with no lookup or
            // conversion.
            get { return this.intCountrycode; }
        }
        //end of GetCountryCode

        /// <summary>
        /// To find whether communication is ON
        /// </summary>
        /// <returns>true :communication is ON else false</returns>
        public bool IsCommunicationSet()
        {
            // Reads the current value of the Menu_State Connect item and converts it with
            // objCurrentFrameCulture, so text values are parsed with that culture's separators
            // rather than the thread's.
            double intTemp = Convert.ToDouble(this.dtgItems.GetItemCurrentValue("&&Menu_State&&Connect"),
            this.objCurrentFrameCulture);
            // The double is truncated toward zero to int and only bit value 2 is tested. Values 2
            // or 3 give true, values 0, 1 or 4 give false, and 2.9 truncates to 2 and gives true.
            if ((((int)intTemp) & 0x02) != 0)
            {
                return (true);
            }
            return false;
        }

        //implementation of DRAVEVIO.DTM500.Library.IResource interface
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // The explicit cast throws InvalidCastException if LoadResIcon returns something other
            // than an Icon; a null result passes through as null.
            return (Icon)LoadResIcon(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            // Same cast rule as the icon method, here for Image.
            return (Image)LoadResImage(ResourceId);
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            string temp = "";
            // Tries the general string source first; the code takes a result identical to the key
            // as meaning the key was not found there.
            temp = this.objResourseServer.GetString(ResourceId);
            // Only in that case does it fall back to the fixed resource set through LoadResString.
            // Example: a key X that returns X triggers the fallback, while a key X that returns
            // Hello is returned as is.
            if (temp == ResourceId)
                temp = this.LoadResString(ResourceId);

            return temp;
        }

        /// <summary>
        /// The setter has an empty body, so any assigned value is discarded, and there is no getter
        /// to read one back.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

        /// <summary>
        /// This and the remaining IResource members have empty bodies: calls return at once with no
        /// effect, and the ref arguments of NextClickedinEasySetup come back with the values the
        /// caller passed.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        //end of DRAVEVIO.DTM500.Library.IResource

        #region IDisposable Members
        /// <summary>
        /// Performs cleanups necessary for this object.
        /// This method is kept public for manual disposal which is highly
        /// recommended.
        /// </summary>
        public void Dispose()
        {
            // Release is delegated to DisposeObjects, with true marking this explicit call path.
            DisposeObjects(true);
            // Tells the runtime not to run a finalizer for this object, since its cleanup has
            // already been done here.
            GC.SuppressFinalize(this);
        }// End of Dispose()
        #endregion

        /// <summary>This method raising event if there is any
        /// changes in user level.</summary>
        /// <param name="userLevel">User Level</param>
        private void OnUserLevelChanged(SV4USER userLevel)
        {
            // The null test skips raising the event when no handler is attached; invoking a null
            // delegate would throw NullReferenceException.
            if (UserLevelUpdate != null)
            {
                // Handlers receive this view as sender and a new UserLevelArgs that wraps the
                // level passed in.
                UserLevelUpdate(this, new UserLevelArgs(userLevel));
            }
        }


        //TZIDC-HART DTM25.2.7 Start
        /// <summary>
        /// This method will be triggered when any change in sequence object seqMainUpload.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void seqMainUpload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Handles Read, Reqstarted, Complete and Aborted; any other state is ignored.
            switch (e.SeqState)
            {
                case Sequence.Read:
                    {
                        // Marks that the upload has gone through a read phase; Complete only
                        // starts Adjust when this is set.
                        this.blnReadActiveMainUpload = true;
                        break;
                    }
                // When the request starts, the sending sequence itself is asked to perform
                // ReqInit; sender must be a DTGSequence or the cast throws.
                case Sequence.Reqstarted:
                    {
                        ((DTGSequence)sender).DOAction(Sequence.ReqInit);
                        break;
                    }
                case Sequence.Complete:
                    {
                        // Runs Adjust at most once per read. A Complete with no prior Read does
                        // nothing, and blnDoAdjustMainUpload is set before Adjust, so a Complete
                        // raised again while Adjust runs finds the flag set and skips.
                        if (this.blnReadActiveMainUpload == true && !this.blnDoAdjustMainUpload)
                        {
                            this.blnDoAdjustMainUpload = true;
                            // Adjust is called on the sequence that raised the event; its result
                            // code only decides which message is logged and does not stop the
                            // cleanup below.
                            GeneralCodes errorcode = ((DTGSequence)sender).Adjust();
                            if (errorcode != GeneralCodes.OK)
                            {
                                // Both the failure and the success message are written through
                                // DebugTrace.LogError.
                                DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Failed to start Adjust for                                  Upload. reason :" +
                                    errorcode.ToString());
                            }
                            else
                            {
                                DebugTrace.LogError("DRAVEVIO DTM TZIDC-HART StartAlways View", "Started Adjust for Upload                                  Sequence");
                            }
                            // Whatever Adjust returned, communication is marked inactive and both
                            // flags are reset, so the next upload read starts from a clear state.
                            dtgItems.PutItemValue("&&private&&CommunicationActive", false);
                            this.blnDoAdjustMainUpload = false;
                            this.blnReadActiveMainUpload = false;
                            // The print file name is refreshed after the flags are cleared, on
                            // this path and on the abort path.
                            this.UpdatePrintFileName();
                        }
                        break;
                    }
                case Sequence.Aborted:
                    {
                        // On abort the CommunicationActive item is cleared and the print file name
                        // refreshed. blnReadActiveMainUpload is left as it was, so a read seen
                        // before the abort still counts at a later Complete.
                        this.dtgItems.PutItemValue("&&private&&CommunicationActive", false);
                        this.UpdatePrintFileName();
                        break;
                    }
            }

        } // end of seqMainUpload_SequenceStateChanged.
        //TZIDC-HART DTM25.2.7 End
        /// <summary>
        /// This method will be triggered when any change in sequence object seqFullDownloadv3.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void seqFullDownloadV3_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {

            // Only ReqInit, Write and Complete are handled; other states pass through with no
            // effect.
            switch (e.SeqState)
            {
                case Sequence.ReqInit:
                    {
                        // Unlike the upload handler, this acts on the seqFullDownloadv3 field
                        // rather than on sender, passing ReqInit back to that sequence.
                        seqFullDownloadv3.DOAction(Sequence.ReqInit);
                        break;
                    }
                case Sequence.Write:
                    {
                        // blnDownloadWriteActive is shared with the simulation handler, so a
                        // Complete from either sequence clears a write flag set by the other.
                        blnDownloadWriteActive = true;
                        break;
                    }
                case Sequence.Complete:
                    {
                        // The test makes no difference to the outcome: after this branch the flag
                        // is false whether or not it was set.
                        if (blnDownloadWriteActive == true)
                        {
                            blnDownloadWriteActive = false;
                        }
                        break;
                    }

            }

        } // end of seqFullDownloadV3_SequenceStateChanged.

        /// <summary>
        /// This method will be triggered when any change in sequence object seqSimulation.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void seqSimulation_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {

            // Same state handling as the full-download handler, acting on the seqSimulation field.
            switch (e.SeqState)
            {
                case Sequence.ReqInit:
                    {
                        seqSimulation.DOAction(Sequence.ReqInit);
                        break;
                    }
                case Sequence.Write:
                    {
                        // Sets the same blnDownloadWriteActive flag that the full-download handler
                        // uses.
                        blnDownloadWriteActive = true;
                        break;
                    }
                case Sequence.Complete:
                    {
                        if (blnDownloadWriteActive == true)
                        {
                            blnDownloadWriteActive = false;
                        }
                        break;
                    }

            }

        } // end of seqSimulation_SequenceStateChanged.

        /// <summary>
        /// This method will be triggered when any change in sequence object seqParametrizeDownload.
        /// </summary>
        /// <param name="sender">Sender object.</param>
        /// <param name="e">Event arguments.</param>
        private void seqParametrizeDownloadV3_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Same pattern again, but with its own flag blnPramDownloadV3WriteActive, so
            // parametrize-download writes are tracked apart from full download and simulation.
            switch (e.SeqState)
            {
                case Sequence.ReqInit:
                    {
                        // ReqInit is passed back to the seqParametrizeDownloadv3 field, not to
                        // sender.
                        seqParametrizeDownloadv3.DOAction(Sequence.ReqInit);
                        break;
                    }
                case Sequence.Write:
                    {
                        this.blnPramDownloadV3WriteActive = true;
                        break;
                    }
                case Sequence.Complete:
                    {
                        // Complete always leaves this flag false, whether or not a Write was seen
                        // first.
                        if (this.blnPramDownloadV3WriteActive == true)
                        {
                            this.blnPramDownloadV3WriteActive = false;
                        }
                        break;
                    }

            }
        } // end of seqParametrizeDownloadV3_SequenceStateChanged.
    }
}
