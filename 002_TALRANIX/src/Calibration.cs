/*
 * The calibration window (the SYDENIX menu item "Calibration", Constants.MENU_CALIBRATION): the frame's function
 * control that hosts the calibration pages, PressureSensor and, for a module with static pressure, StaticPressure,
 * with the always view, the sequence manager, texts, access rights and cyclic values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using SYDENIX;

namespace TALRANIX
{
    public sealed class Calibration : UserControl, IDtmActiveXControl, IView
    {
        #region Private Members
        private const string strComponentName = "DRAVEVIO DTM 266-PA->Calibration";
        private IAlwaysView objAlwaysView;
        private IAppletItemManager objAppletItemManager;
        private DTGSVItems objSVItems;
        private DTGSequenceManager objSeqManager;
        private string strInvokeID;
        private bool blnCyclic;
        private readonly PressureSensor objPressureSensor = new PressureSensor { Location = new Point(0, 0) };
        private StaticPressure objStaticPressure;
        private readonly DTGCtrlItemHandler objItemHandler = new DTGCtrlItemHandler();
        private readonly Button btnClose = new Button { Text = "DTM_CLOSE", Location = new Point(530, 380) };
        #endregion

        public Calibration()
        {
            btnClose.Click += (s, e) => objSVItems.CloseActivex(strInvokeID);
            Controls.AddRange(new Control[] { objPressureSensor, btnClose, objItemHandler });
            Size = new Size(620, 410);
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
            if (objAppletItemManager.fncStartFormbyRef(ref objIView, "TALRANIX.Calibration") != GeneralCodes.OK)
            {
                return false;
            }
            strInvokeID = invokeId;
            btnClose.Text = objAlwaysView.LoadResString(btnClose.Text);
            objSeqManager = new DTGSequenceManager(objSVItems);
            // the static pressure nodes of Parameterize show for the same modules
            bool blnStatic = objAlwaysView.ModuleType == ModuleSensorType.DifferentialPressure || objAlwaysView.ModuleType == ModuleSensorType.GagePressure || objAlwaysView.ModuleType == ModuleSensorType.AbsolutePressure;
            objPressureSensor.SetAlwaysView = objAlwaysView;
            objAppletItemManager.fncRegisterView(objPressureSensor);
            objPressureSensor.SetSequenceManager = objSeqManager;
            objPressureSensor.RegisterRecordsAndEvents();
            objPressureSensor.ApplyResources();
            if (blnStatic)
            {
                objStaticPressure = new StaticPressure { Location = new Point(0, 232) };
                Controls.Add(objStaticPressure);
                objStaticPressure.SetAlwaysView = objAlwaysView;
                objAppletItemManager.fncRegisterView(objStaticPressure);
                objStaticPressure.SetSequenceManager = objSeqManager;
                objStaticPressure.RegisterRecordsAndEvents();
                objStaticPressure.ApplyResources();
            }
            // the pages' fields are bound here; their measured values are read cyclically by ApplyUserAccess
            objItemHandler.Register(objAppletItemManager, (IResource)objAlwaysView);
            ApplyUserAccess();
            if (objAlwaysView.IsConnected)
            {
                objAlwaysView.ForceSequence(blnStatic ? "Seq_Calibration_Upload" : "Seq_Calibration_Upload_NONDP");
            }
            return true;
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            if (objSVItems != null)
            {
                objPressureSensor.Cleanup();
                if (objStaticPressure != null)
                {
                    objStaticPressure.Cleanup();
                }
                objAppletItemManager.fncUnRegisterView(this);
                objSVItems.Dispose();
                objSVItems = null;
            }
            return true;
        }
        #endregion

        /// <summary>The adjust buttons follow the FDT lock and the user; the measured values are read cyclically while connected.</summary>
        private void ApplyUserAccess()
        {
            if (objSVItems == null)
            {
                return;
            }
            bool blnLocked = Convert.ToBoolean(objSVItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture);
            bool blnConnected = Convert.ToInt32(objSVItems.GetItemCurrentValue("&&private&&Connect"), objAlwaysView.CurrentFrameCulture) == (int)ConnectState.CONNECT_STATE_CONNECTED;
            objPressureSensor.ApplyUserAccess(blnLocked);
            if (objStaticPressure != null)
            {
                objStaticPressure.ApplyUserAccess(blnLocked);
            }
            if (blnConnected != blnCyclic)
            {
                blnCyclic = blnConnected;
                if (blnConnected)
                {
                    objPressureSensor.RegisterCyclicControls(objAppletItemManager, (IResource)objAlwaysView);
                }
                else
                {
                    objPressureSensor.UnRegisterCyclicControls(objAppletItemManager, (IResource)objAlwaysView);
                }
                if (objStaticPressure != null && blnConnected)
                {
                    objStaticPressure.RegisterCyclicControls(objAppletItemManager, (IResource)objAlwaysView);
                }
                else if (objStaticPressure != null)
                {
                    objStaticPressure.UnRegisterCyclicControls(objAppletItemManager, (IResource)objAlwaysView);
                }
            }
        }

        #region IView
        ViewResult IView.Destroy()
        {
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

        /// <summary>The pages' sequences report their state; access and cyclic reads follow the lock, the user and the
        /// connection; the frame's release closes the window.</summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem objItem = objSVItems == null ? null : objSVItems.GetItemByHandle(lAppletItemHandle);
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
