/*
 * Holds the fixed strings and numbers this code shares: menu names, SVD names, sequence names,
 * "&&"-joined state keys, and factors for converting between length units. No logic runs here.
 * Callers compare or pass these strings, so each value must match its counterpart exactly. Public
 * const values are copied into any referencing assembly at compile time, so changing one means
 * rebuilding those assemblies. The static string fields are the exception, because they can be
 * assigned at run time.
 */
namespace HART264
{
    public static class Constants
    {

        #region COMPONENT LIST
        /// <summary>
        /// Keys in this region join segments with "&amp;&amp;". Each sequence-state key ends with
        /// the same text as a SEQ_ value below; for example,
        /// "&amp;&amp;Sequence_State&amp;&amp;UPLOAD" ends with SEQ_UPLOAD's "UPLOAD".
        /// </summary>
        public const string PRIVATE_MENUSTATE_CONNECT = "&&Menu_State&&Connect";
        public const string RESOURCENAMESPACE = "DRAVEVIO DTM 264-HART Resources";
        public const string USERLEVEL = "&&private&&UserLevel";
        public const string SEQUENCE_STATE_UPLOAD = "&&Sequence_State&&UPLOAD";
        /// <summary>
        /// These five keys are internal, unlike the public keys above, so only code in this
        /// assembly can reference them.
        /// </summary>
        internal const string SEQUENCE_STATE_UPLOAD_DIFF_SW1 = "&&Sequence_State&&UPLOAD_DIFF_SW1";
        internal const string SEQUENCE_STATE_UPLOAD_DIFF_SW2 = "&&Sequence_State&&UPLOAD_DIFF_SW2";
        internal const string SEQUENCE_STATE_UPLOAD_GAUG_ONE_SW2 = "&&Sequence_State&&UPLOAD_GAUG_ONE_SW2";
        internal const string SEQUENCE_STATE_EASYSETUP_UPLOAD = "&&Sequence_State&&EasySetUp_Upload";
        internal const string SEQUENCE_STATE_LEVELCURR = "&&Sequence_State&&SetLevelCurr";
        #endregion

        /// <summary>
        /// Menu names are plain words with no "&amp;&amp;" segments, unlike the keys in the
        /// component list.
        /// </summary>
        public const string MENU_CONNECT = "Connect";
        public const string MENU_DISCONNECT = "Disconnect";
        public const string MENU_MAIN_OPERATION = "MainOperation";
        public const string MENU_PARAMETERIZE = "Parameterize";
        public const string MENU_EASY_SETUP = "EasySetUp";
        public const string MENU_OPERATE = "Operate";
        public const string MENU_SIMULATION = "Simulation";

        /// <summary>
        /// These are static fields, not const, so they can be written at run time. Each starts as
        /// string.Empty, and reads return that until something assigns a value.
        /// </summary>
        public static string MENU_OPERATE_SVD = string.Empty;
        public static string MENU_PARAM_SVD = string.Empty;
        public static string MENU_SIMULATION_SVD = string.Empty;
        public static string MENU_DIAGNOSIS_SVD = string.Empty;
        
        public const string MENU_CALIBRATION = "Calibration";
        public const string MENU_CONFIGURATION = "Configuration";
        public const string MENU_DIAGNOSIS = "Diagnosis";
        public static string MENU_CALIBR_SVD = string.Empty;
        /// <summary>
        /// The value is "Resets", not "Extras", so code that matches on the menu text must use
        /// "Resets".
        /// </summary>
        public const string MENU_EXTRAS = "Resets";
        public static string MENU_EXTRAS_SVD = string.Empty;

        public const string MENU_IDENTIFICATION = "Identification";
        public const string MENU_ABOUT = "About";
        public const string MENU_PRINT = "Print";
        public const string MENU_MENUSETSLAVEADDR = "MenuSetSlaveAddr";
        public const string MENU_LOADFROMDEVICE = "LoadFromDevice";
        public const string MENU_SAVETODEVICE = "SaveToDevice";
        public const string MENU_LOADFROMDATABASE = "LoadFromDataBase";
        public const string MENU_SAVETODATABASE = "SaveToDataBase";

        #region SVD
        /// <summary>
        /// Each value is the literal name, so its casing and any leading underscore or "ptrb"/"pb"
        /// prefix are part of the key.
        /// </summary>
        internal const string SVD_MFRTYPE = "mfrDevID";
        internal const string SVD_MFRIDHART = "_mfrIdHART";
        internal const string SVD_MFRDEVTYPEHART = "_mfrDeviceTypeHART";
        internal const string SVD_SW_REV = "pbSoftwareRevisionHART";
        internal const string SVD_MODULETYPE = "ptrbModulType";
        internal const string SVD_TAG = "tag";
        internal const string SVD_PBDESCRIPTOR = "pbDescriptor";
        internal const string SVD_SOFTWRITEPROT = "SoftWriteProt";
        internal const string SVD_PTRBSENSORTEMPERATUREVALUEUNIT = "ptrbSensorTemperatureValueUnit";
        /// <summary>
        /// The min and max keys drop "Unit" from the unit key and add a ".min" or ".max" suffix.
        /// They therefore cannot be built by appending to SVD_PTRBSENSORTEMPERATUREVALUEUNIT.
        /// </summary>
        internal const string SVD_PTRBSENSORTEMPERATUREVALUEUNITMIN = "ptrbSensorTemperatureValue.min";
        internal const string SVD_PTRBSENSORTEMPERATUREVALUEUNITMAX = "ptrbSensorTemperatureValue.max";
        internal const string SVD_FINALASSYNUMBERHARTTEMP = "_finalAssyNumberHARTTemp";
        internal const string SVD_FINALASSYNUMBERHART = "_finalAssyNumberHART";
        internal const string SVD_PTRBSCALEINUNIT = "ptrbScaleInUnit";
        internal const string SVD_PTRBSCALEIN0 = "ptrbScaleIn0";
        internal const string SVD_PTRBSCALEIN100 = "ptrbScaleIn100";
        internal const string SVD_PTRBPRIMARYVALUEUNIT = "ptrbPrimaryValueUnit";
        internal const string SVD_PTRBLOWERSENSORLIMIT = "ptrbLowerSensorLimit";
        internal const string SVD_PTRBUPPERSENSORLIMIT = "ptrbUpperSensorLimit";
        /// <summary>
        /// Each trend key appends "Trend" to a scale or range name; for example, "ptrbScaleIn0"
        /// becomes "ptrbScaleIn0Trend". The constant name says PRESS, but the value follows the
        /// ptrbScaleIn pattern.
        /// </summary>
        internal const string SVD_PRESSLOWTREND = "ptrbScaleIn0Trend";
        internal const string SVD_PRESSHIGHTREND = "ptrbScaleIn100Trend";
        internal const string SVD_QVHIGHTREND = "QvHighRangeTrend";
        internal const string SVD_QVLOWTREND = "QvLowRangeTrend";
        internal const string SVD_QVLOWRANGE = "QvLowRange";
        internal const string SVD_QVHIGHRANGE = "QvHighRange";

        internal const string SVD_MAX_WP_VALUE_TREND = "MAX_WP_VALUE_TREND";
        internal const string SVD_MAX_WP_VALUE = "MAX_WP_VALUE";

        internal const int SVDGROUP_SINGLEDATAACCESS = 36;

        #region Diagnosis screen svds
        /// <summary>
        /// Only SVD_DGN_CONFIG_1 is public. The Electronics, Sens_act and Op_Cond keys are internal
        /// and numbered from 1 without gaps, with 5, 5 and 9 entries respectively.
        /// </summary>
        public const string SVD_DGN_CONFIG_1 = "Config_1";
        internal const string SVD_DGN_ELECTRONICS_1 = "Electronics_1";
        internal const string SVD_DGN_ELECTRONICS_2 = "Electronics_2";
        internal const string SVD_DGN_ELECTRONICS_3 = "Electronics_3";
        internal const string SVD_DGN_ELECTRONICS_4 = "Electronics_4";
        internal const string SVD_DGN_ELECTRONICS_5 = "Electronics_5";
        internal const string SVD_DGN_SENS_ACT_1 = "Sens_act_1";
        internal const string SVD_DGN_SENS_ACT_2 = "Sens_act_2";
        internal const string SVD_DGN_SENS_ACT_3 = "Sens_act_3";
        internal const string SVD_DGN_SENS_ACT_4 = "Sens_act_4";
        internal const string SVD_DGN_SENS_ACT_5 = "Sens_act_5";
        internal const string SVD_DGN_OP_COND_1 = "Op_Cond_1";
        internal const string SVD_DGN_OP_COND_2 = "Op_Cond_2";
        internal const string SVD_DGN_OP_COND_3 = "Op_Cond_3";
        internal const string SVD_DGN_OP_COND_4 = "Op_Cond_4";
        internal const string SVD_DGN_OP_COND_5 = "Op_Cond_5";
        internal const string SVD_DGN_OP_COND_6 = "Op_Cond_6";
        internal const string SVD_DGN_OP_COND_7 = "Op_Cond_7";
        internal const string SVD_DGN_OP_COND_8 = "Op_Cond_8";
        internal const string SVD_DGN_OP_COND_9 = "Op_Cond_9";
        #endregion
        /// <summary>
        /// This key uses the same "&amp;&amp;"-segmented form as the component-list keys, unlike
        /// the plain SVD names around it.
        /// </summary>
        internal const string SVD_DIAG_REC_RESP = "&&Record_Response&&Read_ADDITIONAL_TRANSMITTER_STATUS_48";
        internal const string SVD_DIAG = "diagnosis";
        #endregion

        #region SEQUENCE
        internal const string SEQ_LEVELCURR = "SetLevelCurr";
        internal const string SEQ_DOWNLOAD = "DOWNLOAD";
        internal const string SEQ_EASYSETUP_DOWNLOAD = "EasySetUp_Download";
        /// <summary>
        /// SEQ_EASYSETUP_DOWNLOAD and both SW1 download keys hold "EasySetUp_Download". Code that
        /// receives that string cannot tell which of the three constants produced it.
        /// </summary>
        internal const string SEQ_PARAM_SW1_GAUG_DOWNLOAD = "EasySetUp_Download";
        internal const string SEQ_PARAM_SW1_DIFF_DOWNLOAD = "EasySetUp_Download";
        /// <summary>
        /// The SW2 download keys vary by GAUG/DIFF and by WR0/WR1, which gives four distinct
        /// strings.
        /// </summary>
        internal const string SEQ_PARAM_SW2_GAUG_WR0_DOWNLOAD = "PARAM_DOWNLOAD_SW2_GAUG_WR0";
        internal const string SEQ_PARAM_SW2_GAUG_WR1_DOWNLOAD = "PARAM_DOWNLOAD_SW2_GAUG_WR1";
        internal const string SEQ_PARAM_SW2_DIFF_WR0_DOWNLOAD = "PARAM_DOWNLOAD_SW2_DIFF_WR0";
        internal const string SEQ_PARAM_SW2_DIFF_WR1_DOWNLOAD = "PARAM_DOWNLOAD_SW2_DIFF_WR1";
        internal const string SEQ_UPLOAD = "UPLOAD";
        internal const string SEQ_EASYSETUP_UPLOAD = "EasySetup_Upload";
        internal const string SEQ_IDENTIFY_UPLOAD = "Identify_Upload";
        internal const string SEQ_PARAM_UPLOAD_GAUG_SW1 = "PARAM_UPLOAD_GAUG_SW1";
        internal const string SEQ_PARAM_UPLOAD_DIFF_SW1 = "PARAM_UPLOAD_DIFF_SW1";
        internal const string SEQ_PARAM_UPLOAD_DIFF_SW2 = "PARAM_UPLOAD_DIFF_SW2";
        internal const string SEQ_PARAM_UPLOAD_GAUG_ONE_SW2 = "PARAM_UPLOAD_GAUG_ONE_SW2";
        internal const string SEQ_UPLOAD_DIFF_SW2 = "UPLOAD_DIFF_SW2";
        internal const string SEQ_UPLOAD_GAUG_ONE_SW2 = "UPLOAD_GAUG_ONE_SW2";
        internal const string SEQ_UPLOAD_DIFF_SW1 = "UPLOAD_DIFF_SW1";
        internal const string SEQ_WRITE_PV_ZERO_VALUE = "Write_PV_ZERO_Value";
        internal const string SEQ_WRITE_OP_PERC_LOW = "Write_OP_PERC_LOW";
        internal const string SEQ_DOWNLOAD_FLOWMEAS = "DOWNLOAD_FLOWMEAS";
        internal const string SEQ_DOWNLOAD_MEAS2 = "DOWNLOAD_MEAS2";
        internal const string SEQ_IDENTIFY_DOWNLOAD = "Identify_Download";
        internal const string SEQ_READ_PV_BIAS_RESET = "Read_PV_Bias_Reset";
        internal const string SEQ_READ_PV_BIAS = "Read_PV_Bias";
        internal const string SEQ_READ_PRIMARY_VALUE_RANGE = "READ_PRIMARY_VALUE_RANGE";
        #endregion


        #region UNIT SYSTEM

        /// <summary>
        /// Each factor converts by multiplication from the first unit in its name to the second;
        /// for example, 250 cm × CENTIMETERTOMETER = 2.5 m.
        /// </summary>
        internal const double CENTIMETERTOMETER = 0.01;
        internal const double CENTIMETERTOMILLIMETER = 10;
        internal const double CENTIMETERTOFEET = 0.032808399;
        internal const double CENTIMETERTOINCH = 0.393700787;
        internal const double METERTOCENTIMETER = 100;
        internal const double METERTOMILLIMETER = 1000;
        /// <summary>
        /// Factors with many digits are rounded, so a round trip is not exact: 1 m × METERTOFEET ×
        /// FEETTOMETER = 1.00000000152 m.
        /// </summary>
        internal const double METERTOFEET = 3.2808399;
        internal const double METERTOINCH = 39.3700787;
        internal const double MILLIMETERTOMETER = 0.001;
        internal const double MILLIMETERTOCENTIMETER = 0.1;
        internal const double MILLIMETERTOFEET = 0.0032808399;
        internal const double MILLIMETERTOINCH = 0.0393700787;
        internal const double INCHTOMETER = 0.0254;
        internal const double INCHTOMILLIMETER = 25.4;
        /// <summary>
        /// INCHTOFEET is rounded, so 12 in × 0.0833333333 = 0.9999999996 ft, while FEETTOINCH is
        /// exact and 1 ft gives exactly 12 in.
        /// </summary>
        internal const double INCHTOFEET = 0.0833333333;
        internal const double INCHTOCENTIMETER = 2.54;
        /// <summary>
        /// The feet-to-metric factors are exact, because the international foot is defined as
        /// exactly 0.3048 m.
        /// </summary>
        internal const double FEETTOMETER = 0.3048;
        internal const double FEETTOMILLIMETER = 304.8;
        internal const double FEETTOCENTIMETER = 30.48;
        internal const double FEETTOINCH = 12;

        #endregion
    }
}
