/*
 * Collects a snapshot of 55 device parameters for the always-view's diagnosis comparison callback
 * and hands it back as name/value text pairs. The parameter names are processed one at a time in a
 * fixed order. Each name is registered as a temporary dynamic item in the shared dtgItems
 * collection, its current value is read, formatted as a string with objCurrentFrameCulture, and
 * stored with its name at a fixed array index, and then the item is unregistered again. A failed
 * registration leaves that slot at its default value and makes the call report false, but
 * collection still continues through the remaining names. The dtgItems collection must exist
 * before the callback runs, or nothing is collected.
 */
using DRAVEVIO.DTM500.Library;
using System;
using System.Resources;
using System.Windows.Forms;

namespace JALTAVAN
{
    /// <summary>
    /// Always View representation of the TZIDC-HART FDT 1.2 DTM
    /// </summary>
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        #region CD 4.4

        /// <summary>
        /// Returns true only when all 55 registrations succeed. A single null from Register
        /// anywhere makes the result false, and nothing sets isExcute back to true afterwards. On
        /// every path past the null check, the ref parameter is replaced by a fresh array, so the
        /// caller's previous array is dropped even when the method returns false. On the early
        /// null-check exit, the caller's array is left as it was passed in.
        /// </summary>
        bool IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison(ref DatasetItem[] Dataset)
        {
            // Without the item collection nothing can be registered or read, so the method logs an
            // error and returns false before Dataset is touched.
            if(dtgItems == null)
            {
                DebugTrace.LogError("Fabrikam DTM TZIDC-HART StartAlways View", "dtgItems is null in IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison");
                return false;

            }
            // The size 55 matches indices 0 through 54, one per parameter name below. Adding a
            // name needs both a larger size and the next free index, or the write throws
            // IndexOutOfRangeException. Slots whose registration fails keep the element type's
            // default value.
            Dataset = new DatasetItem[55];
            // Starts as true. Each failed registration clears it, and later successes never
            // restore it.
            bool isExcute = true;
            // Scratch variable reused by every block to hold the formatted value of the current
            // parameter.
            String ItemName;
            // The object returned by Register is used only for the null check. The value is read
            // and the item removed by name through the collection instead. Index 0 is registered
            // as Float.
            DTGSVItem objDynamicItem = dtgItems.Register(DataTypeId.Float, "SV_Lower_Range", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                // Convert.ToString with a format provider returns an empty string for a null value
                // and culture-dependent text for numbers. For example, a float 12.5 becomes "12.5"
                // under an English culture but "12,5" under a German one.
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("SV_Lower_Range"), objCurrentFrameCulture);
                // The stored Parameter is the same literal used for registration, so each slot can
                // be matched back to its item by name as well as by position.
                Dataset[0].Parameter = "SV_Lower_Range";
                Dataset[0].Value = ItemName;
                // Unregistering right after the read means these blocks hold at most one of their
                // temporary items at a time. The item is looked up by name, not taken from
                // objDynamicItem.
                dtgItems.UnRegister(dtgItems.GetItemByName("SV_Lower_Range"));
            }
            else
            {
                // There is no early return here: the slot stays at its default value and
                // collection moves on to the next name.
                isExcute = false;
            }
            // Index 1 repeats the pattern of index 0 for SV_Upper_Range, again registered as
            // Float.
            objDynamicItem = dtgItems.Register(DataTypeId.Float, "SV_Upper_Range", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("SV_Upper_Range"), objCurrentFrameCulture);
                Dataset[1].Parameter = "SV_Upper_Range";
                Dataset[1].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("SV_Upper_Range"));
            }
            else
            {
                isExcute = false;
            }
            // From index 2 through 8 the type is Integer4. These values format as whole numbers
            // with no decimal separator, so 250 becomes "250".
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "dnSpeedCtrl", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("dnSpeedCtrl"), objCurrentFrameCulture);
                Dataset[2].Parameter = "dnSpeedCtrl";
                Dataset[2].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("dnSpeedCtrl"));
            }
            else
            {
                isExcute = false;
            }
            // Index 3, Integer4. It follows directly after index 2 and is likewise skipped, not
            // retried, if registration fails.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "upSpeedCtrl", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("upSpeedCtrl"), objCurrentFrameCulture);
                Dataset[3].Parameter = "upSpeedCtrl";
                Dataset[3].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("upSpeedCtrl"));
            }
            else
            {
                isExcute = false;
            }
            // Index 4, Integer4. The value is read after registration and before unregistration,
            // so the read relies on the item being registered at that moment.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "Digital_Input_Function", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Digital_Input_Function"), objCurrentFrameCulture);
                Dataset[4].Parameter = "Digital_Input_Function";
                Dataset[4].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Digital_Input_Function"));
            }
            else
            {
                isExcute = false;
            }
            // Indices 5 and 6 form a min/max pair, both Integer4. Each is registered and released
            // on its own.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "readBack_min", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("readBack_min"), objCurrentFrameCulture);
                Dataset[5].Parameter = "readBack_min";
                Dataset[5].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("readBack_min"));
            }
            else
            {
                isExcute = false;
            }
            // Index 6, the max counterpart of index 5. A failure here does not affect the already
            // stored index 5.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "readBack_max", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("readBack_max"), objCurrentFrameCulture);
                Dataset[6].Parameter = "readBack_max";
                Dataset[6].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("readBack_max"));
            }
            else
            {
                isExcute = false;
            }
            // Index 7, Integer4. The name is passed to Register, GetItemCurrentValue and
            // GetItemByName as the same literal, and all three must match exactly for the block to
            // work.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "RB_KL_VERLAUF", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("RB_KL_VERLAUF"), objCurrentFrameCulture);
                Dataset[7].Parameter = "RB_KL_VERLAUF";
                Dataset[7].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("RB_KL_VERLAUF"));
            }
            else
            {
                isExcute = false;
            }
            // Index 8 is the last Integer4 slot in the first integer run. The next two slots
            // switch back to Float.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "RB_ALARM_SELECT_CODE", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("RB_ALARM_SELECT_CODE"), objCurrentFrameCulture);
                Dataset[8].Parameter = "RB_ALARM_SELECT_CODE";
                Dataset[8].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("RB_ALARM_SELECT_CODE"));
            }
            else
            {
                isExcute = false;
            }
            // Indices 9 and 10 are Float, so their text, like indices 0 and 1, depends on the
            // frame culture's decimal separator.
            objDynamicItem = dtgItems.Register(DataTypeId.Float, "Alarm_Min", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Alarm_Min"), objCurrentFrameCulture);
                Dataset[9].Parameter = "Alarm_Min";
                Dataset[9].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Alarm_Min"));
            }
            else
            {
                isExcute = false;
            }
            // Index 10, Float, paired with index 9. The text is stored exactly as formatted, with
            // no rounding.
            objDynamicItem = dtgItems.Register(DataTypeId.Float, "Alarm_Max", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Alarm_Max"), objCurrentFrameCulture);
                Dataset[10].Parameter = "Alarm_Max";
                Dataset[10].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Alarm_Max"));
            }
            else
            {
                isExcute = false;
            }
            // Indices 11 through 22 are a continuous Integer4 run. Index 11 starts it.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "Switch_Code_SW1_over", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Switch_Code_SW1_over"), objCurrentFrameCulture);
                Dataset[11].Parameter = "Switch_Code_SW1_over";
                Dataset[11].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Switch_Code_SW1_over"));
            }
            else
            {
                isExcute = false;
            }
            // Index 12, Integer4, the second of the two "_over" names. Index 11 holds the first.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "Switch_Code_SW2_over", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Switch_Code_SW2_over"), objCurrentFrameCulture);
                Dataset[12].Parameter = "Switch_Code_SW2_over";
                Dataset[12].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Switch_Code_SW2_over"));
            }
            else
            {
                isExcute = false;
            }
            // Index 13, Integer4. The name differs from index 11 only by the missing "_over"
            // suffix, so both are registered separately.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "Switch_Code_SW1", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Switch_Code_SW1"), objCurrentFrameCulture);
                Dataset[13].Parameter = "Switch_Code_SW1";
                Dataset[13].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Switch_Code_SW1"));
            }
            else
            {
                isExcute = false;
            }
            // Index 14, Integer4, paired with index 13 in the same way that index 12 is paired
            // with index 11.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "Switch_Code_SW2", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Switch_Code_SW2"), objCurrentFrameCulture);
                Dataset[14].Parameter = "Switch_Code_SW2";
                Dataset[14].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Switch_Code_SW2"));
            }
            else
            {
                isExcute = false;
            }
            // Index 15 starts an UP/DN pairing pattern that runs through index 22, where each _UP
            // name is immediately followed by its _DN counterpart.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "KP_UP", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("KP_UP"), objCurrentFrameCulture);
                Dataset[15].Parameter = "KP_UP";
                Dataset[15].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("KP_UP"));
            }
            else
            {
                isExcute = false;
            }
            // Index 16, Integer4, the DN partner of index 15.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "KP_DN", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("KP_DN"), objCurrentFrameCulture);
                Dataset[16].Parameter = "KP_DN";
                Dataset[16].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("KP_DN"));
            }
            else
            {
                isExcute = false;
            }
            // Index 17, Integer4, the next UP entry of the pairing pattern.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "TV_UP", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("TV_UP"), objCurrentFrameCulture);
                Dataset[17].Parameter = "TV_UP";
                Dataset[17].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("TV_UP"));
            }
            else
            {
                isExcute = false;
            }
            // Index 18, Integer4, the DN partner of index 17.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "TV_DN", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("TV_DN"), objCurrentFrameCulture);
                Dataset[18].Parameter = "TV_DN";
                Dataset[18].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("TV_DN"));
            }
            else
            {
                isExcute = false;
            }
            // Index 19, Integer4. Its DN partner follows at index 20.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "GO_PULS_UP", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("GO_PULS_UP"), objCurrentFrameCulture);
                Dataset[19].Parameter = "GO_PULS_UP";
                Dataset[19].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("GO_PULS_UP"));
            }
            else
            {
                isExcute = false;
            }
            // Index 20, Integer4, the DN partner of index 19.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "GO_PULS_DN", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("GO_PULS_DN"), objCurrentFrameCulture);
                Dataset[20].Parameter = "GO_PULS_DN";
                Dataset[20].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("GO_PULS_DN"));
            }
            else
            {
                isExcute = false;
            }
            // Index 21, Integer4. Its DN partner follows at index 22.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "UP_OFFSET", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("UP_OFFSET"), objCurrentFrameCulture);
                Dataset[21].Parameter = "UP_OFFSET";
                Dataset[21].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("UP_OFFSET"));
            }
            else
            {
                isExcute = false;
            }
            // Index 22, Integer4, the last slot of the integer run that began at index 11.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "DN_OFFSET", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("DN_OFFSET"), objCurrentFrameCulture);
                Dataset[22].Parameter = "DN_OFFSET";
                Dataset[22].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("DN_OFFSET"));
            }
            else
            {
                isExcute = false;
            }
            // Index 23 is registered as ASCII rather than a numeric type. Convert.ToString passes
            // a string value through unchanged, so the culture does not alter it.
            objDynamicItem = dtgItems.Register(DataTypeId.ASCII, "deadband", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("deadband"), objCurrentFrameCulture);
                Dataset[23].Parameter = "deadband";
                Dataset[23].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("deadband"));
            }
            else
            {
                isExcute = false;
            }
            // Index 24, Integer4, sitting between the two ASCII slots 23 and 25.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "ADC_NOISE", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("ADC_NOISE"), objCurrentFrameCulture);
                Dataset[24].Parameter = "ADC_NOISE";
                Dataset[24].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("ADC_NOISE"));
            }
            else
            {
                isExcute = false;
            }
            // Index 25 is the second and last ASCII slot. As with index 23, its text is stored as
            // read.
            objDynamicItem = dtgItems.Register(DataTypeId.ASCII, "Tolerance", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Tolerance"), objCurrentFrameCulture);
                Dataset[25].Parameter = "Tolerance";
                Dataset[25].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Tolerance"));
            }
            else
            {
                isExcute = false;
            }
            // Indices 26 through 39 are another continuous Integer4 run. Index 26 starts it.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "Weg_Integral_Limit", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Weg_Integral_Limit"), objCurrentFrameCulture);
                Dataset[26].Parameter = "Weg_Integral_Limit";
                Dataset[26].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Weg_Integral_Limit"));
            }
            else
            {
                isExcute = false;
            }
            // Index 27, Integer4. It shares the Hub_ prefix with index 28 and index 45 but is a
            // separate item.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "Hub_Count_Limit", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Hub_Count_Limit"), objCurrentFrameCulture);
                Dataset[27].Parameter = "Hub_Count_Limit";
                Dataset[27].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Hub_Count_Limit"));
            }
            else
            {
                isExcute = false;
            }
            // Index 28, Integer4.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "Hub_Hysterese", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Hub_Hysterese"), objCurrentFrameCulture);
                Dataset[28].Parameter = "Hub_Hysterese";
                Dataset[28].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Hub_Hysterese"));
            }
            else
            {
                isExcute = false;
            }
            // Indices 29 and 30 are a close/open pair, both Integer4, written in that order.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "shutclose", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("shutclose"), objCurrentFrameCulture);
                Dataset[29].Parameter = "shutclose";
                Dataset[29].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("shutclose"));
            }
            else
            {
                isExcute = false;
            }
            // Index 30, Integer4, the open partner of index 29.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "shutopen", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("shutopen"), objCurrentFrameCulture);
                Dataset[30].Parameter = "shutopen";
                Dataset[30].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("shutopen"));
            }
            else
            {
                isExcute = false;
            }
            // Index 31, Integer4.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "hebelNullPkt", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("hebelNullPkt"), objCurrentFrameCulture);
                Dataset[31].Parameter = "hebelNullPkt";
                Dataset[31].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("hebelNullPkt"));
            }
            else
            {
                isExcute = false;
            }
            // Index 32, Integer4.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "Federwirkung_Antrieb", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Federwirkung_Antrieb"), objCurrentFrameCulture);
                Dataset[32].Parameter = "Federwirkung_Antrieb";
                Dataset[32].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Federwirkung_Antrieb"));
            }
            else
            {
                isExcute = false;
            }
            // Index 33, Integer4.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "Actuator_Type", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Actuator_Type"), objCurrentFrameCulture);
                Dataset[33].Parameter = "Actuator_Type";
                Dataset[33].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Actuator_Type"));
            }
            else
            {
                isExcute = false;
            }
            // Index 34, Integer4. Index 35 uses a longer name with the same stem and is read as
            // its own item.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "Kennlinie", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Kennlinie"), objCurrentFrameCulture);
                Dataset[34].Parameter = "Kennlinie";
                Dataset[34].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Kennlinie"));
            }
            else
            {
                isExcute = false;
            }
            // Index 35, Integer4.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "Kennlinienverlauf", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Kennlinienverlauf"), objCurrentFrameCulture);
                Dataset[35].Parameter = "Kennlinienverlauf";
                Dataset[35].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Kennlinienverlauf"));
            }
            else
            {
                isExcute = false;
            }
            // Indices 36 and 37 are a min/max pair, Integer4, stored min first.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "Ventilbereich_min", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Ventilbereich_min"), objCurrentFrameCulture);
                Dataset[36].Parameter = "Ventilbereich_min";
                Dataset[36].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Ventilbereich_min"));
            }
            else
            {
                isExcute = false;
            }
            // Index 37, Integer4, the max partner of index 36.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "Ventilbereich_max", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Ventilbereich_max"), objCurrentFrameCulture);
                Dataset[37].Parameter = "Ventilbereich_max";
                Dataset[37].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Ventilbereich_max"));
            }
            else
            {
                isExcute = false;
            }
            // Indices 38 and 39 are another min/max pair, ending the integer run that began at
            // index 26.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "Travelrange_min", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Travelrange_min"), objCurrentFrameCulture);
                Dataset[38].Parameter = "Travelrange_min";
                Dataset[38].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Travelrange_min"));
            }
            else
            {
                isExcute = false;
            }
            // Index 39, Integer4, the max partner of index 38.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "Travelrange_max", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Travelrange_max"), objCurrentFrameCulture);
                Dataset[39].Parameter = "Travelrange_max";
                Dataset[39].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Travelrange_max"));
            }
            else
            {
                isExcute = false;
            }
            // Indices 40 and 41 are Float again, so their text carries the frame culture's decimal
            // separator.
            objDynamicItem = dtgItems.Register(DataTypeId.Float, "VV", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("VV"), objCurrentFrameCulture);
                Dataset[40].Parameter = "VV";
                Dataset[40].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("VV"));
            }
            else
            {
                isExcute = false;
            }
            // Index 41, Float, the last Float slot in the array.
            objDynamicItem = dtgItems.Register(DataTypeId.Float, "positionCtrl", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("positionCtrl"), objCurrentFrameCulture);
                Dataset[41].Parameter = "positionCtrl";
                Dataset[41].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("positionCtrl"));
            }
            else
            {
                isExcute = false;
            }
            // Indices 42 through 54 are the final Integer4 run. Index 42 is the down half of a
            // down/up pair.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "dnWegSpeed", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("dnWegSpeed"), objCurrentFrameCulture);
                Dataset[42].Parameter = "dnWegSpeed";
                Dataset[42].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("dnWegSpeed"));
            }
            else
            {
                isExcute = false;
            }
            // Index 43, Integer4, the up partner of index 42.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "upWegSpeed", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("upWegSpeed"), objCurrentFrameCulture);
                Dataset[43].Parameter = "upWegSpeed";
                Dataset[43].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("upWegSpeed"));
            }
            else
            {
                isExcute = false;
            }
            // Index 44, Integer4. It has the same stem as index 26 without the _Limit suffix and
            // is read as a distinct item.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "Weg_Integral", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Weg_Integral"), objCurrentFrameCulture);
                Dataset[44].Parameter = "Weg_Integral";
                Dataset[44].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Weg_Integral"));
            }
            else
            {
                isExcute = false;
            }
            // Index 45, Integer4. It has the same stem as index 27 without the _Limit suffix.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "Hub_Count", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Hub_Count"), objCurrentFrameCulture);
                Dataset[45].Parameter = "Hub_Count";
                Dataset[45].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Hub_Count"));
            }
            else
            {
                isExcute = false;
            }
            // Indices 46 through 50 are identification-style names, all Integer4, read the same
            // way as every other slot.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "DEVICE_ID", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("DEVICE_ID"), objCurrentFrameCulture);
                Dataset[46].Parameter = "DEVICE_ID";
                Dataset[46].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("DEVICE_ID"));
            }
            else
            {
                isExcute = false;
            }
            // Index 47, Integer4.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "MFR_ID", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("MFR_ID"), objCurrentFrameCulture);
                Dataset[47].Parameter = "MFR_ID";
                Dataset[47].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("MFR_ID"));
            }
            else
            {
                isExcute = false;
            }
            // Index 48, Integer4.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "MFR_DEVICE_TYPE", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("MFR_DEVICE_TYPE"), objCurrentFrameCulture);
                Dataset[48].Parameter = "MFR_DEVICE_TYPE";
                Dataset[48].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("MFR_DEVICE_TYPE"));
            }
            else
            {
                isExcute = false;
            }
            // Index 49, Integer4.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "TRANS_SPEC_REV", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("TRANS_SPEC_REV"), objCurrentFrameCulture);
                Dataset[49].Parameter = "TRANS_SPEC_REV";
                Dataset[49].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("TRANS_SPEC_REV"));
            }
            else
            {
                isExcute = false;
            }
            // Index 50, Integer4.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "CMD_REV", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("CMD_REV"), objCurrentFrameCulture);
                Dataset[50].Parameter = "CMD_REV";
                Dataset[50].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("CMD_REV"));
            }
            else
            {
                isExcute = false;
            }
            // Index 51, Integer4.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "Write_Prot_Code", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Write_Prot_Code"), objCurrentFrameCulture);
                Dataset[51].Parameter = "Write_Prot_Code";
                Dataset[51].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Write_Prot_Code"));
            }
            else
            {
                isExcute = false;
            }
            // Index 52, Integer4.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "IP_TYP", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("IP_TYP"), objCurrentFrameCulture);
                Dataset[52].Parameter = "IP_TYP";
                Dataset[52].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("IP_TYP"));
            }
            else
            {
                isExcute = false;
            }
            // Index 53, Integer4.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "Optionen", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("Optionen"), objCurrentFrameCulture);
                Dataset[53].Parameter = "Optionen";
                Dataset[53].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("Optionen"));
            }
            else
            {
                isExcute = false;
            }
            // Index 54 is the last slot, matching the array size of 55. A new name would need
            // index 55 and a larger allocation.
            objDynamicItem = dtgItems.Register(DataTypeId.Integer4, "ALARM_CODE", false, DTGSVItemType.Dynamic);
            if (objDynamicItem != null)
            {
                ItemName = System.Convert.ToString(dtgItems.GetItemCurrentValue("ALARM_CODE"), objCurrentFrameCulture);
                Dataset[54].Parameter = "ALARM_CODE";
                Dataset[54].Value = ItemName;
                dtgItems.UnRegister(dtgItems.GetItemByName("ALARM_CODE"));
            }
            else
            {
                isExcute = false;
            }
            // True only if none of the 55 else branches ran. Partially filled data is still
            // returned through the ref parameter when the result is false.
            return isExcute;
        }

        #endregion CD 4.4
    }
}
