/*
 * Declares string and integer constants, grouped into regions by screen, sequence and device
 * block; nothing here executes or holds state. Every member is a compile-time const, so its value
 * is copied into each expression that uses it, and a change only takes effect where callers are
 * rebuilt. Most strings come in families that differ by one suffix or prefix, such as _TEMP,
 * _temp, _DUMMY, _NONDP, _device, _SP or a leading "&&Marker&&" segment in front of another
 * constant's value. Code that pairs or builds these names depends on the exact spelling and case
 * of the values, not of the identifiers.
 */
using System;
using System.Linq;
 
namespace TALRANIX
{
    /// <summary>
    /// A static class with only const fields, so it cannot be instantiated and has no
    /// initialization order to respect. Two members, SVD_SIM_CAL_CHECK and ACCELERATION_OF_GRAVITY,
    /// are public; the rest are internal and visible only inside this assembly. Because public
    /// const values are embedded in any other assembly that reads them, changing either of those
    /// two also requires rebuilding such consumers. ACCELERATION_OF_GRAVITY holds the standard
    /// gravity value, 9.80665 m/s², as a float.
    /// </summary>
    public static class DTMConstants
    {
        /// <summary>
        /// DDS variable GeneralSettings.currentOutFailSafeType
        /// </summary>
        internal const string CURRENTOUTFAILSAFETYPE = "currentOutFailSafeType";

        //Display Parameterization
        internal const string HT__HMI_SW_REV = "HT__HMI_SW_REV";
        /// <summary>
        /// HT__DISPLAY_MODE reappears unchanged after the "&amp;&amp;ObjectLimit&amp;&amp;" marker
        /// in OBJECT_LIMIT_HT__DISPLAY_MODE, so renaming this value without also changing that one
        /// would leave the two out of step.
        /// </summary>
        internal const string HT__DISPLAY_MODE = "HT__DISPLAY_MODE";
        internal const string HT__HMI_LINE_1 = "HT__HMI_LINE_1";
        internal const string HT__HMI_LINE_2 = "HT__HMI_LINE_2";
        internal const string HT__HMI_BARGRAPH = "HT__HMI_BARGRAPH";
        /// <summary>
        /// The four HMI variable names differ only in the trailing digit, 1 to 4, which is written
        /// without padding, so "HT__HMI_VARIABLE_01" would match none of them.
        /// </summary>
        internal const string HT__HMI_VARIABLE_1 = "HT__HMI_VARIABLE_1";
        internal const string HT__HMI_VARIABLE_2 = "HT__HMI_VARIABLE_2";
        internal const string HT__HMI_VARIABLE_3 = "HT__HMI_VARIABLE_3";
        internal const string HT__HMI_VARIABLE_4 = "HT__HMI_VARIABLE_4";
        /// <summary>
        /// Unlike its neighbours, HMI_SCALED_OUTPUT is an int and not a name string, so the
        /// compiler rejects it wherever one of these string names is expected.
        /// </summary>
        internal const int HMI_SCALED_OUTPUT = 9;

        //General Parameterization
        internal const string HT__HMI_LIN_TYPE = "HT__HMI_LIN_TYPE";

        //Flow_Meas param
        internal const string PT__TAB_STATUS_DISPLAY = "PT__TAB_STATUS_DISPLAY";

        //Querry constraints
        internal const string OBJECTLIMIT_PT__LIN_TYPE = "&&ObjectLimit&&PT__LIN_TYPE";

        //Static Pressure & Measurement Zero Point For PDP   
        internal const int SENSOR_TEMP_SLOT = 2;
        /// <summary>
        /// PDP_SLOT, STATPRESSURE_SLOT and SENSOR_TEMP_SLOT take the values 0, 1 and 2, with no
        /// gaps or repeats, so together they fit the indices of a zero-based three-entry array.
        /// Adding a further slot keeps that property only if it takes the next free value, 3.
        /// </summary>
        internal const int PDP_SLOT = 0;
        internal const int STATPRESSURE_SLOT = 1;

        //Remote seal numbers
        internal const int REMOTE_SEAL_NUMBER_ONE = 1;
        /// <summary>
        /// These values are codes, not counts. ONE is 1 and TWO is 2, but ONEONLOWSIDE and
        /// ONEONHIGHSIDE, both named for a single seal, are 3 and 4. Arithmetic on the value
        /// therefore does not give the number of seals: a test such as value &gt;= 2 would also
        /// accept both one-seal layouts.
        /// </summary>
        internal const int REMOTE_SEAL_NUMBER_TWO = 2;
        internal const int REMOTE_SEAL_NUMBER_ONEONLOWSIDE = 3;
        internal const int REMOTE_SEAL_NUMBER_ONEONHIGHSIDE = 4;
        internal const int REMOTE_SEAL_NUMBER_ZERO = 0;
        /// <summary>
        /// NONE, NOTUSED, UNKNOWN, SPECIAL and UNDEFINED take values from 250 to 255, leaving 254
        /// out. They lie well above the 0 to 4 band of named layouts, so a check such as value
        /// &lt;= 4 separates the two groups. Every code here, UNDEFINED at 255 included, still fits
        /// in one unsigned byte.
        /// </summary>
        internal const int REMOTE_SEAL_NUMBER_NONE = 251;
        internal const int REMOTE_SEAL_NUMBER_NOTUSED = 250;
        internal const int REMOTE_SEAL_NUMBER_UNKNOWN = 252; // not read from device
        internal const int REMOTE_SEAL_NUMBER_SPECIAL = 253;
        internal const int REMOTE_SEAL_NUMBER_UNDEFINED = 255;

        //Display constant
        internal const string CONTRAST = "contrast";
        /// <summary>
        /// CONTRAST and CONTRAST_DISPLAY differ only by the _display ending. The same
        /// value-and-display pairing returns later in the _Units_Index and _Units_Index_Display
        /// names and in the INTEGRATION_TIME pair.
        /// </summary>
        internal const string CONTRAST_DISPLAY = "contrast_display";

        /// <summary>
        /// Dds variables names for PT's temperature unit In Static pressure
        /// </summary>
        internal const string PT__TEMPERATURE_UNIT = "PT__TEMPERATURE_UNIT";

        //PDP
        #region
        internal const string AI3__OUT_SCALE__UNITS_INDEX = "AI3__OUT_SCALE__Units_Index";
        /// <summary>
        /// The AI3 names in this region come in low and high sets: LO_LIM, LO_LO_LIM, EU_at_0 and
        /// PV_SCALE_0 here, and HI_LIM, HI_HI_LIM, EU_at_100 and PV_SCALE_1 below. Some values use
        /// mixed case (Units_Index, EU_at_0) even though the identifiers are all upper case, so a
        /// case-sensitive lookup has to use the value as written.
        /// </summary>
        internal const string AI3__LO_LIM = "AI3__LO_LIM";
        internal const string AI3__LO_LO_LIM = "AI3__LO_LO_LIM";
        internal const string AI3__OUT_SCALE__EU_AT_0 = "AI3__OUT_SCALE__EU_at_0";
        internal const string AI3__PV_SCALE_0 = "AI3__PV_SCALE_0";

        internal const string AI3__HI_LIM = "AI3__HI_LIM";
        internal const string AI3__HI_HI_LIM = "AI3__HI_HI_LIM";
        internal const string AI3__OUT_SCALE__EU_AT_100 = "AI3__OUT_SCALE__EU_at_100";
        internal const string AI3__PV_SCALE_1 = "AI3__PV_SCALE_1";
        /// <summary>
        /// STATICPRESSUREUNIT and the two trimming unit names below are camel-case names with no
        /// block prefix. They differ in style from the upper-case AI3 names around them.
        /// </summary>
        internal const string STATICPRESSUREUNIT = "staticPressureScaleIn_unit";

        internal const string STATICPRESSURE_LOWSNSRTRIM_UNIT = "staticPressureLowSensorTrimming_unit";
        internal const string STATICPRESSURE_HISNSRTRIM_UNIT = "staticPressureHighSensorTrimming_unit";

        /// <summary>
        /// HARTMAPPINGPV holds the same text, "primaryValueMapping", as EASYSETUP_HART_PV_MAPPING
        /// further down. Equal strings compare equal, so the two cannot be separate case labels in
        /// one switch (the compiler rejects duplicate cases), and a dictionary keyed by both holds
        /// only one entry.
        /// </summary>
        internal const string HARTMAPPINGPV = "primaryValueMapping";
        #endregion

        //Seq_Upload Sequence for Flow Measurement (user curve)
        internal const string READ_USERCURVE = "READ_USERCURVE";

        //Seq_Download Sequence for Flow Measurement (user curve)
        internal const string WRITE_USERCURVE = "WRITE_USERCURVE";

        //Seq_Upload Sequence for Operational table code
        internal const string READ_OPERATIONALTABLECODE = "READ_TABLEOPERATIONALCODE";

        //Seq_Download Sequence for Operational table code
        internal const string WRITE_OPERATIONALTABLECODE = "WRITE_TABLEOPERATIONALCODE";
        /// <summary>
        /// The operational table code pair just above holds READ_TABLEOPERATIONALCODE and
        /// WRITE_TABLEOPERATIONALCODE, with the words in a different order from the identifiers, so
        /// searching the text for the identifier's wording will not find the value.
        /// </summary>
        internal const string READ_TABLESTATUS = "READ_TABLESTATUS";

        //Measurment Zero Point for pdp
        internal const string SETLOWERRANGEVALUE_PDP = "SetLowerRangeValue_PDP";
        /// <summary>
        /// The _SP read sequence sits here beside the PDP range setters. Its counterpart without
        /// the suffix, Seq_Read_ParallelShift, is declared under PM3 together with the two parallel
        /// shift write sequences.
        /// </summary>
        internal const string SEQ_READ_PARALLELSHIFT_SP = "Seq_Read_ParallelShift_SP";
        internal const string SETUPPERRANGEVALUE_PDP = "SetUpperRangeValue_PDP";

        //Measurment Zero Point for static pressure

        internal const string SETLOWERRANGEVALUE_SP = "SetLowerRangeValue_SP";
        /// <summary>
        /// The static pressure range setters mirror the PDP pair above, and the only difference
        /// between their values is the _SP or _PDP ending.
        /// </summary>
        internal const string SETUPPERRANGEVALUE_SP = "SetUpperRangeValue_SP";

        /// <summary>
        /// String constants used in Parameterize tab sequences
        /// </summary>
        internal const string PARAMETERIZE_UPLOAD = "Parameterize_Upload";
        /// <summary>
        /// The NoWrite download has a _NONDP variant, as do the calibration upload, the simulation
        /// read and write sequences and the diagnosis upload further down. Each pair differs only
        /// by that ending, so code that chooses between them must produce exactly "_NONDP".
        /// </summary>
        internal const string PARAMETERIZE_DOWNLOAD_NOWRITE = "Parameterize_Download_NoWrite";
        internal const string PARAMETERIZE_DOWNLOAD_NOWRITE_NONDP = "Parameterize_Download_NoWrite_NONDP";
        /// <summary>
        /// PV and StaticPres are short labels, not block-prefixed variable names like the constants
        /// around them.
        /// </summary>
        internal const string PV = "PV";
        internal const string STATICPRES = "StaticPres";

        /// <summary>
        /// Display Mode Write sequence
        /// </summary>
        internal const string WRITE_DISPLAY_MODE = "WRITE_DISPLAY_MODE";


        /// <summary>
        /// From here down to the sensor unit names, values come in families: a base name such as
        /// PT__SCALE_IN_0 or AI1__OUT__value, a temp twin, and for the AI outputs a _device twin.
        /// The case of the suffix follows the value, not the identifier: AI1__OUT__VALUE_TEMP holds
        /// "AI1__OUT__value_temp" in lower case, while PT__SCALE_IN_0_TEMP keeps upper case.
        /// </summary>
        internal const string PT__SECONDARY_VALUE_1_Value = "PT__SECONDARY_VALUE_1_Value";
        internal const string PT__SCALE_IN_0 = "PT__SCALE_IN_0";
        internal const string PT__SCALE_IN_100 = "PT__SCALE_IN_100";
        internal const string AI1__OUT__value = "AI1__OUT__value";

        //Calibration: PDP sensor (Sensor Temperature)

        internal const string AI1__OUT__VALUE_TEMP = "AI1__OUT__value_temp";
        internal const string PT__SCALE_IN_0_TEMP = "PT__SCALE_IN_0_TEMP";
        internal const string PT__SCALE_IN_100_TEMP = "PT__SCALE_IN_100_TEMP";

        /// <summary>
        /// The temperature limits follow the same base-and-_TEMP pairing, giving four names: low
        /// and high, each with and without _TEMP.
        /// </summary>
        internal const string PT__LOW_TEMPERATURE_LIMIT = "PT__LOW_TEMPERATURE_LIMIT";
        internal const string PT__HIGH_TEMPERATURE_LIMIT = "PT__HIGH_TEMPERATURE_LIMIT";
        internal const string PT__LOW_TEMPERATURE_LIMIT_TEMP = "PT__LOW_TEMPERATURE_LIMIT_TEMP";
        internal const string PT__HIGH_TEMPERATURE_LIMIT_TEMP = "PT__HIGH_TEMPERATURE_LIMIT_TEMP";
        /// <summary>
        /// The PT__STATIC_P_ names repeat the shape of PT__SECONDARY_VALUE_1_Value and
        /// PT__SCALE_IN_0/100 with STATIC_P inserted. The AI2 output names beside them match the
        /// AI2 target mode that the simulation section names for static pressure.
        /// </summary>
        internal const string PT__STATIC_P_SEC_VALUE_1_Value = "PT__STATIC_P_SEC_VALUE_1_Value";
        internal const string PT__STATIC_P_SCALE_IN_0 = "PT__STATIC_P_SCALE_IN_0";
        internal const string PT__STATIC_P_SCALE_IN_100 = "PT__STATIC_P_SCALE_IN_100";
        internal const string AI2__OUT__value = "AI2__OUT__value";
        internal const string AI2__OUT__VALUE_TEMP = "AI2__OUT__value_temp";
        internal const string HT__HMI_SEQUENCE = "HT__HMI_SEQUENCE";
        /// <summary>
        /// The "&amp;&amp;ObjectLimit&amp;&amp;" marker is set off by a double ampersand on each
        /// side and is followed by a plain variable name. OBJECTLIMIT_PT__LIN_TYPE and
        /// SVD_MEASURINGTASKLIMIT have the same shape.
        /// </summary>
        internal const string OBJECT_LIMIT_HT__DISPLAY_MODE = "&&ObjectLimit&&HT__DISPLAY_MODE";
        internal const string AI3__OUT__value = "AI3__OUT__value";
        /// <summary>
        /// The three _device names mirror AI1__OUT__value, AI2__OUT__value and AI3__OUT__value, one
        /// per AI block, with _device appended in lower case.
        /// </summary>
        internal const string AI1__OUT__value_device = "AI1__OUT__value_device";
        internal const string AI2__OUT__value_device = "AI2__OUT__value_device";
        internal const string AI3__OUT__value_device = "AI3__OUT__value_device";
        internal const string PT__STATIC_P_SCALE_IN_0_TEMP = "PT__STATIC_P_SCALE_IN_0_TEMP";
        internal const string PT__STATIC_P_SCALE_IN_100_TEMP = "PT__STATIC_P_SCALE_IN_100_TEMP";
        /// <summary>
        /// Units_Index and Units_Index_Display come in pairs for AI1, AI2 and the HMI variable
        /// range, and each pair differs only by the _Display ending. The value keeps the mixed-case
        /// "Units_Index" even though the identifier is upper case.
        /// </summary>
        internal const string AI1__OUT_SCALE__UNITS_INDEX = "AI1__OUT_SCALE__Units_Index";
        internal const string AI1__OUT_SCALE__UNITS_INDEX_DISPLAY = "AI1__OUT_SCALE__Units_Index_Display";
        internal const string AI1__OUT_UNIT_TEXT = "AI1__OUT_UNIT_TEXT";
        internal const string AI1__OUT_PERCENT = "AI1__OUT_PERCENT";
        internal const string AI2__OUT_PERCENT = "AI2__OUT_PERCENT";
        internal const string AI2__OUT_SCALE__UNITS_INDEX = "AI2__OUT_SCALE__Units_Index";
        internal const string AI2__OUT_SCALE__UNITS_INDEX_DISPLAY = "AI2__OUT_SCALE__Units_Index_Display";
        internal const string AI2__OUT_UNIT_TEXT = "AI2__OUT_UNIT_TEXT";
        internal const string HT__HMI_VARIABLE_RANGE__UNITS_INDEX = "HT__HMI_VARIABLE_RANGE__Units_Index";
        internal const string HT__HMI_VARIABLE_CUSTOM_UNIT = "HT__HMI_VARIABLE_CUSTOM_UNIT";
        internal const string HT__HMI_VARIABLE_RANGE__UNITS_INDEX_DISPLAY = "HT__HMI_VARIABLE_RANGE__Units_Index_Display";
        /// <summary>
        /// Fail-safe type names appear for AI1 and AI2 here and for AI3 in the simulation section,
        /// where the integer AI3_FSAFETYPE_OUTCALC is declared beside AI3__FSAFE_TYPE.
        /// </summary>
        internal const string AI1__FSAFE_TYPE = "AI1__FSAFE_TYPE";
        internal const string AI2__FSAFE_TYPE = "AI2__FSAFE_TYPE";
        /// <summary>
        /// PT__PRIMARY_VALUE_UNIT and the AI1 scale names form one set, and
        /// PT__STATIC_PRESSURE_UNIT with the AI2 scale names repeats that shape. The two ends are
        /// numbered differently: EU_at_0 and EU_at_100, but PV_SCALE_0 and PV_SCALE_1. Putting the
        /// same end number into both patterns therefore cannot build all four names.
        /// </summary>
        internal const string PT__PRIMARY_VALUE_UNIT = "PT__PRIMARY_VALUE_UNIT";
        internal const string AI1__OUT_SCALE__EU_at_0 = "AI1__OUT_SCALE__EU_at_0";
        internal const string AI1__OUT_SCALE__EU_at_100 = "AI1__OUT_SCALE__EU_at_100";
        internal const string AI1__PV_SCALE_0 = "AI1__PV_SCALE_0";
        internal const string AI1__PV_SCALE_1 = "AI1__PV_SCALE_1";
        internal const string PT__SCALE_OUT_0 = "PT__SCALE_OUT_0";
        internal const string PT__SCALE_OUT_100 = "PT__SCALE_OUT_100";

        internal const string PT__STATIC_PRESSURE_UNIT = "PT__STATIC_PRESSURE_UNIT";
        internal const string AI2__OUT_SCALE__EU_at_0 = "AI2__OUT_SCALE__EU_at_0";
        internal const string AI2__OUT_SCALE__EU_at_100 = "AI2__OUT_SCALE__EU_at_100";
        internal const string AI2__PV_SCALE_0 = "AI2__PV_SCALE_0";
        internal const string AI2__PV_SCALE_1 = "AI2__PV_SCALE_1";
        internal const string PT__STATIC_P_SCALE_OUT_0 = "PT__STATIC_P_SCALE_OUT_0";
        internal const string PT__STATIC_P_SCALE_OUT_100 = "PT__STATIC_P_SCALE_OUT_100";
        internal const string PT__SECONDARY_VALUE_1_UNIT = "PT__SECONDARY_VALUE_1_UNIT";
        internal const string PT__STATIC_P_SENSOR_UNIT = "PT__STATIC_P_SENSOR_UNIT";
        internal const string PT__STATIC_P_SEC_VALUE_1_UNIT = "PT__STATIC_P_SEC_VALUE_1_UNIT";

        /// <summary>
        /// Constants - Calibration
        /// </summary>
        internal const string CAL_STATICPRESSURE = "Static Pressure";
        /// <summary>
        /// CAL_STATICPRESSURE just above holds readable text with a space, "Static Pressure", while
        /// CAL_SP in the menu tree section holds "CAL_STATICPRESSURE". The pressure sensor
        /// sequences cover lower balance, upper balance and sensor temperature, and the static
        /// pressure sensor ones only the two balances.
        /// </summary>
        internal const string SEQ_LWR_BLNC_ADJUST = "CALIBRATION_PRESSURESENSOR_LOWER_BALANCE";
        internal const string SEQ_UPR_BLNC_ADJUST = "CALIBRATION_PRESSURESENSOR_UPPER_BALANCE";
        internal const string SEQ_SENSOR_TEMP_ADJUST = "CALIBRATION_PRESSURESENSOR_SENSOR_TEMPERATURE";

        internal const string SEQ_SP_LWR_BLNC_ADJUST = "CALIBRATION_STATICPRESSURESENSOR_LOWER_BALANCE";
        internal const string SEQ_SP_UPR_BLNC_ADJUST = "CALIBRATION_STATICPRESSURESENSOR_UPPER_BALANCE";
        /// <summary>
        /// The integration time write sequence has a value that begins CALIBRATION_PRESSURESENSOR_,
        /// like the balance sequences, even though its identifier begins WRITE_.
        /// </summary>
        internal const string WRITE_INTEGRATIONTIME = "CALIBRATION_PRESSURESENSOR_INTEGRATION_TIME";

        /// <summary>
        /// Seq_Upload for Calibration Tab
        /// </summary>
        public const string SVD_SIM_CAL_CHECK = "Simulate_Calibrate";
        /// <summary>
        /// The calibration upload has a plain form and a _NONDP form. SVD_SIM_CAL_CHECK just above
        /// is public, while the constants around it are internal.
        /// </summary>
        internal const string SEQ_CALIBRATION_UPLOAD = "Seq_Calibration_Upload";
        internal const string SEQ_CALIBRATION_UPLOAD_NONDP = "Seq_Calibration_Upload_NONDP";

        /// <summary>
        /// DDS variable GeneralSettings.calibrateSensor
        /// </summary>
        internal const string SVD_CAL_SNSR_TRIM_HI_R = "PT__SENSOR_HI_LIM";

        /// <summary>
        /// DDS variable GeneralSettings.calibrateSensor
        /// </summary>
        internal const string SVD_CAL_SNSR_TRIM_LOW_R = "PT__SENSOR_LO_LIM";

        /// <summary>
        /// DDS variable GeneralSettings.calibrateSensor
        /// </summary>
        internal const string SVD_CAL_SNSR_TRIM_HI_W = "PT__CAL_POINT_HI";

        /// <summary>
        /// DDS variable GeneralSettings.calibrateSensor
        /// </summary>
        internal const string SVD_CAL_SNSR_TRIM_LOW_W = "PT__CAL_POINT_LO";

        /// <summary>
        /// pdpSensorTemperatureTrimmingValue
        /// </summary>
        internal const string SVD_SENSORTEMPERATURELOWSENSORTRIMMINGVALUE = "PT__SENSOR_TEMP_TRIM_VALUE";

        /// <summary>
        /// staticPressureLowSensorTrimmingValue
        /// </summary>
        internal const string SVD_STATICPRESSURELOWSENSORTRIMMINGVALUE = "PT__STATIC_P_CAL_POINT_LO";

        /// <summary>
        /// The static pressure trimming names repeat PT__CAL_POINT_LO and PT__CAL_POINT_HI with
        /// STATIC_P_ inserted. Above, the write names (CAL_POINT) and the read names
        /// (SENSOR_LO_LIM, SENSOR_HI_LIM) share identical summaries, so only the _R and _W endings
        /// of the identifiers tell them apart.
        /// </summary>
        internal const string SVD_STATICPRESSUREHIGHSENSORTRIMMINGVALUE = "PT__STATIC_P_CAL_POINT_HI";
        internal const string COMMITSIMULATION = "CommitSimulation";

        /// <summary>
        /// INTEGRATION_TIME_DISPLAY and INTEGRATION_TIME follow the same value-and-display pairing
        /// used for the unit indices.
        /// </summary>
        internal const string INTEGRATIONTIME_DISPLAY = "INTEGRATION_TIME_DISPLAY";
        internal const string INTEGRATIONTIME = "INTEGRATION_TIME";
        /// <summary>
        /// HART_CMD_040_W pads the command number to three digits, while RESET_CONFIG_CHNGD_38 in
        /// the reset section does not pad it. The number cannot be formatted the same way for both.
        /// </summary>
        internal const string REC_CMD_40_W = "HART_CMD_040_W";
        /// <summary>
        /// Each SlotN_IndexM value carries the same slot and index numbers as its identifier. The
        /// ending (_Read_Write, _Read, _Write or _Write_simulation) is part of the value and must
        /// match exactly, including the lower-case "simulation".
        /// </summary>
        internal const string SLOT4_INDEX12_READ_WRITE = "Slot4_Index12_Read_Write";
        internal const string SLOT4_INDEX11_READ_WRITE = "Slot4_Index11_Read_Write";
        internal const string SLOT4_INDEX94_READ_WRITE = "Slot4_Index94_Read_Write";
        internal const string SLOT4_INDEX109_READ_WRITE = "Slot4_Index109_Read_Write";
        internal const string SLOT4_INDEX78_READ_WRITE = "Slot4_Index78_Read_Write";
        internal const string SLOT4_INDEX77_READ_WRITE = "Slot4_Index77_Read_Write";
        /// <summary>
        /// WRITE_CONFIGURATION and READ_CONFIGURATION have values identical to their identifiers.
        /// </summary>
        internal const string WRITE_CONFIGURATION = "WRITE_CONFIGURATION";
        internal const string READ_CONFIGURATION = "READ_CONFIGURATION";

        /// <summary>
        /// This constant indicate the read status of AI1__OUT__status
        /// </summary>
        internal const string AI1__OUT__STATUS = "AI1__OUT__status";

        /// <summary>
        /// This constant indicate the read status of AI2__OUT__status
        /// </summary>
        internal const string AI2__OUT__STATUS = "AI2__OUT__status";

        /// <summary>
        /// This constant indicate the read status of AI3__OUT__status
        /// </summary>
        internal const string AI3__OUT__STATUS = "AI3__OUT__status";

        /// <summary>
        /// These _temp status names pair with the three AI OUT status names above. As with the OUT
        /// value twins, the suffix in the value is lower case although the identifier is upper
        /// case.
        /// </summary>
        internal const string AI1__OUT__STATUS_TEMP = "AI1__OUT__status_temp";
        internal const string AI2__OUT__STATUS_TEMP = "AI2__OUT__status_temp";
        internal const string AI3__OUT__STATUS_TEMP = "AI3__OUT__status_temp";

        /// <summary>
        /// Constants for Simulation class
        /// </summary>
        internal const string SEQ_SIMULATION_READ = "Seq_Read_Simulation";
        /// <summary>
        /// The simulation read sequence and the output, input and combined write sequences each
        /// come with a _NONDP twin whose value adds only that ending.
        /// </summary>
        internal const string SEQ_SIMULATION_READ_NONDP = "Seq_Read_Simulation_NONDP";

        internal const string SEQ_OUTPUT_SIM_DOWLOAD = "Seq_Write_OutputSimulation";
        internal const string SEQ_OUTPUT_SIM_DOWLOAD_NONDP = "Seq_Write_OutputSimulation_NONDP";
        /// <summary>
        /// Slot4 indices 103 to 108 run consecutively, six names in all. Further Slot4 names for
        /// indices 11, 12, 77, 78, 94 and 109 are declared in the calibration group.
        /// </summary>
        internal const string SLOT4_INDEX103_READ_WRITE = "Slot4_Index103_Read_Write";
        internal const string SLOT4_INDEX104_READ_WRITE = "Slot4_Index104_Read_Write";
        internal const string SLOT4_INDEX105_READ_WRITE = "Slot4_Index105_Read_Write";
        internal const string SLOT4_INDEX106_READ_WRITE = "Slot4_Index106_Read_Write";
        internal const string SLOT4_INDEX107_READ_WRITE = "Slot4_Index107_Read_Write";
        internal const string SLOT4_INDEX108_READ_WRITE = "Slot4_Index108_Read_Write";

        /// <summary>
        /// Slots 1, 2 and 3 each get the same set of four names: Index5 read-write, Index10 read,
        /// Index10 write and Index10 simulation write. Slot 3 also has Index14 read-write.
        /// </summary>
        internal const string SLOT1_INDEX5_READ_WRITE = "Slot1_Index5_Read_Write";
        internal const string SLOT1_INDEX10_READ = "Slot1_Index10_Read";
        internal const string SLOT1_INDEX10_WRITE = "Slot1_Index10_Write";
        internal const string SLOT1_INDEX10_WRITE_SIMULATION = "Slot1_Index10_Write_simulation";

        internal const string SLOT2_INDEX5_READ_WRITE = "Slot2_Index5_Read_Write";
        internal const string SLOT2_INDEX10_READ = "Slot2_Index10_Read";
        internal const string SLOT2_INDEX10_WRITE = "Slot2_Index10_Write";
        internal const string SLOT2_INDEX10_WRITE_SIMULATION = "Slot2_Index10_Write_simulation";

        internal const string SLOT3_INDEX5_READ_WRITE = "Slot3_Index5_Read_Write";
        internal const string SLOT3_INDEX10_READ = "Slot3_Index10_Read";
        internal const string SLOT3_INDEX10_WRITE = "Slot3_Index10_Write";
        internal const string SLOT3_INDEX14_READ_WRITE = "Slot3_Index14_Read_Write";
        internal const string SLOT3_INDEX10_WRITE_SIMULATION = "Slot3_Index10_Write_simulation";

        /// <summary>
        /// Simulation INPUT Constants
        /// </summary>
        internal const string SIM_PRESS_VAL_INPUT = "PT__PRESSURE_SIMULATION_VALUE";
        /// <summary>
        /// Input simulation values exist for pressure, sensor temperature and static pressure, and
        /// the matching PT__..._SIMULATION_ENABLE names come further down. The static pressure
        /// names here use STATIC_PR, not the STATIC_P used by the other static pressure names.
        /// </summary>
        internal const string SIM_SENS_TEMP_INPUT = "PT__SENSOR_TEMP_SIMULATION_VALUE";
        internal const string SIM_STATIC_PRES_INPUT = "PT__STATIC_PR_SIMULATION_VALUE";

        /// <summary>
        /// These constants are for Input simulation.
        /// </summary>
        internal const string SIM_PRESS_VAL_OUTPUT = "OUT_SIMLN_P_DP_VALUE";
        /// <summary>
        /// The OUT_SIMLN value names cover the same three quantities. Static pressure here uses
        /// STATIC_P, so its name cannot be derived from the input name by a plain prefix swap.
        /// </summary>
        internal const string SIM_SENS_TEMP_OUTPUT = "OUT_SIMLN_SENS_TEMP_VALUE";
        internal const string SIM_STATIC_PRES_OUTPUT = "OUT_SIMLN_STATIC_P_VALUE";
        /// <summary>
        /// The target mode names map pressure to AI1, static pressure to AI2 and sensor temperature
        /// to AI3, which is not the order of these three lines, so choose by quantity and not by
        /// position. The AI3 choice for sensor temperature agrees with the AI3 channel constants
        /// below.
        /// </summary>
        internal const string SIM_PRESS_CHECK_OUTPUT = "AI1__TARGET_MODE";
        internal const string SIM_SENS_TEMP_CHECK_OUTPUT = "AI3__TARGET_MODE";
        internal const string SIM_STATIC_PRES_CHECK_OUTPUT = "AI2__TARGET_MODE";
        /// <summary>
        /// Each _DUMMY value is its target mode value with _DUMMY appended. The static pressure
        /// identifier has a double underscore before CHECK, but its value is simply
        /// AI2__TARGET_MODE_DUMMY.
        /// </summary>
        internal const string SIM_PRESS_CHECK_OUTPUT_DUMMY = "AI1__TARGET_MODE_DUMMY";
        internal const string SIM_SENS_TEMP_CHECK_OUTPUT_DUMMY = "AI3__TARGET_MODE_DUMMY";
        internal const string SIM_STATIC_PRES__CHECK_OUTPUT_DUMMY = "AI2__TARGET_MODE_DUMMY";

        /// <summary>
        /// Constants for AI3__Sensor Temperature Block in Simulation
        /// </summary>       
        internal const string AI3__CHANNEL = "AI3__CHANNEL";
        internal const string AI3__FSAFE_TYPE = "AI3__FSAFE_TYPE";
        /// <summary>
        /// AI3_CHANNEL_SENSORTEMP and AI3_FSAFETYPE_OUTCALC are the integers declared beside the
        /// AI3__CHANNEL and AI3__FSAFE_TYPE names. Nothing here derives them, so they stay plain
        /// literals.
        /// </summary>
        internal const int AI3_CHANNEL_SENSORTEMP = 283;
        internal const int AI3_FSAFETYPE_OUTCALC = 2;

        internal const string SEQ_INPUT_SIM_DOWLOAD = "Seq_Write_InputSimulation";
        internal const string SEQ_INPUT_SIM_DOWLOAD_NONDP = "Seq_Write_InputSimulation_NONDP";
        /// <summary>
        /// The combined Seq_Write_Simulation sequence is declared beside the separate input and
        /// output write sequences, and all three have _NONDP forms.
        /// </summary>
        internal const string SEQ_SIM_DOWNLOAD = "Seq_Write_Simulation";
        internal const string SEQ_SIM_DOWNLOAD_NONDP = "Seq_Write_Simulation_NONDP";
        internal const string SVD_DIAGNOSIS = "PB__DIAGNOSIS_EXT";
        internal const string PRESSURE_SIMULATION_ENABLE = "PT__PRESSURE_SIMULATION_ENABLE";
        internal const string SENSOR_TEMPERATURE_SIMULATION_ENABLE = "PT__SENSOR_TEMP_SIMULATION_ENABLE";
        internal const string STATIC_PRESSURE_SIMULATION_ENABLE = "PT__STATIC_PR_SIMULATION_ENABLE";
        /// <summary>
        /// The AllInput, AllOutput and ...SimulationModeEnable names are camel case without a block
        /// prefix, unlike the three PT__..._SIMULATION_ENABLE names before them.
        /// </summary>
        internal const string ALL_INPUT_SIMULATIONENABLE = "AllInputSimulationEnable";
        internal const string ALL_OUTPUT_SIMULATIONENABLE = "AllOutputSimulationEnable";
        internal const string INPUTSIMULATIONMODEENABLE = "InputSimulationModeEnable";
        internal const string OUTPUTSIMULATIONMODEENABLE = "OutputSimulationModeEnable";
        internal const string SVD_PDPCOMMUNICATIONSCALEOUTUNIT = "pdpCommunicationScaleOut_unit";
        internal const string SVD_STATICPRESSURECOMMUNICATIONSCALEOUTUNIT = "staticPressureCommunicationScaleOut_unit";
        /// <summary>
        /// gravitational acceleration
        /// </summary>
        public const float ACCELERATION_OF_GRAVITY = 9.80665f;

        #region FF related

        #region DeviceType

        /// <summary>
        /// WRITEPROTECTRESPONSECODE (182) fits in a byte, but FREEUNITTEXT (1995) does not, so any
        /// variable that holds the latter must be wider than 8 bits.
        /// </summary>
        internal const int WRITEPROTECTRESPONSECODE = 182;

        internal const int FREEUNITTEXT = 1995;

        #endregion

        #region Linerization Types

        /// <summary>
        /// The linearization codes are sparse: 0, 1, 10, 20, 21 and 240 to 242. They cannot index
        /// an array directly, and a value outside this set, such as 2, matches none of them, so a
        /// switch over them falls through to whatever default branch the caller provides.
        /// </summary>
        internal const int LINEAR = 0;
        internal const int LIN_TABLE_22PT = 1;
        internal const int SQUARE_ROOT = 10;
        internal const int CYLIND_TANK = 20;
        internal const int SPHER_TANK = 21;
        /// <summary>
        /// SQ_THIRD_POWER, SQ_FIFTH_POWER and BI_SQUARE_ROOT form the only run of three consecutive
        /// codes, 240 to 242, and like the rest they fit in one byte.
        /// </summary>
        internal const int SQ_THIRD_POWER = 240;
        internal const int SQ_FIFTH_POWER = 241;
        internal const int BI_SQUARE_ROOT = 242;
        /// <summary>
        /// Manual target mode
        /// </summary>
        internal const int MANUAL_TARGET_MODE = 16;
        /// <summary>
        /// Auto target mode
        /// </summary>
        internal const int AUTO_TARGET_MODE = 8;

        #endregion

        #region Image names

        /// <summary>
        /// Image names are bare keys with no folder or extension, unlike IMAGENAME further down,
        /// which holds a Resources folder and a .gif ending. The doubled backslash in that literal
        /// is a C# escape that yields one backslash at run time.
        /// </summary>
        internal const string IMG_FLOWMEAS = "FlowMeas";
        internal const string IMG_DIFFPRESS = "DiffPress";
        internal const string IMG_LEVELWORSEAL = "LevelWoRSeal";
        internal const string IMG_LEVELW2RSEAL = "LevelW2RSeal";
        internal const string IMG_LEVELW1RSEAL = "LevelW1RSeal";
        internal const string IMG_LEVELOPENWORSEAL = "LevelOpenWoRSeal";
        internal const string IMG_LEVELMEASWCALC = "LevelMeasWCalc";
        internal const string IMG_STRDRMLEVELMEAS = "StrDrmLevelMeas";

        #endregion

        #region Param_Proc_Var

        /// <summary>
        /// PT__LIN_TYPE is the same text that follows the "&amp;&amp;ObjectLimit&amp;&amp;" marker
        /// in OBJECTLIMIT_PT__LIN_TYPE near the top, so the two have to change together.
        /// </summary>
        internal const string PT__LIN_TYPE = "PT__LIN_TYPE";

        #endregion

        #region Easy Setup

        /// <summary>
        /// EASYSETUP_PV_VALUE and MOUNTINGPOS_UNIT share the stem setPdpValueToInputValue and end
        /// in _value and _unit, so they form a value-and-unit pair even though they are declared
        /// apart.
        /// </summary>
        internal const string EASYSETUP_PV_VALUE = "setPdpValueToInputValue_value";
        /// <summary>
        /// This holds the same text as HARTMAPPINGPV, so both give identical comparisons. Changing
        /// one without the other would split code that uses them interchangeably today.
        /// </summary>
        internal const string EASYSETUP_HART_PV_MAPPING = "primaryValueMapping";

        #region Seq

        #region MEAS2
        internal const string SEQ_DOWNLOAD_MEAS2 = "Seq_Write_Diff_Measurmnt";
        #endregion

        #region Flow_Meas
        internal const string SEQ_DOWNLOAD_FLOWMEAS = "DOWNLOAD_FLOWMEAS";
        #endregion

        #region PM3
        /// <summary>
        /// Parallel shift writes come in PDP and SP forms. The matching reads are
        /// SEQ_READ_PARALLELSHIFT here and SEQ_READ_PARALLELSHIFT_SP in the PDP zero point group.
        /// </summary>
        internal const string SEQ_DOWNLOAD_PARLADJUSTMENT_PDP = "Seq_Write_ParallelShift_PDP";
        internal const string SEQ_DOWNLOAD_PARLADJUSTMENT_SP = "Seq_Write_ParallelShift_SP";
        internal const string SEQ_READ_PARALLELSHIFT = "Seq_Read_ParallelShift";
        #endregion

        #region MEAS4
        internal const string SEQ_DOWNLOAD_MOUNTPOSITION = "Seq_Write_Correct_Mnt_pos";
        #endregion

        internal const string MOUNTINGPOS_UNIT = "setPdpValueToInputValue_unit";
        /// <summary>
        /// The desired value and bias reset names come in two pairs: PT__DESIRED_PRIMARY_VALUE with
        /// PT__RESET_BIAS, and PT__DESIRED_STATIC_P_VALUE with PT__RESET_STATIC_P_BIAS.
        /// </summary>
        internal const string PT__DESIRED_PRIMARY_VALUE = "PT__DESIRED_PRIMARY_VALUE";
        internal const string PT__RESET_BIAS = "PT__RESET_BIAS";
        internal const string PT__DESIRED_STATIC_P_VALUE = "PT__DESIRED_STATIC_P_VALUE";
        internal const string PT__RESET_STATIC_P_BIAS = "PT__RESET_STATIC_P_BIAS";

        #endregion

        #endregion

        #region LineraSens

        /// <summary>
        /// The four upload names are GAUG_SW1, DIFF_SW1, DIFF_SW2 and GAUG_ONE_SW2, so joining a
        /// kind and a tag does not produce the gauge SW2 name. The download names further down put
        /// the tag first (SW1_GAUG), the reverse of the order used here.
        /// </summary>
        internal const string SEQ_PARAM_DISPLAY = "PARAM_DISPLAY";
        internal const string SEQ_PARAM_UPLOAD_GAUG_SW1 = "PARAM_UPLOAD_GAUG_SW1";
        internal const string SEQ_PARAM_UPLOAD_DIFF_SW1 = "PARAM_UPLOAD_DIFF_SW1";
        internal const string SEQ_PARAM_UPLOAD_DIFF_SW2 = "PARAM_UPLOAD_DIFF_SW2";
        internal const string SEQ_PARAM_UPLOAD_GAUG_ONE_SW2 = "PARAM_UPLOAD_GAUG_ONE_SW2";

        #region Easy Setup

        /// <summary>
        /// The transfer function write has a plain form and a _HART_Mapping form.
        /// </summary>
        internal const string SEQ_EASYSETUP_TRANSFER_FUN = "Seq_Write_TransferFun";
        internal const string SEQ_EASYSETUP_TRANSFER_FUN_HART_MAPPING = "Seq_Write_TransferFun_HART_Mapping";

        #endregion

        #endregion

        #endregion

        /// <summary>
        /// EasySetup
        /// </summary>
        internal const string LOWERRANGETEMP = "LowerRangeTemp";
        internal const string UPPERRANGETEMP = "UpperRangeTemp";
        internal const string SVD_FILLINGFLUIDREMOTESEALS = "FillingFluidRemoteSeals";
        /// <summary>
        /// Density names cover a general Density and gas, steam and condensate forms. DensityUnit
        /// is declared with the level names further down.
        /// </summary>
        internal const string SVD_DENSITY = "Density";
        internal const string SVD_GASDENSITY = "GasDensity";
        internal const string SVD_STEAMDENSITY = "SteamDensity";
        internal const string SVD_CONDENSATEDENSITY = "CondensateDensity";
        internal const string SVD_AMBIENTTEMPERATURE = "AmbientTemperature";
        internal const string SVD_HIGHTUNIT = "HeightUnit";
        internal const string SVD_HEIGHT = "Height";
        internal const string SVD_TEMPUNIT = "TempUnit";
        /// <summary>
        /// Min and max ambient temperature names sit beside the single AmbientTemperature name and
        /// TempUnit.
        /// </summary>
        internal const string SVD_MINAMBIENTTEMPERATURE = "MinAmbientTemperature";
        internal const string SVD_MAXAMBIENTTEMPERATURE = "MaxAmbientTemperature";

        /// <summary>
        /// Constants for Primary Variables (PV=PrVar=Process Variable)
        /// </summary>

        //To set the PV adjust
        internal const string SEQ_PARAM_PRVAR_BIAS_VAL = "Write_PV_Bias_Value";
        /// <summary>
        /// The bias sequences come in four kinds: set value, reset, zero and read. Each has an _SP
        /// twin whose value is the plain value with _SP appended, eight names in all.
        /// </summary>
        internal const string SEQ_PARAM_PRVAR_BIAS_RESET = "Write_PV_Bias_Reset";
        internal const string SEQ_PARAM_PRVAR_BIAS_ZERO = "Write_PV_ZERO_Value";
        internal const string SEQ_PARAM_PRVAR_READ_BIAS = "Read_PV_Bias_Value";
        internal const string SEQ_PARAM_PRVAR_BIAS_VAL_SP = "Write_PV_Bias_Value_SP";
        internal const string SEQ_PARAM_PRVAR_BIAS_RESET_SP = "Write_PV_Bias_Reset_SP";
        internal const string SEQ_PARAM_PRVAR_BIAS_ZERO_SP = "Write_PV_ZERO_Value_SP";
        internal const string SEQ_PARAM_PRVAR_READ_BIAS_SP = "Read_PV_Bias_Value_SP";

        //To set EU-0/EU-100 range
        internal const string SEQ_PARAM_PRVAR_OP_HIGH = "Write_OP_PERC_HIGH";
        /// <summary>
        /// One group uses two naming styles: Write_OP_PERC_HIGH/LOW for the EU range and
        /// SetPrimaryVariableUpperRange/LowerRange for the PV range. SEQ_PARAM_PRVAR_PV_1 and _PV_2
        /// are numbered by position but hold unrelated values, PARAM_PROCVAR and Write_PV_Units.
        /// </summary>
        internal const string SEQ_PARAM_PRVAR_OP_LOW = "Write_OP_PERC_LOW";
        internal const string SEQ_PARAM_PRVAR_PV_UP = "SetPrimaryVariableUpperRange";
        internal const string SEQ_PARAM_PRVAR_PV_LOW = "SetPrimaryVariableLowerRange";
        internal const string SEQ_PARAM_PRVAR_PV_1 = "PARAM_PROCVAR";
        internal const string SEQ_PARAM_PRVAR_PV_2 = "Write_PV_Units";
        internal const string SEQ_PARAM_PRVAR_GET_PVRANGE = "READ_PRIMARY_VALUE_RANGE";

        //OUTPUT
        internal const string SEQ_PARAM_OP_1 = "PARAM_OP_1";
        /// <summary>
        /// The output and general sequence values keep the trailing digit of their identifiers, 1
        /// or 2.
        /// </summary>
        internal const string SEQ_PARAM_OP_2 = "PARAM_OP_2";

        //GENERAL
        internal const string SEQ_PARAM_GEN_SOFTWRITPROT = "PARAM_GENERAL_WRITEPROT";
        internal const string SEQ_PARAM_GEN_1 = "PARAM_GENERAL_1";
        internal const string SEQ_PARAM_GEN_2 = "PARAM_GENERAL_2";

        //Sensor setup
        internal const string SEQ_PARAM_SENSSETUP = "PARAM_SENSSETUP";
        /// <summary>
        /// Sensor setup has a plain form and a _DIFF form, while sensor material has _DIFF and
        /// _GAUG forms, so the gauge setup name is the one without a suffix.
        /// </summary>
        internal const string SEQ_PARAM_SENSSETUP_DIFF = "PARAM_SENSSETUP_DIFF";

        //Sensor material
        internal const string SEQ_PARAM_SENSMAT_DIFF = "PARAM_SENSMAT_DIFF";
        internal const string SEQ_PARAM_SENSMAT_GAUG = "PARAM_SENSMAT_GAUG";
        /// <summary>
        /// PARAM_TransFunct is in mixed case, unlike the upper-case PARAM_ values around it.
        /// </summary>
        internal const string SEQ_PARAM_TFunc = "PARAM_TransFunct";

        //DOWNLOADS
        internal const string SEQ_PARAM_DOWNLOAD_SW1_GAUG = "PARAM_DOWNLOAD_SW1_GAUG";
        /// <summary>
        /// The downloads cover all four combinations of SW1 or SW2 with GAUG or DIFF, with the tag
        /// placed before the kind.
        /// </summary>
        internal const string SEQ_PARAM_DOWNLOAD_SW1_DIFF = "PARAM_DOWNLOAD_SW1_DIFF";
        internal const string SEQ_PARAM_DOWNLOAD_SW2_GAUG = "PARAM_DOWNLOAD_SW2_GAUG";
        internal const string SEQ_PARAM_DOWNLOAD_SW2_DIFF = "PARAM_DOWNLOAD_SW2_DIFF";

        /// <summary>
        /// Seq_Calibration_CO_Cl Name
        /// </summary>
        internal const string SEQ_CAL_CO_CL_ZERO = "SetMeasPvCurrLevelZero";
        /// <summary>
        /// The zero and gain sequence values differ only in their last word, Zero or Gain.
        /// </summary>
        internal const string SEQ_CAL_CO_CL_GAIN = "SetMeasPvCurrLevelGain";

        /// <summary>
        /// Presssure Calibration
        /// </summary>
        internal const string SEQ_CAL_PRESS_LAST_CAL = "GetPtrbCalPoints";
        /// <summary>
        /// The pressure calibration values are camel case without underscores: one read,
        /// GetPtrbCalPoints, and two writes, SetPtrbCalPointLo and SetPtrbCalPointHi.
        /// </summary>
        internal const string SEQ_CAL_PRESS_SET_CAL_LO = "SetPtrbCalPointLo";
        internal const string SEQ_CAL_PRESS_SET_CAL_HI = "SetPtrbCalPointHi";

        /// <summary>
        /// Seq_Write_Static_Pressure_Trimming sequence to call set lower trim and set upper trim
        /// </summary>
        internal const string SEQ_CAL_STATPRESS_TRIM = "Write_Static_Pressure_Trimming";
        /// <summary>
        /// SVD_MEASURINGTASKLIMIT puts the "&amp;&amp;ObjectLimit&amp;&amp;" marker in front of
        /// MeasuringTask, a name that no constant in this class holds on its own.
        /// </summary>
        internal const string SVD_MEASURINGTASKLIMIT = "&&ObjectLimit&&MeasuringTask";

        #region Diagnosis

        /// <summary>
        /// for PB_DIAG. last extraction notification
        /// </summary>
        internal const string SVD_DGN_Config_1 = "Config_1";
        /// <summary>
        /// The diagnosis group names form four families: Config_1, Electronics_1 to _5, Sens_act_1
        /// to _5 and Op_Cond_1 to _9, twenty names in all, each numbered from 1 without padding.
        /// </summary>
        internal const string SVD_DGN_Electronics_1 = "Electronics_1";
        internal const string SVD_DGN_Electronics_2 = "Electronics_2";
        internal const string SVD_DGN_Electronics_3 = "Electronics_3";
        internal const string SVD_DGN_Electronics_4 = "Electronics_4";
        internal const string SVD_DGN_Electronics_5 = "Electronics_5";
        internal const string SVD_DGN_Sens_act_1 = "Sens_act_1";
        internal const string SVD_DGN_Sens_act_2 = "Sens_act_2";
        internal const string SVD_DGN_Sens_act_3 = "Sens_act_3";
        internal const string SVD_DGN_Sens_act_4 = "Sens_act_4";
        internal const string SVD_DGN_Sens_act_5 = "Sens_act_5";
        internal const string SVD_DGN_Op_Cond_1 = "Op_Cond_1";
        internal const string SVD_DGN_Op_Cond_2 = "Op_Cond_2";
        internal const string SVD_DGN_Op_Cond_3 = "Op_Cond_3";
        internal const string SVD_DGN_Op_Cond_4 = "Op_Cond_4";
        internal const string SVD_DGN_Op_Cond_5 = "Op_Cond_5";
        internal const string SVD_DGN_Op_Cond_6 = "Op_Cond_6";
        internal const string SVD_DGN_Op_Cond_7 = "Op_Cond_7";
        internal const string SVD_DGN_Op_Cond_8 = "Op_Cond_8";
        internal const string SVD_DGN_Op_Cond_9 = "Op_Cond_9";
        /// <summary>
        /// SVD_DIAG_REC_RESP uses a different marker, "&amp;&amp;Record_Response&amp;&amp;", in
        /// front of a name that ends in 48.
        /// </summary>
        internal const string SVD_DIAG_REC_RESP = "&&Record_Response&&Read_ADDITIONAL_TRANSMITTER_STATUS_48";
        internal const string SVD_DIAG = "diagnosis";

        #endregion
        /// <summary>
        /// strOffline and strOnline share the DTM_ prefix, as do many menu and screen codes, so
        /// only a full comparison tells them apart; a check on the prefix alone matches all of
        /// them.
        /// </summary>
        internal const string strOffline = "DTM_OFFLINE";
        internal const string strOnline = "DTM_ONLINE";

        /// <summary>
        /// This constant specifies the image name file.
        /// </summary>
        internal const string IMAGENAME = "Resources\\display_264xx_models.gif";

        /// <summary>
        /// This constant specifies the arrow constants for Remote Seal
        /// </summary>
        internal const string strArrowNum = "Arrow";
        /// <summary>
        /// Arrow style names are the base "Arrow" followed by an underscore and a style: BLACK,
        /// RED, RED_DOWN, DOTS, DOTS_DOWN or BlackLong. Only BlackLong is in mixed case, so a
        /// case-sensitive lookup needs it as written.
        /// </summary>
        internal const string strArrowBlack = "Arrow_BLACK";
        internal const string strArrowRed = "Arrow_RED";
        internal const string strArrowRedDwn = "Arrow_RED_DOWN";
        internal const string strArrowDot = "Arrow_DOTS";
        internal const string strArrowDotDwn = "Arrow_DOTS_DOWN";
        internal const string strArrowBlackLong = "Arrow_BlackLong";

        //Sensor Type
        internal const string SVD_ModuleSensorType = "ptrbModulType";

        /// <summary>
        /// Parameterize Tabs name
        /// </summary>
        internal const string PARA_Display = "Display";
        /// <summary>
        /// Each tab name X has the screen name "DTM_" + X: Display gives DTM_Display, and so on
        /// through Output. The overview pair breaks this rule, as the next comment describes.
        /// </summary>
        internal const string PARA_General = "General";
        internal const string PARA_SensSetup = "SensorSetup";
        internal const string PARA_SensMat = "SensorMaterial";
        internal const string PARA_RemSeal = "RemoteSeals";
        internal const string PARA_TransFunc = "TransferFunction";
        internal const string PARA_ProcVar = "ProcessVariable";
        internal const string PARA_Output = "Output";
        internal const string PARA_Display_ScrName = "DTM_Display";
        internal const string PARA_General_ScrName = "DTM_General";
        internal const string PARA_SensSetup_ScrName = "DTM_SensorSetup";
        internal const string PARA_SensMat_ScrName = "DTM_SensorMaterial";
        internal const string PARA_RemSeal_ScrName = "DTM_RemoteSeals";
        internal const string PARA_TransFunc_ScrName = "DTM_TransferFunction";
        internal const string PARA_ProcVar_ScrName = "DTM_ProcessVariable";
        internal const string PARA_Output_ScrName = "DTM_Output";
        /// <summary>
        /// "Overview" maps to "DTM_OVERVIEW", not "DTM_Overview", so adding DTM_ to the tab name
        /// gives the wrong text for this tab under an ordinal comparison. The value is also
        /// identical to DTM_OVERVIEW in the menu tree section.
        /// </summary>
        internal const string PARA_Overview_ScrName = "DTM_OVERVIEW";
        internal const string PARA_Overview = "Overview";

        /// <summary>
        /// The sensor temperature unit name is camel case, while its max and min companions use the
        /// short upper-case names MAX_ST_UNIT and MIN_ST_UNIT.
        /// </summary>
        internal const string PARA_SENS_TEMP_UNIT = "ptrbSensorTemperatureValueUnit";
        internal const string PARA_SENS_TEMP_MAX_UNIT = "MAX_ST_UNIT";
        internal const string PARA_SENS_TEMP_MIN_UNIT = "MIN_ST_UNIT";

        /// <summary>
        /// Diagnosis Tabs name
        /// </summary>
        internal const string DGN_PVStat = "DGNPVStatic";
        /// <summary>
        /// Diagnosis tabs do not follow the parameterize pattern: the tab keys begin DGN or
        /// DTM_Diag1 and the screen names use different words, so each pair has to be matched as
        /// declared. DTM_Diag1 also begins with MENU_DIAG's value DTM_Diag, so a StartsWith test
        /// for that menu code accepts it too.
        /// </summary>
        internal const string DGN_CompStat = "DGNCompStatic";
        internal const string DGN_Overview = "DTM_Diag1";
        internal const string DGN_PVStat_Scr = "DTM_PVStatic";
        internal const string DGN_CompStat_Scr = "DTM_CompenStat";
        internal const string DGN_Overview_Scr = "DTM_DiagOverview";

        #region Extras

        /// <summary>
        /// variable of File Protection
        /// </summary>
        internal const string SVD_ALARM_BELL_ENABLE = "ALARM_BELL_ENABLE";
        internal const string SVD_PB_IDENT_NUMBER_SELECTOR = "PB__IDENT_NUMBER_SELECTOR";

        /// <summary>
        /// Seq_Sav_TotProtection_Stat Const Variable
        /// </summary>
        internal const string SVD_TOT_PROTECT_STATUS = "totalizerProtectionStatus";


        /// <summary>
        /// Sequence name to execuate Factory Reset method
        /// </summary>      
        internal const string SEQ_WRITE_FACTORYRESET = "Seq_Write_FactoryReset";

        /// <summary>
        /// Seq_Write_SaveUserConfig
        /// </summary>
        internal const string SEQ_SAVE_USERCONFIG = "Seq_Write_SaveUserConfig";

        /// <summary>
        /// Sequence name to execute Factory and all other methods in Reset tabs.
        /// Command to reset the Pdp module sensor assy trim to 'user statt value'        
        /// </summary>      
        internal const string SEQ_RST_SNSR_TRIM_187 = "RESET_USR_SNSR_TRIM_187";

        /// <summary>
        /// SEQ_READ_CAL_BLNC_PT_172 has 172 in its identifier only. Its value,
        /// CalibrationBalancePtRead, carries no number, unlike the RESET_ values around it.
        /// </summary>
        internal const string SEQ_READ_CAL_BLNC_PT_172 = "CalibrationBalancePtRead";

        /// <summary>
        /// Command to reset the Pdp module sensor assy trim to factory trim
        /// </summary>        
        internal const string SEQ_RST_SNSR_TRIM_186 = "RESET_USR_SNSR_TRIM_186";

        /// <summary>
        /// Command to set config changed bit to defaults
        /// </summary>
        internal const string SEQ_RST_CONFIG_DEF_189 = "RESET_CONFIG_189";

        /// <summary>
        /// Command to set config changed bit to defaults
        /// </summary>
        internal const string SEQ_RST_CONFIG_CHNGD_038 = "RESET_CONFIG_CHNGD_38";

        /// <summary>
        /// Command to set config changed bit and Save bit to defaults
        /// </summary>
        internal const string SEQ_RST_SAV_CONF_DEF_190 = "RESET_SAVE_CONFIG_190";

        /// <summary>
        /// Command to Reset the user P/DP sensor trim to factory calibration
        /// </summary>
        internal const string SEQ_RST_FACT_SNSR_187 = "RESET_FACT_SNSR_187";

        /// <summary>
        /// Command to reset the module output to factory calibration
        /// </summary>
        internal const string SEQ_RST_FACT_OUT_188 = "RESET_FACT_OUTPT_188";

        /// <summary>
        /// Totalizer
        /// </summary>
        internal const string SEQ_READ_TOT_STATUS = "READ_TOTALIZER_STATUS";
        /// <summary>
        /// The totalizer names cover a status read, a password write and a reset. Of the three
        /// values, only the password write carries a number, 233.
        /// </summary>
        internal const string SEQ_WRITE_TOT_PWD = "WRITE_TOT_PWD_233";
        internal const string SEQ_RST_TOTALIZER = "RESET_TOTALIZER";


        //PB Write protect resets - used by OEM upload and download sequence
        internal const string RESETSENSORTRIMMING = "resetSensorTrimming";
        /// <summary>
        /// The five write protect reset names are camel case with no block prefix.
        /// </summary>
        internal const string CODETRIMMING = "codeTrimming";
        internal const string RESETTODEFAULT = "resetToDefault";
        internal const string SAVEACTUALTRIMMING = "saveActualTrimming";
        internal const string SAVEASDEFAULT = "saveAsDefault";

        #region Factory Reset overview

        internal const string PB__FACTORY_RESET = "PB__FACTORY_RESET";
        internal const string PB__SAVINGS = "PB__SAVINGS";
        /// <summary>
        /// The factory reset codes 2506, 32771, 1, 32768 and 2712 are all distinct. 32768 and 32771
        /// exceed 32767, the largest short, so storing them in a short would overflow; an int or a
        /// ushort holds them.
        /// </summary>
        internal const int RESET_WARM_STARTUP = 2506;
        internal const int RESET_SAVE_USER_P_DP_SENSOR_TRIM = 32771;
        internal const int RESET_SAVE_CONFIG_CHANGED = 1;
        internal const int RESET_P_DP_SENSOR_FACT_CALIB = 32768;
        internal const int RESET_ADDRESS = 2712;
        internal const string PT__RESET_SERVICE_MIN_MAX_VALUES = "PT__RESET_SERVICE_MIN_MAX_VALUES";

        #endregion

        #endregion

        #region Diagnosis

        /// <summary>
        /// The nine extended diagnosis write numbers (4, 5, 6, 10, 11, 16, 30, 38, 42) are exactly
        /// the nine numbers in the PB__DIAGNOSIS_CONDITION_DETAILS_IDX_ names of the Diag2 region.
        /// Pairing a writer with its details name by number therefore finds a match for each.
        /// </summary>
        internal const string WRITE_DIAG_EXTENDED_16 = "WRITE_DIAG_EXTENDED_16";
        internal const string WRITE_DIAG_EXTENDED_30 = "WRITE_DIAG_EXTENDED_30";
        internal const string WRITE_DIAG_EXTENDED_42 = "WRITE_DIAG_EXTENDED_42";
        internal const string WRITE_DIAG_EXTENDED_4 = "WRITE_DIAG_EXTENDED_4";
        internal const string WRITE_DIAG_EXTENDED_5 = "WRITE_DIAG_EXTENDED_5";
        internal const string WRITE_DIAG_EXTENDED_6 = "WRITE_DIAG_EXTENDED_6";
        internal const string WRITE_DIAG_EXTENDED_10 = "WRITE_DIAG_EXTENDED_10";
        internal const string WRITE_DIAG_EXTENDED_11 = "WRITE_DIAG_EXTENDED_11";
        internal const string WRITE_DIAG_EXTENDED_38 = "WRITE_DIAG_EXTENDED_38";
        internal const string READ_DIAG_EXTENDED = "READ_DIAG_EXTENDED";

        /// <summary>
        /// Code for identifying the Parameterize menu
        /// </summary>
        internal const string MENU_PARAMETERIZE = "DTM_PARAMETERIZE";

        /// <summary>
        /// Code for identifying the Calibration menu
        /// </summary>
        internal const string MENU_CALIBRATION = "DTM_CALIBRATION";

        /// <summary>
        /// Code for identifying the Reset menu
        /// </summary>
        internal const string MENU_RESET = "DTM_Reset";

        /// <summary>
        /// Code for identifying the Extras menu
        /// </summary>
        internal const string MENU_EXTRAS = "DTM_Extras";

        /// <summary>
        /// Code for identifying the Diag  menu
        /// </summary>
        internal const string MENU_DIAG = "DTM_Diag";

        /// <summary>
        /// Product Code for easy setup menu.
        /// </summary>
        internal const string MENU_EASYSETUP = "DTM_EASYSETUP_MENU";

        /// <summary>
        /// PB__WRITE_LOCKING is a variable name. SEQ_PARAM_GEN_SOFTWRITPROT, declared earlier, is a
        /// different thing: a sequence name, PARAM_GENERAL_WRITEPROT.
        /// </summary>
        internal const string SVD_SOFTWRITEPROT = "PB__WRITE_LOCKING";


        /// <summary>
        /// LowerLevel and UpperLevel are held by identifiers ending LVLTEMP, so search by the
        /// values to find their uses.
        /// </summary>
        internal const string SVD_LOWERLVLTEMP = "LowerLevel";
        internal const string SVD_UPPERLVLTEMP = "UpperLevel";
        internal const string SVD_EASYSETUPCALCULATIONUPDATE = "EasySetupCalculationUpdate";
        internal const string SVD_DENSITYUNIT = "DensityUnit";
        internal const string PT__SENSOR_UNIT = "PT__SENSOR_UNIT";
        internal const string REMOTESEALNUMBER = "PT__REMOTE_SEALS_NUMBER";

        /// <summary>
        /// Flow Measure
        /// </summary>
        internal const string SVD_LINEARIZATIONPOINT = "PT__FLOW_LINEAR_SQRT_POINT";
        /// <summary>
        /// This is SVD_LINEARIZATIONPOINT's value behind the "&amp;&amp;CurrentLimitMin&amp;&amp;"
        /// marker. The PILD detection and train time limits below use the same shape.
        /// </summary>
        internal const string SVD_CURRENTLIMIT_LINEARIZATIONPOINT = "&&CurrentLimitMin&&PT__FLOW_LINEAR_SQRT_POINT";
        internal const string SVD_TABLEOPERATIONALCODE = "PT__TAB_OP_CODE";
        /// <summary>
        /// The X and Y table names end in an underscore, unlike every other value here, so a
        /// complete name exists only once the caller appends the rest. Y is declared before X.
        /// </summary>
        internal const string SVD_TABLEYVALUE = "PT__TAB_Y_VAL_";
        internal const string SVD_TABLEXVALUE = "PT__TAB_X_VAL_";
        internal const string SVD_CUTOFFPOINT = "PT__LOW_FLOW_CUT_OFF";
        internal const int UNIT_PERCENT = 57;

        #region P/DP_Diag

        /// <summary>
        /// Name of this component.
        /// </summary>
        internal const string DIAG_PILD_COMPONENT_NAME = @"PILD";

        /// <summary>
        /// Name of this component.
        /// </summary>
        internal const string DIAG_HIST_INFO_COMPONENT_NAME = @"Historic Info";

        /// <summary>
        /// Strings for Sequences to Upload and Download the  Variables in P_DP_Diag Tab 
        /// </summary>
        internal const string SEQ_DIAG_PILD_WRITE = @"Seq_Write_PILD_COMMAND";
        /// <summary>
        /// The @ prefix on these literals marks verbatim strings. None of them contains a backslash
        /// or a quote, so each has the same value it would have without the @.
        /// </summary>
        internal const string SEQ_DIAG_UPLOAD = @"Seq_Read_Diagnosis";
        internal const string SEQ_DIAG_UPLOAD_NONDP = @"Seq_Read_Diagnosis_NONDP";

        /// <summary>
        /// dds variables used for implementation of Diagnosis
        /// </summary>
        internal const string SVD_DIAG_PILD_CMD = @"DT__PILD_COMMAND";
        /// <summary>
        /// PT__RESET_MIN_MAX_VALUES differs from PT__RESET_SERVICE_MIN_MAX_VALUES in the factory
        /// reset region only by SERVICE, so the two must not be swapped.
        /// </summary>
        internal const string SVD_DIAG_HIST_RESET = @"PT__RESET_MIN_MAX_VALUES";
        internal const string SVD_DIAG_PILD_BAND_AUTOTUNE = @"DT__PILD_BAND_AUTOTUNING";

        /// <summary>
        /// Seq_Write_Historic_Info
        /// </summary>
        internal const string SEQ_DIAG_PILD_DOWNLOAD = @"Seq_Write_PILD";
        /// <summary>
        /// Seq_Write_PILD is a prefix of SEQ_DIAG_PILD_WRITE's value, Seq_Write_PILD_COMMAND, so a
        /// StartsWith check against the shorter value matches both sequences.
        /// </summary>
        internal const string SEQ_DIAG_HIST_RST = @"Seq_Write_Historic_Info";

        #region HIst_Info

        /// <summary>
        /// Two working time names are camel case, totalWorkingTimeDay and totalWorkingTimeMSec. The
        /// third, DT__TOT_WORK_TIME, uses the block-prefixed style.
        /// </summary>
        internal const string TOTALWORKINGTIMEDAY = "totalWorkingTimeDay";
        internal const string TOTALWORKINGTIMEMSEC = "totalWorkingTimeMSec";
        internal const string DT__TOT_WORK_TIME = "DT__TOT_WORK_TIME";

        #endregion

        #region Config

        /// <summary>
        /// The diagnosis simulation and diagnosis config write names sit beside CONFIG_CHANGED, and
        /// all three have values identical to their identifiers.
        /// </summary>
        internal const string WRITE_DIAG_SIMLN = "WRITE_DIAG_SIMLN";
        internal const string WRITE_DIAG_CONFIG = "WRITE_DIAG_CONFIG";
        internal const string CONFIG_CHANGED = "CONFIG_CHANGED";

        #endregion

        #region Overview

        /// <summary>
        /// Const variable for Diagnosis
        /// </summary>
        internal const string DTM_DIAGNOSIS = "DTM_DIAGNOSIS";
        /// <summary>
        /// Each DIAGNOSIS_BIT_ value equals the number in its name, eleven values from 10 to 42,
        /// declared out of order, and seven of them exceed 31. Used as a shift count on an int, C#
        /// keeps only the low five bits of the count: 1 &lt;&lt; 35 gives 8, the same as 1 &lt;&lt;
        /// 3. A long operand, as in 1L &lt;&lt; 35, is needed for counts of 32 and above.
        /// </summary>
        internal const int DIAGNOSIS_BIT_35 = 35;
        internal const int DIAGNOSIS_BIT_16 = 16;
        internal const int DIAGNOSIS_BIT_30 = 30;
        internal const int DIAGNOSIS_BIT_31 = 31;
        internal const int DIAGNOSIS_BIT_37 = 37;
        internal const int DIAGNOSIS_BIT_34 = 34;
        internal const int DIAGNOSIS_BIT_10 = 10;
        internal const int DIAGNOSIS_BIT_38 = 38;
        internal const int DIAGNOSIS_BIT_36 = 36;
        internal const int DIAGNOSIS_BIT_41 = 41;
        internal const int DIAGNOSIS_BIT_42 = 42;
        internal const string CONFIG_NON_VOL_MEMBURN_ERROR = "CONFIG_NON_VOL_MEMBURN_ERROR";
        internal const string PB__DIAGNOSIS_CONDITION_DETAILS_ROOT_CAUSE_LIST = "PB__DIAGNOSIS_CONDITION_DETAILS_ROOT_CAUSE_LIST";

        /// <summary>
        /// Const variables for Diagnosis Simulation
        /// </summary>
        internal const string DIAGNOSIS_SIMLN_BIT_DEF = "Diagnosis_Simln_Bit_Def";
        /// <summary>
        /// The three bit definition names, for simulation, plain and config, each end in _Bit_Def.
        /// </summary>
        internal const string DIAGNOSIS_BIT_DEF = "Diagnosis_Bit_Def";
        internal const string DIAGNOSIS_CONFIG_BIT_DEF = "Diagnosis_Config_Bit_Def";

        #endregion

        #region Detection and Train time

        /// <summary>
        /// These four names put "&amp;&amp;CurrentLimitMin&amp;&amp;" or
        /// "&amp;&amp;CurrentLimitMax&amp;&amp;" in front of DT__PILD_DETECTION_TIME or
        /// DT__PILD_TRAIN_TIME, the two plain names declared just below.
        /// </summary>
        internal const string SVD_CURRENTMINLIMIT_DETECTIONTIME = "&&CurrentLimitMin&&DT__PILD_DETECTION_TIME";
        internal const string SVD_CURRENTMAXLIMIT_DETECTIONTIME = "&&CurrentLimitMax&&DT__PILD_DETECTION_TIME";
        internal const string SVD_CURRENTMINLIMIT_TRAINTIME = "&&CurrentLimitMin&&DT__PILD_TRAIN_TIME";
        internal const string SVD_CURRENTMAXLIMIT_TRAINTIME = "&&CurrentLimitMax&&DT__PILD_TRAIN_TIME";
        internal const string SVD_PILDTRAINTIME = "DT__PILD_TRAIN_TIME";
        internal const string SVD_PILDDETECTIONTIME = "DT__PILD_DETECTION_TIME";
        /// <summary>
        /// There are two sets of detection time limits: DPLENNO from 5 to 30 and DPMINDEN from 25
        /// to 120, and each default equals its set's minimum, 5 and 25. Clamping into DPLENNO turns
        /// 40 into 30 and 3 into 5, and clamping into DPMINDEN turns 10 into 25. The ranges overlap
        /// from 25 to 30.
        /// </summary>
        internal const int MAXLIMIT_DETECTIONTIME_DPLENNO = 30;
        internal const int MINLIMIT_DETECTIONTIME_DPLENNO = 5;
        internal const int MAXLIMIT_DETECTIONTIME_DPMINDEN = 120;
        internal const int MINLIMIT_DETECTIONTIME_DPMINDEN = 25;
        internal const int DEFAULT_DETECTIONTIME_DPMINDEN = 25;
        internal const int DEFAULT_DETECTIONTIME_DPLENNO = 5;

        #endregion

        #region Diag2

        internal const string PB__DIAGNOSIS_CONDITION_DETAILS_IDX_16 = "PB__DIAGNOSIS_CONDITION_DETAILS_IDX_16";
        internal const string PB__DIAGNOSIS_CONDITION_DETAILS_IDX_30 = "PB__DIAGNOSIS_CONDITION_DETAILS_IDX_30";
        internal const string PB__DIAGNOSIS_CONDITION_DETAILS_IDX_42 = "PB__DIAGNOSIS_CONDITION_DETAILS_IDX_42";
        internal const string PB__DIAGNOSIS_CONDITION_DETAILS_IDX_4 = "PB__DIAGNOSIS_CONDITION_DETAILS_IDX_4";
        internal const string PB__DIAGNOSIS_CONDITION_DETAILS_IDX_5 = "PB__DIAGNOSIS_CONDITION_DETAILS_IDX_5";
        internal const string PB__DIAGNOSIS_CONDITION_DETAILS_IDX_6 = "PB__DIAGNOSIS_CONDITION_DETAILS_IDX_6";
        internal const string PB__DIAGNOSIS_CONDITION_DETAILS_IDX_10 = "PB__DIAGNOSIS_CONDITION_DETAILS_IDX_10";
        internal const string PB__DIAGNOSIS_CONDITION_DETAILS_IDX_11 = "PB__DIAGNOSIS_CONDITION_DETAILS_IDX_11";
        internal const string PB__DIAGNOSIS_CONDITION_DETAILS_IDX_38 = "PB__DIAGNOSIS_CONDITION_DETAILS_IDX_38";

        #endregion

        #endregion

        #region OEM Paramterisations

        /// <summary>
        /// The OEM upload has a plain form and a _GP_AP form.
        /// </summary>
        internal const string SEQ_OEM_UPLOAD = @"Seq_OEM_Upload";
        internal const string SEQ_OEM_UPLOAD_GP_AP = @"Seq_OEM_Upload_GP_AP";
        internal const string SEQ_WRITE_HISTORIC_INFO_OEM = @"Seq_Write_Historic_Info_OEM";
        internal const string SEQ_WRITE_SENSORMATERIAL = @"Seq_Write_SensorMaterial";

        #endregion

        #endregion

        #region HelpIndexConstants

        /// <summary>
        /// The help indices are all distinct and lie between 1048 and 1201, so each screen maps to
        /// its own topic. A new entry keeps that rule only with a value not already listed in this
        /// region.
        /// </summary>
        internal const int CALIBRATION_PRESSURE_SENSOR_HELP_INDEX = 1153;
        internal const int CALIBRATION_STATIC_PRESSURE_HELP_INDEX = 1156;
        internal const int SIMULATION_HELP_INDEX = 1158;
        internal const int DIAG_OVERVIEW_HELP_INDEX = 1163;
        internal const int DIAG_CONFIG_HELP_INDEX = 1168;
        internal const int DIAG_PILD_HELP_INDEX = 1169;
        internal const int DIAG_HISTINFO_HELP_INDEX = 1173;
        internal const int EASYSETUP_BASIC_DATA_HELP_INDEX = 1048;
        internal const int EASYSETUP_PRES_DIFPRES_MEAS_HELP_INDEX = 1052;
        internal const int EASYSETUP_FLOW_MEAS_HELP_INDEX = 1055;
        internal const int EASYSETUP_LVL_WITHOUT_CALC_HELP_INDEX = 1060;
        internal const int EASYSETUP_LVL_OPEN_WITHOUT_REMOTESEAL_HELP_INDEX = 1063;
        internal const int EASYSETUP_LVL_CLOSED_WITHOUT_REMOTESEAL_HELP_INDEX = 1068;
        internal const int EASYSETUP_LVL_OPEN_WITH_ONE_REMOTESEAL_HELP_INDEX = 1073;
        internal const int EASYSETUP_LVL_CLOSED_WITH_TWO_REMOTESEAL_HELP_INDEX = 1078;
        internal const int EASYSETUP_LVL_STEAM_DRUM_HELP_INDEX = 1083;
        internal const int EASYSETUP_MOUNT_POS_HELP_INDEX = 1059;
        internal const int EASYSETUP_PARALLEL_SHIFT_HELP_INDEX = 1088;
        internal const int EXTRAS_RST_DEVICE_HELP_INDEX = 1192;
        internal const int EXTRAS_LOAD_FACTORY_HELP_INDEX = 1199;
        internal const int OEM_SNSR_MTRL_HELP_INDEX = 1182;
        internal const int OEM_HIST_INFO_HELP_INDEX = 1185;
        internal const int IDENT_NUMBER_SETTING_HELP_INDEX = 1201;
        internal const int EXTRAS_WRT_PROTECTION_HELP_INDEX = 1189;
        internal const int OPERATE_HELP_INDEX = 1149;
        internal const int OPERATE_TREND_HELP_INDEX = 1150;
        internal const int OPERATE_VALUE_STATUS_INDEX = 1151;

        #region PdpParameterize

        /// <summary>
        /// Parameterize help indices increase in declaration order from 1090 to 1144, with gaps
        /// between them.
        /// </summary>
        internal const int PARA_OVRVW_HELP_INDEX = 1090;
        internal const int PARA_GNRL_HELP_INDEX = 1091;
        internal const int PARA_SNSR_SETUP_HELP_INDEX = 1092;
        internal const int PARA_SNSR_MTRL_HELP_INDEX = 1097;
        internal const int PARA_REMT_SEAL_HELP_INDEX = 1102;
        internal const int PARA_PDP_PV_HELP_INDEX = 1106;
        internal const int PARA_PDP_TRNSFR_FUN_HELP_INDEX = 1114;
        internal const int PARA_PDP_OUTPT_HELP_INDEX = 1123;
        internal const int PARA_DISPLAY_HELP_INDEX = 1144;

        #endregion

        #region StaticPressureParameterization

        /// <summary>
        /// The static pressure indices 1129, 1137 and 1142 fall between PARA_PDP_OUTPT_HELP_INDEX
        /// (1123) and PARA_DISPLAY_HELP_INDEX (1144).
        /// </summary>
        internal const int PARA_STATIC_PRES_PV_HELP_INDEX = 1129;
        internal const int PARA_STATIC_PRES_OUTPT_HELP_INDEX = 1137;
        internal const int PARA_AUX_VAR_HELP_INDEX = 1142;


        #endregion

        #endregion

        #region Menu Tree Names

        /// <summary>
        /// Name of the Parameterize Nodes
        /// </summary>
        internal const string DTM_PARA_GENERAL = "DTM_PARA_GENERAL";
        /// <summary>
        /// Most menu tree values equal their identifiers. The process variable and HART mapping
        /// nodes also have _NOBREAK twins.
        /// </summary>
        internal const string DTM_PARA_SENSORSETUP = "DTM_PARA_SENSORSETUP";
        internal const string DTM_PARAMETERIZE_DIFFPRESSURE_TRANSFERFUNCTION = "DTM_PARAMETERIZE_DIFFPRESSURE_TRANSFERFUNCTION";
        internal const string DTM_PROCESSVARIABLE = "DTM_PROCESSVARIABLE";
        internal const string DTM_PROCESSVARIABLE_NOBREAK = "DTM_PROCESSVARIABLE_NOBREAK";
        internal const string DTM_PARAMETERIZE_DIFFPRESSURE_OUTPUT = "DTM_PARAMETERIZE_DIFFPRESSURE_OUTPUT";
        internal const string DTM_DISPLAY = "DTM_DISPLAY";
        internal const string DTM_CURR_OUTPUT = "DTM_CURR_OUTPUT";
        internal const string DTM_PARA_CURRENT = "DTM_PARA_CURRENT";

        /// <summary>
        /// DTM_OVERVIEW has the same value as PARA_Overview_ScrName, so a check for the overview
        /// node cannot tell it apart from the overview screen name.
        /// </summary>
        internal const string DTM_OVERVIEW = "DTM_OVERVIEW";

        internal const string DTM_REMOTESEAL = "DTM_REMOTESEAL";
        internal const string DTM_AUX_VAR = "DTM_AUX_VAR";

        internal const string PRM_TOTALIZER = "PRM_TOTALIZER";

        internal const string DTM_SENSOR_MATERIAL = "DTM_SENSOR_MATERIAL";

        internal const string DTM_HART_MAPPING = "DTM_HART_MAPPING";
        internal const string DTM_HART_MAPPING_NOBREAK = "DTM_HART_MAPPING_NOBREAK";

        internal const string DTM_CALIBRATION_CURR_OUTPUT = "DTM_CALIBRATION_CURR_OUTPUT";
        /// <summary>
        /// CAL_SP holds "CAL_STATICPRESSURE", which is the identifier of a different constant whose
        /// own value is "Static Pressure". A comparison against this node name needs CAL_SP's
        /// value, not that one.
        /// </summary>
        internal const string CAL_SP = "CAL_STATICPRESSURE";


        /// <summary>
        /// Name of the Calibration Nodes
        /// </summary>
        internal const string CAL_PRESSURE_SENSOR = "CAL_PRESSURE_SENSOR";

        /// <summary>
        /// Name of the Simulations Nodes
        /// </summary>
        internal const string SIMULATION_INPUT = "DTM_INPUT_SIMULATION";
        /// <summary>
        /// The input and output simulation node names share the DTM_ prefix and the _SIMULATION
        /// ending, and differ only in the middle word.
        /// </summary>
        internal const string SIMULATION_OUTPUT = "DTM_OUTPUT_SIMULATION";

        /// <summary>
        /// Name of the Operate Nodes
        /// </summary>
        internal const string DTM_OBSERVE = "DTM_OBSERVE";
        /// <summary>
        /// VALUE_STATUS has no DTM_ prefix, unlike DTM_OBSERVE and DTM_TREND.
        /// </summary>
        internal const string DTM_TREND = "DTM_TREND";
        internal const string VALUE_STATUS = "VALUE_STATUS";


        /// <summary>
        /// Name of the Diagnosis Nodes
        /// </summary>
        internal const string DIAG_HIST_INFO = "DIAG_HIST_INFO";


        /// <summary>
        /// Name of the Extras Nodes
        /// </summary>
        internal const string EXTRA_SNSR_MTRL = "EXTRA_SNSR_MTRL";

        /// <summary>
        /// Name of the Diag Nodes
        /// </summary>
        internal const string DIAG_OVERVIEW = "DIAG_OVERVIEW";
        /// <summary>
        /// DIAG_OVERVIEW, DIAG_CONFIGURATION and DIAG_PILD share the DIAG_ prefix with
        /// DIAG_HIST_INFO above, and the value of each equals its identifier.
        /// </summary>
        internal const string DIAG_CONFIGURATION = "DIAG_CONFIGURATION";
        internal const string DIAG_PILD = "DIAG_PILD";

        #endregion

    }
}
