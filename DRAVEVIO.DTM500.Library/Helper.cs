/*
 * The part of Helper that the device description parser uses: loading the SVD document and the
 * shared trace object. Helper.Trend.cs and Helper.Communication.cs hold its other parts.
 */
using System;
using System.IO;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    internal partial class Helper
    {
        #region SVD document

        private const string strComponentName = "SVDHelper";

        internal static DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;

        private XmlDocument objXMLDoc;

        internal Helper()
        {
        }

        /// <summary>The document the last ValidateXML loaded.</summary>
        internal XmlDocument XMLDoc
        {
            get { return objXMLDoc; }
        }

        /// <summary>Loads the file; false when it is missing or not well-formed XML.</summary>
        internal bool ValidateXML(string strFileName)
        {
            try
            {
                XmlDocument objDoc = new XmlDocument();
                objDoc.Load(strFileName);
                objXMLDoc = objDoc;
                return true;
            }
            catch (Exception objException) when (objException is XmlException || objException is IOException ||
                                                 objException is UnauthorizedAccessException || objException is ArgumentException)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, strFileName + ": " + objException.Message);
                return false;
            }
        }

        #endregion
    }
}
