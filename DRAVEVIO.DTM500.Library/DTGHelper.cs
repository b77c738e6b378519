/*
 * Conversions shared by the framework: telegram packing (values to and from the byte telegrams of
 * the communication servers, one byte per int), packed ASCII, byte/int arrays.
 * Bit offsets count from the start of the telegram, bit n being bit (n % 8) of byte n / 8. A value
 * of whole bytes is written low byte first when endianLH is set, high byte first otherwise.
 */
using System;
using System.Globalization;
using System.Text;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Telegram and format helpers.
    /// </summary>
    public static class DTGHelper
    {
        #region Telegram bits

        /// <summary>Copies intBits bits from iArrSource (from intSourceBitOfs) into iArrDest (from intDestBitOfs).</summary>
        public static GeneralCodes BitsCopy(int[] iArrSource, int intBits, ref int[] iArrDest, int intSourceBitOfs, int intDestBitOfs)
        {
            if (iArrSource == null || intBits < 0 || intSourceBitOfs < 0 || intDestBitOfs < 0 ||
                intSourceBitOfs + intBits > iArrSource.Length * 8)
            {
                return GeneralCodes.E_INVALIDARG;
            }
            EnsureLength(ref iArrDest, intDestBitOfs + intBits);
            for (int i = 0; i < intBits; i++)
            {
                SetBit(iArrDest, intDestBitOfs + i, GetBit(iArrSource, intSourceBitOfs + i));
            }
            return GeneralCodes.OK;
        }

        /// <summary>Writes the low intBits bits of intValue into the telegram.</summary>
        public static GeneralCodes LongToTel(int intValue, int intBits, bool blnEndianLH, ref int[] iArrTel, int intBitOfs)
        {
            return ValueToTel((ulong)(uint)intValue, intBits, blnEndianLH, ref iArrTel, intBitOfs);
        }

        /// <summary>Writes the low intBits bits of lngValue (the bits of a double) into the telegram.</summary>
        public static GeneralCodes DoubleToTel2(long lngValue, int intBits, bool blnEndianLH, ref int[] iArrTel, int intBitOfs)
        {
            return ValueToTel((ulong)lngValue, intBits, blnEndianLH, ref iArrTel, intBitOfs);
        }

        /// <summary>Reads intBits bits of the telegram as an unsigned value.</summary>
        public static GeneralCodes LongFromTel(ref long lngValue, int intBits, bool blnEndianLH, ref int[] iArrTel, int intBitOfs)
        {
            ulong ulngValue = 0;
            GeneralCodes enmResult = ValueFromTel(ref ulngValue, intBits, blnEndianLH, iArrTel, intBitOfs);
            if (enmResult == GeneralCodes.OK)
            {
                lngValue = (long)ulngValue;
            }
            return enmResult;
        }

        /// <summary>Reads a 32 bit IEEE float.</summary>
        public static GeneralCodes FloatFromTel(ref float fltValue, bool blnEndianLH, ref int[] iArrTel, int intBitOfs)
        {
            ulong ulngValue = 0;
            GeneralCodes enmResult = ValueFromTel(ref ulngValue, 32, blnEndianLH, iArrTel, intBitOfs);
            if (enmResult == GeneralCodes.OK)
            {
                fltValue = BitConverter.ToSingle(BitConverter.GetBytes((uint)ulngValue), 0);
            }
            return enmResult;
        }

        /// <summary>Reads a 64 bit IEEE double.</summary>
        public static GeneralCodes DoubleFromTel(ref double dblValue, bool blnEndianLH, ref int[] iArrTel, int intBitOfs)
        {
            ulong ulngValue = 0;
            GeneralCodes enmResult = ValueFromTel(ref ulngValue, 64, blnEndianLH, iArrTel, intBitOfs);
            if (enmResult == GeneralCodes.OK)
            {
                dblValue = BitConverter.Int64BitsToDouble((long)ulngValue);
            }
            return enmResult;
        }

        /// <summary>Reads intBits / 8 characters; the text ends at the first NUL.</summary>
        public static GeneralCodes StringFromTel(ref string strValue, int intBits, ref int[] iArrTel, int intBitOfs)
        {
            int[] iArrChars = new int[intBits / 8];
            GeneralCodes enmResult = BitsCopy(iArrTel, iArrChars.Length * 8, ref iArrChars, intBitOfs, 0);
            if (enmResult != GeneralCodes.OK)
            {
                return enmResult;
            }
            StringBuilder objText = new StringBuilder(iArrChars.Length);
            foreach (int intChar in iArrChars)
            {
                if (intChar == 0)
                {
                    break;
                }
                objText.Append((char)intChar);
            }
            strValue = objText.ToString();
            return GeneralCodes.OK;
        }

        /// <summary>Writes the characters of strValue, one byte each.</summary>
        public static GeneralCodes StringToTel(string strValue, ref int[] iArrTel, int intBitOfs)
        {
            if (strValue == null)
            {
                return GeneralCodes.E_INVALIDARG;
            }
            int[] iArrChars = new int[strValue.Length];
            for (int i = 0; i < strValue.Length; i++)
            {
                iArrChars[i] = strValue[i] & 0xFF;
            }
            return BitsCopy(iArrChars, iArrChars.Length * 8, ref iArrTel, 0, intBitOfs);
        }

        private static GeneralCodes ValueToTel(ulong ulngValue, int intBits, bool blnEndianLH, ref int[] iArrTel, int intBitOfs)
        {
            if (intBits < 0 || intBits > 64 || intBitOfs < 0)
            {
                return GeneralCodes.E_INVALIDARG;
            }
            if (!blnEndianLH)
            {
                ulngValue = SwapBytes(ulngValue, intBits);
            }
            EnsureLength(ref iArrTel, intBitOfs + intBits);
            for (int i = 0; i < intBits; i++)
            {
                SetBit(iArrTel, intBitOfs + i, ((ulngValue >> i) & 1) != 0);
            }
            return GeneralCodes.OK;
        }

        private static GeneralCodes ValueFromTel(ref ulong ulngValue, int intBits, bool blnEndianLH, int[] iArrTel, int intBitOfs)
        {
            if (iArrTel == null || intBits < 0 || intBits > 64 || intBitOfs < 0 || intBitOfs + intBits > iArrTel.Length * 8)
            {
                return GeneralCodes.E_INVALIDARG;
            }
            ulong ulngResult = 0;
            for (int i = 0; i < intBits; i++)
            {
                if (GetBit(iArrTel, intBitOfs + i))
                {
                    ulngResult |= 1UL << i;
                }
            }
            ulngValue = blnEndianLH ? ulngResult : SwapBytes(ulngResult, intBits);
            return GeneralCodes.OK;
        }

        /// <summary>Reverses the byte order of a value of whole bytes; others stay as they are.</summary>
        private static ulong SwapBytes(ulong ulngValue, int intBits)
        {
            if (intBits % 8 != 0)
            {
                return ulngValue;
            }
            ulong ulngResult = 0;
            for (int i = 0; i < intBits / 8; i++)
            {
                ulngResult = (ulngResult << 8) | ((ulngValue >> (8 * i)) & 0xFF);
            }
            return ulngResult;
        }

        private static bool GetBit(int[] iArrTel, int intBit)
        {
            return (iArrTel[intBit >> 3] & (1 << (intBit & 7))) != 0;
        }

        private static void SetBit(int[] iArrTel, int intBit, bool blnSet)
        {
            if (blnSet)
            {
                iArrTel[intBit >> 3] |= 1 << (intBit & 7);
            }
            else
            {
                iArrTel[intBit >> 3] &= ~(1 << (intBit & 7));
            }
        }

        private static void EnsureLength(ref int[] iArrTel, int intBits)
        {
            int intBytes = (intBits + 7) / 8;
            if (iArrTel == null)
            {
                iArrTel = new int[intBytes];
            }
            else if (iArrTel.Length < intBytes)
            {
                Array.Resize(ref iArrTel, intBytes);
            }
        }

        #endregion

        #region Arrays and formats

        /// <summary>One byte per int.</summary>
        public static byte[] IntArrToByteArr(int[] iArrValue)
        {
            byte[] bytArrResult = new byte[iArrValue == null ? 0 : iArrValue.Length];
            for (int i = 0; i < bytArrResult.Length; i++)
            {
                bytArrResult[i] = (byte)iArrValue[i];
            }
            return bytArrResult;
        }

        /// <summary>One int per byte.</summary>
        public static int[] ByteArrToIntArr(byte[] bytArrValue)
        {
            int[] iArrResult = new int[bytArrValue == null ? 0 : bytArrValue.Length];
            for (int i = 0; i < iArrResult.Length; i++)
            {
                iArrResult[i] = bytArrValue[i];
            }
            return iArrResult;
        }

        /// <summary>
        /// HART packed ASCII: 6 bits per character, 4 characters in 3 bytes (8 characters give 6
        /// bytes); the text is padded with spaces to a multiple of 4 characters.
        /// </summary>
        public static byte[] ConvertStringToPCA(string strValue)
        {
            string strText = (strValue ?? string.Empty).ToUpper(CultureInfo.InvariantCulture);
            strText = strText.PadRight((strText.Length + 3) / 4 * 4);
            byte[] bytArrResult = new byte[strText.Length / 4 * 3];
            for (int i = 0; i < strText.Length; i += 4)
            {
                int intPacked = 0;
                for (int j = 0; j < 4; j++)
                {
                    intPacked = (intPacked << 6) | (strText[i + j] & 0x3F);
                }
                bytArrResult[i / 4 * 3] = (byte)(intPacked >> 16);
                bytArrResult[i / 4 * 3 + 1] = (byte)(intPacked >> 8);
                bytArrResult[i / 4 * 3 + 2] = (byte)intPacked;
            }
            return bytArrResult;
        }

        /// <summary>The culture of the operating system's user interface.</summary>
        public static CultureInfo FetchOSCultureInfo()
        {
            return CultureInfo.InstalledUICulture;
        }

        /// <summary>
        /// A number typed in the culture or invariantly, written in the culture's format (021: a user-curve
        /// point before it goes to its item); text that is no number comes back as it is.
        /// </summary>
        public static string ConvertToCultureSpecificNumericValue(CultureInfo objCulture, string strValue, int intMode)
        {
            double dblValue;
            if (double.TryParse(strValue, NumberStyles.Float, objCulture, out dblValue)
                || double.TryParse(strValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dblValue))
            {
                return dblValue.ToString("R", objCulture);
            }
            return strValue;
        }

        #endregion

        #region Enumerations

        /// <summary>The text of the entry iValue in an enumeration string of DTGSVItems.FncEnumFromDdm2String; empty if none.</summary>
        public static string FncStringValFromEnmString(ref string sEnumString, long iValue)
        {
            string strKey = iValue.ToString(CultureInfo.InvariantCulture) + DTGSVItems.ENUM_VALUE_SEPARATOR;
            foreach (string strEntry in (sEnumString ?? string.Empty).Split(DTGSVItems.ENUM_ENTRY_SEPARATOR))
            {
                if (strEntry.StartsWith(strKey, StringComparison.Ordinal))
                {
                    return strEntry.Substring(strKey.Length);
                }
            }
            return string.Empty;
        }

        #endregion
    }
}
