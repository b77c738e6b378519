/*
 * Checks a single-data-access dataset parameter by parameter and counts the items that fail, as
 * part of the IDTMStartAlwaysCallback contract that AlwaysView implements. The method walks the
 * Dataset array and passes each recognized parameter name to SingleDataAccessCheckValidity, along
 * with a running failure index and a freshly allocated status array. It folds the results into one
 * boolean. Items that pass change nothing, and each failure advances the index handed to the next
 * check. After the scan, the requested access type sets the enumType field to Read or Write. The
 * file also declares the bit masks for menu item states.
 */
using System;
using System.Resources;
using System.ComponentModel.Design;

using DRAVEVIO.DTM500.Library;

namespace FEX100
{
    ////////////////////////////////////////////////////////////////////////////////////////////////////
    ///  \class AlwaysView
    /// 
    ///  \brief   This class is a Device View Aggregation Component. It implements IView interface.
    ////////////////////////////////////////////////////////////////////////////////////////////////////
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        #region MenuStatus Enum
        /// <summary>
        /// Menu bitmask defines different type of states of the menu
        /// </summary>
        internal enum MenuStatusMasks
        {
            /// <summary>
            /// Each value uses its own bit, so states combine with bitwise OR; for example, a
            /// visible and clickable but unchecked item is 0x0001 | 0x0002 = 0x0003.
            /// </summary>
            IsVisible = 0x0001, /**< makes the menu item visible*/
            IsActive = 0x0002, /**< makes the menu item clickable*/
            IsChecked = 0x0004, /**< enables menu item to be toggle mode*/
        }
        #endregion

        #region Service Methods

        /// <summary>
        /// Returns true only when every recognized parameter passes its check, so an empty Dataset,
        /// or one with no recognized names, returns true. StatusInfo is replaced rather than filled
        /// in place, so the array the caller passed is discarded except on the early null return. A
        /// null Dataset makes the foreach throw NullReferenceException after StatusInfo has already
        /// been replaced.
        /// </summary>
        bool IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] Dataset, ref StatusInformation[] StatusInfo, SingleDataAccessType Type)
        {
            // Guard on the shared objdtgItems field: when it is null, the method reports a
            // critical error through objDlg and returns false before touching StatusInfo or
            // enumType.
            if (objdtgItems == null)
            {
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Critical, "dtgItems is null in IDTMStartAlwaysCallback.GetOnlineDeviceStatus");
                return false;
            }

            // blnStatus starts true and can only move to false; count holds the number of failed
            // recognized items seen so far and is the index handed to each check.
            bool blnStatus = true;
            bool blnIsValid;
            int count = 0;
            // A new 220-entry array is allocated on every call, whatever Dataset.Length is, so
            // nothing from an earlier call carries over; the array is then passed by reference
            // into each check.
            StatusInfo = new StatusInformation[220];
            // This method never reassigns Dataset or changes its items, even though Dataset is a
            // ref parameter; only each item's Parameter string is read.
            foreach (DatasetItem ds in Dataset)
            {

                // Names are matched with exact, case-sensitive string comparison, so "Contrast",
                // or "ProbeSensorBore" without its ".value" suffix, matches no case. Unmatched
                // names fall out of the switch with no check, no change to count and no effect on
                // the result. Every listed name is checked as DataTypeId.dtSTR.
                switch (ds.Parameter)
                {
                    case "finalAssemblyNumber":
                        // Only ds.Parameter is passed on, so the check receives the name, the
                        // expected type, the current failure index and the status array, but not
                        // the rest of the DatasetItem.
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            // continue jumps to the next Dataset item, not just out of the switch,
                            // so a passing item skips the status update and the count increment
                            // below.
                            continue;
                        }
                        // Reached only when blnIsValid is false, so this always sets blnStatus to
                        // false; the loop does not stop at the first failure, and every remaining
                        // item is still checked.
                        blnStatus = blnStatus & blnIsValid;
                        // Worked example: items A valid, B invalid and C invalid are checked with
                        // count 0, 0 and 1, ending with count 2 and a false result.
                        count++;
                        break;
                    // A parameter listed twice in Dataset is checked twice, and if both checks
                    // fail it uses up two count values.
                    case "ProbeSensorBore.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "InsertionFactor":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "ProfileFactor":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;

                    case "FlowValuesUnits.unitsCode":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "UserSystemSpanRatio.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "UserSystemZeroVelocity.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "UserCutOffLevelQmaxRatio.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "UserCutOffHysteresisQmaxRatio.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "FactorySensorSpanRatio.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "FactorySensorZeroVelocity.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "SpanTrimWWRatio.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "NominalCoilCurrent.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "FactoryCutOffLevelVelocity.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "FactoryCutOffNumAveragingSamples":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    // The output frequency and pulse parameters below use the same check and
                    // bookkeeping as the sensor parameters above. A new name needs a whole case
                    // block of its own, since a case without its count++ would make the next
                    // failure receive the same index again.
                    case "output1Freq.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "output2Freq.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "actualOutputValue.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "pulseWidth.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "limitFreq.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "pulseFactor.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "fScaleFreq.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "alarmLowValue.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "BackoffVoltage.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "CoilInductance.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "CoilImpedanceDeviation.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "contrast":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "SpecialSensorBore.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "SpecialSensorQmaxDNinUserUnit.value":
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    case "transmitterIdHARTForm":   // HART STUFF
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                    // pin is the last recognized name; any parameter not listed in one of these
                    // cases is ignored rather than rejected.
                    case "pin":                      // HART STUFF
                        blnIsValid = SingleDataAccessCheckValidity(DataTypeId.dtSTR, ds.Parameter, count, ref StatusInfo);
                        if (blnIsValid)
                        {
                            continue;
                        }
                        blnStatus = blnStatus & blnIsValid;
                        count++;
                        break;
                }
            }
            // Runs after the scan whether or not any item failed, so enumType follows the
            // requested access type even when false is returned; fluidCommunicationWrite and
            // dataWrite both map to Write.
            if (Type == SingleDataAccessType.fluidCommunicationWrite || Type == SingleDataAccessType.dataWrite)
            {
                enumType = ItemListtype.Write;
            }
            else if (Type == SingleDataAccessType.fluidCommunicationRead || Type == SingleDataAccessType.dataRead)
            {
                // fluidCommunicationRead and dataRead map to Read; any other SingleDataAccessType
                // leaves enumType at its previous value.
                enumType = ItemListtype.Read;
            }
            // Only the combined result is returned; the final count of failures is not passed back
            // to the caller.
            return blnStatus;
        }

        #endregion
    }
}
