/*
 * Two views for the tests to hand to a DTM. DtmAlwaysView stores each new instance in a static
 * field and keeps the callback it is initialised with. For single data access it returns one item
 * naming the requested type; its other host calls return a fixed false or OK. ItemsControl needs
 * an applet item manager and a view handle before its item loop can run, and only
 * SetAppletItemManagRef sets them. Init therefore registers the view first, then adds one grid row
 * per item. Changes reach the rows through NotifyChanged, and edits go back through CellEndEdit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace Tests.Dtm
{
    /// <summary>A start-always view as a device DTM has one: keeps the DTM that initialised it, answers single data access with the type asked for.</summary>
    public class DtmAlwaysView : IView, IDTMStartAlwaysCallback
    {
        /// <summary>
        /// Overwritten by each constructor call, so a test can reach the instance the DTM built
        /// without asking the DTM; if several are built, only the newest is kept.
        /// </summary>
        public static DtmAlwaysView Last;
        public IFDTManagerCallback Dtm;

        public DtmAlwaysView() { Last = this; }
        /// <summary>
        /// Keeps the callback so a test can compare it with the DTM it created.
        /// </summary>
        public bool Initialize(IFDTManagerCallback fDTManagerCallback) { Dtm = fDTManagerCallback; return true; }
        public bool GetOnlineDeviceStatus(ref DeviceStatusFlag Status, ref StatusInformation[] StatusInfo) { return false; }
        public bool CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag Status, ref StatusInformation[] StatusInfo) { return false; }
        public bool FetchDatasetforDiagnosisComparison(ref DatasetItem[] Dataset) { return false; }
        /// <summary>
        /// Replaces whatever array was passed with a single item whose Value is the enum name, e.g.
        /// "SDA_SYSTEM_CONFIG", which lets a test see which type arrived.
        /// </summary>
        public bool FetchDatasetforSingleDataAccess(ref DatasetItem[] Dataset, SingleDataAccessType Type) { Dataset = new[] { new DatasetItem { Parameter = "Type", Value = Type.ToString() } }; return true; }
        public bool VerifyDataset() { return true; }
        public bool VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] Dataset, ref StatusInformation[] StatusInfo, SingleDataAccessType Type) { return false; }
        public ViewResult Destroy() { return ViewResult.OK; }
        public ViewResult Hide() { return ViewResult.OK; }
        public ViewResult Show() { return ViewResult.OK; }
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager) { return ViewResult.OK; }
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) { return ViewResult.OK; }
    }

    /// <summary>
    /// The function of the test SVDs (DtmHart.svd, DtmProfibus.svd): a control that the frame opens; it
    /// registers itself at the DTM, lists the device items with their values as they change and puts
    /// a value the user edits into its item.
    /// </summary>
    public class ItemsControl : UserControl, IDtmActiveXControl, IView
    {
        public readonly DataGridView Grid = new DataGridView();
        /// <summary>
        /// Keyed by the item handle returned at registration; items without an entry have no row,
        /// and their notifications are dropped.
        /// </summary>
        private readonly Dictionary<int, DataGridViewRow> dictRows = new Dictionary<int, DataGridViewRow>();
        private IAppletItemManager objManager;
        /// <summary>
        /// Passed to the manager when the view registers at each item.
        /// </summary>
        private int intViewHandle;

        public ItemsControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.AllowUserToAddRows = false;
            Grid.RowHeadersVisible = false;
            Grid.Columns.Add("Item", "Item");
            Grid.Columns.Add("Value", "Value");
            // Only the value column can be edited.
            Grid.Columns[0].ReadOnly = true;
            Grid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // The row's Tag holds the item handle set in Init; a null cell becomes an empty string
            // through Convert.ToString before it is written.
            Grid.CellEndEdit += (s, e) => objManager.fncPutValueAsString((int)Grid.Rows[e.RowIndex].Tag, Convert.ToString(Grid.Rows[e.RowIndex].Cells[1].Value));
            Controls.Add(Grid);
        }

        public bool Init(string invokeId, string functionCall, IDtm dtm)
        {
            IFDTManagerCallback objDtm = dtm as IFDTManagerCallback;
            IView objView = this;
            // objManager and intViewHandle are set only in SetAppletItemManagRef, and the loop
            // below uses them, so registration must come first. If it fails, or the DTM lacks
            // IFDTManagerCallback, no rows are added.
            if (objDtm == null || !objDtm.InvokeSVAppletRegisterView(ref objView, invokeId, functionCall))
            {
                return false;
            }
            string strName;
            // Handles are probed from 1 upward until GetItemName returns anything but OK, so the
            // first gap in the handles ends the list.
            for (int intHandle = 1; objManager.GetItemName(intHandle, out strName) == GeneralCodes.OK; intHandle++)
            {
                int intItem = 0;
                // Names starting with "&&" get no row, and an item gets a row only when
                // registration at it returns OK.
                if (!strName.StartsWith("&&", StringComparison.Ordinal) &&
                    objManager.fncRegisterViewAtAppletItem(strName, false, intViewHandle, ref intItem, 0, 0) == GeneralCodes.OK)
                {
                    // Rows.Add returns the new row's index; the value is read now so the row
                    // starts filled before any change arrives.
                    DataGridViewRow objRow = Grid.Rows[Grid.Rows.Add(strName, Value(intItem))];
                    objRow.Tag = intItem;
                    dictRows[intItem] = objRow;
                }
            }
            return true;
        }

        public bool PrepareToRelease()
        {
            // False when no manager was ever set or when the manager does not return OK for the
            // unregister.
            return objManager != null && objManager.fncUnRegisterView(this) == GeneralCodes.OK;
        }

        public string Value(int iItemHandle)
        {
            string strValue = string.Empty;
            // The current value is read, not the shadow one; a null result becomes empty, and NUL
            // padding is trimmed from both ends, so "AB\0\0" shows as "AB".
            objManager.fncGetAsString(iItemHandle, ref strValue, false);
            return (strValue ?? string.Empty).Trim('\0');
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DataGridViewRow objRow;
            if (dictRows.TryGetValue(lAppletItemHandle, out objRow))
            {
                // The value is read on the notifying thread. Once the control has a window handle,
                // only the cell write is posted to the UI thread; before that, the cell is written
                // directly.
                string strValue = Value(lAppletItemHandle);
                Action fncShow = () => objRow.Cells[1].Value = strValue;
                if (IsHandleCreated) BeginInvoke(fncShow); else fncShow();
            }
            return ViewResult.OK;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            intViewHandle = lViewHandle;
            objManager = clsAppletItemManager;
            return ViewResult.OK;
        }

        ViewResult IView.Destroy() { return ViewResult.OK; }
        ViewResult IView.Hide() { return ViewResult.OK; }
        ViewResult IView.Show() { return ViewResult.OK; }
    }
}
