/*
 * Parameterize page "Overview": the process values of the device with a button per value
 * that opens its process variable page (PV, and static pressure for the modules that measure it).
 * The buttons raise OnOverviewButtonClicked with the page name as sender and "PV" or "StaticPres"
 * as control name, which Parameterize turns into the page shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using SYDENIX;

namespace TALRANIX
{
    internal sealed class Overview : UserControl, IView
    {
        #region Private Members
        private string strComponentName = "Parameterize - Overview";
        private GroupBox grpPV;
        private GroupBox grpStaticPressure;
        private DTGLabelTextUnit txtPV;
        private DTGLabelTextUnit txtStaticPressure;
        private Button btnPV;
        private Button btnStaticPressure;
        #endregion

        #region Events
        /// <summary>Raised by the value buttons: the page to show and which value ("PV", "StaticPres").</summary>
        internal event EventHandler<OverviewEventArgs> OnOverviewButtonClicked;
        #endregion

        #region Constructor
        internal Overview()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Functions
        /// <summary>
        /// Texts from the resources; the static pressure value only for the modules that have it
        /// (the same modules whose static pressure pages the tree shows).
        /// </summary>
        internal void ApplyRules()
        {
            IAlwaysView objAlwaysView = ParamCommonObjects.AlwaysView;
            if (objAlwaysView == null)
            {
                return;
            }
            this.grpPV.Text = objAlwaysView.LoadResString("DTM_PDP");
            this.grpStaticPressure.Text = objAlwaysView.LoadResString("DTM_STATICPRESSURE");
            this.btnPV.Text = objAlwaysView.LoadResString("DTM_PROCESSVARIABLE_NOBREAK");
            this.btnStaticPressure.Text = this.btnPV.Text;
            ModuleSensorType enmModule = objAlwaysView.ModuleType;
            this.grpStaticPressure.Visible = enmModule == ModuleSensorType.DifferentialPressure || enmModule == ModuleSensorType.GagePressure || enmModule == ModuleSensorType.AbsolutePressure;
        }

        private void RaiseButtonClicked(string strControlName)
        {
            EventHandler<OverviewEventArgs> objHandler = OnOverviewButtonClicked;
            if (objHandler != null && ParamCommonObjects.AlwaysView != null)
            {
                objHandler(ParamCommonObjects.AlwaysView.LoadResString("DTM_PROCESSVARIABLE_NOBREAK"), new OverviewEventArgs(strControlName));
            }
        }

        private void btnPV_Click(object sender, EventArgs e)
        {
            RaiseButtonClicked("PV");
        }

        private void btnStaticPressure_Click(object sender, EventArgs e)
        {
            RaiseButtonClicked("StaticPres");
        }
        #endregion

        #region IView Members
        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Information, "SetAppletItemManagRef");
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion

        #region Component Designer
        private void InitializeComponent()
        {
            this.grpPV = new GroupBox();
            this.grpStaticPressure = new GroupBox();
            this.txtPV = PageControls.Value("txtPV", "DTM_PV", "AI1__OUT__value", "AI1__OUT_SCALE__Units_Index", 22);
            this.txtStaticPressure = PageControls.Value("txtStaticPressure", "DTM_STATICPRESSURE", "AI2__OUT__value", "AI2__OUT_SCALE__Units_Index", 22);
            this.btnPV = new Button();
            this.btnStaticPressure = new Button();
            this.SuspendLayout();
            this.grpPV.Location = new Point(8, 8);
            this.grpPV.Size = new Size(420, 90);
            this.grpPV.Name = "grpPV";
            this.grpPV.Controls.Add(this.txtPV);
            this.grpPV.Controls.Add(this.btnPV);
            this.grpStaticPressure.Location = new Point(8, 106);
            this.grpStaticPressure.Size = new Size(420, 90);
            this.grpStaticPressure.Name = "grpStaticPressure";
            this.grpStaticPressure.Controls.Add(this.txtStaticPressure);
            this.grpStaticPressure.Controls.Add(this.btnStaticPressure);
            this.txtPV.ReadOnly = true;
            this.txtStaticPressure.ReadOnly = true;
            this.btnPV.Location = new Point(12, 54);
            this.btnPV.Size = new Size(150, 24);
            this.btnPV.Name = "btnPV";
            this.btnPV.Click += new EventHandler(this.btnPV_Click);
            this.btnStaticPressure.Location = new Point(12, 54);
            this.btnStaticPressure.Size = new Size(150, 24);
            this.btnStaticPressure.Name = "btnStaticPressure";
            this.btnStaticPressure.Click += new EventHandler(this.btnStaticPressure_Click);
            this.Controls.Add(this.grpPV);
            this.Controls.Add(this.grpStaticPressure);
            this.Name = "Overview";
            this.Size = new Size(635, 380);
            this.ResumeLayout(false);
        }
        #endregion
    }

    /// <summary>The item-bound controls of the Parameterize pages, laid out one per row.</summary>
    internal static class PageControls
    {
        /// <summary>A label, value and unit bound to the items strValue and strUnit (unit item optional).</summary>
        internal static DTGLabelTextUnit Value(string strName, string strLabelTextId, string strValue, string strUnit, int intTop)
        {
            DTGLabelTextUnit objControl = new DTGLabelTextUnit();
            objControl.Name = strName;
            objControl.LabelTextId = strLabelTextId;
            objControl.ObjectNameText = strValue;
            objControl.ObjectNameUnit = strUnit;
            objControl.Location = new Point(8, intTop);
            objControl.Size = new Size(400, 24);
            objControl.WidthLabel = 180;
            objControl.LeftText = 190;
            objControl.LeftUnit = 320;
            return objControl;
        }

        /// <summary>A label and combo box bound to the enumerated item strValue.</summary>
        internal static DTGLblCmbUnit Combo(string strName, string strLabelTextId, string strValue, int intTop)
        {
            DTGLblCmbUnit objControl = new DTGLblCmbUnit();
            objControl.Name = strName;
            objControl.LabelTextId = strLabelTextId;
            objControl.ObjectNameCombo = strValue;
            objControl.Location = new Point(8, intTop);
            objControl.Size = new Size(400, 24);
            objControl.WidthLabel = 180;
            objControl.LeftCombo = 190;
            objControl.ComboWidth = 180;
            return objControl;
        }
    }
}
