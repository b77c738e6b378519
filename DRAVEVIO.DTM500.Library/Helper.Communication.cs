using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Class with helper functions for internal use of methods used in this QServer or the remaining QServers.
    /// </summary>
    internal partial class Helper
    {

        /// <summary>
        /// Boolean flag if XML information like requests and responses should be logged.
        /// The flag is set from outside this class.
        /// </summary>
        internal static bool blnXMLLogAllowed = false;

        #region Helper Methods

        /// <summary>The method converts and returns a hexadecimal number as a string.</summary>
        /// <param name="iNum">The integer number to be converted</param>
        /// <returns>The converted hexadecimal number as a string</returns>
        internal static string HexCode(int iNum)
        {
            // convert Number to hexadecimal string
            string sHexCode = iNum.ToString("X", CultureInfo.InvariantCulture);
            // add leading 0' if 1 number only
            if (sHexCode.Length < 2)
                sHexCode = "0" + sHexCode;
            // return string
            return sHexCode;
        }

        #endregion

        #region FDT 1.2 HelperMethods

        /// <summary>
        /// This method will read the value for the attribute from a xml node
        ///1.2 Common method
        /// 
        /// </summary>
        /// <param name="objXmlNode">XML node</param>
        /// <param name="Attrib">Attribute from which value is to be read</param>
        /// <returns>String containing value of the attribute. If the attribute doesn't exist it returns null</returns>
        internal static string FDT12_GetAttributeValue(XmlNode objXmlNode, string Attrib)
        {
            if (objXmlNode != null)
            {
                XmlNode attribNode = objXmlNode.Attributes[Attrib];
                if (attribNode != null)
                {
                    return Convert.ToString(attribNode.Value, CultureInfo.InvariantCulture);
                }
            }
            return null;
        }

        /// <summary>Convert an XML element into a byte array i.e. changes XML string into Hex byte array</summary>
        /// <param name="XmlElement">XML element to be converted</param>
        /// <param name="AttributeName">Attribute name</param>
        /// <param name="ByteArray">Byte array</param>
        /// <param name="ArraySize">Array Size</param>
        /// <returns>the result of the parse operation</returns>
        internal static bool FDT12_XmlBinToByteArray(XmlNode XmlElement, string AttributeName, ref int[] ByteArray, ref byte ArraySize)
        {
            bool blnRetVal = false;
            string AttributeVal = string.Empty;
            short i;
            int Len;
            ArraySize = 0;
            if (XmlElement != null)
            {
                AttributeVal = Helper.FDT12_GetAttributeValue(XmlElement, AttributeName);
                if (!string.IsNullOrEmpty(AttributeVal))
                {
                    Len = AttributeVal.Length / 2;
                    if (Len > 255) Len = 255;
                    ArraySize = Convert.ToByte(Len);
                    ByteArray = new int[Len];
                    string buffer = string.Empty;
                    for (i = 0; i < Len; i++)
                    {
                        buffer = AttributeVal.Substring(0, 2);
                        AttributeVal = AttributeVal.Substring(2);
                        ByteArray[i] = short.Parse(buffer, System.Globalization.NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                    }
                    blnRetVal = true;
                }
            }
            return blnRetVal;
        }
        #endregion Fdt 1.2  HelperMethods

        /// <summary>Debug Dumper into a text file in the folder XML\FDT-Trace below the installation root, if that folder exists.</summary>
        /// <param name="sXMLstring">String to be logged into the file</param>
        /// <param name="sName">Name part of the log file</param>
        internal static void XMLDumper(string sXMLstring, string sName)
        {
            //logging only when allowed
            if (!Helper.blnXMLLogAllowed) return;

            StreamWriter outstream = null;
            try
            {
                IDlg Dumperdlg = new Dlg();
                if (Directory.Exists(Dumperdlg.GetInstallationRoot + @"XML\FDT-Trace"))
                {
                    outstream = new StreamWriter(Dumperdlg.GetInstallationRoot + @"XML\FDT-Trace\DTGCServer_" + sName + ".txt");
                    outstream.Write(sXMLstring);
                }
            }
            #region catchblk: Execption classes
            catch (IOException) { }
            catch (ArgumentException) { }
            catch (UnauthorizedAccessException) { }
            catch (System.Security.SecurityException) { }
            #endregion
            finally
            {
                if (outstream != null)
                {
                    outstream.Close();
                }
            }
        }

    }
}
