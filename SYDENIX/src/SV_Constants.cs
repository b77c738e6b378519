/*
 * Holds the enumerations shared across the program: filling fluids, module sensor types, sensor
 * groups, bus unit codes, menu status bits, simulation modes, level calculation types, status
 * display modes and easy setup step indices. Several enums add alias names that repeat the values
 * of earlier members, so one number can have several names, and converting such a value back to
 * text may yield any of them.
 */
namespace SYDENIX
{
    /// <summary>
    /// None is 0, so default(FillingFluid) and an uninitialised field read as None.
    /// </summary>
    public enum FillingFluid
    {
        None = 0,
        DRAVEVIO_Fill = 1,
        Inert_Galden = 2,
        Inert_Halocarbon = 3,
        Galden_G = 4,
        Silicon_Oil_DC_200 = 5,
        Silicon_Oil_HI_Temp = 6,
        Silicon_Oil_LO_Temp = 7,
        Silicon_Oil_SI = 8,
        Neobee_M20 = 9,
        Marcol_82 = 10,
        Glycerin_Water = 11,
        Mineral_Oil = 12,
        Silicon_Oil_DC704 = 13,
        /// <summary>
        /// The first four names here repeat values 5, 3, 2 and 9; the rest carry on from 14 to 22,
        /// so they do not clash with the named fluids above.
        /// </summary>
        Silicon = Silicon_Oil_DC_200, Halocarbon = Inert_Halocarbon, Galden = Inert_Galden, Neobee = Neobee_M20, Fluorolube = 14, MethylPhenyl = 15, NeobeeNormal = 16, PetrosilNormal = 17, Neolube = 18, Petrosil = 19, Dowthem = 20, Therminol = 21, Diala = 22, // TALRANIX
    }

    public enum ModuleSensorType
    {
        UNKNOWN = 0,
        ABSOLUT_PRESSURE = 1,
        ABSOLUTE_DIFFERENTIAL_PRESSURE = 2,
        GAUGE_PRESSURE = 3,
        GAUGE_DIFFERENTIAL_PRESSURE = 4,
        DIFFERENTIAL_LENNO = 5,
        DIFFERENTIAL_MINDEN = 6,
        /// <summary>
        /// GagePressure, DifferentialPressure, Differential, StaticPressure and Flow all equal 6,
        /// so a switch can use only one of them as a case label, and the code cannot tell them
        /// apart at run time.
        /// </summary>
        DifferentialPressure = DIFFERENTIAL_MINDEN, Differential = DIFFERENTIAL_MINDEN, DifferentialHighStatic = DIFFERENTIAL_LENNO, GagePressure = DIFFERENTIAL_MINDEN, AbsolutePressure = DIFFERENTIAL_LENNO, Absolute = ABSOLUT_PRESSURE, LRV_GT_Zero = GAUGE_PRESSURE, DTM266CU = 10, DTM266PL = 11, DTM266TA = 12, DTM266FX = 13, PRESSURE_ILC = 14, FLOW_TDC = 15, FLOW_POS_ILC = 16, FLOW_ILC = 17, // TALRANIX Parameterize (GagePressure and AbsolutePressure: the differential modules, which measure the static pressure; it registers their static pressure pages)
        eAPGPMode = GAUGE_PRESSURE, eAPMode = ABSOLUT_PRESSURE, StaticPressure = DIFFERENTIAL_MINDEN, ExtendedStaticPressure = DIFFERENTIAL_LENNO, // TALRANIX 17
        Flow = DIFFERENTIAL_MINDEN, Gas_Flow = DIFFERENTIAL_LENNO, // TALRANIX 18 easy setup (the differential modules measure flow)
    }

    /// <summary>
    /// None is the last value, 3, so default(SensorGroup) is Piezo rather than None.
    /// </summary>
    public enum SensorGroup
    {
        Piezo = 0,
        Capacitive = 1,
        Inductive = 2,
        None = 3
    }

    /// <summary>
    /// Values are not contiguous and not declared in numeric order; casting an integer that is not
    /// listed gives an unnamed value that Enum.IsDefined rejects.
    /// </summary>
    public enum PROFIBUSUnitValue
    {
        NONE = 0,
        FEET = 1018,
        METER = 1010,
        INCH = 1019,
        CENTIMETER = 1012,
        MILIMETER = 1013,
        GIGA_PASCAL = 1131,
        MICROPASCAL = 1135,
        HECTOPASCAL = 1136,
        MILIPASCAL = 1134,
        PSIG = 1143,
        PSIA = 1142,
        INCHES_H2O_4C = 1147,
        INCHES_H20_68F = 1148,
        MILLIMETER_H2O_68F = 1151,
        FEET_H2O_68F = 1154,
        INCHES_HG_0C = 1156,
        MILLIMETER_HG_0C = 1158,
        INCH_H2O = 1146,
        INCH_HG = 1155,
        FEET_H2O = 1152,
        MM_H2O = 1149,
        MM_HG = 1157,
        PSI = 1141,
        BAR = 1137,
        MILIBAR = 1138,
        GRAM_PER_CM2 = 1144,
        KG_PER_CM2 = 1145,
        PASCAL = 1130,
        KILOPASCAL = 1133,
        TORR = 1139,
        ATM = 1140,
        MPA = 1132,
        FEET_H2O_4C = 1153,
        MM_H2O_4C = 1150,
        MEGAGRAM_PER_METER3 = 1098,
        KG_PER_DM3 = 1099,
        TON_PER_METER3 = 1102,
        CELCIUS = 1001,
        FARENHEIGHT = 1002,
        RANKINE = 1003,
        KELVIN = 1000,
        GRAM_PER_SEC = 70,
        GRAM_PER_MIN = 71,
        GRAM_PER_HOUR = 72,
        KG_PER_MIN = 74,
        KG_PER_HOUR = 75,
        KG_PER_DAY = 76,
        TON_PER_MIN = 77,
        TON_PER_HOUR = 78,
        TON_PER_DAY = 79,
        POUND_PER_SEC = 80,
        POUND_PER_MIN = 81,
        POUND_PER_HOUR = 82,
        POUND_PER_DAY = 83,
        SHORT_TON_PER_MIN = 84,
        SHORT_TON_PER_HOUR = 85,
        SHORT_TON_PER_DAY = 86,
        LONG_TON_PER_HOUR = 87,
        LONG_TON_PER_DAY = 88,
        FEET3_PER_MIN = 1357,
        GALON_PER_MIN = 1363,
        LITER_PER_MIN = 1352,
        IMPGALON_PER_MIN = 1368,
        METER3_PER_HOUR = 1347,
        GALON_PER_SECOND = 1362,
        MEGA_GALON_PER_DAY = 1366,
        LITER_PER_SECOND = 1351,
        MEGA_LITER_PER_DAY = 1355,
        FEET3_PER_SECOND = 1356,
        FEET3_PER_DAY = 1359,
        METER3_PER_DAY = 1350,
        IMPGALON_PER_HOUR = 1369,
        IMPGALON_PER_DAY = 1370,
        FEET3_PER_HOUR = 1358,
        METER3_PER_MIN = 1348,
        BBL_PER_SECOND = 1371,
        BBL_PER_MIN = 1372,
        BBL_PER_HOUR = 1373,
        BBL_PER_DAY = 1374,
        GALON_PER_HOUR = 1364,
        IMPGALON_PER_SECOND = 1367,
        LITER_PER_HOUR = 1353,
        GALON_PER_DAY = 1365,
        SPECIFIC_GRAVITY_UNIT = 1114,
        GRAM_PER_CM3 = 1100,
        KG_PER_METER3 = 1097,
        POUND_PER_GALON = 1108,
        POUND_PER_FEET3 = 1107,
        GRAM_PER_MILILITER = 1104,
        KG_PER_LITER = 1103,
        GRAM_PER_LITER = 1105,
        POUND_PER_INCH3 = 1106,
        SHORT_TONS_PER_YARD3 = 1109,
        /// <summary>
        /// This is an alias of CELCIUS, so both names equal 1001.
        /// </summary>
        TEMPERATURE_DEGREE_CELSIUS = CELCIUS, // TALRANIX
    }

    /// <summary>
    /// Each value is a single bit, so a status of 0x05 tested with &amp; against these masks
    /// matches IsVisible and IsChecked but not IsActive.
    /// </summary>
    internal enum MenuStatusMasks
    {
        IsVisible = 0x01,
        IsActive = 0x02,
        IsChecked = 0x04
    }

    /// <summary>
    /// BOTH is a value of its own, not a bit union: INPUT_SIMULATION_ACTIVE | LOOP_TEST gives 1,
    /// which is LOOP_TEST.
    /// </summary>
    public enum SimulationType
    {
        INPUT_SIMULATION_ACTIVE = 0,
        LOOP_TEST = 1,
        BOTH = 2,
        NONE = 3
    }

    public enum LevelCalculationType
    {
        LEVELGAUGEPRESSURETRANSMITTER = 0,
        DIFFPRESSURETRANSMITTER = 1,
        LEVELWITHONEREMOTESEALOPENTANK = 2,
        LEVELWITHTWOREMOTESEALOPENTANK = 3,
        STEAMDRUMLEVELMEASUREMENT = 4,
        OTHERS = 5,
        /// <summary>
        /// FlowMeasurement equals OTHERS (5) and TwoRmtClosedTank equals 3, so checks against these
        /// aliases also match the original members.
        /// </summary>
        FlowMeasurement = OTHERS, TwoRmtClosedTank = LEVELWITHTWOREMOTESEALOPENTANK, // TALRANIX (flow: validated on the scale items)
    }

    /// <summary>
    /// Expanded is 0, so it is the default.
    /// </summary>
    public enum DeviceStatusType
    {
        Expanded = 0,
        Condensed = 1
    }

    /// <summary>Easy setup: the level GUI of a measuring task (Helper.EasySetupCurrentLevelGui) and step indices (TALRANIX).</summary>
    public enum EasySetupSteps
    {
        /// <summary>
        /// The values are 5 and 10 with nothing at 0, so default(EasySetupSteps) has no name.
        /// </summary>
        EasySetup_LevelTwoRmtClosedTank_Tank = 5,
        EasySetup_LevelRmtClosedTank_MeasSpan = 10,
    }
}
