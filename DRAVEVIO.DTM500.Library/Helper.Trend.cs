/*
 * Fills the trend dialog's captions from the parent's resources, and stores or restores its
 * configuration as one text in the trend data's strObjectData. GetCurrentSettingsValues writes the
 * save path, the log-to-file flag and each curve's active flag and index as '#'-separated fields.
 * SetCurrentSettingsValues reads those fields back into the path box, the checkbox and the
 * ParameterView controls named trendValues1 to trendValues5. Checksettings registers the view
 * settings under the trend's object name before it restores them, and it restores them only when
 * they are not the defaults and no filtered values are loaded.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;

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
    /// Helper class to raise errors
    /// </summary>
    internal partial class Helper
    {
        #region variable declaration

        /// <summary>
        /// The trend dialog whose controls, data and parent this helper reads and writes. The
        /// constructor sets it.
        /// </summary>
        private DTGTrend objTrend;

        #endregion 

        #region Constructor

        /// <summary>
        /// Helper - Constructor for Helper Class
        /// </summary>
        /// <param name="trend"></param>
        public Helper(DTGTrend trend)
        {
            objTrend = trend;
        }
        #endregion

        /// <summary>
        ///Method to Load Resource strings
        /// </summary>
        internal void LoadResourceStrings()
        {
            string strText = String.Empty;

            // Each caption is replaced only by a non-empty text, so the designer text stays when a
            // lookup gives nothing.
            strText = GetTextFromResource("DTGTrend_Values");

            if (!string.IsNullOrEmpty(strText))
            {
                objTrend.grpTrendValues.Text = strText;
            }

            strText = GetTextFromResource("DTGTrend_Area");

            if (!string.IsNullOrEmpty(strText))
            {
                objTrend.grpTrendArea.Text = strText;
            }

            //Added Configuration Group Box Header
            strText = GetTextFromResource("DTGTrend_Configuration");

            if (!string.IsNullOrEmpty(strText))
            {
                objTrend.grpTrendConfig.Text = strText;
            }

            //Added CheckBox Header
            strText = GetTextFromResource("DTGTrend_LogToFile");

            if (!string.IsNullOrEmpty(strText))
            {
                objTrend.chkLogToFile.Text = strText;
            }

            //Added button text
            strText = GetTextFromResource("DTGTrend_Browse");

            if (!string.IsNullOrEmpty(strText))
            {
                objTrend.btnBrowse.Text = strText;
            }
        }

        /// <summary>
        /// Mehod to get strings from DlgServer's Resource
        /// </summary>
        /// <param name="ResourceId"></param>
        /// <returns></returns>
        internal string GetTextFromResource(string ResourceId)
        {
            // Without an id, or without a parent, the id itself comes back, so a caption shows its
            // key rather than nothing. With a parent, whatever the parent returns is passed on
            // unchanged.
            string strResourceText = ResourceId;
            if (!string.IsNullOrEmpty(ResourceId))
            {
                if (objTrend.objParent != null)
                {
                    strResourceText = objTrend.objParent.GetTextFromResource(ResourceId);                    
                }
            }
            return strResourceText;
        }

        /// <summary>
        /// Mehod to get text from resource
        /// </summary>
        /// <param name="resourceID"></param>
        /// <returns></returns>
        internal string GetToolTip(string resourceID)
        {
            string strText = string.Empty;
            strText = GetTextFromResource(resourceID);
            // Only the first '&' is removed: "&Browse" becomes "Browse", but a text with two '&'
            // keeps the second one.
            int iIndex = strText.IndexOf('&');

            if (iIndex >= 0)
            {
                strText = strText.Remove(iIndex, 1);
            }
            return strText;
        }

        /// <summary>
        /// Method to Update View settings string
        /// </summary>
        /// <param name="sbData"></param>
        /// <param name="checkState"></param>
        /// <param name="comboIndex"></param>
        private void UpdateViewSettingsString(ref StringBuilder sbData, bool checkState, int comboIndex)
        {
            // Each curve adds one field made of 1 or 0 for the flag, '%', the combo index and a
            // closing '#'. For example, true and 3 give "1%3#".
            sbData.Append(Convert.ToInt32(checkState, objTrend.objCurrentCultureInfo));
            sbData.Append("%");
            sbData.Append(comboIndex);
            sbData.Append("#");
        }

        /// <summary>
        /// Method to save the CurrentSettings
        /// </summary>
        internal void GetCurrentSettingsValues()
        {
            if (objTrend.intConfigCurveCount > 0)
            {
                StringBuilder sbData = new StringBuilder();

                sbData.Append("#");

                // A missing path is written as one space. The reader splits with
                // RemoveEmptyEntries, so an empty field would vanish and shift the flag and curve
                // fields one position down.
                if (string.IsNullOrEmpty(objTrend.strSavePath))
                {
                    sbData.Append(" ");
                }
                else
                {
                    sbData.Append(objTrend.strSavePath);
                }
                sbData.Append("#");

                sbData.Append(Convert.ToInt32(objTrend.chkLogToFile.Checked, objTrend.objCurrentCultureInfo));
                sbData.Append("#");

                // Curves are written in name order trendValues1, trendValues2 and so on, which is
                // the order SetCurrentSettingsValues reads them back from field 2 on. A curve
                // without a matching control writes no field.
                for (int iResource = 1; iResource <= objTrend.intConfigCurveCount; iResource++)
                {
                    foreach (Control objControl in objTrend.grpTrendConfig.Controls)
                    {
                        if (objControl.Name == "trendValues" + iResource.ToString(objTrend.objCurrentCultureInfo))
                        {
                            ParameterView objParameter = (ParameterView)objControl;
                            UpdateViewSettingsString(ref sbData, objParameter.IsActive, objParameter.intIndex);
                        }
                    }
                }

                objTrend.objTrendData.strObjectData = sbData.ToString();
            }
        }

        /// <summary>
        /// Method to Read and Set the Settings
        /// </summary>
        private void SetCurrentSettingsValues()
        {
            if (string.IsNullOrEmpty(objTrend.strObjectNameTrend) || objTrend.intConfigCurveCount <= 0)
            {
                return;
            }

            char[] charChar = { '#' };
            char[] charSplit = { '%' };
            // The text "# #1#1%3#0%0#" splits into " ", "1", "1%3" and "0%0". Field 0 is the path,
            // field 1 is the log flag, and each further field belongs to one curve.
            String[] stringSeparators = objTrend.objTrendData.strObjectData.Split(charChar, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < stringSeparators.Length; i++)
            {
                // A field that starts with two null characters is treated as empty.
                if (stringSeparators[i].StartsWith("\0\0", StringComparison.Ordinal))
                {
                    stringSeparators[i] = String.Empty;
                }
            }

            // The single space written for a missing path turns back into an empty path here.
            if (!stringSeparators[0].Equals(" "))
            {
                objTrend.strSavePath = stringSeparators[0];
            }
            else
            {
                objTrend.strSavePath = string.Empty;
            }
            objTrend.txtPath.Text = objTrend.strSavePath;
            // This runs only after strSavePath and the path box hold the restored value.
            objTrend.objFileHelper.FormTrendLogFileName();

            // Curve fields start at position 2, after the path and the flag. The index moves on
            // only when a control named trendValuesN is found, so fields are matched to curves in
            // name order, up to trendValues5.
            int index = 2;
            string[] pval = null;
            for (int iResource = 1; iResource <= 5; iResource++)
            {
                foreach (Control objControl in objTrend.grpTrendConfig.Controls)
                {
                    if (objControl.Name == "trendValues" + iResource.ToString(objTrend.objCurrentCultureInfo))
                    {
                        pval = stringSeparators[index++].Split(charSplit, StringSplitOptions.RemoveEmptyEntries);

                        // The first part, "0" or "1", becomes the active flag and the second part
                        // becomes the combo index. For example, "1%3" makes the curve active with
                        // index 3.
                        if (pval.Length > 0)
                        {
                            ParameterView objParameter = (ParameterView)objControl;
                            objParameter.SetCurrentSettings(Convert.ToBoolean(Convert.ToInt32(pval[0], objTrend.objCurrentCultureInfo), objTrend.objCurrentCultureInfo),
                            Convert.ToInt32(pval[1], objTrend.objCurrentCultureInfo));
                        }
                    }
                }
            }

            // Field 1 holds 1 or 0 for the log-to-file checkbox, and it is applied after the
            // curves.
            if (stringSeparators.Length > 1)
            {
                objTrend.chkLogToFile.Checked = Convert.ToBoolean(Convert.ToInt32(stringSeparators[1], objTrend.objCurrentCultureInfo), objTrend.objCurrentCultureInfo);
            }
        }
        internal void Checksettings()
        {
            if (!string.IsNullOrEmpty(objTrend.strObjectNameTrend))
            {
                objTrend.objTrendData.RegisterViewSettings(objTrend.strObjectNameTrend);

                // Stored settings are restored only when they are not the defaults and no filtered
                // values are loaded. When filtered values are loaded, a message is shown instead
                // and no setting changes; with default settings nothing happens.
                if (!objTrend.objTrendData.blnDefaultSettings && (objTrend.objXMLloader.ArlFileredValues == null))
                {
                    SetCurrentSettingsValues();
                    
                }
                else if (!objTrend.objTrendData.blnDefaultSettings && (objTrend.objXMLloader.ArlFileredValues != null))
                {
                    objTrend.objDlg.DTGMessageBox(GetTextFromResource("DTGTREND_FILTER_SETTINGS"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, GetTextFromResource("Trend"), "", 0);
                }
            }
        }
    }
}
