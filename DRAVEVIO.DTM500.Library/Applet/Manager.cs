/*
 * Base of RecordManager and SequenceManager: walks the device description entries of one kind
 * ("RECORD", "SEQUENCE") and appends one item per entry.
 */
namespace DRAVEVIO.DTM500.Library
{
    internal abstract class Manager
    {
        #region Variables
        private const string strComponentName = "DTGSVApplet - Manager";
        protected IDDManager objDDManager;
        #endregion

        #region Constructor
        protected Manager()
        {
        }
        #endregion

        #region Abstract Members
        internal abstract GeneralCodes FindItem(string sItemName, out int iIndex);
        internal abstract Applet AppletInstance { set; }
        internal abstract IItem this[int iIndex] { get; set; }
        internal abstract GeneralCodes SecondInit();
        internal abstract void Destroy();
        internal abstract int ItemCount { get; }
        internal abstract GeneralCodes AddOneEntryToEnd(int iDdmHandle);
        #endregion

        #region Methods
        internal IDDManager DDInstance
        {
            set { objDDManager = value; }
        }

        /// <summary>
        /// Appends one item per description entry of the given kind, in file order, and reports the
        /// progress through the applet. Stops at the first entry that fails.
        /// </summary>
        internal GeneralCodes InitFromDDM(string sEntryType, Applet objApplet)
        {
            int intCount;
            int intHandle;
            GeneralCodes enmResult = objDDManager.NumberOfEntries(sEntryType, out intCount);
            if (enmResult != GeneralCodes.OK || intCount <= 0)
            {
                return GeneralCodes.OK;
            }
            enmResult = objDDManager.GetFirstEntryHandle(sEntryType, out intHandle);
            for (int i = 0; i < intCount && enmResult == GeneralCodes.OK; i++)
            {
                enmResult = AddOneEntryToEnd(intHandle);
                if (enmResult != GeneralCodes.OK)
                {
                    AppletHelper.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.Error, "Entry " + intHandle.ToString() + " of " + sEntryType + " could not be added");
                    return enmResult;
                }
                if (objApplet != null)
                {
                    objApplet.subNotifyProgress(sEntryType, ((i + 1) * 100) / intCount);
                }
                if (i + 1 < intCount)
                {
                    enmResult = objDDManager.GetNextEntryHandle(ref intHandle);
                }
            }
            return enmResult;
        }
        #endregion
    }
}
