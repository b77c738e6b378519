/*
 * The view-side menus: a view adds the device description's menus it governs, each with a type that
 * says when it may be used, and sets their &&Menu_State&& items (bit 1 visible, bit 2 active) from
 * the connect state: connect and online-test menus are active only while the device is connected,
 * the others always.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>A menu of the device description as a view governs it.</summary>
    public class DTGMenu
    {
        #region Variables
        private readonly string strIdentifier;
        private readonly MenuType enmType;
        private readonly string strCaption;
        #endregion

        #region Constructor
        internal DTGMenu(string sIdentifier, MenuType enmMenuType, string sCaption)
        {
            strIdentifier = sIdentifier;
            enmType = enmMenuType;
            strCaption = sCaption;
        }
        #endregion

        #region Properties
        public string Identifier
        {
            get { return strIdentifier; }
        }

        public MenuType Type
        {
            get { return enmType; }
        }

        /// <summary>The caption of its MENUITEM.</summary>
        public string Caption
        {
            get { return strCaption; }
        }
        #endregion
    }

    /// <summary>The menus one view governs.</summary>
    public class DTGMenuManager
    {
        #region Variables
        private const string MENU_STATE = "&&Menu_State&&";
        private readonly DTGSVItems objItems;
        private readonly List<DTGMenu> lstMenus = new List<DTGMenu>();
        #endregion

        #region Constructor
        public DTGMenuManager(DTGSVItems objSVItems)
        {
            objItems = objSVItems;
        }
        #endregion

        #region Methods
        /// <summary>Governs the menu and sets its state for the present connect state.</summary>
        public GeneralCodes AddMenu(string sIdentifier, MenuType enmType)
        {
            string strIdentifier, strCaption = sIdentifier, strStatusText, strFunctionName, strSections;
            Flags enmFlags;
            IDDManager objDD = objItems.AppletItemManager.DDManagInst;
            if (objDD != null)
            {
                objDD.GetMenuItemData(sIdentifier, out strIdentifier, out strCaption, out strStatusText, out strFunctionName, out enmFlags, out strSections);
            }
            DTGMenu objMenu = new DTGMenu(sIdentifier, enmType, string.IsNullOrEmpty(strCaption) ? sIdentifier : strCaption);
            lock (lstMenus)
            {
                lstMenus.RemoveAll(m => m.Identifier == sIdentifier);
                lstMenus.Add(objMenu);
            }
            object objConnect = objItems.GetItemCurrentValue("&&private&&Connect");
            ConnectState enmState = (ConnectState)((objConnect == null) ? 0 : Convert.ToInt32(objConnect, CultureInfo.InvariantCulture));
            return SetState(objMenu, enmState);
        }

        public DTGMenu GetMenu(string sIdentifier)
        {
            lock (lstMenus)
            {
                return lstMenus.Find(m => m.Identifier == sIdentifier);
            }
        }

        /// <summary>Sets every menu's state for the connect state.</summary>
        public void EnableDisableMenus(ConnectState enmState)
        {
            List<DTGMenu> lstCopy;
            lock (lstMenus)
            {
                lstCopy = new List<DTGMenu>(lstMenus);
            }
            foreach (DTGMenu objMenu in lstCopy)
            {
                SetState(objMenu, enmState);
            }
        }

        private GeneralCodes SetState(DTGMenu objMenu, ConnectState enmState)
        {
            bool blnOnlineOnly = objMenu.Type == MenuType.MENU_TYPE_CONNECT || objMenu.Type == MenuType.MENU_TYPE_OFFLINE_TEST;
            MenuState enmMenuState = (!blnOnlineOnly || enmState == ConnectState.CONNECT_STATE_CONNECTED) ? MenuState.MENU_STATE_VISIBLE : MenuState.MENU_STATE_UNAVAILABLE;
            object objOld = objItems.GetItemCurrentValue(MENU_STATE + objMenu.Identifier);
            if (objOld == null)
            {
                return GeneralCodes.E_INVALIDARG;
            }
            int intOld = Convert.ToInt32(objOld, CultureInfo.InvariantCulture);
            int intNew = (intOld & ~(int)MenuState.MENU_STATE_VISIBLE) | (int)enmMenuState;
            return (intNew == intOld) ? GeneralCodes.OK : objItems.PutItemValue(MENU_STATE + objMenu.Identifier, intNew);
        }
        #endregion
    }
}
