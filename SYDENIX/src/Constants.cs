/*
 * Holds the named values the rest of the program looks up by name: string keys for menus, menu
 * states, private object limits, command sequences and device variables, plus numeric module type
 * codes, response codes, fill-fluid coefficients and unit conversion factors. Every member is a
 * compile-time constant in one static class, so nothing is created and no value changes at run
 * time. Public members can be reached from other assemblies and internal ones only from this
 * assembly. A const value is copied into each caller when it compiles, so a changed public value
 * reaches another assembly only after that assembly is rebuilt.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;

namespace SYDENIX
{
    /// <summary>
    /// Static, so it can't be instantiated or inherited. Some string values here are shared by two
    /// constant names, as noted below, so editing one value can quietly split or merge keys that
    /// other code treats as one.
    /// </summary>
    public static class Constants
    {    
        /// <summary>
        /// Turns off the CA2104 analyzer warning for the next member only. A const string is
        /// immutable anyway, so the attribute changes nothing at run time.
        /// </summary>
        [SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes", Justification = "This maps to a constant.")]
        public const string ResourceNameSpace = "DRAVEVIO DTM 266-PA";  // constant for the namespace to be used for resource management

        #region DTGPrivate Section
        /// <summary>
        /// Many keys in this region put a category between double ampersands ahead of the item
        /// name, such as &amp;&amp;private&amp;&amp;, &amp;&amp;ObjectLimit&amp;&amp;,
        /// &amp;&amp;Sequence_State&amp;&amp; and &amp;&amp;Menu_State&amp;&amp;. The whole string
        /// is the key, so the markers must stay exactly as written.
        /// </summary>
        public const string USERLEVEL = "&&private&&UserLevel";
        /// <summary>
        /// The four ObjectLimit keys share one prefix and differ only in the item name after it.
        /// </summary>
        public const string LIMIT_MV_BLENDE_DUESE = "&&ObjectLimit&&mvBlendeDuese";
        public const string LIMIT_MV_MEDIUM_TYPE = "&&ObjectLimit&&mvMediumType";
        public const string LIMIT_PB_WRITE_LOCK = "&&ObjectLimit&&pbWriteLock";   // this is to identify the current HW Lock status
        public const string LIMIT_PB_METER_OPTION = "&&ObjectLimit&&pbMeterOption";
        /// <summary>
        /// Upload and download states share the &amp;&amp;Sequence_State&amp;&amp; prefix and
        /// differ only in their upper-case suffix.
        /// </summary>
        public const string SEQUENCE_STATE_UPLOAD = "&&Sequence_State&&UPLOAD";    // this is to indicate to the CommChannel that we are doing an Upload
        public const string SEQUENCE_STATE_DOWNLOAD = "&&Sequence_State&&DOWNLOAD";  //this is to indicate to the CommChannel that we are doing a Dowload
        /// <summary>
        /// A plain menu identifier with no &amp;&amp; prefix, unlike the menu-state key on the next
        /// line.
        /// </summary>
        public const string MENU_IDENTIFICATION = "Identification";
        /// <summary>
        /// Not equal to MENU_CONNECT: this value wraps Connect in &amp;&amp;Menu_State&amp;&amp;,
        /// so the two strings never compare equal.
        /// </summary>
        public const string PRIVATE_MENUSTATE_CONNECT = "&&Menu_State&&Connect";
        /// <summary>
        /// Same value as MENU_MenuSetSlaveAddress further down, so both names refer to one menu
        /// entry.
        /// </summary>
        public const string MENU_MENUSETSLAVEADDR = "MenuSetSlaveAddr";
        public const string MENU_LOADFROMDEVICE = "LoadFromDevice";     //used for full upload icon to be shown on the application
        public const string MENU_SAVETODEVICE = "SaveToDevice";     //used for full download icon to be shown on the application
        public const string MENU_LOADFROMDATABASE = "LoadFromDataBase";     //used for LoadFromDatabase icon to be shown on the application
        public const string MENU_SAVETODATABASE = "SaveToDataBase";     //used for SaveToDatabase icon to be shown on the application
        public const string MENU_PRINT = "Print";               //used for Print icon to be shown on the application
        /// <summary>
        /// Same value as MENU_OEM below. MENU_STATEOEM also puts this same text after
        /// &amp;&amp;Menu_State&amp;&amp;.
        /// </summary>
        public const string OEM_LogOn = "DTM_OEM_MENU";             //used for OEM Logon menu displayed in the DTM
        /// <summary>
        /// The easy-setup sequence names come as a pair, one for each transfer direction.
        /// </summary>
        public const string EASYSETUP_UPLOADSEQUENCE = "Easysetup_Upload";
        public const string EASYSETUP_DOWNLOADSEQUENCE = "Easysetup_Download";
        /// <summary>
        /// Internal, so these sequence names can be used only from inside this assembly, unlike the
        /// public easy-setup names above.
        /// </summary>
        internal const string PARAMETERIZE_UPLOAD = "Parameterize_Upload";      //used in Full upload command
        internal const string AFTER_EASYSETUP_UPLOAD = "After_Easysetup";     //used in Full upload command
        /// <summary>
        /// Short lower-case words, unlike the mixed-case sequence names around them. Any
        /// case-sensitive comparison needs this exact casing.
        /// </summary>
        public const string FULLUPLOAD = "upload";   
        public const string FULLDOWNLOAD = "download";   

        /// <summary>
        /// Pairs with IDENTIFY_UPLOAD further down, which has the matching Identify_Upload value.
        /// </summary>
        internal const string IDENTIFY_DOWNLOAD = "Identify_Download";      //used in Full download command
        /// <summary>
        /// The three primary-variable bias sequences write a bias value, reset it and write a zero
        /// value. The _SP names below repeat the set with _SP added to each value.
        /// </summary>
        internal const string SEQ_PARAM_PRVAR_BIAS_VAL = "Write_PV_Bias_Value";      // used in biasing procedure
        internal const string SEQ_PARAM_PRVAR_BIAS_RESET = "Write_PV_Bias_Reset";    // used in biasing procedure
        internal const string SEQ_PARAM_PRVAR_BIAS_ZERO = "Write_PV_ZERO_Value";     // used in biasing procedure
        internal const string SEQ_WRITE_PILD = "Seq_Write_PILD";     //used in LQM in full download command
        /// <summary>
        /// The value is upper case and matches the constant name, unlike most sequence names here,
        /// which use mixed case.
        /// </summary>
        internal const string WRITE_CONFIGURATION = "WRITE_CONFIGURATION";      //used in Parameterization - Full Download command
        internal const string SEQ_READ_PARALLELSHIFT = "Seq_Read_ParallelShift";   //used in Parameterization - Full Download command
        internal const string OBSERVEOBJECTS_READ = "ObserveObjects_Read";   //used in Parameterization - Full Download command
        /// <summary>
        /// WRITE_AI3_FSAFETYPE names a write sequence. AI3__FSAFE_TYPE, with its double underscore,
        /// has the same shape as the AIn__ device variable names used elsewhere in this class.
        /// </summary>
        internal const string WRITE_AI3_FSAFETYPE = "WRITE_AI3_FSAFETYPE";
        internal const string AI3__FSAFE_TYPE = "AI3__FSAFE_TYPE";
        /// <summary>
        /// Repeat the three bias sequences above, with _SP at the end of each value, so each bias
        /// step has a static-pressure twin.
        /// </summary>
        internal const string SEQ_PARAM_PRVAR_BIAS_VAL_SP = "Write_PV_Bias_Value_SP";      // used in Static pressure value bias
        internal const string SEQ_PARAM_PRVAR_BIAS_RESET_SP = "Write_PV_Bias_Reset_SP";    // used in Static pressure value bias
        internal const string SEQ_PARAM_PRVAR_BIAS_ZERO_SP = "Write_PV_ZERO_Value_SP";     // used in Static pressure value reset bias
        /// <summary>
        /// READ_USERCURVE and WRITE_USERCURVE form a read/write pair, one for each transfer
        /// direction.
        /// </summary>
        internal const string READ_USERCURVE = "READ_USERCURVE";      //used in Parameterization - Full Upload command
        internal const string WRITE_USERCURVE = "WRITE_USERCURVE";      //used in Parameterization - Full download command
        /// <summary>
        /// The _NONDP variant is the base value with _NONDP added. The same pattern recurs for the
        /// three simulation sequences below.
        /// </summary>
        internal const string PARAMETERIZE_DOWNLOAD_NOWRITE = "Parameterize_Download_NoWrite";      //used in  Full download command
        internal const string PARAMETERIZE_DOWNLOAD_NOWRITE_NONDP = "Parameterize_Download_NoWrite_NONDP";      //used in  Full download command
        internal const string WRITEPROTECTION_READ = "WriteProtection_Read";   //used in Write Protection and Reset Menu 
        internal const string WRITEPROTECTION_WRITE = "WriteProtection_Write";   //used in Write Protection and Reset Menu 
        /// <summary>
        /// There are three simulation sequences (combined, input and output), each followed further
        /// down by a twin whose value ends in _NONDP.
        /// </summary>
        internal const string SEQ_SIM_DOWNLOAD = "Seq_Write_Simulation";                        //used in full download command
        internal const string SEQ_INPUT_SIM_DOWLOAD = "Seq_Write_InputSimulation";              //used in full download command
        internal const string SEQ_OUTPUT_SIM_DOWLOAD = "Seq_Write_OutputSimulation";            //used in full download command
        internal const string SEQ_SIM_DOWNLOAD_NONDP = "Seq_Write_Simulation_NONDP";                        //used in full download command
        internal const string SEQ_INPUT_SIM_DOWLOAD_NONDP = "Seq_Write_InputSimulation_NONDP";              //used in full download command
        internal const string SEQ_OUTPUT_SIM_DOWLOAD_NONDP = "Seq_Write_OutputSimulation_NONDP";            //used in full download command
        /// <summary>
        /// The value is the shortened WRITE_DIAG_SIMLN, not the longer constant name.
        /// </summary>
        internal const string WRITE_DIAG_SIMULATION = "WRITE_DIAG_SIMLN";
        /// <summary>
        /// Keys match on exact text, so this value's spelling has to stay in step with whatever
        /// reads it.
        /// </summary>
        internal const string SEQ_WRITE_LRV_URV = "Seq_Write_Diff_Measurmnt";
        internal const string WRITE_MOUNTPOSITION = "Seq_Write_Correct_Mnt_pos";    //used in full download command
        /// <summary>
        /// Pairs with IDENTIFY_DOWNLOAD above.
        /// </summary>
        internal const string IDENTIFY_UPLOAD = "Identify_Upload";              //used in full upload command 
        internal const string ONCONNECT = "OnConnect";              //used in onconnect
        /// <summary>
        /// The value READ_TOTALIZER_STATUS differs from the constant name, so a text search for the
        /// key has to use the value.
        /// </summary>
        internal const string SEQ_READ_TOT_STATUS = "READ_TOTALIZER_STATUS";  
        /// <summary>
        /// The value matches the constant name. SVD_WRITEPROTECTION and SVD_WRITEPROTECTIONDISPLAY
        /// further down are separate write-protection variables with other values.
        /// </summary>
        internal const string PB__HW_WRITE_PROTECTION = "PB__HW_WRITE_PROTECTION";             //used in Identification full upload command.

        #endregion

        #region Public Section

        //Commen menu options
        public const string MENU_CONNECT = "Connect";
        /// <summary>
        /// Connect and Disconnect are plain menu identifiers. The
        /// &amp;&amp;Menu_State&amp;&amp;Connect key above is a different string.
        /// </summary>
        public const string MENU_DISCONNECT = "Disconnect";
        public const string MENU_MAIN_OPERATION = "MainOperation";

        //Message
        public const string MENU_TEMPLATE = "Template";
        /// <summary>
        /// Menu identifiers in this block are plain words or upper-case codes without the
        /// &amp;&amp; prefix that menu-state keys carry.
        /// </summary>
        public const string MENU_EASY_SETUP = "EasySetUp";
        public const string MENU_ABOUT = "About";       
        /// <summary>
        /// Duplicates the value of MENU_MENUSETSLAVEADDR above. Either name yields the same string.
        /// </summary>
        public const string MENU_MenuSetSlaveAddress = "MenuSetSlaveAddr";
		public const string MENU_PARAMETERIZE = "Parameterize";
		public const string MENU_SIMULATION = "Simulation";
		public const string MENU_CONFIGURATION = "Configuration";
		public const string MENU_OPERATE = "Operate";
		public const string MENU_CALIBRATION = "Calibration";
		public const string MENU_DIAGNOSIS = "Diagnosis";
		/// <summary>
		/// The value is Reset, not Extras. Code that reads this constant gets Reset.
		/// </summary>
		public const string MENU_EXTRAS = "Reset";
		/// <summary>
		/// Same value as OEM_LogOn above. MENU_STATEOEM also puts this text after
		/// &amp;&amp;Menu_State&amp;&amp;.
		/// </summary>
		public const string MENU_OEM = "DTM_OEM_MENU";  
		public const string MENU_PNO_ID_Settings = "PNO_ID_SETTING";
		/// <summary>
		/// The value starts with DTM_, like the OEM menu key.
		/// </summary>
		public const string MENU_WRITEPROTECTION = "DTM_WRITEPROTECTION";
        /// <summary>
        /// NOT_USED is the int 250, which differs from every module type code listed below (142 to
        /// 169, and 252).
        /// </summary>
        public const int NOT_USED = 250;
		/// <summary>
		/// A bare word, different from the DTM_OEM_MENU key, so the two never compare equal.
		/// </summary>
		public const string OEM = "OEM";
		
		/// <summary>
		/// A plain menu identifier like the others in this block.
		/// </summary>
		public const string MENU_CONFIGUREMODULES = "ConfigureModules";
		
        //SVD Variables
        //Optional Device Features
        internal const string SVD_OPER_FEATURES_SUPPORTED = "PB__FEATURE__Supported";
        internal const string SVD_OPER_FEATURES_ENABLED = "PB__FEATURE__Enabled";

 
       //Operation Diagnostics
        public const string SVD_BIT_DIA_HW_ELECTR = "BIT_DIA_HW_ELECTR";
        public const string SVD_BIT_DIA_MEM_CHKSUM = "BIT_DIA_MEM_CHKSUM";
        public const string SVD_BIT_DIA_CONF_INVAL = "BIT_DIA_CONF_INVAL";
        public const string SVD_BIT_DIA_WARMSTART = "BIT_DIA_WARMSTART";
        public const string SVD_BIT_DIA_COLDSTART = "BIT_DIA_COLDSTART";
        /// <summary>
        /// MAINTAINANCE is spelt this way in the value, so lookups must use the same spelling.
        /// </summary>
        public const string SVD_BIT_DIA_MAINTAINANCE = "BIT_DIA_MAINTAINANCE";
        public const string SVD_BIT_DIA_ELEK_EEPROM_ERROR = "BIT_DIA_ELEK_EEPROM_ERROR";
        public const string SVD_BIT_DIA_ELEK_MAX_WRITE_CYCLES = "BIT_DIA_ELEK_MAX_WRITE_CYCLES";
        public const string SVD_BIT_DIA_ELEK_DATA_ERROR = "BIT_DIA_ELEK_DATA_ERROR";
        public const string SVD_BIT_DIA_FACTORY_DATA_ERROR = "BIT_DIA_FACTORY_DATA_ERROR";
        public const string SVD_BIT_DIA_FIELD_KONFI_DATA_ERROR = "BIT_DIA_FIELD_KONFI_DATA_ERROR";
        public const string SVD_BIT_DIA_FIELD_FACTORY_DATA_ERROR = "BIT_DIA_FIELD_FACTORY_DATA_ERROR";
        /// <summary>
        /// The memory alarm bits cover ROM, internal RAM and external RAM, one key each.
        /// </summary>
        public const string SVD_BIT_DIA_ALARM_ROM = "BIT_DIA_ALARM_ROM";
        public const string SVD_BIT_DIA_ALARM_INT_RAM = "BIT_DIA_ALARM_INT_RAM";
        public const string SVD_BIT_DIA_ALARM_EXT_RAM = "BIT_DIA_ALARM_EXT_RAM";
        public const string SVD_BIT_DIA_MALFUNCTION = "BIT_DIA_MALFUNCTION";
        public const string SVD_BIT_DIA_MEASUREMENT = "BIT_DIA_MEASUREMENT";
        public const string SVD_BIT_DIA_SENS_EEPROM_ERROR = "BIT_DIA_SENS_EEPROM_ERROR";
        public const string SVD_BIT_DIA_SENS_MAX_WRITE_CYCLES = "BIT_DIA_SENS_MAX_WRITE_CYCLES";
        public const string SVD_BIT_DIA_SENS_DATA_ERROR = "BIT_DIA_SENS_DATA_ERROR";
        /// <summary>
        /// The current-status bits come as MIN and MAX here, with a FIX bit at the end of the
        /// block.
        /// </summary>
        public const string SVD_BIT_DIA_STATUS_CURR_MIN = "BIT_DIA_STATUS_CURR_MIN";
        public const string SVD_BIT_DIA_STATUS_CURR_MAX = "BIT_DIA_STATUS_CURR_MAX";
        public const string SVD_BIT_DIA_MV_IN_DIFF_PRESS_OUT_OF_RANGE = "BIT_DIA_MV_IN_DIFF_PRESS_OUT_OF_RANGE";
        public const string SVD_BIT_DIA_MV_IN_PRESS_OUT_OF_RANGE = "BIT_DIA_MV_IN_PRESS_OUT_OF_RANGE";
        public const string SVD_BIT_DIA_MV_IN_TEMP_OUT_OF_RANGE = "BIT_DIA_MV_IN_TEMP_OUT_OF_RANGE";
        /// <summary>
        /// The TTRB and PTRB bits come as OUT_OF_LIMITS and OUT_OF_RANGE pairs for the PV, with
        /// extra PTRB limit bits for temperature and static pressure.
        /// </summary>
        public const string SVD_BIT_DIA_TTRB_PV_OUT_OF_LIMITS = "BIT_DIA_TTRB_PV_OUT_OF_LIMITS";
        public const string SVD_BIT_DIA_TTRB_PV_OUT_OF_RANGE = "BIT_DIA_TTRB_PV_OUT_OF_RANGE";
        public const string SVD_BIT_DIA_PTRB_PV_OUT_OF_LIMITS = "BIT_DIA_PTRB_PV_OUT_OF_LIMITS";
        public const string SVD_BIT_DIA_PTRB_PV_OUT_OF_RANGE = "BIT_DIA_PTRB_PV_OUT_OF_RANGE";
        public const string SVD_BIT_DIA_PTRB_TEMP_OUT_OF_LIMITS = "BIT_DIA_PTRB_TEMP_OUT_OF_LIMITS";
        public const string SVD_BIT_DIA_PTRB_STAT_PRESS_OUT_OF_LIMITS = "BIT_DIA_PTRB_STAT_PRESS_OUT_OF_LIMITS";
        /// <summary>
        /// KONFI_DATA_ERROR stands alone here. The ELEK, FACTORY and FIELD data-error bits above
        /// are separate keys.
        /// </summary>
        public const string SVD_BIT_DIA_KONFI_DATA_ERROR = "BIT_DIA_KONFI_DATA_ERROR";
        public const string SVD_BIT_DIA_DEVICE_BUSY = "BIT_DIA_DEVICE_BUSY";
        public const string SVD_BIT_DIA_COMM_TIMEOUT = "BIT_DIA_COMM_TIMEOUT";
        /// <summary>
        /// The fixed-current status bit completes the MIN and MAX current bits above.
        /// </summary>
        public const string SVD_BIT_DIA_STATUS_CURR_FIX = "BIT_DIA_STATUS_CURR_FIX";

        //SYDENIX
        internal const string SVD_TAG = "TAG";       
        //Specific Variables
        public const string SVD_TREND = "TREND_FILTER";
        /// <summary>
        /// The module type variable. Its display counterpart SVD_MODULETYPEDISPLAY further down
        /// adds _DISPLAY to the same value.
        /// </summary>
        public const string SVD_MODULETYPE = "PT__SENSOR_TYPE";
        /// <summary>
        /// The hardware and software revision display variables use lower camel case, unlike the
        /// PT__ and PB__ names around them.
        /// </summary>
        public const string SVD_HARDWARE_REV_DISPLAY = "hardwareRevisionHART_Display";		
		public const string SVD_SOFTWARE_REV_DISPLAY = "softwareRevisionHART_Display"; 
		/// <summary>
		/// Constants named with a double underscore here equal their own values, so the name itself
		/// is the key.
		/// </summary>
		internal const string PT__SECONDARY_VALUE_1_UNIT = "PT__SECONDARY_VALUE_1_UNIT";         
        /// <summary>
        /// Scale points at 0 and 100. SVD_LOSTATICPRESSURE and SVD_HISTATICPRESSURE below use the
        /// same _0 and _100 endings for static pressure.
        /// </summary>
        internal const string PT__SCALE_IN_0 = "PT__SCALE_IN_0";
        internal const string PT__SCALE_IN_100 = "PT__SCALE_IN_100";        
        /// <summary>
        /// The lower and upper range temperature variables form a pair.
        /// </summary>
        internal const string SVD_LOWERRANGETEMP = "LowerRangeTemp";
        internal const string SVD_UPPERRANGETEMP = "UpperRangeTemp";
        /// <summary>
        /// The low and high sensor limits pair with the LO_LIM and HI_LIM static-pressure limits
        /// below.
        /// </summary>
        internal const string PT__SENSOR_LO_LIM = "PT__SENSOR_LO_LIM";
        internal const string PT__SENSOR_HI_LIM = "PT__SENSOR_HI_LIM";  
		/// <summary>
		/// Minimum span for the PDP measurement and for static pressure. The static value adds
		/// STATIC_P_ to the same name.
		/// </summary>
		internal const string SVD_PTRB_PDP_MINSPAN = "PT__CAL_MIN_SPAN";
        internal const string SVD_PTRB_STATIC_MINSPAN = "PT__STATIC_P_CAL_MIN_SPAN";
        /// <summary>
        /// Same value as SVD_DESCRIPTOR further down, so both names address one variable.
        /// </summary>
        internal const string SVD_PBDESCRIPTOR = "PB__DESCRIPTOR";
        /// <summary>
        /// An int, unlike the variable-name strings around it.
        /// </summary>
        internal const int SVDGROUP_SINGLEDATAACCESS = 36;
        /// <summary>
        /// The remote-seal filling fluid and the condensate and steam densities are plain
        /// camel-case variable names.
        /// </summary>
        internal const string SVD_FillingFluidRemoteSeals = "FillingFluidRemoteSeals";
        internal const string SVD_CONDENSATEDENSITY = "CondensateDensity";
        internal const string SVD_STEAMDENSITY = "SteamDensity";
        /// <summary>
        /// The SEQ_ prefix names sequences, while the SVD_ neighbours name variables.
        /// </summary>
        internal const string SEQ_LEVELCURR = "SetLevelCurr";
        /// <summary>
        /// Two write sequences that differ only in their trailing number.
        /// </summary>
        internal const string SEQ_W_CMD_45 = "Seq_Write_CMD_45";
        internal const string SEQ_W_CMD_46 = "Seq_Write_CMD_46";     
        /// <summary>
        /// The low and high temperature sensor limits form a pair.
        /// </summary>
        internal const string SVD_LOTEMPERATURESENSORLIMIT = "PT__LOW_TEMPERATURE_LIMIT";
        internal const string SVD_HITEMPERATURESENSORLIMIT = "PT__HIGH_TEMPERATURE_LIMIT";
		/// <summary>
		/// The static pressure sensor limits are declared high first, then low.
		/// </summary>
		internal const string SVD_HISTATICPRESSURESENSORLIMIT = "PT__STATIC_PRESSURE_SENSOR_HI_LIM"; 
		internal const string SVD_LOSTATICPRESSURESENSORLIMIT = "PT__STATIC_PRESSURE_SENSOR_LO_LIM";	
        /// <summary>
        /// The static pressure scale points use the _100 and _0 endings, like PT__SCALE_IN_0 and
        /// PT__SCALE_IN_100 above.
        /// </summary>
        internal const string SVD_HISTATICPRESSURE = "PT__STATIC_P_SCALE_IN_100";
        internal const string SVD_LOSTATICPRESSURE = "PT__STATIC_P_SCALE_IN_0";
        /// <summary>
        /// The sensor temperature unit. The static-pressure secondary-value unit on the next line
        /// follows the PT__SECONDARY_VALUE_1_UNIT form above.
        /// </summary>
        internal const string SVD_SENSORTEMPERATUREUNIT = "PT__TEMPERATURE_UNIT";
        internal const string PT__STATIC_P_SEC_VALUE_1_UNIT = "PT__STATIC_P_SEC_VALUE_1_UNIT";
      
       //Errors	
		public const string SVD_MEM_FAIL = "MEM_FAILURE";
        public const string SVD_OUT_READBACK_FAILURE = "OUT_READBACK_FAILURE";
        public const string SVD_ELEC_INTERF_ERROR = "ELEC_INTERF_ERROR";
        public const string SVD_ELEC_INTERF_ERROR_SIMULATION = "ELEC_INTERF_ERROR_SIMULATION";
        /// <summary>
        /// Differs from SVD_NON_VOL_MEM_BURN_ERROR in the failures block, whose value is
        /// NON_VOL_MEM_BURN_ERROR_SENSOR, so the two keys never collide.
        /// </summary>
        public const string SVD_NON_VOL_MEMBURN_ERROR = "NON_VOL_MEMBURN_ERROR";		
        public const string SVD_UNREL_OUT_CURR = "UNREL_OUT_CURR";
        public const string SVD_DIG_ANALOG_CONV_PRO = "DIG_ANALOG_CONV_PRO";
        public const string SVD_WRONG_DEV_CONFIG = "WRONG_DEV_CONFIG";

        //Failures
        public const string SVD_SENSOR_INVALID = "SENSOR_INVALID";
        public const string SVD_MIS_PRI_SIGNAL = "MIS_PRI_SIGNAL";
        public const string SVD_INVALID_SENSOR = "INVALID_SENSOR";
        public const string SVD_SENSOR_MEM_FAIL = "SENSOR_MEM_FAIL";
        /// <summary>
        /// The PDP, static pressure and sensor temperature failures each have their own key.
        /// </summary>
        public const string SVD_PDP_SENSOR_FAIL = "PDP_SENSOR_FAIL";
        public const string SVD_STATIC_PRESS_SENSOR_FAIL = "STATIC_PRESS_SENSOR_FAIL";       
        public const string SVD_SENSOR_TEMP_FAIL = "SENSOR_TEMP_FAIL";
        /// <summary>
        /// The value adds _SENSOR to the constant's base name.
        /// </summary>
        public const string SVD_NON_VOL_MEM_BURN_ERROR = "NON_VOL_MEM_BURN_ERROR_SENSOR";
      
      //Maintenance
        public const string SVD_LOOP_TEST = "LOOP_TEST";
        public const string SVD_INP_SIMLN_ACTIVE = "INP_SIMLN_ACTIVE";
        public const string SVD_PDP_SIMLN_ACTIVE = "PDP_SIMLN_ACTIVE";
        public const string SVD_STAT_PRESS_SIMLN_ACTIVE = "STAT_PRESS_SIMLN_ACTIVE";
        public const string SVD_SENS_TEMP_SIMLN_ACTIVE = "SENS_TEMP_SIMLN_ACTIVE";
		
		//Outofspecification
		public const string SVD_CONFIG_ERROR = "CONFIG_ERROR";
        public const string SVD_TREND_CONFIG_ERROR = "TREND_CONFIG_ERROR";
        public const string SVD_TOTAL_CONFIG_ERROR = "TOTAL_CONFIG_ERROR";
        public const string SVD_CONFIG_CHANGED = "CONFIG_CHANGED";
        /// <summary>
        /// Pressure, limit and working-pressure keys for the measured quantities.
        /// </summary>
        public const string SVD_PRESS_OVERANGE = "PRESS_OVERANGE";
        public const string SVD_PDP_OUT_LIMIT = "PDP_OUT_LIMIT";
        public const string SVD_STATIC_PRESS_OUT_LIMIT = "STATIC_PRESS_OUT_LIMIT";
        public const string SVD_SENS_TEMP_OUT_LIMIT = "SENS_TEMP_OUT_LIMIT";
        public const string SVD_MAX_WORK_PRESS_EXCEED = "MAX_WORK_PRESS_EXCEED";
        /// <summary>
        /// The saturation, primary-value and static-pressure keys each come as a general, LOW and
        /// HIGH triple.
        /// </summary>
        public const string SVD_ANALOG_OUT_SATURATED = "ANALOG_OUT_SATURATED";
        public const string SVD_ANALOG_OUT_LOW_SATURATED = "ANALOG_OUT_LOW_SATURATED";
        public const string SVD_ANALOG_OUT_HIGH_SATURATED = "ANALOG_OUT_HIGH_SATURATED";
        public const string SVD_PRI_VAL_OUT_RANGE = "PRI_VAL_OUT_RANGE";
        public const string SVD_PRI_VAL_OUT_LOW_RANGE = "PRI_VAL_OUT_LOW_RANGE";
        public const string SVD_PRI_VAL_OUT_HIGH_RANGE = "PRI_VAL_OUT_HIGH_RANGE";
        public const string SVD_STATICPRESSURE_VAL_OUT_RANGE = "STATICPRESSURE_VAL_OUT_RANGE";
        public const string SVD_STATICPRESSURE_VAL_OUT_LOW_RANGE = "STATICPRESSURE_VAL_OUT_LOW_RANGE";
        public const string SVD_STATICPRESSURE_VAL_OUT_HIGH_RANGE = "STATICPRESSURE_VAL_OUT_HIGH_RANGE";
        /// <summary>
        /// The PILD output key, followed by the impulse-line keys: general, high side, low side and
        /// an undetected case.
        /// </summary>
        public const string SVD_PILD_OUTPUT = "PILD_OUTPUT";
        public const string SVD_IMPULSE_LINES_PLUG = "IMPULSE_LINES_PLUG";
        public const string SVD_IMPULSE_LINES_HIGH_PLUG = "IMPULSE_LINES_HIGH_PLUG";
        public const string SVD_IMPULSE_LINES_LOW_PLUG = "IMPULSE_LINES_LOW_PLUG";
        public const string SVD_ONE_UNDETECT_IMPULSE_LINE_PLUG = "ONE_UNDETECT_IMPULSE_LINE_PLUG";

        //Functioncheck
        public const string SVD_CHANGED_OPER_COND = "CHANGED_OPER_COND";
        public const string SVD_POWER_SUPPLY_WARNING = "POWER_SUPPLY_WARNING"; 
        public const string SVD_POWER_SUPPLY_LOW = "POWER_SUPPLY_LOW";       
        public const string SVD_POWER_SUPPLY_HIGH = "POWER_SUPPLY_HIGH";

        //Simulation
        public const string SVD_ELEC_TEMP_OUT_LIMIT = "ELEC_TEMP_OUT_LIMIT";
        public const string SVD_ELEC_TEMP_OUT_LOW_LIMIT = "ELEC_TEMP_OUT_LOW_LIMIT";
        public const string SVD_ELEC_TEMP_OUT_HIGH_LIMIT = "ELEC_TEMP_OUT_HIGH_LIMIT";
        /// <summary>
        /// Replacement information and the first replacement-request key.
        /// </summary>
        public const string SVD_REPLACE_INFO = "REPLACE_INFO";    
        public const string SVD_REPLACE_REQ_BOTH_DIRECTION_VALID = "REPLACE_REQ_BOTH_DIRECTION_VALID";

        //Diagnosis
        public const string SVD_REPLACE_REQ_FE_CB_NOT_APPLICABLE = "REPLACE_REQ_FE_CB_NOT_APPLICABLE";
        /// <summary>
        /// The value reads REPLACE_ENABLED_FE_CB_NOT_APPLICABLE, and code using this constant gets
        /// that text.
        /// </summary>
        public const string SVD_REPLACE_REQ_CB_FE_NOT_APPLICABLE = "REPLACE_ENABLED_FE_CB_NOT_APPLICABLE";
        /// <summary>
        /// PB__ diagnosis variables. The two simulation-status names differ only in the _EXT
        /// ending.
        /// </summary>
        public const string SVD_DIAGNOSIS = "PB__DIAGNOSIS_EXT";
        public const string SVD_DIAGNOSIS_SIMLN = "PB__DIAGNOSIS_SIMULATION_STATUS";
        public const string SVD_DIAG_SIMUL_STATUS = "PB__DIAGNOSIS_SIMULATION_STATUS_EXT";
		
		//Extras 
        public const string SVD_DIAGNOSIS_CONFIG = "PB__DIAGNOSIS_MASK_EXT_CONFIG";

        //AI3 SVD Variables
        internal const string AI3__OUT__VALUE = "AI3__OUT__value";
        internal const string AI3__OUT__VALUE_DEVICE = "AI3__OUT__value_device";
       
        //End of AI3 SVD Variables

        //AI2 SVD Variables
        internal const string AI2__OUT__VALUE = "AI2__OUT__value";
        //End of AI2 SVD Variables

        //AI1 SVD Variables
        internal const string AI1__OUT__VALUE = "AI1__OUT__value";  
        //End of AI1 SVD Variables

        //To show OUT values in temp for calculations  
		internal const string AI3__OUT__VALUE_TEMP = "AI3__OUT__value_temp";
        internal const string AI2__OUT__VALUE_TEMP = "AI2__OUT__value_temp";
        internal const string AI1__OUT__VALUE_TEMP = "AI1__OUT__value_temp";          

        /// <summary>
        /// Standard gravity as a float. For example, one metre of water at 1000 kg/m3 gives 1000 ×
        /// 9.80665 × 1 = 9806.65 Pa, which is 98.0665 mbar.
        /// </summary>
        public const float ACCELERELATION_OF_GRAVITY = 9.80665f;        

        //SVD Variables used to show and store write opeartion once the edit controls lost focus                
        //<slot4 index variables>
        internal const string SLOT4_INDEX12_READ_WRITE = "Slot4_Index12_Read_Write";              
        /// <summary>
        /// Slot and index numbers are written into both the name and the value. Every slot 4 entry
        /// is a combined read/write key.
        /// </summary>
        internal const string SLOT4_INDEX11_READ_WRITE = "Slot4_Index11_Read_Write";
        internal const string SLOT4_INDEX94_READ_WRITE = "Slot4_Index94_Read_Write";
        internal const string SLOT4_INDEX109_READ_WRITE = "Slot4_Index109_Read_Write";
        internal const string SLOT4_INDEX78_READ_WRITE = "Slot4_Index78_Read_Write";
        internal const string SLOT4_INDEX77_READ_WRITE = "Slot4_Index77_Read_Write";
        internal const string SLOT4_INDEX103_READ_WRITE = "Slot4_Index103_Read_Write";
        internal const string SLOT4_INDEX104_READ_WRITE = "Slot4_Index104_Read_Write";
        internal const string SLOT4_INDEX105_READ_WRITE = "Slot4_Index105_Read_Write";
        internal const string SLOT4_INDEX106_READ_WRITE = "Slot4_Index106_Read_Write";
        internal const string SLOT4_INDEX107_READ_WRITE = "Slot4_Index107_Read_Write";
        internal const string SLOT4_INDEX108_READ_WRITE = "Slot4_Index108_Read_Write";
        //</slot4 index variables>

        //<slot1 index variables>
        internal const string SLOT1_INDEX5_READ_WRITE = "Slot1_Index5_Read_Write";
        /// <summary>
        /// Slots 1, 2 and 3 each have an Index5 read/write key and Index10 read, write and
        /// write-simulation keys. Slot 3 adds Index14.
        /// </summary>
        internal const string SLOT1_INDEX10_READ = "Slot1_Index10_Read";
        internal const string SLOT1_INDEX10_WRITE = "Slot1_Index10_Write";
        internal const string SLOT1_INDEX10_WRITE_SIMULATION = "Slot1_Index10_Write_simulation";
        //</slot1 index variables>

        //<slot2 index variables>
        internal const string SLOT2_INDEX5_READ_WRITE = "Slot2_Index5_Read_Write";
        /// <summary>
        /// Same four-key layout as slot 1, with Slot2 in each value.
        /// </summary>
        internal const string SLOT2_INDEX10_READ = "Slot2_Index10_Read";
        internal const string SLOT2_INDEX10_WRITE = "Slot2_Index10_Write";
        internal const string SLOT2_INDEX10_WRITE_SIMULATION = "Slot2_Index10_Write_simulation";
        //</slot2 index variables>

        //<slot3 index variables>
        internal const string SLOT3_INDEX5_READ_WRITE = "Slot3_Index5_Read_Write";
        /// <summary>
        /// Same as slots 1 and 2 apart from the extra Index14 read/write key below.
        /// </summary>
        internal const string SLOT3_INDEX10_READ = "Slot3_Index10_Read";
        internal const string SLOT3_INDEX10_WRITE = "Slot3_Index10_Write";
        /// <summary>
        /// The only Index14 key, found only in slot 3.
        /// </summary>
        internal const string SLOT3_INDEX14_READ_WRITE = "Slot3_Index14_Read_Write";
        internal const string SLOT3_INDEX10_WRITE_SIMULATION = "Slot3_Index10_Write_simulation";     
        //</slot3 inde variables> 

        //<slot0 index variables> 
        internal const string SLOT0_INDEX2_READ_WRITE = "Slot0_Index2_Read_Write";
        //</slot0 inde variables>

        // CalculateCoefficients constants

        internal const float DRAVEVIO_FILL_CONSTANT_A = 9.42f;
        /// <summary>
        /// The DRAVEVIO fill constants A, B and C are floats, so values such as -1.004912 keep
        /// single precision.
        /// </summary>
        internal const float DRAVEVIO_FILL_CONSTANT_B = -1.004912f;
        internal const float DRAVEVIO_FILL_CONSTANT_C = 1.064f;
        /// <summary>
        /// Named float literals whose values match their names. COEFFICIENTS_FOUR is an int, so in
        /// an expression with only int operands it keeps integer arithmetic: 7 / COEFFICIENTS_FOUR
        /// is 1.
        /// </summary>
        internal const float COEFFICIENTS_ZERO = 0.0f;
        internal const float COEFFICIENTS_TEN = 10.0f;
        internal const float COEFFICIENTS_TWO = 2.0f;        
        internal const int COEFFICIENTS_FOUR = 4;
        internal const float COEFFICIENTS_MINUS_THREE = -3.0f;
        internal const float COEFFICIENTS_MINUS_SEVEN = -7.0f;
        internal const float COEFFICIENTS_MINUS_SIX = -6.0f;
        internal const float COEFFICIENTS_MINUS_NINE = -9.0f;

        /// <summary>
        /// Each fluid's constants share a prefix with suffixes _A, _B and mostly _C. Silicon oil
        /// SI, Neobee M20, DC704, Marcol82 and glycerin water have only A and B.
        /// </summary>
        internal const float INERT_GALDEN_CONSTANT_A = 2.194f;
        internal const float INERT_GALDEN_CONSTANT_B = -2.140639f;
        internal const float INERT_GALDEN_CONSTANT_C = 1.892f;

        internal const float INERT_HALOCARBON_CONSTANT_A = 4.419f;
        internal const float INERT_HALOCARBON_CONSTANT_B = -1.65871f;
        internal const float INERT_HALOCARBON_CONSTANT_C = 1.91f;

        internal const float GALDEN_G_CONSTANT_A = 2.364f;
        internal const float GALDEN_G_CONSTANT_B = -2.132621f;
        internal const float GALDEN_G_CONSTANT_C = 1.871f;

        internal const float SILICON_OIL_DC200_CONSTANT_A = 9.757f;
        internal const float SILICON_OIL_DC200_CONSTANT_B = -0.0010620484f;
        internal const float SILICON_OIL_DC200_CONSTANT_C = 0.96f;

        /// <summary>
        /// A for the high-temperature silicon oil is 6.779e-7, far smaller in size than the A
        /// values of the first four fluids.
        /// </summary>
        internal const float SILICON_OIL_HITEMP_CONSTANT_A = 6.779e-7f;
        internal const float SILICON_OIL_HITEMP_CONSTANT_B = -0.0010263757f;
        internal const float SILICON_OIL_HITEMP_CONSTANT_C = 1.095f;

        internal const float SILICON_OIL_LOTEMP_CONSTANT_A = -3.16f;
        internal const float SILICON_OIL_LOTEMP_CONSTANT_B = -0.0010272855f;
        internal const float SILICON_OIL_LOTEMP_CONSTANT_C = 0.876f;

        /// <summary>
        /// Silicon oil SI has just two constants, with no C.
        /// </summary>
        internal const float SILICON_OIL_SI_CONSTANT_A = -0.00101839f;
        internal const float SILICON_OIL_SI_CONSTANT_B = 0.9489109f;

        internal const float NEOBEE_M20_CONSTANT_A = -0.0012f;
        internal const float NEOBEE_M20_CONSTANT_B = 0.95f;

        /// <summary>
        /// The mineral oil A value is written in E-07 notation: -1.07407E-07 is -0.000000107407.
        /// </summary>
        internal const float MINERAL_OIL_CONSTANT_A = -1.07407E-07f;
        internal const float MINERAL_OIL_CONSTANT_B = 0.0006252222f;
        internal const float MINERAL_OIL_CONSTANT_C = 0.8629f;

        /// <summary>
        /// DC704, Marcol82 and glycerin water also have only A and B.
        /// </summary>
        internal const float SILICON_OIL_DC704_CONSTANT_A = 1.0929408f;
        internal const float SILICON_OIL_DC704_CONSTANT_B = 0.0009216848f;

        internal const float MARCOL82_CONSTANT_A = -0.001f;
        internal const float MARCOL82_CONSTANT_B = 0.866f;

        internal const float GLYCERINWATER_CONSTANT_A = -0.0004f;
        internal const float GLYCERINWATER_CONSTANT_B = 1.089f;

        // SaveDevice - General section to write to nv memory

        internal const int CONSTANT_TWENTYFIVE = 25;
        /// <summary>
        /// A fourteen-character string. Keeping it as text keeps every character and zero exactly
        /// as written.
        /// </summary>
        internal const string DEFAULT_DEVICE_SERIAL_NUMBER = "3K000000000000";
        internal const int STATUSINFOLENGTH = 45;
        /// <summary>
        /// Trimming and sensor variables. The static-pressure trim points use the CAL_POINT_HI and
        /// CAL_POINT_LO form that SVD_PDP...TRIMMING uses below.
        /// </summary>
        internal const string SVD_MAXWORKINGPRESSURE_VALUE = "PT__SENSOR_MAX_STATIC_PRESSURE";
        internal const string SVD_SENSORTEMPERATURELOWSENSORTRIMMING_VALUE = "PT__SENSOR_TEMP_TRIM_VALUE";
        internal const string SVD_STATICPRESSUREHIGHSENSORTRIMMING_VALUE = "PT__STATIC_P_CAL_POINT_HI";
        internal const string SVD_STATICPRESSURELOWSENSORTRIMMING_VALUE = "PT__STATIC_P_CAL_POINT_LO";
        /// <summary>
        /// The deviceSerialNumber parts _0 to _6 are declared out of order: 2 to 6 here, 0 and 1
        /// below. The unsuffixed deviceSerialNumber and the display variable DEVICESERIAL_NUMBER
        /// are separate keys further down.
        /// </summary>
        internal const string SVD_DEVICESERIALNUMBER_2 = "deviceSerialNumber_2";
        internal const string SVD_DEVICESERIALNUMBER_3 = "deviceSerialNumber_3";
        internal const string SVD_DEVICESERIALNUMBER_4 = "deviceSerialNumber_4";
        internal const string SVD_DEVICESERIALNUMBER_5 = "deviceSerialNumber_5";
        internal const string SVD_DEVICESERIALNUMBER_6 = "deviceSerialNumber_6";
        internal const string SVD_FINALASSYNO_DISPLAY = "FinalAssyNo_Display";
        /// <summary>
        /// Three numbered software revision parts, plus a display variable.
        /// </summary>
        internal const string SVD_SWREVISION1 = "swRevision1";
        internal const string SVD_SWREVISION2 = "swRevision2";
        internal const string SVD_SWREVISION3 = "swRevision3";
        internal const string SVD_SWREVISION_DISPLAY = "swRevision_Display";
        internal const string SVD_FINALASSYNUMBER = "finalAssyNumber";
        internal const string SVD_DEVICESERIALNUMBER_0 = "deviceSerialNumber_0";
        internal const string SVD_DEVICESERIALNUMBER_1 = "deviceSerialNumber_1";
        /// <summary>
        /// The manufacturer and device type variables use lower camel case. SVD_DEVICE_ID has the
        /// value DEVICE_ID, which differs from PB__DEVICE_ID below.
        /// </summary>
        internal const string SVD_MFRID = "mfrId";
        internal const string SVD_MFRDEVICETYPE = "mfrDeviceType";
        internal const string SVD_DEVICE_ID = "DEVICE_ID";

        /// <summary>
        /// The display variable's value is DEVICESERIAL_NUMBER, not the lower camel-case
        /// deviceSerialNumber on the next line.
        /// </summary>
        internal const string SVD_DEVICESERIAL_NUMBER_DISPLAY = "DEVICESERIAL_NUMBER";
        internal const string SVD_DEVICESERIALNUMBER = "deviceSerialNumber";
        /// <summary>
        /// Plain camel-case variable name, separate from the device serial keys above.
        /// </summary>
        internal const string SVD_ISDEVICEDATASOURCESET = "IsDeviceDatasourceSet";
        internal const string SVD_WRITEPROTECTION = "PB__WRITE_LOCKING";   //used in Identification full upload command;
        internal const string SVD_WRITEPROTECTIONDISPLAY = "PB__WRITE_PROTECTION_TEMP";   //used in Identification full upload command;
        /// <summary>
        /// PDP trim points, named like the static-pressure trim points above but without STATIC_P_.
        /// </summary>
        internal const string SVD_PDPHIGHSENSORTRIMMING_VALUE = "PT__CAL_POINT_HI";
        internal const string SVD_PDPLOWSENSORTRIMMING_VALUE = "PT__CAL_POINT_LO";
        /// <summary>
        /// Level and density variables use plain camel-case values with no prefix.
        /// </summary>
        internal const string SVD_LOWERLEVEL = "LowerLevel";
        internal const string SVD_UPPERLEVEL = "UpperLevel";
        internal const string SVD_DENSITYUNIT = "DensityUnit";
        internal const string SVD_DENSITY = "Density";
        internal const string SVD_GASDENSITY = "GasDensity";
        internal const string SVD_AMBIENTTEMPERATURE = "AmbientTemperature";
        /// <summary>
        /// The value is HeightUnit, spelt differently from the constant name.
        /// </summary>
        internal const string SVD_HIGHTUNIT = "HeightUnit";
        internal const string SVD_HEIGHT = "Height";
        internal const string SVD_TEMPUNIT = "TempUnit";
        /// <summary>
        /// Minimum and maximum ambient temperature pair with AmbientTemperature above.
        /// </summary>
        internal const string SVD_MINAMBIENTTEMPERATURE = "MinAmbientTemperature";
        internal const string SVD_MAXAMBIENTTEMPERATURE = "MaxAmbientTemperature";
        /// <summary>
        /// The PB__ manufacturer and device identifiers match their constant names.
        /// </summary>
        internal const string PB__DEVICE_MAN_ID = "PB__DEVICE_MAN_ID";
        internal const string PB__DEVICE_ID = "PB__DEVICE_ID";
        internal const string SVD_DEVICEINSTALLDATE = "PB__DEVICE_INSTAL_DATE";
        /// <summary>
        /// Same value as SVD_PBDESCRIPTOR above.
        /// </summary>
        internal const string SVD_DESCRIPTOR = "PB__DESCRIPTOR";
		internal const string SVD_DEVICEMESSAGE = "PB__DEVICE_MESSAGE";     

		/// <summary>
		/// Adds _DISPLAY to the PT__SENSOR_TYPE value of SVD_MODULETYPE.
		/// </summary>
		internal const string SVD_MODULETYPEDISPLAY = "PT__SENSOR_TYPE_DISPLAY";		
		/// <summary>
		/// PT_SENSOR_TAG has a single underscore, unlike the PT__ names around it, and the key text
		/// keeps that form.
		/// </summary>
		internal const string PT_SENSOR_TAG = "PT_SENSOR_TAG";
		/// <summary>
		/// One tag-description key each for AI1, AI2 and AI3.
		/// </summary>
		internal const string AI1__TAG_DESC = "AI1__TAG_DESC";
		internal const string AI2__TAG_DESC = "AI2__TAG_DESC";
		internal const string AI3__TAG_DESC = "AI3__TAG_DESC";        
		internal const string SVD_LOCALOPERATIONENABLE = "PB__LOCAL_OP_ENA";		
        /// <summary>
        /// The primary-value bias variables pair with the static-pressure ones below
        /// (PT__DESIRED_STATIC_P_VALUE and PT__RESET_STATIC_P_BIAS).
        /// </summary>
        internal const string PT__DESIRED_PRIMARY_VALUE = "PT__DESIRED_PRIMARY_VALUE";
        internal const string PT__RESET_BIAS = "PT__RESET_BIAS";
        /// <summary>
        /// Linearization type, the square-root linearization point and the low-flow cut-off point.
        /// </summary>
        internal const string PT__LIN_TYPE = "PT__LIN_TYPE";
        internal const string SVD_LINEARIZATIONPOINT = "PT__FLOW_LINEAR_SQRT_POINT";
        internal const string SVD_CUTOFFPOINT = "PT__LOW_FLOW_CUT_OFF";
        /// <summary>
        /// PV filter time, one for each of AI1 and AI2.
        /// </summary>
        internal const string AI1__PV_FTIME = "AI1__PV_FTIME";
        internal const string AI2__PV_FTIME = "AI2__PV_FTIME";
        /// <summary>
        /// AI1 output scale: unit index, unit text and the values at 0 and 100. The AI2 block below
        /// repeats the same five-field layout.
        /// </summary>
        internal const string AI1__OUT_SCALE__UNITS_INDEX = "AI1__OUT_SCALE__Units_Index";
        internal const string AI1__OUT_UNIT_TEXT = "AI1__OUT_UNIT_TEXT";
        internal const string AI1__OUT_SCALE__EU_AT_0 = "AI1__OUT_SCALE__EU_at_0";
        internal const string AI1__OUT_SCALE__EU_AT_100 = "AI1__OUT_SCALE__EU_at_100";
		/// <summary>
		/// The static-pressure bias counterparts to the primary-value bias variables above.
		/// </summary>
		internal const string PT__DESIRED_STATIC_P_VALUE = "PT__DESIRED_STATIC_P_VALUE";
        internal const string PT__RESET_STATIC_P_BIAS = "PT__RESET_STATIC_P_BIAS";
		/// <summary>
		/// AI2 output scale, in the same form as AI1.
		/// </summary>
		internal const string AI2__OUT_SCALE__UNITS_INDEX = "AI2__OUT_SCALE__Units_Index";		
		internal const string AI2__OUT_UNIT_TEXT = "AI2__OUT_UNIT_TEXT";
        internal const string AI2__OUT_SCALE__EU_AT_0 = "AI2__OUT_SCALE__EU_at_0";
        internal const string AI2__OUT_SCALE__EU_AT_100 = "AI2__OUT_SCALE__EU_at_100";
		/// <summary>
		/// CONTRAST and LANGUAGE drop HT__ from their names, but their values keep it.
		/// </summary>
		internal const string CONTRAST = "HT__CONTRAST";
        internal const string LANGUAGE = "HT__LANGUAGE";
        /// <summary>
        /// HMI display mode, two lines and the bargraph.
        /// </summary>
        internal const string HT__DISPLAY_MODE = "HT__DISPLAY_MODE";
        internal const string HT__HMI_LINE_1 = "HT__HMI_LINE_1";
        internal const string HT__HMI_LINE_2 = "HT__HMI_LINE_2";
        internal const string HT__HMI_BARGRAPH = "HT__HMI_BARGRAPH";
        /// <summary>
        /// HMI linearization type, unit index and custom unit, and the range values at 0 and 100.
        /// </summary>
        internal const string HT__HMI_LIN_TYPE = "HT__HMI_LIN_TYPE";
        internal const string HT__HMI_VARIABLE_RANGE__UNITS_INDEX = "HT__HMI_VARIABLE_RANGE__Units_Index";
        internal const string HT__HMI_VARIABLE_CUSTOM_UNIT = "HT__HMI_VARIABLE_CUSTOM_UNIT";
        internal const string HT__HMI_VARIABLE_RANGE__EU_AT_0 = "HT__HMI_VARIABLE_RANGE__EU_at_0";
        internal const string HT__HMI_VARIABLE_RANGE__EU_AT_100 = "HT__HMI_VARIABLE_RANGE__EU_at_100";
        /// <summary>
        /// PB__ ident number selector, with its value equal to the name.
        /// </summary>
        internal const string PB__IDENT_NUMBER_SELECTOR = "PB__IDENT_NUMBER_SELECTOR";        
        /// <summary>
        /// Mixed-case key, with no prefix or double underscore.
        /// </summary>
        internal const string DIAGNOSIS_BIT_DEF = "Diagnosis_Bit_Def";
        /// <summary>
        /// PILD training, detection and deviation variables all begin with DT__.
        /// </summary>
        internal const string PILDTRAINTIME = "DT__PILD_TRAIN_TIME";
        internal const string PILDTRAINRETRIES = "DT__PILD_TRAIN_RETRIES";
        internal const string PILDDETECTIONTIME = "DT__PILD_DETECTION_TIME";
        internal const string PILDMAXPRESSUREDEV = "DT__PILD_MAX_PRESSURE_DEV";
        /// <summary>
        /// PILDBAND_1 holds the HI band and PILDBAND_0 the LO band, so the numeric suffix and the
        /// text run in opposite orders.
        /// </summary>
        internal const string PILDBAND_1 = "DT__PILD_BAND_HI";
        internal const string PILDBAND_0 = "DT__PILD_BAND_LO";
        /// <summary>
        /// Parallel-shift variables, one for the PV and one for static pressure.
        /// </summary>
        internal const string PT__PARALLEL_SHIFT_PV = "PT__PARALLEL_SHIFT_PV";
        internal const string PT__PARALLEL_SHIFT_STATIC = "PT__PARALLEL_SHIFT_STATIC";
        

        // EasySetupMenuState class
        internal const string MENU_STATEEASYSETUPBASICDATA = "&&Menu_State&&EasySetUpBasicData";
        /// <summary>
        /// Each menu-state key puts a menu name after &amp;&amp;Menu_State&amp;&amp;. This one and
        /// MENU_STATECONFIGURATION wrap the same text as MENU_OEM and MENU_CONFIGURATION.
        /// </summary>
        internal const string MENU_STATEOEM = "&&Menu_State&&DTM_OEM_MENU";
        internal const string MENU_STATECONFIGURATION = "&&Menu_State&&Configuration";
        internal const string MENU_STATEEASYSETUPDIFFPRESSUREMEASUREMENT = "&&Menu_State&&EasySetUpDiffPressureMeasurement";
        internal const string MENU_STATEEASYSETUPFLOWMEASUREMENT = "&&Menu_State&&EasySetUpFlowMeasurement";
        /// <summary>
        /// The measuring-task states run from the unsuffixed key through _Step2 to _Step6. No
        /// _Step1 key exists.
        /// </summary>
        internal const string MENU_STATEEASYSETUPMEASURINGTASK = "&&Menu_State&&EasySetUpMeasuringTask";
        internal const string MENU_STATEEASYSETUPMEASURINGTASK_STEP2 = "&&Menu_State&&EasySetUpMeasuringTask_Step2";
        internal const string MENU_STATEEASYSETUPMEASURINGTASK_STEP3 = "&&Menu_State&&EasySetUpMeasuringTask_Step3";
        internal const string MENU_STATEEASYSETUPMEASURINGTASK_STEP4 = "&&Menu_State&&EasySetUpMeasuringTask_Step4";
        internal const string MENU_STATEEASYSETUPMEASURINGTASK_STEP5 = "&&Menu_State&&EasySetUpMeasuringTask_Step5";
        internal const string MENU_STATEEASYSETUPMEASURINGTASK_STEP6 = "&&Menu_State&&EasySetUpMeasuringTask_Step6";
        /// <summary>
        /// Mounting-position and parallel-shift states close the easy-setup list.
        /// </summary>
        internal const string MENU_STATEEASYSETUPMOUNTINGPOSITION = "&&Menu_State&&EasySetUpMountingPosition";
        internal const string MENU_STATEEASYSETUPPARALLELSHIFT = "&&Menu_State&&EasySetUpParallelShift";
        
       
        // PA Module PIC codes

        internal const int MODULETYPE_DP_INDUCTIVELENNO1 = 160;
        /// <summary>
        /// All 22 module type codes are distinct ints from 142 to 169, plus 252 for an unknown
        /// module. Response codes below are also plain ints and reuse 162, so the two sets must not
        /// be mixed in one comparison.
        /// </summary>
        internal const int MODULETYPE_DP_INDUCTIVELENNO2 = 165;
        internal const int MODULETYPE_DP_PIEZOMINDEN = 142;
        internal const int MODULETYPE_DP_PIEZOMINDEN_HIGHPRESSURE = 144;
        internal const int MODULETYPE_DP_PIEZOMINDEN_RESERVED = 146;
        internal const int MODULETYPE_AP_CAPACITIVEMINDEN = 151;
        internal const int MODULETYPE_AP_PIEZOMINDEN = 153;
        internal const int MODULETYPE_AP_PIEZOMINDEN_RESERVED = 155;
        internal const int MODULETYPE_AP_INDUCTIVELENNO = 164;
        internal const int MODULETYPE_AP_INDUCTIVELENNO_RESERVED = 169;
        internal const int MODULETYPE_AGP_DPINDUCTIVELENNO = 167;
        internal const int MODULETYPE_AP_DP_PIEZOMINDEN = 143;
        internal const int MODULETYPE_AP_DP_PIEZOMINDEN_RESERVED = 145;
        internal const int MODULETYPE_AP_DP_INDUCTIVELENNO = 161;
        internal const int MODULETYPE_AP_DP_INDUCTIVELENNO_RESERVED = 166;
        internal const int MODULETYPE_GP_CAPACITIVEMINDEN = 150;
        internal const int MODULETYPE_GP_PIEZOMINDEN = 152;
        internal const int MODULETYPE_GP_PIEZOMINDEN_RESERVED = 154;
        internal const int MODULETYPE_GP_INDUCTIVELENNO = 163;
        internal const int MODULETYPE_GP_INDUCTIVELENNO_RESERVED = 168;
        internal const int MODULETYPE_GP_DP_INDUCTIVELENNO = 162;
        /// <summary>
        /// 252 lies outside the 142 to 169 range of known module codes and differs from NOT_USED
        /// (250).
        /// </summary>
        internal const int MODULETYPE_UNKNOWN = 252;
       
        // Return codes

        internal const int RESPONSE_OK = 0;
        /// <summary>
        /// RESPONSE_OK is 0. Every other response code is distinct and lies between 128 and 187, so
        /// a check against zero alone separates success from each listed error.
        /// </summary>
        internal const int RESPONSE_ACCESS_DENIED = 182;
        internal const int RESPONSE_DPV1_DECOD_ERROR = 128;
        internal const int RESPONSE_INVALID_INDEX = 176;
        internal const int RESPONSE_INVALID_RANGE = 183;
        internal const int RESPONSE_INVALID_SLOT = 178;
        internal const int RESPONSE_MODULE_FAILURE = 162;
        internal const int RESPONSE_READ_ERROR = 160;
        internal const int RESPONSE_READ_ONLY = 186;
        internal const int RESPONSE_TEMP_INVALID = 187;
        internal const int RESPONSE_WRITE_ERROR = 161;
        internal const int RESPONSE_WRITE_LEN_ERROR = 177;

        //Unit conversion constants

        //pressure units
        internal const double INCHTOMM = 25.4;
        /// <summary>
        /// Each factor here is millibar per one of the named unit, so multiplying converts to mbar:
        /// 10 psi × 68.9476 = 689.476 mbar.
        /// </summary>
        internal const double INCHH2OTOMBAR = 2.49089;
        internal const double INCHHGTOMBAR = 33.8639;
        internal const double FEETH2OTOMBAR = 29.8907;
        /// <summary>
        /// The mmH2O and kg/cm² factors are standard gravity scaled by 100: 9.80665 / 100 =
        /// 0.0980665 and 9.80665 × 100 = 980.665. GRAMPERCM2TOMBAR is 9.80665 / 10.
        /// </summary>
        internal const double MMH2OTOMBAR = 0.0980665;
        internal const double MMHGTOMBAR = 1.33322;
        internal const double PSITOMBAR = 68.9476;
        internal const double BARTOMBAR = 1000;
        internal const double GRAMPERCM2TOMBAR = 0.980665;
        internal const double KGPERCM2TOMBAR = 980.665;
        internal const double PATOMBAR = 0.01;
        /// <summary>
        /// Declared int. In an expression with another int, division truncates: 15 / KPATOMBAR is
        /// 1, not 1.5. MPATOMBAR is also int.
        /// </summary>
        internal const int KPATOMBAR = 10;
        /// <summary>
        /// Torr uses the same factor as mmHg, 1.33322.
        /// </summary>
        internal const double TORRTOMBAR = 1.33322;
        internal const double ATMTOMBAR = 1013.25;
        internal const int MPATOMBAR = 10000;
        /// <summary>
        /// The 4 °C water factors are rounded forms of the inchH2O and mmH2O factors above: 2.491
        /// against 2.49089, and 0.09807 against 0.0980665.
        /// </summary>
        internal const double INCHH2O4CTOMBAR = 2.491;
        internal const double MMH2O4CTOMBAR = 0.09807;
        internal const int MGRAMPERM3TOMBAR = 10000;
        internal const int KGRAMPERDM3TOMBAR = 10000;
        internal const int TONPERM3TOMBAR = 10000;
        /// <summary>
        /// These two run the other way, from mbar to the named unit, when multiplied. KPATOMBAR2 is
        /// 1 / 10, so 50 mbar × 0.1 = 5 kPa. MMH2O4CTOMBAR2 is about 1 / 0.09807 ≈ 10.197.
        /// </summary>
        internal const double KPATOMBAR2 = 0.1;
        internal const double MMH2O4CTOMBAR2 = 10.1972;        
        /// <summary>
        /// 1 mbar is 100 Pa, so 12.5 mbar × 100 = 1250 Pa.
        /// </summary>
        internal const double MBARTOPA = 100;
               
        //Temeperature units
        internal const int FAHRENHEITTOCELCIUS = 32;
        /// <summary>
        /// Fahrenheit uses the 32 offset and the 1.8 factor in C = (F − 32) / 1.8, so 212 °F gives
        /// 100 °C. Rankine uses 491.67 the same way: (671.67 − 491.67) / 1.8 = 100 °C. Kelvin needs
        /// only the 273.15 offset.
        /// </summary>
        internal const double RANKINTOCELCIUS = 491.67;
        internal const double KELVINTOCELCIUS = 273.15;
        internal const double TEMPCONVERSIONDENOMINATOR = 1.8;
        /// <summary>
        /// Multiplies mbar into bar: 1500 mbar × 0.001 = 1.5 bar.
        /// </summary>
        internal const double MBARTOBAR = 0.001;

        //Mass flow units
        internal const double GRAMPERSECTOKGPERSEC = 0.001;
        /// <summary>
        /// Mass-flow factors multiply a value in the named unit into kg/s: 120 g/min ×
        /// 0.00001666667 ≈ 0.002 kg/s. Per-minute factors are the per-second ones divided by 60,
        /// and per-hour ones divided by 3600.
        /// </summary>
        internal const double GRAMPERMINTOKGPERSEC = 0.00001666667;
        internal const double GRAMPERHOURTOKGPERSEC = 0.0000002777778;
        internal const double KGPERMINTOKGPERSEC = 0.01666667;
        internal const double KGPERHOURTOKGPERSEC = 0.0002777778;
        internal const double KGPERDAYTOKGPERSEC = 0.00001157407;
        internal const double TONPERMINTOKGPERSEC = 16.66667;
        internal const double TONPERHOURTOKGPERSEC = 0.2777778;
        internal const double TONPERDAYTOKGPERSEC = 0.01157407;
        /// <summary>
        /// The pound-per-second factor is one pound in kilograms, and the minute, hour and day
        /// forms divide it by 60, 3600 and 86400: 0.4535924 / 60 ≈ 0.007559873.
        /// </summary>
        internal const double POUNDPERSECTOKGPERSEC = 0.4535924;
        internal const double POUNDPERMINTOKGPERSEC = 0.007559873;
        internal const double POUNDPERHOURTOKGPERSEC = 0.0001259979;
        internal const double POUNDPERDAYTOKGPERSEC = 0.000005249912;
        /// <summary>
        /// Short-ton factors follow the same time scaling: 907.185 kg / 60 ≈ 15.11975 kg/s for one
        /// short ton per minute.
        /// </summary>
        internal const double SHORTTONPERMINTOKGPERSEC = 15.11975;
        internal const double SHORTTONPERHOURTOKGPERSEC = 0.2519958;
        internal const double SHORTTONPERDAYTOKGPERSEC = 0.01049982;
        internal const double LONGTONPERHOURTOKGPERSEC = 0.2822353;
        internal const double LONGTONPERDAYTOKGPERSEC = 0.01175980;

        //Volume flow units to m3 / sec
        internal const double FEET3PERMINTOM3PERSEC = 2118.879;
        /// <summary>
        /// Unlike the mass-flow factors, each of these is how many of the named unit make one m3/s,
        /// so a value in that unit is divided by it: 30000 L/min / 60000 = 0.5 m3/s.
        /// </summary>
        internal const double GALPERMINTOM3PERSEC = 15850.32;
        internal const int LITPERMINTOM3PERSEC = 60000;
        internal const double IMPGALPERMINTOM3PERSEC = 13198.16;
        internal const int METER3PERHOURTOM3PERSEC = 3600;
        internal const double GALPERSECTOM3PERSEC = 264.172;
        internal const double MGALPERDAYTOM3PERSEC = 22.82446;
        internal const int LITPERSECTOM3PERSEC = 1000;
        internal const double MLITPERDAYTOM3PERSEC = 86.4;
        internal const double FEET3PERSECTOM3PERSEC = 35.31466;
        /// <summary>
        /// The per-day factors scale the per-second ones by 86400: 35.31466 × 86400 ≈ 3051187
        /// ft3/day per m3/s, stored here as an int.
        /// </summary>
        internal const int FEET3PERDAYTOM3PERSEC = 3051187;
        internal const int METER3PERDAYTOM3PERSEC = 86400;
        internal const double IMPGALPERHOURTOM3PERSEC = 791889.5;
        /// <summary>
        /// Held as long because the whole number is large. Dividing an integer operand by it
        /// truncates.
        /// </summary>
        internal const long IMPGALPERDAYTOM3PERSEC = 19005350;
        internal const double FEET3PERHOURTOM3PERSEC = 127132.8;
        internal const int METER3PERMINTOM3PERSEC = 60;
        /// <summary>
        /// The barrel factors scale by time: 6.289811 × 60 ≈ 377.389 per minute, × 60 again ≈
        /// 22643.3 per hour, × 24 ≈ 543439.7 per day.
        /// </summary>
        internal const double BBLPERSECTOM3PERSEC = 6.289811;
        internal const double BBLPERMINTOM3PERSEC = 377.3887;
        internal const double BBLPERHOURTOM3PERSEC = 22643.32;
        internal const double BBLPERDAYTOM3PERSEC = 543439.7;        
        internal const double GALPERHOURTOM3PERSEC = 951019.2;
        internal const double IMPGALPERSECTOM3PERSEC = 219.9693;
        /// <summary>
        /// Litres per hour is 1000 × 3600 = 3600000. US gallons per day is 264.172 × 86400 ≈
        /// 22824460.
        /// </summary>
        internal const long LITPERHOURTOM3PERSEC = 3600000;
        internal const long GALPERDAYTOM3PERSEC = 22824460;
        internal const long MEGAFEET3PERDAYTOM3PERSEC = 1000000;

        //Specific gravity and density converstion constants
        internal const int SGUTOKGPERM3 = 1000;
        /// <summary>
        /// Density factors multiply into kg/m3: 8.34 lb/gal × 119.8264 ≈ 999.35 kg/m3. A specific
        /// gravity of 0.8 × SGUTOKGPERM3 gives 800 kg/m3.
        /// </summary>
        internal const int GRAMPERCM3TOKGPERM3 = 1000;
        internal const double POUNDPERGALTOKGPERM3 = 119.8264;
        internal const double POUNDPERFEET3TOKGPERM3 = 16.01846;
        internal const int GRAMPERMLTOKGPERM3 = 1000;
        internal const int KGPERLITTOKGPERM3 = 1000;
        /// <summary>
        /// Grams per litre equals kg/m3, so the factor is 1.
        /// </summary>
        internal const int GRAM_PER_LITERTOKGPERM3 = 1;
        internal const double POUND_PER_INCH3TOKGPERM3 = 27679.9;
        internal const double SHORT_TONS_PER_YARD3TOKGPERM3 = 1186.553;

        //Length conversion factors
        internal const double FEETTOMETER = 0.3048;
        /// <summary>
        /// Declared int, as are METERTOCM, METERTOMM and CMTOMM. Integer operands divided by them
        /// truncate.
        /// </summary>
        internal const int FEETTOINCH = 12;
        internal const double FEETTOCM = 30.48;
        internal const double FEETTOMM = 304.8;
        internal const double METERTOFEET = 3.2808399;
        internal const double METERTOINCH = 39.3700787;
        internal const int METERTOCM = 100;
        internal const int METERTOMM = 1000;
        /// <summary>
        /// Roughly 1 / 12, so 18 in × 0.0833333333 ≈ 1.5 ft.
        /// </summary>
        internal const double INCHTOFEET = 0.0833333333;
        internal const double INCHTOMETER = 0.0254;
        internal const double INCHTOCM = 2.54;
        internal const double CMTOFEET = 0.032808399;
        internal const double CMTOMETER = 0.01;
        /// <summary>
        /// Roughly 1 / 2.54, the inverse of INCHTOCM.
        /// </summary>
        internal const double CMTOINCH = 0.393700787;
        internal const int CMTOMM = 10;
        internal const double MMTOFEET = 0.0032808399;
        internal const double MMTOMETER = 0.001;
        internal const double MMTOINCH = 0.0393700787;
        internal const double MMTOCM = 0.1;
        #endregion
		
		/// <summary>
		/// Public &amp;&amp;private&amp;&amp; applet keys, declared after both regions and outside
		/// them.
		/// </summary>
		public const string PRIV_APPLETITEM_PAMODULES = "&&private&&PAModulesDefault";
        /// <summary>
        /// Holds the selected PA modules, next to the default-modules key above.
        /// </summary>
        public const string PRIV_APPLETITEM_PA_MODULES_SELECTED = "&&private&&PAModulesSelected";
        /// <summary>
        /// A separate key for the mutually-exclusive flag of the PA modules.
        /// </summary>
        public const string PRIV_APPLETITEM_PA_MODULES_ARE_MUTUALLY_EXCLUSIVE = "&&private&&PAModulesAreMutuallyExclusive";
        
    }

}
