/*
 * Holds the fixed strings and numbers the FEX100 code shares: menu names, sequence ids and state
 * markers, parameter keys (some plain names, some "name.member" paths such as ".value", ".min",
 * ".max" or ".unitsCode"), easy-setup entry limits, and HART unit codes with their conversion
 * factors. Nearly everything is a compile-time const, so changing a value changes it everywhere it
 * is used after a rebuild. The four MENU_*_SVD strings are the exception, since they are plain
 * static fields. The factor tables work in pairs: a HARTUNIT_ code selects a unit, and the factor
 * with the same suffix scales a value into or out of litres or litres per second.
 */
namespace FEX100
{
    using System;
    using System.Linq;

    /// <summary>
    /// This class contains all the constants that are used by the FEX100 DTM.
    /// <para>Aspects of the library and methods are mapped in context with the FEX100 Device.</para>
    /// </summary>
    public static class Constants
    {
        //Resource constants
        internal const string RESOURCENAMESPACE = "DRAVEVIO DTM FEX100-HART Resources";

        //SVD constants
        public static string MENU_OPERATE_SVD = String.Empty;
        /// <summary>
        /// Unlike the const members, these four are public static fields that start as String.Empty
        /// and can be reassigned by any code at run time. Their value at a given moment is whatever
        /// was last written, not a fixed value.
        /// </summary>
        public static string MENU_PARAM_SVD = String.Empty;
        public static string MENU_SIMULATION_SVD = String.Empty;
        public static string MENU_DIAGNOSIS_SVD = String.Empty;

        //PrivateMenuState constants
        internal const string PRIVATE_MENUSTATE_CONNECT = "&&Menu_State&&Connect";

        //Sequence state constants
        internal const string SEQUENCE_STATE_UPLOAD = "&&Sequence_State&&UPLOAD";
        /// <summary>
        /// Each sequence state string is the marker "&amp;&amp;Sequence_State&amp;&amp;" followed
        /// by a suffix. Only the identify suffix is spelled exactly like its SEQ_ id below; the
        /// upload and easy-setup suffixes differ in letter case, so one string cannot be built from
        /// the other by concatenation.
        /// </summary>
        internal const string SEQUENCE_STATE_EASYSETUP_UPLOAD = "&&Sequence_State&&EasySetUp_Upload";
        internal const string SEQUENCE_STATE_IDENTIFY_UPLOAD = "&&Sequence_State&&Identify_Upload";

        //Menu constants
        internal const string MENU_CONNECT = "Connect";
        /// <summary>
        /// Menu names are compared by their string value, not by the member name. Changing the text
        /// of one of these, for example "Disconnect", changes which menu entry it matches.
        /// </summary>
        internal const string MENU_DISCONNECT = "Disconnect";
        internal const string MENU_MAIN_OPERATION = "MainOperation";
        internal const string MENU_PARAMETERIZE = "Parameterize";
        internal const string MENU_OPERATE = "Operate";
        internal const string MENU_SIMULATION = "Simulation";
        internal const string MENU_EASY_SETUP = "EasySetUp";
        internal const string MENU_ABOUT = "About";
        internal const string MENU_DIAGNOSIS = "Diagnosis";
        internal const string MENU_MENUSETSLAVEADDR = "MenuSetSlaveAddr";
        internal const string MENU_LOADFROMDEVICE = "LoadFromDevice";
        internal const string MENU_SAVETODEVICE = "SaveToDevice";
        internal const string MENU_LOADFROMDATABASE = "LoadFromDataBase";
        internal const string MENU_SAVETODATABASE = "SaveToDataBase";
        internal const string MENU_PRINT = "Print";
        internal const string MENU_IDENTIFICATION = "Identification";

        //For Device Specific Data
        internal const string SVD_RAMERROR = "RAMError";
        /// <summary>
        /// Device-specific keys take two forms. A bare name such as "RAMError" addresses a whole
        /// parameter, while "name.member", as in "fScaleFreq.value", addresses one member of a
        /// structured parameter; the text must match the device description character for
        /// character.
        /// </summary>
        internal const string SVD_ROMERROR = "ROMError";
        internal const string SVD_TXMEMFLT = "TxMemFlt";
        internal const string SVD_TOTDISPUNITS_UNITSCODE = "totDispUnits.unitsCode";
        internal const string SVD_PULSEMODE = "pulseMode";
        internal const string SVD_FSCALEFREQ_VALUE = "fScaleFreq.value";
        internal const string SVD_PULSEFACTOR_VALUE = "pulseFactor.value";
        internal const string SVD_SENSORDATAQMAXINUSERUNIT_VALUE = "SensorDataQmaxInUserUnit.value";
        internal const string SVD_PULSEWIDTH_VALUE = "pulseWidth.value";
        internal const string SVD_LIMITFREQ_VALUE = "limitFreq.value";
        /// <summary>
        /// The limit-frequency bounds are the min and max members of one range parameter,
        /// "limitFreqRange". Their member name differs from the value key above, which is
        /// "limitFreq.value".
        /// </summary>
        internal const string SVD_LIMITFREQ_MIN = "limitFreqRange.min";
        internal const string SVD_LIMITFREQ_MAX = "limitFreqRange.max";
        internal const string SVD_FLOWVALUESUNITS_UNITSCODE = "FlowValuesUnits.unitsCode";
        internal const string SVD_FLOWVALUESRANGEINUSERUNIT_MIN = "FlowValuesRangeInUserUnit.min";
        internal const string SVD_FLOWVALUESRANGEINUSERUNIT_MAX = "FlowValuesRangeInUserUnit.max";
        internal const string SVD_SPECIALSENSORQMAXDNINUSERUNIT_VALUE = "SpecialSensorQmaxDNinUserUnit.value";
        internal const string SVD_SENSORDATAQMAXDNINUSERUNIT_VALUE = "SensorDataQmaxDNinUserUnit.value";
        internal const string SVD_SIMULATIONVOLUMEFLOWINUSERUNIT_VALUE = "SimulationVolumeFlowInUserUnit.value";
        internal const string SVD_SIMULATIONFLOWVALUESRANGEINUSERUNIT_MAX = "SimulationFlowValuesRangeInUserUnit.max";
        internal const string SVD_SIMULATIONFLOWVALUESRANGEINUSERUNIT_MIN = "SimulationFlowValuesRangeInUserUnit.min";
        /// <summary>
        /// This is the "&amp;&amp;ObjectLimit&amp;&amp;" marker followed by exactly the text of
        /// FLOWVELOCITYUNITS. If that key is renamed, this string must be changed with it.
        /// </summary>
        internal const string OBJECTLIMIT_FLOWVELOCITYUNITS_UNITSCODE = "&&ObjectLimit&&FlowVelocityUnits.unitsCode";
        internal const string SVD_PBDESCRIPTOR = "descriptor";

        //Sequence ID's
        internal const string SEQ_UPLOAD = "Upload";
        /// <summary>
        /// These are plain sequence ids without the "&amp;&amp;Sequence_State&amp;&amp;" marker.
        /// EasySetup here uses a lower-case "u", unlike the EasySetUp suffix of the matching state
        /// string.
        /// </summary>
        internal const string SEQ_EASYSETUPUPLOAD = "EasySetup_Upload";
        internal const string SEQ_IDENTIFYUPLOAD = "Identify_Upload";

        //Constants related to easysetup
        internal const double PULSEPERUNIT = 0;
        /// <summary>
        /// The two easy-setup values, 0 and 1, are typed as double, so they compare against double
        /// parameter values without a cast.
        /// </summary>
        internal const double FULLSCALEFREQUENCY = 1;

        //Constants related to Identify 
        internal const string SVD_DEVICEINSTALLDATE = "deviceInstallDate";
        /// <summary>
        /// Identification keys are bare parameter names with no ".value" member.
        /// </summary>
        internal const string SVD_TAG = "tag";
        internal const string SVD_FINALASSEMBLYNUMBER = "finalAssemblyNumber";
        internal const string SVD_DEVICEMESSAGE = "deviceMessage";


        // Constants from old implementation
        internal const string SVD_METERMODE = "MeterMode";
        internal const string SVD_FLOWDIRECTION = "FlowDirection";
        /// <summary>
        /// In this block some keys carry a ".value" member, such as ProbeSensorBore, and others,
        /// such as InsertionFactor, are bare names. A key copied from one form to the other will
        /// not match.
        /// </summary>
        internal const string SVD_PROBESENSORBORE = "ProbeSensorBore.value";
        internal const string SVD_INSERTIONFACTOR = "InsertionFactor";
        internal const string SVD_PROFILEFACTOR = "ProfileFactor";
        internal const string SVD_USERSYSSPANRATIO = "UserSystemSpanRatio.value";
        internal const string SVD_USERSYSZEROVELOCITY = "UserSystemZeroVelocity.value";
        internal const string SVD_RESPONSETIME = "ResponseTime.value";
        internal const string SVD_CUTOFFLEVELQMAXRATIO = "UserCutOffLevelQmaxRatio.value";
        internal const string SVD_CUTOFFHYSTERESISQMAXRATIO = "UserCutOffHysteresisQmaxRatio.value";
        internal const string SVD_NOMINALMAINSFREQUENCY = "NominalMainsFrequency";
        internal const string SVD_SPECIALSENSORBORE = "SpecialSensorBore.value";
        internal const string SVD_SENSORLOCATIONSTRING = "sensorLocationString";
        internal const string SVD_SENSORTAG = "sensorTag";
        internal const string SVD_TRANSMITTERTAG = "transmitterTag";

        internal const string SVD_DO1DO2FUNCT = "do1do2Funct";
        /// <summary>
        /// Outputs 1, 2 and 3 each get the same six keys. The output number appears as a trailing
        /// "_n" on the lgc keys and as "DOn" inside the digitalOut keys. Output 1 alone also has
        /// do1do2Funct, just above.
        /// </summary>
        internal const string SVD_LGCSGNLSRC_1 = "lgcSgnlSrc_1";
        internal const string SVD_DO1GENALARMBEHAVIOUR = "digitalOut_DO1_GeneralAlarmBehaviour";
        internal const string SVD_LGCACTSTTE_1 = "lgcActStte_1";
        internal const string SVD_DO1MINALARMBEHAVIOUR = "digitalOut_DO1_MinAlarmBehaviour";
        internal const string SVD_DO1EMPTYPIPEBEHAVIOUR = "digitalOut_DO1_EmptyPipeBehaviour";
        internal const string SVD_DO1MAXALARMBEHAVIOUR = "digitalOut_DO1_MaxAlarmBehaviour";

        internal const string SVD_LGCSGNLSRC_2 = "lgcSgnlSrc_2";
        internal const string SVD_DO2GENALARMBEHAVIOUR = "digitalOut_DO2_GeneralAlarmBehaviour";
        internal const string SVD_LGCACTSTTE_2 = "lgcActStte_2";
        internal const string SVD_DO2MINALARMBEHAVIOUR = "digitalOut_DO2_MinAlarmBehaviour";
        internal const string SVD_DO2EMPTYPIPEBEHAVIOUR = "digitalOut_DO2_EmptyPipeBehaviour";
        internal const string SVD_DO2MAXALARMBEHAVIOUR = "digitalOut_DO2_MaxAlarmBehaviour";

        internal const string SVD_LGCSGNLSRC_3 = "lgcSgnlSrc_3";
        internal const string SVD_DO3GENALARMBEHAVIOUR = "digitalOut_DO3_GeneralAlarmBehaviour";
        internal const string SVD_LGCACTSTTE_3 = "lgcActStte_3";
        internal const string SVD_DO3MINALARMBEHAVIOUR = "digitalOut_DO3_MinAlarmBehaviour";
        internal const string SVD_DO3EMPTYPIPEBEHAVIOUR = "digitalOut_DO3_EmptyPipeBehaviour";
        internal const string SVD_DO3MAXALARMBEHAVIOUR = "digitalOut_DO3_MaxAlarmBehaviour";

        internal const string SVD_CUROUTEMPPIPEBEHAVIOUR = "currentOutAlarm_EmptyPipeBehaviour";

        internal const string SVD_ALARMSELECTION = "alarmSelection";
        internal const string SVD_OPERATIONMODESELECTION = "operationModeSelection";
        internal const string SVD_ALARMLOWVALUE = "alarmLowValue.value";
        internal const string SVD_ALARMHIGHVALUE = "alarmHighValue.value";

        /// <summary>
        /// The maximum is declared before the minimum here; declaration order has no effect on
        /// const values.
        /// </summary>
        internal const string SVD_ELECRESISTANGEMAX = "ElectrodeResistanceRange.max";
        internal const string SVD_ELECRESISTANGEMIN = "ElectrodeResistanceRange.min";

        internal const string SVD_LANGUAGE = "language";
        internal const string SVD_CONTRAST = "contrast";
        internal const string SVD_CUSTOMDP_1 = "customDP_1";
        internal const string SVD_CUSTOMDP_2 = "customDP_2";
        internal const string SVD_DATEFORMAT = "DateFormat";
        internal const string SVD_DISPLAYMODE_1 = "displayMode_1";
        internal const string SVD_DISPLAYMODE_2 = "displayMode_2";
        internal const string SVD_DISPLAYMODE_3 = "displayMode_3";

        /// <summary>
        /// The nine keys cover every pair of two indexes, each from 1 to 3, in the form
        /// "mainOperatorView_i_j". They are listed in the order 2, 1, 3 within each first index,
        /// which is harmless for consts.
        /// </summary>
        internal const string SVD_MAINOPVIEW12 = "mainOperatorView_1_2";
        internal const string SVD_MAINOPVIEW11 = "mainOperatorView_1_1";
        internal const string SVD_MAINOPVIEW13 = "mainOperatorView_1_3";
        internal const string SVD_MAINOPVIEW22 = "mainOperatorView_2_2";
        internal const string SVD_MAINOPVIEW21 = "mainOperatorView_2_1";
        internal const string SVD_MAINOPVIEW23 = "mainOperatorView_2_3";
        internal const string SVD_MAINOPVIEW32 = "mainOperatorView_3_2";
        internal const string SVD_MAINOPVIEW31 = "mainOperatorView_3_1";
        internal const string SVD_MAINOPVIEW33 = "mainOperatorView_3_3";

        /// <summary>
        /// This key lacks the SVD_ prefix but has the same "name.member" form.
        /// OBJECTLIMIT_FLOWVELOCITYUNITS_UNITSCODE repeats its text after the ObjectLimit marker.
        /// </summary>
        internal const string FLOWVELOCITYUNITS = "FlowVelocityUnits.unitsCode";

        internal const string SVD_ACTUALOUTPUTVALUE = "actualOutputValue.value";
        internal const string SVD_BACKOFFVOLTAGEVALUE = "BackoffVoltage.value";
        internal const string SVD_COILIMPEDANCEDEVIATION = "CoilImpedanceDeviation.value";
        internal const string SVD_COILINDUCTANCE = "CoilInductance.value";
        internal const string SVD_FACTCUTOFFLEVELVEL = "FactoryCutOffLevelVelocity.value";
        internal const string SVD_FACTCUTOFFNUMAVRGSAMPLE = "FactoryCutOffNumAveragingSamples";
        internal const string SVD_FACTSENSSPANRATIO = "FactorySensorSpanRatio.value";
        internal const string SVD_FACTSENSZEROVELOCITY = "FactorySensorZeroVelocity.value";
        internal const string SVD_NOMINALCOILCURRENT = "NominalCoilCurrent.value";
        internal const string SVD_PIN = "pin";
        internal const string SVD_SPANTRIMWWRATIO = "SpanTrimWWRatio.value";

        internal const string SVD_TRANSMITTERIDHARTFORM = "transmitterIdHARTForm";

        //Diagosis tab
        internal const string SVD_TRANSHARDWAREFAULTERROR = "TransHardwareFaultError";
        /// <summary>
        /// The diagnosis keys are bare flag names, with no member suffix.
        /// </summary>
        internal const string SVD_MEASUREMENTSTARTINGERROR = "MeasurementStartingError";
        internal const string SVD_OIMLSELFCHECKLIMITERROR = "OIMLSelfCheckLimitError";
        internal const string SVD_CURRENTOUTPUTHWERROR = "CurrentOutputHardwareError";
        internal const string SVD_NOSENSMEM = "NoSensMem";
        internal const string SVD_INCOMPATIBLESENSORERROR = "IncompatibleSensorError";
        internal const string SVD_SENSORNOTCAL = "SensNotCal";
        internal const string SVD_INTERMITTENTSENSCOM = "IntermittentSensCom";
        internal const string SVD_ALARMSIMULATIONACTIVEERROR = "AlarmSimulationActiveError";
        internal const string SVD_SIMORCALIBERROR = "SimOrCalibError";
        internal const string SVD_SIMULATIONMODEON = "SimulationModeOn";

        /// <summary>
        /// Simulation and output-test keys are short bare names. Letter case matters, as in
        /// "PulseSimonOP1" and "SimFxdCrnt".
        /// </summary>
        internal const string SVD_SIMULATIONFIXEDCURRENT = "SimFxdCrnt";
        internal const string SVD_PULSESIMOP1 = "PulseSimonOP1";
        internal const string SVD_PULSESIMOP2 = "PulseSimonOP2";
        internal const string SVD_LOGICSIMONDO1 = "LogicSimonDO1";
        internal const string SVD_LOGICSIMONDO2 = "LogicSimonDO2";
        internal const string SVD_LOGICSIMONDO3 = "LogicSimonDO3";
        internal const string SVD_FREQSIMULATION = "FreqSimulation";
        internal const string SVD_MULTIDROPMODE = "MultiDropMode";
        internal const string SVD_TOTRESET = "TotReset";
        internal const string SVD_INSTALLATIONFAULT = "InstallationFault";
        internal const string SVD_OPENCIRCUITCOILWIRING = "OpenCircuitCoilWiring";
        internal const string SVD_SHORTCIRCUITCOILWIRING = "ShortCircuitCoilWiring";
        internal const string SVD_CHKCOILCABLERESIS = "CheckCoilCableResistance";
        internal const string SVD_BADFLOWDATA = "BadFlowData";
        internal const string SVD_MEASUREMENTSUSPENDED = "MeasurementSuspended";
        internal const string SVD_EMPTYPIPE = "EmptyPipe";
        internal const string SVD_OPENCIRCUITELECTRODE = "OpenCircuitElectrode";
        internal const string SVD_SHORTCIRCUITELECTRODE = "ShortCircuitElectrode";
        internal const string SVD_CURRENTOUTPUTLIMITED = "CurrentOutputLimited";
        internal const string SVD_HIGHFLOWALARM = "HighFlowAlarm";
        internal const string SVD_LOWFLOWALARM = "LowFlowAlarm";
        internal const string SVD_ACCURACYWARNING = "AccuracyWarning";
        internal const string SVD_VOLUMEDISPLAYOVERRUN = "VolumeDisplayOverrun";
        /// <summary>
        /// These three strings have no SVD_ prefix. The last one uses the "name.value" form, while
        /// the two before it are bare names.
        /// </summary>
        internal const string FLOWRATEUNITOLDVALUE = "FlowRateUnitOldValue";
        internal const string SIUNITSCHECKED = "SIUnitsChecked";
        internal const string DUMMYOUTPUT1FREQVALUE = "dummyOutput1Freq.value";

        //Parameterize Upload Sequence id
        internal const string SEQ_PARAMETERIZEUPLOAD = "PARAMETERIZE_UPLOAD";

        //Extra OBJECTLIMIT constants
        internal const string OBJECTLIMIT_VOLUMEANDPULSEUNIT = "&&ObjectLimit&&totDispUnits.unitsCode"; //pulsPerUnitVolumeAndFull_Scale_UH
        /// <summary>
        /// This is the ObjectLimit marker followed by exactly the text of
        /// SVD_FLOWVALUESUNITS_UNITSCODE, in the same way that the line above wraps
        /// SVD_TOTDISPUNITS_UNITSCODE.
        /// </summary>
        internal const string OBJECTLIMIT_FLOWVALUESUNITS_UNITSCODE = "&&ObjectLimit&&FlowValuesUnits.unitsCode";

        //SVDGROUP Constants
        internal const int SVDGROUP_SINGLEDATAACCESS = 36;


        /// <summary>
        /// Both keys address the ".value" member of a per-output frequency parameter. The number in
        /// the name selects output 1 or 2.
        /// </summary>
        internal const string SVD_OUTPUT1FREQ_VALUE = "output1Freq.value";
        internal const string SVD_OUTPUT2FREQ_VALUE = "output2Freq.value";

        /// <summary>
        /// Each pair gives the lowest and highest accepted entry as doubles. For example, a
        /// full-scale frequency of 0.2 lies below 0.25, and a pulse factor of 0.000001 lies below
        /// 0.00001. Whether the end points themselves are accepted depends on the comparison that
        /// uses them.
        /// </summary>
        internal const double FULLSCALEFREQUENCY_LOWERLIMIT = 0.25;
        internal const double FULLSCALEFREQUENCY_HIGHERLIMIT = 10000000;
        internal const double PULSEFACTOR_HIGHERLIMIT = 10000000;
        internal const double PULSEFACTOR_LOWERLIMIT = 0.00001;
        internal const double PULSEWIDTH_LOWERLIMIT = 0.25;
        internal const double PULSEWIDTH_HIGHERLIMIT = 5250;

        /// <summary>
        /// This is a double zero, so it can be assigned to or compared with double parameter values
        /// directly.
        /// </summary>
        internal const double DEFAULT_VALUE = 0;

        // velocity/flow units ( for m3/s ) in HART protocol
        internal const int HARTUNIT_M3 = 43;
        /// <summary>
        /// Each code pairs by suffix with a CONVERSIONFACTOR_ entry below; for example, HARTUNIT_L
        /// (41) goes with CONVERSIONFACTOR_L. HARTUNIT_MMl pairs with CONVERSIONFACTOR_MML despite
        /// the different letter case.
        /// </summary>
        internal const int HARTUNIT_ML = 245;
        internal const int HARTUNIT_L = 41;
        internal const int HARTUNIT_HL = 236;
        internal const int HARTUNIT_MMl = 247;
        internal const int HARTUNIT_FT3 = 112;
        internal const int HARTUNIT_IGAL = 42;
        internal const int HARTUNIT_UGAL = 40;
        internal const int HARTUNIT_MUGAL = 248;
        internal const int HARTUNIT_BLS = 246;
        /// <summary>
        /// The five codes from HARTUNIT_MS to HARTUNIT_FTMIN have no CONVERSIONFACTOR_ entry in the
        /// next block.
        /// </summary>
        internal const int HARTUNIT_MS = 21;
        internal const int HARTUNIT_INS = 114;
        internal const int HARTUNIT_INMIN = 115;
        internal const int HARTUNIT_FTS = 20;
        internal const int HARTUNIT_FTMIN = 116;

        // conversion factors of m3/s unit
        internal const double CONVERSIONFACTOR_M3 = 0.001;
        /// <summary>
        /// CONVERSIONFACTOR_L is 1, so each factor is the amount of its unit in one litre: 1 L is
        /// 0.001 m3 and 1000 ml. Multiplying litres by a factor gives that unit; for example, 250 L
        /// × 0.001 = 0.25 m3.
        /// </summary>
        internal const double CONVERSIONFACTOR_ML = 1000;
        internal const double CONVERSIONFACTOR_L = 1;
        internal const double CONVERSIONFACTOR_HL = 0.01;
        internal const double CONVERSIONFACTOR_MML = 0.000001;
        /// <summary>
        /// This equals CONVERSIONFACTORFROMLS_FT3S, and the IGAL and UGAL factors likewise equal
        /// their FROMLS_ ..S entries. So a per-litre factor is also the per-second factor from
        /// litres per second.
        /// </summary>
        internal const double CONVERSIONFACTOR_FT3 = 0.03531467;
        internal const double CONVERSIONFACTOR_IGAL = 0.2199688;
        internal const double CONVERSIONFACTOR_UGAL = 0.264172;
        /// <summary>
        /// This is CONVERSIONFACTOR_UGAL, 0.264172, multiplied by 0.000001.
        /// </summary>
        internal const double CONVERSIONFACTOR_MUGAL = 0.000000264172;
        internal const double CONVERSIONFACTOR_BLS = 0.008521679;

        // velocity/flow units ( for l/s ) in HART protocol
        internal const int HARTUNIT_LS = 24;
        /// <summary>
        /// Each flow code pairs by suffix with both a CONVERSIONFACTORTOLS_ entry and a
        /// CONVERSIONFACTORFROMLS_ entry. For example, HARTUNIT_M3H (19) goes with ..TOLS_M3H and
        /// ..FROMLS_M3H.
        /// </summary>
        internal const int HARTUNIT_LMIN = 17;
        internal const int HARTUNIT_LH = 138;
        internal const int HARTUNIT_HLH = 242;
        internal const int HARTUNIT_MLD = 25;
        internal const int HARTUNIT_M3S = 28;
        internal const int HARTUNIT_M3MIN = 131;
        internal const int HARTUNIT_M3H = 19;
        internal const int HARTUNIT_M3D = 29;
        internal const int HARTUNIT_FT3S = 26;
        internal const int HARTUNIT_FT3MIN = 15;
        internal const int HARTUNIT_FT3H = 130;
        internal const int HARTUNIT_FT3D = 27;
        internal const int HARTUNIT_UGALS = 22;
        internal const int HARTUNIT_UGALMIN = 16;
        internal const int HARTUNIT_UGALH = 136;
        internal const int HARTUNIT_UGALD = 235;
        internal const int HARTUNIT_MUGALD = 23;
        internal const int HARTUNIT_IGALS = 137;
        internal const int HARTUNIT_IGALMIN = 18;
        internal const int HARTUNIT_IGALH = 30;
        internal const int HARTUNIT_IGALD = 31;
        internal const int HARTUNIT_BLSH = 241;

        // conversion factors of l/s unit
        internal const double CONVERSIONFACTORTOLS_LS = 1;
        /// <summary>
        /// Multiplying a flow in a unit by its TOLS factor gives litres per second. For example,
        /// 120 L/min × 0.016666667 ≈ 2 L/s, and 36000 L/h × 0.000277778 ≈ 10 L/s.
        /// </summary>
        internal const double CONVERSIONFACTORTOLS_LMIN = 0.016666667;
        internal const double CONVERSIONFACTORTOLS_LH = 0.000277778;
        internal const double CONVERSIONFACTORTOLS_HLH = 0.027777778;
        /// <summary>
        /// 11.57407407 is 1000 times CONVERSIONFACTORTOLS_M3D (0.011574074). Note that this MLD
        /// factor is unrelated to CONVERSIONFACTOR_ML in the per-litre block.
        /// </summary>
        internal const double CONVERSIONFACTORTOLS_MLD = 11.57407407;
        internal const double CONVERSIONFACTORTOLS_M3S = 1000;
        internal const double CONVERSIONFACTORTOLS_M3MIN = 16.66666667;
        internal const double CONVERSIONFACTORTOLS_M3H = 0.277777778;
        internal const double CONVERSIONFACTORTOLS_M3D = 0.011574074;
        internal const double CONVERSIONFACTORTOLS_FT3S = 28.31685;
        internal const double CONVERSIONFACTORTOLS_FT3MIN = 0.4719475;
        internal const double CONVERSIONFACTORTOLS_FT3H = 0.007865792;
        internal const double CONVERSIONFACTORTOLS_FT3D = 0.000327741;
        internal const double CONVERSIONFACTORTOLS_UGALS = 3.785413;
        internal const double CONVERSIONFACTORTOLS_UGALMIN = 0.063090217;
        internal const double CONVERSIONFACTORTOLS_UGALH = 0.001051504;
        internal const double CONVERSIONFACTORTOLS_UGALD = 0.0000438127;
        /// <summary>
        /// This is about 1000000 times CONVERSIONFACTORTOLS_UGALD, 0.0000438127. Its FROMLS
        /// partner, 0.022824461, is likewise 22824.4608 × 0.000001.
        /// </summary>
        internal const double CONVERSIONFACTORTOLS_MUGALD = 43.81265046;
        internal const double CONVERSIONFACTORTOLS_IGALS = 4.546099;
        internal const double CONVERSIONFACTORTOLS_IGALMIN = 0.075768317;
        internal const double CONVERSIONFACTORTOLS_IGALH = 0.001262805;
        internal const double CONVERSIONFACTORTOLS_IGALD = 0.0000526169;
        internal const double CONVERSIONFACTORTOLS_BLSH = 0.032596611;

        // conversion factors l/s in other units
        internal const double CONVERSIONFACTORFROMLS_LS = 1;
        /// <summary>
        /// Each FROMLS factor is the reciprocal of the TOLS factor with the same suffix, so a flow
        /// in litres per second times this factor gives the unit. For example, 2 L/s × 3.6 = 7.2
        /// for M3H. Because both tables are rounded, a round trip is not exact: 0.016666667 × 60 =
        /// 1.00000002.
        /// </summary>
        internal const double CONVERSIONFACTORFROMLS_LMIN = 60.0;
        internal const double CONVERSIONFACTORFROMLS_LH = 3600;
        internal const double CONVERSIONFACTORFROMLS_HLH = 36;
        internal const double CONVERSIONFACTORFROMLS_MLD = 0.0864;
        /// <summary>
        /// This equals CONVERSIONFACTOR_M3, 0.001.
        /// </summary>
        internal const double CONVERSIONFACTORFROMLS_M3S = 0.001;
        internal const double CONVERSIONFACTORFROMLS_M3MIN = 0.06;
        internal const double CONVERSIONFACTORFROMLS_M3H = 3.6;
        internal const double CONVERSIONFACTORFROMLS_M3D = 86.4;
        internal const double CONVERSIONFACTORFROMLS_FT3S = 0.03531467;
        internal const double CONVERSIONFACTORFROMLS_FT3MIN = 2.1188802;
        internal const double CONVERSIONFACTORFROMLS_FT3H = 127.132812;
        /// <summary>
        /// The per-hour, per-minute and per-day entries are the per-second entry times 3600, 60 and
        /// 86400. For example, 0.03531467 × 86400 = 3051.187488 here, and 0.264172 × 60 = 15.85032
        /// for UGALMIN.
        /// </summary>
        internal const double CONVERSIONFACTORFROMLS_FT3D = 3051.187488;
        internal const double CONVERSIONFACTORFROMLS_UGALS = 0.264172;
        internal const double CONVERSIONFACTORFROMLS_UGALMIN = 15.85032;
        internal const double CONVERSIONFACTORFROMLS_UGALH = 951.0192;
        internal const double CONVERSIONFACTORFROMLS_UGALD = 22824.4608;
        internal const double CONVERSIONFACTORFROMLS_MUGALD = 0.022824461;
        internal const double CONVERSIONFACTORFROMLS_IGALS = 0.2199688;
        internal const double CONVERSIONFACTORFROMLS_IGALMIN = 13.198128;
        internal const double CONVERSIONFACTORFROMLS_IGALH = 791.88768;
        internal const double CONVERSIONFACTORFROMLS_IGALD = 19005.30432;
        /// <summary>
        /// 30.6780444 is CONVERSIONFACTOR_BLS, 0.008521679, times 3600. Its reciprocal is
        /// CONVERSIONFACTORTOLS_BLSH, 0.032596611.
        /// </summary>
        internal const double CONVERSIONFACTORFROMLS_BLSH = 30.6780444;
    }
}
