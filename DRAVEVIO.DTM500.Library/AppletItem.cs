/*
 * Holds small data types used by applet items and their views, plus the IItem contract. Managers
 * use that contract to load each item from the device description and then initialize it with its
 * index, view handle and applet.
 */
using System.Collections.Generic;
using DTGHelper;
using DTGInterfaces;
using DTGDebugger;

namespace DRAVEVIO.DTM500.Library
{
    #region currentRecordData
    /// <summary>
    /// Pairs a record name with a one-byte command.
    /// </summary>
    internal struct currentRecordData 
    {
        internal string strRecordName;
        internal byte bytCommand;
        internal currentRecordData(string sRecordName, byte bbytCommand)
        {
            this.strRecordName = sRecordName;
            this.bytCommand = bbytCommand;
        }
    }
    #endregion

    #region HelpInfoForAppletItem
    internal class HelpInfoForAppletItem
    {
        internal int intCurrentMinIdx;
        internal int intCurrentMaxIdx;
        internal int intEnumDdmHandle = -1;
        internal List<ViewEntryData> lstViewsForShadow = new List<ViewEntryData>();
        internal string strFormatData = string.Empty;
        
        // Initializing with -1 so that the first minimum index is found in "InitFromDDM"
        internal HelpInfoForAppletItem()
        {
            this.intCurrentMaxIdx = -1;
            this.intCurrentMinIdx = -1;
        }
    }
    #endregion

    #region AccessIdx and AppletItemCollection
    /// <summary>
    /// Different data access styles
    /// </summary>
    internal enum AccessIdx
    {
        SHADOW_IDX = 0,
        OLD_VALUE_IDX = 1,
        VALUE_IDX = 2,
        DB_IDX = 3
    }

    internal class AppletItemCollection
    {
        internal List<AppletItem> lstAppletItems;
        internal int[] intArrOldValueStates;
        internal AppletItemCollection()
        {
            this.lstAppletItems = new List<AppletItem>();
            // Slot 0 holds a default item, so real items start at index 1.
            this.lstAppletItems.Add(new AppletItem());
            this.intArrOldValueStates = new int[0];
        }
    }
    #endregion

    #region ViewHelpData
    /// <summary>
    /// Keeps a view together with the integers registered for it.
    /// </summary>
    internal class ViewHelpData
    {
        internal IView objView;
        internal List<int> lstRegisteredAppletItems;

        public ViewHelpData(IView oView)
        {
            this.objView = oView;
            this.lstRegisteredAppletItems = new List<int>();
        }
    }
    #endregion

    #region ViewEntryData
    /// <summary>
    /// Value type, so entries read from lstViewsForShadow are copies, and changing them leaves the
    /// stored entries unchanged.
    /// </summary>
    internal struct ViewEntryData
    {
        internal int iView;
        internal int iUserlong;     // bit mask for AppletHelper layer
        internal int iUpdateInterval;
        internal int intPriority;
    }

    #endregion

    /// <summary>
    /// InitFromDDM runs first; SecondInit then receives the item's list index, the manager's view
    /// handle and the applet, in the order SequenceManager uses.
    /// </summary>
    public interface IItem
    {
        string ItemName { get; }
        GeneralCodes InitFromDDM(int iHandle);
        GeneralCodes SecondInit(int iIndex, int iViewHandle, Applet objApplet);
    }
}
