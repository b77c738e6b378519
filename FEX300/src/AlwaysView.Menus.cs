/*
 * Sets up the menus of the view and their labels, and provides a helper that cleans device
 * strings. RegisterMenus adds each named menu to objMenuManager with its MenuType. It then
 * registers thirteen invisible menu-state applet items for the view and writes 2 into each one
 * that registers. SetMenusNames reads the captions of four of those menus and stores their
 * localized text in shared Constants fields, so it relies on those menus having been added
 * already. SetConnectionStateMenus enables or disables the registered menus according to the
 * current connection state.
 */
using System;
using System.Text;
using DRAVEVIO.DTM500.Library;
using DRAVEVIO.DTM500.Library.Common;
using DRAVEVIO.DTM500.Library.ItemAccess;

namespace FEX300
{
    public sealed partial class AlwaysView: IDisposable
    {
        #region Private CM Helper Methods

        /// <summary>
        /// TO set Menu Names
        /// </summary>
        private void SetMenusNames()
        {
            // Each caption is a resource key, and LoadResString turns it into display text; the
            // four results go into static Constants fields, where other code can read them.
            DTGMenu objTempMenu = objMenuManager.GetMenu("Parameterize");
            Constants.MENU_PARAM_SVD = LoadResString(objTempMenu.Caption);

            objTempMenu = objMenuManager.GetMenu("Diagnosis");
            Constants.MENU_DIAGNOSIS_SVD = LoadResString(objTempMenu.Caption);

            objTempMenu = objMenuManager.GetMenu("Simulation");
            Constants.MENU_SIMULATION_SVD = LoadResString(objTempMenu.Caption);

            objTempMenu = objMenuManager.GetMenu("Operate");
            Constants.MENU_OPERATE_SVD = LoadResString(objTempMenu.Caption);
        }

        /// <summary>
        /// To Register Menu
        /// </summary>
        private void RegisterMenus()
        {
            // Connect Menu
            objMenuManager.AddMenu("Connect", MenuType.CONNECT);

            // Disconnect Menu
            objMenuManager.AddMenu("Disconnect", MenuType.SUBMENU);

            // Identification Menu
            objMenuManager.AddMenu("Identification", MenuType.HOMEMENU);

            // MainOperation Menu
            objMenuManager.AddMenu("MainOperation", MenuType.HOMEMENU);

            // Parameterize Menu
            objMenuManager.AddMenu("Parameterize", MenuType.HOMEMENU);

            // Simulation
            objMenuManager.AddMenu("Simulation", MenuType.SUBMENU);

            // Operate Menu
            objMenuManager.AddMenu("Operate", MenuType.SUBMENU);

            // EasySetUp Menu
            objMenuManager.AddMenu("EasySetUp", MenuType.SUBMENU);

            // About Menu
            objMenuManager.AddMenu("About", MenuType.HOMEMENU);

            // Diagnosis
            objMenuManager.AddMenu("Diagnosis", MenuType.SUBMENU);

            // Load From Database
            objMenuManager.AddMenu("LoadFromDataBase", MenuType.HOMEMENU);

            // Save to Database
            objMenuManager.AddMenu("SaveToDataBase", MenuType.HOMEMENU);

            // Print Menu
            objMenuManager.AddMenu("Print", MenuType.HOMEMENU);

            // MenuSetSlaveAddr
            objMenuManager.AddMenu("MenuSetSlaveAddr", MenuType.SUBMENU);

            // LoadFromDevice Menu
            objMenuManager.AddMenu("LoadFromDevice", MenuType.SUBMENU);

            // SaveToDevice Menu
            objMenuManager.AddMenu("SaveToDevice", MenuType.SUBMENU);

            #region EasySetup Menu State Applet Items Registration

            // One handle variable is reused for all thirteen items; each registration call
            // overwrites it through the ref argument before the value write that follows.
            int intEasySetupHandle = 0;

            // Each item is registered against this view (intViewHdl) as an Invisible item. The
            // method does not return or log the result codes, so a failed registration only skips
            // that item's value write.
            GeneralCodes enmResult = objAppItmMgr.fncRegisterViewAtAppletItem("&&Menu_State&&EastSetUp_1", false, intViewHdl, ref intEasySetupHandle, (int)DTGSVItemType.Invisible, (short)0);
            if (enmResult == GeneralCodes.DTM_OK)
            {
                // The value is written only after a successful registration, so the handle is
                // never used when registration fails; the result of this write is not checked.
                enmResult = objAppItmMgr.fncPutUIntValue(intEasySetupHandle, 2);
            }

            enmResult = objAppItmMgr.fncRegisterViewAtAppletItem("&&Menu_State&&EastSetUp_2", false, intViewHdl, ref intEasySetupHandle, (int)DTGSVItemType.Invisible, (short)0);
            if (enmResult == GeneralCodes.DTM_OK)
            {
                enmResult = objAppItmMgr.fncPutUIntValue(intEasySetupHandle, 2);
            }

            enmResult = objAppItmMgr.fncRegisterViewAtAppletItem("&&Menu_State&&EastSetUp_3", false, intViewHdl, ref intEasySetupHandle, (int)DTGSVItemType.Invisible, (short)0);
            if (enmResult == GeneralCodes.DTM_OK)
            {
                enmResult = objAppItmMgr.fncPutUIntValue(intEasySetupHandle, 2);
            }

            enmResult = objAppItmMgr.fncRegisterViewAtAppletItem("&&Menu_State&&EastSetUp_4", false, intViewHdl, ref intEasySetupHandle, (int)DTGSVItemType.Invisible, (short)0);
            if (enmResult == GeneralCodes.DTM_OK)
            {
                enmResult = objAppItmMgr.fncPutUIntValue(intEasySetupHandle, 2);
            }

            enmResult = objAppItmMgr.fncRegisterViewAtAppletItem("&&Menu_State&&EastSetUp_5", false, intViewHdl, ref intEasySetupHandle, (int)DTGSVItemType.Invisible, (short)0);
            if (enmResult == GeneralCodes.DTM_OK)
            {
                enmResult = objAppItmMgr.fncPutUIntValue(intEasySetupHandle, 2);
            }

            enmResult = objAppItmMgr.fncRegisterViewAtAppletItem("&&Menu_State&&EastSetUp_6", false, intViewHdl, ref intEasySetupHandle, (int)DTGSVItemType.Invisible, (short)0);
            if (enmResult == GeneralCodes.DTM_OK)
            {
                enmResult = objAppItmMgr.fncPutUIntValue(intEasySetupHandle, 2);
            }

            enmResult = objAppItmMgr.fncRegisterViewAtAppletItem("&&Menu_State&&EastSetUp_7", false, intViewHdl, ref intEasySetupHandle, (int)DTGSVItemType.Invisible, (short)0);
            if (enmResult == GeneralCodes.DTM_OK)
            {
                enmResult = objAppItmMgr.fncPutUIntValue(intEasySetupHandle, 2);
            }

            enmResult = objAppItmMgr.fncRegisterViewAtAppletItem("&&Menu_State&&EastSetUp_8", false, intViewHdl, ref intEasySetupHandle, (int)DTGSVItemType.Invisible, (short)0);
            if (enmResult == GeneralCodes.DTM_OK)
            {
                enmResult = objAppItmMgr.fncPutUIntValue(intEasySetupHandle, 2);
            }

            enmResult = objAppItmMgr.fncRegisterViewAtAppletItem("&&Menu_State&&EastSetUp_9", false, intViewHdl, ref intEasySetupHandle, (int)DTGSVItemType.Invisible, (short)0);
            if (enmResult == GeneralCodes.DTM_OK)
            {
                enmResult = objAppItmMgr.fncPutUIntValue(intEasySetupHandle, 2);
            }

            enmResult = objAppItmMgr.fncRegisterViewAtAppletItem("&&Menu_State&&EastSetUp_10", false, intViewHdl, ref intEasySetupHandle, (int)DTGSVItemType.Invisible, (short)0);
            if (enmResult == GeneralCodes.DTM_OK)
            {
                enmResult = objAppItmMgr.fncPutUIntValue(intEasySetupHandle, 2);
            }

            enmResult = objAppItmMgr.fncRegisterViewAtAppletItem("&&Menu_State&&EastSetUp_11", false, intViewHdl, ref intEasySetupHandle, (int)DTGSVItemType.Invisible, (short)0);
            if (enmResult == GeneralCodes.DTM_OK)
            {
                enmResult = objAppItmMgr.fncPutUIntValue(intEasySetupHandle, 2);
            }

            // The item names are matched as literal strings, so a name changed here no longer
            // refers to the same applet item.
            enmResult = objAppItmMgr.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUp_12", false, intViewHdl, ref intEasySetupHandle, (int)DTGSVItemType.Invisible, (short)0);
            if (enmResult == GeneralCodes.DTM_OK)
            {
                enmResult = objAppItmMgr.fncPutUIntValue(intEasySetupHandle, 2);
            }

            enmResult = objAppItmMgr.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetUp_13", false, intViewHdl, ref intEasySetupHandle, (int)DTGSVItemType.Invisible, (short)0);
            if (enmResult == GeneralCodes.DTM_OK)
            {
                enmResult = objAppItmMgr.fncPutUIntValue(intEasySetupHandle, 2);
            }

            #endregion EasySetup Menu State Applet Items Registration
        }

        /// <summary>
        /// To Switch ON/OFF based upon the Connection with Device
        /// </summary>
        private void SetConnectionStateMenus()
        {
            // The state from SetConnectState goes straight to the menu manager, which switches the
            // registered menus on or off for that state.
            ConnectState enConnectState = SetConnectState();
            objMenuManager.EnableDisableMenus(enConnectState);
        }

        /// <summary>
        /// To Strip ASCII Zeros
        /// </summary>
        /// <param name="strData"></param>
        /// <returns></returns>
        private static string StripASCIIZeros(string strData)
        {
            // Any null or out-of-range access inside the block is caught below and turns into an
            // empty string instead of an exception.
            try
            {
                string strReturn = string.Empty;
                StringBuilder sbReturn = new StringBuilder(strReturn);

                // A null or empty input skips the loop and returns string.Empty.
                if (!string.IsNullOrEmpty(strData))
                {
                    char[] datachar = strData.ToCharArray();
                    // The loop reads datachar and databyte with the same index, so it expects one
                    // ASCII byte for each char of the input.
                    byte[] databyte = System.Text.Encoding.ASCII.GetBytes(strData);

                    for (int i = 0; i < datachar.Length; i++)
                    {
                        // Only characters whose byte is zero are dropped. For example, "AB\0\0"
                        // yields "AB", and a zero in the middle is removed as well.
                        if (databyte[i] != 0)
                        {
                            sbReturn.Append(datachar[i]);
                        }
                    }

                    strReturn = sbReturn.ToString();

                    // An empty trim array makes TrimStart and TrimEnd remove leading and trailing
                    // white space.
                    strReturn = strReturn.TrimStart(new char[] { }).TrimEnd(new char[] { });
                }

                return strReturn;
            }
            catch (NullReferenceException ex)
            {
                // Both handlers log the message and stack trace under COMPONENT_NAME and return an
                // empty string, just like an empty input.
                DebugTrace.LogError(COMPONENT_NAME, "Exception in StripZeros: " + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + ex.StackTrace);
                return "";
            }
            catch (IndexOutOfRangeException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception in StripZeros: " + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Exception Trace: " + ex.StackTrace);
                return "";
            }
        }
        #endregion Private CM Helper Methods
    }
}
