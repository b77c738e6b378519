/*
 * The base of the TALRANIX function controls that host pages (Diagnosis, Reset, easy setup, calibration):
 * it registers the window with the frame as the frame starts a function control, gives it its items (the
 * FDT lock, user level, connection, the frame's release and the window's own), a sequence manager for its
 * pages and a Close button, sets its buttons' texts, and hands the items' changes on: a sequence's state
 * to its sequence, the frame's release closes the window, the others apply the access rights again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using SYDENIX;

namespace TALRANIX
{
    public abstract class HostWindow : UserControl, IDtmActiveXControl, IView
    {
        #region Protected Members
        protected IAlwaysView objAlwaysView;
        protected IAppletItemManager objAppletItemManager;
        protected DTGSVItems objSVItems;
        protected DTGSequenceManager objSeqManager;
        protected string strInvokeID;
        protected readonly Button btnClose = new Button { Name = "btnClose", Text = "DTM_CLOSE" };
        #endregion

        #region Private Members
        private readonly string strComponentName;
        private readonly string[] strArrItems;
        #endregion

        /// <summary>A window that registers the items named beside the lock, user level, connection and release items.</summary>
        protected HostWindow(params string[] strArrOwnItems)
        {
            strComponentName = "DRAVEVIO DTM 266-PA->" + GetType().Name;
            strArrItems = strArrOwnItems.Concat(new[] { "&&private_Fdt&&Locked", "&&private&&UserLevel", "&&private&&Connect", "&&private&&PreparetoReleaseComm" }).ToArray();
            btnClose.Click += (s, e) => objSVItems.CloseActivex(strInvokeID);
        }

        /// <summary>Sets up the pages once the window is registered, its items known and its buttons' texts set.</summary>
        protected abstract bool Start(string invokeId, string functionCall, IDtm dtm);

        /// <summary>Applies the FDT lock, the user level and the connection to the pages.</summary>
        protected virtual void ApplyUserAccess()
        {
        }

        /// <summary>An item of the window other than a sequence or the frame's release has changed.</summary>
        protected virtual void ItemChanged(DTGSVItem objItem)
        {
            if (IsHandleCreated)
            {
                BeginInvoke((MethodInvoker)ApplyUserAccess);
            }
        }

        protected virtual bool PrepareToRelease()
        {
            return true;
        }

        /// <summary>Ends the pages; the window's items are freed after it.</summary>
        protected virtual void Destroy()
        {
        }

        protected bool IsFdtLocked
        {
            get { return Convert.ToBoolean(objSVItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture); }
        }

        #region IDtmActiveXControl
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            IFDTManagerCallback objFDTManagerRef = dtm as IFDTManagerCallback;
            objAlwaysView = (IAlwaysView)objFDTManagerRef.FetchStartAlwaysView();
            IView objIView = this;
            if (!objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall))
            {
                DebugTrace.LogError(strComponentName, "Returning since not registered.");
                return false;
            }
            objAppletItemManager = objFDTManagerRef.FetchAppletItemmanager();
            if (objAppletItemManager.fncStartFormbyRef(ref objIView, GetType().FullName) != GeneralCodes.OK)
            {
                return false;
            }
            strInvokeID = invokeId;
            foreach (Button objButton in Controls.OfType<Button>())
            {
                objButton.Text = objAlwaysView.LoadResString(objButton.Text);
            }
            objSeqManager = new DTGSequenceManager(objSVItems);
            return Start(invokeId, functionCall, dtm);
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            return PrepareToRelease();
        }
        #endregion

        #region IView
        ViewResult IView.Destroy()
        {
            Destroy();
            if (objSVItems != null)
            {
                objSVItems.Dispose();
            }
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objSVItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            foreach (string strItem in strArrItems)
            {
                if (objSVItems.Register(DataTypeId.UNDEFINED, strItem, false, DTGSVItemType.OBJECT) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register " + strItem);
                }
            }
            return ViewResult.OK;
        }

        /// <summary>The pages' sequences report their state; the frame's release closes the window; the other items go to ItemChanged.</summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem objItem = objSVItems == null ? null : objSVItems.GetItemByHandle(lAppletItemHandle);
            if (objItem == null || (lStateInfo & (int)NotifyStateFlags.NTFY_CHANGED) == 0)
            {
                return ViewResult.OK;
            }
            if (objItem.ItemType == DTGSVItemType.DTG_SEQUENCE)
            {
                DTGSequence objSeq = objSeqManager == null ? null : objSeqManager.GetSequenceByIdentifier(objItem.ItemName);
                if (objSeq != null)
                {
                    objSeq.RaiseEvent(objItem.ItemName, objSVItems.GetItemCurrentValue(objItem), lStateInfo, bShadowValue);
                }
            }
            else if (objItem.ItemName == "&&private&&PreparetoReleaseComm")
            {
                objSVItems.CloseActivex(strInvokeID);
            }
            else
            {
                ItemChanged(objItem);
            }
            return ViewResult.OK;
        }
        #endregion
    }
}
