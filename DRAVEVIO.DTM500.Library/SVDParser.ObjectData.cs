/*
 * Turns attribute text from the variable description XML into typed fields on ObjectNode values,
 * and builds the named value lists that enumerated variables refer to. GetDataType and
 * GetFormatType map type names to enums. GetMaxMin, GetDefaultData and GetReReadObjects then fill
 * limits, defaults and re-read lists, using the data type already set on the node.
 * ParseEnumObjects stores each value list in objEnumerationData and registers it in
 * objDictHandleNameColl under its index plus 3000. AddAdditionalPrivateObject must run after all
 * variables, value lists and main menus are loaded, because it narrows value lists to each
 * variable's limits and appends helper variables whose handles are their list index plus 10000.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Text;

using DRAVEVIO.DTM500.Library;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// SVDParser parses the SVD XML.
    /// </summary>
    public sealed partial class SVDParser : IDDManager
    {
        #region PRIVATE METHODS
        /// <summary>
        /// Handles logic for parsing Maximum and Minimum for Variables
        /// </summary>
        /// <param name="objObjectNode">ObjectNode reference</param>
        /// <param name="objXMLNode">XMLNode reference</param>
        /// <returns>false if parsing fails otherwise true</returns>
        private Boolean GetMaxMin(ref ObjectNode objObjectNode,
                                 System.Xml.XmlNode objXMLNode)
        {
            try
            {
                // The limit kind is reset to NoLimit on every call, so a node keeps no limit
                // unless one of the branches below sets it.
                objObjectNode.enmLimit = Limit.NoLimit;
                // With no attributes at all, only an Int or UInt variable shown as Enum is marked
                // Set, and this branch assigns no limit array.
                if (objXMLNode.Attributes.Count == 0)
                {
                    if (objObjectNode.enmDataTypeId == DataTypeId.UInt ||
                        objObjectNode.enmDataTypeId == DataTypeId.Int)
                    {
                        if (objObjectNode.enmFormatId == FormatId.Enum)
                        {
                            objObjectNode.enmLimit = Limit.Set;
                        }
                    }
                    return (true);
                }

                // ValueMin or ValueMax takes precedence: when either is present, a Set attribute
                // on the same node is never read. Either bound alone is enough, and the missing
                // one keeps whatever value the node already held.
                if ((objXMLNode.Attributes["ValueMin"]) != null ||
                    (objXMLNode.Attributes["ValueMax"]) != null)
                {
                    objObjectNode.enmLimit = Limit.RangedValue;
                    // BCD limits go into the Int32 fields, as Int and UInt limits do. Example:
                    // ValueMin="-5" ValueMax="20" on an Int gives intMinLimit -5 and intMaxLimit
                    // 20. Parsing uses objCulture, so the number format follows that culture.
                    if (objObjectNode.enmDataTypeId == DataTypeId.UInt ||
                        objObjectNode.enmDataTypeId == DataTypeId.Int ||
                        objObjectNode.enmDataTypeId == DataTypeId.BCD)
                    {
                        if ((objXMLNode.Attributes["ValueMin"]) != null)
                        {
                            objObjectNode.intMinLimit = Int32.Parse((objXMLNode.Attributes["ValueMin"]).InnerText, objCulture);
                        }
                        if ((objXMLNode.Attributes["ValueMax"]) != null)
                        {
                            objObjectNode.intMaxLimit = Int32.Parse((objXMLNode.Attributes["ValueMax"]).InnerText, objCulture);
                        }
                    }
                    else if (objObjectNode.enmDataTypeId == DataTypeId.Float ||
                             objObjectNode.enmDataTypeId == DataTypeId.Double)
                    {
                        if ((objXMLNode.Attributes["ValueMin"]) != null)
                        {
                            objObjectNode.dblMinLimit = Double.Parse((objXMLNode.Attributes["ValueMin"]).InnerText, objCulture);
                        }
                        if ((objXMLNode.Attributes["ValueMax"]) != null)
                        {
                            objObjectNode.dblMaxLimit = Double.Parse((objXMLNode.Attributes["ValueMax"]).InnerText, objCulture);
                        }
                    }
                    // UInt nodes are parsed a second time into the UInt32 fields, so they end up
                    // with both signed and unsigned copies of each bound. A negative bound throws
                    // OverflowException here, and the method returns false.
                    if (objObjectNode.enmDataTypeId == DataTypeId.UInt)
                    {
                        if ((objXMLNode.Attributes["ValueMin"]) != null)
                        {
                            objObjectNode.uintMinLimit = UInt32.Parse(objXMLNode.Attributes["ValueMin"].InnerText, objCulture);
                        }
                        if ((objXMLNode.Attributes["ValueMax"]) != null)
                        {
                            objObjectNode.uintMaxLimit = UInt32.Parse(objXMLNode.Attributes["ValueMax"].InnerText, objCulture);
                        }
                    }
                }
                else if ((objXMLNode.Attributes["Set"]) != null)
                {
                    String strSetVal;
                    strSetVal = objXMLNode.Attributes["Set"].InnerText;
                    objObjectNode.enmLimit = Limit.Set;
                    if (objObjectNode.enmDataTypeId == DataTypeId.UInt ||
                        objObjectNode.enmDataTypeId == DataTypeId.Int ||
                        objObjectNode.enmDataTypeId == DataTypeId.BCD)
                    {
                        String[] strArray;
                        Int32 iLen;
                        // The Set attribute holds space-separated values; Trim and
                        // RemoveEmptyEntries drop extra blanks. Example: Set=" 1  3 5 " gives the
                        // array 1, 3, 5 in attribute order. Duplicates are kept, and a blank
                        // attribute yields an empty array.
                        strArray = (strSetVal.Trim()).Split(new char[1] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        iLen = strArray.Length;

                        objObjectNode.intArrLimitSet = new Int32[iLen];
                        for (Int32 i = 0; i < iLen; i++)
                        {
                            objObjectNode.intArrLimitSet[i] = Int32.Parse(strArray[i], objCulture);
                        }
                    }
                    else if (objObjectNode.enmDataTypeId == DataTypeId.Float ||
                             objObjectNode.enmDataTypeId == DataTypeId.Double)
                    {
                        String[] strArray;
                        Int32 iLen;
                        // Float and Double sets are split the same way but parsed into doubles
                        // with objCulture.
                        strArray = (strSetVal.Trim()).Split(new char[1] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        iLen = strArray.Length;

                        objObjectNode.dblArrLimitSet = new Double[iLen];
                        for (Int32 i = 0; i < iLen; i++)
                        {
                            objObjectNode.dblArrLimitSet[i] = Double.Parse(strArray[i], objCulture);
                        }
                    }
                    // As with ranges, a UInt set is stored twice, once as Int32 and once as
                    // UInt32, with the same element order.
                    if (objObjectNode.enmDataTypeId == DataTypeId.UInt)
                    {
                        String[] strArray;
                        Int32 iLen;
                        strArray = (strSetVal.Trim()).Split(new char[1] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        iLen = strArray.Length;

                        objObjectNode.uintArrLimitSet = new UInt32[iLen];
                        for (Int32 i = 0; i < iLen; i++)
                        {
                            objObjectNode.uintArrLimitSet[i] = UInt32.Parse(strArray[i], objCulture);
                        }
                    }
                }
            }
            catch (XmlException objXMLE)
            {
                // Each handled exception type is traced with its message and source and turned
                // into a false result; any other exception type propagates to the caller.
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Run_Error, objXMLE.Message + "\n" + objXMLE.Source);
                return (false);
            }
            catch (ArgumentException objArgE)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Run_Error, objArgE.Message + "\n" + objArgE.Source);
                return (false);
            }
            catch (FormatException objFormatE)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Run_Error, objFormatE.Message + "\n" + objFormatE.Source);
                return (false);
            }
            catch (OverflowException objOverE)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Run_Error, objOverE.Message + "\n" + objOverE.Source);
                return (false);
            }
            // Reaching here also covers a node whose attributes include none of ValueMin, ValueMax
            // or Set; such a node keeps NoLimit even when it is an Enum.
            return (true);
        }

        /// <summary>
        /// Parses ReRead Objects
        /// </summary>
        /// <param name="objObjectNode">ObjectNode reference</param>
        /// <param name="sReRead"></param>
        private static void GetReReadObjects(ref ObjectNode objObjectNode, String sReRead)
        {
            // sReRead must not be null, because Trim runs before any check. The emptiness test
            // then also covers whitespace-only input, which yields an empty array rather than
            // null.
            sReRead = sReRead.Trim();
            if (string.IsNullOrEmpty(sReRead))
            {
                objObjectNode.strArrReRead = new String[0];
            }
            else
            {
                // Identifiers are split on spaces with empty pieces removed, so "A  B" gives two
                // entries, A and B.
                objObjectNode.strArrReRead = (sReRead).Split((new char[1] { ' ' }), StringSplitOptions.RemoveEmptyEntries);
            }
        }

        /// <summary>
        /// Handles logic for parsing Default details
        /// </summary>
        /// <param name="objObjectNode"></param>
        /// <param name="sData"></param>
        /// <returns></returns>
        private Boolean GetDefaultData(ref ObjectNode objObjectNode,
                                      String sData)
        {
            if (string.IsNullOrEmpty(sData))
            {
                // No default data found in SVD. No need to parse...
                return (true);
            }
            try
            {
                String[] strArray;
                Int32 iLen;
                Int32 i;
                DateTime dateTime;

                // The data type must already be set on the node, because it alone picks the parse
                // rule. A data type with no case here leaves the node's defaults untouched and
                // still returns true.
                switch (objObjectNode.enmDataTypeId)
                {
                    case DataTypeId.PCA:
                        objObjectNode.bytArrDefaultByteList = DTGHelper.ConvertStringToPCA(sData);
                        break;
                    case DataTypeId.Octets:
                        // Octets defaults are space-separated decimal byte values, e.g. "10 0 255"
                        // gives the bytes 10, 0, 255. A piece above 255 throws OverflowException,
                        // and the method returns false.
                        strArray = (sData.Trim()).Split((new char[1] { ' ' }), StringSplitOptions.RemoveEmptyEntries);
                        iLen = strArray.Length;

                        objObjectNode.bytArrDefaultByteList = new Byte[iLen];
                        for (i = 0; i < iLen; i++)
                        {
                            objObjectNode.bytArrDefaultByteList[i] = Convert.ToByte(strArray[i], objCulture);
                        }
                        break;
                    case DataTypeId.HartDate:
                        // The date is packed as three bytes: year minus 1900, month and day. Years
                        // below 1900 or above 2155 do not fit in a byte, so Convert.ToByte throws
                        // OverflowException, which the outer handler reports as false.
                        objObjectNode.bytArrDefaultHartDate = new Byte[3];
                        try
                        {
                            dateTime = Convert.ToDateTime(sData, objCulture);
                            objObjectNode.bytArrDefaultHartDate[0] = Convert.ToByte(dateTime.Year - 1900, objCulture);
                            objObjectNode.bytArrDefaultHartDate[1] = Convert.ToByte(dateTime.Month, objCulture);
                            objObjectNode.bytArrDefaultHartDate[2] = Convert.ToByte(dateTime.Day, objCulture);
                        }
                        catch (InvalidCastException)
                        {
                            // Text that cannot be read as a date falls back to the fixed bytes 1,
                            // 1, 0 instead of failing the whole parse.
                            objObjectNode.bytArrDefaultHartDate[0] = 01;
                            objObjectNode.bytArrDefaultHartDate[1] = 01;
                            objObjectNode.bytArrDefaultHartDate[2] = 00;
                        }
                        catch (FormatException)
                        {
                            objObjectNode.bytArrDefaultHartDate[0] = 01;
                            objObjectNode.bytArrDefaultHartDate[1] = 01;
                            objObjectNode.bytArrDefaultHartDate[2] = 00;
                        }
                        break;
                    case DataTypeId.Boolean:
                        Boolean bBool = false;
                        // Text accepted by Boolean.TryParse, such as "True" in any letter case, is
                        // used directly. Otherwise an integer above zero means true, so "1" gives
                        // true while "0", "-3" or "on" give false.
                        if (Boolean.TryParse(sData, out bBool) == false)
                        {
                            Int32 iVal = -1;
                            if (Int32.TryParse(sData, out iVal) == true &&
                                iVal > 0)
                            {
                                bBool = true;
                            }
                        }
                        objObjectNode.blnDefault = Convert.ToBoolean(bBool, objCulture);
                        break;
                    case DataTypeId.Int:
                    case DataTypeId.BCD:
                        // Non-numeric text sets the default to 0. A number outside the Int32 range
                        // throws OverflowException instead, which is not caught here, so the
                        // method returns false.
                        try
                        {
                            objObjectNode.intDefault = Int32.Parse(sData, objCulture);
                        }
                        catch (FormatException)
                        {
                            objObjectNode.intDefault = 0;
                        }
                        break;
                    case DataTypeId.UInt:
                        try
                        {
                            // A UInt default fills both uintDefault and intDefault. When the text
                            // is not a number, uintDefault becomes 0 and intDefault keeps its
                            // prior value.
                            objObjectNode.uintDefault = UInt32.Parse(sData, objCulture);
                            // Do not delete, one variable needs it!
                            objObjectNode.intDefault = Int32.Parse(sData, objCulture);  
                        }
                        catch (FormatException)
                        {
                            objObjectNode.uintDefault = 0;
                        }
                        break;
                    case DataTypeId.Float:
                    case DataTypeId.Double:
                        try
                        {
                            // Float and Double share dblDefault, and non-numeric text gives 0.0.
                            objObjectNode.dblDefault = Double.Parse(sData, objCulture);
                        }
                        catch (FormatException)
                        {
                            objObjectNode.dblDefault = 0.0;
                        }
                        break;
                    case DataTypeId.String:
                        // String defaults are stored exactly as given, without trimming.
                        objObjectNode.strDefault = sData;
                        break;
                }
            }

            catch (ArgumentException ex)
            {
                // Failures are traced and reported as false. Fields assigned before the exception,
                // such as a partly filled Octets array, keep their new values.
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Run_Error, ex.Message + "\n" + ex.Source);
                return (false);
            }
            catch (FormatException ex)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Run_Error, ex.Message + "\n" + ex.Source);
                return (false);
            }
            catch (OverflowException ex)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Run_Error, ex.Message + "\n" + ex.Source);
                return (false);
            }
            return (true);
        }

        /// <summary>
        /// Gets Format Type
        /// </summary>
        /// <param name="sDataType">Full Type String</param>
        /// <returns>FormatId</returns>
        private static FormatId GetFormatType(String sDataType)
        {
            // Matching is exact and case-sensitive. Any other text, including null, falls back to
            // FormatId.String.
            switch (sDataType)
            {
                case "Bin":
                    return FormatId.Binary;
                case "Dec":
                    return FormatId.Dec;
                case "Enum":
                    return FormatId.Enum;
                case "Hex":
                    return FormatId.Hex;
                case "String":
                    return FormatId.String;
            }
            return FormatId.String;
        }

        /// <summary>
        /// Gets Data Type
        /// </summary>
        /// <param name="sDataType">Full Type String</param>
        /// <returns>DataTypeId</returns>
        private static DataTypeId GetDataType(String sDataType)
        {
            // Matching is exact and case-sensitive. Unknown or null type names are treated as Int,
            // so a misspelt type still has its limits and defaults parsed as integers.
            switch (sDataType)
            {
                case "BCD":
                    return DataTypeId.BCD;
                case "Boolean":
                    return DataTypeId.Boolean;
                case "Float":
                    return DataTypeId.Float;
                case "HartDate":
                    return DataTypeId.HartDate;
                case "Int":
                    return DataTypeId.Int;
                case "Octets":
                    return DataTypeId.Octets;
                case "PCA":
                    return DataTypeId.PCA;
                case "String":
                    return DataTypeId.String;
                case "UInt":
                    return DataTypeId.UInt;
                case "Double":
                    return DataTypeId.Double;
                default:
                    return DataTypeId.Int;
            }
        }

        /// <summary>
        /// This method handles parsing logic for Enumeration Objects
        /// </summary>
        /// <param name="objXMLNode">XmlNode Defines the Root Item with additional Properties </param>
        /// <returns>false if parsing fails otherwise true</returns>
        private Boolean ParseEnumObjects(System.Xml.XmlNode objXMLNode)
        {
            try
            {
                // Builds one named value list from an element whose child elements each carry a
                // Value and a Name attribute; the element test skips comments and text between
                // them.
                EnumRefNode objEnumRefNode;
                objEnumRefNode = new EnumRefNode();
                objEnumRefNode.strIdentifer = objXMLNode.Attributes["Identifier"].Value;
                objEnumRefNode.objDictEnumeration = new Dictionary<Int32, String>();
                foreach (XmlNode objENodes in objXMLNode.ChildNodes)
                {
                    if (objENodes.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        try
                        {
                            // Values are parsed as Int32 with objCulture. A repeated value makes
                            // Dictionary.Add throw ArgumentException, so only the first name for
                            // that value is kept and each later one is traced as a coding error.
                            objEnumRefNode.objDictEnumeration.Add(Int32.Parse(objENodes.Attributes["Value"].Value, objCulture),
                                                                 objENodes.Attributes["Name"].Value);
                        }
                        catch (ArgumentNullException)
                        {
                            Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Coding_Error, "Entry is not correct for " + objEnumRefNode.strIdentifer);
                        }
                        catch (ArgumentException)
                        {
                            Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Coding_Error, "Entry is not correct for " + objEnumRefNode.strIdentifer);
                        }
                    }
                }

                // Example: Identifier="Mode" is registered as ENUMERATION_Mode.
                String sHandleName = "ENUMERATION_" + objEnumRefNode.strIdentifer;
                try
                {
                    // The handle is the list count plus 3000, taken before the list add, so it
                    // equals the new entry's index plus 3000. Example: with 4 lists already
                    // stored, the new one gets index 4 and handle 3004. The name is added first,
                    // so a duplicate identifier throws before the list changes, and handles stay
                    // aligned with list indexes.
                    objDictHandleNameColl.Add(sHandleName, objEnumerationData.Count + 3000);
                    objEnumerationData.Add(objEnumRefNode);
                }
                catch (ArgumentNullException)
                {
                    Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Coding_Error, (sHandleName + " occurs more than once in SVD"));
                }
                catch (ArgumentException)
                {
                    Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Coding_Error, (sHandleName + " occurs more than once in SVD"));
                }
            }
            catch (XmlException objXMLE)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Run_Error, objXMLE.Message + "\n" + objXMLE.Source);
                return (false);
            }
            return (true);
        }

        #region VALIDATION_LOGIC
        /// <summary>
        /// The function add and additional private object to the dictionary including
        /// additional enumeration for the Current Limit Max and Current Limit Min
        /// </summary>
        private Boolean AddAdditionalPrivateObject()
        {
            // The empty Void value list is added and registered first, before any of the derived
            // lists below. Running this method twice adds the same name again, which
            // Dictionary.Add rejects with ArgumentException outside the try block.
            EnumRefNode objEnumRefNode;
            objEnumRefNode = new EnumRefNode(0);
            objEnumRefNode.strIdentifer = "&&private&&Void";

            objEnumerationData.Add(objEnumRefNode);
            objDictHandleNameColl["ENUMERATION" + "_" + objEnumRefNode.strIdentifer] = objEnumerationData.Count - 1 + 3000;
            try
            {
                ObjectNode objObjectNode;
                Int32 iLen = objSVDObjectsData.Count;
                // Each Enum-formatted variable with a Set or RangedValue limit gets its own value
                // list holding only the allowed values. The list is named after both the original
                // list and the variable, so two variables sharing one list get separate narrowed
                // lists.
                for (Int32 i = 0; i < iLen; i++)
                {
                    objObjectNode = objSVDObjectsData[i];
                    if (objObjectNode.enmFormatId == FormatId.Enum
                        &&
                        objObjectNode.enmLimit != Limit.NoLimit)
                    {
                        objEnumRefNode = new EnumRefNode(0);
                        objEnumRefNode.strIdentifer = "&&Enum&&"
                                                    + objObjectNode.strFormatData + "&&"
                                                    + objObjectNode.strIdentifier;
                        if (objObjectNode.enmLimit == Limit.RangedValue)
                        {
                            // An increment of 0 is replaced by 1 before dividing, and the 1 is
                            // also stored on the node.
                            if (objObjectNode.intLimitIncrement == 0)
                            {
                                objObjectNode.intLimitIncrement = 1;
                            }
                            // Keys run from intMinLimit in steps of the increment up to and
                            // including intMaxLimit. Example: min 0, max 10, increment 2 gives
                            // 6 keys: 0, 2, 4, 6, 8, 10.
                            Int32 iDiff = objObjectNode.intMaxLimit - objObjectNode.intMinLimit;
                            Int32 iNumVals = iDiff / objObjectNode.intLimitIncrement;
                            for (Int32 j = 0; j <= iNumVals; j++)
                            {
                                // Each allowed key first gets an empty name. The original list is
                                // then found by its handle, minus 3000 to get its list index, and
                                // scanned for a matching key whose name is copied. A key missing
                                // from the original list keeps the empty name.
                                objEnumRefNode.objDictEnumeration.Add(objObjectNode.intMinLimit + j * objObjectNode.intLimitIncrement, String.Empty);

                                var n = 0;
                                GetEntryHandleByName("ENUMERATION", objObjectNode.strFormatData, out n, true);
                                n -= 3000;
                                IDictionaryEnumerator myEnumerator = objEnumerationData[n].objDictEnumeration.GetEnumerator();
                                while (myEnumerator.MoveNext())
                                {
                                    if ((Int32)myEnumerator.Key == objObjectNode.intMinLimit + j * objObjectNode.intLimitIncrement)
                                    {
                                        objEnumRefNode.objDictEnumeration[(Int32)myEnumerator.Key] = objEnumerationData[n].objDictEnumeration[(Int32)myEnumerator.Key];
                                    }
                                }
                            }
                        }
                        else if (objObjectNode.enmLimit == Limit.Set)
                        {
                            // With an order array, keys are added in that order, each ordered
                            // value only if it is also in the limit set; an ordered value outside
                            // the set is passed over. Example: order 3, 1, 7, 2 with set 1, 2, 3
                            // yields keys 3, 1 and 2.
                            if (objObjectNode.blnOrder)
                            {
                                Int32 iLenOrder = objObjectNode.intArrOrderSet.Length;
                                for (Int32 j = 0; j < iLenOrder; j++)
                                {
                                    Boolean blnInSet = false;
                                    Int32 iLenLimit = objObjectNode.intArrLimitSet.Length;
                                    for (Int32 k = 0; k < iLenLimit; k++)
                                    {
                                        if (objObjectNode.intArrLimitSet[k] == objObjectNode.intArrOrderSet[j])
                                        {
                                            blnInSet = true;
                                            break;
                                        }
                                    }
                                    if (!blnInSet)
                                    {
                                        continue;
                                    }

                                    objEnumRefNode.objDictEnumeration.Add(objObjectNode.intArrOrderSet[j], String.Empty);

                                    var n = 0;
                                    GetEntryHandleByName("ENUMERATION", objObjectNode.strFormatData, out n, true);
                                    n -= 3000;
                                    // The scan stops at the first matching key, because dictionary
                                    // keys are unique.
                                    IDictionaryEnumerator myEnumerator = objEnumerationData[n].objDictEnumeration.GetEnumerator();
                                    while (myEnumerator.MoveNext())
                                    {
                                        if (objObjectNode.intArrOrderSet[j] == (Int32)myEnumerator.Key)
                                        {
                                            objEnumRefNode.objDictEnumeration[(Int32)myEnumerator.Key] = objEnumerationData[n].objDictEnumeration[(Int32)myEnumerator.Key];
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Without an order array, keys follow the order of the Set
                                // attribute.
                                Int32 iLenSet = objObjectNode.intArrLimitSet.Length;
                                for (Int32 j = 0; j < iLenSet; j++)
                                {
                                    objEnumRefNode.objDictEnumeration.Add(objObjectNode.intArrLimitSet[j], String.Empty);

                                    var n = 0;
                                    GetEntryHandleByName("ENUMERATION", objObjectNode.strFormatData, out n, true);
                                    n -= 3000;
                                    IDictionaryEnumerator myEnumerator = objEnumerationData[n].objDictEnumeration.GetEnumerator();
                                    while (myEnumerator.MoveNext())
                                    {
                                        if (objObjectNode.intArrLimitSet[j] == (Int32)myEnumerator.Key)
                                        {
                                            objEnumRefNode.objDictEnumeration[(Int32)myEnumerator.Key] = objEnumerationData[n].objDictEnumeration[(Int32)myEnumerator.Key];
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        // The narrowed list is registered the same way as parsed lists, at its
                        // index plus 3000. The variable's format data is switched to the new list
                        // name, so later lookups by format data reach the narrowed list.
                        objEnumerationData.Add(objEnumRefNode);

                        objDictHandleNameColl["ENUMERATION" + "_" + objEnumRefNode.strIdentifer] = objEnumerationData.Count - 1 + 3000;
                        objObjectNode.strFormatData = objEnumRefNode.strIdentifer;
                        // Storing the node back at index i keeps the list entry in step with the
                        // changes made to the local node, including the increment and the format
                        // data.
                        objSVDObjectsData[i] = objObjectNode;
                    }
                }

                // The Void helper is a false Boolean with no flags.
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&Void";
                objObjectNode.enmDataTypeId = DataTypeId.Boolean;
                objObjectNode.blnDefault = false;
                objObjectNode.enmFormatId = FormatId.String;
                objObjectNode.enmFlags = Flags.Clear;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl["OBJECT" + "_" + objObjectNode.strIdentifier] = objSVDObjectsData.Count - 1 + 10000;

                objObjectNode = new ObjectNode();
                // The file name helper is a read-only string with an empty default and a data
                // length of 0x200 (512).
                objObjectNode.strIdentifier = "&&private_PM&&FileName";
                objObjectNode.enmDataTypeId = DataTypeId.String;
                objObjectNode.intDataLength = 0x200;
                objObjectNode.strDefault = String.Empty;
                objObjectNode.enmFormatId = FormatId.String;
                objObjectNode.enmFlags = Flags.ReadOnly;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl["OBJECT" + "_" + objObjectNode.strIdentifier] = objSVDObjectsData.Count - 1 + 10000;

                // Appends one read-only, persistent UInt helper per main menu entry, named after
                // the menu identifier, with data length 4 and binary format. objMainMenuData must
                // already be filled, or no menu helpers are created.
                Int32 iMenuState = objMainMenuData.Count;
                for (Int32 j = 0; j < iMenuState; j++)
                {
                    objObjectNode = new ObjectNode();
                    objObjectNode.strIdentifier = "&&Menu_State&&" + objMainMenuData[j].strIdentifer;
                    objObjectNode.enmDataTypeId = DataTypeId.UInt;
                    objObjectNode.intDataLength = 0x4;
                    objObjectNode.intDefault = 0;
                    objObjectNode.enmFormatId = FormatId.Binary;
                    objObjectNode.enmFlags = Flags.ReadOnly | Flags.Persistent;
                    objSVDObjectsData.Add(objObjectNode);
                    objDictHandleNameColl["OBJECT" + "_" + objObjectNode.strIdentifier] = objSVDObjectsData.Count - 1 + 10000;
                }
                // Both counts are taken before the loop, so the ObjectLimit helpers appended
                // inside it are not themselves visited. Every Enum-formatted variable gets one,
                // whether or not it has a limit.
                Int32 iObjCount = objSVDObjectsData.Count;
                Int32 iEnumCount = objEnumerationData.Count;
                for (var i = 0; i < iObjCount; i++)
                {
                    if (objSVDObjectsData[i].enmFormatId == FormatId.Enum)
                    {
                        objObjectNode = new ObjectNode();
                        objObjectNode.strIdentifier = "&&ObjectLimit&&" + objSVDObjectsData[i].strIdentifier;
                        objObjectNode.enmDataTypeId = DataTypeId.Octets;
                        Int32 iOffset = 0;
                        // The variable's value list is found by a linear scan that compares its
                        // format data with each list identifier. For limited variables, the format
                        // data now names the narrowed list built above.
                        for (iOffset = 0; iOffset < iEnumCount; iOffset++)
                        {
                            if (objEnumerationData[iOffset].strIdentifer.Equals(objSVDObjectsData[i].strFormatData))
                            {
                                break;
                            }
                        }
                        // The helper's length is the number of entries in that list. Its default
                        // bytes are the list index as ASCII text, right-padded with spaces to 0xFF
                        // (255) characters. Example: index 7 gives the byte for '7' followed by
                        // 254 space bytes.
                        objObjectNode.intDataLength = objEnumerationData[iOffset].objDictEnumeration.Count;
                        objObjectNode.bytArrDefaultByteList = new ASCIIEncoding().GetBytes(iOffset.ToString(objCulture).PadRight(0xFF));
                        objObjectNode.enmFormatId = FormatId.Hex;
                        objObjectNode.enmFlags = Flags.ReadOnly | Flags.Persistent;
                        // The Conditional flag is copied from the source variable, so helpers of
                        // conditional variables are marked Conditional too; all other flags are
                        // replaced by ReadOnly and Persistent.
                        if ((objSVDObjectsData[i].enmFlags & Flags.Conditional) > 0)
                        {
                            objObjectNode.enmFlags |= Flags.Conditional;
                        }
                        objSVDObjectsData.Add(objObjectNode);
                        objDictHandleNameColl["OBJECT" + "_" + objObjectNode.strIdentifier] = objSVDObjectsData.Count - 1 + 10000;
                    }
                }

                // The count is refreshed to include the ObjectLimit helpers, then held fixed so
                // the CurrentLimitMin helpers appended inside the loop are not revisited. Each
                // RangedValue variable gets a helper with the same data type and length; Binary or
                // Hex format is kept, and any other format becomes Dec.
                iObjCount = objSVDObjectsData.Count;
                for (var i = 0; i < iObjCount; i++)
                {
                    if (objSVDObjectsData[i].enmLimit == Limit.RangedValue)
                    {
                        objObjectNode = new ObjectNode();
                        objObjectNode.strIdentifier = "&&CurrentLimitMin&&" + objSVDObjectsData[i].strIdentifier;
                        objObjectNode.enmDataTypeId = objSVDObjectsData[i].enmDataTypeId;
                        objObjectNode.intDataLength = objSVDObjectsData[i].intDataLength;
                        if (objSVDObjectsData[i].enmFormatId == FormatId.Binary
                            ||
                            objSVDObjectsData[i].enmFormatId == FormatId.Hex)
                        {
                            objObjectNode.enmFormatId = objSVDObjectsData[i].enmFormatId;
                        }
                        else
                        {
                            objObjectNode.enmFormatId = FormatId.Dec;
                        }
                        // The default is the variable's lower bound: dblMinLimit for Float and
                        // Double, intMinLimit otherwise, so UInt and BCD helpers take the Int32
                        // copy. Example: an Int range of -5 to 20 gives a default of -5.
                        if (objSVDObjectsData[i].enmDataTypeId == DataTypeId.Float
                            ||
                            objSVDObjectsData[i].enmDataTypeId == DataTypeId.Double)
                        {
                            objObjectNode.dblDefault = objSVDObjectsData[i].dblMinLimit;
                        }
                        else
                        {
                            objObjectNode.intDefault = objSVDObjectsData[i].intMinLimit;
                        }

                        objObjectNode.enmFlags = Flags.ReadOnly | Flags.Persistent;
                        if ((objSVDObjectsData[i].enmFlags & Flags.Conditional) > 0)
                        {
                            objObjectNode.enmFlags |= Flags.Conditional;
                        }
                        objSVDObjectsData.Add(objObjectNode);
                        objDictHandleNameColl["OBJECT" + "_" + objObjectNode.strIdentifier] = objSVDObjectsData.Count - 1 + 10000;
                    }
                }

                // The maximum helpers are built the same way in a separate pass, so all
                // CurrentLimitMin helpers come before all CurrentLimitMax helpers, both in the
                // list and in handle order.
                iObjCount = objSVDObjectsData.Count;
                for (var i = 0; i < iObjCount; i++)
                {
                    if (objSVDObjectsData[i].enmLimit == Limit.RangedValue)
                    {
                        objObjectNode = new ObjectNode();
                        objObjectNode.strIdentifier = "&&CurrentLimitMax&&" + objSVDObjectsData[i].strIdentifier;
                        objObjectNode.enmDataTypeId = objSVDObjectsData[i].enmDataTypeId;
                        objObjectNode.intDataLength = objSVDObjectsData[i].intDataLength;
                        if (objSVDObjectsData[i].enmFormatId == FormatId.Binary
                            ||
                            objSVDObjectsData[i].enmFormatId == FormatId.Hex)
                        {
                            objObjectNode.enmFormatId = objSVDObjectsData[i].enmFormatId;
                        }
                        else
                        {
                            objObjectNode.enmFormatId = FormatId.Dec;
                        }
                        // The default here is the upper bound, dblMaxLimit or intMaxLimit; with
                        // the range -5 to 20 it is 20.
                        if (objSVDObjectsData[i].enmDataTypeId == DataTypeId.Float
                            ||
                            objSVDObjectsData[i].enmDataTypeId == DataTypeId.Double)
                        {
                            objObjectNode.dblDefault = objSVDObjectsData[i].dblMaxLimit;
                        }
                        else
                        {
                            objObjectNode.intDefault = objSVDObjectsData[i].intMaxLimit;
                        }

                        objObjectNode.enmFlags = Flags.ReadOnly | Flags.Persistent;
                        if ((objSVDObjectsData[i].enmFlags & Flags.Conditional) > 0)
                        {
                            objObjectNode.enmFlags |= Flags.Conditional;
                        }
                        objSVDObjectsData.Add(objObjectNode);
                        objDictHandleNameColl["OBJECT" + "_" + objObjectNode.strIdentifier] = objSVDObjectsData.Count - 1 + 10000;
                    }
                }

                // The address helper is appended last, as a read-only string of data length 100
                // with no default set.
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private_PM&&Address";
                objObjectNode.enmDataTypeId = DataTypeId.String;
                objObjectNode.intDataLength = 100;
                objObjectNode.enmFormatId = FormatId.String;
                objObjectNode.enmFlags = Flags.ReadOnly;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl["OBJECT" + "_" + objObjectNode.strIdentifier] = objSVDObjectsData.Count - 1 + 10000;
            }
            catch (NullReferenceException objNullRef)
            {
                // Handled failures are traced and returned as false. Helpers added before the
                // failure stay in both the object list and the handle dictionary.
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Run_Error, objNullRef.Message + "\n" + objNullRef.Source);
                return (false);
            }
            catch (IndexOutOfRangeException objIndexOut)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Run_Error, objIndexOut.Message + "\n" + objIndexOut.Source);
                return (false);
            }
            catch (InvalidCastException objInvalidCast)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Run_Error, objInvalidCast.Message + "\n" + objInvalidCast.Source);
                return (false);
            }
            return (true);
        }
        #endregion VALIDATION_LOGIC
        #endregion PRIVATE METHODS
    }
}
