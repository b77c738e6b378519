// [FILE NAME   ]: XmlLoader.cs
// [COMPONENT   ]: DTGTrend
// [DESCRIPTION ]: LOADING NODE VALUES INTO XML AND PARSING.

using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Reads a trend configuration XML file from the folder that holds the help file and hands each
    /// configured curve to the owning DTGTrend's data store. LoadFromXML builds the path, loads the
    /// document and works out an optional semicolon-separated filter of curve ids. It then walks
    /// the Parameter elements and stores up to ten optional sub-values for each accepted one at
    /// consecutive slots. Afterwards it registers any TimeStamp object and applies the LogSettings
    /// timer interval. GetCurveId turns a Parameter's "id" attribute into the Int16 that the filter
    /// is matched against. Errors are logged, shown to the user, and reset the configured curve
    /// count to zero.
    /// </summary>
    internal class XmlLoader
    {
        /// <summary>
        /// Owner whose data store, dialogs, panels, timer and flags this loader reads and writes.
        /// </summary>
        private DTGTrend objTrend;
        /// <summary>
        /// Boxed Int16 filter entries, one per accepted Parameter. This method creates the list
        /// only in filter mode; otherwise it keeps whatever an earlier call left.
        /// </summary>
        internal ArrayList ArlFileredValues = null;
        /// <summary>
        /// Full path of the configuration file, also shown in every error message.
        /// </summary>
        private string strPath;
        private XmlDocument xdocTrendConfigXml = null;
        /// <summary>
        /// Wrapped filter split on ';', so the first and last entries are empty.
        /// </summary>
        private string[] strFilterArray = null;
        /// <summary>
        /// Shadow flag of the last TimeStamp node read.
        /// </summary>
        private bool blnShadow = false;
        /// <summary>
        /// Updated only when a TimeStamp node has shadow set, so otherwise it keeps its earlier
        /// value, which is 0 on the first load.
        /// </summary>
        internal short shCycleTime;
        private string strObjectTime = string.Empty;
        /// <summary>
        /// Log interval in seconds as read from the XML, before it is converted to milliseconds for
        /// the timer.
        /// </summary>
        private short intLogInterval;

        public XmlLoader(DTGTrend trend)
        {
            objTrend = trend;
        }

        /// <summary>
        /// This method loads the data from the Xml document and processes
        /// each node.
        /// </summary>
        internal void LoadFromXML(IDDManager objDDMgr)
        {
            // Zeroed first so the missing-file return and every catch leave no configured curves.
            objTrend.intConfigCurveCount = 0;

            try
            {
                objDDMgr.GetGeneralFilename(Constants.HELP_FILE, out strPath);
                IDlg objDlg = Dlg.GetInstance;
                strPath = Path.Combine(objDlg.GetInstallationRoot, strPath);
                // Cuts the combined help path at its last backslash and appends the config name;
                // for example, Root\Docs\Help.chm becomes Root\Docs\ followed by the trend config
                // file name.
                int intLastIndex = strPath.LastIndexOf(Constants.PATH_CHAR);
                strPath = strPath.Substring(0,intLastIndex);
                strPath = strPath + Constants.PATH_CHAR + objTrend.strTrendConfigFileName;

                if (File.Exists(strPath))
                {
                    xdocTrendConfigXml = new XmlDocument();
                    // With no resolver, external resources such as DTDs or entities referenced by
                    // the file aren't fetched while loading.
                    xdocTrendConfigXml.XmlResolver = null;
                    xdocTrendConfigXml.Load(strPath);
                }
                else
                {
                    // Without a file, the user sees the path and the method returns before
                    // anything is stored.
                    objTrend.objDlg.DTGErrorMsg(Constants.COMPONENTNAME, SeverityLevel.Error,
                        objTrend.objHelper.GetTextFromResource("DTGTrend_ConfigPath") +
                        Constants.NEW_LINE + strPath);
                    return;
                }

                XmlNode[] objFilterXmlNodes = XMLHelper.GetSpecificNode(xdocTrendConfigXml, Constants.TREND, Constants.XMLHELPER_FILTER);
                bool blnFilter = false;
                string strFilter = null;
                
                // Only the first Filter node is used, and only when its text is non-empty.
                if (objFilterXmlNodes != null && !string.IsNullOrEmpty(objFilterXmlNodes[0].InnerText))
                {
                    strFilter = objTrend.objTrendData.GetFilterValue(objFilterXmlNodes[0].InnerText);
                    // The one-element array holds '\0', so Trim strips null characters from both
                    // ends.
                    char[] delimiterChars = new char[1];
                    strFilter = strFilter.Trim(delimiterChars);

                    // Dropping one trailing ';' keeps the split count honest: "2;4;" becomes "2;4"
                    // and splits into 2 entries. An empty string here indexes -1 and lands in the
                    // IndexOutOfRangeException catch.
                    if (strFilter[strFilter.Length - 1] == Constants.SEMICOLON_CHAR)
                    {
                        strFilter = strFilter.Remove(strFilter.Length - 1);
                    }

                    // Data slots are sized from the entry count taken before null characters are
                    // removed.
                    objTrend.objTrendData.InitData(strFilter.Split(Constants.SEMICOLON_CHAR).Length);
                    // Removes null characters anywhere in the filter, not just at the ends.
                    strFilter = strFilter.Replace(Constants.ZERO_STRING, string.Empty);

                    if (!string.IsNullOrEmpty(strFilter))
                    {
                        blnFilter = true;
                        // Wrapping gives ";2;4;", so each id can be tested as ";id;" without
                        // partial hits; for example, ";2;" is not found inside ";12;".
                        strFilter = Constants.COMMA + strFilter + Constants.COMMA;
                    }
                }

                // A missing Parameters section leaves this null, and the next dereference ends in
                // the NullReferenceException catch.
                XmlNode[] objNodes = XMLHelper.GetSpecificNode(xdocTrendConfigXml, Constants.TREND, Constants.PARAMETERS);
                int intXmlValueCount;
                if (blnFilter)
                {
                    strFilterArray = strFilter.Split(Constants.SEMICOLON_CHAR);
                    // Subtracts the empty first and last entries: ";2;4;" splits into "", "2",
                    // "4", "" and gives 2.
                    intXmlValueCount = strFilterArray.Length - 2;
                    ArlFileredValues = new ArrayList(intXmlValueCount);
                }
                else
                {
                    // Counts every child node of the first Parameters element, not only Parameter
                    // elements.
                    intXmlValueCount = objNodes[0].ChildNodes.Count;
                    objTrend.objTrendData.InitData(intXmlValueCount);
                }
                // Caps the displayed curve count at five: 7 gives 5, 3 gives 3.
                objTrend.intConfigCurveCount = intXmlValueCount > Constants.DISPLAY_FIVE_CURVES ? Constants.DISPLAY_FIVE_CURVES : intXmlValueCount;

                // Positions restart for each Parameters element, so a second one writes again from
                // slot 0.
                foreach (XmlNode objChildparameter in objNodes)
                {
                    XmlNode[] objParameters = XMLHelper.GetChildNodes(objChildparameter.ChildNodes, Constants.XMLHELPER_PARAMETER);
                    // intValidObjPos is the data-store slot; intXmlNodePos indexes strFilterArray.
                    int intValidObjPos = 0, intXmlNodePos = 0;

                    foreach (XmlNode objParameter in objParameters)
                    {
                        if (blnFilter)
                        {
                            //Check for Filter only for Selected values
                            try
                            {
                                // On the first pass this skips the empty leading entry of the
                                // split filter.
                                if (string.IsNullOrEmpty(strFilterArray[intXmlNodePos]))
                                {
                                    intXmlNodePos++;
                                }
                            }
                            catch (IndexOutOfRangeException)
                            {
                                // A position past the filter array skips this Parameter.
                                continue;
                            }
                            catch (NullReferenceException)
                            {
                                continue;                                           
                            }

                            // Once the trailing empty entry is reached, every filter entry is used
                            // and remaining Parameters are skipped.
                            if (intXmlNodePos == strFilterArray.Length)
                            {
                                continue;
                            }

                            // Skipped Parameters don't advance intXmlNodePos, so the filter
                            // position moves only on accepted ones.
                            if (!strFilter.Contains(Constants.COMMA + GetCurveId(objParameter, objTrend.objCurrentCultureInfo).ToString(objTrend.objCurrentCultureInfo)
                                + Constants.COMMA))
                            {
                                continue;
                            }
                        }             

                        // Adds the current filter entry, not the Parameter's id. The two agree
                        // when the filter lists ids in the order the Parameter elements appear.
                        if (ArlFileredValues != null)
                        {
                            ArlFileredValues.Add(Convert.ToInt16(strFilterArray[intXmlNodePos], objTrend.objCurrentCultureInfo));
                        }

                        // Each sub-element is optional; an absent one leaves its slot untouched
                        // here.
                        XmlNode objParamInnerValues = XMLHelper.GetSpecificNode(objParameter, Constants.XMLHELPER_OBJECTNAMEVALUE);

                        if (objParamInnerValues != null)
                        {
                            objTrend.objTrendData.StoreObjectValues(intValidObjPos, XMLHelper.GetNodeValue(objParamInnerValues));
                        }

                        objParamInnerValues = XMLHelper.GetSpecificNode(objParameter, Constants.XMLHELPER_OBJECTCAPTIONID);

                        if (objParamInnerValues != null)
                        {
                            // The caption element's text is passed to the resource lookup, and the
                            // resulting text is stored as the caption.
                            objTrend.objTrendData.StoreCaption(intValidObjPos,
                                objTrend.objHelper.GetTextFromResource(XMLHelper.GetNodeValue(objParamInnerValues)));
                        }

                        objParamInnerValues = XMLHelper.GetSpecificNode(objParameter, Constants.XMLHELPER_OBJECTNAMESTATUS);

                        if (objParamInnerValues != null)
                        {
                            objTrend.objTrendData.StoreObjectStatus(intValidObjPos, XMLHelper.GetNodeValue(objParamInnerValues));
                        }

                        objParamInnerValues = XMLHelper.GetSpecificNode(objParameter, Constants.XMLHELPER_OBJECTNAMEMIN);

                        if (objParamInnerValues != null)
                        {
                            objTrend.objTrendData.StoreObjectMin(intValidObjPos, XMLHelper.GetNodeValue(objParamInnerValues));
                        }

                        objParamInnerValues = XMLHelper.GetSpecificNode(objParameter, Constants.XMLHELPER_OBJECTNAMEMAX);

                        if (objParamInnerValues != null)
                        {
                            objTrend.objTrendData.StoreObjectMax(intValidObjPos, XMLHelper.GetNodeValue(objParamInnerValues));
                        }

                        objParamInnerValues = XMLHelper.GetSpecificNode(objParameter, Constants.XMLHELPER_OBJECTNAMEUNIT);

                        if (objParamInnerValues != null)
                        {
                            objTrend.objTrendData.StoreObjectUnit(intValidObjPos, XMLHelper.GetNodeValue(objParamInnerValues));
                        }

                        objParamInnerValues = XMLHelper.GetSpecificNode(objParameter, Constants.XMLHELPER_CYCLETIMEVALUE);

                        if (objParamInnerValues != null)
                        {
                            // Text that isn't an Int32 raises FormatException or
                            // OverflowException, which none of this method's catches handle.
                            objTrend.objTrendData.StoreCycleTime(intValidObjPos,
                                Convert.ToInt32(XMLHelper.GetNodeValue(objParamInnerValues), objTrend.objCurrentCultureInfo));
                        }

                        objParamInnerValues = XMLHelper.GetSpecificNode(objParameter, Constants.XMLHELPER_SHADOW);

                        if (objParamInnerValues != null)
                        {
                            objTrend.objTrendData.StoreShadow(intValidObjPos, XMLHelper.GetNodeValue(objParamInnerValues));
                        }

                        objParamInnerValues = XMLHelper.GetSpecificNode(objParameter, Constants.XMLHELPER_PRECISION);

                        if (objParamInnerValues != null)
                        {
                            objTrend.objTrendData.StorePrecision(intValidObjPos, XMLHelper.GetNodeValue(objParamInnerValues));
                        }

                        objParamInnerValues = XMLHelper.GetSpecificNode(objParameter, Constants.XMLHELPER_ISOUTPUTCURRENT);

                        if (objParamInnerValues != null)
                        {
                            objTrend.objTrendData.StoreIsOutputCurrent(intValidObjPos, XMLHelper.GetNodeValue(objParamInnerValues));
                        }

                        // Both counters advance only for accepted Parameters. With filter ";2;4;"
                        // and ids 1 to 5, id 2 goes to slot 0, id 4 to slot 1, and ids 1, 3 and 5
                        // are skipped.
                        intValidObjPos++;
                        intXmlNodePos++;
                    }
                }

                //TimeStamp
                {
                    // The TimeStamp section is optional, and each of its nodes is registered in
                    // turn.
                    XmlNode[] objflushNodes = XMLHelper.GetSpecificNode(xdocTrendConfigXml, Constants.TREND, Constants.XMLHELPER_TIMESTAMP);

                    if (objflushNodes != null)
                    {
                        foreach (XmlNode objChildparameter in objflushNodes)
                        {
                            XmlNode objinnernode = XMLHelper.GetSpecificNode(objChildparameter, Constants.XMLHELPER_TIMESTAMPOBJECT);
                            strObjectTime = XMLHelper.GetNodeValue(objinnernode);

                            objinnernode = XMLHelper.GetSpecificNode(objChildparameter, Constants.XMLHELPER_SHADOW);
                            // Convert.ToBoolean accepts "True" or "False" in any case and gives
                            // false for a null string; other text throws FormatException.
                            blnShadow = Convert.ToBoolean(XMLHelper.GetNodeValue(objinnernode), objTrend.objCurrentCultureInfo);

                            if (blnShadow)
                            {
                                objinnernode = XMLHelper.GetSpecificNode(objChildparameter, Constants.XMLHELPER_CYCLETIMEVALUE);
                                shCycleTime = Convert.ToInt16(XMLHelper.GetNodeValue(objinnernode), objTrend.objCurrentCultureInfo);
                            }

                            // The flag ends as the result of the last TimeStamp node registered.
                            objTrend.blnCustomTime = objTrend.objTrendData.RegisterCustomTimeObject(strObjectTime, blnShadow, shCycleTime);

                            if (objTrend.blnCustomTime)
                            {
                                // Removing before adding keeps exactly one subscription of this
                                // handler across repeated loads; removing a handler that isn't
                                // subscribed does nothing.
                                objTrend.objTrendData.UpdateCustomTimeValues -= new EventHandler<ValueArgs>(objTrend.objChartHelper.objTrendData_UpdateCustomTimeValues);
                                objTrend.objTrendData.UpdateCustomTimeValues += new EventHandler<ValueArgs>(objTrend.objChartHelper.objTrendData_UpdateCustomTimeValues);
                                // A custom time object switches the view to the scale panel and
                                // hides the polling-time panel.
                                objTrend.pnlScale.Visible = true;
                                objTrend.pnlPollingTime.Visible = false;
                                objTrend.LoadCustomTimeCombo();
                            }
                        }
                    }

                    //Log Settings
                    {
                        // Nested in the TimeStamp block and run after it; a missing LogSettings
                        // section simply ends the method.
                        XmlNode[] objLogNodes = XMLHelper.GetSpecificNode(xdocTrendConfigXml, Constants.TREND, Constants.XMLHELPER_LOGSETTINGS);

                        if (objLogNodes == null)
                        {
                            return;
                        }

                        foreach (XmlNode objChildparameter in objLogNodes)
                        {
                            XmlNode objinnernode = XMLHelper.GetSpecificNode(objChildparameter, Constants.XMLHELPER_LOGFILESUBNAME);
                            objTrend.strLogFileSubName = XMLHelper.GetNodeValue(objinnernode);

                            objinnernode = XMLHelper.GetSpecificNode(objChildparameter, Constants.XMLHELPER_LOGINTERVAL);
                            string strLogInterval = XMLHelper.GetNodeValue(objinnernode);
                            intLogInterval = Convert.ToInt16(strLogInterval, objTrend.objCurrentCultureInfo);
                            // Seconds become milliseconds: "30" gives 30000. Values above 32767
                            // overflow the Int16 parse and aren't caught.
                            objTrend.logTimer.Interval = intLogInterval * 1000;
                        }
                    }
                }
            }
            catch (XmlException XException)
            {
                // Malformed XML from Load lands here, and the parser message is added to the
                // dialog text.
                DTGTrend.objDebugger.DTGTraceMessage(Constants.COMPONENTNAME, Severity.Error,
                    XException.Message + XException.StackTrace);
                // Values already stored before the failure stay in the data store; only the count
                // is reset.
                objTrend.intConfigCurveCount = 0;
                objTrend.objDlg.DTGErrorMsg(Constants.COMPONENTNAME, SeverityLevel.Error,
                    objTrend.objHelper.GetTextFromResource("DTGTrend_ConfigPath") +
                    Constants.NEW_LINE + strPath + Constants.NEW_LINE + XException.Message);
            }
            catch (IndexOutOfRangeException IndexException)
            {
                // Covers an empty filter string and other out-of-range indexes in this method.
                DTGTrend.objDebugger.DTGTraceMessage(Constants.COMPONENTNAME, Severity.Error,
                    IndexException.Message + IndexException.StackTrace);
                objTrend.intConfigCurveCount = 0;
                objTrend.objDlg.DTGErrorMsg(Constants.COMPONENTNAME, SeverityLevel.Error,
                    objTrend.objHelper.GetTextFromResource("DTGTrend_ConfigPath") +
                    Constants.NEW_LINE + strPath);
            }
            catch (NullReferenceException Nullexception)
            {
                // Covers missing sections or elements whose results are dereferenced without a
                // check.
                DTGTrend.objDebugger.DTGTraceMessage(Constants.COMPONENTNAME, Severity.Error,
                    Nullexception.Message + Nullexception.StackTrace);
                objTrend.intConfigCurveCount = 0;
                objTrend.objDlg.DTGErrorMsg(Constants.COMPONENTNAME, SeverityLevel.Error,
                    objTrend.objHelper.GetTextFromResource("DTGTrend_ConfigPath") +
                    Constants.NEW_LINE + strPath);
            }
        }
        /// <summary>
        /// Get curve id from xml
        /// </summary>
        /// <param name="node">Node under for which curve id for seached</param>
        /// <param name="culInfo">Structure containing CulureInfo class to access relavent culture information</param>
        /// <returns>curve id</returns>
        private static short GetCurveId(XmlNode node, CultureInfo culInfo)
        {
            // Gives 0 whenever the id can't be read, so a filter entry of 0 would match such
            // Parameters.
            short intCurveId;
            // Nodes without an attribute collection, such as text or comment nodes, give 0.
            if (node != null && node.Attributes != null)
            {
                try
                {
                    // id="3" gives 3. A missing attribute makes the indexer return null, and
                    // .Value throws NullReferenceException, which becomes 0. Non-numeric or
                    // out-of-range text throws FormatException or OverflowException, which aren't
                    // caught here.
                    intCurveId = Convert.ToInt16(node.Attributes["id"].Value, culInfo);
                }
                catch (XmlException)
                {
                    intCurveId = 0;
                }
                catch (NullReferenceException)
                {
                    intCurveId = 0;
                }
                catch (IndexOutOfRangeException)
                {
                    intCurveId = 0;
                }                
            }
            else
            {
                return 0;
            }
          return intCurveId;  
        }
    }
}

namespace DRAVEVIO.DTM500.Library
{
    internal static partial class Constants
    {
        /// <summary>
        /// Default values, mostly empty strings; caption ids default to -1, as text here and as int
        /// at the next caption constant.
        /// </summary>
        internal const string M_DEF_OBJECTNAME_VALUE = "";
        internal const string M_DEF_OBJECTNAME_UNIT = "";
        internal const string M_DEF_OBJECTNAME_MIN = "";
        internal const string M_DEF_OBJECTNAME_MAX = "";
        internal const string M_DEF_OBJECT_CAPTIONID = "-1";
        internal const string M_DEF_OBJECT_CAPTION = "";
        internal const int M_DEF_CYCLETIMEVALUE = 1;

        internal const int M_DEF_TIMEBASE = 1;

        internal const int M_DEF_CAPTIONID = -1;
        internal const int M_DEF_TOOLTIP_TEXTID = -1;
        internal const string M_DEF_PLOTTER_CAPTION = "";
        internal const bool M_DEF_VISIBLE_FRAME = true;
        internal const string M_DEF_VALUE = "";
        internal const string M_DEF_UNIT = "";
        internal const string M_DEF_DEV_MIN_VALUE = "";
        internal const string M_DEF_DEV_MAX_VALUE = "";
        internal const bool M_DEF_ENABLED = false;


        internal const bool M_DEF_REGISTER_STATUS = false;
        internal const bool M_DEF_CONNECT_STATUS = false;
        /// <summary>
        /// Five combo ids and five checkbox ids, the same count as DISPLAY_FIVE_CURVES, the cap
        /// LoadFromXML applies to intConfigCurveCount.
        /// </summary>
        internal const int COMBO_1_ID = 1;
        internal const int COMBO_2_ID = 2;
        internal const int COMBO_3_ID = 3;
        internal const int COMBO_4_ID = 4;
        internal const int COMBO_5_ID = 5;

        internal const int CHKBOX_1_ID = 1;
        internal const int CHKBOX_2_ID = 2;
        internal const int CHKBOX_3_ID = 3;
        internal const int CHKBOX_4_ID = 4;
        internal const int CHKBOX_5_ID = 5;

        /// <summary>
        /// Component name passed with every trace and error message in LoadFromXML.
        /// </summary>
        internal const string COMPONENTNAME = "DTGTrend";


        internal const string TREND_VALUES = "DTGTrend_Values";
        internal const string TREND_AREA = "DTGTrend_Area";
        internal const string TREND_CONFIG = "DTGTrend_Configuration";
        internal const string TREND_LOGFILE = "DTGTrend_LogToFile";
        internal const string TREND_BROWSE = "DTGTrend_Browse";
        internal const string TREND_LOG = "DTGTrend_LOG";
        internal const string TREND_FILE_PATH = "DTGTrend_FILEPATH";
        internal const string TREND_AUTO_SAVE = "DTGTrend_AUTOSAVE";


        internal const string RES_GOOD = "DTG_GOOD";
        internal const string RES_GOOD_CNC = "DTG_GOOD_CNC";
        internal const string RES_BAD = "DTG_BAD";
        internal const string RES_FAILURE = "DTG_FAILURE";
        internal const string RES_UNCERTAIN = "DTG_UNCERTAIN";
        internal const string RES_MAINT = "DTG_MAINT";
        internal const string RES_OUT_SCOPE = "DTG_OUT_SCOPE";
        internal const string RES_FUNC_CHECK = "DTG_FUNC_CHECK";
        internal const string RES_SCROLL_LEFT = "DTGTrend_ScrollLeft";
        internal const string RES_SCROLL_RIGHT = "DTGTrend_ScrollRight";
        internal const string RES_ZOOM_IN = "DTGTrend_ZoomIn";
        internal const string RES_ZOOM_OUT = "DTGTrend_ZoomOut";

        internal const string RES_PRINT = "DTGTrend_Print";
        internal const string RES_ONLINE = "DTGTREND_ONLINE";
        internal const string RES_HISTORY = "DTGTREND_HISTORY";
        internal const string RES_LOAD = "DTGTrend_Load";
        internal const string RES_AUTO_SCROLL_START = "DTGTREND_AUTOSCROLL_START";
        internal const string RES_AUTO_SCROLL_STOP = "DTGTREND_AUTOSCROLL_STOP";
        internal const string RES_COMPARE = "DTGTrend_Compare";
        internal const string RES_CHGSCALE = "DTGTrend_ChangeScale";

        internal const string RES_SAVE_PATH = "DTGTREND_SAVE_PATH";
        internal const string RES_REMOVE_SCALE = "DTGTrend_RemoveScale";
        internal const string RES_SAVE = "DTGTrend_Save";
        internal const string RES_LOG_FILE = "DTGTREND_LOGFILE";
        internal const string RES_SELECT_VALUE = "DTGTREND_SELECT_VALUE";
        internal const string RES_MINMAX_RANGE = "DTGTREND_MINMAX_RANGE";
        internal const string RES_DATE_RANGE = "DTGTREND_DATE_RANGE";
        internal const string RES_HISTORY_ACCESS = "DTGTREND_HISTORY_ACCESS";
        internal const string RES_COMPARE_ACCESS = "DTGTREND_COMPARE_ACCESS";
        internal const string RES_CHGTIME_ACCESS = "DTGTREND_CHGTIME_ACCESS";
        internal const string RES_FILTER_SETTINGS = "DTGTREND_FILTER_SETTINGS";
        internal const string RES_MINMAX = "DTGTREND_MINMAX";
        internal const string RES_ACCESS_ERROR = "DTG_ACCESS_ERROR";
        internal const string RES_ACCESS = "DTG_ACCESS";
        internal const string RES_FILE_WRITE_ERROR = "FILE_WRITE_ERROR";
        internal const string RES_DTGTREND_CONFIG = "DTGTREND_CONFIG";
        internal const string RES_LOAD_TREND = "DTGTrend_LoadTrend";
        internal const string RES_DEVICE_OFF_SPEC = "device_off_specification";
        internal const string RES_DEVICE_UNDER_TEST = "device_under_test";
        internal const string RES_DEVICE_MAINT_REQUIRED = "device_maintenance_required";
        internal const string RES_DEVICE_FAILURE  = "device_failure";

        internal const string BMP_HISTORY_OFF = "HistoryOff.bmp";
        internal const string BMP_LOAD = "Load.bmp";
        internal const string BMP_HISTORY_ON = "HistoryOn.bmp";
        internal const string BMP_PAUSE = "Pause.bmp";
        internal const string BMP_PLAY = "Play.bmp";
        internal const string BMP_BACK = "Back.bmp";
        internal const string BMP_FRONT = "Front.bmp";
        internal const string BMP_ZOOM_IN = "ZoomIn.bmp";
        internal const string BMP_ZOOM_OUT = "ZoomOut.bmp";
        internal const string BMP_PRINT = "Print.bmp";
        internal const string BMP_COMPARE = "Compare.bmp";

        /// <summary>
        /// .NET custom date-time patterns: HH is the 24-hour clock and fff is milliseconds;
        /// DATE_FMT_YEAR puts milliseconds right after the seconds with no separator.
        /// </summary>
        internal const string DATE_FMT_MSEC = "HH:mm:ss fff";
        internal const string DATE_FMT_SEC = "HH:mm:ss";
        internal const string DATE_FMT_MIN = "MMM-dd HH:mm";
        internal const string DATE_FMT_HOUR = "MMM-dd HH:mm";
        internal const string DATE_FMT_MONTH_DAY = "MMM-dd";
        internal const string DATE_FMT_MON_YEAR = "MMM-yyyy";
        internal const string DATE_FMT_MONTH = "dd/MM HH:mm:ss";
        internal const string DATE_FMT_YEAR_1 = "dd/MM/yy HH:mm:ss";
        internal const string DATE_FMT_YEAR = "dd/MM/yy HH:mm:ssfff";
        internal const string DATE_FORMAT_CHAR = "d";
        /// <summary>
        /// COMMA holds ";", the same character as SEMICOLON_CHAR, so the wrapped filter and the
        /// split delimiter match.
        /// </summary>
        internal const string COMMA = ";";
        internal const string SEMICOLON = ";";
        internal const char SEMICOLON_CHAR = ';';
        internal const char COMMA_CHAR = ',';
        /// <summary>
        /// A single null character; LoadFromXML removes every one from the filter text.
        /// </summary>
        internal const string ZERO_STRING = "\0";
        internal const string INVALID_CHAR_CHECK_STRING = "\0\0";
        internal const string HASH_STRING = "#";
        internal const char HASH_CHAR = '#';
        internal const string PERCENTAGE_STRING = "%";
        internal const char PERCENTAGE_CHAR = '%';
        internal const string LEFT = "Left";
        internal const string RIGHT = "Right";
        internal const string ZOOM_IN = "ZoomIn";
        internal const string ZOOM_OUT = "ZoomOut";
        internal const string PRINT = "Print";
        internal const string HISTORY_ONLINE = "History_Online";
        internal const string AUTO_SCROLL = "AutoScroll";
        internal const string COMPARE = "Compare";
        internal const string CHGSCALE = "ChangeScale";
        internal const string HELP_FILE = "HelpFile";
        /// <summary>
        /// Single backslash that LoadFromXML searches for and appends when building the config
        /// path.
        /// </summary>
        internal const string PATH_CHAR = "\\";
        /// <summary>
        /// Name of the section that every XPath-style lookup in LoadFromXML starts from.
        /// </summary>
        internal const string TREND = "Trend";
        internal const string CURVES = "Curves";
        internal const string CURVE = "Curve";
        internal const string LOAD = "Load";
        internal const string CSV = ".csv";
        internal const string OPEN_BRACKET = "(";
        internal const string CLOSE_BRACKET = ")";
        internal const string HYPHEN = "-";
        internal const string NEW_LINE = "\n";
        internal const string DOUBLE_QUOTES = "\"";
        internal const string TIME = "Time";
        internal const string STATUS_GOOD  = "device_ok";
        internal const string TRUE = "true";
        /// <summary>
        /// Name of the section whose Parameter children LoadFromXML reads.
        /// </summary>
        internal const string PARAMETERS = "Parameters";

        internal const string XMLHELPER_COLOR = "color";
        internal const string XMLHELPER_VISIBLE = "visible";
        /// <summary>
        /// Element names looked up by LoadFromXML; Parameter children carry the ObjectName,
        /// caption, cycle, shadow, precision and IsOutputCurrent values.
        /// </summary>
        internal const string XMLHELPER_FILTER = "Filter";
        internal const string XMLHELPER_PARAMETER = "Parameter";
        internal const string XMLHELPER_OBJECTNAMEVALUE = "ObjectNameValue";
        internal const string XMLHELPER_OBJECTCAPTIONID = "ObjectCaptionID";
        internal const string XMLHELPER_OBJECTNAMESTATUS = "ObjectNameStatus";
        internal const string XMLHELPER_OBJECTNAMEMIN = "ObjectNameMin";
        internal const string XMLHELPER_OBJECTNAMEMAX = "ObjectNameMax";
        internal const string XMLHELPER_OBJECTNAMEUNIT = "ObjectNameUnit";
        internal const string XMLHELPER_CYCLETIMEVALUE = "CycleTimeValue";
        internal const string XMLHELPER_SHADOW = "Shadow";
        internal const string XMLHELPER_PRECISION = "Precision";
        internal const string XMLHELPER_ISOUTPUTCURRENT = "IsOutputCurrent";
        /// <summary>
        /// LogSettings holds LogFileSubName and LogInterval; TimeStamp holds TimeStampObject plus
        /// Shadow and CycleTimeValue.
        /// </summary>
        internal const string XMLHELPER_LOGSETTINGS = "LogSettings";
        internal const string XMLHELPER_LOGFILESUBNAME = "LogFileSubName";
        internal const string XMLHELPER_LOGINTERVAL = "LogInterval";
        internal const string XMLHELPER_FLUSHINTERVAL = "FlushInterval";
        internal const string XMLHELPER_TIMESTAMP = "TimeStamp";
        internal const string XMLHELPER_TIMESTAMPOBJECT = "TimeStampObject";

        internal const int VALUE_TIMER_INTERVAL = 5000;
        internal const double TEN_PERCENTAGE = 0.1;
        internal const double TWENTY_PERCENTAGE = 0.2;
        internal const int DOUBLE_FACTOR = 2;

        internal const int INVALID_COMBO_INDEX = -1;
        internal const int TEXT_WIDTH = 80;
        internal const int DISPLAY_ONE_CURVE = 1;
        internal const int DISPLAY_TWO_CURVES = 2;
        internal const int DISPLAY_THREE_CURVES = 3;
        internal const int DISPLAY_FOUR_CURVES = 4;
        /// <summary>
        /// The cap LoadFromXML applies to the configured curve count.
        /// </summary>
        internal const int DISPLAY_FIVE_CURVES = 5;
        /// <summary>
        /// Durations in seconds built by multiplication: MINUTE is 60, HOUR is 3600, HOUR_5 is
        /// 18000, DAY is 86400, WEEK is 604800 and MONTH is 2592000.
        /// </summary>
        internal const long SECOND = 1;
        internal const long SECONDS_15 = 15;
        internal const long SECONDS_5 = 5;
        internal const long MINUTE = SECOND * 60;
        internal const long MINUTE_10 = MINUTE * 30;
        internal const long HOUR_5 = MINUTE * 60 *5;
        internal const long HOUR = MINUTE * 60;
        internal const long DAY = HOUR * 24;
        internal const long WEEK = DAY * 7;
        internal const long MONTH = DAY * 30;
        internal const long YEAR = MONTH * 13;
        /// <summary>
        /// Each ZOOM value is derived from the one before: ZOOM_MINUTE is 3600, ZOOM_HOUR is 86400,
        /// ZOOM_DAY is 2592000 and ZOOM_MONTH is 33696000.
        /// </summary>
        internal const double ZOOM_MSEC = 1000;
        internal const double ZOOM_SEC = 60;
        internal const double ZOOM_SEC15 = 15;
        internal const double ZOOM_MINUTE = ZOOM_SEC * 60;
        internal const double ZOOM_HOUR = ZOOM_MINUTE * 24;
        internal const double ZOOM_DAY = ZOOM_HOUR * 30;
        internal const double ZOOM_MONTH = ZOOM_DAY * 13;

        internal const string IMG_FROMFILE = "Trend_LoadFromFile";
        internal const string TOOLBAR_PRINT = "Print";
        internal const string TOOLBAR_LOAD = "Load";
        internal const string IMG_SCROLLEFT  = "Trend_ScrollLeft";
        internal const string IMG_SCROLLRIGHT = "Trend_ScrollRight";
        internal const string IMG_ZOOMIN = "Trend_ZoomIn";
        internal const string IMG_ZOOMOUT = "Trend_ZoomOut";
        internal const string IMG_PRINT = "PrintHS";
        internal const string IMG_HISTORY = "Trend_History";
        internal const string IMG_ONLINE = "Trend_Online";
        internal const string IMG_COMPARE = "Trend_Compare";
        internal const string IMG_CHGSCALE = "Trend_ChangeScale";
        internal const string IMG_PLAY = "Trend_Play";
        internal const string IMG_PAUSE = "Trend_Pause";

        internal const string LOADTREND = "DTGUserCurve_LoadTrend";
        internal const string CSVFILES = "DTGUserCurve_CSVFiles";

        // 40000 Primary Points in Online
        internal const int TREND_LIMIT = 40000;
        /// <summary>
        /// Paired with TREND_LIMIT: 4000 is a tenth of 40000.
        /// </summary>
        internal const int TREND_CLEANUP = 4000;

        // 160000 Primary Points in History
        internal const int FAST_TREND_LIMIT = 160000;
        /// <summary>
        /// Paired with FAST_TREND_LIMIT: 40000 is a quarter of 160000.
        /// </summary>
        internal const int FAST_TREND_CLEANUP = 40000;

        /// <summary>
        /// PLOT is 1 and HIDE is 0.
        /// </summary>
        internal const int PLOT = 1;
        internal const int HIDE = 0;
    }

    /// <summary>
    /// This strucuture XmlObjectNames has the properties
    /// which holds the data from the Trend Config file.
    /// </summary>
    internal struct XmlObjectNames
    {
        /// <summary>
        /// One field for each of the ten Store calls LoadFromXML makes per Parameter.
        /// </summary>
        internal string strObjectValue;
        internal string strObjectStatus;
        internal string strCaption;
        internal string strObjectMin;
        internal string strObjectMax;
        internal string strObjectUnit;
        /// <summary>
        /// Held as int, as the cycle time is parsed with Convert.ToInt32 before StoreCycleTime.
        /// </summary>
        internal int intCycleTime;
        /// <summary>
        /// Typed bool here, while LoadFromXML passes the raw Shadow text to StoreShadow.
        /// </summary>
        internal bool blnShadow;
        /// <summary>
        /// Typed int here, while the Precision text is passed to StorePrecision unparsed.
        /// </summary>
        internal int intPrecision;
        /// <summary>
        /// Typed bool here, while the IsOutputCurrent text reaches StoreIsOutputCurrent as a
        /// string.
        /// </summary>
        internal bool IsOutputCurrent;
    }
}
