using System;

namespace JALTAVAN
{
    /// <summary>
    /// Contains the most important constants.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Namespace of radio widgets resources DLL
        /// </summary>
        public const string ResourceNameSpace = "DRAVEVIO DTM TZIDC-HARTResources";
        /// <summary>
        /// All objects are privately owned by the Charts item
        /// </summary>
        public const string USERLEVEL = "&&private&&UserLevel";
        //
        // Public Menustates
        //
        /// <summary>
        /// Menu state "Connect" changed
        /// </summary>
        public const string PRIVATE_MENUSTATE_CONNECT = "&&Menu_State&&Connect";
        //
        // Public Sequence states
        //
        /// <summary>
        /// SequenceState 'UploadBusy' for current node level changed
        /// </summary>
        public const string SEQUENCE_STATE_UPLOAD = ("&&Sequence_State&&UPLOAD");
        /// <summary>
        /// SequenceState 'DownloadBusy' for current node level changed
        /// </summary>
        public const string SEQUENCE_STATE_DOWNLOAD = ("&&Sequence_State&&DOWNLOAD");
        /// <summary>
        /// status the master reset of Converter
        /// </summary>
        public const string SEQUENCE_STATE_MASTER_RESET_W = "Master_Reset_W";
        /// <summary>
        /// status the write protect ON of Converter
        /// </summary>
        public const string SEQUENCE_STATE_WRITEPROTECT_ON_W = "WriteProtect_on_W";
        /// <summary>
        /// Click Command48-on-off-button in Functional RadioControl, this button affects the UploadBusyState
        /// </summary>
        public const string SEQUENCE_STATE_SETPOINTMODE_W = ("&&Sequence_State&&SetpointMode_W");
        /// <summary>
        /// Click upload user curve, this button affects the UploadBusyState
        /// </summary>
        public const string SEQUENCE_STATE_UPLOADUSERCURVE = ("&&Sequence_State&&UploadUserCurve");
        //
        // DTM Menu Identfications
        //
        /// <summary>
        /// DTM-Menu-Identification of private DTM-Menu Identification-State
        /// </summary>
        public const string MENU_IDENTIFICATION = "Identification";
        //
        // ENM_Kennliniensverlauf
        //
        /// <summary>
        /// Linear characteristic
        /// </summary>
        public const int ENM_KENNLINIE_LINEAR = 0;
        /// <summary>
        /// Equal percentage 1 to 25 characteristic
        /// </summary>
        public const int ENM_KENNLINIE_EQUAL_PERCENTAGE_1_ISTO25 = 1;
        /// <summary>
        /// Equal percentage 1 to 50 characteristic
        /// </summary>
        public const int ENM_KENNLINIE_EQUAL_PERCENTAGE_1_ISTO50 = 2;
        /// <summary>
        /// Equal percentage 25 to 1 characteristic
        /// </summary>
        public const int ENM_KENNLINIE_EQUAL_PERCENTAGE_25_ISTO1 = 3;
        /// <summary>
        /// UEqual percentage 50 to 1 characteristic
        /// </summary>
        public const int ENM_KENNLINIE_EQUAL_PERCENTAGE_50_ISTO1 = 4;
        /// <summary>
        /// User defined characteristic
        /// </summary>
        public const int ENM_KENNLINIE_USER_DEFINED = 5;
        //
        // Subs for Functional RadioControl
        //
        /// <summary>
        /// Set devicetype direct
        /// </summary>
		public const int DIRECTION_DIRECT = 0;
        /// <summary>
        /// Set devicetype inverse
        /// </summary>
		public const int DIRECTION_INVERSE = 1;
        //
        // Master Menu IDs
        //
        /// <summary>
        /// The Connect Menu identification.
        /// </summary>
        public const string MENU_CONNECT = "Connect";
        /// <summary>
        /// The Disconnect Menu identification.
        /// </summary>
        public const string MENU_DISCONNECT = "Disconnect";
        /// <summary>
        /// The MainOperation Menu identification.
        /// </summary>
        public const string MENU_MAIN_OPERATION = "MainOperation";
        /// <summary>
        /// The Parameterize Menu identification.
        /// </summary>
        public const string MENU_PARAMETERIZE = "Parameterize";
        /// <summary>
        /// The EasySetUp Menu identification.
        /// </summary>
        public const string MENU_EASY_SETUP = "EasySetUp";
        /// <summary>
        /// The About Menu identification.
        /// </summary>
        public const string MENU_ABOUT = "About";
        /// <summary>
        /// The Template Menu identification.
        /// </summary>
        public const string MENU_TEMPLATE = "Template";
        //
        // Sub Menu Identifications For Connect
        //
        /// <summary>
        /// The Menu identification for setting the slave address.
        /// </summary>
        public const string MENU_MENUSETSLAVEADDR = "MenuSetSlaveAddr";
        // 
        // Sub Menu Identifications For Connect
        //
        /// <summary>
        /// The Menu identification for Load from Device.
        /// </summary>
        public const string MENU_LOADFROMDEVICE = "LoadFromDevice";
        /// <summary>
        /// The Menu identification for Save to Device.
        /// </summary>
        public const string MENU_SAVETODEVICE = "SaveToDevice";
        /// <summary>
        /// The Menu identification for Load from Database.
        /// </summary>
        public const string MENU_LOADFROMDATABASE = "LoadFromDataBase";
        /// <summary>
        /// The Menu identification for Save to Database.
        /// </summary>
        public const string MENU_SAVETODATABASE = "SaveToDataBase";
        /// <summary>
        /// The Run Menu identification for Print.
        /// </summary>
        public const string MENU_PRINT = "Print";
        //
        // Sub Menu Identifications For MainOperation
        //
        /// <summary>
        /// The Operate Menu identification.
        /// </summary>
        public const string MENU_OPERATE = "Operate";
        /// <summary>
        /// The Simulation Menu identification.
        /// </summary>
        public const string MENU_SIMULATION = "Simulation";
        /// <summary>
        /// The Diagnosis Menu identification.
        /// </summary>
        public const string MENU_DIAGNOSIS = "Diagnosis";
        //
        // Sub Menu Identifications For EasySetUp
        //
        /// <summary>
        /// The EasySetUp Menu identification.
        /// </summary>
        public const string MENU_TZIDC_EASYSETUP = "TZIDC_EasySetUp";
        //
        // Sub Menu Identifications For Parameterize
        //
        /// <summary>
        /// The Resets Menu identification.
        /// </summary>
        public const string MENU_EXTRAS = "Resets";
        //
        // Extras Menu Identifications
        //
        /// <summary>
        /// Name of active private Dialog handle
        /// </summary>
        public const string PRIVATE_FDT_ACTIVEFORMS = "&&private_FDT&&ActiveForms";
        /// <summary>
        /// Name of active private engineering context
        /// </summary>
        public const string PRIVATE_FDT_ENGINEERINGCONTEX = "&&private_FDT&&EngineeringContex";
        /// <summary>
        /// Name of active private primary master tagname string
        /// </summary>
        public const string PRIVATE_PM_TAGNAME = "&&private_PM&&Tagname";
        /// <summary>
        /// Name of active private primary master descriptor string
        /// </summary>
        public const string PRIVATE_PM_DESCRIPTOR = "&&private_PM&&Descriptor";
        /// <summary>
        /// The diagnosis node properties name.
        /// </summary>
        public const string COMPONENT_NAME_DIAG_NODE_PROPERTY = "DiagNodeProperties";
        /// <summary>
        /// The diagnosis config name.
        /// </summary>
        public const string COMPONENT_NAME_DIAG_CONFIG = "DRAVEVIO DTM TZIDC-HART->Diagnosis->Configuration";
        /// <summary>
        /// The diagnosis overview name.
        /// </summary>
        public const string COMPONENT_NAME_DIAG_OVERVIEW = "DRAVEVIO DTM TZIDC-HART->Diagnosis->Overview";
        /// <summary>
        /// The diagnosis event history name.
        /// </summary>
        public const string COMPONENT_NAME_DIAG_EVENTHISTORY = "DRAVEVIO DTM TZIDC-HART->Diagnosis->History";
        /// <summary>
        /// The name of the menu-item for the diagnosis-tree Identification-State
        /// </summary>
        public const string COMPONENT_NAME_DIAG_TREE = "Diagnosis Tree";
        /// <summary>
        /// The diagnosis protocol name.
        /// </summary>
        public const string COMPONENT_NAME_DIAG_PROTOCOL = "DRAVEVIO DTM TZIDC-HART->Diagnosis->Protocol";
        /// <summary>
        /// The diagnosis reset name.
        /// </summary>
        public const string COMPONENT_NAME_GIAG_RESETLOAD_COUNTER = "DRAVEVIO DTM TZIDC-HART->Diagnosis->                           Resetloadcounter";
        /// <summary>
        /// The adjust setvalues name.
        /// </summary>
        public const string COMPONENT_NAME_ADJUST_SETVAL = "ABBDTMTZIDC HART AdjustSetValues";
        /// <summary>
        /// The parameterize control parameter name.
        /// </summary>
        public const string COMPONENT_NAME_PARAMETERIZE_CONTROLPARAMETER = ("DRAVEVIO DTM TZIDC-HART-Parameterize-               ControlParameter");
        //
        // DTM-Menu-Component-Identifications of the ChartsItems
        //
        /// <summary>
        /// The name of the menu-item for the device setup Identification-State
        /// </summary>
        public const string COMPONENT_NAME_DEVICE_SETUP = "Device_Setup";
        /// <summary>
        /// The name of the menu-item for the user defined characteristics Identification-State
        /// </summary>
        public const string COMPONENT_NAME_USERDEFINED_CHARACTERISTIC = ("User Defined Characteristics");
        /// <summary>
        /// The name of the menu-item for the Valve Parameter Identification-State
        /// </summary>
        public const string COMPONENT_NAME_VALUE_PARAMETER = "Valve_Parameter";
        /// <summary>
        /// The name of the menu-item for the Start always View
        /// </summary>
        public const string COMPONENT_NAME_SA_VIEW = "DRAVEVIO DTM TZIDC-HART StartAlways View";
        //
        // Data Dictionary für Speicherung der Charts-IP-Variablen ( Data Dictionary DTM (DDD) )
        //
        // Variablen Namen, die in der *.hdd Datei vergeben wurden
        //
        /// <summary>
        /// Data dictionary variable: Tag
        /// </summary>
        public const string SVD_TAG = "TAG";
        /// <summary>
        /// Data dictionary variable: descriptor
        /// </summary>
        public const string SVD_DESCRIPTOR = "DESCRIPTOR";
        /// <summary>
        /// Data dictionary variable: Firmware revision
        /// </summary>
        public const string SVD_SOFTW_REV = "SOFTW_REV";
        /// <summary>
        /// Data dictionary variable: Display Firmware revision
        /// </summary>
        public const string SVD_SOFTW_REV_SHOW = "SOFTW_REV_Show";
        /// <summary>
        /// Data dictionary variable: Error detection
        /// </summary>
        public const string SVD_LAST_SEVERE_COM_ERROR_RECORD_STATE_HDL = "LAST_SEVERE_COM_ERROR_RECORD_STATE_HDL";
        /// <summary>
        /// Data dictionary variable: process variable units code
        /// </summary>
        public const string SVD_SV_UNITS = "SV_Units";
        /// <summary>
        /// Data dictionary variable: process variable [%]
        /// </summary>
        public const string SVD_SV_PERCENTAGE = "SV_PERCENTAGE";
        /// <summary>
        /// Data dictionary variable: set variable [mA]
        /// </summary>
        public const string SVD_SV = "SV";
        /// <summary>
        /// Data dictionary variable: Actual input signal mA with use of "process variable units code" conversion
        /// </summary>
        public const string SVD_SV_SHADOW_MA = "SV_shadow_mA";
        /// <summary>
        /// Data dictionary variable: Actual input signal % with use of "process variable units code" conversion
        /// </summary>
        public const string SVD_SV_SHADOW_PERCENT = "SV_shadow_Percent";
        /// <summary>
        /// Data dictionary variable: Digital setpoint [mA]
        /// </summary>
        public const string SVD_DIGITAL_SETPOINT = "Digital_Setpoint";
        /// <summary>
        /// Data dictionary variable: Digital setpoint [%]
        /// </summary>
        public const string SVD_DIGITAL_SETPOINT_DISPLAYINPERCENT = "Digital_Setpoint_DisplayinPercent";
        /// <summary>
        /// Data dictionary variable: size value command 48
        /// </summary>
        public const string SVD_READBACK_MIN = "readBack_min";
        /// <summary>
        /// Data dictionary variable: New size value in mA command 48
        /// </summary>
        public const string SVD_READBACK_MIN_MA = "readBack_min_mA";
        /// <summary>
        /// Data dictionary variable: size value command 48
        /// </summary>
        public const string SVD_READBACK_MAX = "readBack_max";
        /// <summary>
        /// Data dictionary variable: New size value in mA command 48
        /// </summary>
        public const string SVD_READBACK_MAX_MA = "readBack_max_mA";
        /// <summary>
        /// Data dictionary variable: Shutoff open feedback value [Value * 10000]
        /// </summary>
        public const string SVD_TRAVELRANGE_MAX = "Travelrange_max";
        /// <summary>
        /// Data dictionary variable: Shutoff open feedback value [%]
        /// </summary>
        public const string SVD_TRAVELRANGE_MAX_PERCENT = "Travelrange_max_percent";
        /// <summary>
        /// Data dictionary variable: Shutoff close setpoint [mA]
        /// </summary>
        public const string SVD_SHUTCLOSE = "shutclose";
        /// <summary>
        /// Data dictionary variable: deadangle required open [mA]
        /// </summary>
        public const string SVD_DEADANGLEOPEN = "deadAngleOpen";
        /// <summary>
        /// Data dictionary variable: deadangle required open [Percent]
        /// </summary>
        public const string SVD_DEADANGLEOPEN_PERCENT = "deadAngleOpen_percent";
        /// <summary>
        /// Data dictionary variable: deadangle required close [mA]
        /// </summary>
        public const string SVD_DEADANGLECLOSE = "deadAngleClose";
        /// <summary>
        /// Data dictionary variable: deadangle required close [Percent]
        /// </summary>
        public const string SVD_DEADANGLECLOSE_PERCENT = "deadAngleClose_percent";
        /// <summary>
        /// Data dictionary variable: Shutoff close setpoint[%]
        /// </summary>
        public const string SVD_SHUTCLOSE_PERCENT = "shutclose_percent";
        /// <summary>
        /// Data dictionary variable: Shutoff close feedback value [Value * 10000]
        /// </summary>
        public const string SVD_TRAVELRANGE_MIN = "Travelrange_min";
        /// <summary>
        /// Data dictionary variable: Shutoff close feedback value [%]
        /// </summary>
        public const string SVD_TRAVELRANGE_MIN_PERCENT = "Travelrange_min_percent";
        /// <summary>
        /// Data dictionary variable: Topup open feedback value [%]
        /// </summary>
        public const string SVD_VENTILBEREICH_MAX = "Ventilbereich_max";
        /// <summary>
        /// Data dictionary variable: Topup open feedback value [Value * 100 for CMD 209 otherwise Value * 10000]
        /// </summary>
        public const string SVD_VENTILBEREICH_MAX_PERCENT = "Ventilbereich_max_percent";
        /// <summary>
        /// Data dictionary variable: Topup close feedback value [%]
        /// </summary>
        public const string SVD_VENTILBEREICH_MIN = "Ventilbereich_min";
        /// <summary>
        /// Data dictionary variable: Topup close feedback value [Value * 100 for CMD 209 otherwise Value * 10000]
        /// </summary>
        public const string SVD_VENTILBEREICH_MIN_PERCENT = "Ventilbereich_min_percent";
        /// <summary>
        /// Data dictionary variable: Noise Adc [Value * 10000]
        /// </summary>
        public const string SVD_ADC_NOISE_FLOAT = "ADC_NOISE_Float";
        /// <summary>
        /// Data dictionary variable: (Unsigned integer type) Noise Adc [Value * 254]
        /// </summary>
        public const string SVD_ADC_NOISE = "ADC_NOISE";
        /// <summary>
        /// Data dictionary variable: deadband [Percent]
        /// </summary>
        public const string SVD_DEADBAND_PERCENT = "deadband_percent";
        /// <summary>
        /// Data dictionary variable: deadband [Value * 10000]
        /// </summary>
        public const string SVD_DEADBAND = "deadband";
        /// <summary>
        /// Data dictionary variable: Tolerance [%]
        /// </summary>
        public const string SVD_TOLERANCE_PERCENT = "Tolerance_percent";
        /// <summary>
        /// Data dictionary variable: Tolerance [Value * 10000]
        /// </summary>
        public const string SVD_TOLERANCE = "Tolerance";
        /// <summary>
        /// Data dictionary variable: Deadbandlimit Advanced[%]
        /// </summary>
        public const string SVD_DEADBANDLOWLIMIT_FLOAT = "deadbandLowLimit_Float";
        /// <summary>
        /// Data dictionary variable: Deadbandlimit Advanced[Value * 254]
        /// </summary>
        public const string SVD_DEADBANDLOWLIMIT = "deadbandLowLimit";
        /// <summary>
        /// Data dictionary variable: Topup open setpoint[%]
        /// </summary>
        public const string SVD_SHUTOPEN_PERCENT = "shutopen_percent";
        /// <summary>
        /// Data dictionary variable: Topup open setpoint [mA]
        /// </summary>
        public const string SVD_SHUTOPEN = "shutopen";
        /// <summary>
        /// Data dictionary variable: simulation setpoint [%]
        /// </summary>
        public const string SVD_SIM_POSITION_SHOW = "SIM_POSITION_SHOW";
        /// <summary>
        /// Data dictionary variable: simulation setpoint [mA]
        /// </summary>
        public const string SVD_SIM_POSITION = "SIM_POSITION";
        /// <summary>
        /// Data dictionary variable: KP up (Unsigned integer type | Value * 254)
        /// </summary>
        public const string SVD_KP_UP_FLOAT = "KP_UP_FLOAT";
        /// <summary>
        /// Data dictionary variable: KP up
        /// </summary>
        public const string SVD_KP_UP = "KP_UP";
        /// <summary>
        /// Data dictionary variable: KP down (Unsigned integer type | Value * 254)
        /// </summary>
        public const string SVD_KP_DN_FLOAT = "KP_DN_FLOAT";
        /// <summary>
        /// Data dictionary variable: KP down
        /// </summary>
        public const string SVD_KP_DN = "KP_DN";
        /// <summary>
        /// Data dictionary variable: TV up [Value * 10000]
        /// </summary>
        public const string SVD_UPWEGSPEED_FLOAT = "upWegSpeed_FLOAT";
        /// <summary>
        /// Data dictionary variable: TV up
        /// </summary>
        public const string SVD_UPWEGSPEED = "upWegSpeed";
        /// <summary>
        /// Data dictionary variable: TV down [Value * 10000]
        /// </summary>
        public const string SVD_DNWEGSPEED_FLOAT = "dnWegSpeed_FLOAT";
        /// <summary>
        /// Data dictionary variable: TV down
        /// </summary>
        public const string SVD_DNWEGSPEED = "dnWegSpeed";
        /// <summary>
        /// Data dictionary variable: Actuator pulses down [1/20 pulses]
        /// </summary>
        public const string SVD_GO_PULS_DN_SHOW = "GO_PULS_DN_SHOW";
        /// <summary>
        /// Data dictionary variable: Actuator pulses down
        /// </summary>
        public const string SVD_GO_PULS_DN = "GO_PULS_DN";
        /// <summary>
        /// Data dictionary variable: Actuator pulses up [1/20 pulses]
        /// </summary>
        public const string SVD_GO_PULS_UP_SHOW = "GO_PULS_UP_SHOW";
        /// <summary>
        /// Data dictionary variable: Actuator pulses up
        /// </summary>
        public const string SVD_GO_PULS_UP = "GO_PULS_UP";
        /// <summary>
        /// Data dictionary variable: Integration KP limit [254 PerChar] Limit
        /// </summary>
        public const string SVD_UP_OFFSET_SHOW = "UP_OFFSET_SHOW";
        /// <summary>
        /// Data dictionary variable: Integration KP limit [254 PerChar]
        /// </summary>
        public const string SVD_UP_OFFSET = "UP_OFFSET";
        /// <summary>
        /// Data dictionary variable: Integration KP limit [254 PerChar] Limit
        /// </summary>
        public const string SVD_DN_OFFSET_SHOW = "DN_OFFSET_SHOW";
        /// <summary>
        /// Data dictionary variable: Integration KP limit [254 PerChar]
        /// </summary>
        public const string SVD_DN_OFFSET = "DN_OFFSET";
        /// <summary>
        /// Data dictionary variable: Valve drive duration scan index [value]
        /// </summary>
        public const string SVD_ABLAUF_INDEX_SHOW = "Ablauf_Index_show";
        /// <summary>
        /// Data dictionary variable: Valve drive duration scan index [value]
        /// </summary>
        public const string SVD_ABLAUF_INDEX = "Ablauf_Index";
        /// <summary>
        /// Data dictionary variable: Optionen
        /// </summary>
        public const string SVD_OPTIONEN = "Optionen";
        /// <summary>
        /// Data dictionary variable: OptionsString
        /// </summary>
        public const string SVD_OPTIONSSTRING = "OptionsString";
        /// <summary>
        /// Data dictionary variable: Device Status String 4 Protocol
        /// </summary>
        public const string SVD_DEVICESTATUSSTRING4PROTOCOL = "DeviceStatusString4Protocol";
        /// <summary>
        /// Data dictionary variable: Extended device status
        /// </summary>
        public const string SVD_STATUS_FLAGS = "STATUS_FLAGS";
        /// <summary>
        /// Data dictionary variable: Alarm code
        /// </summary>
        public const string SVD_ALARM_CODE = "ALARM_CODE";
        /// <summary>
        /// Data dictionary variable: stroke integration limit (Unsigned integer type)
        /// </summary>
        public const string SVD_WEG_INTEGRAL_LIMIT = "Weg_Integral_Limit";
        /// <summary>
        /// Data dictionary variable: stroke integration limit
        /// </summary>
        public const string SVD_WEG_INTEGRAL_LIMIT_DISPLAY = "Weg_Integral_Limit_Display";
        /// <summary>
        /// Data dictionary variable: Stroke counter limit (Unsigned integer type)
        /// </summary>
        public const string SVD_HUB_COUNT_LIMIT = "Hub_Count_Limit";
        /// <summary>
        /// Data dictionary variable: Stroke counter (Unsigned integer type)
        /// </summary>
        public const string SVD_HUB_COUNT = "Hub_Count";
        /// <summary>
        /// Data dictionary variable: stroke counter
        /// </summary>
        public const string SVD_HUB_COUNT_DISPLAY = "Hub_Count_Display";
        /// <summary>
        /// Data dictionary variable: Stroke counter limit
        /// </summary>
        public const string SVD_HUB_COUNT_LIMIT_DISPLAY = "Hub_Count_Limit_Display";
        /// <summary>
        /// Data dictionary variable: Date of the old entry #0
        /// </summary>
        public const string SVD_DATEHIST_OLD0 = "DATEHIST_OLD0";
        /// <summary>
        /// Data dictionary variable: KP up [128=> 1.0] old entry #0
        /// </summary>
        public const string SVD_KP_UP_FLOAT_OLD0 = "KP_UP_FLOAT_OLD0";
        /// <summary>
        /// Data dictionary variable: KP down [128=> 1.0] old entry #0
        /// </summary>
        public const string SVD_KP_DN_FLOAT_OLD0 = "KP_DN_FLOAT_OLD0";
        /// <summary>
        /// Data dictionary variable: TV up [1000 => 1s] old entry #0
        /// </summary>
        public const string SVD_TV_UP_OLD0 = "TV_UP_OLD0";
        /// <summary>
        /// Data dictionary variable: TV down [1000 => 1s] old entry #0
        /// </summary>
        public const string SVD_TV_DN_OLD0 = "TV_DN_OLD0";
        /// <summary>
        /// Data dictionary variable: Actuator pulses up [1/20 pulses] old entry #0
        /// </summary>
        public const string SVD_GO_PULS_UP_SHOW_OLD0 = "GO_PULS_UP_SHOW_OLD0";
        /// <summary>
        /// Data dictionary variable: Actuator pulses down [1/20 pulses] old entry #0
        /// </summary>
        public const string SVD_GO_PULS_DN_SHOW_OLD0 = "GO_PULS_DN_SHOW_OLD0";
        /// <summary>
        /// Data dictionary variable: Optimize pulses up old entry #0
        /// </summary>
        public const string SVD_UP_OFFSET_OLD0 = "UP_OFFSET_OLD0";
        /// <summary>
        /// Data dictionary variable: Optimize pulses down old entry #0
        /// </summary>
        public const string SVD_DN_OFFSET_OLD0 = "DN_OFFSET_OLD0";
        /// <summary>
        /// Data dictionary variable: Deadband old entry #0
        /// </summary>
        public const string SVD_deadband_percent_OLD0 = "deadband_percent_OLD0";
        /// <summary>
        /// Data dictionary variable: Tolerance old entry #0
        /// </summary>
        public const string SVD_Tolerance_percent_OLD0 = "Tolerance_percent_OLD0";
        /// <summary>
        /// Data dictionary variable: Adc Noise [128=> 1.0] old entry #0
        /// </summary>
        public const string SVD_ADC_NOISE_FLOAT_OLD0 = "ADC_NOISE_FLOAT_OLD0";
        //
        // Data Dictionary für Speicherung von nicht standard Charts-Items ( Data Dictionary DTM (DDD) )
        //
        // Variablen Namen, die in der *.hdd Datei vergeben wurden
        //
        /// <summary>
        /// Data dictionary variable: deadband Approach
        /// </summary>
        public const string SVD_DEADBAND_APPROACH = "parN";
        /// <summary>
        /// Data dictionary variable: Parametrize control of actuator KP, TV and hysteresis value move slow
        /// </summary>
        public const string SLOW = "ENUM_SLOW";
        /// <summary>
        /// Data dictionary variable: Parametrize control of actuator KP, TV and hysteresis value move medium
        /// </summary>
        public const string MEDIUM = "ENUM_MEDIUM";
        /// <summary>
        /// Data dictionary variable: Parametrize control of actuator KP, TV and hysteresis value move fast
        /// </summary>
        public const string FAST = "ENUM_FAST";
        /// <summary>
        /// Data dictionary variable: Self defined error handling
        /// </summary>
        public const string SVD_MY_ERROR_HANDLING = "MY_ERROR_HANDLING";
        /// <summary>
        /// Data dictionary variable: Minimum current limit associated with "Loop information"
        /// </summary>
        public const string SVD_ALARM_MIN = "Alarm_Min";
        /// <summary>
        /// Data dictionary variable: Maximum current limit associated with "Loop information"
        /// </summary>
        public const string SVD_ALARM_MAX = "Alarm_Max";
        /// <summary>
        /// Data dictionary variable: Auto Configuration LockBit from valve drive
        /// </summary>
        public const string SVD_AUTO_CONFIG_LOCK = "Autokonf_Sperre";
        /// <summary>
        /// Data dictionary variable: Auto Configuration mode from valve drive
        /// </summary>
        public const string SVD_AUTO_CONFIG_MODE = "Autokonf_mode";
        /// <summary>
        /// Data dictionary variable: Auto Configuration mode1 from valve drive
        /// </summary>
        public const string SVD_AUTO_CONFIG_MODE1 = "Autokonf_mode1";
        /// <summary>
        /// Data dictionary variable: Spring performance
        /// </summary>
        public const string SVD_FEDERWIRKUNG_ANTRIEB = "Federwirkung_Antrieb";
        /// <summary>
        /// Data dictionary variable: TV MAX possible mounting position value [sec/180°]
        /// </summary>
        public const string SVD_TV_FAR = "TV_FAR";
        /// <summary>
        /// Data dictionary variable: TV [Value * 1000  => sec/180°] 
        /// </summary>
        public const string SVD_TV = "TV";
        /// <summary>
        /// Data dictionary variable: process variable PV [mA]
        /// </summary>
        public const string SVD_PV = "PV";
        /// <summary>
        /// Data dictionary variable: process variable PV [%]
        /// </summary>
        public const string SVD_PV_PERCENTAGE = "PV_PERCENTAGE";
        /// <summary>
        /// Data dictionary variable: setpoint MIN[mA]
        /// </summary>
        public const string SVD_MIN_VALUE_MA = "MIN_VALUE[mA]";
        /// <summary>
        /// Data dictionary variable: setpoint MAX[mA]
        /// </summary>
        public const string SVD_MAX_VALUE_MA = "MAX_VALUE[mA]";
        /// <summary>
        /// Data dictionary variable: setpoint source
        /// </summary>
        public const string SVD_SETPOINT_SOURCE = "Setpoint_Source";
        /// <summary>
        /// Data dictionary variable: setpoint source range
        /// </summary>
        public const string SVD_SETPOINT_REF_RANGE = "Setpoint_Reference_Range";
        /// <summary>
        /// Data dictionary variable: SV Lower Range
        /// </summary>
        public const string SVD_SV_LOWER_RANGE = "SV_Lower_Range";
        /// <summary>
        /// Data dictionary variable: SV Upper Range
        /// </summary>
        public const string SVD_SV_UPPER_RANGE = "SV_Upper_Range";
        /// <summary>
        /// Data dictionary variable: dnSpeedCtrl [Value * 10000]
        /// </summary>
        public const string SVD_DNSPEEDCTRL = "dnSpeedCtrl";
        /// <summary>
        /// Data dictionary variable: upSpeedCtrl [Value * 10000]
        /// </summary>
        public const string SVD_UPSPEEDCTRL = "upSpeedCtrl";
        /// <summary>
        /// Data dictionary variable: digital input function
        /// </summary>
        public const string SVD_DIGITAL_INPUT_FUNCTION = "Digital_Input_Function";
        /// <summary>
        /// Data dictionary variable: RB_KL_VERLAUF
        /// </summary>
        public const string SVD_RB_KL_VERLAUF = "RB_KL_VERLAUF";
        /// <summary>
        /// Data dictionary variable: RB_Alarm_Select_Code
        /// </summary>
        public const string SVD_RB_ALARM_SELECT_CODE = "RB_ALARM_SELECT_CODE";
        /// <summary>
        /// Data dictionary variable: SW1 Code when a limit is over set
        /// </summary>
        public const string SVD_SWITCH_CODE_SW1_OVER = "Switch_Code_SW1_over";
        /// <summary>
        /// Data dictionary variable: SW2 Code when a limit is over set
        /// </summary>
        public const string SVD_SWITCH_CODE_SW2_OVER = "Switch_Code_SW2_over";
        /// <summary>
        /// Data dictionary variable: SW1 Code
        /// </summary>
        public const string SVD_SWITCH_CODE_SW1 = "Switch_Code_SW1";
        /// <summary>
        /// Data dictionary variable: SW2 Code
        /// </summary>
        public const string SVD_SWITCH_CODE_SW2 = "Switch_Code_SW2";
        /// <summary>
        /// Data dictionary variable: Alarm Code
        /// </summary>
        public const string SVD_SWITCH_CODE_ALARM = "Switch_Code_Alarm";
        /// <summary>
        /// Data dictionary variable: TV up (Unsigned integer type)
        /// </summary>
        public const string SVD_TV_UP = "TV_UP";
        /// <summary>
        /// Data dictionary variable: TV down (Unsigned integer type)
        /// </summary>
        public const string SVD_TV_DN = "TV_DN";
        /// <summary>
        /// Data dictionary variable: Hub Hysterese (Unsigned integer type)
        /// </summary>
        public const string SVD_HUB_HYSTERESE = "Hub_Hysterese";
        /// <summary>
        /// Data dictionary variable: Zero Point (Unsigned integer type)
        /// </summary>
        public const string SVD_HEBELNULLPKT = "hebelNullPkt";
        /// <summary>
        /// Data dictionary variable: Auto Configuration Actuator Type 
        /// </summary>
        public const string SVD_ACTUATOR_TYPE = "Actuator_Type";
        /// <summary>
        /// Data dictionary variable: Auto Configuration Kennlinie (Char) (Unsigned integer type)
        /// </summary>
        public const string SVD_KENNLINIE = "Kennlinie";
        /// <summary>
        /// Data dictionary variable: Auto Configuration Kennlinienverlauf (Unsigned integer type)
        /// </summary>
        public const string SVD_KENNLINIENVERLAUF = "Kennlinienverlauf";
        /// <summary>
        /// Data dictionary variable: VV
        /// </summary>
        public const string SVD_VV = "VV";
        /// <summary>
        /// Data dictionary variable: Position control Character which are adjusted from Auto Conf (Unsigned integer type)
        /// </summary>
        public const string SVD_POSITIONCTRL = "positionCtrl";
        /// <summary>
        /// Data dictionary variable: status information about cumulative travel time
        /// </summary>
        public const string SVD_WEG_INTEGRAL = "Weg_Integral";
        /// <summary>
        /// Data dictionary variable: status information about cumulative travel time
        /// </summary>
        public const string SVD_WEG_INTEGRAL_DISPLAY = "Weg_Integral_Display";
        /// <summary>
        /// Data dictionary variable: device id code
        /// </summary>
        public const string SVD_DEVICE_ID = "DEVICE_ID";
        /// <summary>
        /// Data dictionary variable: device serial number
        /// </summary>
        public const string SVD_DEVICE_SERIAL_NUMBER = "Final_Assembly_Number";
        /// <summary>
        /// Data dictionary variable: device id code display
        /// </summary>
        public const string SVD_DEVICE_ID_DISPLAY = "DEVICE_ID_DISPLAY";
        /// <summary>
        /// Data dictionary variable: Hardware revision display
        /// </summary>
        public const string SVD_HARDW_REV_DISPLAY = "HARDW_REV_DISPLAY";
        /// <summary>
        /// Data dictionary variable: Hardware revision
        /// </summary>
        public const string SVD_HARDW_REV = "HARDW_REV";
        /// <summary>
        /// Data dictionary variable: Hart manufacturer ID
        /// </summary>
        public const string SVD_MFR_ID = "MFR_ID";
        /// <summary>
        /// Data dictionary variable: Hart device type
        /// </summary>
        public const string SVD_MFR_DEVICE_TYPE = "MFR_DEVICE_TYPE";
        /// <summary>
        /// Data dictionary variable: Hart universal command revision
        /// </summary>
        public const string SVD_TRANS_SPEC_REV = "TRANS_SPEC_REV";
        /// <summary>
        /// Data dictionary variable: Hart command revision
        /// </summary>
        public const string SVD_CMD_REV = "CMD_REV";
        /// <summary>
        /// Data dictionary variable: write protection code
        /// </summary>
        public const string SVD_WRITE_PROT_CODE = "Write_Prot_Code";
        /// <summary>
        /// Data dictionary variable: installed position module
        /// </summary>
        public const string SVD_IP_TYP = "IP_TYP";
        /// <summary>
        /// Data dictionary variable: Outputposition [Input * 5 => mA] 
        /// </summary>
        public const string SVD_RB_CURR = "RB_CURR";
        /// <summary>
        /// Data dictionary language pack variable: Output message text
        /// </summary>
        public const string SVD_MESSAGE = "MESSAGE";
        /// <summary>
        /// Data dictionary variable: year and hour of manufacture
        /// </summary>
        public const string SVD_DATE_ALL = "DATE_ALL";
        /// <summary>
        /// Data dictionary variable: final assembly number
        /// </summary>
        public const string SVD_FINAL_ASSEMBLY_NUMBER_HART_UNIVERS = "FINAL_ASSEMBLY_NUMBER_HART_UNIVERS";
        /// <summary>
        /// Data dictionary variable: configuration status
        /// </summary>
        public const string SVD_KONFIG_STATUS = "Konfig_Status";
        //
        // Data Dictionary für benötigte variablen, welche nicht vom Gerät übergeben werden eingeführt
        //
        // Variablen Namen, die in der *.hdd Datei vergeben wurden
        //
        /// <summary>
        /// Data dictionary variable: control mode (Unsigned integer type)
        /// </summary>
        public const string SVD_GMODE_TARGETMODE = "gMode_TargetMode";
        /// <summary>
        /// Data dictionary variable: Additional points login for userdefined characterisitic (Unsigned integer type)
        /// </summary>
        public const string SVD_LINEARIZATIONPOINT_LOGON_ = "Linearizationpoint_login_";
        /// <summary>
        /// Data dictionary variable: Additional points logout for userdefined characterisitic (Unsigned integer type)
        /// </summary>
        public const string SVD_LINEARIZATIONPOINT_LOGOFF_ = "Linearizationpoint_logout_";
        /// <summary>
        /// Data dictionary variable: Additional points count for userdefined characterisitic (Unsigned integer type)
        /// </summary>
        public const string SVD_LINEARIZATIONPOINT_COUNT = "Linearizationpoint_Count";
        /// <summary>
        /// Data dictionary variable: process variable units code
        /// </summary>
        public const string SVD_SV_UNITS_CODE = "SV_Units_Code";
        //	
        // Konstantendefinitionen für Menüaufbau und Typabhängigkeit 
        //
        //   CMD48 - HART protocol
        //
        // Einheiten
        //
        /// <summary>
        /// Universal CMD48 HART protocol command [mA]
        /// </summary>
        public const Byte HART_UNIT_mA = 0x27;
        /// <summary>
        /// Universal CMD48 HART protocol command [%]
        /// </summary>
        public const Byte HART_UNIT_PERCENT = 0x39;
        /// <summary>
        /// Universal CMD48 HART protocol command bitmask
        /// </summary>
        public const int CMD_48_UPDATE_TIME_BY_STS_BIT = 0x000A;
        /// <summary>
        /// Universal data loaded bitmask
        /// </summary>
        public const int SVDGROUP_UL_DATA_LOADED = 2;
        /// <summary>
        /// Universal SOFTWAREVERSION bitmask
        /// </summary>
        public const int SVDGROUP_SOFTWAREVERSION = 3;
        /// <summary>
        /// Universal SV calc bitmask
        /// </summary>
        public const int SVDGROUP_UL_SV_CALC = 4;
        /// <summary>
        /// Universal digital setpoint calc bitmask
        /// </summary>
        public const int SVDGROUP_UL_DIGITAL_SETP_CALC = 5;
        /// <summary>
        /// Universal value [0...10000] to 0..20.38mA calc bitmask
        /// </summary>
        public const int SVDGROUP_UL_VALUE_0_10000_TO_4_20_CALC = 6;
        /// <summary>
        /// Universal value [0...20.38mA] to 0..10000 calc bitmask
        /// </summary>
        public const int SVDGROUP_UL_VALUE_4_20_TO_0_10000_CALC = 7;
        /// <summary>
        /// Universal value unsigned integer div 100 to float calc bitmask
        /// </summary>
        public const int SVDGROUP_UL_VALUE_UINT_DIV_100_2FLOAT_CALC = 8;
        /// <summary>
        /// Universal value float mul 100 to unsigned integer calc bitmask
        /// </summary>
        public const int SVDGROUP_UL_VALUE_FLOAT_MUL_100_2UINT_CALC = 9;
        /// <summary>
        /// Universal value float div 100 to signed integer  calc bitmask
        /// </summary>
        public const int SVDGROUP_UL_VALUE_FLOAT_MUL_100_2INT_CALC = SVDGROUP_UL_VALUE_FLOAT_MUL_100_2UINT_CALC + 1;
        /// <summary>
        /// Universal value signed integer div 100 to float calc bitmask
        /// </summary>
        public const int SVDGROUP_UL_VALUE_INT_DIV_100_2FLOAT_CALC = SVDGROUP_UL_VALUE_FLOAT_MUL_100_2INT_CALC + 1;

        /// <summary>
        /// Universal value float mul 10 to unsigned integer calc bitmask
        /// </summary>
        public const int SVDGROUP_UL_VALUE_FLOAT_MUL_10_2UINT_CALC = SVDGROUP_UL_VALUE_INT_DIV_100_2FLOAT_CALC + 1;
        /// <summary>
        /// Universal value unsigned integer div 10 to float  calc bitmask
        /// </summary>
        public const int SVDGROUP_UL_VALUE_UINT_DIV_10_2FLOAT_CALC = SVDGROUP_UL_VALUE_FLOAT_MUL_10_2UINT_CALC + 1;

        /// <summary>
        /// Universal value unsigned integer div 20 to unsigned Char  calc bitmask
        /// </summary>
        public const int SVDGROUP_UL_VALUE_UINT_DIV_20_2UINT_CALC = SVDGROUP_UL_VALUE_UINT_DIV_10_2FLOAT_CALC + 1;

        /// <summary>
        /// Universal value unsigned Char mul 20 to unsigned integer  calc bitmask
        /// </summary>
        public const int SVDGROUP_UL_VALUE_UINT_MUL_20_2UINT_CALC = SVDGROUP_UL_VALUE_UINT_DIV_20_2UINT_CALC + 1;

        /// <summary>
        /// Universal value unsigned signed integer div 254 to float  calc bitmask
        /// </summary>
        public const int SVDGROUP_UL_VALUE_INT_DIV_254_2FLOAT_CALC = SVDGROUP_UL_VALUE_UINT_MUL_20_2UINT_CALC + 1;

        /// <summary>
        /// Universal value float  mul 254 to signed integer calc bitmask
        /// </summary>
        public const int SVDGROUP_UL_VALUE_FLOAT_MUL_254_2INT_CALC = SVDGROUP_UL_VALUE_INT_DIV_254_2FLOAT_CALC + 1;
        /// <summary>
        /// Universal AKL_Idx signed integer calc bitmask
        /// </summary>
        public const int SVDGROUP_UL_AKL_IDX_CALC = SVDGROUP_UL_VALUE_FLOAT_MUL_254_2INT_CALC + 1;
        /// <summary>
        /// Universal build options string calc bitmask
        /// </summary>
        public const int SVDGROUP_UL_BUILD_OPTIONS_STRING = SVDGROUP_UL_AKL_IDX_CALC + 1;
        /// <summary>
        /// Universal CMD48 HART protocol command bitmask
        /// </summary>
        public const int SVDGROUP_UL_CMD48 = SVDGROUP_UL_BUILD_OPTIONS_STRING + 1;
        /// <summary>
        /// Universal stroke force band width 1 calc bitmask
        /// </summary>
        public const int SVDGROUP_UL_WEG_FORCE_CALC = SVDGROUP_UL_CMD48 + 1;
        /// <summary>
        /// Universal stroke velocity band width 2 calc bitmask
        /// </summary>
        public const int SVDGROUP_UL_HUB_FORCE_CALC = SVDGROUP_UL_WEG_FORCE_CALC + 1;
        /// <summary>
        /// Actualize primarymaster
        /// </summary>
        public const int SVDGROUP_UL_ACTUALIZE_PM = SVDGROUP_UL_HUB_FORCE_CALC + 1;
        /// <summary>
        /// Options update by progam start
        /// </summary>
        public const int SVDGROUP_UL_OPTIONS = SVDGROUP_UL_ACTUALIZE_PM + 1;
        /// <summary>
        /// CMD48 cyclic update
        /// </summary>
        public const int SVDGROUP_UL_CMD48_CYCLIC = SVDGROUP_UL_OPTIONS + 1;
        /// <summary>
        /// Universal upload/download installed position module
        /// </summary>
        public const int SVDGROUP_UL_IP_MODULE = SVDGROUP_UL_CMD48_CYCLIC + 1;
        /// <summary>
        /// Universal change max or min current limit at same time
        /// </summary>
        public const int SVDGROUP_UL_CHANGE_LIMITS_OR_OTHER = SVDGROUP_UL_IP_MODULE + 1;
        /// <summary>
        /// Availability of PositonModule
        /// </summary>
        public const int SVDGROUP_AV_IP_MODULE = SVDGROUP_UL_CHANGE_LIMITS_OR_OTHER + 1;
        /// <summary>
        /// HCF_CMD109 must be send ( this means that the datafield with the longaddress must be modified)
        /// </summary>
        public const int SVDGROUP_USER_LONG_UNSPECFIC = SVDGROUP_AV_IP_MODULE + 1;
        /// <summary>
        /// All SVDDB Entries defined by Radioshadow and Functionalshadow shall be set ( Mainoperation form of setting control parameters )
        /// </summary>
        public const int SVDGROUP_UL_SIM_SELECT_SHADOW = SVDGROUP_USER_LONG_UNSPECFIC + 1;
        /// <summary>
        /// Autokonfig_sperre
        /// </summary>
        public const int SVDGROUP_UL_AUTOKONF_SPERRE = SVDGROUP_UL_SIM_SELECT_SHADOW + 1;
        /// <summary>
        /// updating the devicemenu after unregister for CMD48
        /// </summary>
        public const int SVDGROUP_UL_UNREGISTER = SVDGROUP_UL_AUTOKONF_SPERRE + 1;
        /// <summary>
        /// read federkraft form valve drive
        /// </summary>
        public const int SVDGROUP_UL_READ_FEDERWIRKUNG = SVDGROUP_UL_UNREGISTER + 1;
        /// <summary>
        /// CMD48 shadow update
        /// </summary>
        public const int SVDGROUP_UL_CMD48_SHADOW = SVDGROUP_UL_READ_FEDERWIRKUNG + 1;
        /// <summary>
        /// Master Reset W
        /// </summary>
        public const int SVDGROUP_MASTER_RESET_W = SVDGROUP_UL_CMD48_SHADOW + 1;
        /// <summary>
        /// Single data access (Parametrize form of setting characteristic by SVD)
        /// </summary>
        public const int SVDGROUP_SINGLEDATAACCESS = SVDGROUP_MASTER_RESET_W + 1;
        /// <summary>
        /// Total characteristic (Parametrize form of setting characteristic processing)
        /// </summary>
        public const int SVDGROUP_TOTAL_CHARACTERISTIC = SVDGROUP_SINGLEDATAACCESS + 1;
        /// <summary>
        /// read the trend
        /// </summary>
        public const int SVDGROUP_DIAG_TREND = SVDGROUP_TOTAL_CHARACTERISTIC + 1;
        /// <summary>
        /// read the event history
        /// </summary>
        public const int SVDGROUP_DIAG_EVENT_HISTORY = SVDGROUP_DIAG_TREND + 1;
        /// <summary>
        /// Record HART_CMD_201W_200R
        /// </summary>
        public const string RECORD_HART_CMD_201W_200R = "HART_CMD_201W_200R";
        /// <summary>
        /// Record HART_CMD_199W_198R
        /// </summary>
        public const string RECORD_HART_CMD_199W_198R = "HART_CMD_199W_198R";
        //
        // Sequences Code
        //
        // Uploaddownload
        /// <summary>
        /// Sequences HART protocol command UploadIdentification
        /// </summary>
        public const string SEQUENCE_UPLOADIDENTIFICATION = "UploadIdentification";
        /// <summary>
        /// Sequences HART protocol command Upload
        /// </summary>
        public const string SEQUENCE_UPLOAD = "Upload";
        /// <summary>
        /// Sequences HART protocol command UploadOperationForm
        /// </summary>
        public const string SEQUENCE_UPLOADOPERATIONFORM = "UploadOperationForm";
        /// <summary>
        /// Sequences HART protocol command UploadReglerDaten
        /// </summary>
        public const string SEQUENCE_UPLOADREGLERDATEN = "UploadReglerDaten";
        /// <summary>
        /// Sequences HART protocol command UploadSoftwareVersion
        /// </summary>
        public const string SEQUENCE_UPLOADSOFTWAREVERSION = "UploadSoftwareVersion";
        /// <summary>
        /// Sequences HART protocol command Download
        /// </summary>
        public const string SEQUENCE_DOWNLOAD = "Download";
        /// <summary>
        /// Sequences HART protocol command parametrize V3
        /// </summary>
        public const string SEQ_PARAMETRIZE_DOWNLOAD_V3 = "Parametrize_Download_V3";
        /// <summary>
        /// Sequences HART protocol command parametrize V2
        /// </summary>
        public const string SEQ_PARAMETRIZE_DOWNLOAD_V2 = "Parametrize_Download_V2";
        /// <summary>
        /// Response code enum
        /// </summary>
        public const string SVDENUM_ENMRESPONSECODE = "enmResponseCode";
        /// <summary>
        /// Options enum
        /// </summary>
        public const string SVDENUM_ENMOPTIONS = "enmOptions";
        /// <summary>
        /// Device Status
        /// </summary>
        public const string SVDENUM_ENMDEVSTATUS = "enmDevStatus";
        /// <summary>
        /// The diag config help index.
        /// </summary>
        public const int DIAGNOSIS_CONFIG_HELPINDEX = 1067;
        /// <summary>
        /// The diag overview help index.
        /// </summary>
        public const int DIAGNOSIS_OVERVIEW_HELPINDEX = 1062;
        /// <summary>
        /// The diag event history help index.
        /// </summary>
        public const int DIAGNOSIS_EVENTHISTORY_HELPINDEX = 1063;
        
        /// <summary>
        /// The online trend help index.
        /// </summary>
        public const int DIAGNOSIS_ONLINE_TREND_HELPINDEX = 1064;
        /// <summary>
        /// The butterfly help index.
        /// </summary>
        public const int DIAGNOSIS_BUTTERFLY_HELPINDEX = 1065;
        /// <summary>
        /// The diag protocol help index.
        /// </summary>
        public const int DIAGNOSIS_PROTOCOL_HELPINDEX = 1066;
        /// <summary>
        /// The diag reset help index.
        /// </summary>
        public const int DIAGNOSIS_RESETLOADCOUNTERS_HELPINDEX = 1068;
        /// <summary>
        /// The easy setup  help index.
        /// </summary>
        public const int EASYSETUP_HELPINDEX = 1045;
        //
        // The extras help index.
        //
        public const int EXTRAS_HELPINDEX = 1040;

	    public const int ADJUST_SETVALUE_HELPINDEX = 1058;

	    public const int SIMULATION_HELPINDEX = 1059;

		public const int OBSERVE_HELPINDEX = 1056;

        /// <summary>
        /// The trend help index.
        /// </summary>
        public const int TREND_HELPINDEX = 1057;

        public const int OVERVIEW_HELPINDEX = 1048;

        public const int HELPINDEX_INPUT = 1049;
        public const int HELPINDEX_FEEDBACK = 1050;
        public const int HELPINDEX_CONTROLPARAMETER = 1051;
        public const int HELPINDEX_USER_DEFINED_CHAR = 1053;
        public const int HELPINDEX_VALUE_PARAMETER = 1054;
        public const int HELPINDEX_MAITENANCE_COUNTER = 1052;
        public const int HELPINDEX_DEVICE_SETUP = 1048;
        /// <summary>
        /// The index of the setpoint [mA].
        /// </summary>
        public const int INDEX_SETPOINT_mA = 3;

        /// <summary>
        /// The index of the temperature
        /// </summary>
        public const int INDEX_TEMPERATURE = 6;

        /// <summary>
        /// The device status
        /// </summary>
        public const int INDEX_DEVICE_STATUS = 7;
        /// <summary>
        /// The Fahrenheit multiplication factor.
        /// </summary>
        internal const double FAHRENHEIT_MUL_FACTOR = 1.8;

        /// <summary>
        /// The Fahrenheit addition factor.
        /// </summary>
        internal const double FAHRENHEIT_ADD_FACTOR = 32.0;
        /// <summary>
        /// The TOTAL_POINTS.
        /// </summary>
        public const int TOTAL_POINTS = 100;
        /// <summary>
        /// The min value.
        /// </summary>
        public const int MIN_VALUE = 0;
        /// <summary>
        /// The max value.
        /// </summary>
        public const int MAX_VALUE = 100;
        /// <summary>
        /// The direction constants
        /// </summary>
        public const string PARAM_DIRECTION_DIRECT = "DIRECT";
        /// <summary>
        /// The direction constants
        /// </summary>
        public const string PARAM_DIRECTION_INVERSE = "INVERSE";
        /// <summary>
        /// The GP constant
        /// </summary>
        public const string PARAM_SETPOINT_CHARACTERISTIC_GP = "GP";
        /// <summary>
        /// The IGP constant
        /// </summary>
        public const string PARAM_SETPOINT_CHARACTERISTIC_IGP = "IGP";
        /// <summary>
        /// The LINEAR constant
        /// </summary>
        public const string PARAM_SETPOINT_CHARACTERISTIC_LINEAR = "LINEAR";

        public const string RES_PARM_DEVICE_SETUP = "DTM_DEVICE_SETUP";

        public const string RES_PARM_OVERVIEW = "DTM_OVERVIEW";

        public const string RES_PARM_USER_DEF_CHAR = "DTM_USER_DEF_CHAR";

        public const string RES_PARM_MAINT_CNT = "DTM_MAINTENANCE_COUNTER";

        public const string RES_PARM_VALVE_PARAMETER = "DTM_VALVE_PARAMETER";

        public const string RES_PARM_CONTROL_PARAMETER = "DTM_CONTROL_PARAMETER";

        public const string RES_PARM_FEEDBACK = "DTM_FEEDBACK";

        public const string RES_PARM_INPUT = "DTM_INPUT";

        public const string RES_PARM_PARAMETERIZE = "DTM_PARAMETERIZE";

        public const string SVD_DIG_SOFTWARE_YEAR = "softwareYear";

        public const string SVD_DIG_SOFTWARE_DATE_STR = "softwareDateStr";

        public const string SVD_DIG_SOFTWARE_REVISION_STR = "softwareRevisionStr";

        public const string CURRENT_MINLIMIT = "&&CurrentLimitMin&&";

        public const string CURRENT_MAXLIMIT = "&&CurrentLimitMax&&";

        /// <summary>
        /// The minimum limit Kp Up in V3.
        /// </summary>
        public const double KP_UP_MIN_LIMIT_V3 = 0.1;
        /// <summary>
        /// The maximum limit Kp Up in V3.
        /// </summary>
        public const double KP_UP_MAX_LIMIT_V3 = 120.0;
        /// <summary>
        /// The minimum limit Tv Up in V3.
        /// </summary>
        public const ushort TV_UP_MIN_LIMIT_V3 = 10;
        /// <summary>
        /// The maximum limit Tv Up in V3.
        /// </summary>
        public const ushort TV_UP_MAX_LIMIT_V3 = 450;
        /// <summary>
        /// The minimum limit tolerance in V3.
        /// </summary>
        public const double TOLERANCE_MIN_LIMIT_V3 = 0.31;
        /// <summary>
        /// The maximum limit tolerance in V3.
        /// </summary>
        public const double TOLERANCE_MAX_LIMIT_V3 = 10.0;
    }
}
