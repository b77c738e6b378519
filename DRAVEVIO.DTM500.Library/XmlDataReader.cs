/*
 * Loads an XML file once and flattens the root element's direct child elements into a name-to-text
 * map, which GetValue reads. A missing key returns an empty string.
 */
using System.Xml;
using System.Collections.Generic;

namespace DRAVEVIO.DTM500.Library
{
    public class XmlDataReader
    {
        private XmlDocument objDataReader = null;
        private Dictionary<string, string> objCollection = null;
        public XmlDataReader(string sFileName)
        {
            objDataReader = new XmlDocument();
            // A null resolver stops the load from fetching external resources the document refers
            // to.
            objDataReader.XmlResolver = null;
            objDataReader.Load(sFileName);
            ParseXML();
        }

        private void ParseXML()
        {
            objCollection = new Dictionary<string, string>();
            foreach (XmlNode node in objDataReader.DocumentElement.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element)
                {
                    // Add throws on a repeated element name, so duplicate siblings make the
                    // constructor fail. InnerText joins the text of any nested elements.
                    objCollection.Add(node.Name, node.InnerText);
                }
            }
        }

        public string GetValue(string sKey)
        {
            try
            {
                return objCollection[sKey];
            }
            catch (KeyNotFoundException)
            {
                return string.Empty;
            }
        }
    }
}
