/*
 * Provides shared static helpers for the configuration screens. A two-step converter moves a value
 * from its old unit into a common base for its quantity, then out into the new unit; a
 * direct-table converter handles lengths. Other helpers turn a failed record's response code and
 * slot/index into a localized message, decode two simulation flags from the diagnosis bytes, and
 * read or write unsigned integer items by name. All of them share one view object held in a static
 * field. Assigning it through AlwaysView also loads the message texts, so it must be set before
 * the message, diagnosis or item helpers are used.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

#pragma warning disable 0660, 0661
namespace SYDENIX
{
    /// <summary>
    /// Keeps all state in static fields, so every caller in the process shares one view object, one
    /// set of loaded message texts and one set of current-name values.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// Set only through the AlwaysView property. The response formatter, the diagnosis decoder
        /// and both item wrappers reach the device through it. The wrappers catch the
        /// NullReferenceException raised while it is still null.
        /// </summary>
        private static IAlwaysView objAlwaysView;
        /// <summary>
        /// Passed as the source name on every trace message this class writes, so entries from
        /// these helpers share one label in the trace output.
        /// </summary>
        private static string strComponentName = "Devco 266 PDP PA Helper";

        /// <summary>
        /// Localized text fragments used to assemble response messages. They stay null until
        /// LoadResourceStrings runs with a view set. String concatenation treats null as empty, so
        /// a message built earlier carries only the code number and the slot/index value.
        /// </summary>
        private static string strResponseCode,
                              strResponseMessage,
                              strResponseAccessDenied,
                              strResponseDPV1Error,
                              strResponseInvalidIndex,
                              strResponseInvalidRange,
                              strResponseInvalidSlot,
                              strResponseModuleFailure,
                              strResponseReadError,
                              strResponseReadOnly,
                              strResponseTempInvalid,
                              strResponseWriteError,
                              strResponseWriteLenError;

        /// <summary>
        /// The three current-name values are only stored and returned here. strSlotIndexText is the
        /// localized label placed before the slot/index part of a response message.
        /// </summary>
        private static string strCurrentSequenceName,
                              strCurrentRecordName,
                              strCurrentObjectName,
                              strSlotIndexText;
 
        /// <summary>
        /// Starts at -1 and keeps that value until a caller assigns a level. This class reads it
        /// only through the property below.
        /// </summary>
        private static int intCurrentEasySetupLevelGui = -1;

        #region Public Static Properties
        /// <summary>
        /// Plain accessors over the static fields, with no validation. Null and empty strings are
        /// stored as given, and a change is visible to every caller at once.
        /// </summary>
        public static string CurrentSequenceName
        {
            set { strCurrentSequenceName = value; }
            get { return strCurrentSequenceName; }
        }

        public static string CurrentRecordName
        {
            set { strCurrentRecordName = value; }
            get { return strCurrentRecordName; }
        }

        public static string CurrentObjectName
        {
            set { strCurrentObjectName = value; }
            get { return strCurrentObjectName; }
        }
        /// <summary>
        /// Returns -1 until it is first set.
        /// </summary>
        public static int EasySetupCurrentLevelGui
        {
            set { intCurrentEasySetupLevelGui = value; }
            get { return intCurrentEasySetupLevelGui; }
        }

        /// <summary>
        /// The order inside the setter matters: the field is assigned before LoadResourceStrings
        /// runs, because that method reads the field. Assigning null keeps the previously loaded
        /// texts, since loading is skipped when no view is present.
        /// </summary>
        public static IAlwaysView AlwaysView
        {
            set
            {
                objAlwaysView = value;
                LoadResourceStrings();
            }
            get { return objAlwaysView; }
        }

        #endregion Public Static Properties		 

        #region Internal Static Methods
        /// <summary>
        /// Fetches each message fragment by its resource key from the current view. It can be
        /// called again to refresh every text from the same view, because all keys are read on each
        /// call.
        /// </summary>
        internal static void LoadResourceStrings()
        {
            // With no view set, nothing is loaded and the fields keep what they held, which is
            // null on first use.
            if (objAlwaysView != null)
            {
				//Profibus Response Messages
                strResponseCode = objAlwaysView.LoadResString("RECMGR_RESPONSE_CODE");
                strResponseMessage = objAlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");
                strResponseAccessDenied = objAlwaysView.LoadResString("RESPONSE_ACCESS_DENIED_182");
                strResponseDPV1Error = objAlwaysView.LoadResString("RESPONSE_DPV1_DECOD_ERROR_128");
                strResponseInvalidIndex = objAlwaysView.LoadResString("RESPONSE_INVALID_INDEX_176");
                strResponseInvalidRange = objAlwaysView.LoadResString("RESPONSE_INVALID_RANGE_183");
                strResponseInvalidSlot = objAlwaysView.LoadResString("RESPONSE_INVALID_SLOT_178");
                strResponseModuleFailure = objAlwaysView.LoadResString("RESPONSE_MODULE_FAILURE_162");
                strResponseReadError = objAlwaysView.LoadResString("RESPONSE_READ_ERROR_160");
                strResponseReadOnly = objAlwaysView.LoadResString("RESPONSE_READ_ONLY_186");
                strResponseTempInvalid = objAlwaysView.LoadResString("RESPONSE_TEMP_INVALID_187");
                strResponseWriteError = objAlwaysView.LoadResString("RESPONSE_WRITE_ERROR_161");
                strResponseWriteLenError = objAlwaysView.LoadResString("RESPONSE_WRITE_LEN_ERROR_177");				
                // The slot/index label is loaded together with the response texts, so it too is
                // empty until a view has been set.
                strSlotIndexText = objAlwaysView.LoadResString("RESPONSE_SLOT_INDEX");                
            }
        }
        /// <summary>
        /// Converts in two steps: the first switch turns the value in oldDim into a base value for
        /// its quantity, and the second turns that base into newDim. By the factors, the bases are:
        /// pressure where one BAR counts 1000; degrees where KELVIN minus 273.15 applies; mass flow
        /// where GRAM_PER_SEC is 0.001; volume flow where LITER_PER_SECOND is 0.001; and density
        /// where GRAM_PER_LITER is 1. Both units must belong to the same quantity. Nothing checks
        /// this, so mixing quantities returns a number with no meaning.
        /// </summary>
        public static double ChangeUnitValueProfibus(double value, PROFIBUSUnitValue oldDim, PROFIBUSUnitValue newDim)
        {
            // A zero value returns unchanged before either switch is entered, unless a unit is a
            // temperature, whose zero is offset.
            if (value == 0 && (oldDim < PROFIBUSUnitValue.KELVIN || oldDim > PROFIBUSUnitValue.RANKINE) && (newDim < PROFIBUSUnitValue.KELVIN || newDim > PROFIBUSUnitValue.RANKINE)) return value;
            double valueTemp;
            double newValueTemp;

            // Step one scales into the base. Examples: 2 BAR gives 1000 * 2 = 2000; 212
            // FARENHEIGHT gives (212 - 32) / 1.8 = 100; 120 LITER_PER_MIN gives 120 / 60000 =
            // 0.002.
            switch (oldDim)
            {
               #region From old unit in Profibus 
               
                
                //Presure
                case PROFIBUSUnitValue.INCH: //Pulgadas = 1/12 Pies
                    valueTemp = 25.4 * value;
                    break;
                case PROFIBUSUnitValue.INCH_H2O:
                    valueTemp = 2.49089 * value;
                    break;
                case PROFIBUSUnitValue.INCH_HG:
                    valueTemp = 33.8639 * value;
                    break;
                case PROFIBUSUnitValue.FEET_H2O:
                    valueTemp = 29.8907 * value;
                    break;
                case PROFIBUSUnitValue.MM_H2O:
                    valueTemp = 0.0980665 * value;
                    break;

                // The two mercury-column units share one case and one factor, so they convert
                // identically in both directions.
                case PROFIBUSUnitValue.MILLIMETER_HG_0C:
                case PROFIBUSUnitValue.MM_HG:        
                    valueTemp = 1.33322 * value;
                    break;
                // PSI is 68.9476 base units, so 10 PSI becomes 689.476. The second step multiplies
                // by the reciprocal 0.0145037680789 to return.
                case PROFIBUSUnitValue.PSI:
                    valueTemp = 68.9476 * value;
                    break;
                case PROFIBUSUnitValue.BAR:
                    valueTemp = 1000 * value;
                    break;
                case PROFIBUSUnitValue.GRAM_PER_CM2:
                    valueTemp = 0.980665 * value;
                    break;

                case PROFIBUSUnitValue.KG_PER_CM2:        
                    valueTemp = 980.665 * value;
                    break;
                // PASCAL is one hundredth of the base, so 250 PASCAL becomes 2.5. HECTOPASCAL
                // further down maps one to one.
                case PROFIBUSUnitValue.PASCAL:        
                    valueTemp = 0.01 * value;
                    break;
                case PROFIBUSUnitValue.KILOPASCAL:        
                    valueTemp = 10 * value;
                    break;
                case PROFIBUSUnitValue.TORR:
                    valueTemp = 1.33322 * value;
                    break;
                case PROFIBUSUnitValue.ATM:
                    valueTemp = 1013.25 * value;
                    break;
                case PROFIBUSUnitValue.MPA:
                    valueTemp = 10000 * value;
                    break;
                case PROFIBUSUnitValue.FEET_H2O_4C:
                    valueTemp = 29.8907 * value;
                    break;
                case PROFIBUSUnitValue.MM_H2O_4C:
                    valueTemp = 0.09807 * value;
                    break;
                case PROFIBUSUnitValue.GIGA_PASCAL:
                    valueTemp = 10000000 * value;
                    break;
                // The two factors multiply to 1e-8, so 1e8 MICROPASCAL becomes 1 in the base. The
                // second step uses the reciprocal 100000000.
                case PROFIBUSUnitValue.MICROPASCAL: 
                    valueTemp = (0.000001 * value) * 0.01;
                    break;
                // (100 * value) * 0.01 equals value, so HECTOPASCAL is the base itself. The second
                // step matches this with a factor of 1.
                case PROFIBUSUnitValue.HECTOPASCAL:
                    valueTemp = (100 * value) * 0.01;
                    break;
                case PROFIBUSUnitValue.MILIPASCAL: 
                    valueTemp = 0.00001 * value;        
                    break;
                //Presure
                case PROFIBUSUnitValue.PSIG:
                    valueTemp = 68.9476 * value;
                    break;
                case PROFIBUSUnitValue.PSIA:
                    valueTemp = 68.9476 * value;
                    break;
                //Presure
                case PROFIBUSUnitValue.INCHES_H2O_4C:
                    valueTemp = 2.49089 * value;
                    break;
                case PROFIBUSUnitValue.INCHES_H20_68F:
                    valueTemp = 2.49089 * value;
                    break;
                case PROFIBUSUnitValue.MILLIMETER_H2O_68F:
                   valueTemp = 0.0980665 * value;
                   break;
                case PROFIBUSUnitValue.FEET_H2O_68F:
                    valueTemp = 29.8907 * value;
                    break;
                case PROFIBUSUnitValue.INCHES_HG_0C:
                    valueTemp = 33.8639 * value;
                    break;

                    case PROFIBUSUnitValue.TON_PER_METER3:
                    valueTemp = 1000 * value;
                    break;
                //Densidad
                //Masa por volumen     
                case PROFIBUSUnitValue.MEGAGRAM_PER_METER3:
                    valueTemp = 1000 * value;
                    break;
                case PROFIBUSUnitValue.KG_PER_DM3:
                    valueTemp = 1000 * value;
                    break;
                // Temperatures are offset as well as scaled, so the 32-degree offset is removed
                // before dividing: 32 FARENHEIGHT becomes 0, and 212 becomes 100.
                case PROFIBUSUnitValue.FARENHEIGHT:
                    valueTemp = (value - 32) / 1.8;
                    break; 
                #endregion

               // Absolut temperature unit
                case PROFIBUSUnitValue.RANKINE:     
                    valueTemp = (value - 491.67) / 1.8 ;
                    break;            
                
                // KELVIN is only shifted, never scaled, so 273.15 becomes 0 and 373.15 becomes
                // 100.
                case PROFIBUSUnitValue.KELVIN:
                    valueTemp = value - 273.15;
                    break;
                //Mass
                case PROFIBUSUnitValue.GRAM_PER_SEC:
                    valueTemp = value * 0.001;
                    break;

                case PROFIBUSUnitValue.GRAM_PER_MIN:
                    valueTemp = value * 0.00001666667;
                    break;

                case PROFIBUSUnitValue.GRAM_PER_HOUR:
                    valueTemp = value * 0.0000002777778;
                    break;

                case PROFIBUSUnitValue.KG_PER_MIN:
                    valueTemp = value * 0.01666667;
                    break;

                // KG_PER_HOUR uses 1/3600 rounded to 0.0002777778, so 3600 KG_PER_HOUR gives about
                // 1.00000008 rather than exactly 1.
                case PROFIBUSUnitValue.KG_PER_HOUR:
                    valueTemp = value * 0.0002777778;
                    break;

                case PROFIBUSUnitValue.KG_PER_DAY:
                    valueTemp = value * 0.00001157407;
                    break;

                case PROFIBUSUnitValue.TON_PER_MIN:
                    valueTemp = value * 16.66667;
                    break;

                case PROFIBUSUnitValue.TON_PER_HOUR:
                    valueTemp = value * 0.2777778;
                    break;

                case PROFIBUSUnitValue.TON_PER_DAY:
                    valueTemp = value * 0.01157407;
                    break;

                // Pound rates use 0.4535924 per pound, divided further by 60, 3600 or 86400 for
                // the longer time units. For example, 3600 POUND_PER_HOUR gives about 0.4536.
                case PROFIBUSUnitValue.POUND_PER_SEC:
                    valueTemp = value * 0.4535924;
                    break;

                case PROFIBUSUnitValue.POUND_PER_MIN:
                    valueTemp = value * 0.007559873;
                    break;

                case PROFIBUSUnitValue.POUND_PER_HOUR:
                    valueTemp = value * 0.0001259979;
                    break;

                case PROFIBUSUnitValue.POUND_PER_DAY:
                    valueTemp = value * 0.000005249912;
                    break;

                case PROFIBUSUnitValue.SHORT_TON_PER_MIN:
                    valueTemp = value * 15.119750;
                    break;

                case PROFIBUSUnitValue.SHORT_TON_PER_HOUR:
                    valueTemp = value * 0.2519958;
                    break;

                case PROFIBUSUnitValue.SHORT_TON_PER_DAY:
                    valueTemp = value * 0.01049982;
                    break;

                case PROFIBUSUnitValue.LONG_TON_PER_HOUR:
                    valueTemp = value * 0.2822353;
                    break;

                case PROFIBUSUnitValue.LONG_TON_PER_DAY:
                    valueTemp = value * 0.0117598;
                    break;

                // Flow rate units
                case PROFIBUSUnitValue.FEET3_PER_MIN:
                    valueTemp = value / 2118.879;
                    break;

                case PROFIBUSUnitValue.GALON_PER_MIN:
                    valueTemp = value / 15850.32;
                    break;

                case PROFIBUSUnitValue.LITER_PER_MIN:
                    valueTemp = value / 60000;
                    break;

                case PROFIBUSUnitValue.IMPGALON_PER_MIN:
                    valueTemp = value / 13198.16;
                    break;

                case PROFIBUSUnitValue.METER3_PER_HOUR:
                    valueTemp = value / 3600;
                    break;

                case PROFIBUSUnitValue.GALON_PER_SECOND:
                    valueTemp = value / 264.172;
                    break;

                case PROFIBUSUnitValue.MEGA_GALON_PER_DAY:
                    valueTemp = value / 22.82446;
                    break;

                case PROFIBUSUnitValue.LITER_PER_SECOND:
                    valueTemp = value / 1000;
                    break;

                // Divides by 86.4 because one base unit per second equals 86400 cubic metres, or
                // 86400000 litres, per day, which is 86.4 mega-litres.
                case PROFIBUSUnitValue.MEGA_LITER_PER_DAY:
                    valueTemp = value / 86.4;
                    break;

                case PROFIBUSUnitValue.FEET3_PER_SECOND:
                    valueTemp = value / 35.31466;
                    break;

                case PROFIBUSUnitValue.FEET3_PER_DAY:
                    valueTemp = value / 3051187;
                    break;

                case PROFIBUSUnitValue.METER3_PER_DAY:
                    valueTemp = value / 86400;
                    break;

                case PROFIBUSUnitValue.IMPGALON_PER_HOUR:
                    valueTemp = value / 791889.5;
                    break;

                case PROFIBUSUnitValue.IMPGALON_PER_DAY:
                    valueTemp = value / 19005350;
                    break;

                // 127132.8 is 35.31466 cubic feet per second times 3600, keeping the hourly factor
                // consistent with FEET3_PER_SECOND.
                case PROFIBUSUnitValue.FEET3_PER_HOUR:
                    valueTemp = value / ( 127132.8 );
                    break;

                case PROFIBUSUnitValue.METER3_PER_MIN:
                    valueTemp = value / 60;
                    break;

                case PROFIBUSUnitValue.BBL_PER_SECOND:
                    valueTemp = value / 6.289811;
                    break;

                case PROFIBUSUnitValue.BBL_PER_MIN:
                    valueTemp = value / 377.3887;
                    break;

                case PROFIBUSUnitValue.BBL_PER_HOUR:
                    valueTemp = value / 22643.32;
                    break;

                case PROFIBUSUnitValue.BBL_PER_DAY:
                    valueTemp = value / 543439.7;
                    break;

                case PROFIBUSUnitValue.GALON_PER_HOUR:
                    valueTemp = value / 951019.2;
                    break;

                case PROFIBUSUnitValue.IMPGALON_PER_SECOND:
                    valueTemp = value / 219.9693;
                    break;

                case PROFIBUSUnitValue.LITER_PER_HOUR:
                    valueTemp = value / 3600000;
                    break;

                // Written in exponent form: 2.282446e+7 equals 22824460, the MEGA_GALON_PER_DAY
                // figure scaled by one million.
                case PROFIBUSUnitValue.GALON_PER_DAY:
                    valueTemp = value / 2.282446e+7;
                    break;

                // Density Units
                case PROFIBUSUnitValue.SPECIFIC_GRAVITY_UNIT:
                    valueTemp = value * 1000;
                    break;
                //Masa por volumen
                case PROFIBUSUnitValue.GRAM_PER_CM3:
                    valueTemp = value * 1000;
                    break;

                // 119.8264 base units per POUND_PER_GALON, so 10 of them become 1198.264. The
                // second step divides by the same number to return.
                case PROFIBUSUnitValue.POUND_PER_GALON:
                    valueTemp = value * 119.8264;
                    break;

                case PROFIBUSUnitValue.POUND_PER_FEET3:
                    valueTemp = value * 16.01846;
                    break;

                case PROFIBUSUnitValue.GRAM_PER_MILILITER:
                    valueTemp = value * 1000;
                    break;

                case PROFIBUSUnitValue.KG_PER_LITER:
                    valueTemp = value * 1000;
                    break;

                // GRAM_PER_LITER is the density base, hence the factor 1 here and the divisor 1 in
                // step two.
                case PROFIBUSUnitValue.GRAM_PER_LITER:
                    valueTemp = value * 1;
                    break;

                case PROFIBUSUnitValue.POUND_PER_INCH3:
                    valueTemp = value * 27679.9;
                    break;

                case PROFIBUSUnitValue.SHORT_TONS_PER_YARD3:
                    valueTemp = value * 1186.553;
                    break;
                //Others
                default:
                    valueTemp = value;
                    break;
            }


            // Step two applies the inverse of each step-one factor for newDim. Pressure inverses
            // are written as long reciprocals, so a round trip agrees only to rounding. Continuing
            // the examples: 2000 * 0.0145037681 = 29.0075 PSI; 100 + 273.15 = 373.15 KELVIN; 0.002
            // * 3600 = 7.2 METER3_PER_HOUR.
            switch (newDim)
            {
                #region Other Units
                //Presure
                case PROFIBUSUnitValue.INCH: //Pulgadas = 1/12 Pies
                    newValueTemp = 0.03937007874015748 * valueTemp;
                    break;
                case PROFIBUSUnitValue.INCH_H2O:
                    newValueTemp = 0.4014629309202735 * valueTemp;
                    break;
                case PROFIBUSUnitValue.INCH_HG:
                    newValueTemp = 0.029529971444517612 * valueTemp;
                    break;
                case PROFIBUSUnitValue.FEET_H2O:
                    newValueTemp = 0.033455221858303755 * valueTemp;
                    break;
                case PROFIBUSUnitValue.MM_H2O:
                    newValueTemp = 10.197162129779283 * valueTemp;
                    break;
                case PROFIBUSUnitValue.MILLIMETER_HG_0C:
                case PROFIBUSUnitValue.MM_HG:
                    newValueTemp = 0.7500637554192106 * valueTemp;
                    break;
                case PROFIBUSUnitValue.PSI:
                    newValueTemp = 0.014503768078946912 * valueTemp;
                    break;
                case PROFIBUSUnitValue.BAR:
                    newValueTemp = 0.001 * valueTemp;
                    break;
                case PROFIBUSUnitValue.GRAM_PER_CM2:
                    newValueTemp = 1.0197162129779282 * valueTemp;
                    break;
                case PROFIBUSUnitValue.KG_PER_CM2:
                    newValueTemp = 0.0010197162129779282 * valueTemp;
                    break;
                // PASCAL multiplies by 100, the inverse of the 0.01 used in step one, so 2.5
                // returns to 250.
                case PROFIBUSUnitValue.PASCAL:
                    newValueTemp = 100.0d * valueTemp;
                    break;
                case PROFIBUSUnitValue.KILOPASCAL:
                    newValueTemp = 0.1d * valueTemp;
                    break;
                case PROFIBUSUnitValue.TORR:
                    newValueTemp = 0.7500637554192106 * valueTemp;
                    break;
                case PROFIBUSUnitValue.ATM:
                    newValueTemp = 0.0009869232667160128 * valueTemp;
                    break;
                // MPA divides by 10000 rather than multiplying, which gives the same result as a
                // factor of 0.0001.
                case PROFIBUSUnitValue.MPA:
                    newValueTemp = valueTemp / 10000;
                    break;
                case PROFIBUSUnitValue.FEET_H2O_4C:
                    newValueTemp = (0.033455221858303755 * valueTemp);
                    break;
                case PROFIBUSUnitValue.MM_H2O_4C:
                    newValueTemp = (10.197162129779283 * valueTemp);
                    break;
                case PROFIBUSUnitValue.GIGA_PASCAL:
                    newValueTemp = 0.0000001 * valueTemp;
                    break;
                case PROFIBUSUnitValue.MICROPASCAL: 
                    newValueTemp = 100000000 * valueTemp;
                    break;
                case PROFIBUSUnitValue.HECTOPASCAL:
                     newValueTemp = (1 * valueTemp);
                    break;
                case PROFIBUSUnitValue.MILIPASCAL: 
                    newValueTemp = 100000 * valueTemp;        
                    break;
                //Presure
                case PROFIBUSUnitValue.PSIG:
                    newValueTemp = (0.0145037738007 * valueTemp);
                    break;
                case PROFIBUSUnitValue.PSIA:
                    newValueTemp = (0.0145037738007 * valueTemp);
                    break;
                case PROFIBUSUnitValue.INCHES_H2O_4C:
                    newValueTemp = 0.4014629309202735 * valueTemp;
                    break;
                case PROFIBUSUnitValue.INCHES_H20_68F:
                    newValueTemp = (0.4014629309202735 * valueTemp);
                    break;
                case PROFIBUSUnitValue.MILLIMETER_H2O_68F:
                    newValueTemp = (10.197162129779283 * valueTemp);
                    break;
                case PROFIBUSUnitValue.FEET_H2O_68F:
                    newValueTemp = (0.033455221858303755 * valueTemp);
                    break;
                case PROFIBUSUnitValue.INCHES_HG_0C:
                    newValueTemp = (0.0295299830714 * valueTemp);
                    break;

                // Absolut temperature unit
                case PROFIBUSUnitValue.FARENHEIGHT:
                    newValueTemp = (1.8 * valueTemp) + 32;
                    break;

                case PROFIBUSUnitValue.RANKINE:
                    newValueTemp = (1.8 * valueTemp) + 491.67;
                    break;

                case PROFIBUSUnitValue.KELVIN:
                    newValueTemp = (valueTemp + 273.15);
                    break;
                //Mass
                case PROFIBUSUnitValue.GRAM_PER_SEC:
                    newValueTemp = valueTemp / 0.001;
                    break;

                case PROFIBUSUnitValue.GRAM_PER_MIN:
                    newValueTemp = valueTemp / 0.00001666667;
                    break;

                case PROFIBUSUnitValue.GRAM_PER_HOUR:
                    newValueTemp = valueTemp / 0.0000002777778;
                    break;

                case PROFIBUSUnitValue.KG_PER_MIN:
                    newValueTemp = valueTemp / 0.01666667;
                    break;

                case PROFIBUSUnitValue.KG_PER_HOUR:
                    newValueTemp = valueTemp / 0.0002777778;
                    break;

                case PROFIBUSUnitValue.KG_PER_DAY:
                    newValueTemp = valueTemp / 0.00001157407;
                    break;

                case PROFIBUSUnitValue.TON_PER_MIN:
                    newValueTemp = valueTemp / 16.66667;
                    break;

                case PROFIBUSUnitValue.TON_PER_HOUR:
                    newValueTemp = valueTemp / 0.2777778;
                    break;

                case PROFIBUSUnitValue.TON_PER_DAY:
                    newValueTemp = valueTemp / 0.01157407;
                    break;

                case PROFIBUSUnitValue.POUND_PER_SEC:
                    newValueTemp = valueTemp / 0.4535924;
                    break;

                case PROFIBUSUnitValue.POUND_PER_MIN:
                    newValueTemp = valueTemp / 0.007559873;
                    break;

                case PROFIBUSUnitValue.POUND_PER_HOUR:
                    newValueTemp = valueTemp / 0.0001259979;
                    break;

                case PROFIBUSUnitValue.POUND_PER_DAY:
                    newValueTemp = valueTemp / 0.000005249912;
                    break;

                case PROFIBUSUnitValue.SHORT_TON_PER_MIN:
                    newValueTemp = valueTemp / 15.119750;
                    break;

                case PROFIBUSUnitValue.SHORT_TON_PER_HOUR:
                    newValueTemp = valueTemp / 0.2519958;
                    break;

                case PROFIBUSUnitValue.SHORT_TON_PER_DAY:
                    newValueTemp = valueTemp / 0.01049982;
                    break;

                case PROFIBUSUnitValue.LONG_TON_PER_HOUR:
                    newValueTemp = valueTemp / 0.2822353;
                    break;

                case PROFIBUSUnitValue.LONG_TON_PER_DAY:
                    newValueTemp = valueTemp / 0.0117598;
                    break;

                // Flow rate units
                case PROFIBUSUnitValue.FEET3_PER_MIN:
                    newValueTemp = valueTemp * 2118.879;
                    break;

                case PROFIBUSUnitValue.GALON_PER_MIN:
                    newValueTemp = valueTemp * 15850.32;
                    break;

                case PROFIBUSUnitValue.LITER_PER_MIN:
                    newValueTemp = valueTemp * 60000;
                    break;

                case PROFIBUSUnitValue.IMPGALON_PER_MIN:
                    newValueTemp = valueTemp * 13198.16;
                    break;

                case PROFIBUSUnitValue.METER3_PER_HOUR:
                    newValueTemp = valueTemp * 3600;
                    break;

                case PROFIBUSUnitValue.GALON_PER_SECOND:
                    newValueTemp = valueTemp * 264.172;
                    break;

                case PROFIBUSUnitValue.MEGA_GALON_PER_DAY:
                    newValueTemp = valueTemp * 22.824460d;
                    break;

                case PROFIBUSUnitValue.LITER_PER_SECOND:
                    newValueTemp = valueTemp * 1000;
                    break;

                case PROFIBUSUnitValue.MEGA_LITER_PER_DAY:
                    newValueTemp = valueTemp * 86.4;
                    break;

                case PROFIBUSUnitValue.FEET3_PER_SECOND:
                    newValueTemp = valueTemp * 35.31466;
                    break;

                case PROFIBUSUnitValue.FEET3_PER_DAY:
                    newValueTemp = valueTemp * 3051187;
                    break;

                case PROFIBUSUnitValue.METER3_PER_DAY:
                    newValueTemp = valueTemp * 86400;
                    break;

                // 791889.5 is 219.9693 imperial gallons per second times 3600, matching the
                // per-second and per-day entries around it.
                case PROFIBUSUnitValue.IMPGALON_PER_HOUR:
                    newValueTemp = valueTemp * 791889.5;
                    break;

                case PROFIBUSUnitValue.IMPGALON_PER_DAY:
                    newValueTemp = valueTemp * 19005350;
                    break;

                case PROFIBUSUnitValue.FEET3_PER_HOUR:
                    newValueTemp = valueTemp * 127132.8;
                    break;

                case PROFIBUSUnitValue.METER3_PER_MIN:
                    newValueTemp = valueTemp * 60;
                    break;

                case PROFIBUSUnitValue.BBL_PER_SECOND:
                    newValueTemp = valueTemp * 6.289811d;
                    break;

                case PROFIBUSUnitValue.BBL_PER_MIN:
                    newValueTemp = valueTemp * 377.3887d;
                    break;

                case PROFIBUSUnitValue.BBL_PER_HOUR:
                    newValueTemp = valueTemp * 22643.32d;
                    break;

                case PROFIBUSUnitValue.BBL_PER_DAY:
                    newValueTemp = valueTemp * 543439.7d;
                    break;

                case PROFIBUSUnitValue.GALON_PER_HOUR:
                    newValueTemp = valueTemp * 951019.2d;
                    break;

                case PROFIBUSUnitValue.IMPGALON_PER_SECOND:
                    newValueTemp = valueTemp * 219.9693d;
                    break;

                case PROFIBUSUnitValue.LITER_PER_HOUR:
                    newValueTemp = valueTemp * 3600000;
                    break;

                case PROFIBUSUnitValue.GALON_PER_DAY:
                    newValueTemp = valueTemp * 2.282446e+7;
                    break;

                // Density Units
                case PROFIBUSUnitValue.SPECIFIC_GRAVITY_UNIT:
                    newValueTemp = valueTemp / 1000;
                    break;

                case PROFIBUSUnitValue.GRAM_PER_CM3:
                    newValueTemp = valueTemp / 1000;
                    break;

                case PROFIBUSUnitValue.POUND_PER_GALON:
                    newValueTemp = valueTemp / 119.8264;
                    break;

                case PROFIBUSUnitValue.POUND_PER_FEET3:
                    newValueTemp = valueTemp / 16.01846;
                    break;

                case PROFIBUSUnitValue.GRAM_PER_MILILITER:
                    newValueTemp = valueTemp / 1000;
                    break;

                case PROFIBUSUnitValue.KG_PER_LITER:
                    newValueTemp = valueTemp / 1000;
                    break;

                case PROFIBUSUnitValue.GRAM_PER_LITER:
                    newValueTemp = valueTemp / 1;
                    break;

                case PROFIBUSUnitValue.POUND_PER_INCH3:
                    newValueTemp = valueTemp / 27679.9;
                    break;

                case PROFIBUSUnitValue.SHORT_TONS_PER_YARD3:
                    newValueTemp = valueTemp / 1186.553;
                    break;

                case PROFIBUSUnitValue.TON_PER_METER3:
                case PROFIBUSUnitValue.MEGAGRAM_PER_METER3:
                case PROFIBUSUnitValue.KG_PER_DM3:
                    newValueTemp = valueTemp / 1000;
                    break;
                #endregion Other Units
                // An unlisted newDim returns the step-one base value as the result.
                default:
                    newValueTemp = valueTemp;
                    break;
            }

            return newValueTemp;
        }
        /// <summary>
        /// Converts among FEET, METER, INCH, CENTIMETER and MILIMETER with one direct factor per
        /// ordered pair instead of a base unit. The outer switch picks the source and the inner one
        /// the target. When the target equals the source or is missing from the inner list, the
        /// input comes back as is. Example: 2 FEET to CENTIMETER gives 30.48 * 2 = 60.96.
        /// </summary>
        public static double ChangeHeightUnitValue(double value, PROFIBUSUnitValue oldDim, PROFIBUSUnitValue newDim)
        {
            if (value == 0) return value;
            // Starting at value is what makes every unmatched inner case return the input
            // unchanged.
            Double valueTemp = value;
            switch (oldDim)
            {
                case PROFIBUSUnitValue.FEET:
                    switch (newDim)
                    {
                        case PROFIBUSUnitValue.METER:
                            valueTemp = 0.3048 * value;
                            break;
                        case PROFIBUSUnitValue.INCH:
                            valueTemp = 12 * value;
                            break;
                        case PROFIBUSUnitValue.CENTIMETER:
                            valueTemp = 30.48 * value;
                            break;
                        case PROFIBUSUnitValue.MILIMETER:
                            valueTemp = 304.8 * value;
                            break;
                    }
                    break;
                case PROFIBUSUnitValue.METER:
                    switch (newDim)
                    {
                        case PROFIBUSUnitValue.FEET:
                            // Metre factors are rounded reciprocals of the exact inch and foot
                            // sizes. 1 METER gives 3.2808399 FEET, and converting that back with
                            // 0.3048 gives about 1.0000000015.
                            valueTemp = 3.2808399 * value;
                            break;
                        case PROFIBUSUnitValue.INCH:
                            valueTemp = 39.3700787 * value;
                            break;
                        case PROFIBUSUnitValue.CENTIMETER:
                            valueTemp = 100 * value;
                            break;
                        case PROFIBUSUnitValue.MILIMETER:
                            valueTemp = 1000 * value;
                            break;
                    }
                    break;
                case PROFIBUSUnitValue.INCH:
                     switch (newDim)
                     {
                        case PROFIBUSUnitValue.FEET:
                            // 0.0833333333 is 1/12 rounded, so 12 INCH gives 0.9999999996 FEET
                            // rather than exactly 1.
                            valueTemp = 0.0833333333 * value;
                            break;
                         case PROFIBUSUnitValue.METER:
                            valueTemp = 0.0254 * value;
                            break;
                        case PROFIBUSUnitValue.CENTIMETER:
                            valueTemp = 2.54 * value;
                            break;
                        case PROFIBUSUnitValue.MILIMETER:
                            valueTemp = 25.4 * value;
                            break;
                     }
                     break;
                case PROFIBUSUnitValue.CENTIMETER:
                    switch (newDim)
                    {
                        case PROFIBUSUnitValue.FEET:
                            valueTemp = 0.032808399 * value;
                            break;
                        case PROFIBUSUnitValue.METER:
                            valueTemp = 0.01 * value;
                            break;
                        case PROFIBUSUnitValue.INCH:
                            valueTemp = 0.393700787 * value;
                            break;
                        case PROFIBUSUnitValue.MILIMETER:
                            valueTemp = 10 * value;
                            break;
                    }
                    break;
                case PROFIBUSUnitValue.MILIMETER:
                    switch (newDim)
                    {
                        case PROFIBUSUnitValue.FEET:
                            valueTemp = 0.0032808399 * value;
                            break;
                        case PROFIBUSUnitValue.METER:
                            valueTemp = 0.001 * value;
                            break;
                        case PROFIBUSUnitValue.INCH:
                            valueTemp = 0.0393700787 * value;
                            break;
                        case PROFIBUSUnitValue.CENTIMETER:
                            valueTemp = 0.1 * value;
                            break;
                    }
                    break;
                // A source unit outside the five lengths returns the input unchanged for any
                // target.
                default:
                    valueTemp = value;
                    break;
            }

            return valueTemp;
        }
        /// <summary>
        /// Inspects a record after a device exchange. On a communication or response error, it sets
        /// bCheck, copies the third response entry into responseCode and returns a localized
        /// message with the code, the request's slot/index and its meaning. Otherwise it returns an
        /// empty string with bCheck false and responseCode untouched. rState is VALIDE on every
        /// path except the GENERAL_COMM_OK code, where it carries the fetched error state.
        /// </summary>
        public static string HandleResponseProfibus(DTGRecord currentRecord,
                                                      ref bool bCheck,
                                                      ref RecordState rState,
                                                      ref int responseCode)
        {
            int[] iResponse;

            string bReturnValue = string.Empty;
            int intResponseCode;

            // The state is fetched once, and every decision below uses this snapshot.
            DRAVEVIO.DTM500.Library.RecordState foreGroundRecordState = currentRecord.FetchRecordState();
            // Defaults for the no-error path. Both values are overwritten on every call, while
            // responseCode is written only inside the error branch.
            rState = (DRAVEVIO.DTM500.Library.RecordState)(RecordState.VALIDE);
            bCheck = false;
            if ((foreGroundRecordState == RecordState.COMM_ERROR) ||
                (foreGroundRecordState == RecordState.RESPONSE_ERROR))
            {
                bCheck = true;

                // The array must hold at least three entries. Entry 2 is the code, and entry 0 is
                // checked alongside it below.
                iResponse = currentRecord.GetRecordResponseCode();
                intResponseCode = iResponse[2];
                responseCode = intResponseCode;
                // A zero code with a zero first entry, or a code of 255, counts as no error: the
                // record is reported valid with no message. bCheck stays true, and responseCode
                // already holds the code.
                if ((intResponseCode == 0 && iResponse[0] == 0) ||
                    (intResponseCode == 255))
                {
                    rState = DRAVEVIO.DTM500.Library.RecordState.VALIDE;
                    return string.Empty;
                }
                //Internal response code in the first 4 bytes of data request. Slot = data_request(1) and index= data_request(2).
                string strSlotIndexInfoResponse = string.Empty;
                string strSlotIndexCode = string.Empty;

                // Entries 1 and 2 of the first write request are the slot and index. A request
                // shorter than four entries leaves both strings empty, so the message shows no
                // slot/index. A longer request needs AlwaysView to be set.
                if (currentRecord.WriteRequest1.Length >= 4)
                {
                    // Formatted with the view's culture as slot/index, so slot 1 and index 20 give
                    // 1/20. That text is then the key for looking up a readable description.
                    strSlotIndexInfoResponse = currentRecord.WriteRequest1[1].ToString(objAlwaysView.CurrentFrameCulture)
                                                                            + "/"
                                                                            + currentRecord.WriteRequest1[2].ToString(objAlwaysView.CurrentFrameCulture);
                    strSlotIndexCode = objAlwaysView.ResCodeReader.GetDescription(strSlotIndexInfoResponse);
                }

                // When the lookup finds nothing, the raw slot/index text is shown instead.
                if (String.IsNullOrEmpty(strSlotIndexCode))
                    strSlotIndexCode = strSlotIndexInfoResponse;

                // Each known code builds the same three lines: the code label and number; the slot
                // label and slot/index; and the message label with the code's own text. For a
                // write error with code n, the result is strResponseCode + n, newline,
                // strSlotIndexText + slot/index, newline, strResponseMessage +
                // strResponseWriteError.
                switch (intResponseCode)
                {
                    // Only this branch passes the fetched error state back through rState, and it
                    // returns no text.
                    case (int)(RecordResponseCodeValue.GENERAL_COMM_OK):
                        rState = foreGroundRecordState;
                        return string.Empty;
                    case (int)(RecordResponseCodeValue.ACCESS_DENIED):  //<acceso denegado>
                        bReturnValue = strResponseCode + intResponseCode +
                            "\n" + strSlotIndexText + strSlotIndexCode + "\n" + strResponseMessage +
                            strResponseAccessDenied;
                        break;
                    case (int)(RecordResponseCodeValue.DP_V1_ERROR):  //<error de protocolo DP_V1>
                        bReturnValue = strResponseCode + intResponseCode +
                           "\n" + strSlotIndexText + strSlotIndexCode + "\n" + strResponseMessage +
                           strResponseDPV1Error;
                        break;
                    case (int)(RecordResponseCodeValue.INVALID_INDEX):  //<índice no válido>
                        bReturnValue = strResponseCode + intResponseCode +
                           "\n" + strSlotIndexText + strSlotIndexCode + "\n" + strResponseMessage
                           + strResponseInvalidIndex;
                        break;
                    case (int)(RecordResponseCodeValue.OVERFLOW):   //<rebospero> //transferencia demasiado larga
                        bReturnValue = strResponseCode + intResponseCode +
                           "\n" + strSlotIndexText + strSlotIndexCode + "\n" + strResponseMessage
                           + strResponseWriteLenError;
                        break;
                    case (int)(RecordResponseCodeValue.INVALID_RANGE):  //<rango no válido>
                       bReturnValue = strResponseCode + intResponseCode +
                           "\n" + strSlotIndexText + strSlotIndexCode + "\n" + strResponseMessage +
                           strResponseInvalidRange;
                       break;
                    case (int)(RecordResponseCodeValue.INVALID_SLOT): //<patín no válido>
                        bReturnValue = strResponseCode + intResponseCode +
                           "\n" + strSlotIndexText + strSlotIndexCode + "\n" + strResponseMessage +
                           strResponseInvalidSlot;
                        break;
                    case (int)(RecordResponseCodeValue.MULTIPLE_MODULE_FAILURE): //<error de varios módulos>
                        bReturnValue = strResponseCode + intResponseCode +
                           "\n" + strSlotIndexText + strSlotIndexCode + "\n" + strResponseMessage +
                           strResponseModuleFailure;
                        break;
                    case (int)(RecordResponseCodeValue.READ_ERROR): //<error de lectura>
                        bReturnValue = strResponseCode + intResponseCode +
                           "\n" + strSlotIndexText + strSlotIndexCode + "\n" + strResponseMessage +
                           strResponseReadError;
                        break;
                    case (int)(RecordResponseCodeValue.READ_ONLY):  //<ya se puede escribir>
                        bReturnValue = strResponseCode + intResponseCode +
                           "\n" + strSlotIndexText + strSlotIndexCode + "\n" + strResponseMessage +
                           strResponseReadOnly;
                        break;
                    case (int)(RecordResponseCodeValue.TEMP_INVALID):  //<estado temp. no válido>
                        bReturnValue = strResponseCode + intResponseCode +
                           "\n" + strSlotIndexText + strSlotIndexCode + "\n" + strResponseMessage +
                           strResponseTempInvalid;
                        break;
                    case (int)(RecordResponseCodeValue.WRITE_ERROR):    //<error de escritura>
                        bReturnValue = strResponseCode + intResponseCode +
                           "\n" + strSlotIndexText + strSlotIndexCode + "\n" + strResponseMessage +
                           strResponseWriteError;
                        break;
                    // An unknown code gets a two-line message with no slot/index line and no
                    // meaning, and the record is still reported valid.
                    default:
                        rState = DRAVEVIO.DTM500.Library.RecordState.VALIDE;
                        bReturnValue = strResponseCode + intResponseCode +
                           "\n" + strResponseMessage;
                        break;
                }
            }
            return bReturnValue;
        }
        /// <summary>
        /// These values are positions in the diagnosis array, not bit numbers: entry 3 carries the
        /// input flag and entry 4 the output flag.
        /// </summary>
        internal enum DiagnosisBitName
        {
            NONE = 0,
            INPUT_SIMULATION_ACTIVE = 3,
            OUTPUT_SIMULATION_ACTIVE = 4
        }

        /// <summary>
        /// Masks paired with the positions above: 0x40 is bit 6 of entry 3, and 0x02 is bit 1 of
        /// entry 4.
        /// </summary>
        internal enum DiagnosisBitMask
        {
            NONE = 0,
            MASK_INPUT_SIMULATION_ACTIVE = 0x40,
            MASK_OUTPUT_SIMULATION_ACTIVE = 0x2
        }

        /// <summary>
        /// Maps the two simulation flags to one SimulationType. Neither flag gives NONE; only the
        /// input flag gives INPUT_SIMULATION_ACTIVE; only the output flag gives BOTH; both flags
        /// give LOOP_TEST. A null array gives NONE. Any other array needs at least five entries,
        /// and AlwaysView must be set because the mask conversion reads its culture.
        /// </summary>
        public static SimulationType GetDiagnosisBit(int[] diagnosisBytes)
        {
            if (diagnosisBytes == null)
                return SimulationType.NONE;
            SimulationType simulationType = SimulationType.NONE;

            // Example: with entry 3 = 0x41, the AND yields 0x40, which is non-zero, so
            // Convert.ToBoolean returns true. With 0x01 it yields 0 and the flag counts as off.
            if (Convert.ToBoolean(diagnosisBytes[(int)(Helper.DiagnosisBitName.INPUT_SIMULATION_ACTIVE)] & Convert.ToInt32(Helper.DiagnosisBitMask.MASK_INPUT_SIMULATION_ACTIVE, AlwaysView.CurrentFrameCulture)))
            {
                simulationType = SimulationType.INPUT_SIMULATION_ACTIVE;
            }
            if (Convert.ToBoolean(diagnosisBytes[(int)(Helper.DiagnosisBitName.OUTPUT_SIMULATION_ACTIVE)] & Convert.ToInt32(Helper.DiagnosisBitMask.MASK_OUTPUT_SIMULATION_ACTIVE, AlwaysView.CurrentFrameCulture)))
            {
                // The output flag's result depends on whether the input flag was already seen, so
                // the input check must run first.
                if (simulationType == SimulationType.NONE)
                {
                    simulationType = SimulationType.BOTH;
                }
                else
                    simulationType = SimulationType.LOOP_TEST;
            }
            return simulationType;
        }

        #endregion Internal Static Methods

        #region Utility functions

        /// <summary>
        /// Utility function to retrieve a unsigned integer value.
        /// </summary>
        public static int GetUIntObjectValue(string objectName, bool shadow)
        {            
            // Stays -1 unless GetUInt writes into it, so -1 is the result whenever the handle
            // lookup fails or the view is missing.
            int retValue = -1;
            int handle = -1;
            GeneralCodes gcRet;

            try
            {
                // The item name is resolved to a handle first, and the read below works on the
                // handle, not the name.
                gcRet = objAlwaysView.AppletItemManager.GetItemHandle(objectName, out handle);
                if (gcRet != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                {
                    // The failure is traced under the component name, and the -1 default is
                    // returned.
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.ERROR, "Failed to get the Item Handle for " + objectName);
                    return retValue;
                }
                                
                // shadow is forwarded as given, and retValue is passed by ref so the read value
                // lands in it directly.
                gcRet = objAlwaysView.AppletItemManager.GetUInt(handle, ref retValue, shadow);
                if (gcRet != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                {
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.ERROR, "Failed to update the value for " + objectName);
                    // After a failed read, the value is returned as GetUInt left it, once the
                    // failure has been traced.
                    return retValue;
                }
                               

                return retValue;
            }
            catch (NullReferenceException e)
            {
                // Reached, among other cases, when AlwaysView has not been set. The exception is
                // traced with its stack and not rethrown, and the caller gets retValue.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.ERROR, e.Message + " " + e.StackTrace);
                return retValue;
            }
        }


        /// <summary>
        /// Utility function for modifying an unsigned integer object in the SVD.
        /// </summary>
        public static void UpdateUIntSVDObject(string objectName, int value)
        {
            // Uses the same handle-then-access steps as the reader. The method returns nothing, so
            // failures show only in the trace output.
            try
            {
                int handle = -1;
                GeneralCodes gcRet;

                gcRet = objAlwaysView.AppletItemManager.GetItemHandle(objectName, out handle);
                if (gcRet != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                {
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.ERROR, "Failed to get the Item Handle for " + objectName);
                    return;
                }


                // The int is written as given, with no range check here, so a negative value
                // reaches PutUIntValue unchanged.
                gcRet = objAlwaysView.AppletItemManager.PutUIntValue(handle, value, false);
                if (gcRet != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                {
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.ERROR, "Failed to update the value for " + objectName);
                    return;
                }
                return;
            }
            catch (NullReferenceException e)
            {
                // A missing view ends up here. The write does not happen, and only the trace
                // records it.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.ERROR, e.Message + " " + e.StackTrace);
            }
        }
        #endregion
           
    }
}
#pragma warning restore 0660, 0661
