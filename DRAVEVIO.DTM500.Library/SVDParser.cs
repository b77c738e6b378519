/*
 * Loads a device description XML file once and then answers lookups against the data parsed from
 * it. ReadSVDFile validates and loads the document, registers the SVD namespace prefix, then runs
 * the parse steps in a fixed order, each filling in-memory lists or dictionaries; the chosen
 * ParseMethod decides whether objects, records and sequences are parsed. Only after every step
 * succeeds is blnReadSVDFileOK set, and until then the query methods return E_NOT_INITIALIZED.
 * List entries are addressed by numeric handles made of a per-kind base plus a list index: menus
 * from 1000, menu items from 2000, enumerations from 3000, records from 5000, sequences from 8000
 * and objects from 10000. General settings are looked up by entry name, and several are answered
 * only when InterfaceParent or InterfaceChild_Name holds a matching value.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using DRAVEVIO.DTM500.Common;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// This class implements the DDManager for the .SVD files.
    /// </summary>
    public sealed partial class SVDParser : IDDManager
    {
        /// <summary>
        /// This Dictionary stores the general node data.
        /// </summary>
        private Dictionary<string, string> objGeneralNodeData;
        /// <summary>
        /// This List stores the identify node data.
        /// </summary>
        private List<IdentifyNode> objIdentifyNodeData;
        /// <summary>
        /// This Object stores the XML document.
        /// </summary>
        private XmlDocument objXMLdoc;
        /// <summary>
        /// This Object stores the XML Namespace Manager.
        /// </summary>
        private XmlNamespaceManager objXmlNamespaceManager;
        /// <summary>
        /// This Object stores the easy setup node data.
        /// </summary>
        private EasySetupNode objEasySetupNodeData;
        /// <summary>
        /// This Object stores the observe objects node data.
        /// </summary>
        private List<ObserveObjects> objObserveObjectsNodeData;
        /// <summary>
        /// This List stores the menu items data from the .SVD file.
        /// </summary>
        private List<MenuItem> objMenuItemsData;
        /// <summary>
        /// This List stores the main menu data from the .SVD file.
        /// </summary>
        private List<MainMenus> objMainMenuData;
        /// <summary>
        /// This List stores the SVD objects data from the .SVD file.
        /// </summary>
        private List<ObjectNode> objSVDObjectsData;
        /// <summary>
        /// This List stores the Enumeration data from the .SVD file.
        /// </summary>
        private List<EnumRefNode> objEnumerationData;
        /// <summary>
        /// This List stores the Record data from the .SVD file.
        /// </summary>
        private List<RecordNode> objRecordsNodeData;
        /// <summary>
        /// This List stores the Sequence data from the .SVD file.
        /// </summary>
        private List<SequenceNode> objSequencesNodeData;
        /// <summary>
        /// This string variable stores warning data.
        /// </summary>
        private string strWarningData;
        /// <summary>
        /// This Dictionary stores the handle and name collection.
        /// </summary>
        private Dictionary<string, int> objDictHandleNameColl;
        /// <summary>
        /// This List stores the Device Object List
        /// </summary>
        private List<string> lstDeviceObjects;
        /// <summary>
        /// This bool variable is true if the SVD file is read successfully.
        /// </summary>
        private bool blnReadSVDFileOK;
        /// <summary>
        /// This Object stores the helper methods.
        /// </summary>
        private Helper objHelper;
        /// <summary>
        /// This string variable stores the name of the component.
        /// </summary>
        private string strComponentName = "DTGSVSupport - SVDParser";
        /// <summary>
        /// This Object give the information regarding the Culture.
        /// </summary>
        private CultureInfo objCulture = new CultureInfo(1033);
        /// <summary>
        /// This Method initializes the variables used.
        /// </summary>
        public SVDParser()
        {
            // Helper is created first because ReadSVDFile relies on it to validate and load the
            // file. Every list and dictionary below starts empty, while objXMLdoc,
            // objXmlNamespaceManager and objEasySetupNodeData stay null until ReadSVDFile assigns
            // them.
            objHelper = new Helper();
            objGeneralNodeData = new Dictionary<string, string>();
            objIdentifyNodeData = new List<IdentifyNode>();
            objObserveObjectsNodeData = new List<ObserveObjects>();
            objMenuItemsData = new List<MenuItem>();
            objMainMenuData = new List<MainMenus>();
            objSVDObjectsData = new List<ObjectNode>();
            objEnumerationData = new List<EnumRefNode>();
            objRecordsNodeData = new List<RecordNode>();
            objSequencesNodeData = new List<SequenceNode>();
            objDictHandleNameColl = new Dictionary<string, int>();
            // Warnings start empty, so GetWarningData reports false until something stores text in
            // strWarningData.
            strWarningData = string.Empty;
            // Starts empty, so IsDeviceObject answers false for every identifier until entries are
            // added to this list.
            lstDeviceObjects = new List<string>();
        }
        #region IDDManager Members
        /// <summary>
        /// This Method is used to get the details of the device objet
        /// </summary>
        /// <param name="sIdentifier">The string value of the identifier.</param>
        /// <returns>
        /// True if the identifier is a device object
        /// </returns>
        bool IDDManager.IsDeviceObject(string sIdentifier)
        {
            // List.Contains uses default string equality, so the match is exact and case-sensitive
            // and the list is scanned in order: if the list holds "Temp", the identifier "temp"
            // returns false.
            if (lstDeviceObjects.Contains(sIdentifier) == true)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// This Method gets the warning data.
        /// </summary>
        /// <param name="sWarningType">This describes the type of the error.</param>
        /// <returns>True if there is any warning.</returns>
        bool IDDManager.GetWarningData(out string sWarningType)
        {
            // The out value is always the stored text, even when the method returns false; a null
            // or empty string counts as no warning.
            sWarningType = strWarningData;
            if (string.IsNullOrEmpty(strWarningData))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// This Method reads the SVD file.
        /// </summary>
        /// <param name="enmParseMethod">The Parsemethod is used to tell whether file has to be read or not.</param>
        /// <param name="sFileName">This string value stores the filename.</param>
        /// <param name="sErrorMessage">This string value stores the error message.</param>
        /// <returns>Error code of the type GeneralCodes.</returns>
        GeneralCodes IDDManager.ReadSVDFile(ParseMethod enmParseMethod, string sFileName, out string sErrorMessage)
        {
            // The error message is set to empty here and is not assigned again in this method, so
            // failures reach the caller only through the returned code.
            sErrorMessage = string.Empty;
            // Validation comes before anything touches objXMLdoc; on false the method returns
            // without changing any parsed data or the success flag.
            if (objHelper.ValidateXML(sFileName) == false)
            {
                return GeneralCodes.E_GENERAL_ERROR;
            }
            // The loaded document is taken from the helper and is held only while the parse steps
            // run.
            objXMLdoc = objHelper.XMLDoc;
            // The namespace manager shares the document's name table and maps the prefix SVD to
            // the given namespace URI, so it must exist before any parse step runs.
            objXmlNamespaceManager = new XmlNamespaceManager(objXMLdoc.NameTable);
            objXmlNamespaceManager.AddNamespace("SVD", "SVD-XMLSchema.xsd");
            // Parse steps run in this fixed order and stop at the first one that returns false;
            // the method then returns E_GENERAL_ERROR and blnReadSVDFileOK keeps its previous
            // value. General, identify, easy setup, observe objects and menus are parsed for every
            // ParseMethod.
            if (ParseGeneralNode() == false)
            {
                return GeneralCodes.E_GENERAL_ERROR;
            }
            if (ParseIdentifyNode() == false)
            {
                return GeneralCodes.E_GENERAL_ERROR;
            }
            if (ParseEasySetupNode() == false)
            {
                return GeneralCodes.E_GENERAL_ERROR;
            }
            if (ParseObserveObjectsNode() == false)
            {
                return GeneralCodes.E_GENERAL_ERROR;
            }
            if (ParseMenusNode() == false)
            {
                return GeneralCodes.E_GENERAL_ERROR;
            }
            // Objects are parsed for PARSE_ALL and READ_ONLY_FOR_DEVICE_OBJECT; for any other
            // ParseMethod value this step is skipped.
            if (enmParseMethod == ParseMethod.PARSE_ALL || enmParseMethod == ParseMethod.READ_ONLY_FOR_DEVICE_OBJECT)
            {
                if (ParseObjects() == false)
                {
                    return GeneralCodes.E_GENERAL_ERROR;
                }
            }
            // Records and sequences are parsed only for PARSE_ALL, so GetStaticRecordData and
            // GetSequenceObjects find entries from these steps only when the whole file was
            // requested.
            if (enmParseMethod == ParseMethod.PARSE_ALL)
            {
                if (ParseRecords() == false)
                {
                    return GeneralCodes.E_GENERAL_ERROR;
                }
                if (ParseSequences() == false)
                {
                    return GeneralCodes.E_GENERAL_ERROR;
                }
            }
            // AddPrivateObject runs for every ParseMethod and after the optional parse steps, so
            // it runs after whatever they have already stored.
            if (AddPrivateObject() == false)
            {
                return GeneralCodes.E_GENERAL_ERROR;
            }
            // The extra private objects are added only in READ_ONLY_FOR_DEVICE_OBJECT mode, and
            // always after AddPrivateObject.
            if (enmParseMethod == ParseMethod.READ_ONLY_FOR_DEVICE_OBJECT)
            {
                if (AddAdditionalPrivateObject() == false)
                {
                    return GeneralCodes.E_GENERAL_ERROR;
                }
            }
            // The success flag is set only after every step has passed; from here on the query
            // methods answer from the in-memory lists. The XML document can be dropped because no
            // query method in this file reads objXMLdoc.
            blnReadSVDFileOK = true;
            objXMLdoc = null;
            return GeneralCodes.DD_S_SUCCESS;
        }
        /// <summary>
        /// This Method gets the sequence objects from the file.
        /// </summary>
        /// <param name="iHandle">This holds the value of the record handle.</param>
        /// <param name="sIdentifier">This holds the value of the record identifier.</param>
        /// <param name="enmDirectionType">This holds the value of the direction type.</param>
        /// <param name="sArrRecords">This holds the value of records</param>
        /// <returns>Error code of the type GeneralCodes.</returns>
        GeneralCodes IDDManager.GetSequenceObjects(int iHandle, out string sIdentifier, out DirectionTypeId enmDirectionType, out string[] sArrRecords)
        {
            // Outputs are preset to empty or unknown values, and these are what the caller sees
            // with any failure code.
            sIdentifier = string.Empty;
            enmDirectionType = DirectionTypeId.DIRECTION_UNKNOWN;
            sArrRecords = new string[0];
            // Unlike the other lookups, this one wraps the handle check in the initialized test;
            // the outcome is the same, E_NOT_INITIALIZED before a successful read.
            if (blnReadSVDFileOK)
            {
                // 0x1F40 is 8000, the base of sequence handles, and the upper bound is exclusive:
                // with 3 sequences, handles 8000 to 8002 are valid, 8001 maps to index 1, and 8003
                // gives E_INVALID_HANDLE.
                if (iHandle >= 0x1F40 && iHandle < 0x1F40 + objSequencesNodeData.Count)
                {
                    sIdentifier = objSequencesNodeData[iHandle - 8000].strIdentifier;
                    enmDirectionType = objSequencesNodeData[iHandle - 8000].enmDirectionTypeId;
                    // The stored array is handed out as the same reference, so changes the caller
                    // makes to its elements alter the parsed sequence.
                    sArrRecords = objSequencesNodeData[iHandle - 8000].strArrObject;
                    return GeneralCodes.DD_S_SUCCESS;
                }
                // After a successful read, a handle outside the sequence range gives
                // E_INVALID_HANDLE and leaves the preset empty outputs.
                return GeneralCodes.E_INVALID_HANDLE;
            }


            return GeneralCodes.E_NOT_INITIALIZED;
        }
        /// <summary>
        /// This Method gets the details of specific objects.
        /// </summary>
        /// <param name="sEntry">This holds the value of the entry name.</param>
        /// <param name="sValue">This holds the value of the general data.</param>
        /// <returns>Error code of the type GeneralCodes.</returns>
        GeneralCodes IDDManager.GetGeneralString(string sEntry, out string sValue)
        {
            // The out value is reset and then filled by the private GetGeneralString overload,
            // whose return code is passed through unchanged.
            sValue = string.Empty;
            return GetGeneralString(sEntry, ref sValue);
        }
        /// <summary>
        /// This Method gets the details of file name.
        /// </summary>
        /// <param name="sEntry">This holds the value of the node.</param>
        /// <param name="sValue">This holds the value of the filename.</param>
        /// <returns>Error code of the type GeneralCodes.</returns>
        GeneralCodes IDDManager.GetGeneralFilename(string sEntry, out string sValue)
        {
            // Filenames are looked up exactly like any general string; no path handling happens
            // here.
            sValue = string.Empty;
            return GetGeneralString(sEntry, ref sValue);
        }
        /// <summary>
        /// This Method gets the values in the General Node.
        /// </summary>
        /// <param name="sEntry">This holds the value of the node.</param>
        /// <param name="bValue">This returns the boolean value.</param>
        /// <returns>Error code of the type GeneralCodes.</returns>
        GeneralCodes IDDManager.GetGeneralBoolean(string sEntry, out bool bValue)
        {
            // bValue stays false for every failure code.
            bValue = false;
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.E_NOT_INITIALIZED;
            }
            string sValue = string.Empty;
            // This entry is matched ignoring case with objCulture and is answered only when
            // InterfaceParent is COM_DPV1, also compared ignoring case; an empty InterfaceParent
            // or any other value gives E_COMBINATION_NOT_ALLOWED before the entry itself is read.
            if (string.Compare("InterfaceParent_SetAddressSupport", sEntry, true, objCulture) == 0)
            {
                GetGeneralString("InterfaceParent", ref sValue);
                if (string.IsNullOrEmpty(sValue))
                {
                    return GeneralCodes.E_COMBINATION_NOT_ALLOWED;
                }
                if (string.Compare(sValue, "COM_DPV1", true, objCulture) != 0)
                {
                    return GeneralCodes.E_COMBINATION_NOT_ALLOWED;
                }
                // The entry is read into the same sValue variable; an empty result gives
                // E_GENERAL_ERROR.
                GetGeneralString("InterfaceParent_SetAddressSupport", ref sValue);
                if (string.IsNullOrEmpty(sValue))
                {
                    return GeneralCodes.E_GENERAL_ERROR;
                }
            }
            else if (string.Compare("EnableBeep", sEntry) == 0)
            {
                // EnableBeep is matched case-sensitively and has no interface precondition; its
                // value must be present, otherwise E_GENERAL_ERROR.
                GetGeneralString("EnableBeep", ref sValue);
                if (string.IsNullOrEmpty(sValue))
                {
                    return GeneralCodes.E_GENERAL_ERROR;
                }
            }
            else
            {
                // Any other entry name is not a boolean setting here and gives E_INVALID_HANDLE.
                return GeneralCodes.E_INVALID_HANDLE;
            }
            try
            {
                // The text is parsed as an integer with objCulture, and any value above zero
                // counts as true: "1" or "5" gives true, "0" or "-1" gives false, and non-numeric
                // text such as "yes" lands in the FormatException handler.
                bValue = int.Parse(sValue, objCulture) > 0 ? true : false;
            }
            catch (System.ArgumentNullException ex)
            {
                // Parse failures are traced through the shared debugger helper with the component
                // name and stack trace, then reported as E_GENERAL_ERROR.
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEVERITY_ERROR,
                    " Error while parsing the value in GetGeneralBoolean " + ex.Message + "\n" + ex.StackTrace);
                return GeneralCodes.E_GENERAL_ERROR;
            }
            catch (System.FormatException formatException)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEVERITY_ERROR,
                    " Error while parsing the value in GetGeneralBoolean " + formatException.Message + "\n" + formatException.StackTrace);
                return GeneralCodes.E_GENERAL_ERROR;
            }
            return GeneralCodes.DD_S_SUCCESS;
        }
        /// <summary>
        /// This Method gets the entries in the General Node.
        /// </summary>
        /// <param name="sEntry">This holds the value of the node.</param>
        /// <param name="iValue">This holds the value from the general node.</param>
        /// <returns>Error code of the type GeneralCodes.</returns>
        GeneralCodes IDDManager.GetGeneralUInt(string sEntry, out int iValue)
        {
            // iValue stays -1 on every failure return.
            iValue = -1;
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.E_NOT_INITIALIZED;
            }
            string sValue = string.Empty;
            // The switch compares entry names case-sensitively; an unlisted name leaves sValue
            // empty and ends as E_INVALID_HANDLE below.
            switch (sEntry)
            {
                // These two entries are read directly, with no interface precondition.
                case "SVDLanguageVersion":
                case "DefaultCountryCode":
                    GetGeneralString(sEntry, ref sValue);
                    break;
                // The maximum connection count is answered only when InterfaceChild_Name is
                // present; without one the answer is E_COMBINATION_NOT_ALLOWED.
                case "InterfaceChild_MaxConnect":
                    GetGeneralString("InterfaceChild_Name", ref sValue);
                    if (string.IsNullOrEmpty(sValue))
                    {
                        return GeneralCodes.E_COMBINATION_NOT_ALLOWED;
                    }
                    GetGeneralString("InterfaceChild_MaxConnect", ref sValue);
                    break;
                // PDU length and send timeout are answered only when InterfaceParent is exactly
                // COM_DPV1; this comparison is case-sensitive, unlike the one in
                // GetGeneralBoolean.
                case "InterfaceParent_MaxPDULength":
                    GetGeneralString("InterfaceParent", ref sValue);
                    if (string.IsNullOrEmpty(sValue))
                    {
                        return GeneralCodes.E_COMBINATION_NOT_ALLOWED;
                    }
                    if (string.Compare(sValue, "COM_DPV1") != 0)
                    {
                        return GeneralCodes.E_COMBINATION_NOT_ALLOWED;
                    }
                    GetGeneralString("InterfaceParent_MaxPDULength", ref sValue);
                    break;
                case "InterfaceParent_SendTimeOut":
                    GetGeneralString("InterfaceParent", ref sValue);
                    if (string.IsNullOrEmpty(sValue))
                    {
                        return GeneralCodes.E_COMBINATION_NOT_ALLOWED;
                    }
                    if (string.Compare(sValue, "COM_DPV1") != 0)
                    {
                        return GeneralCodes.E_COMBINATION_NOT_ALLOWED;
                    }
                    GetGeneralString("InterfaceParent_SendTimeOut", ref sValue);
                    break;
            }
            // An unknown entry name reaches this point with sValue still empty and gets
            // E_INVALID_HANDLE, as does any listed entry whose read left sValue empty.
            if (string.IsNullOrEmpty(sValue))
            {
                return GeneralCodes.E_INVALID_HANDLE;
            }
            try
            {
                // int.Parse with objCulture turns "250" into 250; text such as "25O" raises
                // FormatException and a value beyond the Int32 range raises OverflowException,
                // each caught below and returned as E_GENERAL_ERROR.
                iValue = int.Parse(sValue, objCulture);
            }
            catch (System.ArgumentNullException ex)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEVERITY_ERROR,
                    "Error While parsing the string in GetGeneralUInt" + ex.Message + "\n" + ex.StackTrace);
                return GeneralCodes.E_GENERAL_ERROR;
            }
            catch (System.FormatException formatException)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEVERITY_ERROR,
                    "Error While parsing the string in GetGeneralUInt" + formatException.Message + "\n" + formatException.StackTrace);
                return GeneralCodes.E_GENERAL_ERROR;
            }
            catch (System.OverflowException overflowException)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEVERITY_ERROR,
                    "Error While parsing the string in GetGeneralUInt" + overflowException.Message + "\n" + overflowException.StackTrace);
                return GeneralCodes.E_GENERAL_ERROR;
            }
            return GeneralCodes.DD_S_SUCCESS;
        }
        /// <summary>
        /// This Method gets the unsigned entries in the General Node.
        /// </summary>
        /// <param name="sEntry">This holds the value of the node.</param>
        /// <param name="iArrValue">This holds the value from the general node.</param>
        /// <returns>Error code of the type GeneralCodes.</returns>
        GeneralCodes IDDManager.GetGeneralUIntList(string sEntry, out int[] iArrValue)
        {
            // The out array starts empty and stays empty for the not-initialized, combination and
            // invalid-handle returns.
            iArrValue = new int[0];
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.E_NOT_INITIALIZED;
            }
            string sValue;
            // Only the supported baud rates entry is handled, matched ignoring case; its
            // InterfaceParent check, unlike the entry match, is case-sensitive.
            if (string.Compare("InterfaceParent_SupportedBaudrates", sEntry, true, objCulture) == 0)
            {
                sValue = string.Empty;
                GetGeneralString("InterfaceParent", ref sValue);
                if (string.IsNullOrEmpty(sValue))
                {
                    return GeneralCodes.E_COMBINATION_NOT_ALLOWED;
                }
                if (string.Compare(sValue, "COM_DPV1") != 0)
                {
                    return GeneralCodes.E_COMBINATION_NOT_ALLOWED;
                }
                GetGeneralString("InterfaceParent_SupportedBaudrates", ref sValue);
                // A COM_DPV1 parent without a baud rate list gives E_GENERAL_ERROR rather than a
                // combination error.
                if (string.IsNullOrEmpty(sValue))
                {
                    return GeneralCodes.E_GENERAL_ERROR;
                }
                // The value is a space-separated list; repeated spaces produce no empty items, so
                // "9600  19200 93750" splits into three strings and becomes 9600, 19200, 93750.
                // Only the space character separates items, so tabs or commas stay inside an item
                // and make int.Parse fail.
                string[] sBaudRate = sValue.Split(new char[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries);
                int itotalBaudrates = sBaudRate.Length;
                // The result array gets one slot per split item and is filled in the same order as
                // the text.
                iArrValue = new int[itotalBaudrates];
                try
                {
                    for (int i = 0; i < itotalBaudrates; i++)
                    {
                        iArrValue[i] = int.Parse(sBaudRate[i], objCulture);
                    }
                }
                catch (System.ArgumentNullException ex)
                {
                    Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEVERITY_ERROR,
                        "Error While parsing the string in GetGeneralUIntList" + ex.Message + "\n" + ex.StackTrace);
                    return GeneralCodes.E_GENERAL_ERROR;
                }
                catch (System.FormatException formatException)
                {
                    Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEVERITY_ERROR,
                        "Error While parsing the string in GetGeneralUIntList" + formatException.Message + "\n" + formatException.StackTrace);
                    return GeneralCodes.E_GENERAL_ERROR;
                }
                catch (System.OverflowException overflowException)
                {
                    Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEVERITY_ERROR,
                        "Error While parsing the string in GetGeneralUIntList" + overflowException.Message + "\n" + overflowException.StackTrace);
                    return GeneralCodes.E_GENERAL_ERROR;
                }
            }
            else
            {
                return GeneralCodes.E_INVALID_HANDLE;
            }
            return GeneralCodes.DD_S_SUCCESS;
        }
        /// <summary>
        /// This Method gets the details of the C-Server.
        /// </summary>
        /// <param name="bValue">This holds the value of the InterfaceChild.</param>
        /// <returns>Error code of the type GeneralCodes.</returns>
        GeneralCodes IDDManager.IsCServer(out bool bValue)
        {
            // IsCServer and IsDevice read the same entry and give opposite answers: a non-empty
            // InterfaceChild_Name makes this true and IsDevice false.
            bValue = false;
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.E_NOT_INITIALIZED;
            }
            string sValue = string.Empty;
            GetGeneralString("InterfaceChild_Name", ref sValue);
            if (string.IsNullOrEmpty(sValue))
            {
                bValue = false;
            }
            else
            {
                bValue = true;
            }
            // Success is returned whether or not the entry exists; only the uninitialized case
            // fails.
            return GeneralCodes.DD_S_SUCCESS;
        }
        /// <summary>
        /// This Method gets the details of the device.
        /// </summary>
        /// <param name="bValue">The is the boolean value to tell whether the interfaceChild is there or not.</param>
        /// <returns>Error code of the type GeneralCodes.</returns>
        GeneralCodes IDDManager.IsDevice(out bool bValue)
        {
            bValue = false;
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.E_NOT_INITIALIZED;
            }
            string svalue = string.Empty;
            // An empty or missing InterfaceChild_Name marks the file as a plain device, so bValue
            // is true here exactly when IsCServer gives false.
            GetGeneralString("InterfaceChild_Name", ref svalue);
            if (string.IsNullOrEmpty(svalue))
            {
                bValue = true;
            }
            else
            {
                bValue = false;
            }
            return GeneralCodes.DD_S_SUCCESS;
        }
        /// <summary>
        /// This Method gets the Menu Item.
        /// </summary>
        /// <param name="iHandle">This holds the value of the handle.</param>
        /// <param name="sIdentifier">This holds the value of the Menu identifier.</param>
        /// <param name="sCaption">This holds the value of the caption.</param>
        /// <param name="sStatusText">This holds the value of the status text.</param>
        /// <param name="sFunctionName">This holds the function name value.</param>
        /// <param name="enmFlags">This holds the data of Flags.</param>
        /// <param name="sSections">This holds the value of the section.</param>
        /// <returns>Error code of the type GeneralCodes</returns>
        GeneralCodes IDDManager.GetMenuItemData(int iHandle, out string sIdentifier, out string sCaption, out string sStatusText, out string sFunctionName, out Flags enmFlags, out string sSections)
        {
            // All outputs are preset to empty strings and zero flags, so every failure code leaves
            // them defined.
            sIdentifier = string.Empty;
            sCaption = string.Empty;
            sStatusText = string.Empty;
            sFunctionName = string.Empty;
            enmFlags = (Flags)0;
            sSections = string.Empty;
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.E_NOT_INITIALIZED;
            }
            // 0x7D0 is 2000, the base of menu item handles: with 4 items, handles 2000 to 2003 are
            // valid and 2004 gives E_INVALID_HANDLE.
            if (iHandle < 0x7D0 || iHandle >= 0x7D0 + objMenuItemsData.Count)
            {
                return GeneralCodes.E_INVALID_HANDLE;
            }
            // For handle 2002 this gives list index 2.
            int i = iHandle - 2000;
            sIdentifier = objMenuItemsData[i].strIdentifier;
            // Caption, Statustext, FunctionName and Flags are read with the dictionary indexer, so
            // every menu item must carry these keys, spelled exactly as here; only Sections has a
            // fallback.
            sCaption = objMenuItemsData[i].objDictMenuItem["Caption"];
            sStatusText = objMenuItemsData[i].objDictMenuItem["Statustext"];
            sFunctionName = objMenuItemsData[i].objDictMenuItem["FunctionName"];
            try
            {
                // Sections is optional: when the key is absent the KeyNotFoundException is caught
                // and the output becomes an empty string.
                sSections = objMenuItemsData[i].objDictMenuItem["Sections"];
            }
            catch (KeyNotFoundException)
            {
                sSections = string.Empty;
            }
            // The stored Flags text is turned into a Flags value by GetFlags.
            enmFlags = GetFlags(objMenuItemsData[i].objDictMenuItem["Flags"]);
            return GeneralCodes.DD_S_SUCCESS;
        }
        /// <summary>
        /// This Method gets the menu data.
        /// </summary>
        /// <param name="iHandle">This holds the value of the menu handle.</param>
        /// <param name="sIdentifier">This holds the value of the menu identifier.</param>
        /// <param name="enmType">This holds the value of the menu level.</param>
        /// <param name="lstMainMenuItemField">This holds the value of the collection of all menu items.</param>
        /// <returns>Error code of the type GeneralCodes</returns>
        GeneralCodes IDDManager.GetMenuData(int iHandle, out string sIdentifier, out MenuLevel enmType, out List<MainMenuItemField> lstMainMenuItemField)
        {
            sIdentifier = string.Empty;
            enmType = (MenuLevel)0;
            lstMainMenuItemField = new List<MainMenuItemField>();
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.E_NOT_INITIALIZED;
            }
            // 0x3E8 is 1000, the base of menu handles; handle 1000 is the first menu, and 1000
            // plus the menu count is already out of range.
            if (iHandle < 0x3E8 || iHandle >= 0x3E8 + objMainMenuData.Count)
            {
                return GeneralCodes.E_INVALID_HANDLE;
            }
            // For handle 1003 the index is 3.
            int Index = iHandle - 1000;
            sIdentifier = objMainMenuData[Index].strIdentifer;
            enmType = objMainMenuData[Index].enmMenuLevel;
            // The stored list is returned as the same reference, so a caller that adds or removes
            // items changes the parsed menu seen by later calls.
            lstMainMenuItemField = objMainMenuData[Index].lstMainMenuItemField;
            return GeneralCodes.DD_S_SUCCESS;
        }
        /// <summary>
        /// This Method gets the data from the SVD Objects Node
        /// </summary>
        /// <param name="iHandle">This holds the value of the Object handle.</param>
        /// <param name="sIdentifier">This holds the value of the identifier.</param>
        /// <param name="enmTypeID">This holds the value of the DataTypeId</param>
        /// <param name="iTypeData">This holds the value of the object length.</param>
        /// <param name="enmFormatID">This holds the value of the DataTypeId</param>
        /// <param name="sFormatData">This holds the value of the DataTypeId data</param>
        /// <returns>Error code of the type GeneralCodes</returns>
        GeneralCodes IDDManager.GetObjectDataTypeInfo(int iHandle, out string sIdentifier, out DataTypeId enmTypeID, out int iTypeData, out FormatId enmFormatID, out string sFormatData)
        {
            sIdentifier = string.Empty;
            iTypeData = -1;
            enmTypeID = DataTypeId.DDS_UNKNOWN;
            enmFormatID = FormatId.DDS_NOFORMAT;
            sFormatData = string.Empty;
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.E_NOT_INITIALIZED;
            }
            // 0x2710 is 10000, the base of object handles shared by every object lookup in this
            // file; with 120 objects, handles 10000 to 10119 are valid and map to indices 0 to
            // 119.
            if (iHandle < 0x2710 || iHandle >= 0x2710 + objSVDObjectsData.Count)
            {
                return GeneralCodes.E_INVALID_HANDLE;
            }
            int Index = iHandle - 10000;
            sIdentifier = objSVDObjectsData[Index].strIdentifier;
            enmTypeID = objSVDObjectsData[Index].enmDataTypeId;
            // iTypeData is preset to -1 and receives the object's parsed data length on success.
            iTypeData = objSVDObjectsData[Index].intDataLength;
            enmFormatID = objSVDObjectsData[Index].enmFormatId;
            sFormatData = objSVDObjectsData[Index].strFormatData;
            return GeneralCodes.DD_S_SUCCESS;
        }
        /// <summary>
        /// This gets the object data limits.
        /// </summary>
        /// <param name="iHandle">This holds the handle value.</param>
        /// <param name="enmLimit">This holds the value of the limit.</param>
        /// <param name="dblLimitMinDouble">This holds the value of the min limit.</param>
        /// <param name="dblLimitMaxDouble">This holds the value of the max limit.</param>
        /// <param name="dblLimitIncrementDouble">This holds the value of the increment limit.</param>
        /// <param name="iLimitMinInt">This holds the min integer value.</param>
        /// <param name="iLimitMaxInt">This holds the max integer value.</param>
        /// <param name="iLimitIncrementInt">This holds the increment integer values.</param>
        /// <param name="iArrLimitSetInt">This holds the value of array of integer set limit.</param>
        /// <param name="dblArrLimitSetDouble">This holds the value of the double set limits.</param>
        /// <param name="SortOrderinSVD">Returns whether a limit set is sorted ascending.</param>
        /// <param name="uiLimitMinuInt">This holds the value of the min unsigned integer limit.</param>
        /// <param name="uiLimitMaxuInt">This holds the value of the max unsigned integer limit.</param>
        /// <param name="uiLimitIncrementuInt">This holds the value of the unsigned increment limit.</param>
        /// <param name="uiArrLimitSetuInt">This holds the value of the array of unsigned integer set limit.</param>
        /// <returns>Error code of the type GeneralCodes</returns>
        GeneralCodes IDDManager.GetObjectDataLimits(int iHandle, out Limit enmLimit, out double dblLimitMinDouble, out double dblLimitMaxDouble, out double dblLimitIncrementDouble, out int iLimitMinInt, out int iLimitMaxInt, out int iLimitIncrementInt, out int[] iArrLimitSetInt, out double[] dblArrLimitSetDouble, out bool SortOrderinSVD, out uint uiLimitMinuInt, out uint uiLimitMaxuInt, out uint uiLimitIncrementuInt, out uint[] uiArrLimitSetuInt)
        {
            // Every output is preset: signed and double values to -1, unsigned ones to 0, arrays
            // to empty and the sort flag to false; on success only the outputs that match the
            // limit kind and data type are overwritten.
            enmLimit = Limit.NoLimit;
            iLimitIncrementInt = -1;
            dblLimitIncrementDouble = -1;
            iLimitMaxInt = -1;
            dblLimitMaxDouble = -1;
            iLimitMinInt = -1;
            dblLimitMinDouble = -1;
            iArrLimitSetInt = new int[0];
            dblArrLimitSetDouble = new double[0];
            SortOrderinSVD = false;
            uiLimitMinuInt = 0;
            uiLimitMaxuInt = 0;
            uiLimitIncrementuInt = 0;
            uiArrLimitSetuInt = new uint[0];
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.E_NOT_INITIALIZED;
            }
            if (iHandle < 0x2710 || iHandle >= 0x2710 + objSVDObjectsData.Count)
            {
                return GeneralCodes.E_INVALID_HANDLE;
            }
            int Index = iHandle - 10000;
            // enmLimit is assigned before the type switch, so even when a default branch returns
            // E_GENERAL_ERROR the caller already holds the object's limit kind.
            enmLimit = objSVDObjectsData[Index].enmLimit;
            DataTypeId enmDataTypeId;
            // Limit kinds other than MinMax and SetValues skip both cases, keep every value output
            // at its preset and still return success, so NoLimit yields the -1 and 0 placeholders.
            switch (enmLimit)
            {
                case Limit.MinMax:
                    enmDataTypeId = objSVDObjectsData[Index].enmDataTypeId;
                    switch (enmDataTypeId)
                    {
                        // Signed integers and bit enumerations use the int fields; a MinMax object
                        // of 0 to 100 step 1 returns iLimitMinInt 0, iLimitMaxInt 100 and
                        // iLimitIncrementInt 1, while the double outputs stay -1.
                        case DataTypeId.DDS_INTEGER:
                        case DataTypeId.DDS_BIT_ENUM:
                            iLimitMaxInt = objSVDObjectsData[Index].intMaxLimit;
                            iLimitMinInt = objSVDObjectsData[Index].intMinLimit;
                            iLimitIncrementInt = objSVDObjectsData[Index].intLimitIncrement;
                            break;
                        // Unsigned objects fill both the uint and the int outputs from their
                        // separately stored fields, so callers may read either form.
                        case DataTypeId.DDS_UNSIGNED:
                            uiLimitMaxuInt = objSVDObjectsData[Index].uintMaxLimit;
                            uiLimitMinuInt = objSVDObjectsData[Index].uintMinLimit;
                            uiLimitIncrementuInt = objSVDObjectsData[Index].uintLimitIncrement;
                            iLimitMaxInt = objSVDObjectsData[Index].intMaxLimit;
                            iLimitMinInt = objSVDObjectsData[Index].intMinLimit;
                            iLimitIncrementInt = objSVDObjectsData[Index].intLimitIncrement;
                            break;
                        // Double and float objects share the double fields.
                        case DataTypeId.DDS_DOUBLE:
                        case DataTypeId.DDS_FLOAT:
                            dblLimitMaxDouble = objSVDObjectsData[Index].dblMaxLimit;
                            dblLimitMinDouble = objSVDObjectsData[Index].dblMinLimit;
                            dblLimitIncrementDouble = objSVDObjectsData[Index].dblLimitIncrement;
                            break;
                        // Any other data type with a MinMax limit gives E_GENERAL_ERROR.
                        default:
                            return GeneralCodes.E_GENERAL_ERROR;
                    }
                    break;
                case Limit.SetValues:
                    enmDataTypeId = objSVDObjectsData[Index].enmDataTypeId;
                    // The sort flag is reported only for set limits; for MinMax it stays false.
                    SortOrderinSVD = objSVDObjectsData[Index].blnOrder;
                    switch (enmDataTypeId)
                    {
                        case DataTypeId.DDS_INTEGER:
                        case DataTypeId.DDS_BIT_ENUM:
                            // The set arrays are handed out as the stored references.
                            iArrLimitSetInt = objSVDObjectsData[Index].intArrLimitSet;
                            break;
                        // Unsigned sets again fill both the int and the uint arrays.
                        case DataTypeId.DDS_UNSIGNED:
                            iArrLimitSetInt = objSVDObjectsData[Index].intArrLimitSet;
                            uiArrLimitSetuInt = objSVDObjectsData[Index].uintArrLimitSet;
                            break;
                        case DataTypeId.DDS_DOUBLE:
                        case DataTypeId.DDS_FLOAT:
                            dblArrLimitSetDouble = objSVDObjectsData[Index].dblArrLimitSet;
                            break;
                        default:
                            return GeneralCodes.E_GENERAL_ERROR;
                    }
                    break;
            }
            return GeneralCodes.DD_S_SUCCESS;
        }
        /// <summary>
        /// This Method gets the object data default
        /// </summary>
        /// <param name="iHandle">This holds the value of the handle.</param>
        /// <param name="iDefaultInt">This holds the value of the default integer.</param>
        /// <param name="sDefaultString">This holds the value of the default string.</param>
        /// <param name="dblDefaultDouble">This holds the value of the default double.</param>
        /// <param name="bytArrDefaultByteList">This holds the value of the default byte array node.</param>
        /// <param name="blnDefaultBoolean">This holds the value of the default boolean.</param>
        /// <param name="bytArrDefaultHartDate">This holds the value of the default hartdate.</param>
        /// <param name="uiDefaultuInt">This holds the value of the default unsigned integer.</param>
        /// <returns>Error code of the type GeneralCodes</returns>
        GeneralCodes IDDManager.GetObjectDataDefault(int iHandle, out int iDefaultInt, out string sDefaultString, out double dblDefaultDouble, out byte[] bytArrDefaultByteList, out bool blnDefaultBoolean, out byte[] bytArrDefaultHartDate, out uint uiDefaultuInt)
        {
            // Every default output is preset to zero, false or empty, and only the one that
            // matches the object's data type is overwritten.
            iDefaultInt = 0;
            uiDefaultuInt = 0;
            sDefaultString = string.Empty;
            dblDefaultDouble = 0;
            bytArrDefaultByteList = new byte[0];
            blnDefaultBoolean = false;
            bytArrDefaultHartDate = new byte[0];
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.E_NOT_INITIALIZED;
            }
            if (iHandle < 0x2710 || iHandle >= 0x2710 + objSVDObjectsData.Count)
            {
                return GeneralCodes.E_INVALID_HANDLE;
            }
            int Index = iHandle - 10000;
            // The object's data type alone selects which default output is filled; the limit kind
            // plays no part here.
            DataTypeId enmDataTypeId = objSVDObjectsData[Index].enmDataTypeId;
            switch (enmDataTypeId)
            {
                // Opaque and ASCII objects share one byte-array default.
                case DataTypeId.DDS_OPAQUE:
                case DataTypeId.DDS_ASCII:
                    bytArrDefaultByteList = objSVDObjectsData[Index].bytArrDefaultByteList;
                    break;

                case DataTypeId.DDS_BOOLEAN:
                    blnDefaultBoolean = objSVDObjectsData[Index].blnDefault;
                    break;

                case DataTypeId.DDS_INTEGER:
                case DataTypeId.DDS_BIT_ENUM:
                    iDefaultInt = objSVDObjectsData[Index].intDefault;
                    break;

                // Unsigned objects fill both the uint and int defaults from separately stored
                // fields.
                case DataTypeId.DDS_UNSIGNED:
                    uiDefaultuInt = objSVDObjectsData[Index].uintDefault;
                    iDefaultInt = objSVDObjectsData[Index].intDefault;
                    break;

                // Double and float objects both read dblDefault, in two separate cases that do the
                // same thing.
                case DataTypeId.DDS_DOUBLE:
                    dblDefaultDouble = objSVDObjectsData[Index].dblDefault;
                    break;
                case DataTypeId.DDS_FLOAT:
                    dblDefaultDouble = objSVDObjectsData[Index].dblDefault;
                    break;
                case DataTypeId.DDS_STRING:
                    sDefaultString = objSVDObjectsData[Index].strDefault;
                    break;
                // HART date defaults come as a byte array kept apart from the opaque and ASCII
                // list.
                case DataTypeId.DDS_HART_DATE:
                    bytArrDefaultHartDate = objSVDObjectsData[Index].bytArrDefaultHartDate;
                    break;
                // Data types without a case here give E_OBJECT_NOT_SUPPORTED, with every default
                // at its preset.
                default:
                    return GeneralCodes.E_OBJECT_NOT_SUPPORTED;
            }
            return GeneralCodes.DD_S_SUCCESS;
        }
        /// <summary>
        /// This Method gets the object data rest.
        /// </summary>
        /// <param name="iHandle">This holds the value of the handle.</param>
        /// <param name="enmFlags">This holds the value of the flags.</param>
        /// <param name="dblConvertOffset">This holds the value of the convert offset.</param>
        /// <param name="dblConvertFactor">This holds the value of the convert factor.</param>
        /// <param name="sHelpIndex">This holds the value of the help index.</param>
        /// <param name="sArrReRead">This holds the value or the reread collection.</param>
        /// <param name="sUnitObject">This holds the value of the unit.</param>
        /// <returns>Error code of the type GeneralCodes</returns>
        GeneralCodes IDDManager.GetObjectDataRest(int iHandle, out Flags enmFlags, out double dblConvertOffset, out double dblConvertFactor, out string sHelpIndex, out string[] sArrReRead, out string sUnitObject)
        {
            // Conversion factor and offset are preset to -1 and are replaced with the stored
            // values only after the initialized and handle checks pass.
            enmFlags = (Flags)0;
            dblConvertFactor = -1;
            dblConvertOffset = -1;
            sHelpIndex = string.Empty;
            sArrReRead = new string[0];
            sUnitObject = string.Empty;
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.E_NOT_INITIALIZED;
            }
            if (iHandle < 0x2710 || iHandle >= 0x2710 + objSVDObjectsData.Count)
            {
                return GeneralCodes.E_INVALID_HANDLE;
            }
            int Index = iHandle - 10000;
            enmFlags = objSVDObjectsData[Index].enmFlags;
            dblConvertOffset = objSVDObjectsData[Index].dblConvertOffset;
            dblConvertFactor = objSVDObjectsData[Index].dblConvertFactor;
            sHelpIndex = objSVDObjectsData[Index].strHelpIndex;
            // The reread identifiers come back as the stored array itself.
            sArrReRead = objSVDObjectsData[Index].strArrReRead;
            sUnitObject = objSVDObjectsData[Index].strUnitObject;
            return GeneralCodes.DD_S_SUCCESS;
        }
        /// <summary>
        /// This Method gets the value of the data label.
        /// </summary>
        /// <param name="iHandle">This holds the value of the handle.</param>
        /// <param name="sLabel">This holds the value of the label.</param>
        /// <returns>Error code of the type GeneralCodes</returns>
        GeneralCodes IDDManager.GetObjectDataLabel(int iHandle, out string sLabel)
        {
            sLabel = string.Empty;
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.E_NOT_INITIALIZED;
            }
            // Uses the same 10000-based range check as the other object lookups.
            if (iHandle < 0x2710 || iHandle >= 0x2710 + objSVDObjectsData.Count)
            {
                return GeneralCodes.E_INVALID_HANDLE;
            }
            int Index = iHandle - 10000;
            sLabel = objSVDObjectsData[Index].strLabel;
            return GeneralCodes.DD_S_SUCCESS;
        }
        /// <summary>
        /// This Method gets the protect items.
        /// </summary>
        /// <param name="iHandle">This holds the value of the handle.</param>
        /// <param name="sArrProtItems">This holds the value of the protect item value.</param>
        /// <returns>Error code of the type GeneralCodes</returns>
        GeneralCodes IDDManager.GetObjectProtectItems(int iHandle, out string[] sArrProtItems)
        {
            sArrProtItems = new string[0];
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.E_NOT_INITIALIZED;
            }
            // Protect items use the same object handle range, and the returned array is the stored
            // one.
            if (iHandle < 0x2710 || iHandle >= 0x2710 + objSVDObjectsData.Count)
            {
                return GeneralCodes.E_INVALID_HANDLE;
            }
            int Index = iHandle - 10000;
            sArrProtItems = objSVDObjectsData[Index].strArrProtectItems;
            return GeneralCodes.DD_S_SUCCESS;
        }
        /// <summary>
        /// This Method gets the enumeration data from the SVD file.
        /// </summary>
        /// <param name="iHandle">This holds the value of the handle.</param>
        /// <param name="sIdentifier">This holds the value of the identifier.</param>
        /// <param name="Entry">This holds the value of the enumeration entry.</param>
        /// <returns>Error code of the type GeneralCodes</returns>
        GeneralCodes IDDManager.GetEnumerationData(int iHandle, out string sIdentifier, out Dictionary<int, string> Entry)
        {
            sIdentifier = string.Empty;
            Entry = new Dictionary<int, string>();
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.E_NOT_INITIALIZED;
            }
            // 0xBB8 is 3000, the base of enumeration handles; with 2 enumerations only 3000 and
            // 3001 are valid.
            if (iHandle < 0xBB8 || iHandle >= 0xBB8 + objEnumerationData.Count)
            {
                return GeneralCodes.E_INVALID_HANDLE;
            }
            int Index = iHandle - 3000;
            sIdentifier = objEnumerationData[Index].strIdentifer;
            // The int-to-string dictionary is returned as the stored instance, so changes by the
            // caller alter later answers.
            Entry = objEnumerationData[Index].objDictEnumeration;
            return GeneralCodes.DD_S_SUCCESS;
        }
        /// <summary>
        /// This Method gets the identify data.
        /// </summary>
        /// <param name="sEntryType">This holds the value of the entry type.</param>
        /// <param name="sIdentifier">This holds the value of the identifier.</param>
        /// <param name="lstIdentifySVDObjectField">This holds the value of the identify field.</param>
        /// <returns>Error code of the type GeneralCodes</returns>
        GeneralCodes IDDManager.GetIdentify(string sEntryType, out string sIdentifier, out List<IdentifySVDObjectField> lstIdentifySVDObjectField)
        {
            sIdentifier = string.Empty;
            lstIdentifySVDObjectField = new List<IdentifySVDObjectField>();
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.E_NOT_INITIALIZED;
            }
            // Entry types are matched case-sensitively to fixed positions in objIdentifyNodeData:
            // AddDevInfo is index 0, Device 1, MeasPnt 2 and Optional 3, so the identify parse
            // must store at least four entries in exactly that order.
            switch (sEntryType)
            {
                case "AddDevInfo":
                    lstIdentifySVDObjectField = objIdentifyNodeData[0].lstIdentifySVDObjectField;
                    sIdentifier = objIdentifyNodeData[0].strText;
                    break;
                case "Device":
                    lstIdentifySVDObjectField = objIdentifyNodeData[1].lstIdentifySVDObjectField;
                    sIdentifier = objIdentifyNodeData[1].strText;
                    break;
                case "MeasPnt":
                    lstIdentifySVDObjectField = objIdentifyNodeData[2].lstIdentifySVDObjectField;
                    sIdentifier = objIdentifyNodeData[2].strText;
                    break;
                case "Optional":
                    lstIdentifySVDObjectField = objIdentifyNodeData[3].lstIdentifySVDObjectField;
                    sIdentifier = objIdentifyNodeData[3].strText;
                    break;
                // Any other entry type gives E_OBJECT_NOT_SUPPORTED with empty outputs.
                default:
                    return GeneralCodes.E_OBJECT_NOT_SUPPORTED;
            }
            return GeneralCodes.DD_S_SUCCESS;
        }
        /// <summary>
        /// This Method gets the Easysetup Node data.
        /// </summary>
        /// <param name="sSteps">This holds the value of the number of steps</param>
        /// <param name="sUpload">This holds the value of the upload steps.</param>
        /// <param name="sDownload">This holds the value of the download steps.</param>
        /// <returns>Error code of the type GeneralCodes</returns>
        GeneralCodes IDDManager.GetEasySetup(ref string sSteps, out string sUpload, out string sDownload)
        {
            // sSteps is a ref parameter, so on E_NOT_INITIALIZED it keeps whatever the caller
            // passed in, while upload and download come back empty.
            sUpload = string.Empty;
            sDownload = string.Empty;
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.E_NOT_INITIALIZED;
            }
            // The three values come straight from the easy setup data stored during ReadSVDFile.
            sSteps = objEasySetupNodeData.strSteps;
            sUpload = objEasySetupNodeData.strUpload;
            sDownload = objEasySetupNodeData.strDownload;
            return GeneralCodes.DD_S_SUCCESS;
        }
        /// <summary>
        /// This Method gets the observer objects.
        /// </summary>
        /// <param name="lstObserveObjects">This holds the value of the observer object.</param>
        /// <returns>Error code of the type GeneralCodes</returns>
        GeneralCodes IDDManager.GetObserveObjects(out List<ObserveObjects> lstObserveObjects)
        {
            lstObserveObjects = new List<ObserveObjects>();
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.E_NOT_INITIALIZED;
            }
            // The parser's own list replaces the empty list made above, so the caller and the
            // parser share it.
            lstObserveObjects = objObserveObjectsNodeData;
            return GeneralCodes.DD_S_SUCCESS;
        }
        /// <summary>
        /// This Method gets the static record data.
        /// </summary>
        /// <param name="iHandle">This holds the value of the handle.</param>
        /// <param name="sIdentifier">This holds the value of the identifier.</param>
        /// <param name="iDataLength">This holds the value of the data length.</param>
        /// <param name="iArrReadRequest">This holds the value of the read request collection.</param>
        /// <param name="iArrWriteRequestBeforeField">This holds the value of the write request before field.</param>
        /// <param name="iArrWriteRequestAfterField">This holds the value of the write request after  field.</param>
        /// <param name="lstRecordStructureField">This holds the value of the record structure field.</param>
        /// <returns>Error code of the type GeneralCodes</returns>
        GeneralCodes IDDManager.GetStaticRecordData(int iHandle, out string sIdentifier, out int iDataLength, out int[] iArrReadRequest, out int[] iArrWriteRequestBeforeField, out int[] iArrWriteRequestAfterField, out List<RecordStructureField> lstRecordStructureField)
        {
            sIdentifier = string.Empty;
            iDataLength = -1;
            iArrReadRequest = new int[0];
            iArrWriteRequestBeforeField = new int[0];
            iArrWriteRequestAfterField = new int[0];
            lstRecordStructureField = new List<RecordStructureField>();
            if (blnReadSVDFileOK == false)
            {
                return GeneralCodes.E_NOT_INITIALIZED;
            }
            // 0x1388 is 5000, the base of record handles: handle 5004 maps to index 4 when at
            // least five records were parsed.
            if (iHandle < 0x1388 || iHandle >= 0x1388 + objRecordsNodeData.Count)
            {
                return GeneralCodes.E_INVALID_HANDLE;
            }
            int Index = iHandle - 5000;
            // Only static records are answered here; a valid handle for any other record type
            // gives E_OBJECT_NOT_SUPPORTED with the preset outputs.
            if (objRecordsNodeData[Index].enmRecordTypeId != RecordTypeId.RECORD_STATIC)
            {
                return GeneralCodes.E_OBJECT_NOT_SUPPORTED;
            }
            sIdentifier = objRecordsNodeData[Index].strIdentifier;
            iDataLength = objRecordsNodeData[Index].intDataLength;
            // The request arrays and the field list are returned as the stored references.
            iArrReadRequest = objRecordsNodeData[Index].intArrReadRequest;
            iArrWriteRequestBeforeField = objRecordsNodeData[Index].intArrWriteRequestBeforeField;
            iArrWriteRequestAfterField = objRecordsNodeData[Index].intArrWriteRequestAfterField;
            lstRecordStructureField = objRecordsNodeData[Index].lstFields;
            return GeneralCodes.DD_S_SUCCESS;
        }
        #endregion // IDDManager
    }
}
