/*
 * Maps response-code slot indexes to localized texts: the constructor loads ResponseCode.xml from
 * the folder of the given path, LoadXML fills a table with each ResponseCode element's slotindex
 * and parameter, and GetDescription looks a slot up and passes its parameter to the always view as
 * a resource key.
 */
using System;
using System.Xml;
using System.Collections;
using DRAVEVIO.DTM500.Library;
namespace SYDENIX
{
    public class ResponseCodesReader
    {
        #region Member Declerations ----------

        private const string COMPONENT_NAME = "DRAVEVIO DTM 266 PA StartAlways View - ResponseCodeReader";

        private XmlDocument objXmlDocument;

        private Hashtable htResCodValDesc = new Hashtable();
        private Hashtable htResponseCodes;
        private IAlwaysView objAlwaysView;
        private DTGDebuggerHelper objDTGDebuggerHelper;
        #endregion Member Declerations ***********

        #region Constructor -----------

        public ResponseCodesReader(string fileName, IAlwaysView objectAlwaysView)
        {
            // An empty or null path loads nothing, so the table stays empty and GetDescription
            // returns an empty string for every slot.
            if (string.IsNullOrEmpty(fileName))
            {
                return;
            }
            objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;
            // Keeps the path up to and including its last backslash, e.g. "cfg\dev.xml" gives
            // "cfg\ResponseCode.xml"; with no backslash LastIndexOf gives -1, the prefix is empty
            // and a bare "ResponseCode.xml" is loaded.
            string s = fileName.Substring(0, fileName.LastIndexOf('\\') + 1) + "ResponseCode.xml";
            objXmlDocument = new XmlDocument();
            objXmlDocument.XmlResolver = null;
            // Load sits outside LoadXML's try, so a missing or malformed file throws out of the
            // constructor.
            objXmlDocument.Load(s);
            htResponseCodes = new Hashtable();
            objAlwaysView = objectAlwaysView;
            LoadXML();
        }
        #endregion Construcor *********
        #region Public Methods---------

        private void LoadXML()
        {
            try
            {
                XmlNodeList lstRecords = objXmlDocument.SelectNodes(@"//ResponseCode");
                htResCodValDesc = new Hashtable();

                foreach (XmlNode node in lstRecords)
                {
                    string slotindex = node.Attributes["slotindex"].Value;
                    string parameter = node.Attributes["parameter"].Value;
                    // A duplicate slotindex makes Hashtable.Add throw ArgumentException, which
                    // neither catch handles; a missing attribute raises a NullReferenceException
                    // that is logged, and the entries added before it are kept.
                    htResCodValDesc.Add(slotindex, parameter);
                }
            }
            catch (XmlException ex)
            {
                objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;
                objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
            }
            catch (NullReferenceException ex)
            {
                objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;
                objDTGDebuggerHelper.DTGTraceMessage(COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
            }
        }

        public string GetDescription(string slotindex)
        {
            if (htResCodValDesc.ContainsKey(slotindex))
            {
                string key = htResCodValDesc[slotindex].ToString();
                if (key != null)
                {
                    return objAlwaysView.LoadResString(key);

                }
            }
            return string.Empty;
        }
        #endregion Public methods ******************
    }
}
