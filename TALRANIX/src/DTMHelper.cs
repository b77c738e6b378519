/*
 * Works out the lowest allowed temperature for a filling fluid and converts text held as an array
 * of character codes into a string. The temperature step takes a fixed limit in degrees Celsius
 * for the fluid, converts it into the unit given by an integer PROFIBUS unit code, and stores it
 * in the shared static MinTemp. Callers must run the calculation before they read MinTemp. A fluid
 * with no case leaves the previous value unchanged.
 */
using System.Text;
using System.Linq;
using System;
using SYDENIX;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
#pragma warning disable 114,108
namespace TALRANIX
{
    internal sealed class DTMHelper
    {
           /// <summary>
           /// Holds the result of the last CalculateTempRangesForFillingFluidRS call and is shared
           /// by every caller. It stays 0 until a listed fluid has been processed.
           /// </summary>
           internal static double MinTemp;
         
           /// <summary>
           /// The private constructor stops instances from being created, so callers use only the
           /// static members.
           /// </summary>
           private DTMHelper()
           { 
           }
     
           /// <summary>
           /// This function is used to Calculate the minimum temperature based on filling fluid
           /// </summary>
           /// <param name="iValue"></param>
           /// <param name="fillingFluid"></param>
           internal static void CalculateTempRangesForFillingFluidRS(int iValue, FillingFluid fillingFluid)
           {
               // Each case converts a fixed Celsius limit into the unit given by iValue. For
               // example, Galden starts at -20 °C, which is -4 if iValue selects Fahrenheit.
               switch (fillingFluid)
               {
                   case FillingFluid.Silicon:
                       // iValue is cast directly to PROFIBUSUnitValue and used as the target unit
                       // of the conversion.
                       MinTemp = Helper.ChangeUnitValueProfibus(-10d, PROFIBUSUnitValue.TEMPERATURE_DEGREE_CELSIUS, (PROFIBUSUnitValue)iValue);
                       break;
                   // Fluorolube, Neobee and MethylPhenyl fall through to share the -18 °C limit.
                   case FillingFluid.Fluorolube:
                   case FillingFluid.Neobee:
                   case FillingFluid.MethylPhenyl:
                       MinTemp = Helper.ChangeUnitValueProfibus(-18d, PROFIBUSUnitValue.TEMPERATURE_DEGREE_CELSIUS, (PROFIBUSUnitValue)iValue);
                       break;
                   case FillingFluid.NeobeeNormal:
                       MinTemp = Helper.ChangeUnitValueProfibus(-9d, PROFIBUSUnitValue.TEMPERATURE_DEGREE_CELSIUS, (PROFIBUSUnitValue)iValue);
                       break;
                   case FillingFluid.Halocarbon:
                       MinTemp = Helper.ChangeUnitValueProfibus(-10d, PROFIBUSUnitValue.TEMPERATURE_DEGREE_CELSIUS, (PROFIBUSUnitValue)iValue);
                       break;
                   case FillingFluid.Galden:
                       MinTemp = Helper.ChangeUnitValueProfibus(-20d, PROFIBUSUnitValue.TEMPERATURE_DEGREE_CELSIUS, (PROFIBUSUnitValue)iValue);
                       break;
                   // PetrosilNormal, Neolube and Petrosil fall through to share the -40 °C limit.
                   case FillingFluid.PetrosilNormal:
                   case FillingFluid.Neolube:
                   case FillingFluid.Petrosil:
                       MinTemp = Helper.ChangeUnitValueProfibus(-40d, PROFIBUSUnitValue.TEMPERATURE_DEGREE_CELSIUS, (PROFIBUSUnitValue)iValue);
                       break;
                   case FillingFluid.Dowthem:
                       MinTemp = Helper.ChangeUnitValueProfibus(-50d, PROFIBUSUnitValue.TEMPERATURE_DEGREE_CELSIUS, (PROFIBUSUnitValue)iValue);
                       break;
                   case FillingFluid.Therminol:
                       MinTemp = Helper.ChangeUnitValueProfibus(-5d, PROFIBUSUnitValue.TEMPERATURE_DEGREE_CELSIUS, (PROFIBUSUnitValue)iValue);
                       break;
                   case FillingFluid.Diala:
                       MinTemp = Helper.ChangeUnitValueProfibus(-7d, PROFIBUSUnitValue.TEMPERATURE_DEGREE_CELSIUS, (PROFIBUSUnitValue)iValue);
                       break;
               }
           }
           /// <summary>
           /// Convert array of numbers (ASCII codes) to string
           /// </summary>
           /// <param name="inputArray">Array of numbers (ASCII codes)</param>
           /// <returns>String</returns>
           public static string ConvertOctetsToString(int[] inputArray)
           {
               // A null array gives an empty string, not null.
               string returnString = string.Empty;
               StringBuilder sb = new StringBuilder();
               if (inputArray != null)
               {
                   for (int i = 0; i < inputArray.Length; i++)
                   {
                       // A zero code is skipped rather than ending the string, so {65, 0, 66}
                       // gives "AB".
                       if (inputArray[i] != 0)
                       {
                           // Convert.ToChar(int) throws OverflowException for a code outside 0 to
                           // 65535.
                           sb.Append(Convert.ToChar(inputArray[i]));
                       }
                   }
                   returnString = sb.ToString();
               }
               return returnString;
           }
    }
}
