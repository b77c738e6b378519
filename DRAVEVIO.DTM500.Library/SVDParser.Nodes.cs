/*
 * Reads the OBJECTS, SEQUENCES, RECORDS, MENUS, ObserveObjects and EasySetup sections of the SVD
 * XML document in objXMLdoc into the parser's lists. Most entries are also registered in
 * objDictHandleNameColl under a "KIND_identifier" key whose value is the list index plus a fixed
 * offset for each kind: 1000 for menus, 2000 for menu items, 3000 for enumerations, 5000 for
 * records, 8000 for sequences and 10000 for objects. Each Parse method logs through
 * Helper.objDTGDebuggerHelper and returns false when a required section is missing or when an
 * error it handles occurs. HandleEnumReferences and its uint twin turn an object's limits into a
 * new, narrowed enumeration built from the base enumeration its strFormatData names, register it,
 * and repoint the object at it. Because they look enumerations up through GetEntryHandleByName,
 * the base enumeration must already be registered. AddEnumValues and AddEnumValuesForUint supply a
 * limit set from every key of that enumeration when an object has none.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    #region Parser class

    public sealed partial class SVDParser:IDDManager
    {
        #region private Methods
        /// <summary>
        /// Finds the EnumRef associated with the object.RefName by calling the GetEntryByNamemethod and then Process of
        /// decoding the objects is done.
        /// </summary>
        /// <param name="objEnumRefNode"> An EnumRef element node under object node</param>
        /// <param name="intTemp"> An index into the objSVDObjectsData collection</param>
        /// <returns>EnumRef element</returns>
        private EnumRefNode HandleEnumReferencesforUint(EnumRefNode objEnumRefNode, int intTemp)
        {
            // The node at intTemp supplies the format, the limit kind, the uint limits and the
            // name of the base enumeration in strFormatData.
            ObjectNode objTempObjectNode = this.objSVDObjectsData[intTemp];
            // Only string-enum objects with some limit get a narrowed enumeration. Any other
            // object, or one with Limit.NoLimits, returns the objEnumRefNode argument unchanged
            // and registers nothing.
            if (objTempObjectNode.enmFormatId == FormatId.StringEnum)
            {
                if (objTempObjectNode.enmLimit != Limit.NoLimits)
                {

                    objEnumRefNode = new EnumRefNode(0);
                    // The derived name joins the base enumeration name and the object identifier,
                    // so each object gets its own entry. For example, base "Modes" and object
                    // "Obj7" give "&&Enum&&Modes&&Obj7".
                    objEnumRefNode.strIdentifer = ("&&Enum" + "&&") + objTempObjectNode.strFormatData + "&&" + objTempObjectNode.strIdentifier;

                    if (objTempObjectNode.enmLimit == Limit.MinMaxLimit)
                    {

                        // A zero increment is replaced by 1 before the division on the next line,
                        // which would otherwise throw DivideByZeroException. The node written back
                        // at the end keeps this 1.
                        if (objTempObjectNode.uintLimitIncrement == 0)
                        {
                            objTempObjectNode.uintLimitIncrement = 1;
                        }
                        // The count uses whole-number division, so the loop runs count+1 times and
                        // stops at the last step that does not pass the maximum. For example, min
                        // 2, max 10 and increment 3 give (10-2)/3 = 2 and the keys 2, 5 and 8.
                        uint uintNumerofEnumerations = ((objTempObjectNode.uintMaxLimit - objTempObjectNode.uintMinLimit) / objTempObjectNode.uintLimitIncrement);
                        for (int intLoop = 0; intLoop <= uintNumerofEnumerations; intLoop++)
                        {
                            // Each stepped value is added first with an empty label, so a value
                            // the base enumeration does not define still appears in the derived
                            // set, labelled with an empty string.
                            objEnumRefNode.objDictEnumeration.Add((int)(objTempObjectNode.uintMinLimit + intLoop * objTempObjectNode.uintLimitIncrement), string.Empty);
                            int intIndexEnum;
                            // GetEntryHandleByName returns the base enumeration's handle.
                            // Enumeration handles are the list index plus 3000, as the
                            // registration at the end of this method shows, so subtracting 3000
                            // gives the index into objEnumerationData.
                            GetEntryHandleByName("ENUMERATION", objTempObjectNode.strFormatData, out intIndexEnum,true);
                            intIndexEnum -= 3000;
                            // Scans the base enumeration for the current stepped value and copies
                            // its label over the empty one.
                            foreach (KeyValuePair<int, string> objDicEntry in this.objEnumerationData[intIndexEnum].objDictEnumeration)
                            {
                                if ((objTempObjectNode.uintMinLimit + intLoop * objTempObjectNode.uintLimitIncrement) == (int)objDicEntry.Key)
                                {
                                    objEnumRefNode.objDictEnumeration[(int)objDicEntry.Key] = this.objEnumerationData[intIndexEnum].objDictEnumeration[(int)objDicEntry.Key];
                                }

                            }
                        }
                    }
                    else if (objTempObjectNode.enmLimit == Limit.SetLimit)
                    {

                        // Without the order flag the derived keys follow the limit set as given.
                        // With the flag, the order set decides the sequence and the limit set only
                        // filters it.
                        if (objTempObjectNode.blnOrder == false)
                        {
                            int intNumberofenum = objTempObjectNode.uintArrLimitSet.Length;
                            // An empty limit set means every value of the base enumeration is
                            // allowed. AddEnumValuesForUint fills the set from the base keys, and
                            // the length is read again so the loop covers all of them.
                            if (intNumberofenum == 0)
                            {
                                this.AddEnumValuesForUint(ref objTempObjectNode);
                                intNumberofenum = objTempObjectNode.uintArrLimitSet.Length;
                            }
                            for (int intLoop = 0; intLoop < intNumberofenum; intLoop++)
                            {
                                // Each allowed value starts with an empty label and takes the base
                                // label if the base enumeration has that key.
                                objEnumRefNode.objDictEnumeration.Add((int)objTempObjectNode.uintArrLimitSet[intLoop], string.Empty);
                                int intIndexEnum;
                                GetEntryHandleByName("ENUMERATION", objTempObjectNode.strFormatData, out intIndexEnum,true);
                                intIndexEnum -= 3000;
                                foreach (KeyValuePair<int, string> objDicEntry in this.objEnumerationData[intIndexEnum].objDictEnumeration)
                                {
                                    if (objTempObjectNode.uintArrLimitSet[intLoop] == (int)objDicEntry.Key)
                                    {
                                        objEnumRefNode.objDictEnumeration[(int)objDicEntry.Key] = this.objEnumerationData[intIndexEnum].objDictEnumeration[(int)objDicEntry.Key];
                                        // The search stops at the first matching key because its
                                        // label has been copied.
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The order set drives this loop, so the result follows its sequence.
                            // For example, limit set {1,2,3} and order set {3,9,1} give the keys 3
                            // then 1, and 9 is dropped because it is not in the limit set. Unlike
                            // the unordered branch, an empty limit set is not filled here, so
                            // every order value is dropped and the derived enumeration stays
                            // empty.
                            for (int intLoop1 = objTempObjectNode.intArrOrderSet.Length, intLoop2 = 0; intLoop2 < intLoop1; intLoop2++)
                            {
                                bool blnFound = false;
                                // This is a linear search of the limit set for the current order
                                // value. The int order value is compared with a uint limit value.
                                for (int intLoop3 = objTempObjectNode.uintArrLimitSet.Length, intLoop4 = 0; intLoop4 < intLoop3; intLoop4++)
                                {
                                    if (objTempObjectNode.uintArrLimitSet[intLoop4] == objTempObjectNode.intArrOrderSet[intLoop2])
                                    {
                                        blnFound = true;
                                        break;
                                    }
                                }

                                if (!blnFound)
                                    continue;

                                objEnumRefNode.objDictEnumeration.Add(objTempObjectNode.intArrOrderSet[intLoop2], string.Empty);
                                int intIndexEnum;
                                GetEntryHandleByName("ENUMERATION", objTempObjectNode.strFormatData, out intIndexEnum,true);
                                intIndexEnum -= 3000;
                                foreach (KeyValuePair<int, string> objDicEntry in this.objEnumerationData[intIndexEnum].objDictEnumeration)
                                {
                                    if (objTempObjectNode.intArrOrderSet[intLoop2] == (int)objDicEntry.Key)
                                    {
                                        objEnumRefNode.objDictEnumeration[(int)objDicEntry.Key] = this.objEnumerationData[intIndexEnum].objDictEnumeration[(int)objDicEntry.Key];
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // The derived enumeration is appended, then registered with handle
                    // Count-1+3000, which is the index it just took plus the enumeration offset.
                    // Lookups by "ENUMERATION_" and the derived name therefore reach it.
                    this.objEnumerationData.Add(objEnumRefNode);
                    this.objDictHandleNameColl.Add("ENUMERATION" + "_" + objEnumRefNode.strIdentifer, this.objEnumerationData.Count - 1 + 3000);
                    // The object now points at the derived enumeration, so later lookups through
                    // its strFormatData reach the narrowed set instead of the base one. The
                    // updated node is stored back at intTemp.
                    objTempObjectNode.strFormatData = objEnumRefNode.strIdentifer;
                    objSVDObjectsData[intTemp] = objTempObjectNode;
                }
            }
            // Returns the newly built enumeration when one was made, otherwise the argument as
            // passed in.
            return objEnumRefNode;
        }

        /// <summary>
        /// Finds the EnumRef associated with the object.RefName by calling the GetEntryByNamemethod and then Process of
        /// decoding the objects is done.
        /// </summary>
        /// <param name="objEnumRefNode"> An EnumRef element node under object node</param>
       /// <param name="intTemp"> An index into the objSVDObjectsData collection</param>
       /// <returns>EnumRef element</returns>
        private EnumRefNode HandleEnumReferences(EnumRefNode objEnumRefNode,int intTemp)
        {
              // Follows the same steps as HandleEnumReferencesforUint, but reads the signed
              // intMinLimit, intMaxLimit, intLimitIncrement and intArrLimitSet instead of the uint
              // fields.
              ObjectNode objTempObjectNode = this.objSVDObjectsData[intTemp];
              // Objects that are not string enums, or that have no limits, return the argument
              // unchanged.
              if (objTempObjectNode.enmFormatId == FormatId.StringEnum)
              {
                  if (objTempObjectNode.enmLimit != Limit.NoLimits)
                  {

                      objEnumRefNode = new EnumRefNode(0);
                      // The derived name has the form "&&Enum&&" + base name + "&&" + object
                      // identifier, which keeps one entry per object.
                      objEnumRefNode.strIdentifer = ("&&Enum" + "&&") + objTempObjectNode.strFormatData + "&&" + objTempObjectNode.strIdentifier;                      
                          
                      if (objTempObjectNode.enmLimit == Limit.MinMaxLimit)
                      {
                          
                          // A zero increment becomes 1 so that the division below cannot throw,
                          // and the node written back keeps the 1.
                          if (objTempObjectNode.intLimitIncrement == 0)
                          {
                              objTempObjectNode.intLimitIncrement = 1;
                          }
                          // The division truncates, so signed ranges step the same way. For
                          // example, min -4, max 4 and increment 4 give (4-(-4))/4 = 2 and the
                          // keys -4, 0 and 4.
                          int intNumberofEnumerations = ((objTempObjectNode.intMaxLimit - objTempObjectNode.intMinLimit) / objTempObjectNode.intLimitIncrement);
                          for (int intLoop = 0; intLoop <= intNumberofEnumerations; intLoop++)
                          {
                              // The stepped value is added with an empty label first, so it
                              // appears even when the base enumeration has no such key.
                              objEnumRefNode.objDictEnumeration.Add(objTempObjectNode.intMinLimit + intLoop * objTempObjectNode.intLimitIncrement, string.Empty);
                              int intIndexEnum;
                              GetEntryHandleByName("ENUMERATION", objTempObjectNode.strFormatData, out intIndexEnum,true);
                              // Removing the 3000 enumeration offset turns the handle into an
                              // index into objEnumerationData.
                              intIndexEnum -= 3000;
                              foreach (KeyValuePair<int, string> objDicEntry in this.objEnumerationData[intIndexEnum].objDictEnumeration)
                              {
                                  if ((int)objDicEntry.Key == (objTempObjectNode.intMinLimit + intLoop * objTempObjectNode.intLimitIncrement))
                                  {
                                      objEnumRefNode.objDictEnumeration[(int)objDicEntry.Key] = this.objEnumerationData[intIndexEnum].objDictEnumeration[(int)objDicEntry.Key];
                                  }

                              }
                          }
                      }
                      else if (objTempObjectNode.enmLimit == Limit.SetLimit)
                      {

                          if (objTempObjectNode.blnOrder == false)
                          {
                              // An empty intArrLimitSet is filled by AddEnumValues with every key
                              // of the base enumeration, and the length is read again afterwards.
                              int intNumberofenum = objTempObjectNode.intArrLimitSet.Length;
                              if (intNumberofenum == 0)
                              {
                                  this.AddEnumValues(ref objTempObjectNode);
                                  intNumberofenum = objTempObjectNode.intArrLimitSet.Length;
                              }
                              for (int intLoop = 0; intLoop < intNumberofenum; intLoop++)
                              {
                                  // Keys follow the limit set's order, and each one takes the base
                                  // label when the base enumeration defines it.
                                  objEnumRefNode.objDictEnumeration.Add(objTempObjectNode.intArrLimitSet[intLoop], string.Empty);
                                  int intIndexEnum;
                                  GetEntryHandleByName("ENUMERATION", objTempObjectNode.strFormatData, out intIndexEnum,true);
                                  intIndexEnum -= 3000;
                                  foreach (KeyValuePair<int, string> objDicEntry in this.objEnumerationData[intIndexEnum].objDictEnumeration)
                                  {
                                      if (objTempObjectNode.intArrLimitSet[intLoop] == (int)objDicEntry.Key)
                                      {
                                          objEnumRefNode.objDictEnumeration[(int)objDicEntry.Key] = this.objEnumerationData[intIndexEnum].objDictEnumeration[(int)objDicEntry.Key];
                                          break;
                                      }
                                  }
                              }
                          }
                          else
                          {
                              // Keeps only the order values that also occur in the limit set, in
                              // order-set sequence. An empty limit set is not filled in this
                              // branch, so it yields no keys.
                              for (int intLoop1 = objTempObjectNode.intArrOrderSet.Length, intLoop2 = 0; intLoop2 < intLoop1; intLoop2++)
                              {
                                  bool blnFound = false;
                                  for (int intLoop3 = objTempObjectNode.intArrLimitSet.Length, intLoop4 = 0; intLoop4 < intLoop3; intLoop4++)
                                  {
                                      if (objTempObjectNode.intArrLimitSet[intLoop4] == objTempObjectNode.intArrOrderSet[intLoop2])
                                      {
                                          blnFound = true;
                                          break;
                                      }

                                  }

                                  if (!blnFound)
                                      continue;

                                  objEnumRefNode.objDictEnumeration.Add(objTempObjectNode.intArrOrderSet[intLoop2], string.Empty);
                                  int intIndexEnum;
                                  GetEntryHandleByName("ENUMERATION", objTempObjectNode.strFormatData, out intIndexEnum,true);
                                  intIndexEnum -= 3000;
                                  foreach (KeyValuePair<int, string> objDicEntry in this.objEnumerationData[intIndexEnum].objDictEnumeration)
                                  {
                                      if (objTempObjectNode.intArrOrderSet[intLoop2] == (int)objDicEntry.Key)
                                      {
                                          objEnumRefNode.objDictEnumeration[(int)objDicEntry.Key] = this.objEnumerationData[intIndexEnum].objDictEnumeration[(int)objDicEntry.Key];
                                          break;
                                      }
                                  }
                              }
                          }
                      }
                      // Registers the derived enumeration at its new index plus 3000 under
                      // "ENUMERATION_" and its derived name.
                      this.objEnumerationData.Add(objEnumRefNode);
                      this.objDictHandleNameColl.Add("ENUMERATION" + "_" + objEnumRefNode.strIdentifer, this.objEnumerationData.Count - 1 + 3000);
                      // Repoints the object at the derived enumeration and stores the node back at
                      // intTemp.
                      objTempObjectNode.strFormatData = objEnumRefNode.strIdentifer;
                      objSVDObjectsData[intTemp] = objTempObjectNode;
                  }
              }
              // Returns the derived enumeration when one was built, otherwise the argument
              // unchanged.
              return objEnumRefNode;
          }

        /// <summary>
        /// Fills the limit set of the object node with the keys of its enumeration.
        /// </summary>
        /// <param name="objTempObjectNode">Object node element</param>
        private void AddEnumValues(ref ObjectNode objTempObjectNode)
        {
            int intIndex;
            // Looks up the enumeration named by the node's strFormatData. Its handle minus 3000 is
            // its index in objEnumerationData.
            this.GetEntryHandleByName("ENUMERATION", objTempObjectNode.strFormatData, out intIndex,true);
            int intarrayindex = intIndex - 3000;
            // Sizes intArrLimitSet to the key count and copies the keys in the order the key
            // collection enumerates them, replacing any existing set. Because the node is passed
            // by ref, the caller's variable receives the new array.
            objTempObjectNode.intArrLimitSet = new int[this.objEnumerationData[intarrayindex].objDictEnumeration.Keys.Count];
            this.objEnumerationData[intarrayindex].objDictEnumeration.Keys.CopyTo(objTempObjectNode.intArrLimitSet, 0);
        }

        /// <summary>
        /// Fills the uint limit set of the object node with the keys of its enumeration.
        /// </summary>
        /// <param name="objTempObjectNode">Object node element</param>
        private void AddEnumValuesForUint(ref ObjectNode objTempObjectNode)
        {
            int intIndex;
            // Uses the same lookup as AddEnumValues, turning the handle into an index by
            // subtracting the 3000 enumeration offset.
            this.GetEntryHandleByName("ENUMERATION", objTempObjectNode.strFormatData, out intIndex,true);
            int intarrayindex = intIndex - 3000;
            objTempObjectNode.uintArrLimitSet = new uint[this.objEnumerationData[intarrayindex].objDictEnumeration.Keys.Count];
            int intCount = 0;
            // The keys are int, so each one is cast to uint individually. In an unchecked context
            // a negative key wraps around, so -1 becomes 4294967295.
            foreach (int intVal in this.objEnumerationData[intarrayindex].objDictEnumeration.Keys)
            {
                objTempObjectNode.uintArrLimitSet[intCount] = (uint)intVal;
                intCount++;
            }
        }

        /// <summary>
        /// Parsing of the svd file with respect to Objects element
        /// </summary>
        /// <returns>true if Objects element exist , flase if not exist</returns>
        private bool ParseObjects()
        {
            try
            {
                string strIndex;
                // SelectSingleNode, using the SVD prefix from objXmlNamespaceManager, returns the
                // first OBJECTS element anywhere in the document. Any later OBJECTS element is
                // ignored.
                XmlNode objObjectNode = objXMLdoc.SelectSingleNode("//SVD:OBJECTS", objXmlNamespaceManager);
                // A missing OBJECTS section is logged as a fault and ends parsing with false.
                if (objObjectNode == null)
                {
                    Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Fault, "Not able to find the Object section in the SVD-XML file");
                    return false;
                }
                foreach (XmlNode objTempNode in objObjectNode.ChildNodes)
                {
                    // Only element children are handled, so comments and whitespace between
                    // entries are skipped.
                    if (objTempNode.NodeType == XmlNodeType.Element)
                    {
                        switch (objTempNode.Name)
                        {

                            case "Object":

                                // A fresh node is created for each Object element. Any field no
                                // child sets keeps the value from new ObjectNode().
                                ObjectNode objTempObjectNode = new ObjectNode();

                                foreach (XmlNode objChildNode in objTempNode.ChildNodes)
                                {
                                    if (objTempNode.NodeType != XmlNodeType.Element) continue;
                                    // The identifier comes from the parent Object element's
                                    // Identifier attribute and is set again for each child. An
                                    // Object with no child nodes therefore never has it assigned
                                    // here.
                                    objTempObjectNode.strIdentifier = objTempNode.Attributes["Identifier"].InnerText;
                                    switch (objChildNode.Name)
                                    {
                                        case "DataType":
                                            // GetDataType maps the Name attribute, and Length is
                                            // parsed as an int with objCulture. A non-numeric
                                            // Length throws FormatException, which is caught below
                                            // and ends the parse with false.
                                            objTempObjectNode.enmDataTypeId = GetDataType(objChildNode.Attributes["Name"].InnerText);
                                            objTempObjectNode.intDataLength = Convert.ToInt32(objChildNode.Attributes["Length"].InnerText, objCulture);
                                            break;

                                        case "Format":
                                            objTempObjectNode.enmFormatId = GetFormatType(objChildNode.Attributes["Name"].InnerText);
                                            // Only string-enum formats read the EnumRef attribute,
                                            // which the enum-handling methods above later treat as
                                            // the base enumeration name.
                                            if (objTempObjectNode.enmFormatId == FormatId.StringEnum)
                                            {
                                                objTempObjectNode.strFormatData = objChildNode.Attributes["EnumRef"].InnerText;
                                            }
                                            break;

                                        case "Default":
                                            // A false result from GetDefaultData, GetMaxMin or
                                            // GetOrder ends the whole parse before the current
                                            // object is stored. The ReRead and Flags calls have no
                                            // result checked.
                                            if (GetDefaultData(ref objTempObjectNode, objChildNode.InnerText) == false) return false;
                                            break;
                                        case "HelpIndex":
                                            objTempObjectNode.strHelpIndex = objChildNode.InnerText;
                                            break;

                                        case "ConvertOffset":
                                            // The offset and factor are parsed with objCulture, so
                                            // the decimal separator follows that culture rather
                                            // than the machine's setting.
                                            objTempObjectNode.dblConvertOffset = Convert.ToDouble(objChildNode.InnerText, objCulture);
                                            break;

                                        case "ConvertFactor":
                                            objTempObjectNode.dblConvertFactor = Convert.ToDouble(objChildNode.InnerText, objCulture);
                                            break;

                                        case "ReRead":
                                            GetReReadObjects(ref objTempObjectNode, objChildNode.InnerText);
                                            break;

                                        case "Label":
                                            objTempObjectNode.strLabel = objChildNode.InnerText;
                                            break;

                                        case "Unit":
                                            objTempObjectNode.strUnitObject = objChildNode.InnerText;
                                            break;

                                        case "Limit":
                                            // GetMaxMin receives the whole Limit element rather
                                            // than its text, so it can read attributes and child
                                            // elements.
                                            if (GetMaxMin(ref objTempObjectNode, objChildNode) == false) return false;
                                            break;

                                        case "Order":
                                            if (GetOrder(ref objTempObjectNode, objChildNode.InnerText) == false) return false;
                                            break;

                                        case "Flags":
                                            AttachFlags(ref objTempObjectNode, objChildNode.InnerText);
                                            break;

                                        // Child elements with any other name are ignored.
                                        default: break;

                                    }
                                }
                                // The handle key is "OBJECT_" followed by the identifier.
                                strIndex = "OBJECT" + "_" + objTempObjectNode.strIdentifier;
                                try
                                {
                                    // The handle Count+10000 is taken before the Add, so it equals
                                    // the index the node receives. The handle is registered first,
                                    // so a rejected duplicate throws before the node is appended,
                                    // and the list and handle table stay in step.
                                    this.objDictHandleNameColl.Add(strIndex, objSVDObjectsData.Count + 10000);
                                    objSVDObjectsData.Add(objTempObjectNode);
                                }
                                catch (ArgumentNullException)
                                {
                                    // ArgumentNullException is caught before ArgumentException
                                    // because it derives from it. All three branches log at
                                    // information level and continue with the next child of
                                    // OBJECTS without storing this object.
                                    Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Information, strIndex + " occurs more than once in SVD");
                                }
                                catch (ArgumentException)
                                {
                                    Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Information, strIndex + " occurs more than once in SVD");
                                }
                                catch (Exception)
                                {
                                    Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Information, strIndex + "  generic occurs more than once in SVD");
                                }
                                break;
                            case "EnumRef":
                                // EnumRef elements inside OBJECTS are handed to ParseEnumObjects,
                                // and a false result ends the parse.
                                if (this.ParseEnumObjects(objTempNode) == false) return false;
                                break;
                            default:
                                break;
                        }
                    }
                }

            }
            catch (XmlException objXmlException)
            {
                // Every exception thrown while parsing the section ends in one of these handlers.
                // Each handler logs the message and source as critical and returns false, and the
                // final catch of Exception means none reaches the caller.
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Critical, objXmlException.Message + "\n" + objXmlException.Source);
                return false;
            }
            catch (InvalidCastException objInvalidCast)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Critical, objInvalidCast.Message + "\n" + objInvalidCast.Source);
                return false;
            }
            catch (ArgumentException objArgumentException)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Critical, objArgumentException.Message + "\n" + objArgumentException.Source);
                return false;
            }
            catch (FormatException objFormatException)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Critical, objFormatException.Message + "\n" + objFormatException.Source);
                return false;
            }
            catch (OverflowException objOverflowException)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Critical, objOverflowException.Message + "\n" + objOverflowException.Source);
                return false;
            }
            catch (Exception objException)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Critical, objException.Message + "\n" + objException.Source);
                return false;
            }
            // Success is reported only after every child of OBJECTS has been processed.
            return true;
        }

        /// <summary>
        /// Parsing of the device description file with respect to Sequences element
        /// </summary>
        /// <returns>true if Sequences element exist , flase if not exist</returns>
        private bool ParseSequences()
        {
            try
            {
                // Takes the first SEQUENCES element in the document through the SVD namespace
                // prefix.
                XmlNode objSequencesNode = objXMLdoc.SelectSingleNode("//SVD:SEQUENCES", objXmlNamespaceManager);
                // A missing section is logged as a fault and returns false.
                if (objSequencesNode == null)
                {
                    Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Fault, "Not able to find the Sequences section in the SVD-XML file");
                    return false;
                }
                foreach (XmlNode objTempNode in objSequencesNode.ChildNodes)
                {
                    if (objTempNode.NodeType == XmlNodeType.Element)
                    {
                        // Every element child becomes a sequence. An element with a name other
                        // than DynaSequence or Sequence keeps only its identifier.
                        SequenceNode objTempSequenceNode = new SequenceNode();
                        // The XmlAttributeCollection indexer returns null for an absent attribute,
                        // so a child without Identifier throws here. Only XmlException is caught
                        // in this method, so that exception reaches the caller.
                        objTempSequenceNode.strIdentifier = objTempNode.Attributes["Identifier"].Value;
                        switch (objTempNode.Name)
                        {
                            case "DynaSequence":
                                // DynaSequence is always a browse sequence, and only its Records
                                // child is read.
                                objTempSequenceNode.enmDirectionTypeId = DirectionTypeId.Browse;
                                foreach (XmlNode objChildNode in objTempNode.ChildNodes)
                                {
                                    if (objChildNode.NodeType == XmlNodeType.Element)
                                    {
                                        if (objChildNode.Name.Equals("Records"))
                                        {
                                            // The Records text is trimmed and split on the space
                                            // character only, dropping empty pieces. " R1  R2 "
                                            // gives R1 and R2, while names separated by tabs or
                                            // line breaks stay joined in one piece.
                                            objTempSequenceNode.strArrObject = objChildNode.InnerText.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                                        }
                                    }
                                }
                                break;

                            case "Sequence":
                                foreach (XmlNode objChildNode in objTempNode.ChildNodes)
                                {
                                    if (objChildNode.NodeType == XmlNodeType.Element)
                                    {
                                        if (objChildNode.Name.Equals("Type"))
                                        {
                                            // The Type text is compared exactly. READ maps to
                                            // Upload and WRITE to Download, while any other text,
                                            // including lower case, leaves the direction unset by
                                            // this loop.
                                            if (objChildNode.InnerText.Equals("READ"))
                                            {
                                                objTempSequenceNode.enmDirectionTypeId = DirectionTypeId.Upload;
                                            }
                                            else if (objChildNode.InnerText.Equals("WRITE"))
                                            {
                                                objTempSequenceNode.enmDirectionTypeId = DirectionTypeId.Download;
                                            }
                                        }
                                        else if (objChildNode.Name.Equals("Records"))
                                        {
                                            objTempSequenceNode.strArrObject = objChildNode.InnerText.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                                        }
                                    }
                                }
                                break;

                        }
                        // The sequence is appended before it is registered, so the handle
                        // Count-1+8000 is its new index plus the sequence offset. If the handle
                        // Add throws, the sequence stays appended and the exception reaches the
                        // caller.
                        objSequencesNodeData.Add(objTempSequenceNode);
                        objDictHandleNameColl.Add("SEQUENCE" + "_" + objTempSequenceNode.strIdentifier, objSequencesNodeData.Count - 1 + 8000);

                    }
                }



            }
            catch (XmlException objXmlException)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Critical, objXmlException.Message + "\n" + objXmlException.Source);
                return false;
            }

            return true;
        }


        /// <summary>
        /// Parsing of the device description file with respect to Records element
        /// </summary>
        /// <returns>true if Records element exist , flase if not exist</returns>
        private bool ParseRecords()
        {
            try
            {
                // Takes the first RECORDS element in the document, and logs a fault and returns
                // false if there is none.
                XmlNode objRecordsNode = objXMLdoc.SelectSingleNode("//SVD:RECORDS", objXmlNamespaceManager);
                if (objRecordsNode == null)
                {
                    Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Fault, "Not able to find the Records section in the SVD-XML file");
                    return false;
                }
                foreach (XmlNode objTempNode in objRecordsNode.ChildNodes)
                {
                    if (objTempNode.NodeType == XmlNodeType.Element)
                    {
                        // The three field lists start empty for every record, so each stored
                        // record has non-null lists even when it has no field elements.
                        RecordNode objTempRecordNode = new RecordNode();
                        objTempRecordNode.lstFields = new List<RecordStructureField>();
                        objTempRecordNode.lstFieldsIn = new List<RecordStructureField>();
                        objTempRecordNode.lstFieldsOut = new List<RecordStructureField>();
                        if (objTempNode.Name.Equals("Record"))
                        {
                            // A plain Record is marked as a normal record before its children are
                            // read.
                            objTempRecordNode.enmRecordTypeId = RecordTypeId.NormalRecord;

                            objTempRecordNode.strIdentifier = objTempNode.Attributes["Identifier"].Value;
                            // Children are not filtered by node type. Comment and text nodes have
                            // names such as #comment and #text, which match no case and are
                            // skipped.
                            foreach (XmlNode objChildNode in objTempNode.ChildNodes)
                            {
                                switch (objChildNode.Name)
                                {
                                    case "DataLength":
                                        GetDataLength(ref objTempRecordNode, objChildNode.InnerText);
                                        break;

                                    case "Fields":
                                        // lstFields is replaced by a new empty list before
                                        // GetStructureFields runs. A false result from this or any
                                        // other helper ends the whole parse with false.
                                        objTempRecordNode.lstFields = new List<RecordStructureField>();
                                        if (GetStructureFields(ref objTempRecordNode, objChildNode) == false) return false;
                                        break;

                                    case "ReadRequest":
                                        if (GetReadRequest(ref objTempRecordNode, objChildNode.InnerText) == false) return false;
                                        break;

                                    case "WriteRequest":
                                        if (GetWriteRequest(ref objTempRecordNode, objChildNode.InnerText) == false) return false;
                                        break;
                                }
                            }
                        }
                        else if (objTempNode.Name.Equals("DynaRecord"))
                        {
                            // Before a DynaRecord is read, its shape is checked. If it has a
                            // ReadRequest, it must also have a Fields_Out child, or the record is
                            // skipped without being stored. blnReadInCheck records whether a
                            // Fields_In is present as well.
                            bool blnPreDefinedReadBrowseRecord = false;
                            bool blnReadInCheck = false;
                            bool blnPreDefinedWriteBrowseRecord = false;
                            bool blnWriteOutCheck = false;
                            bool blnSkipRecord = false;
                            foreach (XmlNode objPreDefBrowse in objTempNode.ChildNodes)
                            {
                                if (objPreDefBrowse.Name.Equals("ReadRequest"))
                                {
                                    // The inner scan covers all children of the DynaRecord, so
                                    // Fields_Out and Fields_In count wherever they appear relative
                                    // to the ReadRequest.
                                    foreach (XmlNode objPreDefBrowseParam in objTempNode.ChildNodes)
                                    {
                                        if (objPreDefBrowseParam.Name.Equals("Fields_Out"))
                                        {
                                            blnPreDefinedReadBrowseRecord = true;
                                        }
                                        if (objPreDefBrowseParam.Name.Equals("Fields_In"))
                                        {
                                            blnReadInCheck = true;
                                        }
                                    }
                                    if (blnPreDefinedReadBrowseRecord)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        blnSkipRecord = true;
                                        break;
                                    }
                                }
                            }
                            // A read request without Fields_Out drops this record and moves on to
                            // the next child of RECORDS, with no log entry.
                            if (blnSkipRecord) continue;
                            // The write check runs only when the record is not a read browse
                            // record. A record with neither ReadRequest nor WriteRequest passes
                            // both checks and is read below with both flags false.
                            if (!blnPreDefinedReadBrowseRecord)
                            {
                                foreach (XmlNode objPreDefBrowse in objTempNode.ChildNodes)
                                {
                                    if (objPreDefBrowse.Name.Equals("WriteRequest"))
                                    {
                                        foreach (XmlNode objPreDefBrowseParam in objTempNode.ChildNodes)
                                        {
                                            if (objPreDefBrowseParam.Name.Equals("Fields_In"))
                                            {
                                                blnPreDefinedWriteBrowseRecord = true;
                                            }
                                            if (objPreDefBrowseParam.Name.Equals("Fields_Out"))
                                            {
                                                blnWriteOutCheck = true;
                                            }
                                        }
                                        // A WriteRequest needs Fields_In and no Fields_Out. For
                                        // example, Fields_In alone passes, while both fields
                                        // elements, or neither, stop the entire parse with false
                                        // rather than skipping the record.
                                        if (blnPreDefinedWriteBrowseRecord && !blnWriteOutCheck)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }

                                }

                            }


                            // The identifier is read only after the shape checks, so a skipped
                            // record never reads it.
                            objTempRecordNode.strIdentifier = objTempNode.Attributes["Identifier"].Value;
                            foreach (XmlNode objChildNode in objTempNode.ChildNodes)
                            {
                                switch (objChildNode.Name)
                                {
                                    case "Fields_In":
                                        // Fields_In goes through GetStructureFieldsforIn, and a
                                        // false result ends the parse.
                                        if (GetStructureFieldsforIn(ref objTempRecordNode, objChildNode) == false) return false;
                                        break;
                                    case "Fields_Out":
                                        // lstFields is reset to a new empty list before
                                        // GetStructureFieldsOut runs.
                                        objTempRecordNode.lstFields = new List<RecordStructureField>();
                                        if (GetStructureFieldsOut(ref objTempRecordNode, objChildNode) == false) return false;
                                        break;

                                    case "ReadRequest":
                                        // The flags gathered in the checks tell the request
                                        // parsers whether the record also had Fields_In:
                                        // blnReadInCheck for reads and
                                        // blnPreDefinedWriteBrowseRecord for writes.
                                        if (GetReadRequestForDyna(ref objTempRecordNode, objChildNode.InnerText, blnReadInCheck) == false) return false;
                                        break;

                                    case "WriteRequest":
                                        if (GetWriteRequestForDyna(ref objTempRecordNode, objChildNode.InnerText, blnPreDefinedWriteBrowseRecord) == false) return false;
                                        break;
                                }
                            }
                        }
                        try
                        {
                            // The record is appended before its handle Count-1+5000 is registered.
                            // When a duplicate identifier makes the handle Add throw, the record
                            // remains in objRecordsNodeData without a handle, a warning is logged
                            // and parsing continues. Elements named other than Record or
                            // DynaRecord also reach this point with only their empty lists.
                            this.objRecordsNodeData.Add(objTempRecordNode);
                            this.objDictHandleNameColl.Add("RECORD" + "_" + objTempRecordNode.strIdentifier, this.objRecordsNodeData.Count - 1 + 5000);
                        }
                        catch (ArgumentException objArgException)
                        {
                            Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Warning, "Duplicate Record -> " + objTempRecordNode.strIdentifier + "\n" + objArgException.Message + "\n" + objArgException.Source);
                        }
                    }
                }



            }
            catch (XmlException objXmlException)
            {
                // Only XmlException is turned into false here. Other exceptions, such as the one
                // raised by reading a missing Identifier attribute, reach the caller.
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Critical, objXmlException.Message + "\n" + objXmlException.Source);
                return false;
            }
           
            return true;
        }


        /// <summary>
        /// Parsing of the device description file with respect to Menus element
        /// </summary>
        private bool ParseMenusNode()
        {
            try
            {
                // Takes the first MENUS element, and logs a fault and returns false when it is
                // absent.
                XmlNode objMenusNode = objXMLdoc.SelectSingleNode("//SVD:MENUS", objXmlNamespaceManager);
                if (objMenusNode == null)
                {
                    Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Fault, "Not able to find the Menus section in the SVD-XML file");
                    return false;
                }
                foreach (XmlNode objMenuChildNode in objMenusNode.ChildNodes)
                {
                    // The try sits inside the loop so the failing child's name can be logged, but
                    // the first ArgumentException still ends the whole parse with false.
                    try
                    {
                        if (objMenuChildNode.NodeType != XmlNodeType.Element) continue;
                        if (objMenuChildNode.Name.Equals("MENUITEM"))
                        {
                            // MenuItem is used without new and its fields are assigned one by one,
                            // which C# allows only for a struct, so both fields must be set before
                            // it is added.
                            MenuItem objTempMenuNode;
                            objTempMenuNode.strIdentifier = objMenuChildNode.Attributes["Identifier"].InnerText;
                            Dictionary<string, string> objMenuItemFields = new Dictionary<string, string>();


                            // Each non-comment child is stored under its element name. A child
                            // with attributes contributes its Identifier attribute, and any other
                            // child contributes its inner text. A second child with the same name
                            // makes Dictionary.Add throw ArgumentException, which ends the parse
                            // with false.
                            foreach (XmlNode objMenuItemField in objMenuChildNode.ChildNodes)
                            {
                                if (objMenuItemField.NodeType != XmlNodeType.Comment)
                                {
                                    if (objMenuItemField.Attributes.Count > 0)
                                    {
                                        objMenuItemFields.Add(objMenuItemField.Name, objMenuItemField.Attributes["Identifier"].InnerText);
                                    }
                                    else
                                        objMenuItemFields.Add(objMenuItemField.Name, objMenuItemField.InnerText);
                                }
                            }
                            objTempMenuNode.objDictMenuItem = objMenuItemFields;
                            this.objMenuItemsData.Add(objTempMenuNode);
                            // Registers the item at its index plus the menu-item offset 2000 under
                            // "MENUITEM_" and its identifier. A duplicate identifier also lands in
                            // the ArgumentException handler.
                            this.objDictHandleNameColl.Add("MENUITEM" + "_" + objTempMenuNode.strIdentifier, this.objMenuItemsData.Count - 1 + 2000);
                        }
                        else if (objMenuChildNode.Name.Equals("MENU"))
                        {
                            MainMenus objTempMainMenu = new MainMenus();
                            List<MainMenuItemField> tempMainMenuItemFieldList = new List<MainMenuItemField>();

                            foreach (XmlNode objSubMenu in objMenuChildNode.ChildNodes)
                            {
                                // The identifier is assigned again for every child. A MENU with no
                                // child nodes keeps the identifier from new MainMenus().
                                objTempMainMenu.strIdentifer = objMenuChildNode.Attributes["Identifier"].InnerText;

                                if (objSubMenu.NodeType == XmlNodeType.Element)
                                {
                                    // The Type element name is matched ignoring case, and its text
                                    // is compared ignoring case with objCulture. Root and Sub set
                                    // the level, and any other text gives MenuLevel.None.
                                    if (objSubMenu.Name.Equals("Type", StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        string strSubMenuOption = objSubMenu.InnerText;
                                        if (string.Compare(strSubMenuOption, "Root", true, this.objCulture) == 0)
                                        {
                                            objTempMainMenu.enmMenuLevel = MenuLevel.Root;
                                        }
                                        else if (string.Compare(strSubMenuOption, "Sub", true, this.objCulture) == 0)
                                        {
                                            objTempMainMenu.enmMenuLevel = MenuLevel.Sub;
                                        }
                                        else
                                        {
                                            objTempMainMenu.enmMenuLevel = MenuLevel.None;
                                        }
                                    }

                                    // Any element child with child nodes contributes each of its
                                    // element children as an entry with an int Mode and an
                                    // Identifier. Text inside Type is filtered out by the element
                                    // check. A non-numeric Mode throws FormatException, which this
                                    // method does not catch.
                                    if(objSubMenu.ChildNodes.Count>0)
                                    {
                                        foreach(XmlNode objSubMenuChildNode in objSubMenu.ChildNodes)
                                        {
                                            if (objSubMenuChildNode.NodeType == XmlNodeType.Element)
                                            {
                                                MainMenuItemField objTempMainMenuItemField = new MainMenuItemField();
                                                objTempMainMenuItemField.intMode = Convert.ToInt32(objSubMenuChildNode.Attributes["Mode"].InnerText, this.objCulture);
                                                objTempMainMenuItemField.strIdentifer = objSubMenuChildNode.Attributes["Identifier"].InnerText;
                                                tempMainMenuItemFieldList.Add(objTempMainMenuItemField);
                                            }
                                        }
                                    }


                                }
                                // The same list is assigned after every child, so the menu ends up
                                // with all entries collected across its children in document
                                // order.
                                objTempMainMenu.lstMainMenuItemField = tempMainMenuItemFieldList;

                            }
                            this.objMainMenuData.Add(objTempMainMenu);
                            // Registers the menu at its index plus the menu offset 1000. A
                            // duplicate identifier raises ArgumentException, which ends the parse
                            // with false.
                            this.objDictHandleNameColl.Add("MENU" + "_" + objTempMainMenu.strIdentifer, this.objMainMenuData.Count - 1 + 1000);
                        }
                    }
                    catch (ArgumentException objArgException)
                    {
                        Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Critical, objArgException.Message + " - " + objMenuChildNode.Name + "\n" + objArgException.Source);
                        return false;
                    }
                }
            }
            catch (XmlException objXmlException)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Critical, objXmlException.Message + "\n" + objXmlException.Source);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Parsing of the device description file with respect to Observe Objects element
        /// </summary>
        private bool ParseObserveObjectsNode()
        {

            try
            {
                // Takes the first ObserveObjects element, and logs a fault and returns false when
                // it is missing.
                XmlNode objObserveObjectsMainNode = objXMLdoc.SelectSingleNode("//SVD:ObserveObjects", objXmlNamespaceManager);
                if (objObserveObjectsMainNode == null)
                {
                    Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Fault, "Not able to find the ObserveObjects section in the SVD-XML file");
                    return false;
                }
                foreach (XmlNode objObserveObjectsChildNode in objObserveObjectsMainNode.ChildNodes)
                {

                    if (objObserveObjectsChildNode.NodeType == XmlNodeType.Element)
                    {
                        // ObserveObjects is assigned field by field without new, which C# allows
                        // only for a struct.
                        ObserveObjects objObserveObjectsNode;
                        // short.Parse uses the current culture, not objCulture. Text outside
                        // -32768..32767 throws OverflowException and non-numeric text throws
                        // FormatException, and neither is caught in this method.
                        objObserveObjectsNode.shOrder = short.Parse(objObserveObjectsChildNode.Attributes["Order"].InnerText);
                        Dictionary<string, string> objObserveObjectDetails = new Dictionary<string, string>();
                        // All child nodes, not only elements, are stored by node name with their
                        // inner text. A repeated name makes Dictionary.Add throw.
                        foreach (XmlNode objObserveNode in objObserveObjectsChildNode.ChildNodes)
                            objObserveObjectDetails.Add(objObserveNode.Name, objObserveNode.InnerText);

                        objObserveObjectsNode.objDictObserveObjects = objObserveObjectDetails;
                        // Observe objects are kept only in document order in
                        // objObserveObjectsNodeData and get no handle in objDictHandleNameColl.
                        objObserveObjectsNodeData.Add(objObserveObjectsNode);

                    }
                }



            }
            catch (XmlException objXmlException)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Critical, objXmlException.Message + "\n" + objXmlException.Source);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Parsing of the device description file with respect to Easy Setup element
        /// </summary>
        private bool ParseEasySetupNode()
        {
            try
            {
                // Takes the first EasySetup element in the document through the SVD prefix.
                XmlNode objEasySetupMainNode = objXMLdoc.SelectSingleNode("//SVD:EasySetup", objXmlNamespaceManager);
                if (objEasySetupMainNode == null)
                {
                    // Unlike the other sections, EasySetup is optional. Its absence is logged at
                    // information level and the method still reports success.
                    Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Information, "Not able to find the EasySetup section in the SVD-XML file");
                    return true;
                }

                foreach (XmlNode objTempNode in objEasySetupMainNode.ChildNodes)
                {
                    if (objTempNode.NodeType == XmlNodeType.Element)
                    {
                        // The Steps, ReadSequence and WriteSequence text goes into the single
                        // objEasySetupNodeData. A repeated element overwrites the earlier value,
                        // and other element names are ignored.
                        if (objTempNode.Name.Equals("Steps"))
                        {
                            this.objEasySetupNodeData.strSteps = objTempNode.InnerText;
                        }
                        else if (objTempNode.Name.Equals("ReadSequence"))
                        {
                            // The read sequence is stored as the upload value, matching the
                            // READ-to-Upload mapping used for sequences.
                            this.objEasySetupNodeData.strUpload = objTempNode.InnerText;
                        }
                        else if (objTempNode.Name.Equals("WriteSequence"))
                        {
                            this.objEasySetupNodeData.strDownload = objTempNode.InnerText;
                        }
                    }
                }

            }
            catch (XmlException objXmlException)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Critical, objXmlException.Message + "\n" + objXmlException.Source);
                return false;
            }
            // Returns true once every child has been read, whether or not any of the three
            // elements was present.
            return true;
        }
        #endregion
    }
    #endregion
}
