/*
 * Answers queries about the entries read from a device description file, which this partial class
 * keeps in one list per kind: menus, menu items, enumerations, records, sequences and objects.
 * Each entry is addressed by a handle, which is a fixed base for its kind plus its list index:
 * menus from 1000, menu items from 2000, enumerations from 3000, records from 5000, sequences from
 * 8000 and objects from 10000. Callers either walk a kind with NumberOfEntries,
 * GetFirstEntryHandle and GetNextEntryHandle, or pass a name. Each name lookup turns the name into
 * a handle through the private GetEntryHandleByName overload and then checks it against that
 * kind's range. Every method presets all its out values and returns ErrorSVDFileNotOk while
 * blnReadSVDFileOK is false.
 */
using System;
using System.Collections.Generic;
using DTGInterfaces;
using DTGDebugger;
using DTGHelper;
using System.Xml.Schema;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// SVDParser implements the SVD_Parser interface and it's sub-interfaces.<br/> 
    /// </summary>
    /// <seealso cref="DRAVEVIO.DTM500.Interfaces.IDDManager"/>
    public sealed partial class SVDParser : IDDManager
    {
        #region IDDManager Members

        /// <summary>
        /// IDM only calls this method with handle values for a RECORD, GetDataTypeInfo, GetRecordData, and GetRecordDataLabel must be suppported for this handle range. 
        /// </summary>
        /// <param name="iHandle">handle as returned by other methods</param>
        /// <param name="enmRecrordTypeId"></param>
        /// <param name="sIdentifier"></param>
        /// <param name="iDataLength"></param>
        /// <param name="iArrReadRequest"></param>
        /// <param name="iArrReadRequestBeforeField"></param>
        /// <param name="iArrReadRequestAfterField"></param>
        /// <param name="iArrWriteRequest"></param>
        /// <param name="iArrWriteRequestBeforeField"></param>
        /// <param name="iArrWriteRequestAfterField"></param>
        /// <param name="lstRecordStructureField"></param>
        /// <param name="lstRecordStructureFieldIn"></param>
        /// <param name="lstRecordStructureFieldOut"></param>
        /// <returns>GeneralCodes.OK or GeneralCodes.HandleRangeError.</returns>
        GeneralCodes IDDManager.GetRecordData(int iHandle, out RecordTypeId enmRecrordTypeId, out string sIdentifier, out int iDataLength, out int[] iArrReadRequest, out int[] iArrReadRequestBeforeField, out int[] iArrReadRequestAfterField, out int[] iArrWriteRequest, out int[] iArrWriteRequestBeforeField, out int[] iArrWriteRequestAfterField, out List<RecordStructureField> lstRecordStructureField, out List<RecordStructureField> lstRecordStructureFieldIn, out List<RecordStructureField> lstRecordStructureFieldOut)
        {
            // Every out parameter gets a value before any return, as C# requires for out
            // parameters. On every error path the caller sees these values: type 0, an empty
            // identifier, length -1, and empty arrays and lists rather than null.
            enmRecrordTypeId = 0;
            sIdentifier = string.Empty;
            iDataLength = -1;
            iArrReadRequest = new int[0];
            iArrReadRequestBeforeField = new int[0];
            iArrReadRequestAfterField = new int[0];
            iArrWriteRequest = new int[0];
            iArrWriteRequestBeforeField = new int[0];
            iArrWriteRequestAfterField = new int[0];
            lstRecordStructureField = new List<RecordStructureField>();
            lstRecordStructureFieldIn = new List<RecordStructureField>();
            lstRecordStructureFieldOut = new List<RecordStructureField>();

            // The file-state flag is tested before any list is touched. A failed read therefore
            // always yields ErrorSVDFileNotOk with the defaults above and never indexes into data
            // that was not parsed.
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.ErrorSVDFileNotOk;
            }

            // Record handles run from 5000 to 5000 + Count - 1. With 4 records, 5000 to 5003 pass
            // and 5004 fails. With no records every handle fails, so the index below can never be
            // out of range for objRecordsNodeData.
            if ((iHandle < 5000) || (iHandle >= (5000 + objRecordsNodeData.Count)))
            {
                return GeneralCodes.HandleRangeError;
            }

            // Turns the handle back into a list index. Handle 5002 is the third record, index 2.
            int iInd = iHandle - 5000;

            // A record keeps its type, identifier and length together with the read/write request
            // index arrays and the three field lists, and all of them are copied out of the same
            // list element.
            enmRecrordTypeId = objRecordsNodeData[iInd].enmRecordTypeId;
            sIdentifier = objRecordsNodeData[iInd].strIdentifier;
            iDataLength = objRecordsNodeData[iInd].intDataLength;
            // These arrays and the lists below are plain reference assignments, not copies. A
            // caller that changes their contents changes the parsed record that every later call
            // returns.
            iArrReadRequest = objRecordsNodeData[iInd].intArrReadRequest;
            iArrReadRequestBeforeField = objRecordsNodeData[iInd].intArrReadRequestBeforeField;
            iArrReadRequestAfterField = objRecordsNodeData[iInd].intArrReadRequestAfterField;
            iArrWriteRequest = objRecordsNodeData[iInd].intArrWriteRequest;
            iArrWriteRequestBeforeField = objRecordsNodeData[iInd].intArrWriteRequestBeforeField;
            iArrWriteRequestAfterField = objRecordsNodeData[iInd].intArrWriteRequestAfterField;
            lstRecordStructureField = objRecordsNodeData[iInd].lstFields;
            lstRecordStructureFieldIn = objRecordsNodeData[iInd].lstFieldsIn;
            lstRecordStructureFieldOut = objRecordsNodeData[iInd].lstFieldsOut;

            return GeneralCodes.OK;
        }

        ///<summary>
        ///Get the Number of entries of a specific type  
        ///</summary>
        ///<param name="sValue">String with the entry type or MethodIds.NumberOf</param>
        ///<param name="iNumberOfEntries">Integer with the number of entry</param>
        ///<returns>GeneralCodes.OK or GeneralCodes.HandleRangeError.</returns>
        GeneralCodes IDDManager.NumberOfEntries(string sValue, out int iNumberOfEntries)
        {
            // -1 stays in place for every non-OK result, including ErrorSVDFileNotOk and an
            // unknown type name.
            iNumberOfEntries = -1;

            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.ErrorSVDFileNotOk;
            }

            // The type name is matched exactly and case-sensitively against the six kind names
            // that GetFirstEntryHandle and the name lookups also use. Any other text, including
            // null, falls through to default.
            switch (sValue)
            {
                case "MENU":
                    // For a count n the valid handles of the kind are base to base + n - 1. This
                    // is the range that GetNextEntryHandle walks and that GetEntryName accepts.
                    iNumberOfEntries = objMainMenuData.Count;
                    break;
                case "MENUITEM":
                    iNumberOfEntries = objMenuItemsData.Count;
                    break;
                case "OBJECT":
                    iNumberOfEntries = objSVDObjectsData.Count;
                    break;
                case "ENUMERATION":
                    iNumberOfEntries = objEnumerationData.Count;
                    break;
                case "RECORD":
                    iNumberOfEntries = objRecordsNodeData.Count;
                    break;
                case "SEQUENCE":
                    iNumberOfEntries = objSequencesNodeData.Count;
                    break;
                // An unrecognised kind is reported as HandleRangeError, the same code as a bad
                // handle, so callers cannot tell the two cases apart by the code.
                default:
                    return GeneralCodes.HandleRangeError;
            }

            return GeneralCodes.OK;
        }

        ///<summary>
        ///Get the first entry handle of a specific type  
        ///</summary>
        ///<param name="sValue">String with the entry type or MethodIds.NumberOf</param>
        ///<param name="iHandle">Out parameter with the handle of the entry if the call returns GeneralCodes.OK</param>
        ///<returns>GeneralCodes.OK, GeneralCodes.ErrorNoEntries or GeneralCodes.HandleRangeError.</returns>
        GeneralCodes IDDManager.GetFirstEntryHandle(string sValue, out int iHandle)
        {
            // -1 is outside every handle range. A caller that ignores the return code and passes
            // this value on gets HandleRangeError from GetEntryName and GetNextEntryHandle.
            iHandle = -1;

            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.ErrorSVDFileNotOk;
            }

            // The first handle of each kind is its fixed base, not a value taken from the data. A
            // kind with no entries returns ErrorNoEntries instead of a base that every later
            // lookup would reject.
            switch (sValue)
            {
                case "MENU":
                    if (objMainMenuData.Count > 0)
                    {
                        // The MENU case breaks after its if/else while the other cases break
                        // inside the if. Both forms reach the same OK return with the base handle
                        // set.
                        iHandle = 1000;
                    }
                    else
                        return GeneralCodes.ErrorNoEntries;
                    break;

                case "MENUITEM":
                    if (objMenuItemsData.Count > 0)
                    {
                        iHandle = 2000;
                        break;
                    }
                    else
                        return GeneralCodes.ErrorNoEntries;

                case "OBJECT":
                    if (objSVDObjectsData.Count > 0)
                    {
                        // Objects start at 10000, and their block has no upper end in the range
                        // checks of this class, unlike the five bounded blocks below it.
                        iHandle = 10000;
                        break;
                    }
                    else
                        return GeneralCodes.ErrorNoEntries;

                case "ENUMERATION":
                    if (objEnumerationData.Count > 0)
                    {
                        // The enumeration block starts at 3000 and runs to 4999. It is twice the
                        // size of the menu and menu item blocks and lies between the menu items
                        // and the records.
                        iHandle = 3000;
                        break;
                    }
                    else
                        return GeneralCodes.ErrorNoEntries;

                case "RECORD":
                    if (objRecordsNodeData.Count > 0)
                    {
                        iHandle = 5000;
                        break;
                    }
                    else
                        return GeneralCodes.ErrorNoEntries;

                case "SEQUENCE":
                    if (objSequencesNodeData.Count > 0)
                    {
                        iHandle = 8000;
                        break;
                    }
                    else
                        return GeneralCodes.ErrorNoEntries;

                default:
                    return GeneralCodes.HandleRangeError;
            }

            return GeneralCodes.OK;
        }

        ///<summary>
        ///Get the entry handle of a specific type by its name  
        ///</summary>
        ///<param name="sEntryType">String with the entry type or MethodIds.NumberOf</param>
        ///<param name="sName">String with the identifier of the specific type</param>
        ///<param name="iHandle">Out parameter with the handle of the entry if the call returns GeneralCodes.OK</param>
        ///<returns>GeneralCodes.OK or GeneralCodes.HandleRangeError.</returns>
        GeneralCodes IDDManager.GetEntryHandleByName(string sEntryType, string sName, out int iHandle)
        {
            // Delegates to the private four-argument overload with false. Every internal name
            // lookup in this file passes the same false, so names resolve the same way through the
            // interface and internally.
            return GetEntryHandleByName(sEntryType, sName, out iHandle, false);
        }

        ///<summary>
        ///Get the name of an entry specified by a handle  
        ///</summary>
        ///<param name="iHandle">The handle of the entry</param>
        ///<param name="sValue">String with the identifier of the specific type</param>
        ///<returns>GeneralCodes.OK or GeneralCodes.HandleRangeError.</returns>
        GeneralCodes IDDManager.GetEntryName(int iHandle, out string sValue)
        {
            // An empty name is returned on every failure, including a handle that lies in a kind's
            // block but past its last entry.
            sValue = string.Empty;

            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.ErrorSVDFileNotOk;
            }

            // The kind is chosen by handle block first, then the handle is checked against the
            // entries actually present. With 3 menus, 1001 gives index 1. Handle 1003 fails
            // because 1000 + 3 - 1 = 1002 is below 1003, and 1500 fails too, although it lies
            // inside the menu block.
            if ((iHandle >= 1000) && (iHandle < 2000))
            {
                if ((1000 + objMainMenuData.Count - 1) < iHandle)
                    return GeneralCodes.HandleRangeError;
                // Menus and enumerations hold their name in strIdentifer, spelled this way, while
                // the other kinds use strIdentifier.
                sValue = objMainMenuData[iHandle - 1000].strIdentifer;
                return GeneralCodes.OK;
            }

            if ((iHandle >= 2000) && (iHandle < 3000))
            {
                if ((2000 + objMenuItemsData.Count - 1) < iHandle)
                    return GeneralCodes.HandleRangeError;
                sValue = objMenuItemsData[iHandle - 2000].strIdentifier;
                return GeneralCodes.OK;
            }

            // Handles 3000 to 4999 are tested here and 5000 upward in the next block, so
            // enumerations and records share a boundary with no gap.
            if ((iHandle >= 3000) && (iHandle < 5000))
            {
                if ((3000 + objEnumerationData.Count - 1) < iHandle)
                    return GeneralCodes.HandleRangeError;
                sValue = objEnumerationData[iHandle - 3000].strIdentifer;
                return GeneralCodes.OK;
            }

            // Records use handles 5000 to 7999, the block that GetRecordData by handle also
            // checks.
            if ((iHandle >= 5000) && (iHandle < 8000))
            {
                if ((5000 + objRecordsNodeData.Count - 1) < iHandle)
                    return GeneralCodes.HandleRangeError;
                sValue = objRecordsNodeData[iHandle - 5000].strIdentifier;
                return GeneralCodes.OK;
            }

            if ((iHandle >= 8000) && (iHandle < 10000))
            {
                if ((8000 + objSequencesNodeData.Count - 1) < iHandle)
                    return GeneralCodes.HandleRangeError;
                sValue = objSequencesNodeData[iHandle - 8000].strIdentifier;
                return GeneralCodes.OK;
            }

            // Every handle from 10000 up lands here, so only the object count limits it. With 2
            // objects, 10000 and 10001 succeed and 10002 fails.
            if (iHandle >= 10000)
            {
                if ((10000 + objSVDObjectsData.Count - 1) < iHandle)
                    return GeneralCodes.HandleRangeError;
                sValue = objSVDObjectsData[iHandle - 10000].strIdentifier;
                return GeneralCodes.OK;
            }

            // Handles below 1000, including negatives and the -1 that other methods preset, belong
            // to no kind and end here.
            return GeneralCodes.HandleRangeError;
        }

        ///<summary>
        ///Get the next entry handle.   
        ///</summary>
        ///<param name="iHandle">The handle of the current entry and out parameter with the next handle if GeneralCodes.OK is returned</param>
        ///<returns>GeneralCodes.OK or GeneralCodes.HandleRangeError.</returns>
        GeneralCodes IDDManager.GetNextEntryHandle(ref int iHandle)
        {
            // iHandle is passed by ref and is changed only on success. On any error it keeps the
            // caller's value, so a walking loop can stop at the first non-OK code and still hold
            // the last valid handle.
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.ErrorSVDFileNotOk;
            }

            if ((iHandle >= 1000) && (iHandle < 2000))
            {
                // Uses <= where GetEntryName uses <, so the last entry itself cannot be advanced.
                // With 3 menus, 1001 moves to 1002, but 1002 returns HandleRangeError, which marks
                // the end of the walk. Handles past the last entry are refused the same way.
                if ((1000 + objMainMenuData.Count - 1) <= iHandle)
                    return GeneralCodes.HandleRangeError;
                // Handles are dense within a kind, so adding one reaches the next entry without
                // skipping any.
                iHandle++;
                return GeneralCodes.OK;
            }

            if ((iHandle >= 2000) && (iHandle < 3000))
            {
                // The same end-of-walk rule applies to menu items. With a single item, 2000 is
                // both the first and the last handle, so the first call here already returns
                // HandleRangeError.
                if ((2000 + objMenuItemsData.Count - 1) <= iHandle)
                    return GeneralCodes.HandleRangeError;
                iHandle++;
                return GeneralCodes.OK;
            }

            if ((iHandle >= 3000) && (iHandle < 5000))
            {
                if ((3000 + objEnumerationData.Count - 1) <= iHandle)
                    return GeneralCodes.HandleRangeError;
                iHandle++;
                return GeneralCodes.OK;
            }

            if ((iHandle >= 5000) && (iHandle < 8000))
            {
                // The record walk ends at 5000 + Count - 1, the same bound GetRecordData by handle
                // accepts. Every handle this walk produces can therefore be passed straight to
                // that method.
                if ((5000 + objRecordsNodeData.Count - 1) <= iHandle)
                    return GeneralCodes.HandleRangeError;
                iHandle++;
                return GeneralCodes.OK;
            }

            if ((iHandle >= 8000) && (iHandle < 10000))
            {
                if ((8000 + objSequencesNodeData.Count - 1) <= iHandle)
                    return GeneralCodes.HandleRangeError;
                iHandle++;
                return GeneralCodes.OK;
            }

            if (iHandle >= 10000)
            {
                // Objects also stop at their last entry, even though their block has no upper
                // bound.
                if ((10000 + objSVDObjectsData.Count - 1) <= iHandle)
                    return GeneralCodes.HandleRangeError;
                iHandle++;
                return GeneralCodes.OK;
            }

            // Handles below 1000 belong to no kind and cannot be advanced.
            return GeneralCodes.HandleRangeError;
        }

        /// <summary>
        /// This method returns the contents of a Sequence Entry corresponding to the Sequence requested.
        /// </summary>
        /// <param name="sSeqName">String of the sequence tag of which the handle is the index.</param>
        /// <param name="sIdentifier">String of the Sequence identifier.</param>
        /// <param name="enmDirectionType">Direction of the Sequence. 523 read or 524 write.</param>
        /// <param name="sArrRecords">All post SEQREF data. This is a list of RECORD or RECORDREF delimited by ','.</param>
        /// <returns>GeneralCodes.OK or GeneralCodes.HandleRangeError.</returns>
        GeneralCodes IDDManager.GetSequenceObjects(string sSeqName, out string sIdentifier, out DirectionTypeId enmDirectionType, out string[] sArrRecords)
        {
            // UNDEFINED direction and an empty record list mark a failed lookup. Callers must
            // check the return code rather than the identifier.
            sIdentifier = string.Empty;
            enmDirectionType = DirectionTypeId.UNDEFINED;
            sArrRecords = new string[0];
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.ErrorSVDFileNotOk;
            }

            //Get the handle corresponding to the name of the sequence requested
            int iHandle;
            // The lookup's return code is not used. The range test below is the only check, so any
            // handle outside 8000 to 8000 + Count - 1 ends as HandleRangeError.
            GetEntryHandleByName("SEQUENCE", sSeqName, out iHandle, false);
            if ((iHandle < 8000) || (iHandle >= (8000 + objSequencesNodeData.Count)))
                return GeneralCodes.HandleRangeError;

            // The name resolves to an index exactly as in GetEntryName, for example handle 8001
            // gives index 1.
            sIdentifier = objSequencesNodeData[iHandle - 8000].strIdentifier;
            enmDirectionType = objSequencesNodeData[iHandle - 8000].enmDirectionTypeId;
            // strArrObject is passed out as the stored array instance. Changes made by the caller
            // reach the parsed sequence for later calls.
            sArrRecords = objSequencesNodeData[iHandle - 8000].strArrObject;

            return GeneralCodes.OK;
        }

        ///<summary>
        ///This method returns the contents of a MenuItem Entry corresponding to the MenuItem requested.
        ///</summary>
        ///<param name="sMenuName">String of the MenuItem tag of which the handle is the index.</param>
        ///<param name="sIdentifier">String of MenuItem identifier.</param>
        ///<param name="sCaption">String of MenuItem caption.</param>
        ///<param name="sStatusText">String of MenuItem statustext.</param>
        ///<param name="sFunctionName">String of function that should be called when the menu is cliked.</param>
        ///<param name="enmFlags">Stores information that can be set about this specific object.</param>
        ///<param name="sSections">Sections that are affected by this menu</param>
        ///<returns>GeneralCodes.OK or GeneralCodes.HandleRangeError.</returns>
        GeneralCodes IDDManager.GetMenuItemData(string sMenuName, out string sIdentifier, out string sCaption, out string sStatusText, out string sFunctionName, out Flags enmFlags, out string sSections)
        {
            // All strings start empty and flags start at 0. A failed lookup leaves them so.
            sIdentifier = string.Empty;
            sCaption = string.Empty;
            sStatusText = string.Empty;
            sFunctionName = string.Empty;
            enmFlags = 0;
            sSections = string.Empty;

            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.ErrorSVDFileNotOk;
            }

            int iHandle;

            // The name becomes a handle in the menu item block. As in the other name lookups, only
            // the range check that follows decides success.
            GetEntryHandleByName("MENUITEM", sMenuName, out iHandle, false);

            if ((iHandle < 2000) || (iHandle >= (2000 + objMenuItemsData.Count)))
                return GeneralCodes.HandleRangeError;

            int iInd = iHandle - 2000;

            sIdentifier = objMenuItemsData[iInd].strIdentifier;
            // Caption, Statustext and FunctionName are read by key with no guard, so the stored
            // keys must match this spelling exactly, including the lower-case t in Statustext. An
            // item missing one of them raises an exception that is not caught here, unlike
            // Sections below.
            sCaption = objMenuItemsData[iInd].objDictMenuItem["Caption"];
            sStatusText = objMenuItemsData[iInd].objDictMenuItem["Statustext"];
            sFunctionName = objMenuItemsData[iInd].objDictMenuItem["FunctionName"];
            try //Sections don't necessarily exist!
            {
                sSections = objMenuItemsData[iInd].objDictMenuItem["Sections"];
            }
            catch (KeyNotFoundException)
            {
                // Only KeyNotFoundException is absorbed, and the result stays the empty string.
                // Any other exception from the lookup propagates to the caller.
                sSections = string.Empty;
            }
            // Flags is read last and its stored string is turned into a Flags value by GetFlags.
            // If this step throws, the earlier outputs are already filled even though no code is
            // returned.
            enmFlags = GetFlags(objMenuItemsData[iInd].objDictMenuItem["Flags"]);

            return GeneralCodes.OK;
        }

        ///<summary>
        ///This method returns the contents of a Menu Entry corresponding to the MenuItem requested.   
        ///</summary>
        ///<param name="sMenuName">String of the Menu tag of which the handle is the index.</param>
        ///<param name="sIdentifier">String of Menu identifier.</param>
        ///<param name="enmType">Menu type</param> 
        ///<param name="lstMainMenuItemField">List of all sub menus and submenuitems</param>
        ///<returns>GeneralCodes.OK or GeneralCodes.HandleRangeError.</returns>
        GeneralCodes IDDManager.GetMenuData(string sMenuName, out string sIdentifier, out MenuLevel enmType, out List<MainMenuItemField> lstMainMenuItemField)
        {
            sIdentifier = string.Empty;
            enmType = 0;
            // An empty list, not null, is returned on failure, so callers can iterate the result
            // without a null test.
            lstMainMenuItemField = new List<MainMenuItemField>();

            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.ErrorSVDFileNotOk;
            }


            int iHandle;
            // Resolves the menu name to a handle in the 1000 block. Only the following range test
            // decides success.
            GetEntryHandleByName("MENU", sMenuName, out iHandle, false);
            if ((iHandle < 1000) || (iHandle >= (1000 + objMainMenuData.Count)))
                return GeneralCodes.HandleRangeError;

            int iInd = iHandle - 1000;

            // The identifier comes from the misspelled strIdentifer field, which GetEntryName also
            // uses for menus.
            sIdentifier = objMainMenuData[iInd].strIdentifer;
            enmType = objMainMenuData[iInd].enmMenuLevel;
            // The submenu and item list is the stored instance, shared with the parsed data rather
            // than copied.
            lstMainMenuItemField = objMainMenuData[iInd].lstMainMenuItemField;

            return GeneralCodes.OK;
        }

        ///<summary>
        ///This method returns the contents of an Object Entry corresponding to the object requested.
        ///If the enmTypeID is an enumeration (DataTypeId.ENUMUNSIGNED, DataTypeId.ENUMSIGNED, DataTypeId.ENUMFLOAT, 
        ///DataTypeId.ENUMTIME, DataTypeId.ENUMBIT, DataTypeId.ENUMASCII, and DataTypeId.EXPENUMFLOAT), the data for the object is found in the enum that has the identifier sFormatData.
        ///</summary>
        ///<param name="sObjectName">String of the object tag of which the handle is the index.</param>
        ///<param name="sIdentifier"> String of name of the object</param>
        ///<param name="enmTypeID">Object DataType</param>
        ///<param name="iTypeData">Indicates different things depending on the enmTypeID.
        ///Size in bytes : enmTypeID == DataTypeId.OCTET or DataTypeId.ASCII or <br/>
        ///Size in number of bits : enmTypeID == DataTypeId.BIT or<br/>
        ///Size in number of bits : enmTypeID == DataTypeId.BITENUM32
        ///        </param>
        ///<param name="enmFormatID">Type of format set in the SVD for the object dependant on the datatype.</param>
        ///<param name="sFormatData">Different depending on the enmFormatID
        ///Unit : enmFormat == FormatIds.NUMERIC or <br/>
        ///Format string : enmFormat == FormatIds.ASCII or <br/>
        ///Bit field width : enmFormat == FormatIds.BITENUM32 or <br/>
        ///Labels for each connected to each bit : enmFormat == FormatIds.BITENUM32 or <br/>
        ///Identifier of enum holding enumerations for this object : enmTypeID == ENUMUNSIGNED or <br/>
        ///Identifier of enum holding enumerations for this object : enmTypeID == ENUMSIGNED or <br/>
        ///Identifier of enum holding enumerations for this object : enmTypeID == ENUMFLOAT or <br/>
        ///Identifier of enum holding enumerations for this object : enmTypeID == ENUMTIME or <br/>
        ///Identifier of enum holding enumerations for this object : enmTypeID == ENUMBIT or <br/>
        ///Identifier of enum holding enumerations for this object : enmTypeID == ENUMASCII or <br/>
        ///Identifier of enum holding enumerations for this object : enmTypeID == EXPENUMFLOAT or <br/>
        ///</param>
        ///<returns>GeneralCodes.OK or GeneralCodes.HandleRangeError.</returns>
        GeneralCodes IDDManager.GetObjectDataTypeInfo(string sObjectName, out string sIdentifier, out DataTypeId enmTypeID, out int iTypeData, out FormatId enmFormatID, out string sFormatData)
        {
            // UNDEFINED type and length -1 mark a failed lookup. The format id starts at 0.
            sIdentifier = string.Empty;
            iTypeData = -1;
            enmTypeID = DataTypeId.UNDEFINED;
            enmFormatID = 0;
            sFormatData = string.Empty;

            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.ErrorSVDFileNotOk;
            }

            int iHandle;
            // Same name-to-handle pattern as the other object methods. Objects live at 10000 and
            // above, and the range test bounds them by the object count.
            GetEntryHandleByName("OBJECT", sObjectName, out iHandle, false);
            if ((iHandle < 10000) || (iHandle >= (10000 + objSVDObjectsData.Count)))
                return GeneralCodes.HandleRangeError;

            int iInd = iHandle - 10000;

            sIdentifier = objSVDObjectsData[iInd].strIdentifier;
            // All five outputs come from one stored object. For the enumeration data types,
            // sFormatData holds an enumeration identifier that can be passed to GetEnumerationData
            // as its name.
            enmTypeID = objSVDObjectsData[iInd].enmDataTypeId;
            // intDataLength is returned as iTypeData, whose meaning (bytes or bits) depends on the
            // data type, as the summary lists.
            iTypeData = objSVDObjectsData[iInd].intDataLength;
            enmFormatID = objSVDObjectsData[iInd].enmFormatId;
            sFormatData = objSVDObjectsData[iInd].strFormatData;

            return GeneralCodes.OK;
        }

        ///<summary>
        ///This method reports limits available for the object.   
        ///</summary>
        ///<param name="sObjectName">String of the object tag of which the handle is the index.</param>
        ///<param name="enmLimit">Indicates which type of limits (Limits | Limitset) that the object has (enmLimit == None indicates that no limits exists).</param>
        ///<param name="dblLimitMinDouble">Minimum value allowed when(enmTypeID == SINGLEFLOAT or enmTypeID == DOUBLEFLOAT).
        ///NOTE : dblLimitMinDouble has no correlation to Min and Max.</param>
        ///<param name="dblLimitMaxDouble">Maximum value allowed when(enmTypeID == SINGLEFLOAT or enmTypeID == DOUBLEFLOAT).
        ///NOTE : dblLimitMaxDouble has no correlation to Min and Max.</param>
        ///<param name="dblLimitIncrementDouble">Increment for the value when (enmTypeID == SINGLEFLOAT or enmTypeID == DOUBLEFLOAT).
        ///NOTE : dblLimitIncrement has no correlation to Min and Max.</param>
        ///<param name="iLimitMinInt">Minimum value allowed when(enmTypeID == SIGNED or enmTypeID == UNSIGNED).
        ///NOTE : iLimitMinInt has no correlation to Min and Max.</param>
        ///<param name="iLimitMaxInt">Maximum value allowed when (enmTypeID == SIGNED or enmTypeID == UNSIGNED).
        ///NOTE : iLimitMaxInt has no correlation to Min and Max.</param>
        ///<param name="iLimitIncrementInt">Increment for the value when (enmTypeID == SIGNED or enmTypeID == UNSIGNED).
        ///NOTE : iLimitIncrement has no correlation to Min and Max.</param>
        ///<param name="iArrLimitSetInt">Array of allowed values when enmTypeID == SIINT or enmTypeID == INT.</param>
        ///<param name="dblArrLimitSetDouble">Array of allowed values when enmTypeID == SINGLEFLOAT or enmTypeID == DOUBLEFLOAT.</param>
        ///<param name="uiLimitMinuInt">Minimum value allowed when enmTypeID == UNSIGNED.
        ///NOTE : iLimitMin has no correlation to Min and Max.</param>
        ///<param name="uiLimitMaxuInt">Maximum value allowed when enmTypeID == UNSIGNED.
        ///NOTE : iLimitMax has no correlation to Min and Max.</param>
        ///<param name="uiLimitIncrementuInt">Increment for the value when enmTypeID == UNSIGNED.
        ///NOTE : iLimitIncrement has no correlation to Min and Max.</param> 
        ///<param name="uiArrLimitSetuInt">Array of allowed values when enmTypeID == UNSIGNED.</param>
        ///<returns>GeneralCodes.OK or GeneralCodes.Fail. Returns GeneralCodes.OK if enmLimit is equal to Limit or Limitset.</returns>
        GeneralCodes IDDManager.GetObjectDataLimits(string sObjectName, out Limit enmLimit, out double dblLimitMinDouble, out double dblLimitMaxDouble, out double dblLimitIncrementDouble,
            out int iLimitMinInt, out int iLimitMaxInt, out int iLimitIncrementInt, out int[] iArrLimitSetInt, out double[] dblArrLimitSetDouble, out uint uiLimitMinuInt,
            out uint uiLimitMaxuInt, out uint uiLimitIncrementuInt, out uint[] uiArrLimitSetuInt)
        {
            // Signed and double limits start at -1, unsigned ones at 0, and the sets start empty.
            // Because -1 can also be a real signed limit, callers must decide from enmLimit, not
            // from these values, whether limits exist.
            enmLimit = 0;
            iLimitIncrementInt = -1;
            dblLimitIncrementDouble = -1;
            iLimitMaxInt = -1;
            dblLimitMaxDouble = -1;
            iLimitMinInt = -1;
            dblLimitMinDouble = -1;
            iArrLimitSetInt = new int[0];
            dblArrLimitSetDouble = new double[0];
            uiLimitMinuInt = 0;
            uiLimitMaxuInt = 0;
            uiLimitIncrementuInt = 0;
            uiArrLimitSetuInt = new uint[0];

            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.ErrorSVDFileNotOk;
            }

            int iHandle;
            // The object name is resolved the same way as in GetObjectDataTypeInfo.
            GetEntryHandleByName("OBJECT", sObjectName, out iHandle, false);
            if ((iHandle < 10000) || (iHandle >= (10000 + objSVDObjectsData.Count)))
                return GeneralCodes.HandleRangeError;

            int iInd = iHandle - 10000;

            DataTypeId enm_Data_type_id = 0;

            // enmLimit is set before the type switch, so even a Fail result still tells the caller
            // which kind of limit the object declares.
            enmLimit = objSVDObjectsData[iInd].enmLimit;

            // Any enmLimit other than Limit or LimitSet skips both branches and returns OK with
            // the presets, so "no limits" is a successful answer.
            switch (enmLimit)
            {
                case Limit.Limit:
                    enm_Data_type_id = objSVDObjectsData[iInd].enmDataTypeId;
                    switch (enm_Data_type_id)
                    {
                        // INT and SIINT share the signed int outputs for maximum, minimum and
                        // increment.
                        case DataTypeId.INT:
                        case DataTypeId.SIINT:
                            iLimitMaxInt = objSVDObjectsData[iInd].intMaxLimit;
                            iLimitMinInt = objSVDObjectsData[iInd].intMinLimit;
                            iLimitIncrementInt = objSVDObjectsData[iInd].intLimitIncrement;
                            break;

                        // UNSIGNED fills both the uint outputs and the int outputs, each from its
                        // own stored field, so callers reading either group get values.
                        case DataTypeId.UNSIGNED:
                            uiLimitMaxuInt = objSVDObjectsData[iInd].uintMaxLimit;
                            uiLimitMinuInt = objSVDObjectsData[iInd].uintMinLimit;
                            uiLimitIncrementuInt = objSVDObjectsData[iInd].uintLimitIncrement;
                            iLimitMaxInt = objSVDObjectsData[iInd].intMaxLimit;
                            iLimitMinInt = objSVDObjectsData[iInd].intMinLimit;
                            iLimitIncrementInt = objSVDObjectsData[iInd].intLimitIncrement;
                            break;

                        // Both float types return double limits.
                        case DataTypeId.SINGLEFLOAT:
                        case DataTypeId.DOUBLEFLOAT:
                            dblLimitMaxDouble = objSVDObjectsData[iInd].dblMaxLimit;
                            dblLimitMinDouble = objSVDObjectsData[iInd].dblMinLimit;
                            dblLimitIncrementDouble = objSVDObjectsData[iInd].dblLimitIncrement;
                            break;

                        // A limit declared on any other data type, for example ASCII or an
                        // enumeration type, returns Fail. The numeric outputs keep their presets,
                        // but enmLimit is already set.
                        default:
                            return GeneralCodes.Fail;
                    }
                    break;

                // A limit set returns the list of allowed values instead of a range. The same type
                // grouping applies, and UNSIGNED again fills both the uint and int arrays.
                case Limit.LimitSet:
                    enm_Data_type_id = objSVDObjectsData[iInd].enmDataTypeId;
                    switch (enm_Data_type_id)
                    {
                        case DataTypeId.INT:
                        case DataTypeId.SIINT:
                            iArrLimitSetInt = objSVDObjectsData[iInd].intArrLimitSet;
                            break;

                        case DataTypeId.UNSIGNED:
                            uiArrLimitSetuInt = objSVDObjectsData[iInd].uintArrLimitSet;
                            iArrLimitSetInt = objSVDObjectsData[iInd].intArrLimitSet;
                            break;

                        case DataTypeId.SINGLEFLOAT:
                        case DataTypeId.DOUBLEFLOAT:
                            // The set arrays are the stored instances, as with the other array
                            // outputs of this class.
                            dblArrLimitSetDouble = objSVDObjectsData[iInd].dblArrLimitSet;
                            break;

                        default:
                            // Unsupported types give Fail here as well, after enmLimit has been
                            // reported as LimitSet.
                            return GeneralCodes.Fail;
                    }
                    break;
                default:
                    break;
            }

            return GeneralCodes.OK;
        }

        ///<summary>
        ///This method returns the default value of an object.   
        ///</summary>
        ///<param name="sObjectName">String of the object tag of which the handle is the index.</param>
        ///<param name="iDefaultInt">Default value for enmTypeID == SIINT or enmTypeID == INT or enmTypeID == UNSIGNED</param> 
        ///<param name="sDefaultString">Default value for enmTypeID == ASCII</param>
        ///<param name="dblDefaultDouble">Default value for enmTypeID == SINGLEFLOAT or enmTypeID == DOUBLEFLOAT</param>  
        ///<param name="bytArrDefaultByteList">Default value for enmTypeID == HART_OCTET or enmTypeID == OCTET.</param>  
        ///<param name="blnDefaultBoolean">Default value for enmTypeID == BOOLEAN.</param> 
        ///<param name="bytArrDefaultHartDate">Default value for enmTypeID == DATA_HART.</param> 
        ///<param name="uiDefaultuInt">Default value for enmTypeID == UNSIGNED.</param> 
        ///<returns>GeneralCodes.OK or GeneralCodes.ErrorTypeHandling.</returns>
        GeneralCodes IDDManager.GetObjectDataDefault(string sObjectName, out int iDefaultInt, out string sDefaultString, out double dblDefaultDouble,
            out byte[] bytArrDefaultByteList, out bool blnDefaultBoolean, out byte[] bytArrDefaultHartDate, out uint uiDefaultuInt)
        {
            // Numeric defaults start at 0, strings empty and byte arrays empty. Only the output
            // matching the object's type is filled later.
            iDefaultInt = 0;
            uiDefaultuInt = 0;
            sDefaultString = string.Empty;
            dblDefaultDouble = 0;
            bytArrDefaultByteList = new byte[0];
            blnDefaultBoolean = false;
            bytArrDefaultHartDate = new byte[0];

            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.ErrorSVDFileNotOk;
            }

            int iHandle;
            GetEntryHandleByName("OBJECT", sObjectName, out iHandle, false);
            if ((iHandle < 10000) || (iHandle >= (10000 + objSVDObjectsData.Count)))
                return GeneralCodes.HandleRangeError;

            // StartValue is the same object base 10000 that the range check just above uses.
            int StartValue = 10000;

            int iInd = iHandle - StartValue;

            DataTypeId enm_Data_type_id = objSVDObjectsData[iInd].enmDataTypeId;

            switch (enm_Data_type_id)
            {

                // OCTET and ASCII both return their default as raw bytes in bytArrDefaultByteList.
                // sDefaultString is not used for ASCII, only for DATE.
                case DataTypeId.OCTET:
                case DataTypeId.ASCII:
                    bytArrDefaultByteList = objSVDObjectsData[iInd].bytArrDefaultByteList;
                    break;

                // BOOLEAN is returned through blnDefault. A false result alone does not show
                // whether a default was found; only the return code does.
                case DataTypeId.BOOLEAN:
                    blnDefaultBoolean = objSVDObjectsData[iInd].blnDefault;
                    break;

                case DataTypeId.INT:
                case DataTypeId.SIINT:
                    iDefaultInt = objSVDObjectsData[iInd].intDefault;
                    break;

                // As with the limits, UNSIGNED fills both the uint output and the int output from
                // their separate stored fields.
                case DataTypeId.UNSIGNED:
                    uiDefaultuInt = objSVDObjectsData[iInd].uintDefault;
                    iDefaultInt = objSVDObjectsData[iInd].intDefault;
                    break;

                // SINGLEFLOAT and DOUBLEFLOAT both come back in the same double output from
                // dblDefault.
                case DataTypeId.SINGLEFLOAT:
                    dblDefaultDouble = objSVDObjectsData[iInd].dblDefault;
                    break;

                case DataTypeId.DOUBLEFLOAT:
                    dblDefaultDouble = objSVDObjectsData[iInd].dblDefault;
                    break;

                // A DATE default is returned as the stored string, not parsed into a date.
                case DataTypeId.DATE:
                    sDefaultString = objSVDObjectsData[iInd].strDefault;
                    break;

                // HART_OCTET returns its default in bytArrDefaultHartDate, a different output from
                // the one OCTET uses.
                case DataTypeId.HART_OCTET:
                    bytArrDefaultHartDate = objSVDObjectsData[iInd].bytArrDefaultHartDate;
                    break;

                // Any other type, such as the enumeration types, returns ErrorTypeHandling with
                // every output left at its preset.
                default:
                    return GeneralCodes.ErrorTypeHandling;
            }

            return GeneralCodes.OK;
        }

        ///<summary>
        ///This method returns information that is always available for an object.   
        ///</summary>
        ///<param name="sObjectName">String of the object tag of which the handle is the index.</param>
        ///<param name="enmFlags">Stores information that can be set for this specific object.</param>
        ///<param name="dblConvertOffset">If conversion is supported this is the offset in the conversion formula.<br/>
        ///If (y = a*x+b) => b</param> 
        ///<param name="dblConvertFactor">If conversion is supported this is the factor in the conversion formula.<br/>
        ///If (y = a*x+b) => a</param>
        ///<param name="sHelpIndex">Helpindex for the object used by the user in IDM.</param> 
        ///<param name="sArrReRead">Identifiers of objects that should be updated after writing to this object.</param>
        ///<param name="sUnitObject">Stores the unit object.</param>
        ///<returns>GeneralCodes.OK or GeneralCodes.HandleRangeError.</returns>
        GeneralCodes IDDManager.GetObjectDataRest(string sObjectName, out Flags enmFlags, out double dblConvertOffset, out double dblConvertFactor,
            out string sHelpIndex, out string[] sArrReRead, out string sUnitObject)
        {
            // Factor and offset start at -1. On success they carry the stored a and b of y = a*x +
            // b; for example, factor 2 and offset 1 map a raw value of 10 to 21.
            enmFlags = 0;
            dblConvertFactor = -1;
            dblConvertOffset = -1;
            sHelpIndex = string.Empty;
            sArrReRead = new string[0];
            sUnitObject = string.Empty;

            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.ErrorSVDFileNotOk;
            }

            int iHandle;
            // The object name is resolved by the same name-to-handle lookup used by every object
            // method in this class.
            GetEntryHandleByName("OBJECT", sObjectName, out iHandle, false);
            if ((iHandle < 10000) || (iHandle >= (10000 + objSVDObjectsData.Count)))
                return GeneralCodes.HandleRangeError;

            int iInd = iHandle - 10000;

            // Unlike limits and defaults, these values are returned for every data type with no
            // type switch.
            enmFlags = objSVDObjectsData[iInd].enmFlags;
            dblConvertOffset = objSVDObjectsData[iInd].dblConvertOffset;
            dblConvertFactor = objSVDObjectsData[iInd].dblConvertFactor;
            sHelpIndex = objSVDObjectsData[iInd].strHelpIndex;
            // The re-read identifiers and the other arrays are returned as the stored instances.
            sArrReRead = objSVDObjectsData[iInd].strArrReRead;
            sUnitObject = objSVDObjectsData[iInd].strUnitObject;

            return GeneralCodes.OK;
        }

        ///<summary>
        ///This method returns the label for the object requested.   
        ///</summary>
        ///<param name="sObjectName">String of the object tag of which the handle is the index.</param>
        ///<param name="sLabel">String identifier of object</param>
        ///<returns>GeneralCodes.OK or GeneralCodes.HandleRangeError.</returns>
        GeneralCodes IDDManager.GetObjectDataLabel(string sObjectName, out string sLabel)
        {
            // The label stays empty on every failure. An object whose stored label is empty looks
            // the same, so callers must check the return code.
            sLabel = string.Empty;

            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.ErrorSVDFileNotOk;
            }

            int iHandle;
            GetEntryHandleByName("OBJECT", sObjectName, out iHandle, false);
            if ((iHandle < 10000) || (iHandle >= (10000 + objSVDObjectsData.Count)))
                return GeneralCodes.HandleRangeError;

            int iInd = iHandle - 10000;

            // The label is returned exactly as stored, with no lookup or formatting.
            sLabel = objSVDObjectsData[iInd].strLabel;

            return GeneralCodes.OK;
        }

        ///<summary>
        ///This method returns a list of the object Identifieres in string type which are write protected when the object requested has changed.   
        ///</summary>
        ///<param name="sObjectName">String of the object tag of which the handle is the index.</param>
        ///<param name="sArrProtItems">Array with write protected object identifier strings </param>
        ///<returns>GeneralCodes.OK or GeneralCodes.HandleRangeError.</returns>
        GeneralCodes IDDManager.GetObjectProtectItems(string sObjectName, out string[] sArrProtItems)
        {
            // Protected items default to an empty array, so callers can loop over the result
            // without a null check.
            sArrProtItems = new string[0];

            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.ErrorSVDFileNotOk;
            }

            int iHandle;
            GetEntryHandleByName("OBJECT", sObjectName, out iHandle, false);
            if ((iHandle < 10000) || (iHandle >= (10000 + objSVDObjectsData.Count)))
                return GeneralCodes.HandleRangeError;

            int iInd = iHandle - 10000;

            // The identifiers are returned as the stored array, shared with the parsed object.
            sArrProtItems = objSVDObjectsData[iInd].strArrProtectItems;

            return GeneralCodes.OK;
        }

        ///<summary>
        ///This method returns the contents of an Enumerations Entry corresponding to the Enumerations requested.   
        ///</summary>
        ///<param name="sEnumName">String of the enumeration tag of which the handle is the index.</param>
        ///<param name="sIdentifier">String of the enumeration identifier.</param>
        ///<param name="Entry">Values and string representation for all values in the enum.</param>
        ///<returns>GeneralCodes.OK or GeneralCodes.HandleRangeError.</returns>
        GeneralCodes IDDManager.GetEnumerationData(string sEnumName, out string sIdentifier, out Dictionary<int, string> Entry)
        {
            sIdentifier = string.Empty;
            // An empty dictionary, not null, is returned on failure.
            Entry = new Dictionary<int, string>();
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.ErrorSVDFileNotOk;
            }

            //Get the handle corresponding to the name of the enumeration requested
            int iHandle;
            GetEntryHandleByName("ENUMERATION", sEnumName, out iHandle, false);
            // Enumerations occupy handles 3000 up to 3000 + Count - 1, so any handle outside that
            // span means the name was not found as an enumeration.
            if ((iHandle < 3000) || (iHandle >= (3000 + objEnumerationData.Count)))
                return GeneralCodes.HandleRangeError;
            int iInd = iHandle - 3000;

            sIdentifier = objEnumerationData[iInd].strIdentifer;
            // The dictionary maps each integer value to its text. It is the stored instance, so
            // adding or removing entries through it changes the enumeration for every later
            // lookup.
            Entry = objEnumerationData[iInd].objDictEnumeration;

            return GeneralCodes.OK;
        }

        ///<summary>
        ///This method returns the contents of a Record Entry corresponding to the Record requested.<br/>
        ///IDM only calls this method for static records, GetDataTypeInfo, and GetRecordData must be supported for this handle range.   
        ///</summary>
        ///<param name="sRecordName">String of the record tag of which the handle is the index.</param>
        ///<param name="sIdentifier">String of the record identifier.</param>
        ///<param name="iDataLength">The length of the record when byte stuffing has been applied.</param> 
        ///<param name="iArrReadRequest">Array with indexes to the request(REQUESTREF or REQUEST) sent when I/O tries to read the record.</param> 
        ///<param name="iArrWriteRequestBeforeField">Array with indexes to the request(REQUESTREF or REQUEST) sent before the write field request.</param>
        ///<param name="iArrWriteRequestAfterField">Array with indexes to the request(REQUESTREF or REQUEST) sent after the write field request.</param>
        ///<param name="lstRecordStructureField">List with structure info about the record.</param>
        ///<returns>GeneralCodes.OK or GeneralCodes.ErrorTypeHandling.</returns>
        GeneralCodes IDDManager.GetStaticRecordData(string sRecordName, out string sIdentifier, out int iDataLength, out int[] iArrReadRequest, out int[] iArrWriteRequestBeforeField,
            out int[] iArrWriteRequestAfterField, out List<RecordStructureField> lstRecordStructureField)
        {
            // Only a subset of the outputs of GetRecordData is returned here: no record type, no
            // read-before/after arrays, no write-request array and no FieldIn or FieldOut lists.
            sIdentifier = string.Empty;
            iDataLength = -1;
            iArrReadRequest = new int[0];
            iArrWriteRequestBeforeField = new int[0];
            iArrWriteRequestAfterField = new int[0];
            lstRecordStructureField = new List<RecordStructureField>();
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.ErrorSVDFileNotOk;
            }

            int handle;
            // The record name is resolved to a handle in the 5000 block, and only the range test
            // that follows decides success.
            GetEntryHandleByName("RECORD", sRecordName, out handle, false);
            if ((handle < 5000) || (handle >= (5000 + objRecordsNodeData.Count)))
                return GeneralCodes.HandleRangeError;
            int ind = handle - 5000;

            // Only STATIC records are served. A record of another type returns ErrorTypeHandling
            // after the name check, so callers can tell a missing record (HandleRangeError) from
            // one of the wrong kind.
            if (objRecordsNodeData[ind].enmRecordTypeId != RecordTypeId.STATIC)
                return GeneralCodes.ErrorTypeHandling;

            sIdentifier = objRecordsNodeData[ind].strIdentifier;
            iDataLength = objRecordsNodeData[ind].intDataLength;
            iArrReadRequest = objRecordsNodeData[ind].intArrReadRequest;
            iArrWriteRequestBeforeField = objRecordsNodeData[ind].intArrWriteRequestBeforeField;
            iArrWriteRequestAfterField = objRecordsNodeData[ind].intArrWriteRequestAfterField;
            // The field list is the stored instance, the same one GetRecordData returns for this
            // record.
            lstRecordStructureField = objRecordsNodeData[ind].lstFields;

            return GeneralCodes.OK;
        }

        ///<summary>
        ///This method returns the contents of a Record Entry corresponding to the Record requested.   
        ///</summary>
        ///<param name="sRecordName">String of the record tag of which the handle is the index.</param>
        ///<param name="sIdentifier">String of the record identifier.</param>
        ///<param name="iDataLength">The length of the record when byte stuffing has been applied.</param> 
        ///<param name="iArrReadRequest">Array with indexes to the request(REQUESTREF or REQUEST) sent when I/O tries to read the record.</param> 
        ///<param name="iArrReadRequestBeforeField">Array with indexes to the request(REQUESTREF or REQUEST) sent before the read field request.</param>
        ///<param name="iArrReadRequestAfterField">Array with indexes to the request(REQUESTREF or REQUEST) sent after the read field request.</param>
        ///<param name="iArrWriteRequest">Array with indexes to the request(REQUESTREF or REQUEST) sent when I/O tries to write the record.</param> 
        ///<param name="iArrWriteRequestBeforeField">Array with indexes to the request(REQUESTREF or REQUEST) sent before the write field request.</param>
        ///<param name="iArrWriteRequestAfterField">Array with indexes to the request(REQUESTREF or REQUEST) sent after the write field request.</param>
        ///<param name="lstRecordStructureField">List with structure info about the record.</param>
        ///<param name="lstRecordStructureFieldIn">List with structure info about the record Fieldin.</param>
        ///<param name="lstRecordStructureFieldOut">List with structure info about the record Fieldout.</param>
        ///<param name="enmRecrordTypeId"></param>  
        ///<returns>GeneralCodes.OK or GeneralCodes.HandleRangeError.</returns>
        GeneralCodes IDDManager.GetRecordData(string sRecordName, out RecordTypeId enmRecrordTypeId, out string sIdentifier, out int iDataLength, out int[] iArrReadRequest, out int[] iArrReadRequestBeforeField,
            out int[] iArrReadRequestAfterField, out int[] iArrWriteRequest, out int[] iArrWriteRequestBeforeField, out int[] iArrWriteRequestAfterField, out List<RecordStructureField> lstRecordStructureField,
            out List<RecordStructureField> lstRecordStructureFieldIn, out List<RecordStructureField> lstRecordStructureFieldOut)
        {
            enmRecrordTypeId = 0;
            sIdentifier = string.Empty;
            // The defaults match those of the handle-based GetRecordData, so both overloads fail
            // in the same shape.
            iDataLength = -1;
            iArrReadRequest = new int[0];
            iArrReadRequestBeforeField = new int[0];
            iArrReadRequestAfterField = new int[0];
            iArrWriteRequest = new int[0];
            iArrWriteRequestBeforeField = new int[0];
            iArrWriteRequestAfterField = new int[0];
            lstRecordStructureField = new List<RecordStructureField>();
            lstRecordStructureFieldIn = new List<RecordStructureField>();
            lstRecordStructureFieldOut = new List<RecordStructureField>();
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.ErrorSVDFileNotOk;
            }

            int handle;
            // After the name lookup this overload matches the handle-based GetRecordData field for
            // field. It returns every record type, unlike GetStaticRecordData.
            GetEntryHandleByName("RECORD", sRecordName, out handle, false);
            if ((handle < 5000) || (handle >= (5000 + objRecordsNodeData.Count)))
                return GeneralCodes.HandleRangeError;
            int ind = handle - 5000;

            enmRecrordTypeId = objRecordsNodeData[ind].enmRecordTypeId;
            sIdentifier = objRecordsNodeData[ind].strIdentifier;
            iDataLength = objRecordsNodeData[ind].intDataLength;
            iArrReadRequest = objRecordsNodeData[ind].intArrReadRequest;
            iArrReadRequestBeforeField = objRecordsNodeData[ind].intArrReadRequestBeforeField;
            iArrReadRequestAfterField = objRecordsNodeData[ind].intArrReadRequestAfterField;
            iArrWriteRequest = objRecordsNodeData[ind].intArrWriteRequest;
            iArrWriteRequestBeforeField = objRecordsNodeData[ind].intArrWriteRequestBeforeField;
            iArrWriteRequestAfterField = objRecordsNodeData[ind].intArrWriteRequestAfterField;
            // All three field lists are shared with the parsed record, so changes by the caller
            // affect later calls to either GetRecordData overload.
            lstRecordStructureField = objRecordsNodeData[ind].lstFields;
            lstRecordStructureFieldIn = objRecordsNodeData[ind].lstFieldsIn;
            lstRecordStructureFieldOut = objRecordsNodeData[ind].lstFieldsOut;

            return GeneralCodes.OK;
        }

        #endregion
    }
}
