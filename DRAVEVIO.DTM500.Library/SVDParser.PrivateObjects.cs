/*
 * Appends built-in enumerations and objects to the parser's model and derives extra objects from
 * items already in its collections. Each enumeration goes into objEnumerationData and each object
 * into objSVDObjectsData, and its prefixed name is mapped in objDictHandleNameColl to its list
 * index plus 3000 or 10000. The order is fixed: two enumerations, a pass through the
 * enum-reference helpers, the fixed objects, the operation-state pair, menu states, limit objects
 * for ENUM and INTLIMITS objects, then record and sequence objects. Later passes scan the object
 * list as it stands, so anything added earlier also gets derived objects.
 */
using System;

namespace DRAVEVIO.DTM500.Library
{
    public sealed partial class SVDParser : IDDManager
    {
        #region Private Method



        /// <summary>
        /// This method will add the [& & private] object Items in FDT Applet 
        /// </summary>
        private bool AddPrivateObject()
        {
            #region Local Declaration

            // Holds whichever enumeration node is current: first the connect-state node, then the
            // OEM-service node, which the helper calls in the first loop receive and may replace
            // with the node they return, and finally the operation-state node built from the
            // OperationState enum. Whatever node the helpers hand back is simply overwritten when
            // the operation-state node is created, so nothing after that loop depends on their
            // return value.
            EnumRefNode objEnumRefNode = new EnumRefNode(0);
            // Scratch reference for the object being built. Every block below assigns a new
            // ObjectNode before setting fields, so a node that has already been appended to
            // objSVDObjectsData is not changed through this variable by a later block.
            ObjectNode objObjectNode = new ObjectNode();
            // Reused for several snapshot counts: the object count before the enum-reference pass
            // and before each derived pass, then the record count and finally the sequence count.
            // Each snapshot fixes how far its loop runs even though the loop body keeps appending
            // to objSVDObjectsData.
            int intCount;
            int intNumPrivateObj;
            int intPrivateObjCount;
            // intCounter drives the menu, limit, record and sequence loops; intCount1 and
            // intCounter1 serve the enumeration search and intCount3 the default-byte fill inside
            // the ENUM limit pass; intCount2 holds the menu item count.
            int intCounter, intCount1, intCount2, intCount3;
            byte[] byteEnumByte;
            int intCounter1;
            #endregion Local Declaration

            // Only NullReferenceException, IndexOutOfRangeException and InvalidCastException are
            // caught at the end of this block; an exception of any other type propagates to the
            // caller, and in every case items appended before the failure stay in the collections.
            try
            {
                // This identifier is the lookup key for the Connect object: its strFormatData must
                // name the same string, compared ignoring case, for the ObjectLimit pass to find
                // this enumeration and size its limit object.
                objEnumRefNode.strIdentifer = "&&private&&ConnectState";
                // Each entry maps a ConnectStates member's integer value to its member name, so
                // the stored text follows the enum names exactly and renaming a member changes the
                // text held here.
                objEnumRefNode.objDictEnumeration.Add((int)ConnectStates.DISCONNECT, ConnectStates.DISCONNECT.ToString());
                objEnumRefNode.objDictEnumeration.Add((int)ConnectStates.ONLINE, ConnectStates.ONLINE.ToString());
                objEnumRefNode.objDictEnumeration.Add((int)ConnectStates.OFFLINE, ConnectStates.OFFLINE.ToString());
                objEnumRefNode.objDictEnumeration.Add((int)ConnectStates.SCANNING, ConnectStates.SCANNING.ToString());
                // The enumeration is appended before its name is registered, because the handle on
                // the next line is computed from objEnumerationData.Count after the Add.
                objEnumerationData.Add(objEnumRefNode);

                // The handle is the new enumeration's list index plus 3000: if objEnumerationData
                // held 5 entries before, this node sits at index 5 and
                // "ENUMERATION_&&private&&ConnectState" maps to 3005.
                objDictHandleNameColl.Add("ENUMERATION_" + objEnumRefNode.strIdentifer, objEnumerationData.Count - 1 + 3000);


                //Create a new Enumeration for OEM Service

                objEnumRefNode = new EnumRefNode(0);
                // The OEMService object further down names this identifier in its strFormatData;
                // the two strings must match, ignoring case, for that object's ObjectLimit lookup
                // to succeed.
                objEnumRefNode.strIdentifer = "&&OEMServiceState&&";
                // Keys are the OEMService members' integer values and the text is their names, the
                // same scheme as the connect-state enumeration.
                objEnumRefNode.objDictEnumeration.Add((int)OEMService.ENCRYPTIONKEYSWITCHSERVICE, OEMService.ENCRYPTIONKEYSWITCHSERVICE.ToString());
                objEnumRefNode.objDictEnumeration.Add((int)OEMService.FACTORYSERVICELOCK, OEMService.FACTORYSERVICELOCK.ToString());
                objEnumRefNode.objDictEnumeration.Add((int)OEMService.FACTORYSERVICEUNLOCK, OEMService.FACTORYSERVICEUNLOCK.ToString());
                objEnumRefNode.objDictEnumeration.Add((int)OEMService.CUSTOMERSERVICE, OEMService.CUSTOMERSERVICE.ToString());
                objEnumerationData.Add(objEnumRefNode);

                // Registered by the same rule as the connect-state enumeration, so its handle is
                // one higher: 3006 in the example above.
                objDictHandleNameColl.Add("ENUMERATION_" + objEnumRefNode.strIdentifer, objEnumerationData.Count - 1 + 3000);



                // Snapshot of the object count taken before the helpers run, so the loop visits
                // only the objects present at this point and not any object appended while it
                // runs.
                intCount = objSVDObjectsData.Count;

                // Each object is handed to a helper together with the current enumeration node and
                // its own index, and the node the helper returns becomes the one passed for the
                // next object, so the node threads through the whole pass.
                for (intNumPrivateObj = 0; intNumPrivateObj < intCount; intNumPrivateObj++)
                {
                    // The dispatch depends only on enmDataTypeId: objects typed UInt go to
                    // HandleEnumReferencesforUint and every other data type goes to
                    // HandleEnumReferences.
                    if (objSVDObjectsData[intNumPrivateObj].enmDataTypeId == DataTypeId.UInt)
                        objEnumRefNode = HandleEnumReferencesforUint(objEnumRefNode, intNumPrivateObj);
                    else
                        objEnumRefNode = HandleEnumReferences(objEnumRefNode, intNumPrivateObj);

                }

                // Private Object for Connect 
                objObjectNode = new ObjectNode();
                // Read-only enumerated object tied to the connect-state enumeration through
                // strFormatData. Both the int and uint defaults are 0, so it starts at whichever
                // ConnectStates member has the integer value 0, if one does. Being ENUM-formatted,
                // it later receives an &&ObjectLimit&& object.
                objObjectNode.strIdentifier = "&&private&&Connect";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 16;
                objObjectNode.intDefault = 0;
                objObjectNode.uintDefault = 0;
                objObjectNode.enmFormatId = FormatId.ENUM;
                objObjectNode.strFormatData = "&&private&&ConnectState";
                objObjectNode.enmFlags = Flags.READONLY;

                // The object is appended before its name is registered because the handle on the
                // next line reads objSVDObjectsData.Count after the Add; if that registration
                // throws, the node remains in the list without a name entry. Every fixed object
                // below follows this order.
                objSVDObjectsData.Add(objObjectNode);
                // Object handles are the list index plus 10000: with 120 objects already present,
                // Connect lands at index 120 and its name maps to 10120. The fixed objects that
                // follow are appended one after another, so each handle is one higher than the
                // previous one.
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                // Private Object for Start-Up-GUI
                objObjectNode = new ObjectNode();
                // Unsigned objects here usually set intDefault and uintDefault together so both
                // fields read the same starting value; this one starts at 2, and its handle is
                // 10121 in the running example.
                objObjectNode.strIdentifier = "&&private&&EastSetup_StartUpGUI";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 8;
                objObjectNode.intDefault = 2;
                objObjectNode.uintDefault = 2;
                objObjectNode.enmFormatId = FormatId.READONLYEDIT;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;

                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                // Private Object for CurrentSource
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&CurrentSource";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 16;
                // ENUMERATIONDEPENDENT is paired with explicit value sets instead of min and max
                // fields, and since it is not INTLIMITS, the limits pass later creates no
                // CurrentLimitMin or CurrentLimitMax objects for CurrentSource.
                objObjectNode.enmLimit = Limit.ENUMERATIONDEPENDENT;

                // The int and uint limit sets are filled in parallel, {1, 2} in each, and both
                // defaults of 1 are taken from them; changing the allowed values means changing
                // both arrays and both defaults together.
                objObjectNode.intArrLimitSet = new int[2];

                objObjectNode.intArrLimitSet[0] = 1;
                objObjectNode.intArrLimitSet[1] = 2;
                objObjectNode.intDefault = 1;
                objObjectNode.uintArrLimitSet = new uint[2];

                objObjectNode.uintArrLimitSet[0] = 1;
                objObjectNode.uintArrLimitSet[1] = 2;
                objObjectNode.uintDefault = 1;

                objObjectNode.enmFormatId = FormatId.READONLYEDIT;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;

                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                // Private Object for Dirty
                objObjectNode = new ObjectNode();
                // Boolean objects set only blnDefault and assign no data length, unlike the
                // unsigned and string objects around them.
                objObjectNode.strIdentifier = "&&private&&Dirty";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = false;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;

                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                // Private Object for UserLevel

                objObjectNode = new ObjectNode();
                // The only fixed object given INTLIMITS, so the limits pass later traces it into a
                // &&CurrentLimitMin&& object with defaults 0 and a &&CurrentLimitMax&& object with
                // defaults 5, both keeping ENUMRADIOBUTTONS because that format is copied from the
                // parent.
                objObjectNode.strIdentifier = "&&private&&UserLevel";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 8;
                objObjectNode.enmLimit = Limit.INTLIMITS;
                // The range 0 to 5 is stored twice, as int and as uint, and the default 0 sits at
                // its lower end; the derived limit objects copy these min and max values, so both
                // pairs must agree.
                objObjectNode.intMinLimit = 0;
                objObjectNode.intMaxLimit = 5;
                objObjectNode.intDefault = 0;
                objObjectNode.uintMinLimit = 0;
                objObjectNode.uintMaxLimit = 5;
                objObjectNode.uintDefault = 0;

                objObjectNode.enmFormatId = FormatId.ENUMRADIOBUTTONS;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;

                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                // private Object for SERVICE_ACCESS
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&SERVICE_ACCESS";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = false;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;

                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                // private Object for PRINT_FILE_NAME
                objObjectNode = new ObjectNode();

                objObjectNode.strIdentifier = "&&private&&PRINT_FILE";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 100;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;

                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                // private Object for OEMAccess
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&OEM_ACCESS";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = false;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;

                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                // private Object for View Got Focus
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&ViewGotFocus";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = false;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                #region Private Parameters


                // private Object for PM Address

                objObjectNode = new ObjectNode();

                // Unlike the neighbouring string objects, Address assigns no strDefault, so it
                // keeps whatever default ObjectNode gives that field.
                objObjectNode.strIdentifier = "&&private_PM&&Address";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 100;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                // private object for PM_TagName

                objObjectNode = new ObjectNode();

                // The &&private_PM&& prefix is part of the identifier and therefore of the key
                // "OBJECT_&&private_PM&&TagName"; any lookup has to use the full string, prefix
                // included.
                objObjectNode.strIdentifier = "&&private_PM&&TagName";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 100;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                // private object for PM_LongTagname

                objObjectNode = new ObjectNode();

                objObjectNode.strIdentifier = "&&private_PM&&LongTagName";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 100;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;

                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                // private object for PM_MessageName

                objObjectNode = new ObjectNode();

                objObjectNode.strIdentifier = "&&private_PM&&MessageName";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 100;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;

                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                // private object for PM_HartConnectOption

                objObjectNode = new ObjectNode();

                // Only intDefault is assigned here; uintDefault keeps whatever value ObjectNode
                // initializes it to, unlike most unsigned objects in this method, which set both.
                objObjectNode.strIdentifier = "&&private_PM&&HartConnectOption";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 100;
                objObjectNode.intDefault = 0;
                objObjectNode.enmFormatId = FormatId.READONLYEDIT;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;

                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                // private object for PM_Descriptor

                objObjectNode = new ObjectNode();

                objObjectNode.strIdentifier = "&&private_PM&&Descriptor";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 200;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;

                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                // private object for PM_FileName

                objObjectNode = new ObjectNode();

                // FileName and SVDPath are READONLY strings of length 260, while DeviceID and
                // VendorID are READONLY strings of length 10; the PM objects before them are
                // KEEPMODIFY.
                objObjectNode.strIdentifier = "&&private_PM&&FileName";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 260;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.READONLY;

                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                // private object for PM_CountryCode

                objObjectNode = new ObjectNode();

                // This object uses the &&private&& prefix, not &&private_PM&&, so its key is
                // "OBJECT_&&private&&CountryCode" even though it sits among the PM objects.
                objObjectNode.strIdentifier = "&&private&&CountryCode";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 16;
                objObjectNode.intDefault = 0;
                objObjectNode.uintDefault = 0;
                objObjectNode.enmFormatId = FormatId.READONLYEDIT;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;

                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();

                objObjectNode.strIdentifier = "&&private_PM&&DeviceID";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 10;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.READONLY;

                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();

                objObjectNode.strIdentifier = "&&private_PM&&VendorID";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 10;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.READONLY;

                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();

                objObjectNode.strIdentifier = "&&private_PM&&SVDPath";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 260;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.READONLY;

                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                #endregion Private Parameters



                objObjectNode = new ObjectNode();
                // A READONLY unsigned value with only intDefault assigned, so its uintDefault is
                // left at ObjectNode's initial value.
                objObjectNode.strIdentifier = "&&private_FDT&&ActiveForms";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 32;
                objObjectNode.intDefault = 0;
                objObjectNode.enmFormatId = FormatId.READONLYEDIT;
                objObjectNode.enmFlags = Flags.READONLY;

                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                objObjectNode = new ObjectNode();
                // Twenty-one places after Connect in the fixed sequence, so its handle is 10141 in
                // the running example.
                objObjectNode.strIdentifier = "&&private_FDT&&EngineeringContext";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 32;
                // Masking all ones with 0x0FFFFFFF clears the top four bits: -1 & 0x0FFFFFFF is
                // 0x0FFFFFFF, which is 268435455, and the uint line yields the same value, so both
                // defaults agree and stay non-negative as an int.
                objObjectNode.intDefault = -1 & 0x0FFFFFFF;
                objObjectNode.uintDefault = 0xFFFFFFFF & 0x0FFFFFFF;

                objObjectNode.enmFormatId = FormatId.HEXADECIMAL;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;

                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);




                // Private  FDT Objects


                objObjectNode = new ObjectNode();
                // Bound through strFormatData to the OEM-service enumeration added at the start;
                // unlike Connect it is KEEPMODIFY. Because its format is ENUM, it later gets an
                // &&ObjectLimit&& object sized to that enumeration's entry count at the time of
                // that pass. Its handle is 10142 in the running example.
                objObjectNode.strIdentifier = "&&private&&OEMService";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 16;
                objObjectNode.intDefault = 0;
                objObjectNode.uintDefault = 0;
                objObjectNode.enmFormatId = FormatId.ENUM;
                objObjectNode.strFormatData = "&&OEMServiceState&&";
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                objObjectNode = new ObjectNode();
                // The only object in this method flagged SERVICE; it is a 255-length string that
                // starts empty.
                objObjectNode.strIdentifier = "&&private&&Pwd";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.SERVICE;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&Message";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.READONLY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                objObjectNode = new ObjectNode();
                // Both &&private_Fdt&& and &&private_FDT&& appear as prefixes in this method; each
                // key keeps the exact casing written in its identifier.
                objObjectNode.strIdentifier = "&&private_Fdt&&Locked";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = false;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                // Error Message

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private_Fdt&&ErrorMessage";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private_Fdt&&InstanceRelatedPath";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                objObjectNode = new ObjectNode();
                // One of six boolean objects here that start true; the others are
                // DatasetEqualsDevice, StatusChannel, UseDefaultSettings,
                // EasySetup_SeqCompletedResult and NoValidDataset. Every other boolean object
                // starts false.
                objObjectNode.strIdentifier = "&&private_Fdt&&PrivateDialogEnabled";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = true;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private_Fdt&&UserMessage";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);



                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private_FDT&&XMLSchemaPath";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&SystemGUILabel";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;

                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);




                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private_FDT&&FDT_InvokeId";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;                
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);




                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private_FDT&&FDT_Operation";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);



                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private_FDT&&ActiveX_Viewname";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private_FDT&&modifiedInDevice";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = false;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&DiagnosisStatus";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 32;
                objObjectNode.intDefault = 0;
                objObjectNode.uintDefault = 0;
                objObjectNode.enmFormatId = FormatId.READONLYEDIT;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);



                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&DiagnosisDescription";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                objObjectNode = new ObjectNode();
                // DatasetStatus, DataModified, DataInvalid and DataInsecure share one shape:
                // unsigned, length 16, both defaults 0, READONLYEDIT format and KEEPMODIFY flags.
                objObjectNode.strIdentifier = "&&private&&DatasetStatus";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 16;
                objObjectNode.intDefault = 0;
                objObjectNode.uintDefault = 0;
                objObjectNode.enmFormatId = FormatId.READONLYEDIT;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);
                 
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&DataModified";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 16;
                objObjectNode.intDefault = 0;
                objObjectNode.uintDefault = 0;
                objObjectNode.enmFormatId = FormatId.READONLYEDIT;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);
                 
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&DataInvalid";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 16;
                objObjectNode.intDefault = 0;
                objObjectNode.uintDefault = 0;
                objObjectNode.enmFormatId = FormatId.READONLYEDIT;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);
                 
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&DataInsecure";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 16;
                objObjectNode.intDefault = 0;
                objObjectNode.uintDefault = 0;
                objObjectNode.enmFormatId = FormatId.READONLYEDIT;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&UploadDownloadStarted";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = false;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&DatasetEqualsDevice";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = true;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&ShowProgressByDriver";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = false;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&MDIProgressBarValue";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 16;
                objObjectNode.intDefault = 0;
                objObjectNode.uintDefault = 0;
                objObjectNode.enmFormatId = FormatId.READONLYEDIT;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&CancelMDIProgressBar";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = false;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                #region for the changes in version V521
                objObjectNode = new ObjectNode();
                // In the following group every string object uses length 255 with an empty
                // default, and every unsigned object uses length 32.
                objObjectNode.strIdentifier = "&&private&&DTMResourceNameSpace";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&BMCP_DATA";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                // This object and PBHWIIdTypeID assign only intDefault and leave uintDefault at
                // ObjectNode's initial value, whereas ProfileRev, DeviceManID and ProfileType set
                // both defaults to 0.
                objObjectNode.strIdentifier = "&&private&&BMCP_CRC_DATA";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 32;
                objObjectNode.intDefault = 0;
                objObjectNode.enmFormatId = FormatId.READONLYEDIT;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&PBHWIProtocolVariant";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&PBHWIIdTypeID";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 32;
                objObjectNode.intDefault = 0;
                objObjectNode.enmFormatId = FormatId.READONLYEDIT;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);
              
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&PBHWIManufacturerExtn";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);
              
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&PBHWICommunicationError";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);


                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&PBHWISwRevisionPA";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);
              
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&PBHWIHwRevisionPA";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);
              
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&PBHWIProfileRev";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 32;
                objObjectNode.intDefault = 0;
                objObjectNode.uintDefault = 0;
                objObjectNode.enmFormatId = FormatId.READONLYEDIT;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);
              
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&PBHWIDeviceManID";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 32;
                objObjectNode.intDefault = 0;
                objObjectNode.uintDefault = 0;
                objObjectNode.enmFormatId = FormatId.READONLYEDIT;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);
              
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&PBHWIDeviceID";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);
              
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&PBHWIProfileType";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 32;
                objObjectNode.intDefault = 0;
                objObjectNode.uintDefault = 0;
                objObjectNode.enmFormatId = FormatId.READONLYEDIT;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);
              
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&PBHWIIdSerial";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);
              
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&PBHWIIdTag";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);
              
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&WriteProtectionStatus";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&NavigationNodeSelected";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&InvalidModifiedStateNode";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&&&private&&ValidModifiedStateNode";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&ValidNotmodifiedStateNode";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private_PB&&ChannelName";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private_PB&&StatusChannel";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = true;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private_PB&&ProtectedByChannelAssignment";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = false;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private_PB&&CHANNEL_RangeUpper";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private_PB&&CHANNEL_RangeLower";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private_PB&&CHANNEL_RangeUnit";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private_PB&&DPAddress_BitPosition";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 32;
                objObjectNode.intDefault = 0;
                objObjectNode.uintDefault = 0;
                objObjectNode.enmFormatId = FormatId.READONLYEDIT;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private_PB&&DPAddress_BitLength";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 32;
                objObjectNode.intDefault = 0;
                objObjectNode.uintDefault = 0;
                objObjectNode.enmFormatId = FormatId.READONLYEDIT;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);
                #endregion
                
                #region For the changes in v522
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&PreparetoReleaseComm";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = false;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&PreparetoRelease";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = false;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&TrendLogPath";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&TrendInstanceTime";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                // This value is held as a VISIBLESTRINGTYPE object rather than a boolean one, so
                // its default is an empty string and not false.
                objObjectNode.strIdentifier = "&&private&&TrendAutoLogEnabled";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&CommErrorCause";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);
                #endregion 

                #region SR-137-CR-1268
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&GSDFile";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000); 
                #endregion CR-1268 

                #region CR-1898
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&ImportActive";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = false;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&SaveToDatabaseActive";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = false;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);  
                #endregion CR-1898 

                #region SR-339-CR-1937
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&ParametersModified";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = false;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000); 
                #endregion CR-1937 

                #region SR-341-CR-1965
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&UseDefaultSettings";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = true;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                // The flags are combined with a bitwise OR; UseDefaultSettings is the only fixed
                // object carrying ADD_CONSTRUCTOR. As a boolean that is neither ENUM nor
                // INTLIMITS, it gets no derived limit objects itself, but the derived passes copy
                // ADD_CONSTRUCTOR from any parent that has it. Its handle is 10205 in the running
                // example.
                objObjectNode.enmFlags = Flags.KEEPMODIFY | Flags.ADD_CONSTRUCTOR;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000); 
                #endregion SR-341-CR-1965 

                #region SR-328-CR-1976
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&EasySetup_UploadInvokeID";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 36;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&EasySetup_DownloadInvokeID";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 36;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&EasySetup_SeqCompletedInvokeID";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 36;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&EasySetup_SeqCompletedResult";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = true;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000); 
                #endregion SR-328-CR-1976

                #region SR-344-CR-2073
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&GUItoLoad";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 39;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000); 
                #endregion SR-344-CR-2073

                #region RR-60-ActionItem-237717
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&PROFIBUSStatusEncoding";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = false;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&PROFIBUSCondensedStatus";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = false;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&PROFIBUSExpandedStatus";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = false;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                #endregion RR-60-ActionItem-237717

                #region CR-1102

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&CommunicationActive";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = false;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000); 
                #endregion  

                #region CR-2123
                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&PAModulesDefault";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255; 
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&PAModulesSelected";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 255;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&PAModulesAreMutuallyExclusive";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault =false;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&PAModulesAllMustbeSelected";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = false;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);



                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&NoofPAModulestobeSelected";
                // SIGNED8 is used only here and for the &&Sequence_Progress&& objects; as a signed
                // object, only intDefault is assigned, here -1, and uintDefault is left unset.
                objObjectNode.enmDataTypeId = DataTypeId.SIGNED8;
                objObjectNode.intDataLength = 16;
                objObjectNode.intDefault = -1;
                objObjectNode.enmFormatId = FormatId.READONLYEDIT;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                objObjectNode = new ObjectNode();
                objObjectNode.strIdentifier = "&&private&&NoValidDataset";
                objObjectNode.enmDataTypeId = DataTypeId.BOOLEANTYPE;
                objObjectNode.blnDefault = true;
                objObjectNode.enmFormatId = FormatId.BOOLEAND;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);
                #endregion CR-2123

                #region Operation State

                // Built from the OperationState enum at run time instead of from a hand-written
                // list, so every member the enum declares appears in this enumeration without
                // further edits here.
                objEnumRefNode = new EnumRefNode(0);
                objEnumRefNode.strIdentifer = "&&private&&EnmOperationState";
                string[] mcnames = Enum.GetNames(typeof(OperationState));
                intPrivateObjCount = 0;
                foreach (string strName in mcnames)
                {
                    // Enum.Parse turns each name back into its member and the cast unboxes it to
                    // int for the key, so intPrivateObjCount holds only the current member's
                    // value. If the enum's underlying type were not int, that unboxing would throw
                    // InvalidCastException, which the method catches and turns into a false
                    // return.
                    intPrivateObjCount = (int)Enum.Parse(typeof(OperationState), strName);
                    objEnumRefNode.objDictEnumeration.Add(intPrivateObjCount, strName);
                }
                // This enumeration must be appended before the ObjectLimit pass, which searches
                // objEnumerationData for it by identifier when it handles the OperationState
                // object.
                objEnumerationData.Add(objEnumRefNode);
                // Registered by the same index-plus-3000 rule; it gets 3007 in the earlier example
                // only if the helper calls appended no enumerations in between.
                objDictHandleNameColl.Add("ENUMERATION_" + objEnumRefNode.strIdentifer, objEnumerationData.Count - 1 + 3000);




                objObjectNode = new ObjectNode();
                // strFormatData names the enumeration just built, so the ObjectLimit pass creates
                // "&&ObjectLimit&&&&private&&OperationState" with one default byte per
                // OperationState name. Its handle is 10221 in the running example.
                objObjectNode.strIdentifier = "&&private&&OperationState";
                objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                objObjectNode.intDataLength = 16;
                objObjectNode.intDefault = 0;
                objObjectNode.uintDefault = 0;
                objObjectNode.enmFormatId = FormatId.ENUM;
                objObjectNode.strFormatData = "&&private&&EnmOperationState";
                objObjectNode.enmFlags = Flags.KEEPMODIFY;
                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);
                #endregion

                objObjectNode = new ObjectNode();
                // Last of the 103 fixed objects, so with Connect at 10120 its handle is 10222 and
                // the first menu-state object gets 10223.
                objObjectNode.strIdentifier = "&&private&&CurrentSequenceName";
                objObjectNode.enmDataTypeId = DataTypeId.VISIBLESTRINGTYPE;
                objObjectNode.intDataLength = 1000;
                objObjectNode.strDefault = string.Empty;
                objObjectNode.enmFormatId = FormatId.VISIBLESTRINGD;
                objObjectNode.enmFlags = Flags.KEEPMODIFY;

                objSVDObjectsData.Add(objObjectNode);
                objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                // private object for Menus
                intCounter = 0;
                // Menu-state objects are appended before the limit passes, but their format is
                // ENUMRADIOBUTTONS rather than ENUM, so the ObjectLimit pass skips them.
                intCount2 = objMenuItemsData.Count;
                intCounter = 0;
                while (intCounter < intCount2)
                {
                    objObjectNode = new ObjectNode();
                    // The key is "OBJECT_&&Menu_State&&" plus the menu item's identifier; unlike
                    // the record and sequence loops, this loop has no catch for a duplicate name.
                    objObjectNode.strIdentifier = "&&Menu_State&&" + objMenuItemsData[intCounter].strIdentifier;
                    objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                    objObjectNode.intDataLength = 4;
                    objObjectNode.intDefault = 0;
                    objObjectNode.uintDefault = 0;
                    objObjectNode.enmFormatId = FormatId.ENUMRADIOBUTTONS;
                    objObjectNode.enmFlags = Flags.KEEPMODIFY;
                    objSVDObjectsData.Add(objObjectNode);
                    objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);
                    intCounter = intCounter + 1;
                }
                // Snapshot taken after the menu states, so the ENUM scan covers every object added
                // so far; the &&ObjectLimit&& nodes appended during the scan lie past the snapshot
                // and are not revisited.
                intCount = objSVDObjectsData.Count;
                intCounter1 = 0;
                intCounter = 0;
                while (intCounter < intCount)
                {
                    #region New For the Changes in version 5.2.1 and Changes in Limits     
                    // Only ENUM-formatted objects get a limit object: Connect, OEMService and
                    // OperationState among the fixed ones, plus any earlier object with that
                    // format.
                    if (objSVDObjectsData[intCounter].enmFormatId == FormatId.ENUM)
                    {
                        objObjectNode = new ObjectNode();
                        // The name is "&&ObjectLimit&&" plus the parent's identifier, so each ENUM
                        // object maps to one limit object found by name.
                        objObjectNode.strIdentifier = "&&ObjectLimit&&" + objSVDObjectsData[intCounter].strIdentifier;
                        objObjectNode.enmDataTypeId = DataTypeId.BITTYPE;
                        intCount1 = objEnumerationData.Count;
                        // intCounter1 restarts at 0 for every ENUM object, and the search stops at
                        // the first enumeration whose strIdentifer equals the parent's
                        // strFormatData under CurrentCultureIgnoreCase. The referenced enumeration
                        // has to exist, because the index reached is used directly to read the
                        // entry count.
                        intCounter1 = 0;
                        while (intCounter1 < intCount1)
                        {
                            if (objEnumerationData[intCounter1].strIdentifer.Equals(objSVDObjectsData[intCounter].strFormatData, StringComparison.CurrentCultureIgnoreCase))
                            {
                                break;
                            }
                            intCounter1 = intCounter1 + 1;
                        }
                        // The data length equals the enumeration's entry count: for an enumeration
                        // holding four entries, such as the connect-state one as built above, the
                        // length is 4 and the default array has four bytes.
                        objObjectNode.intDataLength = objEnumerationData[intCounter1].objDictEnumeration.Count;

                        objObjectNode.bytArrDefaultByteList = new byte[objObjectNode.intDataLength];

                        // Every default byte is set to 0xff, so a four-entry enumeration yields
                        // the default {0xff, 0xff, 0xff, 0xff}.
                        for (intCount3 = 0; intCount3 < objObjectNode.intDataLength; intCount3++)
                        {
                            objObjectNode.bytArrDefaultByteList[intCount3] = 0xff;
                        }

                        // The limit object gets its own HEXADECIMAL format and a fresh KEEPMODIFY
                        // flag set instead of copying the parent's flags; only ADD_CONSTRUCTOR is
                        // inherited, in the next step.
                        objObjectNode.enmFormatId = FormatId.HEXADECIMAL;
                        objObjectNode.enmFlags = Flags.KEEPMODIFY;

                        // ADD_CONSTRUCTOR is tested with a bitwise AND against the parent's flags
                        // and, when present, OR-ed onto KEEPMODIFY, so the limit object carries it
                        // as well.
                        if ((objSVDObjectsData[intCounter].enmFlags & Flags.ADD_CONSTRUCTOR) > 0)
                        {
                            objObjectNode.enmFlags = objObjectNode.enmFlags | Flags.ADD_CONSTRUCTOR;
                        }


                        objSVDObjectsData.Add(objObjectNode);
                        objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);
                    }

                    #endregion
                    intCounter = intCounter + 1;
                }
                // A fresh snapshot that now includes the &&ObjectLimit&& nodes; the Min and Max
                // nodes appended during this pass lie beyond it and are not scanned.
                intCount = objSVDObjectsData.Count;
                intCounter = 0;
                while (intCounter < intCount)
                {
                    #region Changes in Limits
                    // Only INTLIMITS objects get a pair of current-limit objects, named
                    // "&&CurrentLimitMin&&" and "&&CurrentLimitMax&&" plus the parent's
                    // identifier.
                    if (objSVDObjectsData[intCounter].enmLimit == Limit.INTLIMITS)
                    {
                        objObjectNode = new ObjectNode();
                        objObjectNode.strIdentifier = "&&CurrentLimitMin&&" + objSVDObjectsData[intCounter].strIdentifier;
                        // Type and data length are copied from the parent so the Min and Max
                        // objects hold values of the same kind and size.
                        objObjectNode.enmDataTypeId = objSVDObjectsData[intCounter].enmDataTypeId;
                        objObjectNode.intDataLength = objSVDObjectsData[intCounter].intDataLength;
                        // The format is copied only for ENUMRADIOBUTTONS or HEXADECIMAL parents; a
                        // parent with any other format yields READONLYEDIT.
                        if (objSVDObjectsData[intCounter].enmFormatId == FormatId.ENUMRADIOBUTTONS || objSVDObjectsData[intCounter].enmFormatId == FormatId.HEXADECIMAL)
                        {
                            objObjectNode.enmFormatId = objSVDObjectsData[intCounter].enmFormatId;
                        }
                        else
                        {
                            objObjectNode.enmFormatId = FormatId.READONLYEDIT;
                        }
                        // Float and double parents put dblMinLimit into dblDefault; every other
                        // type puts intMinLimit into intDefault, and an unsigned parent
                        // additionally copies uintMinLimit, so both integer default fields are
                        // filled.
                        if (objSVDObjectsData[intCounter].enmDataTypeId == DataTypeId.FLOATTYPE || objSVDObjectsData[intCounter].enmDataTypeId == DataTypeId.DOUBLETYPE)
                        {
                            objObjectNode.dblDefault = objSVDObjectsData[intCounter].dblMinLimit;
                        }
                        else
                        {
                            objObjectNode.intDefault = objSVDObjectsData[intCounter].intMinLimit;
                        }
                        if (objSVDObjectsData[intCounter].enmDataTypeId == DataTypeId.UNSIGNEDINTTYPE)
                        {
                            objObjectNode.uintDefault = objSVDObjectsData[intCounter].uintMinLimit;
                        }
                        objObjectNode.enmFlags = Flags.KEEPMODIFY; // Private Variables needed for fdt operation
                        // Same ADD_CONSTRUCTOR carry-over as for the ObjectLimit objects.
                        if ((objSVDObjectsData[intCounter].enmFlags & Flags.ADD_CONSTRUCTOR) > 0)
                        {
                            objObjectNode.enmFlags = objObjectNode.enmFlags | Flags.ADD_CONSTRUCTOR;
                        }
                        // Min is appended just before Max, so one parent's pair gets consecutive
                        // handles, for example 10250 and 10251.
                        objSVDObjectsData.Add(objObjectNode);
                        objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);

                        // The Max object mirrors the Min object field by field, reading the max
                        // limits instead; the two blocks need to change together.
                        objObjectNode = new ObjectNode();
                        objObjectNode.strIdentifier = "&&CurrentLimitMax&&" + objSVDObjectsData[intCounter].strIdentifier;
                        objObjectNode.enmDataTypeId = objSVDObjectsData[intCounter].enmDataTypeId;
                        objObjectNode.intDataLength = objSVDObjectsData[intCounter].intDataLength;
                        if (objSVDObjectsData[intCounter].enmFormatId == FormatId.ENUMRADIOBUTTONS || objSVDObjectsData[intCounter].enmFormatId == FormatId.HEXADECIMAL)
                        {
                            objObjectNode.enmFormatId = objSVDObjectsData[intCounter].enmFormatId;
                        }
                        else
                        {
                            objObjectNode.enmFormatId = FormatId.READONLYEDIT;
                        }
                        if (objSVDObjectsData[intCounter].enmDataTypeId == DataTypeId.FLOATTYPE || objSVDObjectsData[intCounter].enmDataTypeId == DataTypeId.DOUBLETYPE)
                        {
                            objObjectNode.dblDefault = objSVDObjectsData[intCounter].dblMaxLimit;
                        }
                        else
                        {
                            objObjectNode.intDefault = objSVDObjectsData[intCounter].intMaxLimit;
                        }
                        if (objSVDObjectsData[intCounter].enmDataTypeId == DataTypeId.UNSIGNEDINTTYPE)
                        {
                            objObjectNode.uintDefault = objSVDObjectsData[intCounter].uintMaxLimit;
                        }
                        objObjectNode.enmFlags = Flags.KEEPMODIFY; // Private Variables needed for fdt operation
                        if ((objSVDObjectsData[intCounter].enmFlags & Flags.ADD_CONSTRUCTOR) > 0)
                        {
                            objObjectNode.enmFlags = objObjectNode.enmFlags | Flags.ADD_CONSTRUCTOR;
                        }
                        objSVDObjectsData.Add(objObjectNode);
                        objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count - 1 + 10000);
                    }
                    #endregion
                    intCounter = intCounter + 1;
                }
                // The record count is reused by all three record loops, which each walk
                // objRecordsNodeData from the start, so all state objects come first, then all
                // response objects, then all control objects.
                intCount = objRecordsNodeData.Count;
                intCounter = 0;
                while (intCounter < intCount)
                {
                    // private object for Record

                    objObjectNode = new ObjectNode();
                    // Record_State objects are READONLY and HEXADECIMAL, with both defaults 0.
                    objObjectNode.strIdentifier = "&&Record_State&&" + objRecordsNodeData[intCounter].strIdentifier;
                    objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                    objObjectNode.intDataLength = 16;
                    objObjectNode.intDefault = 0;
                    objObjectNode.uintDefault = 0;
                    objObjectNode.enmFormatId = FormatId.HEXADECIMAL;
                    objObjectNode.enmFlags = Flags.READONLY;
                    // Here the name is registered before the node is appended, with a handle of
                    // Count plus 10000 computed before the Add; after the Add that equals the
                    // node's index plus 10000, the same rule as elsewhere. If registration throws,
                    // the node is not appended, so list indices and handles stay aligned.
                    try
                    {
                        objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count + 10000);
                        objSVDObjectsData.Add(objObjectNode);
                    }
                    catch (ArgumentException e)
                    {
                        // A duplicate name is logged at ERROR severity with the identifier, the
                        // exception message and its source, and the loop moves on to the next
                        // record.
                        Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.ERROR, "Duplicate Private applet item -> " + objObjectNode.strIdentifier + "\n" + e.Message + "\n" + e.Source);

                    }

                    intCounter = intCounter + 1;
                }
                // Created once, outside the loop, as 255 zero bytes.
                byteEnumByte = new byte[255];
                intCounter = 0;
                // intCount still holds the record count, so this loop also runs once per record.
                while (intCounter < intCount)
                {

                    objObjectNode = new ObjectNode();
                    objObjectNode.strIdentifier = "&&Record_Response&&" + objRecordsNodeData[intCounter].strIdentifier;
                    objObjectNode.enmDataTypeId = DataTypeId.BITTYPE;
                    objObjectNode.intDataLength = 32 * 8;
                    // Every Record_Response node references this same array, so a write through
                    // one node's bytArrDefaultByteList is visible from all of them.
                    objObjectNode.bytArrDefaultByteList = byteEnumByte;
                    objObjectNode.enmFormatId = FormatId.HEXADECIMAL;
                    objObjectNode.enmFlags = Flags.READONLY;
                    // Same register-then-append order as for Record_State, so a duplicated record
                    // identifier skips only the node with that name.
                    try
                    {
                        objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count + 10000);
                        objSVDObjectsData.Add(objObjectNode);
                    }
                    catch (ArgumentException e)
                    {
                        Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.ERROR, "Duplicate Private applet item -> " + objObjectNode.strIdentifier + "\n" + e.Message + "\n" + e.Source);
                    }
                    intCounter = intCounter + 1;
                }
                intCounter = 0;
                while (intCounter < intCount)
                {

                    objObjectNode = new ObjectNode();
                    // Unlike the READONLY state and response objects, the record control object is
                    // KEEPMODIFY.
                    objObjectNode.strIdentifier = "&&Record_Response_Control&&" + objRecordsNodeData[intCounter].strIdentifier;
                    objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                    objObjectNode.intDataLength = 16;
                    objObjectNode.intDefault = 0;
                    objObjectNode.uintDefault = 0;
                    objObjectNode.enmFormatId = FormatId.HEXADECIMAL;
                    objObjectNode.enmFlags = Flags.KEEPMODIFY;
                    try
                    {
                        objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count + 10000);
                        objSVDObjectsData.Add(objObjectNode);
                    }
                    catch (ArgumentException e)
                    {

                        Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.ERROR, "Duplicate Private applet item -> " + objObjectNode.strIdentifier + "\n" + e.Message + "\n" + e.Source);
                    }
                    intCounter = intCounter + 1;
                }
                // The sequence count is shared by the three sequence loops, giving each sequence a
                // state, a control and a progress object, grouped in that order: all states, then
                // all controls, then all progress objects.
                intCount = objSequencesNodeData.Count;
                intCounter = 0;
                while (intCounter < intCount)
                {
                    //private object  for Sequences
                    objObjectNode = new ObjectNode();
                    // The sequence loops follow the record pattern: name first, node second, with
                    // duplicates logged at ERROR and skipped.
                    objObjectNode.strIdentifier = "&&Sequence_State&&" + objSequencesNodeData[intCounter].strIdentifier;
                    objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                    objObjectNode.intDataLength = 16;
                    objObjectNode.intDefault = 0;
                    objObjectNode.uintDefault = 0;
                    objObjectNode.enmFormatId = FormatId.HEXADECIMAL;
                    objObjectNode.enmFlags = Flags.READONLY;
                    try
                    {
                        objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count + 10000);
                        objSVDObjectsData.Add(objObjectNode);
                    }
                    catch (ArgumentException e)
                    {

                        Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.ERROR, "Duplicate Private applet item -> " + objObjectNode.strIdentifier + "\n" + e.Message + "\n" + e.Source);
                    }
                    intCounter = intCounter + 1;
                }
                intCounter = 0;
                while (intCounter < intCount)
                {

                    // private object for Sequences
                    objObjectNode = new ObjectNode();
                    // Control objects are KEEPMODIFY, while the sequence state and progress
                    // objects are READONLY.
                    objObjectNode.strIdentifier = "&&Sequence_Control&&" + objSequencesNodeData[intCounter].strIdentifier;
                    objObjectNode.enmDataTypeId = DataTypeId.UNSIGNEDINTTYPE;
                    objObjectNode.intDataLength = 16;
                    objObjectNode.intDefault = 0;
                    objObjectNode.uintDefault = 0;
                    objObjectNode.enmFormatId = FormatId.HEXADECIMAL;
                    objObjectNode.enmFlags = Flags.KEEPMODIFY;
                    try
                    {
                        objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count + 10000);
                        objSVDObjectsData.Add(objObjectNode);
                    }
                    catch (ArgumentException e)
                    {

                        Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.ERROR, "Duplicate Private applet item -> " + objObjectNode.strIdentifier + "\n" + e.Message + "\n" + e.Source);
                    }
                    intCounter = intCounter + 1;
                }
                intCounter = 0;
                while (intCounter < intCount)
                {

                    // private object for Sequences
                    objObjectNode = new ObjectNode();
                    // Progress is a SIGNED8 object with only intDefault set to 0, shown as
                    // READONLYEDIT and flagged READONLY.
                    objObjectNode.strIdentifier = "&&Sequence_Progress&&" + objSequencesNodeData[intCounter].strIdentifier;
                    objObjectNode.enmDataTypeId = DataTypeId.SIGNED8;
                    objObjectNode.intDataLength = 16;
                    objObjectNode.intDefault = 0;
                    objObjectNode.enmFormatId = FormatId.READONLYEDIT;
                    objObjectNode.enmFlags = Flags.READONLY;
                    try
                    {
                        objDictHandleNameColl.Add("OBJECT_" + objObjectNode.strIdentifier, objSVDObjectsData.Count + 10000);
                        objSVDObjectsData.Add(objObjectNode);
                    }
                    catch (ArgumentException e)
                    {

                        Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.ERROR, "Duplicate Private applet item -> " + objObjectNode.strIdentifier + "\n" + e.Message + "\n" + e.Source);
                    }
                    intCounter = intCounter + 1;
                }
            }
            catch (NullReferenceException ex)
            {
                // Each of the three caught exception types is traced at INFO severity with its
                // message and source and turns into a false return; objects and names added before
                // the failure are not removed.
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.INFO, ex.Message + "\n" + ex.Source);

                return false;
            }
            catch (IndexOutOfRangeException ex)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.INFO, ex.Message + "\n" + ex.Source);

                return false;
            }
            catch (InvalidCastException ex)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.INFO, ex.Message + "\n" + ex.Source);

                return false;
            }

            // Reached only when no exception leaves the try block; duplicate record or sequence
            // names caught inside their loops do not change this result.
            return true;
        }


        #endregion Private Methods
    }
}
