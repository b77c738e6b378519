/*
 * Builds a two-level lookup of response-code descriptions from a ResponseCode.xml file and returns
 * localized text for a command and a response code. The constructor loads the file next to the
 * given path and fills the tables through LoadXML. GetDescription finds the command's table, looks
 * up the code and passes the stored description to objAlwaysView.LoadResString.
 */
using System;
using System.Xml;
using System.Collections;
using System.Diagnostics;

namespace HART264
{
    public class ResponseCodesReader
    {
        private XmlDocument objXmlDocument;
        private Hashtable htResCodValDesc;
        /// <summary>
        /// Maps each command attribute string to that command's table, which maps response value
        /// strings to Description strings.
        /// </summary>
        private Hashtable htResponseCodes;

        private IAlwaysView objAlwaysView;

        
        public ResponseCodesReader(string fileName, IAlwaysView objectAlwaysView)
        {
            string xmlFile = string.Empty;
            objAlwaysView = objectAlwaysView;
            htResponseCodes = new Hashtable();
            // With no file name the table stays empty, so GetDescription returns an empty string
            // for every command.
            if (string.IsNullOrEmpty(fileName))
                return;

            // Keeps everything up to the last backslash: a\b.xml becomes a\ResponseCode.xml, and a
            // name without a backslash gives ResponseCode.xml relative to the working directory.
            xmlFile = fileName.Substring(0, fileName.LastIndexOf('\\')+1) + @"ResponseCode.xml";
            objXmlDocument = new XmlDocument();
            // A null resolver stops the document from fetching external resources while loading.
            objXmlDocument.XmlResolver = null;
            objXmlDocument.Load(xmlFile);

            LoadXML();
        }

        private void LoadXML()
        {
            try
            {

                XmlNodeList nodesResCode = objXmlDocument.SelectNodes(@"//ResponseCode");
                foreach (XmlNode nodeResCode in nodesResCode)
                {
                    string commandVal = nodeResCode.Attributes["command"].Value;
                    htResCodValDesc = new Hashtable();
                    if (nodeResCode.ChildNodes.Count > 0)
                    {
                        foreach (XmlNode nodeValDesc in nodeResCode.ChildNodes)
                        {
                            // A missing value or Description attribute throws
                            // NullReferenceException, which ends loading but keeps commands
                            // already added; a duplicate key makes Add throw ArgumentException,
                            // which neither catch handles.
                            htResCodValDesc.Add(nodeValDesc.Attributes["value"].Value, nodeValDesc.Attributes["Description"].Value);
                        }
                    }
                    htResponseCodes.Add(commandVal, htResCodValDesc);
                }
            }
            catch (XmlException xmlException)
            {
                System.Diagnostics.Trace.WriteLine("ResponseCodesReader-->" + xmlException.Message + xmlException.StackTrace);
                return;
            }
            catch (NullReferenceException nullException)
            {
                System.Diagnostics.Trace.WriteLine("ResponseCodesReader-->" + nullException.Message + nullException.StackTrace);
                return;
            }
        }

        public string GetDescription(int commandNumber, int responseCode)
        {
            // Keys are strings, so both lookups format the numbers in the frame culture to match
            // the attribute text stored by LoadXML.
            Hashtable htValDesc = (Hashtable)htResponseCodes[commandNumber.ToString(objAlwaysView.CurrentFrameCulture)];
            if (htValDesc == null)
                return string.Empty;

            string resString = string.Empty;
            if (htValDesc.ContainsKey(responseCode.ToString(objAlwaysView.CurrentFrameCulture)))
                resString = htValDesc[responseCode.ToString(objAlwaysView.CurrentFrameCulture)].ToString();

            if (resString != null)
                return objAlwaysView.LoadResString(resString);
            else
                return string.Empty;
        }
    }
}
