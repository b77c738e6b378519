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
    public sealed class Diagnosis : HostWindow, IResource
    {
        #region Private Members
        private const string SEQUENCE_STATE = "&&Sequence_State&&";
        private readonly DiagnosisConfiguration objConfiguration = new DiagnosisConfiguration();
        private readonly DiagnosisTree objOverview = new DiagnosisTree();
        private readonly Button btnWrite = new Button();
        #endregion

        public Diagnosis() : base("PB__DIAGNOSIS_MASK_EXT_CONFIG", SEQUENCE_STATE + DiagConstants.READ_EXTENDED_DIAGNOSIS)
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
            btnClose.Location = new Point(532, 516);
            Controls.AddRange(new Control[] { tabDiagnosis, btnWrite, btnClose });
            Size = new Size(620, 548);
        }

        protected override bool Start(string invokeId, string functionCall, IDtm dtm)
        {
            foreach (Control objControl in Controls[0].Controls)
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

        /// <summary>The configuration is disabled for a locked FDT frame, an operator or an observer; Write with it.</summary>
        protected override void ApplyUserAccess()
        {
            objConfiguration.ApplyUserAccess(IsFdtLocked);
            btnWrite.Enabled = objAlwaysView.IsConnected && objConfiguration.Controls["diagConfigTree"].Enabled;
        }

        protected override void Destroy()
        {
            objAppletItemManager.fncUnRegisterView(objOverview);
            ((IView)objConfiguration).Destroy();
        }

        /// <summary>A mask read or written shows in the tree; the conditions read show in the overview when the read
        /// ends, not only at its next refresh; access follows the lock, the user and the connection.</summary>
        protected override void ItemChanged(DTGSVItem objItem)
        {
            if (objItem.ItemName == "PB__DIAGNOSIS_MASK_EXT_CONFIG")
            {
                objConfiguration.ReadMaskConfig();
            }
            else if (objItem.ItemName == SEQUENCE_STATE + DiagConstants.READ_EXTENDED_DIAGNOSIS)
            {
                if (Convert.ToInt32(objSVItems.GetItemCurrentValue(objItem.ItemName), objAlwaysView.CurrentFrameCulture) == 0)
                {
                    objOverview.FireTimerEvent();
                }
            }
            else
            {
                base.ItemChanged(objItem);
            }
        }

        #region IResource
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            return ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            return ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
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
