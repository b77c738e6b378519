/*
 * Turns the text and child elements of a device description into lookups and numeric arrays on
 * record and object nodes. Name lookups build a type-prefixed key and query the shared handle
 * dictionary, and general values come from a second dictionary; both are guarded by the
 * blnReadSVDFileOK flag. Request strings are trimmed, split on spaces and parsed with objCulture
 * into int arrays, and some are first cut into before and after parts around a marker word.
 * Structure-field helpers walk the element children of a node into field lists. Parse failures are
 * traced through the shared debugger helper and returned as false or a GeneralCodes value instead
 * of being thrown.
 */
namespace DRAVEVIO.DTM500.Library
{
    #region USING_DIRECTIVES

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;

    #endregion USING_DIRECTIVES

    /// <summary>
    /// Main class of the SVD Parser.
    /// </summary>
    public sealed partial class SVDParser : IDDManager
    {
        #region UtilityFunctions

        #region GetEntryHandleFunctions

        /// <summary>
        /// Get the Handle(id) for corresponding Entry name strings for MENU, OBJECT
        /// RECORD and ENUMERATION using Dictionary.
        /// </summary>
        /// <param name="sEntryType">Entry Type like MENU,OBJECT,RECORD,ENUMERATION</param>
        /// <param name="sName">String naming the entry</param>
        /// <param name="iHandle">Handle to be returned</param>
        /// <param name="bIntern">Internal call made to the function not from outer world</param>
        /// <returns>General Code for Success, Any error case like passing entry as null or empty string, 
        /// passing invalid entry type</returns>
        private GeneralCodes GetEntryHandleByName(string sEntryType, string sName, out int iHandle, bool bIntern)
        {
            // The out parameter must be assigned before any return, and -1 is the value the caller
            // sees on every failure path, including the two early returns below.
            iHandle = -1;

            ////validity check on the Entry name
            if (string.IsNullOrEmpty(sName))
            {
                // The name is checked before the loaded flag, so a null or empty name gives
                // InputError even when the file has not been read yet.
                return GeneralCodes.InputError;
            }

            // A true bIntern skips the loaded check, so this lookup also works while the file is
            // still being read. External calls get NotInitialised until blnReadSVDFileOK is set.
            if (!this.blnReadSVDFileOK && !bIntern)
            {
                return GeneralCodes.NotInitialised;
            }

            // Every case that does not throw sets dResult before breaking, the default sets it
            // too, and the catch sets it for all misses, so it is always assigned at the return.
            GeneralCodes dResult;
            try
            {
                // The switch compares the type string exactly and case-sensitively. A lower-case
                // or unknown type, or null, reaches the default case, which returns InputError
                // with iHandle still -1 and writes no trace.
                switch (sEntryType)
                {
                    // Keys in objDictHandleNameColl are the type prefix, an underscore and the
                    // exact name; for example menu "Main" is "MENU_Main".
                    case "MENU":
                        if (this.objDictHandleNameColl.TryGetValue(("MENU_" + sName), out iHandle))
                        {
                            dResult = GeneralCodes.OK;
                            break;
                        }
                        
                        // On a miss TryGetValue sets the out value to 0, so it is reset to -1
                        // here. Without this reset a failed lookup would hand back 0, which could
                        // look like a real handle.
                        iHandle = -1;
                        // The exception is caught at the end of this method, so every miss in
                        // every case ends in the same trace and InputError result instead of
                        // reaching the caller.
                        throw new KeyNotFoundException(sName + " is not found in the SVD-File!");
                        
                    case "MENUITEM":
                        if (this.objDictHandleNameColl.TryGetValue(("MENUITEM_" + sName), out iHandle))
                        {
                            dResult = GeneralCodes.OK;
                            break;
                        }

                        iHandle = -1;
                        throw new KeyNotFoundException(sName + " is not found in the SVD-File!");
                    // For example, OBJECT with "Pressure" looks up "OBJECT_Pressure". Only the
                    // exact name "MeasuringTask" gets a second try below; every other miss throws
                    // straight away.
                    case "OBJECT":
                        if (this.objDictHandleNameColl.TryGetValue(("OBJECT_" + sName), out iHandle))
                        {
                            dResult = GeneralCodes.OK;
                            break;
                        }

                        /* retry with the lower-case spelling of Measuring Task
                         * to get things going for correct naming */
                        if (sName.Equals("MeasuringTask", StringComparison.InvariantCulture))
                        {
                            // sName is overwritten before the second lookup, so if that lookup
                            // also fails, both the exception text and the trace name the retried
                            // spelling, not the one the caller passed.
                            sName = "measuringTask";
                            if (this.objDictHandleNameColl.TryGetValue(("OBJECT_" + sName), out iHandle))
                            {
                                dResult = GeneralCodes.OK;
                                break;
                            }

                            iHandle = -1;
                            throw new KeyNotFoundException(sName + " is not found in the SVD-File!");
                        }

                        iHandle = -1;
                        throw new KeyNotFoundException(sName + " is not found in the SVD-File!");
                    // Enumerations have two fixed fallback spellings. "enmActuatortype" is retried
                    // as "enmActuatorType", and "E_RANGE" as "E_Range"; each fallback is tried
                    // once and only after the exact name misses.
                    case "ENUMERATION":
                        if (this.objDictHandleNameColl.TryGetValue(("ENUMERATION_" + sName), out iHandle))
                        {
                            dResult = GeneralCodes.OK;
                            break;
                        }

                        // The comparison is ordinal and exact, so only this precise spelling
                        // triggers the retry; for example "ENMACTUATORTYPE" goes straight to the
                        // final throw.
                        if (sName.Equals("enmActuatortype", StringComparison.InvariantCulture))
                        {
                            sName = "enmActuatorType";
                            if (this.objDictHandleNameColl.TryGetValue(("ENUMERATION_" + sName), out iHandle))
                            {
                                dResult = GeneralCodes.OK;
                                break;
                            }

                            iHandle = -1;
                            throw new KeyNotFoundException(sName + " is not found in the SVD-File!");
                        }
                        else if (sName.Equals("E_RANGE", StringComparison.InvariantCulture))
                        {
                            // For example, "E_RANGE" first misses as "ENUMERATION_E_RANGE" and is
                            // then looked up as "ENUMERATION_E_Range"; a second miss throws with
                            // the new spelling.
                            sName = "E_Range";
                            if (this.objDictHandleNameColl.TryGetValue(("ENUMERATION_" + sName), out iHandle))
                            {
                                dResult = GeneralCodes.OK;
                                break;
                            }

                            iHandle = -1;
                            throw new KeyNotFoundException(sName + " is not found in the SVD-File!");
                        }

                        iHandle = -1;
                        throw new KeyNotFoundException(sName + " is not found in the SVD-File!");
                    // Records and sequences have no fallback spelling: one exact lookup, then a
                    // throw on a miss.
                    case "RECORD":
                        if (this.objDictHandleNameColl.TryGetValue(("RECORD_" + sName), out iHandle))
                        {
                            dResult = GeneralCodes.OK;
                            break;
                        }
                        
                        iHandle = -1;
                        throw new KeyNotFoundException(sName + " is not found in the SVD-File!");
                    case "SEQUENCE":
                        if (this.objDictHandleNameColl.TryGetValue(("SEQUENCE_" + sName), out iHandle))
                        {
                            dResult = GeneralCodes.OK;
                            break;
                        }
                        
                        iHandle = -1;
                        throw new KeyNotFoundException(sName + " is not found in the SVD-File!");
                    // Unknown type strings are treated as bad input without a dictionary lookup,
                    // so a misspelled type and a missing name both come back as InputError.
                    default:
                        dResult = GeneralCodes.InputError;
                        break;
                }
            }
            catch (KeyNotFoundException objKeyNotFoundE)
            {
                // Misses are traced at Information severity, not as warnings, and the message
                // stresses that the search is case-sensitive, since the key match is exact.
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Information,
                    "The " + sEntryType + " " + sName + " is not found in the dictionary. PLEASE NOTE THAT THIS IS CASE SENSITIVE SEARCH! \n"
                    + objKeyNotFoundE.Message + "\n" + objKeyNotFoundE.StackTrace);
                // A missing name gives the same InputError as an empty name or an unknown type, so
                // callers cannot tell these cases apart from the return code alone; iHandle is
                // already -1 here.
                dResult = GeneralCodes.InputError;
            }

            return dResult;
        }

        #endregion GetEntryHandleFunctions

        #region Get General Node Values

        /// <summary>
        /// Get general node values from the general node dictionary
        /// </summary>
        /// <param name="sEntry">Entry Name</param>
        /// <param name="sValue">Entry Value</param>
        /// <returns>General Code To indicate success or Error</returns>
        private GeneralCodes GetGeneralString(string sEntry, ref string sValue)
        {
            // Unlike the handle lookup, this method has no internal bypass: it always needs
            // blnReadSVDFileOK, even for calls made while parsing.
            if (!this.blnReadSVDFileOK)
            {
                return GeneralCodes.NotInitialised;
            }

            // The key is checked before reading, so when it is absent the method returns
            // InputError and leaves the caller's ref string unchanged.
            if (!this.objGeneralNodeData.ContainsKey(sEntry))
            {
                return GeneralCodes.InputError;
            }

            try
            {
                // The TryGetValue result is not checked because ContainsKey above has already
                // confirmed the key; the value is written straight into the caller's ref string.
                this.objGeneralNodeData.TryGetValue(sEntry, out sValue);
            }
            catch (System.ArgumentNullException e)
            {
                // An ArgumentNullException raised inside the try is traced at Information severity
                // and reported as InputError, not passed on to the caller.
                Helper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.Information, "Input to GetGeneralString is invalid " + e.Message + "\n" + e.StackTrace);
                return GeneralCodes.InputError;
            }

            return GeneralCodes.OK;
        }

        #endregion Get General Node Values

        #region Parse Flag String Value
        
        /// <summary>
        /// Parse flag string into object and return flag, the loop will continue
        /// to parse till the token is not found
        /// </summary>
        /// <param name="sValue">Object node flag string value to parse</param>
        /// <returns>Flag value</returns>
        private static Flags GetFlags(string sValue)
        {
            // Starts from NONE and only adds bits, so an empty string, or one with no known
            // letters, returns NONE. sValue must not be null, because ToCharArray is called on it
            // directly.
            Flags fFlags = Flags.NONE;
            // Each character adds one bit, so order and repeats do not matter. For example "RWS"
            // and "SRWR" both give ReadOnly | WriteOnly | Saveable.
            foreach (char ch in sValue.ToCharArray())
            {
                // The letters are matched case-sensitively, so "r" adds nothing. Letters that are
                // not listed fall into the empty default and are skipped without any trace.
                switch (ch)
                {
                    case 'R':
                        fFlags |= Flags.ReadOnly;
                        break;
                    case 'W':
                        fFlags |= Flags.WriteOnly;
                        break;
                    case 'S':
                        fFlags |= Flags.Saveable;
                        break;
                    case 'P':
                        fFlags |= Flags.Processable;
                        break;
                    case 'D':
                        fFlags |= Flags.Dynamic;
                        break;
                    case 'L':
                        fFlags |= Flags.Localized;
                        break;
                    case 'M':
                        fFlags |= Flags.ShouldBeMinField;
                        break;
                    case 'O':
                        fFlags |= Flags.ShouldBeOptField;
                        break;
                    case 'B':
                        fFlags |= Flags.CharsetBit8;
                        break;
                    case 'T':
                        fFlags |= Flags.CharSetBit7;
                        break;
                    case 'E':
                        fFlags |= Flags.CharSetBit16;
                        break;
                    case 'Z':
                        fFlags |= Flags.DoNotUse;
                        break;
                    default:
                        break;
                }
            }

            // The result is the combination of every recognized letter; callers such as
            // AttachFlags store it as it is.
            return fFlags;
        }

        #endregion Parse Flag String Value

        #region Parsing General Functions

        /// <summary>
        /// Parse structure fields from the svd and fills the dictionary for out context fields
        /// </summary>
        /// <param name="objRecordNode">Instance of Object Node that holds the values for the structure Fields</param>
        /// <param name="objXMLNode">Node that holds the pre parsed values for Structure Fields</param>
        /// <returns>Success flag</returns>
        private bool GetStructureFieldsOut(ref RecordNode objRecordNode, XmlNode objXMLNode)
        {
            // The field variable is declared outside the loop but replaced by a new instance for
            // every element, so entries in the list never share one object.
            RecordStructureField objStructField;
            try
            {
                // Only direct children are visited; nested elements below a field element are not
                // read.
                foreach (XmlNode childNode in objXMLNode.ChildNodes)
                {
                    // Whitespace, comments and other non-element nodes are skipped, so formatting
                    // in the file does not create empty fields.
                    if (childNode.NodeType == XmlNodeType.Element)
                    {
                        objStructField = new RecordStructureField();

                        /*if it can be converted to object Handle than it is a device specific object else 
                         * it is a valid object name */
                        int iObjectHandle = 0;

                        // A numeric Identifier is stored as a constant and any other text as a
                        // name, so exactly one of the two members is set. For example "42" sets
                        // intObjectConst to 42, while "Temp" sets strObjectIdentifier. TryParse
                        // here uses the current culture, unlike the Parse calls below that use
                        // objCulture.
                        if (int.TryParse(childNode.Attributes["Identifier"].Value, out iObjectHandle))
                        {
                            objStructField.intObjectConst = iObjectHandle;
                        }
                        else
                        {
                            objStructField.strObjectIdentifier = childNode.Attributes["Identifier"].Value;
                        }

                        // Both offsets must be decimal integers. Text such as "4a" throws
                        // FormatException, and a value beyond int range throws OverflowException;
                        // both are caught below and make the method return false.
                        objStructField.intByteOffset = int.Parse(childNode.Attributes["ByteOffset"].Value, this.objCulture);
                        objStructField.intBitOffset = int.Parse(childNode.Attributes["BitOffset"].Value, this.objCulture);

                        // String.Equals is ordinal and case-sensitive, so only "LH" and "HL" are
                        // recognized. Anything else, such as "lh", is stored as Endian.ERROR
                        // without making the method fail.
                        if (childNode.Attributes["Endian"].Value.Equals("LH"))
                        {
                            objStructField.enmEndian = Endian.LowHigh;
                        }
                        else if (childNode.Attributes["Endian"].Value.Equals("HL"))
                        {
                            objStructField.enmEndian = Endian.HighLow;
                        }
                        else
                        {
                            objStructField.enmEndian = Endian.ERROR;
                        }

                        // Fields are appended one by one, so if a later element fails to parse,
                        // the earlier fields stay in lstFieldsOut even though the method returns
                        // false.
                        objRecordNode.lstFieldsOut.Add(objStructField);
                    }
                }
            }
            catch (XmlException objException1)
            {
                // All four catch blocks do the same thing: trace the message and source at Warning
                // severity and return false, so the caller gets a success flag instead of an
                // exception.
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException1.Message + "\n" + objException1.Source);
                return false;
            }
            catch (ArgumentException objException2)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException2.Message + "\n" + objException2.Source);
                return false;
            }
            catch (FormatException objException3)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException3.Message + "\n" + objException3.Source);
                return false;
            }
            catch (OverflowException objException4)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException4.Message + "\n" + objException4.Source);
                return false;
            }

            // True means every element child was added to lstFieldsOut; a node with no element
            // children also returns true and adds nothing.
            return true;
        }

        /// <summary>
        /// Parse structure fields from the svd and fills the dictionary for In Fields (dynamic records)
        /// </summary>
        /// <param name="objRecordNode">Instance of Object Node that holds the values for the structure Fields</param>
        /// <param name="objXMLNode">Node that holds the pre parsed values for Structure Fields</param>
        /// <returns>Success flag</returns>
        private bool GetStructureFieldsforIn(ref RecordNode objRecordNode, XmlNode objXMLNode)
        {
            // Same walk as the Out variant, but it fills lstFieldsIn; neither of these two
            // variants records names in lstDeviceObjects.
            RecordStructureField objStructField;
            try
            {
                foreach (XmlNode childNode in objXMLNode.ChildNodes)
                {
                    if (childNode.NodeType == XmlNodeType.Element)
                    {
                        objStructField = new RecordStructureField();

                        /*if it can be converted to object Handle than it is a device specific object else 
                         * it is a valid object name */
                        int iObjectHandle = 0;
                        // The same numeric-or-name split as the other field parsers: "42" sets
                        // intObjectConst, while any other text sets strObjectIdentifier.
                        if (int.TryParse(childNode.Attributes["Identifier"].Value, out iObjectHandle))
                        {
                            objStructField.intObjectConst = iObjectHandle;
                        }
                        else
                        {
                            objStructField.strObjectIdentifier = childNode.Attributes["Identifier"].Value;
                        }

                        objStructField.intByteOffset = int.Parse(childNode.Attributes["ByteOffset"].Value, this.objCulture);
                        objStructField.intBitOffset = int.Parse(childNode.Attributes["BitOffset"].Value, this.objCulture);

                        // Ordinal and case-sensitive: only "LH" and "HL" map to a byte order, and
                        // everything else is stored as Endian.ERROR.
                        if (childNode.Attributes["Endian"].Value.Equals("LH"))
                        {
                            objStructField.enmEndian = Endian.LowHigh;
                        }
                        else if (childNode.Attributes["Endian"].Value.Equals("HL"))
                        {
                            objStructField.enmEndian = Endian.HighLow;
                        }
                        else
                        {
                            objStructField.enmEndian = Endian.ERROR;
                        }

                        // Added as each element is parsed, so a failure partway through leaves the
                        // earlier input fields in the list.
                        objRecordNode.lstFieldsIn.Add(objStructField);
                    }
                }
            }
            catch (XmlException objException1)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException1.Message + "\n" + objException1.Source);
                return false;
            }
            catch (ArgumentException objException2)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException2.Message + "\n" + objException2.Source);
                return false;
            }
            catch (FormatException objException3)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException3.Message + "\n" + objException3.Source);
                return false;
            }
            catch (OverflowException objException4)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException4.Message + "\n" + objException4.Source);
                return false;
            }

            // True only when every element child was parsed and added.
            return true;
        }

        /// <summary>
        /// Parse Write Request String for Dynamic Records and fill the necessary value into
        /// the record Node
        /// </summary>
        /// <param name="objRecordNode">Object Node that holds the values for write request</param>
        /// <param name="sData">String that holds the content to be parsed</param>
        /// <param name="blnWriteInFound">Flags to indicate whether Dynamic Records as In requests or not</param>
        /// <returns>Success Flag</returns>
        private bool GetWriteRequestForDyna(ref RecordNode objRecordNode, string sData, bool blnWriteInFound)
        {
            try
            {
                /*Assigning the record type id as Write*/
                objRecordNode.enmRecordTypeId = RecordTypeId.Write;
                // With the flag set, the text is expected to hold a Fields_In marker with the
                // request bytes on either side of it. Without the flag, the whole text is one
                // plain write request.
                if (blnWriteInFound)
                {
                    // The search runs on the trimmed text, and the substrings below are cut from
                    // the same trimmed text, so the index matches. For example "3 1 Fields_In 7"
                    // finds the marker at index 4.
                    int iLength = sData.Trim().IndexOf("Fields_In");
                    // The marker must be found after at least one character. When it is missing
                    // (-1) or at the very start (0), nothing is parsed, the method still returns
                    // true, and the only change is the record type id set above.
                    if (iLength > 0)
                    {
                        string sBeforeFields = sData.Trim().Substring(0, iLength);
                        // The tail starts right after the nine marker characters. In the example,
                        // before is "3 1 " and after is " 7", giving a before-field array of [3,
                        // 1] and an after-field array of [7].
                        string sAfterFields = sData.Trim().Substring(iLength + ("Fields_In".Length));

                        // These two calls fill the write before-field and after-field arrays, not
                        // intArrWriteRequest.
                        if (!this.GetWriteRequestBeforeFields(ref objRecordNode, sBeforeFields))
                        {
                            return false;
                        }

                        if (!this.GetWriteRequestAfterFields(ref objRecordNode, sAfterFields))
                        {
                            return false;
                        }
                    }

                    /*Note::Currently for records only Fields In(After and Before Fields is Considered)*/
                }
                else
                {
                    // An empty string leaves intArrWriteRequest as it was and counts as success.
                    if (string.IsNullOrEmpty(sData))
                    {
                        return true;
                    }

                    // The text is split on spaces only, with empty entries removed, so repeated
                    // spaces are fine. A tab or newline between numbers stays inside one token and
                    // makes int.Parse fail.
                    string[] sWriteRequest = sData.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    int iLoopCounter = sWriteRequest.Length;

                    // The array is allocated before parsing starts, so a bad token partway through
                    // leaves a full-length array with zeros after the point of failure while the
                    // method returns false.
                    objRecordNode.intArrWriteRequest = new int[iLoopCounter];
                    for (int iLoop = 0; iLoop < iLoopCounter; iLoop++)
                    {
                        // Tokens are parsed as decimal integers with objCulture; a token such as
                        // "0x10" throws FormatException.
                        objRecordNode.intArrWriteRequest[iLoop] = int.Parse(sWriteRequest[iLoop], this.objCulture);
                    }
                }
            }
            catch (ArgumentOutOfRangeException objException1)
            {
                // ArgumentOutOfRangeException derives from ArgumentException, so its catch block
                // must come first or the code will not compile.
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException1.Message + "\n" + objException1.Source);
                return false;
            }
            catch (ArgumentException objException2)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException2.Message + "\n" + objException2.Source);
                return false;
            }
            catch (FormatException objException3)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException3.Message + "\n" + objException3.Source);
                return false;
            }
            catch (OverflowException objException4)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException4.Message + "\n" + objException4.Source);
                return false;
            }

            // Reached when the request was parsed, or when there was nothing to parse.
            return true;
        }

        /// <summary>
        /// Parse Read Request String for Dynamic Records and fill the necessary value into
        /// the record Node
        /// </summary>
        /// <param name="objRecordNode">Object Node that holds the values for Read Request</param>
        /// <param name="sData">String that holds the content to be parsed</param>
        /// <param name="blnReadInFound">Flags to indicate whether Dynamic Records as In requests or not</param>
        /// <returns>Success Flag</returns>
        private bool GetReadRequestForDyna(ref RecordNode objRecordNode, string sData, bool blnReadInFound)
        {
            try
            {
                /*Assigning the record type id as Read*/
                objRecordNode.enmRecordTypeId = RecordTypeId.Read;
                // Mirrors the write variant: with the flag set, the text is cut around Fields_In;
                // without it, the whole text is parsed into intArrReadRequest.
                if (blnReadInFound)
                {
                    // For example, trimmed "2 Fields_In 9 9" finds the marker at index 2, giving
                    // before "2 " and after " 9 9".
                    int iLength = sData.Trim().IndexOf("Fields_In");
                    // A marker that is missing or at index 0 skips parsing and still returns true,
                    // leaving both read field arrays untouched.
                    if (iLength > 0)
                    {
                        string sBeforeFields = sData.Trim().Substring(0, iLength);
                        string sAfterFields = sData.Trim().Substring(iLength + ("Fields_In".Length));

                        // The before part is parsed first and stops the method on failure, so the
                        // after part is never parsed when the before part is bad.
                        if (!this.GetReadRequestBeforeFields(ref objRecordNode, sBeforeFields))
                        {
                            return false;
                        }

                        // A failure here leaves the before-field array already filled while the
                        // method returns false.
                        if (!this.GetReadRequestAfterFields(ref objRecordNode, sAfterFields))
                        {
                            return false;
                        }
                    }

                    /*Note::Currently for records only Fields In(After and Before Fields is Considered)*/
                }
                else
                {
                    // An empty string leaves intArrReadRequest as it was and counts as success.
                    if (string.IsNullOrEmpty(sData))
                    {
                        return true;
                    }

                    // Split on spaces only, with empty entries removed. For example " 5  6 " gives
                    // the tokens "5" and "6", and so [5, 6].
                    string[] sReadRequest = sData.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    int iLoopCounter = sReadRequest.Length;

                    // Allocated before the loop, so a parse failure leaves zeros after the failing
                    // position.
                    objRecordNode.intArrReadRequest = new int[iLoopCounter];
                    for (int iLoop = 0; iLoop < iLoopCounter; iLoop++)
                    {
                        objRecordNode.intArrReadRequest[iLoop] = int.Parse(sReadRequest[iLoop], this.objCulture);
                    }
                }
            }
            catch (ArgumentOutOfRangeException objException1)
            {
                // This block must stay ahead of the ArgumentException catch, because it handles a
                // derived type.
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException1.Message + "\n" + objException1.Source);
                return false;
            }
            catch (ArgumentException objException2)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException2.Message + "\n" + objException2.Source);
                return false;
            }
            catch (FormatException objException3)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException3.Message + "\n" + objException3.Source);
                return false;
            }
            catch (OverflowException objException4)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException4.Message + "\n" + objException4.Source);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fill the values for read request that will be filled after the fields
        /// </summary>
        /// <param name="objRecordNode">Object Node that holds the values for Read Request</param>
        /// <param name="sData">String that holds the content to be parsed</param>
        /// <returns>Success Flag</returns>
        private bool GetReadRequestAfterFields(ref RecordNode objRecordNode, string sData)
        {
            try
            {
                // Empty input returns true without replacing an existing
                // intArrReadRequestAfterField, so a value from an earlier call stays in place.
                if (string.IsNullOrEmpty(sData))
                {
                    return true;
                }

                // Split on spaces only, with empty entries removed. For example "7 8" becomes the
                // tokens "7" and "8".
                string[] sReadRequest = sData.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                int iLoopCounter = sReadRequest.Length;

                // A new array replaces any earlier one, and its length is the token count. A bad
                // token makes the method return false with the earlier slots filled and the rest
                // still zero.
                objRecordNode.intArrReadRequestAfterField = new int[iLoopCounter];
                for (int iLoop = 0; iLoop < iLoopCounter; iLoop++)
                {
                    // Decimal integers parsed with objCulture; a negative value such as "-1" is
                    // accepted.
                    objRecordNode.intArrReadRequestAfterField[iLoop] = int.Parse(sReadRequest[iLoop], this.objCulture);
                }
            }
            catch (ArgumentException objException1)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException1.Message + "\n" + objException1.Source);
                return false;
            }
            catch (FormatException objException2)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException2.Message + "\n" + objException2.Source);
                return false;
            }
            catch (OverflowException objException3)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException3.Message + "\n" + objException3.Source);
                return false;
            }

            // True when every token was parsed, or when the input was empty.
            return true;
        }

        /// <summary>
        /// Fill the values for read request that will be filled before the fields
        /// </summary>
        /// <param name="objRecordNode">Object Node that holds the values for Read Request</param>
        /// <param name="sData">String that holds the content to be parsed</param>
        /// <returns>Success Flag</returns>
        private bool GetReadRequestBeforeFields(ref RecordNode objRecordNode, string sData)
        {
            try
            {
                // Empty input returns true and leaves intArrReadRequestBeforeField untouched.
                if (string.IsNullOrEmpty(sData))
                {
                    return true;
                }

                string[] sReadRequest = sData.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                int iLoopCounter = sReadRequest.Length;

                // The array is replaced on every non-empty call, with one slot per space-separated
                // token.
                objRecordNode.intArrReadRequestBeforeField = new int[iLoopCounter];
                for (int iLoop = 0; iLoop < iLoopCounter; iLoop++)
                {
                    // A non-numeric or out-of-range token throws and is turned into a false return
                    // by the catch blocks below.
                    objRecordNode.intArrReadRequestBeforeField[iLoop] = int.Parse(sReadRequest[iLoop], this.objCulture);
                }
            }
            catch (ArgumentException objException1)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException1.Message + "\n" + objException1.Source);
                return false;
            }
            catch (FormatException objException2)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException2.Message + "\n" + objException2.Source);
                return false;
            }
            catch (OverflowException objException3)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException3.Message + "\n" + objException3.Source);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Parse Write Request String and fill the necessary value into
        /// the record Node
        /// </summary>
        /// <param name="objRecordNode">Object Node that holds the values for Write Request</param>
        /// <param name="sData">String that holds the content to be parsed</param>
        /// <returns>Success Flag</returns>
        private bool GetWriteRequest(ref RecordNode objRecordNode, string sData)
        {
            // Unlike the dynamic variant, this method does not set the record type id. Its marker
            // word is "Fields", and it fills only the write before-field and after-field arrays.
            try
            {
                // The search runs on the trimmed text. For example "16 2 Fields 5 5" finds
                // "Fields" at index 5.
                int iLength = sData.Trim().IndexOf("Fields");
                // The marker counts only after at least one character. Text without it, or text
                // that starts with it, takes the else path.
                if (iLength > 0)
                {
                    // In the example this gives "16 2 ", which becomes [16, 2] in
                    // intArrWriteRequestBeforeField.
                    string sFields = sData.Trim().Substring(0, iLength);

                    if (!this.GetWriteRequestBeforeFields(ref objRecordNode, sFields))
                    {
                        return false;
                    }

                    // The tail starts just past the six marker characters. In the example it is "
                    // 5 5", which becomes [5, 5] in intArrWriteRequestAfterField.
                    sFields = sData.Trim().Substring(iLength + ("Fields").Length);
                    if (!this.GetWriteRequestAfterFields(ref objRecordNode, sFields))
                    {
                        return false;
                    }
                }
                else
                {
                    // The whole untrimmed string goes to the before-field array; the helper trims
                    // it itself. If the text starts with "Fields", that word is parsed as a
                    // number, FormatException is caught in the helper, and the call returns false.
                    if (!this.GetWriteRequestBeforeFields(ref objRecordNode, sData))
                    {
                        return false;
                    }
                }
            }
            catch (ArgumentException objException)
            {
                // Only exceptions raised outside the helpers land here, because the helpers catch
                // their own parse errors and return false.
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException.Message + "\n" + objException.Source);
                return false;
            }
            catch (FormatException objException)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException.Message + "\n" + objException.Source);
                return false;
            }
            catch (OverflowException objException)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException.Message + "\n" + objException.Source);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fill the values for write request that will be filled after the fields
        /// </summary>
        /// <param name="objRecordNode">Object Node that holds the values for Write Request</param>
        /// <param name="sData">String that holds the content to be parsed</param>
        /// <returns>Success Flag</returns>
        private bool GetWriteRequestAfterFields(ref RecordNode objRecordNode, string sData)
        {
            try
            {
                // Empty input returns true and keeps any existing intArrWriteRequestAfterField.
                if (string.IsNullOrEmpty(sData))
                {
                    return true;
                }

                // Split on spaces only, with empty entries removed; every token must be a decimal
                // integer.
                string[] sWriteRequest = sData.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                int iLoopCounter = sWriteRequest.Length;

                // Allocated before parsing, so a failure leaves a full-length array with zeros
                // after the bad token.
                objRecordNode.intArrWriteRequestAfterField = new int[iLoopCounter];
                for (int iLoop = 0; iLoop < iLoopCounter; iLoop++)
                {
                    objRecordNode.intArrWriteRequestAfterField[iLoop] = int.Parse(sWriteRequest[iLoop], this.objCulture);
                }
            }
            catch (ArgumentException objException1)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException1.Message + "\n" + objException1.Source);
                return false;
            }
            catch (FormatException objException2)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException2.Message + "\n" + objException2.Source);
                return false;
            }
            catch (OverflowException objException3)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException3.Message + "\n" + objException3.Source);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fill the values for write request that will be filled before the fields
        /// </summary>
        /// <param name="objRecordNode">Object Node that holds the values for Write Request</param>
        /// <param name="sData">String that holds the content to be parsed</param>
        /// <returns>Success Flag</returns>
        private bool GetWriteRequestBeforeFields(ref RecordNode objRecordNode, string sData)
        {
            try
            {
                // Empty input returns true and keeps any existing intArrWriteRequestBeforeField.
                if (string.IsNullOrEmpty(sData))
                {
                    return true;
                }

                // Split on spaces only; for example "1 2 3" gives [1, 2, 3].
                string[] sWriteRequest = sData.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                int iLoopCounter = sWriteRequest.Length;

                // A new array replaces any earlier one whenever the input is non-empty.
                objRecordNode.intArrWriteRequestBeforeField = new int[iLoopCounter];
                for (int iLoop = 0; iLoop < iLoopCounter; iLoop++)
                {
                    objRecordNode.intArrWriteRequestBeforeField[iLoop] = int.Parse(sWriteRequest[iLoop], this.objCulture);
                }
            }
            catch (ArgumentException objException1)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException1.Message + "\n" + objException1.Source);
                return false;
            }
            catch (FormatException objException2)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException2.Message + "\n" + objException2.Source);
                return false;
            }
            catch (OverflowException objException3)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException3.Message + "\n" + objException3.Source);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Parse Read Request String and fill the necessary value into
        /// the record Node
        /// </summary>
        /// <param name="objRecordNode">Object Node that holds the values for Read Request</param>
        /// <param name="sData">String that holds the content to be parsed</param>
        /// <returns>Success Flag</returns>
        private bool GetReadRequest(ref RecordNode objRecordNode, string sData)
        {
            try
            {
                // Empty input returns true and leaves intArrReadRequest unchanged. This plain read
                // form has no marker, so the whole string is one byte list.
                if (string.IsNullOrEmpty(sData))
                {
                    return true;
                }

                // Split on spaces only, with empty entries removed. For example "4 0 12" becomes
                // [4, 0, 12].
                string[] sReadRequest = sData.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                int iLoopCounter = sReadRequest.Length;

                // The array is allocated before the loop, so a parse failure leaves zeros after
                // the failing token while the method returns false.
                objRecordNode.intArrReadRequest = new int[iLoopCounter];
                for (int iLoop = 0; iLoop < iLoopCounter; iLoop++)
                {
                    objRecordNode.intArrReadRequest[iLoop] = int.Parse(sReadRequest[iLoop], this.objCulture);
                }
            }
            catch (ArgumentException objException)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException.Message + "\n" + objException.Source);
                return false;
            }
            catch (FormatException objException)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException.Message + "\n" + objException.Source);
                return false;
            }
            catch (OverflowException objException)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException.Message + "\n" + objException.Source);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Parse structure fields from the svd and fills the dictionary
        /// </summary>
        /// <param name="objRecordNode">Instance of Object Node that holds the values for the structure Fields</param>
        /// <param name="objXMLNode">Node that holds the pre parsed values for Structure Fields</param>
        /// <returns>Success Flag</returns>
        private bool GetStructureFields(ref RecordNode objRecordNode, XmlNode objXMLNode)
        {
            // This is the only field parser that also records named identifiers in
            // lstDeviceObjects; the Out and In variants fill only their own lists.
            RecordStructureField objStructField;
            try
            {
                foreach (XmlNode childNode in objXMLNode.ChildNodes)
                {
                    if (childNode.NodeType == XmlNodeType.Element)
                    {
                        objStructField = new RecordStructureField();

                        /*if it can be converted to object Handle than it is a device specific object else 
                         * it is a valid object name */
                        int iObjectHandle = 0;
                        // For example, Identifier "17" sets intObjectConst to 17 and adds nothing
                        // to lstDeviceObjects, while "Valve" sets strObjectIdentifier and is
                        // appended there too.
                        if (int.TryParse(childNode.Attributes["Identifier"].Value, out iObjectHandle))
                        {
                            objStructField.intObjectConst = iObjectHandle;
                        }
                        else
                        {
                            // The name is appended to lstDeviceObjects before the offsets are
                            // parsed, so it stays recorded even if this same element then fails on
                            // ByteOffset or BitOffset.
                            objStructField.strObjectIdentifier = childNode.Attributes["Identifier"].Value;

                            /* store the created device specific objects in dictionary so that they
                             * could be deleted in future if not used */
                            this.lstDeviceObjects.Add(objStructField.strObjectIdentifier);
                        }

                        // The offsets are parsed with objCulture, so a non-numeric value throws
                        // FormatException and the method returns false.
                        objStructField.intByteOffset = int.Parse(childNode.Attributes["ByteOffset"].Value, this.objCulture);

                        objStructField.intBitOffset = int.Parse(childNode.Attributes["BitOffset"].Value, this.objCulture);

                        // Ordinal and case-sensitive: only "LH" and "HL" map to a byte order, and
                        // everything else is stored as Endian.ERROR.
                        if (childNode.Attributes["Endian"].Value.Equals("LH"))
                        {
                            objStructField.enmEndian = Endian.LowHigh;
                        }
                        else if (childNode.Attributes["Endian"].Value.Equals("HL"))
                        {
                            objStructField.enmEndian = Endian.HighLow;
                        }
                        else
                        {
                            objStructField.enmEndian = Endian.ERROR;
                        }

                        // Fields are appended as they are parsed, so on failure lstFields keeps
                        // the fields that came before the bad element.
                        objRecordNode.lstFields.Add(objStructField);
                    }
                }
            }
            catch (XmlException xException1)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    xException1.Message + "\n" + xException1.Source);
                return false;
            }
            catch (ArgumentException xException2)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    xException2.Message + "\n" + xException2.Source);
                return false;
            }
            catch (FormatException xException3)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    xException3.Message + "\n" + xException3.Source);
                return false;
            }
            catch (OverflowException xException4)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    xException4.Message + "\n" + xException4.Source);
                return false;
            }

            // True only when every element child was added to lstFields.
            return true;
        }

        /// <summary>
        /// Parse the data length that can either by dynamic or numbers
        /// </summary>
        /// <param name="objRecordNode">Object Node where the values need to be filled in</param>
        /// <param name="sData">Svd data length string value to be parsed </param>
        private void GetDataLength(ref RecordNode objRecordNode, string sData)
        {
            // The match is exact and case-sensitive. "DYNAMIC" stores -1 as the marker for a
            // variable length, so a real length is never negative by this path.
            if (sData.Equals("DYNAMIC"))
            {
                objRecordNode.intDataLength = -1;
            }
            else
            {
                int intDataLength = 0;
                // For example "12" stores 12. TryParse uses the current culture, not objCulture.
                if (int.TryParse(sData, out intDataLength))
                {
                    objRecordNode.intDataLength = intDataLength;
                }
                else
                {
                    // Text such as "dynamic" or "12b" is only traced; intDataLength keeps whatever
                    // value it had before, and the method gives the caller no failure signal.
                    Helper.objDTGDebuggerHelper.DTGTraceMessage(this.strComponentName, Severity.Information, "ParseRecordsNode: Validation Failed DataLength should be either Numeric or 'DYNAMIC' only");
                }
            }
        }

        #endregion Parsing General Functions

        #region ParsingObjectMethods

        /// <summary>
        /// Parse the object order by extracting all the string values separated by spaces
        /// </summary>
        /// <param name="objObjectNode">Instance of Object Node</param>
        /// <param name="sData">Numeric string to be parsed</param>
        /// <returns>Success flag</returns>
        private bool GetOrder(ref ObjectNode objObjectNode, string sData)
        {
            string[] strObjectOrder;
            int intValueCounter, intValueLoop;
            try
            {
                // The order string is split on spaces only. For example "3 1 2" gives three
                // tokens; an empty or all-space string gives a zero-length array and still returns
                // true.
                strObjectOrder = sData.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                intValueCounter = strObjectOrder.Length;
                // The new array replaces any earlier order set before parsing, so a bad token
                // leaves a partly filled array while the method returns false.
                objObjectNode.intArrOrderSet = new int[intValueCounter];
                for (intValueLoop = 0; intValueLoop < intValueCounter; intValueLoop++)
                {
                    objObjectNode.intArrOrderSet[intValueLoop] = int.Parse(strObjectOrder[intValueLoop], this.objCulture);
                }

                // blnOrder is set to true only when there are at least two entries. With one
                // entry, such as "5", or none, the flag is left as it was and is never cleared
                // here.
                if (objObjectNode.intArrOrderSet.Length > 1)
                {
                    objObjectNode.blnOrder = true;
                }
            }
            catch (ArgumentException objException)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException.Message + "\n" + objException.Source);
                return false;
            }
            catch (FormatException objException)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException.Message + "\n" + objException.Source);
                return false;
            }
            catch (OverflowException objException)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(
                    this.strComponentName,
                    Severity.Warning,
                    objException.Message + "\n" + objException.Source);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Attach flags to object node
        /// </summary>
        /// <param name="objObjectNode">Instance of Object Node</param>
        /// <param name="sData">Svd flag string value to be parsed </param>
        private static void AttachFlags(ref ObjectNode objObjectNode, string sData)
        {
            // The parsed flags replace any flags already stored on the node instead of being
            // combined with them.
            objObjectNode.enmFlags = GetFlags(sData);
        }

        #endregion ParsingObjectMethods

        #endregion UtilityFunctions
    }
}
