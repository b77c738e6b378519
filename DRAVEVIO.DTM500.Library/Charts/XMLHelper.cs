/*
 * Reading the trend configuration document (017 XmlLoader): the elements of one name under the root
 * element, the first child element of a name, the child elements of a name and an element's text.
 */
using System.Collections.Generic;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    internal static class XMLHelper
    {
        /// <summary>The elements named strName under the root element strParent; null when there are none.</summary>
        internal static XmlNode[] GetSpecificNode(XmlDocument objDocument, string strParent, string strName)
        {
            XmlElement objRoot = objDocument.DocumentElement;
            if (objRoot == null || objRoot.Name != strParent)
            {
                return null;
            }
            XmlNode[] arrNodes = GetChildNodes(objRoot.ChildNodes, strName);
            return arrNodes.Length == 0 ? null : arrNodes;
        }

        /// <summary>The first child element named strName; null when there is none.</summary>
        internal static XmlNode GetSpecificNode(XmlNode objNode, string strName)
        {
            return (objNode == null) ? null : objNode[strName];
        }

        internal static XmlNode[] GetChildNodes(XmlNodeList objNodes, string strName)
        {
            List<XmlNode> lstNodes = new List<XmlNode>();
            foreach (XmlNode objNode in objNodes)
            {
                if (objNode.NodeType == XmlNodeType.Element && objNode.Name == strName)
                {
                    lstNodes.Add(objNode);
                }
            }
            return lstNodes.ToArray();
        }

        internal static string GetNodeValue(XmlNode objNode)
        {
            return (objNode == null) ? string.Empty : objNode.InnerText.Trim();
        }
    }
}
