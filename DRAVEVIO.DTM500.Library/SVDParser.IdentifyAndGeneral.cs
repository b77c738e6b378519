/*
 * Fills two collections shared across the class from an already loaded SVD XML document: the
 * GENERAL section becomes name/value pairs in objGeneralNodeData, and the IdentifyObjects section
 * becomes groups of fields in objIdentifyNodeData. Each method finds its section with a //SVD:
 * query through objXmlNamespaceManager, so objXMLdoc must be loaded and the SVD prefix bound
 * first. On failure each logs through the debugger helper and returns false, keeping any entries
 * it has already added.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace DRAVEVIO.DTM500.Library
{
    public sealed partial class SVDParser : DRAVEVIO.DTM500.Library.IDDManager
    {
        /// <summary>
        /// Each element child of the section becomes one IdentifyNode holding the element's name,
        /// its Text attribute and the fields built from its own element children. Text, comment and
        /// other non-element nodes are skipped at both levels.
        /// </summary>
        private bool ParseIdentifyNode()
        {
            try
            {
                XmlNode objIdentifyNode = objXMLdoc.SelectSingleNode(string.Concat(CONSTANTS.XMLTAG_SVDNAMESPCAE,CONSTANTS.CONST_IDENTIFYOBJECTS),objXmlNamespaceManager);
                if (objIdentifyNode == null)
                {
                    Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.ERROR, "Not able to find the Identify section in the SVD-XML file");
                    return false;
                }
                if(objIdentifyNode.Attributes.Count >0)
                {
                    // Only the first attribute of the section element is kept, whatever its name.
                    // If the element has no attributes, strWarningData keeps the value it already
                    // had.
                    strWarningData = objIdentifyNode.Attributes[0].Value;
                }
                foreach (XmlNode objNode in objIdentifyNode.ChildNodes)
                {
                    if (objNode.NodeType == XmlNodeType.Element)
                    {
                        // IdentifyNode is a struct filled field by field. C# requires every field
                        // to be assigned before the value is used, so any field added to
                        // IdentifyNode needs an assignment here.
                        IdentifyNode objNodeData;
                        objNodeData.strName = objNode.Name;
                        objNodeData.strText = objNode.Attributes[CONSTANTS.CONST_TEXT].InnerText;

                        List<IdentifySVDObjectField> listObj = new List<IdentifySVDObjectField>();
                        foreach (XmlNode objChildNode in objNode.ChildNodes)
                        {
                            if (objChildNode.NodeType == XmlNodeType.Element)
                            {
                                // Child elements without attributes are skipped. Those with any
                                // attribute must carry all four of Name, SVDObjectName, Text and
                                // Type.
                                if (objChildNode.Attributes.Count > 0)
                                {
                                    IdentifySVDObjectField objFieldData;
                                    objFieldData.strName = objChildNode.Attributes[CONSTANTS.CONST_NAME].InnerText;
                                    objFieldData.strSVDObjectName = objChildNode.Attributes[CONSTANTS.CONST_SVDOBJECTNAME].InnerText;
                                    objFieldData.strText = objChildNode.Attributes[CONSTANTS.CONST_TEXT].InnerText;
                                    objFieldData.strType = objChildNode.Attributes[CONSTANTS.CONST_TYPE].InnerText;

                                    listObj.Add(objFieldData);
                                }
                            }
                        }
                        // A group with no qualifying children still gets an empty list, never
                        // null.
                        objNodeData.lstIdentifySVDObjectField = listObj;
                        objIdentifyNodeData.Add(objNodeData);
                    }
                }
            }
            catch (XmlException objexcep)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.FATAL, objexcep.Message + "\n" + objexcep.Source);
                return false;
            }
            catch (NullReferenceException objNullExcep)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.FATAL, objNullExcep.Message + "\n" + objNullExcep.Source);
                return false;
            }
            return true;

        }

        /// <summary>
        /// With attributes, an element adds one entry per attribute, keyed
        /// ElementName_AttributeName, plus its bare name mapped to the value of its first
        /// attribute. Without attributes, its name maps to its inner text. Example: InterfaceParent
        /// with SendTimeOut 5 and MaxPDULength 240 adds InterfaceParent_SendTimeOut=5,
        /// InterfaceParent_MaxPDULength=240 and InterfaceParent=5.
        /// </summary>
        private bool ParseGeneralNode()
        {
            try
            {
                XmlNode objGenERALNode = objXMLdoc.SelectSingleNode(string.Concat(CONSTANTS.XMLTAG_SVDNAMESPCAE,CONSTANTS.CONST_GENERAL),objXmlNamespaceManager);
                if (objGenERALNode == null)
                {
                    Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.ERROR, "Not able to find the General section in the SVD-XML file");
                    return false;
                }
                foreach (XmlNode objNode in objGenERALNode.ChildNodes)
                {
                    if (objNode.NodeType == XmlNodeType.Element)
                    {
                        try
                        {
                            if (objNode.Attributes.Count > 0)
                            {
                                foreach (XmlAttribute objChildNode in objNode.Attributes)
                                {
                                    objGeneralNodeData.Add(string.Concat(objNode.Name, CONSTANTS.GENERAL_DELIMITOR, objChildNode.Name), objChildNode.InnerText);
                                }
                                objGeneralNodeData.Add(objNode.Name, objNode.Attributes[0].InnerText);
                            }
                            else
                            {
                                // InnerText joins the text of all descendants, so any nested child
                                // elements are flattened into one string.
                                objGeneralNodeData.Add(objNode.Name, objNode.InnerText);
                            }
                        }
                        catch (System.ArgumentException objExcep)
                        {
                            // Add threw because the key was already present, for example a
                            // repeated element name. Parsing stops here and the entries added
                            // before are kept.
                            Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.FATAL, objExcep.Message + " - " + objNode.Name + "\n" + objExcep.Source);
                            return false;
                        }
                    }
                }
            }
            catch (XmlException objexcep)
            {
                Helper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.FATAL, objexcep.Message + "\n" + objexcep.Source);
                return false;
            }
            return true;
        }
    }
}
