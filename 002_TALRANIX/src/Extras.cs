/*
 * The Reset window (the SYDENIX menu item "Reset", Constants.MENU_EXTRAS): the frame's function control
 * that hosts the device reset page (DeviceReset) with its sequence manager, texts and access rights.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using SYDENIX;

namespace TALRANIX
{
    public sealed class Extras : UserControl, IDtmActiveXControl, IView
    {
        #region Private Members
        private const string strComponentName = "DRAVEVIO DTM 266-PA->Extras";
        private IAlwaysView objAlwaysView;
        private IAppletItemManager objAppletItemManager;
        private DTGSVItems objSVItems;
        private DTGSequenceManager objSeqManager;
        private string strInvokeID;
        private readonly DeviceReset objDeviceReset = new DeviceReset { Name = "deviceReset", Location = new Point(0, 0) };
        private readonly Button btnClose = new Button { Text = "DTM_CLOSE", Location = new Point(458, 214) };
        #endregion

        public Extras()
        {
            btnClose.Click += (s, e) => objSVItems.CloseActivex(strInvokeID);
            Controls.AddRange(new Control[] { objDeviceReset, btnClose });
            Size = new Size(550, 245);
        }

        #region IDtmActiveXControl
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            IFDTManagerCallback objFDTManagerRef = dtm as IFDTManagerCallback;
            objAlwaysView = (IAlwaysView)(object)objFDTManagerRef.FetchStartAlwaysView();
            IView objIView = this;
            if (!objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall))
            {
                DebugTrace.LogError(strComponentName, "Returning since not registered.");
                return false;
            }
            objAppletItemManager = objFDTManagerRef.FetchAppletItemmanager();
            if (objAppletItemManager.fncStartFormbyRef(ref objIView, "TALRANIX.Extras") != GeneralCodes.OK)
            {
                return false;
            }
            strInvokeID = invokeId;
            btnClose.Text = objAlwaysView.LoadResString(btnClose.Text);
            objSeqManager = new DTGSequenceManager(objSVItems);
            objDeviceReset.SetSequenceManager = objSeqManager;
            objAppletItemManager.fncRegisterView(objDeviceReset);
            objDeviceReset.ApplyResources(objAlwaysView);
            ApplyUserAccess();
            return true;
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            return true;
        }
        #endregion

        /// <summary>The buttons are disabled for a locked FDT frame, a guest or an operator, and while disconnected.</summary>
        private void ApplyUserAccess()
        {
            objDeviceReset.ApplyUserAccess(Convert.ToBoolean(objSVItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture));
            objDeviceReset.Enabled = objAlwaysView.IsConnected;
        }

        #region IView
        ViewResult IView.Destroy()
        {
            ((IView)objDeviceReset).Destroy();
            objSVItems.Dispose();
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
            foreach (string strItem in new[] { "&&private_Fdt&&Locked", "&&private&&UserLevel", "&&private&&Connect", "&&private&&PreparetoReleaseComm" })
            {
                if (objSVItems.Register(DataTypeId.UNDEFINED, strItem, false, DTGSVItemType.OBJECT) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register " + strItem);
                }
            }
            return ViewResult.OK;
        }

        /// <summary>The reset's sequences report their state; access follows the lock, the user and the connection;
        /// the frame's release closes the window.</summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem objItem = objSVItems.GetItemByHandle(lAppletItemHandle);
            if (objItem == null || (lStateInfo & (int)NotifyStateFlags.NTFY_CHANGED) == 0)
            {
                return ViewResult.OK;
            }
            if (objItem.ItemType == DTGSVItemType.DTG_SEQUENCE)
            {
                DTGSequence objSeq = objSeqManager.GetSequenceByIdentifier(objItem.ItemName);
                if (objSeq != null)
                {
                    objSeq.RaiseEvent(objItem.ItemName, objSVItems.GetItemCurrentValue(objItem), lStateInfo, bShadowValue);
                }
            }
            else if (objItem.ItemName == "&&private&&PreparetoReleaseComm")
            {
                objSVItems.CloseActivex(strInvokeID);
            }
            else if (IsHandleCreated)
            {
                BeginInvoke((MethodInvoker)ApplyUserAccess);
            }
            return ViewResult.OK;
        }
        #endregion
    }
}
