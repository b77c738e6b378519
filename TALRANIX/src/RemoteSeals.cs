/*
 * Parameterize page "Remote seals": the remote seals of the transmitter (number, type,
 * material, filling fluid; the PT__REMOTE_SEALS_* items), bound by the window's DTGCtrlItemHandler.
 * The window shows the page's tree node only when the device has remote seals; ApplyRules shows the
 * seal details only then too.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using SYDENIX;

namespace TALRANIX
{
    internal sealed class RemoteSeals : UserControl, IView
    {
        #region Private Members
        /// <summary>
        /// Passed as the source of trace messages, such as the failed registration in
        /// SetAppletItemManagRef.
        /// </summary>
        private string strComponentName = "Parameterize - RemoteSeals";
        /// <summary>
        /// Created by SetAppletItemManagRef and disposed and nulled by Destroy. ApplyRules and
        /// NotifyChanged do nothing while it is null.
        /// </summary>
        private DTGSVItems objSvItems;
        private GroupBox grpRemoteSeals;
        /// <summary>
        /// Bound to PT__REMOTE_SEALS_NUMBER, the only item this page registers and the one
        /// ApplyRules reads.
        /// </summary>
        private DTGLblCmbUnit cboNumber;
        private DTGLblCmbUnit cboType;
        private DTGLblCmbUnit cboMaterial;
        private DTGLblCmbUnit cboFillingFluid;
        #endregion

        #region Constructor
        internal RemoteSeals()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Functions
        /// <summary>
        /// With a null view the group keeps its designer caption, which InitializeComponent leaves
        /// empty.
        /// </summary>
        internal void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                this.grpRemoteSeals.Text = objAlwaysView.LoadResString("DTM_REMOTESEAL");
            }
        }

        /// <summary>Type, material and filling fluid only for a device with remote seals (number 2, 3 or 4).</summary>
        internal void ApplyRules()
        {
            if (this.objSvItems == null)
            {
                return;
            }
            // A missing value becomes 0, which is parsed with the invariant culture like any other
            // number.
            int intNumber = Convert.ToInt32(this.objSvItems.GetItemCurrentValue("PT__REMOTE_SEALS_NUMBER") ?? 0, System.Globalization.CultureInfo.InvariantCulture);
            // The three details are shown only when the number equals one of the three constants;
            // any other value, 0 included, hides them.
            bool blnSeals = intNumber == DTMConstants.REMOTE_SEAL_NUMBER_TWO || intNumber == DTMConstants.REMOTE_SEAL_NUMBER_ONEONLOWSIDE || intNumber == DTMConstants.REMOTE_SEAL_NUMBER_ONEONHIGHSIDE;
            this.cboType.Visible = blnSeals;
            this.cboMaterial.Visible = blnSeals;
            this.cboFillingFluid.Visible = blnSeals;
        }
        #endregion

        #region IView Members
        /// <summary>
        /// Releases the items and nulls them, so later notifications are ignored. A second call
        /// finds null and still returns OK.
        /// </summary>
        ViewResult IView.Destroy()
        {
            if (this.objSvItems != null)
            {
                this.objSvItems.Dispose();
                this.objSvItems = null;
            }
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Reacts only to handles registered in objSvItems, and only while the page is visible.
        /// From another thread, BeginInvoke queues ApplyRules on the control's thread.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            if (this.objSvItems != null && this.objSvItems.GetItemByHandle(lAppletItemHandle) != null && this.Visible)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)ApplyRules);
                }
                else
                {
                    ApplyRules();
                }
            }
            return ViewResult.OK;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Every call builds a new item set. Only the number is registered, as UInt; a failed
            // registration is logged, but OK is still returned.
            this.objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            if (this.objSvItems.Register(DataTypeId.UInt, "PT__REMOTE_SEALS_NUMBER", false, DTGSVItemType.OBJECT) == null)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, "Failed to register PT__REMOTE_SEALS_NUMBER");
            }
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion

        #region Component Designer
        /// <summary>
        /// The rows sit 28 pixels apart, at 22, 50, 78 and 106; the fixed choices cannot be typed
        /// into.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpRemoteSeals = new GroupBox();
            this.cboNumber = PageControls.Combo("cboNumber", "PAR_REMOTE_SEALS_NUMBER", "PT__REMOTE_SEALS_NUMBER", 22);
            this.cboType = PageControls.Combo("cboType", "PAR_REMOTE_SEALS_TYPE", "PT__REMOTE_SEALS_TYPE", 50);
            this.cboMaterial = PageControls.Combo("cboMaterial", "PAR_REMOTE_SEALS_MATERIAL", "PT__REMOTE_SEALS_MATERIAL", 78);
            this.cboFillingFluid = PageControls.Combo("cboFillingFluid", "PAR_REMOTE_SEALS_FILL_FLUID", "PT__REMOTE_SEALS_FILL_FLUID", 106);
            this.SuspendLayout();
            this.cboNumber.Editable = false;
            this.cboType.Editable = false;
            this.cboMaterial.Editable = false;
            this.cboFillingFluid.Editable = false;
            this.grpRemoteSeals.Location = new Point(8, 8);
            this.grpRemoteSeals.Size = new Size(420, 140);
            this.grpRemoteSeals.Name = "grpRemoteSeals";
            this.grpRemoteSeals.Controls.AddRange(new Control[] { this.cboNumber, this.cboType, this.cboMaterial, this.cboFillingFluid });
            this.Controls.Add(this.grpRemoteSeals);
            this.Name = "RemoteSeals";
            this.Size = new Size(317, 291);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
