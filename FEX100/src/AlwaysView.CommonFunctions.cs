/*
 * Sets up this view once the applet hands over its item manager, and holds the helpers the view's
 * other parts use. SetAppletItemManagRef must run first: it builds the shared DTGSVItems, sequence
 * and menu managers that every later method reads through objdtgItems and objAppItmMgr. It then
 * registers menus and a fixed list of items and reports failure if any registration failed. The
 * helpers convert unit codes into multipliers, scale Qmax, copy text between applet items, and
 * compare or collect item values into caller-supplied arrays. They advance a shared ref counter
 * and register items temporarily when the item is not yet registered.
 */
namespace FEX100
{
    using System;
    using System.Collections;
    using DRAVEVIO.DTM500.Library;
    using System.Text;
    using System.Resources;
    using System.Collections.Generic;

    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        // IView interface routine

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Only NullReferenceException is caught here; any other exception from the
            // registrations below reaches the caller.
            try
            {

                // The raw manager is kept as well, because the string and HART-date reads in the
                // helpers below call it directly by item handle.
                this.objAppItmMgr = clsAppletItemManager;
                // Every registration and value read in this class goes through this wrapper, which
                // is bound to this view's handle.
                this.objdtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // The DTGSequenceManager class provides convenient handling of DTM sequences.
                this.objSeqMgr = new DTGSequenceManager(objdtgItems);

                if (objdtgItems == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Failed;
                }

                // Built on the same wrapper; RegisterMenus and SetMenusNames below both depend on
                // it, so it must exist before either runs.
                this.objMenuManager = new DTGMenuManager(objdtgItems);

                // The handle is stored only after the managers are built, so it stays unset if
                // building them throws.
                this.intViewHdl = lViewHandle;

                DebugTrace.LogError(COMPONENT_NAME, "Inside SetappletItemManager");

                //Registering Menus
                RegisterMenus();

                // Collects the outcome of every registration below. A failed registration logs its
                // item name and clears the flag but does not stop the rest, so one missing item
                // leaves the others usable and the method still returns Failed.
                bool rg = true;

                // The four sequence-state and upload items use LocalRegistration; every other item
                // in this method is registered as Internal.
                if (objdtgItems.Register(DataTypeId.Alarm, "&&Sequence_State&&UPLOAD", false, DTGSVItemType.LocalRegistration) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "&&Sequence_State&&UPLOAD");
                    rg = false;
                }
                if (objdtgItems.Register(DataTypeId.Alarm, "&&Sequence_State&&EasySetUp_Upload", false, DTGSVItemType.LocalRegistration) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "&&Sequence_State&&EasySetUp_Upload");
                    rg = false;
                }
                if (objdtgItems.Register(DataTypeId.Alarm, "PARAMETERIZE_UPLOAD", false, DTGSVItemType.LocalRegistration) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "PARAMETERIZE_UPLOAD");
                    rg = false;
                }
                if (objdtgItems.Register(DataTypeId.Alarm, "&&Sequence_State&&Identify_Upload", false, DTGSVItemType.LocalRegistration) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "&&Sequence_State&&Identify_Upload");
                    rg = false;
                }
                if (objdtgItems.Register(DataTypeId.Alarm, "&&private&&Connect", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "&&private&&Connect");
                    rg = false;
                }
                if (objdtgItems.Register(DataTypeId.Alarm, "&&Menu_State&&Connect", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "&&Menu_State&&Connect");
                    rg = false;
                }
                if (objdtgItems.Register(DataTypeId.IntegerData, "&&private&&CommunicationActive", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "&&private&&CommunicationActive");
                    rg = false;
                }
                if (objdtgItems.Register(DataTypeId.Alarm, "&&private&&UserLevel", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "&&private&&UserLevel");
                    rg = false;
                }
                if (objdtgItems.Register(DataTypeId.IntegerData, "&&private_Fdt&&Locked", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "&&private_Fdt&&Locked");
                    rg = false;
                }

                // Called only after the connection, menu-state, communication, user-level and lock
                // items above are registered, so any of them it reads already exist when it runs.
                SetConnectState();

                if (objdtgItems.Register(DataTypeId.Alarm, "&&private&&CountryCode", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "&&private&&CountryCode");
                    rg = false;
                }

                if (objdtgItems.Register(DataTypeId.OctetString, "&&private_PM&&TagName", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "&&private_PM&&TagName");
                    rg = false;
                }
                if (objdtgItems.Register(DataTypeId.String, "tag", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "tag");
                    rg = false;
                }
                if (objdtgItems.Register(DataTypeId.OctetString, "&&private_PM&&Descriptor", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "&&private_PM&&Descriptor");
                    rg = false;
                }
                if (objdtgItems.Register(DataTypeId.String, "descriptor", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "descriptor");
                    rg = false;
                }
                if (objdtgItems.Register(DataTypeId.Alarm, "totDispUnits.unitsCode", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "totDispUnits.unitsCode");
                    rg = false;
                }
                if (objdtgItems.Register(DataTypeId.Alarm, "FlowVelocityUnits.unitsCode", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "FlowVelocityUnits.unitsCode");
                    rg = false;
                }
                if (objdtgItems.Register(DataTypeId.Alarm, "FlowValuesUnits.unitsCode", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "FlowValuesUnits.unitsCode");
                    rg = false;
                }
                if (objdtgItems.Register(DataTypeId.FloatData, "SensorDataQmaxInUserUnit.value", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "SensorDataQmaxInUserUnit.value");
                    rg = false;
                }
                if (objdtgItems.Register(DataTypeId.FloatData, "SpecialSensorQmaxDNinUserUnit.value", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "SpecialSensorQmaxDNinUserUnit.value");
                    rg = false;
                }
                if (objdtgItems.Register(DataTypeId.FloatData, "pulseWidth.value", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "pulseWidth.value");
                    rg = false;
                }
                dblIntialPulseWidth = Convert.ToDouble(objdtgItems.GetItemCurrentValue("pulseWidth.value"), objCurrentCulture.NumberFormat);
                if (objdtgItems.Register(DataTypeId.FloatData, "limitFreq.value", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "limitFreq.value");
                    rg = false;
                }
                if (objdtgItems.Register(DataTypeId.Alarm, "pulseMode", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "pulseMode");
                    rg = false;
                }
                if (objdtgItems.Register(DataTypeId.FloatData, "fScaleFreq.value", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "fScaleFreq.value");
                    rg = false;
                }
                if (objdtgItems.Register(DataTypeId.FloatData, "pulseFactor.value", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "pulseFactor.value");
                    rg = false;
                }
                if (objdtgItems.Register(DataTypeId.FloatData, "output1Freq.value", false, DTGSVItemType.Internal) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to Register SVD Object" + "output1Freq.value");
                    rg = false;
                }

                // Needs the menus that RegisterMenus created. If a lookup gives no menu, reading
                // its Caption throws NullReferenceException, which the catch below turns into
                // Failed.
                SetMenusNames();

                // Success only when every registration above succeeded.
                if (rg)
                {
                    return ViewResult.Success;
                }
                else
                {
                    return ViewResult.Failed;
                }
            }
            catch (NullReferenceException ex)
            {
                // The managers assigned before the exception stay in place; only the return value
                // reports the failure.
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Critical, "Exception Occured in IView.SetAppletItemManagRef :" + ex.Message);
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Critical, "Stack Trace :" + ex.StackTrace);
                return ViewResult.Failed;
            }

        }
        /// <summary>
        /// Showing needs no work here, so the call always reports success.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        #region "Labels and common functions from AlwaysView"
        /// <summary>
        /// Fills the static Constants menu captions from the resource strings named by each menu's
        /// caption. The four names must match menus registered earlier, and other code reading
        /// Constants sees these values only after this runs.
        /// </summary>
        private void SetMenusNames()
        {
            DTGMenu menu;

            menu = objMenuManager.GetMenu("Parameterize");
            Constants.MENU_PARAM_SVD = LoadResString(menu.Caption);

            menu = objMenuManager.GetMenu("Diagnosis");
            Constants.MENU_DIAGNOSIS_SVD = LoadResString(menu.Caption);

            menu = objMenuManager.GetMenu("Simulation");
            Constants.MENU_SIMULATION_SVD = LoadResString(menu.Caption);

            menu = objMenuManager.GetMenu("Operate");
            Constants.MENU_OPERATE_SVD = LoadResString(menu.Caption);
        }

        /// <summary>
        /// Maps a unit code to a multiplier. A code that is not listed gives 0.0 rather than an
        /// error, so a caller that multiplies by the result gets 0. For example, code 245 gives
        /// 1000.0, so a value of 2.5 becomes 2500.
        /// </summary>
        private static double CalculateConversionFactor(int conversionUnit)
        {
            switch (conversionUnit)
            {
                case 43:
                    return 0.001;

                case 245:
                    return 1000.0;

                case 41:
                    return 1.0;

                case 236:
                    return 0.01;

                case 247:
                    return 1e-06;

                case 112:
                    return 0.03531467;

                case 42:
                    return 0.2199688;

                case 40:
                    return 0.264172;

                case 248:
                    return 2.64172e-07;

                case 246:
                    return 0.008521679;

                default:
                    return 0.0;   // Failed

            }
        }

        /// <summary>
        /// Multiplier from a volume or pulse unit code. CalculateQmaxValue multiplies a value by
        /// it. Code 24 gives 1.0 and leaves a value unchanged; unknown codes give 0.0.
        /// </summary>
        private static double ConversionFactorForVolumeAndPulseUnitToLS(int conversionUnit)
        {
            switch (conversionUnit)
            {
                case 15:
                    return 0.4719475;

                case 16:
                    return 0.063090217;

                case 17:
                    return 0.016666667;

                case 18:
                    return 0.075768317;

                case 19:
                    return 0.277777778;

                case 22:
                    return 3.785413;

                case 23:
                    return 43.81265046;

                case 24:
                    return 1.0;

                case 25:
                    return 11.57407407;

                case 26:
                    return 28.31685;

                case 27:
                    return 0.000327741;

                case 28:
                    return 1000.0;

                case 29:
                    return 0.011574074;

                case 30:
                    return 0.001262805;

                case 31:
                    return 5.26169e-05;

                case 130:
                    return 0.007865792;

                case 131:
                    return 16.66666667;

                case 136:
                    return 0.001051504;

                case 137:
                    return 4.546099;

                case 138:
                    return 0.000277778;

                case 242:
                    return 0.027777778;
                case 235:
                    return 4.38127e-05;
                case 241:
                    return 0.032596611;
                default:
                    return 0.0;
            }
        }
        /// <summary>
        /// Each code listed here also appears in the table above, and the two factors for a code
        /// multiply to about 1. For example, code 19 gives 0.277777778 there and 3.6 here, and code
        /// 17 gives 0.016666667 there and 60.0 here.
        /// </summary>
        private static double ConversionFactorForVolumeAndPulseUnitFromLS(int conversionUnit)
        {
            switch (conversionUnit)
            {
                case 15:
                    return 2.1188802;
                case 16:
                    return 15.85032;
                case 17:
                    return 60.0;
                case 18:
                    return 13.198128;
                case 19:
                    return 3.6;
                case 22:
                    return 0.264172;
                case 23:
                    return 0.022824461;
                case 24:
                    return 1.0;
                case 25:
                    return 0.0864;
                case 26:
                    return 0.03531467;
                case 27:
                    return 3051.187488;
                case 28:
                    return 0.001;
                case 29:
                    return 86.4;
                case 30:
                    return 791.88768;
                case 31:
                    return 19005.30432;
                case 130:
                    return 127.132812;
                case 131:
                    return 0.06;
                case 136:
                    return 951.0192;
                case 137:
                    return 0.2199688;
                case 138:
                    return 3600.0;
                case 242:
                    return 36.0;
                case 235:
                    return 22824.4608;
                case 241:
                    return 30.6780444;
                default:
                    return 0.0;   // Failed
            }
        }

        /// <summary>
        /// Marks the first LimitIndex slots of a five-entry limit array with 255 and leaves the
        /// rest at 0; with LimitIndex 2 the array is {255, 255, 0, 0, 0}. LimitIndex must be
        /// between 0 and 5, otherwise the loop throws IndexOutOfRangeException.
        /// </summary>
        private void SetLimitsForFlowVelocityForFullUpload(int LimitIndex)
        {
            int[] limitArr = new int[5];
            for (int i = 0; i < LimitIndex; i++)
            {
                limitArr[i] = 255;
            }
            // The limit item is registered only for this write and unregistered straight
            // afterwards, so it does not stay in the view's item list.
            if (objdtgItems.Register(DataTypeId.Enumerated, "&&ObjectLimit&&FlowVelocityUnits.unitsCode", false, DTGSVItemType.Internal) != null)
            {
                rc = objdtgItems.PutItemValue("&&ObjectLimit&&FlowVelocityUnits.unitsCode", limitArr);
                objdtgItems.UnRegister(objdtgItems.GetItemByName("&&ObjectLimit&&FlowVelocityUnits.unitsCode"));
            }
            // rc is a field shared with other methods of this class; the write above stores its
            // result there.
            if (rc != GeneralCodes.OK)
            {
                DebugTrace.LogError("&&ObjectLimit&&FlowVelocityUnits.unitsCode", "--Failed");
            }
        }

        /// <summary>
        /// Scales the sensor's Qmax by the factor for the unit code currently selected. For
        /// example, a Qmax of 10 with code 19 gives 10 × 0.277777778 ≈ 2.78. An unlisted code gives
        /// 0.
        /// </summary>
        private double CalculateQmaxValue()
        {
            double qmaxValue = Convert.ToDouble(objdtgItems.GetItemCurrentValue("SensorDataQmaxInUserUnit.value"), objCurrentCulture.NumberFormat);
            // The code is read through Convert.ToInt16, so a value above 32767 throws
            // OverflowException.
            int selecteQmaxUnit = Convert.ToInt16(objdtgItems.GetItemCurrentValue("FlowValuesUnits.unitsCode"), objCurrentCulture.NumberFormat);
            double conversionFactor = ConversionFactorForVolumeAndPulseUnitToLS(selecteQmaxUnit);
            double newQmaxValue = qmaxValue * conversionFactor;
            return newQmaxValue;
        }

        /// <summary>
        /// Forces the flow-value unit code to 19, the code whose factors in the tables above are
        /// 0.277777778 and 3.6.
        /// </summary>
        private void QFlowRateBusinessRule()
        {
            rc = objdtgItems.PutItemValue("FlowValuesUnits.unitsCode", 19);
            if (rc != GeneralCodes.OK)
            {
                DebugTrace.LogError("FlowValuesUnits.unitsCode", "--Failed");
            }
        }

        /// <summary>
        /// The two ints are item handles for the raw manager. The source text is written to the
        /// target only when the two texts, with NUL characters stripped and ends trimmed, differ.
        /// With bSync the source is first cut to the tag or descriptor length and uppercased.
        /// </summary>
        private void CopyStringsBetweenAppletItems(int sourceString, int targetString, bool bSync, bool bTag)
        {
            try
            {
                string originalTargetValue = String.Empty;
                string originalSourceValue = String.Empty;
                string truncatedTarget = String.Empty;

                // Get target value
                objAppItmMgr.fncGetAsString(targetString, ref originalTargetValue, false);
                // A null or empty read leaves the stripped target empty. In tag mode an empty
                // target means nothing is written.
                if (!string.IsNullOrEmpty(originalTargetValue))
                {
                    truncatedTarget = StripASCIIZeros(originalTargetValue);
                }

                // Get source value
                objAppItmMgr.fncGetAsString(sourceString, ref originalTargetValue, false);
                // The source is read into the same local variable that held the target text, and
                // the stripped result goes into originalSourceValue.
                if (!string.IsNullOrEmpty(originalTargetValue))
                {
                    originalSourceValue = StripASCIIZeros(originalTargetValue);
                }

                // Texts that differ only in surrounding spaces count as equal, so "TAG1 " against
                // "TAG1" writes nothing.
                if (originalSourceValue.Trim() != truncatedTarget.Trim())
                {
                    if (bSync)
                    {
                        // Chop source to match target
                        originalSourceValue = ChopString(originalSourceValue, bTag);
                    }
                    // This local rc hides the rc field, so these writes leave the shared field
                    // unchanged.
                    GeneralCodes rc = GeneralCodes.NotAvailable;
                    if (bTag)
                    {
                        // A tag is overwritten only when the target already has text after
                        // stripping. A descriptor, in the branch below, is written either way.
                        if (!string.IsNullOrEmpty(truncatedTarget))
                        {

                            rc = objAppItmMgr.fncPutValueAsString(targetString, originalSourceValue);

                            if (rc != GeneralCodes.OK)
                            {
                                DebugTrace.LogError(COMPONENT_NAME, "Not able to write in Tag ");
                            }

                        }
                    }
                    else
                    {
                        rc = objAppItmMgr.fncPutValueAsString(targetString, originalSourceValue);

                        if (rc != GeneralCodes.OK)
                        {
                            DebugTrace.LogError(COMPONENT_NAME, "Not able to write in Descriptor");
                        }
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in CopyStringsBetweenAppletItems: " + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + ex.StackTrace);
            }
            catch (IndexOutOfRangeException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in CopyStringsBetweenAppletItems: " + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + ex.StackTrace);
            }
        }


        /// <summary>
        /// Removes NUL characters and then trims white space; for example "AB\0\0" becomes "AB".
        /// Null or empty input returns an empty string. Byte i is tested for char i, so a character
        /// is dropped only when the ASCII encoding gives it byte 0.
        /// </summary>
        private static string StripASCIIZeros(string strData)
        {
            try
            {
                string outString = string.Empty;
                StringBuilder sb = new StringBuilder(outString);

                if (!string.IsNullOrEmpty(strData))
                {
                    char[] charArray = strData.ToCharArray();
                    byte[] asciiData = System.Text.Encoding.ASCII.GetBytes(strData);

                    for (int index = 0; index < charArray.Length; index++)
                    {
                        if (asciiData[index] != 0x0)
                        {
                            sb.Append(charArray[index]);
                        }
                    }

                    outString = sb.ToString();
                    // Passing an empty character array to TrimStart and TrimEnd trims white space
                    // at both ends.
                    outString = outString.TrimStart(new char[] { }).TrimEnd(new char[] { });
                }
                return outString;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in StripZeros: " + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + ex.StackTrace);
                return "";
            }
            catch (IndexOutOfRangeException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in StripZeros: " + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + ex.StackTrace);
                return "";
            }

        }

        /// <summary>
        /// Cuts text to the first 8 characters for a tag or 16 for a descriptor and uppercases it
        /// with the current culture; "flowmeter01" as a tag becomes "FLOWMETE". Shorter text makes
        /// Substring throw, and the catch then uppercases it whole. Null or empty text is returned
        /// as it is.
        /// </summary>
        internal string ChopString(string strBase, bool bTag)
        {
            if (!string.IsNullOrEmpty(strBase))
            {
                if (bTag)
                {
                    try
                    {
                        strBase = strBase.Substring(0, 8).ToUpper(objCurrentCulture);
                    }
                    catch (ArgumentOutOfRangeException )
                    {
                        strBase = strBase.ToUpper(objCurrentCulture);
                    }
                }
                else
                {
                    try
                    {
                        strBase = strBase.Substring(0, 16).ToUpper(objCurrentCulture);
                    }
                    catch (ArgumentOutOfRangeException )
                    {
                        strBase = strBase.ToUpper(objCurrentCulture);
                    }
                }
            }
            return strBase;
        }

        /// <summary>
        /// Compares an item's current value with the value read with the flag set to true. On a
        /// mismatch it clears bStatus, fills StatusInfo[intCount] and advances intCount, so the
        /// caller's array must have a free slot at intCount. An item that was not registered before
        /// the call is registered for the comparison and unregistered at the end.
        /// </summary>
        private void GetOnlineDiagnosis(DataTypeId enmDataTypeId, string svdObject, ref bool bStatus, ref StatusInformation[] StatusInfo, ref int intCount, bool bIdentify = false, bool bRegistered = false)
        {
            double dbldefaultval = 0.0;
            double dblcurrentval = 0.0;
            // An item already known to the wrapper counts as registered, so the method leaves it
            // registered when it returns.
            bRegistered = bRegistered || objdtgItems.GetItemByName(svdObject) != null;

            if (!bRegistered)
            {
                if (objdtgItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.Internal) == null)
                {
                    // If temporary registration fails, the method returns without touching
                    // bStatus, StatusInfo or intCount.
                    return;
                }
            }

            switch (enmDataTypeId)
            {
                case DataTypeId.Alarm:
                    // falls through
                case DataTypeId.FloatData:
                    {
                        // Alarm and float values are compared as doubles parsed with the frame
                        // culture, and the comparison uses exact equality.
                        dblcurrentval = System.Convert.ToDouble(objdtgItems.GetItemCurrentValue(svdObject), objCurrentFrameCulture);
                        dbldefaultval = System.Convert.ToDouble(objdtgItems.GetItemCurrentValue(svdObject, true), objCurrentFrameCulture);
                        if (dblcurrentval != dbldefaultval)
                        {
                            bStatus = false;
                            if (bIdentify)
                                StatusInfo[intCount].description = "values mismatch for 'svdObject' in 'Identify'";
                            else
                                StatusInfo[intCount].description = "values mismatch for 'svdObject' in 'Parameterize'";
                            StatusInfo[intCount].name = svdObject;
                            StatusInfo[intCount].index = intCount;
                            intCount += 1;
                        }

                    }
                    break;

                case DataTypeId.AsciiString:
                case DataTypeId.PackedAscii:
                case DataTypeId.OctetString:
                    {
                        // A null value becomes an empty string, so a missing value matches a blank
                        // one after trimming.
                        string strcurrentVal = System.Convert.ToString(objdtgItems.GetItemCurrentValue(svdObject), objCurrentFrameCulture);
                        string strDefaultVal = System.Convert.ToString(objdtgItems.GetItemCurrentValue(svdObject, true), objCurrentFrameCulture);
                        if (String.Compare(strcurrentVal.Trim(), strDefaultVal.Trim()) != 0)
                        {
                            bStatus = false;
                            if (bIdentify)
                                StatusInfo[intCount].description = "values mismatch for 'svdObject' in 'Identify'";
                            else
                                StatusInfo[intCount].description = "values mismatch for 'svdObject' in 'Parameterize'";
                            StatusInfo[intCount].name = svdObject;
                            StatusInfo[intCount].index = intCount;
                            intCount += 1;
                        }
                    }
                    break;

                case DataTypeId.String:
                case DataTypeId.Enumerated:
                    {
                        string strcurrentVal = string.Empty;
                        string strDefaultal = string.Empty;

                        // String and enumerated values are read as text from the raw manager by
                        // item handle, once with the flag false and once with it true.
                        objAppItmMgr.fncGetAsString(objdtgItems.GetItemByName(svdObject).ItemHandle, ref strcurrentVal, false);
                        objAppItmMgr.fncGetAsString(objdtgItems.GetItemByName(svdObject).ItemHandle, ref strDefaultal, true);

                        if (String.Compare(strcurrentVal.Trim(), strDefaultal.Trim()) != 0)
                        {
                            bStatus = false;
                            if (bIdentify)
                                StatusInfo[intCount].description = "values mismatch for 'svdObject' in 'Identify'";
                            else
                                StatusInfo[intCount].description = "values mismatch for 'svdObject' in 'Parameterize'";
                            StatusInfo[intCount].name = svdObject;
                            StatusInfo[intCount].index = intCount;
                            intCount += 1;
                        }

                    }
                    break;

                case DataTypeId.HARTDate:
                    {
                        int[] currDateVal = null;
                        int[] defDateVal = null;

                        // HART dates are read as int arrays and compared element by element
                        // through CompareArrayData.
                        objAppItmMgr.fncGetHartDate(objdtgItems.GetItemByName(svdObject).ItemHandle, ref currDateVal, false);
                        objAppItmMgr.fncGetHartDate(objdtgItems.GetItemByName(svdObject).ItemHandle, ref defDateVal, true);

                        if (!CompareArrayData(currDateVal, defDateVal))
                        {
                            bStatus = false;
                            if (bIdentify)
                                StatusInfo[intCount].description = "values mismatch for 'svdObject' in 'Identify'";
                            else
                                StatusInfo[intCount].description = "values mismatch for 'svdObject' in 'Parameterize'";
                            StatusInfo[intCount].name = svdObject;
                            StatusInfo[intCount].index = intCount;
                            intCount += 1;
                        }

                    }
                    break;

                // Other data types are not compared, but a temporary registration is still removed
                // below.
                default:
                    break;
            }

            // False here means this method made the registration, so it also removes it.
            if (!bRegistered)
            {
                objdtgItems.UnRegister(objdtgItems.GetItemByName(svdObject));
            }
        }


        /// <summary>
        /// Two null arrays are equal, one null array is not equal to anything, and otherwise the
        /// lengths and every element must match. {1,2,3} against {1,2,4} returns false at index 2.
        /// </summary>
        private static Boolean CompareArrayData(int[] arrBase, int[] arrCmp)
        {
            if ((arrBase == null) && (arrCmp == null))
            {
                return true;
            }
            if ((arrBase == null) || (arrCmp == null))
            {
                return false;
            }
            if (arrCmp.Length != arrBase.Length)
            {
                return false;
            }
            for (int i = 0; i < arrCmp.Length; i++)
            {
                if (arrCmp[i] != arrBase[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Stores one item's current value as text in Dataset[intCount] and advances intCount. If
        /// the item is not known, it is registered and bRegistered becomes true. When bRegistered
        /// is true, whether from the caller or from that registration, the item is unregistered
        /// after the read.
        /// </summary>
        private void GetDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, ref bool bStatus, ref DatasetItem[] Dataset, ref int intCount, bool bRegistered)
        {

            string strCurrVal = string.Empty;
            DTGSVItem tempItemobj = objdtgItems.GetItemByName(svdObject);
            if (tempItemobj == null)
            {
                tempItemobj = objdtgItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.Internal);
                bRegistered = true;
            }

            if (tempItemobj == null)
            {
                // Failed registration only clears bStatus; no dataset entry is written and
                // intCount stays the same.
                bStatus = false;
                return;
            }

            if (enmDataTypeId == DataTypeId.String)
            {
                objAppItmMgr.fncGetAsString(objdtgItems.GetItemByName(svdObject).ItemHandle, ref strCurrVal, false);
            }
            else if (enmDataTypeId == DataTypeId.Enumerated)
            {
                // Enumerated values arrive as int arrays and each entry becomes one character;
                // {65, 66} becomes "AB".
                int[] arrDate = (int[])objdtgItems.GetItemCurrentValue(svdObject, false);

                strCurrVal = ConvertToString(arrDate);
            }

            else
            {

                // All other types are converted with the frame culture; a null value becomes an
                // empty string.
                strCurrVal = System.Convert.ToString(objdtgItems.GetItemCurrentValue(svdObject), objCurrentFrameCulture);
            }

            Dataset[intCount].Parameter = svdObject;
            Dataset[intCount].Value = strCurrVal;
            if (bRegistered)
            {
                objdtgItems.UnRegister(objdtgItems.GetItemByName(svdObject));
            }

            intCount += 1;
        }

        /// <summary>
        /// Like GetDatasetforDiagnosisComparison, but it reads the copy chosen by shadow and
        /// registers into groupName. It never unregisters, so the item stays registered after the
        /// call.
        /// </summary>
        private void FetchDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, ref bool bStatus, ref DatasetItem[] Dataset, ref int intCount, bool shadow, int groupName)
        {

            string strCurrVal = string.Empty;
            DTGSVItem tempItemobj = objdtgItems.GetItemByName(svdObject);
            if (tempItemobj == null)
            {
                tempItemobj = objdtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.Internal);
            }
            else if (tempItemobj.Shadow != shadow)
            {
                // An item registered with the other shadow setting is registered again with the
                // requested one before reading.
                tempItemobj = objdtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.Internal);
            }

            if (tempItemobj != null)
            {
                if (enmDataTypeId == DataTypeId.String)
                {
                    objAppItmMgr.fncGetAsString(objdtgItems.GetItemByName(svdObject).ItemHandle, ref strCurrVal, shadow);
                }
                else if (enmDataTypeId == DataTypeId.Enumerated)
                {
                    int[] arrDate = (int[])objdtgItems.GetItemCurrentValue(svdObject, shadow);
                    strCurrVal = ConvertToString(arrDate);
                }
                else
                {
                    strCurrVal = System.Convert.ToString(objdtgItems.GetItemCurrentValue(svdObject, shadow), objCurrentFrameCulture);
                }
                Dataset[intCount].Parameter = svdObject;
                Dataset[intCount].Value = strCurrVal;
                intCount += 1;
                return;
            }
            else
            {
                // Without an item, only bStatus is cleared and intCount is left unchanged.
                bStatus = false;
            }

        }
        /// <summary>
        /// Turns each int into the character with that code, so a null array gives an empty string.
        /// Convert.ToChar throws OverflowException for values outside 0 to 65535.
        /// </summary>
        public static string ConvertToString(int[] value)
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (value != null)
            {
                foreach (Int32 characterInteger in value)
                {
                    stringBuilder.Append(Convert.ToChar(characterInteger).ToString());
                }
            }
            return stringBuilder.ToString();
        }
        #endregion
    }
}
