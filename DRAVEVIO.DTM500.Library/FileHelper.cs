/*
 * Writes the trend's CSV log. FormTrendLogFileName builds and checks the file path from the
 * trend's folder and name parts. FormLogData appends a header row with the active curves'
 * captions, and logTimer_Tick appends one row per tick with the time and each active curve's value
 * and unit, through WriteToFile. DTGTrend.StartLogging calls the first two in that order, so the
 * file name is set before any row is written. Each write opens the file in append mode and closes
 * it again, and columns are separated by semicolons in curve order 1 to intConfigCurveCount.
 */
using System;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Globalization;

using DTGInterfaces;
using DTGDlg;
using DTGLblTextUnit;
using DTGStatus;
using DTGHelper;
using DTGResourceServer;
using DTGDebugger;
using DTGIntermediateTextBox;

using Syncfusion.Windows.Forms.Chart;
using Syncfusion.Drawing;


namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Helper class to handle File operations
    /// </summary>
    internal class FileHelper
    {
        #region variable declaration

        private DTGTrend objTrend;
        /// <summary>
        /// The number in parentheses in the file name. It is kept while the configuration is
        /// unchanged, so restarting logging on the same day appends to the same file.
        /// </summary>
        internal string strLogInstanceInfo;
        /// <summary>
        /// Only set inside the using blocks; no stream stays open between writes.
        /// </summary>
        private FileStream fsLogtoFile;
        private string strTrendLogFileName;
        /// <summary>
        /// Makes FormLogData write the header. It is cleared after the first header and set again
        /// when writing fails with an IOException.
        /// </summary>
        internal bool blnIsFirstRecord = true;

        #endregion

        #region Constructor

        /// <summary>
        /// FileHelper - Constructor for FileHelper
        /// </summary>
        /// <param name="trend"></param>
        public FileHelper(DTGTrend trend)
        {
            objTrend = trend;
        }
        #endregion 

        #region intrernal methods

        /// <summary>
        /// Method to form trend Log FileName
        /// </summary>
        /// <returns></returns>
        internal bool FormTrendLogFileName()
        {
            // Refuses an empty folder or one that is a single space.
            if (string.IsNullOrEmpty(objTrend.strSavePath))
            {
                return false;
            }

            if (string.Compare(objTrend.strSavePath, " ") == 0)
            {
                return false;
            }
            string strTrendLogFileNamePrefix;
            DateTime date;
            DateTimeFormatInfo dateInfo;
            date = DateTime.Now.Date;

            #region get formatted date

            // A fixed culture, so the date part of the name does not depend on the view's culture.
            dateInfo = new CultureInfo("ko-KR").DateTimeFormat;

            if (objTrend.strLogFileName.Length != 0)
            {
                strTrendLogFileNamePrefix = date.ToString("d", dateInfo) + objTrend.strLogFileName;
            }
            else
            {
                strTrendLogFileNamePrefix = date.ToString("d", dateInfo);
            }

            #endregion

            // A new instance number, the current file time, is made on first use or after a
            // configuration change, which gives the new curve set a file of its own.
            if (string.IsNullOrEmpty(strLogInstanceInfo) || (objTrend.blnConfigurationChanged))
            {
                strLogInstanceInfo = DateTime.Now.ToFileTime().ToString(objTrend.objCurrentCultureInfo);
            }
            
            try
            {
                // Creates the folder if it is missing. Its exceptions decide the results below.
                Directory.CreateDirectory(objTrend.strSavePath);

                // Folder "C:\Logs", sub name "Dev" and no LogFileName give
                // "C:\Logs\Dev-<date>(<filetime>).csv".
                strTrendLogFileName = objTrend.strSavePath + "\\" + objTrend.strLogFileSubName + "-" + strTrendLogFileNamePrefix + "(" + strLogInstanceInfo + ")" + ".csv";

            }
            catch (UnauthorizedAccessException)
            {
                // Only an access error clears the name and tells the user. The other errors are
                // only traced and return false, which keeps the log box unchecked.
                strTrendLogFileName = string.Empty;
                objTrend.objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource("DTG_ACCESS_ERROR") +
                    objTrend.strSavePath, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, objTrend.objHelper.GetTextFromResource("DTG_ACCESS"), "", 0);
                return false;
            }
            catch (NullReferenceException exceptn)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.ERROR, exceptn.Message + exceptn.StackTrace);
                return false;
            }
            catch (IOException exceptn)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.ERROR, exceptn.Message + exceptn.StackTrace);
                return false;
            }
            catch (IndexOutOfRangeException exceptn)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.ERROR, exceptn.Message + exceptn.StackTrace);
                return false;
            }
            catch (ArgumentException exceptn)
            {
                DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.ERROR, exceptn.Message + exceptn.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Method to Log Data to a file
        /// </summary>
        internal void FormLogData()
        {
            try
            {
                // Append mode creates the file if it is missing and writes after any existing
                // content.
                using (fsLogtoFile = new FileStream(strTrendLogFileName, FileMode.Append))
                {
                    try
                    {
                        // A header is written only for the first record or after a configuration
                        // change, not on every start.
                        if ((blnIsFirstRecord == true) || objTrend.blnConfigurationChanged)
                        {
                            StringBuilder strLogData = new StringBuilder();
                            strLogData.Append(objTrend.grpTrendValues.Text);
                            strLogData.Append("\n");
                            strLogData.Append("Time");

                            for (int iResource = 1; iResource <= objTrend.intConfigCurveCount; iResource++)
                            {
                                // Views are looked up by name, so header columns follow curve
                                // numbers in the same order logTimer_Tick uses.
                                foreach (Control objControl in objTrend.grpTrendConfig.Controls)
                                {
                                    if (objControl.Name == "trendValues" + iResource.ToString(objTrend.objCurrentCultureInfo))
                                    {
                                        ParameterView objParameter = (ParameterView)objControl;

                                        if (objParameter.IsActive)
                                        {
                                            // The separator is added for each active curve even
                                            // when its caption is skipped, so the header has as
                                            // many columns as a data row.
                                            strLogData.Append(";");

                                            //Condition to NOT DUPLICATE the Trend values in Log File
                                            if (!strLogData.ToString().Contains(objParameter.Caption))
                                            {
                                                strLogData.Append(objParameter.Caption);
                                            }
                                        }
                                    }
                                }
                            }

                            // Both flags are cleared before writing, so later starts of an
                            // unchanged log add no new header.
                            if (objTrend.blnConfigurationChanged)
                            {
                                objTrend.blnConfigurationChanged = false;
                            }

                            if (blnIsFirstRecord == true)
                            {                            
                                blnIsFirstRecord = false;
                            }
                            // Closing the writer also closes fsLogtoFile; the using's Dispose then
                            // has nothing left to do.
                            StreamWriter strmWrtSearchText = new StreamWriter(fsLogtoFile, Encoding.Unicode);
                            strmWrtSearchText.WriteLine(strLogData.ToString());
                            strmWrtSearchText.Close();
                        }
                    }
                    catch (NullReferenceException exceptn)
                    {
                        DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.ERROR, exceptn.Message + exceptn.StackTrace);
                    }
                    catch (IndexOutOfRangeException exceptn)
                    {
                        DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.ERROR, exceptn.Message + exceptn.StackTrace);
                    }
                    catch (UnauthorizedAccessException exceptn)
                    {
                        DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.ERROR, exceptn.Message + exceptn.StackTrace);
                    }
                    catch (IOException exceptn)
                    {
                        DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.ERROR, exceptn.Message + exceptn.StackTrace);
                        // Resets the flag so a later start writes the header again. The rethrow
                        // reaches the outer catch, which also handles failures to open the file
                        // and shows the write error.
                        blnIsFirstRecord = true;
                        throw;
                    }
                    catch (ArgumentException exceptn)
                    {
                        DTGTrend.objDebugger.DTGTraceMessage("DTGTrend", Severity.ERROR, exceptn.Message + exceptn.StackTrace);
                    }
                }
            }
            catch (IOException)
            {
                objTrend.objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource("FILE_WRITE_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                  MessageBoxOptions.DefaultDesktopOnly, objTrend.objHelper.GetTextFromResource("Trend"), "", 0);
            }
        }

        /// <summary>
        /// Method to write data to file
        /// </summary>
        /// <param name="Content"></param>
        internal void WriteToFile(string Content)
        {
            try
            {
                // Opens, appends one line and closes on each call. An IOException shows a message
                // box, which recurs on each failing tick while the log timer runs.
                using (fsLogtoFile = new FileStream(strTrendLogFileName, FileMode.Append))
                {
                    StreamWriter strmWrtSearchText = new StreamWriter(fsLogtoFile, Encoding.Unicode);
                    strmWrtSearchText.WriteLine(Content);
                    strmWrtSearchText.Close();
                }
            }
            catch (IOException)
            {
                objTrend.objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource("FILE_WRITE_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                  MessageBoxOptions.DefaultDesktopOnly, objTrend.objHelper.GetTextFromResource("Trend"), "", 0);
            }
        }

        /// <summary>
        /// Method to Log plot Timer Tick Implementation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        internal void logTimer_Tick(object sender, EventArgs e)
        {
            // strvalue and strunit are reused for each curve and filled by GetValueTextData.
            string strvalue = string.Empty;
            string strunit = string.Empty;

            StringBuilder strValue = new StringBuilder();
            // A row starts with the current time in the view's culture.
            strValue.Append(DateTime.Now.ToString(objTrend.objCurrentCultureInfo));
           
            for (int iResource = 1; iResource <= objTrend.intConfigCurveCount; iResource++)
            {
                foreach (Control objControl in objTrend.grpTrendConfig.Controls)
                {
                    if (objControl.Name == "trendValues" + iResource.ToString(objTrend.objCurrentCultureInfo))
                    {
                        ParameterView objParameter = (ParameterView)objControl;

                        if (objParameter.IsActive)
                        {
                            objParameter.GetValueTextData(ref strvalue, ref strunit);
                            // Unlike plotting, the raw value text is written unparsed, giving rows
                            // such as "<time>;12.5 bar;3 mA". Inactive curves add no column.
                            strValue.Append(";" + strvalue + " " + strunit);
                        }
                    }
                }
            }
            // Appended to the name FormTrendLogFileName set when logging started.
            WriteToFile(strValue.ToString());
        }
        #endregion
    }
}
