/*
 * Holds two pieces of process-wide state, the current sequence name and an easy-setup level, and
 * provides two unit converters. The height converter maps directly between the PtrbHeightUnit
 * members, with one multiplier for each pair of units. The HART converter takes integer unit codes
 * and works in two stages. A first switch brings the input into the base unit of its quantity, and
 * a second switch takes that base value to the output code, so each code needs only one factor in
 * each direction rather than one per pair. The converters read neither static field nor each
 * other, so no call order is required.
 */
using System;
using System.Windows.Forms;

using DTGMenuStateManager;

using DTGInterfaces;
using DTGResourceServer;
using DTGMenuItem;

namespace HART264
{
    /// <summary>
    /// All members are static, so the two fields are shared by every caller in the application
    /// domain, with no locking around reads or writes.
    /// </summary>
    public static class Helper
    {
        #region Fields

        /// <summary>
        /// Starts as an empty string. The property setter stores whatever it is given, including
        /// null, without checking.
        /// </summary>
        private static string currentSequenceName = string.Empty;
        /// <summary>
        /// Starts at -1 and stays there until a caller assigns the property. Any int is accepted.
        /// </summary>
        private static int intCurrentEasySetupLevelGui = -1; // For new easy setup

        #endregion

        #region "Properties"
        /// <summary>
        /// Name of current executed sequence
        /// </summary>
        public static string CurrentSequenceName
        {
            get
            {
                return currentSequenceName;
            }
            // Plain store with no validation and no change notification. Readers simply see the
            // last value written.
            set
            {
                currentSequenceName = value;
            }
        }


        /// <summary>
        /// Level of current easy setup in use
        /// </summary>
        public static int EasySetupCurrentLevelGui
        {
            get
            {
                return intCurrentEasySetupLevelGui;
            }
            // Same pattern as CurrentSequenceName: no range check, so callers must agree among
            // themselves on which levels are valid.
            set
            {
                intCurrentEasySetupLevelGui = value;
            }
        }
        #endregion


        /// <summary>
        /// Convert height value to new dimension
        /// </summary>
        /// <param name="value"> Value to convert </param>
        /// <param name="oldDim"> Dimension of value</param>
        /// <param name="newDim"> Dimension of new value</param>
        /// <returns> New value </returns>
        public static double ChangeHeightUnitValue(double value, PtrbHeightUnit oldDim, PtrbHeightUnit newDim)
        {
            // Every height conversion below is a pure multiplication, so zero would map to zero
            // anyway. This return only skips the switches.
            if (value == 0)
            {
                return value;
            }

            // Starting from the input means that any pair without a matching case returns the
            // value unchanged. That covers same-unit pairs such as Meter to Meter, and enum values
            // not listed here.
            double result = value;

            // The outer switch picks the source unit and the inner switch picks the target. Each
            // inner break leaves only the inner switch, and the outer case then breaks on its own.
            switch (oldDim)
            {
                case PtrbHeightUnit.Feet:
                    switch (newDim)
                    {
                        case PtrbHeightUnit.Meter:
                            // Example: 2 feet becomes 0.3048 × 2 = 0.6096 meters. Going to
                            // centimeters instead gives 30.48 × 2 = 60.96.
                            result = 0.3048 * value;
                        break;

                        case PtrbHeightUnit.Inch:
                            result = 12 * value;
                        break;

                        case PtrbHeightUnit.Centimeter:
                            result = 30.48 * value;
                        break;
                        case PtrbHeightUnit.Millimeter:
                            result = 304.8 * value;
                        break;

                    }
                break;

                case PtrbHeightUnit.Meter:
                    switch (newDim)
                    {
                        case PtrbHeightUnit.Feet:
                            // The meter-to-imperial factors are rounded decimal reciprocals. For
                            // example, 1 meter becomes 3.2808399 feet and 39.3700787 inches.
                            result = 3.2808399 * value;
                        break;

                        case PtrbHeightUnit.Inch:
                            result = 39.3700787 * value;
                        break;

                        case PtrbHeightUnit.Centimeter:
                            result = 100 * value;
                        break;
                        case PtrbHeightUnit.Millimeter:
                            result = 1000 * value;
                        break;
                    }
                break;

                case PtrbHeightUnit.Inch:
                    switch (newDim)
                    {
                        case PtrbHeightUnit.Feet:
                            // This factor is a rounded 1/12, so 24 inches gives 1.999999999 feet
                            // rather than exactly 2.
                            result = 0.0833333333 * value;
                        break;

                        case PtrbHeightUnit.Meter:
                            result = 0.0254 * value;
                        break;

                        case PtrbHeightUnit.Centimeter:
                            result = 2.54 * value;
                        break;
                        case PtrbHeightUnit.Millimeter:
                            result = 25.4 * value;
                        break;
                    }
                break;

                case PtrbHeightUnit.Centimeter:
                    switch (newDim)
                    {
                        case PtrbHeightUnit.Feet:
                            result = 0.032808399 * value;
                        break;

                        case PtrbHeightUnit.Meter:
                            result = 0.01 * value;
                        break;

                        case PtrbHeightUnit.Inch:
                            result = 0.393700787 * value;
                        break;
                        case PtrbHeightUnit.Millimeter:
                            result = 10 * value;
                        break;
                    }
                break;

                // The millimeter factors are the centimeter ones divided by ten. Example: 50 mm ×
                // 0.0032808399 = 0.164041995 feet, and 50 mm × 0.1 = 5 cm.
                case PtrbHeightUnit.Millimeter:
                    switch (newDim)
                    {
                        case PtrbHeightUnit.Feet:
                            result = 0.0032808399 * value;
                        break;

                        case PtrbHeightUnit.Meter:
                            result = 0.001 * value;
                        break;

                        case PtrbHeightUnit.Inch:
                            result = 0.0393700787 * value;
                        break;
                        case PtrbHeightUnit.Centimeter:
                            result = 0.1 * value;
                        break;
                    }
                break;
            }

            return result;

        } // End of method ChangeHeightUnitValue

        /// <summary>
        /// Changes a HART unit value from an input value and unit to an output value and unit.
        /// </summary>
        /// <param name="value"> The input value</param>
        /// <param name="oldDim"> The input unit</param>
        /// <param name="newDim"> The output unit</param>
        /// <returns>The value in new output unit</returns>
        public static double ChangeUnitValueHart(double value, int oldDim, int newDim)
        {
            // Zero is returned at once unless either code is in the range 32 to 35. Those
            // temperature codes use offsets, so zero does not stay zero. Example: 0 with oldDim 33
            // becomes (0 − 32) / 1.8 ≈ −17.78 as the base value, and with newDim 35 that becomes ≈
            // 255.37. Codes 32 to 35 on both sides bypass this return. Equal old and new codes are
            // not shortcut, so they still pass through both switches.
            if (value == 0 && (oldDim < 32 || oldDim > 35) && (newDim < 32 || newDim > 35))
            {
                return value;
            }
            // Both switches end in a default case, so valueBase and result are assigned on every
            // path before they are used.
            double valueBase;
            double result;

            // first convert argument value to its base unit 
            switch (oldDim)
            {
                // For this group of codes (1 to 7, 9 to 14, 47, 237 to 239), the value is
                // multiplied into the base unit that case 8 in the second switch returns
                // unchanged. Code 8 has no case here, so the default keeps its value as is.
                // Example: 1 with oldDim 47 gives a base of 25.4, and newDim 8 returns 25.4.
                case 47:
                    valueBase = 25.4 * value;
                    break;
                case 1:
                    valueBase = 2.49089 * value;
                    break;
                case 2:
                    valueBase = 33.8639 * value;
                    break;
                case 3:
                    valueBase = 29.8907 * value;
                    break;
                case 4:
                    valueBase = 0.0980665 * value;
                    break;
                case 5:
                    valueBase = 1.33322 * value;
                    break;
                case 6:
                    valueBase = 68.9476 * value;
                    break;
                case 7:
                    valueBase = 1000 * value;
                    break;
                case 9:
                    valueBase = 0.980665 * value;
                    break;
                case 10:
                    valueBase = 980.665 * value;
                    break;
                case 11:
                    valueBase = 0.01 * value;
                    break;
                case 12:
                    valueBase = 10.0 * value;
                    break;
                case 13:
                    valueBase = 1.33322 * value;
                    break;
                case 14:
                    valueBase = 1013.25 * value;
                    break;
                case 237:
                    valueBase = 10000 * value;
                    break;
                case 238:
                    valueBase = 2.491 * value;
                    break;
                case 239:
                    valueBase = 0.09807 * value;
                    break;
                // temperature
                case 33:
                    // The temperature codes subtract an offset and divide by 1.8, or just subtract
                    // 273.15, to reach the base that case 32 below returns unchanged. Code 32
                    // falls to the default here. Example: 212 with code 33 gives (212 − 32) / 1.8
                    // = 100, and 491.67 with code 34 gives 0.
                    valueBase = (value - 32) / 1.8;
                    break;
                case 34:
                    valueBase = (value - 491.67) / 1.8;
                    break;
                case 35:
                    valueBase = value - 273.15;
                    break;
                // Codes 70 to 88 multiply here and divide by the same constant in the second
                // switch. Example: 1000 with code 70 gives a base of 1, and newDim 75 then gives 1
                // / 0.0002777778 ≈ 3600.
                case 70:
                    valueBase = value * 0.001;
                    break;
                case 71:
                    valueBase = value * 1.666667E-05;
                    break;
                case 72:
                    valueBase = value * 2.777778E-07;
                    break;
                case 74:
                    valueBase = value * 0.01666667;
                    break;
                case 75:
                    valueBase = value * 0.0002777778;
                    break;
                case 76:
                    valueBase = value * 1.157407E-05;
                    break;
                case 77:
                    valueBase = value * 16.66667;
                    break;
                case 78:
                    valueBase = value * 0.2777778;
                    break;
                case 79:
                    valueBase = value * 0.01157407;
                    break;
                case 80:
                    valueBase = value * 0.4535924;
                    break;
                case 81:
                    valueBase = value * 0.007559873;
                    break;
                case 82:
                    valueBase = value * 0.0001259979;
                    break;
                case 83:
                    valueBase = value * 5.249912E-06;
                    break;
                case 84:
                    valueBase = value * 15.11975;
                    break;
                case 85:
                    valueBase = value * 0.2519958;
                    break;
                case 86:
                    valueBase = value * 0.01049982;
                    break;
                case 87:
                    valueBase = value * 0.2822353;
                    break;
                case 88:
                    valueBase = value * 0.0117598;
                    break;
                // Codes 15 to 31, 130 to 138, 235 and 242 work the other way round: they divide
                // here and multiply by the same constant later. Example: 60000 with code 17 gives
                // a base of 1, and newDim 19 then gives 3600.
                case 15:
                    valueBase = value / 2118.879;
                    break;
                case 16:
                    valueBase = value / 15850.32;
                    break;
                case 17:
                    valueBase = value / 60000.0;
                    break;
                case 18:
                    valueBase = value / 13198.16;
                    break;
                case 19:
                    valueBase = value / 3600.0;
                    break;
                case 22:
                    valueBase = value / 264.172;
                    break;
                case 23:
                    valueBase = value / 22.82446;
                    break;
                case 24:
                    valueBase = value / 1000.0;
                    break;
                case 25:
                    valueBase = value / 86.4;
                    break;
                case 26:
                    valueBase = value / 35.31466;
                    break;
                case 27:
                    valueBase = value / 3.051187e+06;
                    break;
                case 29:
                    valueBase = value / 86400.0;
                    break;
                case 30:
                    valueBase = value / 791889.5;
                    break;
                case 31:
                    valueBase = value / 1.900535e+07;
                    break;
                case 130:
                    valueBase = value / 127132.8;
                    break;
                case 131:
                    valueBase = value / 60.0;
                    break;
                case 132:
                    valueBase = value / 6.289811;
                    break;
                case 133:
                    valueBase = value / 377.3887;
                    break;
                case 134:
                    valueBase = value / 22643.32;
                    break;
                case 135:
                    valueBase = value / 543439.7;
                    break;
                case 136:
                    valueBase = value / 951019.2;
                    break;
                case 137:
                    valueBase = value / 219.9693;
                    break;
                case 138:
                    valueBase = value / 3.6e+06;
                    break;
                case 235:
                    valueBase = value / 2.282446e+07;
                    break;
                case 242:
                    // Code 242 divides by the same constant as code 27 but then scales by 1e+06.
                    // For example, 1 becomes about 0.327742 as the base value.
                    valueBase = value / 3.051187e+06 * 1e+06;
                    break;
                // Codes 90 to 99 multiply into their base here. Code 97 has a factor of 1.0, so
                // its value is already the base. Example: 2 with code 93 gives 239.6528.
                case 90:
                    valueBase = value * 1000.0;
                    break;
                case 91:
                    valueBase = value * 1000.0;
                    break;
                case 93:
                    valueBase = value * 119.8264;
                    break;
                case 94:
                    valueBase = value * 16.01846;
                    break;
                case 95:
                    valueBase = value * 1000.0;
                    break;
                case 96:
                    valueBase = value * 1000.0;
                    break;
                case 97:
                    valueBase = value * 1.0;
                    break;
                case 98:
                    valueBase = value * 27679.9;
                    break;
                case 99:
                    valueBase = value * 1186.553;
                    break;
                // Any other code, including 8, 32 and unknown codes, is taken to be already in its
                // base unit. Nothing checks that oldDim and newDim belong to the same quantity.
                // The caller must pass a matching pair, because a mixed pair just yields the
                // product of two unrelated factors.
                default:
                    valueBase = value;
                    break;
            }


            // now convert from base unit to new dimension 
            switch (newDim)
            {
                // The second switch applies the inverse factors. For the pressure group, the
                // inverse is written as a reciprocal multiplier, for example 0.03937007874015748 =
                // 1 / 25.4, so a base of 25.4 gives 1 for code 47.
                case 47:
                    result = 0.03937007874015748 * valueBase;
                    break;
                case 1:
                    result = 0.4014629309202735 * valueBase;
                    break;
                case 2:
                    result = 0.029529971444517612 * valueBase;
                    break;
                case 3:
                    result = 0.033455221858303755 * valueBase;
                    break;
                case 4:
                    result = 10.197162129779283 * valueBase;
                    break;
                case 5:
                    result = 0.7500637554192106 * valueBase;
                    break;
                case 6:
                    result = 0.014503768078946912 * valueBase;
                    break;
                case 7:
                    result = 0.001 * valueBase;
                    break;
                case 8: //mbar
                    result = valueBase;
                    break;
                case 9:
                    result = 1.0197162129779282 * valueBase;
                    break;
                case 10:
                    result = 0.0010197162129779282 * valueBase;
                    break;
                case 11:
                    result = 100 * valueBase;
                    break;
                case 12:
                    result = 0.1 * valueBase;
                    break;
                case 13:
                    result = 0.7500637554192106 * valueBase;
                    break;
                case 14:
                    result = 0.0009869232667160128 * valueBase;
                    break;
                // Codes 237 and 238 divide by the same constant that the first switch multiplied
                // by, instead of using a reciprocal.
                case 237:
                    result = valueBase / 10000;
                    break;
                case 238:
                    result = valueBase / 2.491;
                    break;
                case 239:
                    result = 10.1972 * valueBase;
                    break;
                // temperature                                                      
                case 32:
                    result = valueBase;
                    break; /* deg c */
                case 33:
                    result = 1.8 * valueBase + 32.0;
                    break; /* deg f */
                case 34:
                    result = 1.8 * valueBase + 491.67;
                    break; /* deg r */
                case 35:
                    result = valueBase + 273.15;
                    break; /* kelvin */
                // Division by the same constants the first switch multiplied by, so a 70-to-70
                // pair returns the input apart from floating-point rounding.
                case 70:
                    result = valueBase / 0.001;
                    break;
                case 71:
                    result = valueBase / 1.666667E-05;
                    break;
                case 72:
                    result = valueBase / 2.777778E-07;
                    break;
                case 74:
                    result = valueBase / 0.01666667;
                    break;
                case 75:
                    result = valueBase / 0.0002777778;
                    break;
                case 76:
                    result = valueBase / 1.157407E-05;
                    break;
                case 77:
                    result = valueBase / 16.66667;
                    break;
                case 78:
                    result = valueBase / 0.2777778;
                    break;
                case 79:
                    result = valueBase / 0.01157407;
                    break;
                case 80:
                    result = valueBase / 0.4535924;
                    break;
                case 81:
                    result = valueBase / 0.007559873;
                    break;
                case 82:
                    result = valueBase / 0.0001259979;
                    break;
                case 83:
                    result = valueBase / 5.249912E-06;
                    break;
                case 84:
                    result = valueBase / 15.11975;
                    break;
                case 85:
                    result = valueBase / 0.2519958;
                    break;
                case 86:
                    result = valueBase / 0.01049982;
                    break;
                case 87:
                    result = valueBase / 0.2822353;
                    break;
                case 88:
                    result = valueBase / 0.0117598;
                    break;
                // Multiplication mirrors the division in the first switch. Example: a base of 1/60
                // with newDim 131 gives 1.
                case 15:
                    result = valueBase * 2118.879;
                    break;
                case 16:
                    result = valueBase * 15850.32;
                    break;
                case 17:
                    result = valueBase * 60000.0;
                    break;
                case 18:
                    result = valueBase * 13198.16;
                    break;
                case 19:
                    result = valueBase * 3600.0;
                    break;
                case 22:
                    result = valueBase * 264.172;
                    break;
                case 23:
                    result = valueBase * 22.82446;
                    break;
                case 24:
                    result = valueBase * 1000.0;
                    break;
                case 25:
                    result = valueBase * 86.4;
                    break;
                case 26:
                    result = valueBase * 35.31466;
                    break;
                case 27:
                    result = valueBase * 3.051187e+06;
                    break;
                case 29:
                    result = valueBase * 86400.0;
                    break;
                case 30:
                    result = valueBase * 791889.5;
                    break;
                case 31:
                    result = valueBase * 1.900535e+07;
                    break;
                case 130:
                    result = valueBase * 127132.8;
                    break;
                case 131:
                    result = valueBase * 60.0;
                    break;
                case 132:
                    result = valueBase * 6.289811;
                    break;
                case 133:
                    result = valueBase * 377.3887;
                    break;
                case 134:
                    result = valueBase * 22643.32;
                    break;
                case 135:
                    result = valueBase * 543439.7;
                    break;
                case 136:
                    result = valueBase * 951019.2;
                    break;
                case 137:
                    result = valueBase * 219.9693;
                    break;
                case 138:
                    result = valueBase * 3.6e+06;
                    break;
                case 235:
                    result = valueBase * 2.282446e+07;
                    break;
                case 242:
                    // Reverses the scaling done for code 242 in the first switch. Example: a base
                    // of about 0.327742 gives about 1 again.
                    result = valueBase * 3.051187e+06 / 1e+06;
                    break;
                // Codes 90 to 99 divide by their first-switch factors. Example: a base of 239.6528
                // with code 93 gives 2.
                case 90:
                    result = valueBase / 1000.0;
                    break;
                case 91:
                    result = valueBase / 1000.0;
                    break;
                case 93:
                    result = valueBase / 119.8264;
                    break;
                case 94:
                    result = valueBase / 16.01846;
                    break;
                case 95:
                    result = valueBase / 1000.0;
                    break;
                case 96:
                    result = valueBase / 1000.0;
                    break;
                case 97:
                    result = valueBase / 1.0;
                    break;
                case 98:
                    result = valueBase / 27679.9;
                    break;
                case 99:
                    result = valueBase / 1186.553;
                    break;
                // Unknown output codes return the base value itself. Example: 1 with oldDim 47 and
                // an unlisted newDim returns 25.4.
                default:
                    result = valueBase;
                    break;
            }

            // The value returned is expressed in the newDim unit whenever both codes belong to the
            // same group handled above.
            return result;

        } //ChangeUnitValueHart
    } // End of class Helper
} // End of namespace HART264
