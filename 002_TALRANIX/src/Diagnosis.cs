/*
 * The Diagnosis window (the SYDENIX menu item "Diagnosis"): the frame's function control that hosts the
 * diagnosis configuration page (DiagnosisConfiguration with its tree in configure mode) and the
 * diagnosis tree in overview mode. It reads the device's diagnosis (READ_EXTENDED_DIAGNOSIS) when it
 * opens, shows the mask read in the configuration tree and writes the switched conditions with Write;
 * the overview shows the conditions read when the read ends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using SYDENIX;

namespace TALRANIX
{
    public sealed class Diagnosis : UserControl, IDtmActiveXControl, IView, IResource
    {
        #region Private Members
        private const string strComponentName = "DRAVEVIO DTM 266-PA->Diagnosis";
        private const string SEQUENCE_STATE = "&&Sequence_State&&";
        private IAlwaysView objAlwaysView;
        private IAppletItemManager objAppletItemManager;
        private DTGSVItems objSVItems;
        private string strInvokeID;
        private readonly DiagnosisConfiguration objConfiguration = new DiagnosisConfiguration();
        private readonly DiagnosisTree objOverview = new DiagnosisTree();
        private readonly Button btnWrite = new Button();
        private readonly Button btnClose = new Button();
        #endregion

        public Diagnosis()
        {
            TabControl tabDiagnosis = new TabControl { Location = new Point(8, 8), Size = new Size(600, 500) };
            TabPage tabOverview = new TabPage("DIAG_OVERVIEW") { Name = "tabOverview" };
            TabPage tabConfiguration = new TabPage("DIAG_CONFIGURATION") { Name = "tabConfiguration" };
            objOverview.Name = "diagOverviewTree";
            objOverview.Dock = DockStyle.Fill;
            objConfiguration.Name = "diagConfiguration";
            objConfiguration.Dock = DockStyle.Fill;
            tabOverview.Controls.Add(objOverview);
            tabConfiguration.Controls.Add(objConfiguration);
            tabDiagnosis.TabPages.Add(tabOverview);
            tabDiagnosis.TabPages.Add(tabConfiguration);
            btnWrite.Text = "DTM_WRITE";
            btnWrite.Location = new Point(448, 516);
            btnWrite.Click += (s, e) => objConfiguration.WriteConfiguration();
            btnClose.Text = "DTM_CLOSE";
            btnClose.Location = new Point(532, 516);
            btnClose.Click += (s, e) => objSVItems.CloseActivex(strInvokeID);
            Controls.AddRange(new Control[] { tabDiagnosis, btnWrite, btnClose });
            Size = new Size(620, 548);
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
            if (objAppletItemManager.fncStartFormbyRef(ref objIView, "TALRANIX.Diagnosis") != GeneralCodes.OK)
            {
                return false;
            }
            strInvokeID = invokeId;
            foreach (Control objControl in new Control[] { btnWrite, btnClose, Controls[0].Controls[0], Controls[0].Controls[1] })
            {
                objControl.Text = objAlwaysView.LoadResString(objControl.Text);
            }
            objConfiguration.SetAlwaysView = objAlwaysView;
            objAppletItemManager.fncRegisterView(objConfiguration);
            objConfiguration.InitializeConfig();
            objAppletItemManager.fncRegisterView(objOverview);
            objOverview.ConfigFileName = DiagConstants.XMLFILENAME;
            objOverview.Initialize(objAlwaysView, DiagnosisControlType.Overview);
            ApplyUserAccess();
            if (objAlwaysView.IsConnected)
            {
                objAlwaysView.StartSequence(DiagConstants.READ_EXTENDED_DIAGNOSIS);
            }
            else
            {
                objConfiguration.ReadMaskConfig();
            }
            return true;
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            return true;
        }
        #endregion

        /// <summary>The configuration is disabled for a locked FDT frame, an operator or an observer; Write with it.</summary>
        private void ApplyUserAccess()
        {
            bool blnFdtLocked = Convert.ToBoolean(objSVItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture);
            objConfiguration.ApplyUserAccess(blnFdtLocked);
            btnWrite.Enabled = objAlwaysView.IsConnected && objConfiguration.Controls["diagConfigTree"].Enabled;
        }

        #region IView
        ViewResult IView.Destroy()
        {
            objAppletItemManager.fncUnRegisterView(objOverview);
            ((IView)objConfiguration).Destroy();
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
            foreach (string strItem in new[] { "PB__DIAGNOSIS_MASK_EXT_CONFIG", "&&private_Fdt&&Locked", "&&private&&UserLevel", "&&private&&Connect", "&&private&&PreparetoReleaseComm", SEQUENCE_STATE + DiagConstants.READ_EXTENDED_DIAGNOSIS })
            {
                if (objSVItems.Register(DataTypeId.UNDEFINED, strItem, false, DTGSVItemType.OBJECT) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register " + strItem);
                }
            }
            return ViewResult.OK;
        }

        /// <summary>A mask read or written shows in the tree; access follows the lock, the user and the connection.</summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem objItem = objSVItems.GetItemByHandle(lAppletItemHandle);
            if (objItem == null || (lStateInfo & (int)NotifyStateFlags.NTFY_CHANGED) == 0)
            {
                return ViewResult.OK;
            }
            if (objItem.ItemName == "PB__DIAGNOSIS_MASK_EXT_CONFIG")
            {
                objConfiguration.ReadMaskConfig();
            }
            else if (objItem.ItemName == SEQUENCE_STATE + DiagConstants.READ_EXTENDED_DIAGNOSIS)
            {
                // the conditions read show in the overview when the read ends, not only at its next refresh
                if (Convert.ToInt32(objSVItems.GetItemCurrentValue(objItem.ItemName), objAlwaysView.CurrentFrameCulture) == 0)
                {
                    objOverview.FireTimerEvent();
                }
            }
            else if (objItem.ItemName == "&&private&&PreparetoReleaseComm")
            {
                objSVItems.CloseActivex(strInvokeID);
            }
            else
            {
                BeginInvoke((MethodInvoker)ApplyUserAccess);
            }
            return ViewResult.OK;
        }
        #endregion

        #region IResource
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            return ((IResource)(object)objAlwaysView).GetIconFromResource(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            return ((IResource)(object)objAlwaysView).GetImageFromResource(ResourceId);
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            return ((IResource)(object)objAlwaysView).GetTextFromResource(ResourceId);
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }
        #endregion
    }
}
