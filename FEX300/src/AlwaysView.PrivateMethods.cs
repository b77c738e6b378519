using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace FEX300
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        #region "Private Methods"

        /// <summary>
        /// Copies, verifies and sets string based on applet item values.
        /// </summary>
        private void CopyStringsBetweenAppletItems(int sourceString, int targetString, bool bSync, bool bTag)
        {
            try
            {
                GeneralCodes objResCode;
                string strItemValue = string.Empty;
                string strTargetItemValue = string.Empty;
                string strConvertTargetValue = string.Empty;
                objAppItmMgr.fncGetAsString(targetString, ref strItemValue, false);
                if (!string.IsNullOrEmpty(strItemValue))
                {
                    strConvertTargetValue = StripASCIIZeros(strItemValue);
                }
                objAppItmMgr.fncGetAsString(sourceString, ref strItemValue, false);
                if (!string.IsNullOrEmpty(strItemValue))
                {
                    strTargetItemValue = StripASCIIZeros(strItemValue);
                }

                if (strTargetItemValue.Trim() != strConvertTargetValue.Trim())
                {
                    if (bSync)
                    {
                        strTargetItemValue = ChopString(strTargetItemValue, bTag);
                    }
                    objResCode = GeneralCodes.Error;
                    if (bTag)
                    {
                        if (!blnCheckEmpty)
                        {
                            if (!string.IsNullOrEmpty(strConvertTargetValue))
                            {
                                objResCode = objAppItmMgr.fncPutValueAsString(targetString, strTargetItemValue);
                            }
                            blnCheckEmpty = true;
                        }
                        else
                        {
                            objResCode = objAppItmMgr.fncPutValueAsString(targetString, strTargetItemValue);
                        }
                    }
                    else
                    {
                        objResCode = objAppItmMgr.fncPutValueAsString(targetString, strTargetItemValue);
                        if (objResCode != GeneralCodes.OK)
                        {
                            DebugTrace.LogError(COMPONENT_NAME, "Not able to write in Descriptor");
                        }
                    }
                }
            }
            catch (NullReferenceException objNullEx)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in CopyStringsBetweenAppletItems: " + objNullEx.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + objNullEx.StackTrace);
            }
            catch (IndexOutOfRangeException objIndexEx)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in CopyStringsBetweenAppletItems: " + objIndexEx.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + objIndexEx.StackTrace);
            }
        }

        /// <summary>
        /// Cuts the string to 8 characters for a tag or 16 characters otherwise
        /// and converts it to upper case.
        /// </summary>
        private string ChopString(string strBase, bool bTag)
        {
            if (!string.IsNullOrEmpty(strBase))
            {
                if (bTag)
                {
                    try
                    {
                        strBase = strBase.Substring(0, 8).ToUpper(objCurrentCulture);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        strBase = strBase.ToUpper(objCurrentCulture);
                    }
                }
                else
                {
                    try
                    {
                        strBase = strBase.Substring(0, 16).ToUpper(objCurrentCulture);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        strBase = strBase.ToUpper(objCurrentCulture);
                    }
                }
            }
            return strBase;
        }

        /// <summary>
        /// This method returns the ConnectState value set from the Applet Item
        /// </summary>
        /// <returns>ConnectState</returns>
        private ConnectState SetConnectState()
        {
            ConnectState objconnectState = 0;
            objconnectState = (ConnectState)Convert.ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCulture.NumberFormat);
            if (objconnectState == ConnectState.DTMConntectedToDevice)
            {
                blnIsConnected = true;
            }
            else
            {
                blnIsConnected = false;
            }
            return objconnectState;
        }

        /// <summary>
        /// To load the resource strings from resource file.
        /// </summary>
        /// <param name="resourceId">
        /// resourceId is the resource string to be loaded
        /// </param>
        /// <returns>
        /// String is returned
        /// </returns>
        private string LoadResString(string resourceId)
        {
            return this.objResourseServer.GetStringFromFile(resourceId, "DRAVEVIO DTM FEX300-HART Resources");
        }

        /// <summary>
        /// To load the bitmaps from resource file.
        /// </summary>
        /// <param name="resourceId">
        /// resourceId is the resource string to be loaded
        /// </param>
        /// <returns>
        /// Image is returned
        /// </returns>
        private Image LoadResImage(string resourceId)
        {
            return this.objResourseServer.GetImageFromFile(resourceId, "DRAVEVIO DTM FEX300-HART Resources");
        }

        /// <summary>
        /// To load the icons from resource file.
        /// </summary>
        /// <param name="resourceId">
        /// resourceId is the resource string to be loaded
        /// </param>
        /// <returns>
        /// Icon is returned
        /// </returns>
        private Icon LoadResIcon(string resourceId)
        {
            return this.objResourseServer.GetIconFromFile(resourceId, "DRAVEVIO DTM FEX300-HART Resources");
        }
        #endregion
    }
}
