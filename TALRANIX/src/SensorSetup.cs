/*
 * Parameterize page "Sensor setup": the sensor of the transmitter as the device reports it
 * (type, unit, sensor limits, maximum static pressure), bound to its items by the window's
 * DTGCtrlItemHandler. ApplyRules shows the maximum static pressure only for the modules that measure
 * static pressure and reports that row to the window's tree like the other pages' groups.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using SYDENIX;

namespace TALRANIX
{
    internal sealed class SensorSetup : UserControl, IView
    {
        #region Private Members
        /// <summary>
        /// Passed as the source of the trace message in SetAppletItemManagRef.
        /// </summary>
        private string strComponentName = "Parameterize - SensorSetup";
        private GroupBox grpSensor;
        private DTGLabelTextUnit txtSensorType;
        private DTGLabelTextUnit txtSensorUnit;
        private DTGLabelTextUnit txtSensorLowLimit;
        private DTGLabelTextUnit txtSensorHighLimit;
        private DTGLabelTextUnit txtMaxStaticPressure;
        #endregion

        #region Events
        /// <summary>Raised by ApplyRules with a row's caption and whether it is shown.</summary>
        internal event EventHandler<BusinessRuleEventArgs> OnBusinessRuleExecution;
        #endregion

        #region Constructor
        internal SensorSetup()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Functions
        /// <summary>
        /// Needs ParamCommonObjects.AlwaysView. Without it, the caption, the visibility and the
        /// event are all left untouched.
        /// </summary>
        internal void ApplyRules()
        {
            IAlwaysView objAlwaysView = ParamCommonObjects.AlwaysView;
            if (objAlwaysView == null)
            {
                return;
            }
            this.grpSensor.Text = objAlwaysView.LoadResString("DTM_PARA_SENSORSETUP");
            ModuleSensorType enmModule = objAlwaysView.ModuleType;
            // Every other ModuleType hides the row.
            bool blnStaticPressure = enmModule == ModuleSensorType.DifferentialPressure || enmModule == ModuleSensorType.GagePressure || enmModule == ModuleSensorType.AbsolutePressure;
            this.txtMaxStaticPressure.Visible = blnStaticPressure;
            // Raised whether the row is shown or hidden, so a handler learns both outcomes. Its
            // caption is loaded from the row's own label id, so it matches the label text.
            if (OnBusinessRuleExecution != null)
            {
                OnBusinessRuleExecution(this, new BusinessRuleEventArgs(objAlwaysView.LoadResString(this.txtMaxStaticPressure.LabelTextId), blnStaticPressure));
            }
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

        /// <summary>
        /// Item changes do not re-run ApplyRules on this page.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// No items are registered here; the call is only traced.
        /// </summary>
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
        /// <summary>
        /// The fourth argument names the unit item. Type and unit rows have none, while both limits
        /// and the maximum static pressure take PT__SENSOR_UNIT. Rows are 28 pixels apart, from 22
        /// to 134, and all are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpSensor = new GroupBox();
            this.txtSensorType = PageControls.Value("txtSensorType", "PAR_SENSOR_TYPE", "PT__SENSOR_TYPE_DISPLAY", "", 22);
            this.txtSensorUnit = PageControls.Value("txtSensorUnit", "PAR_SENSOR_UNIT", "PT__SENSOR_UNIT", "", 50);
            this.txtSensorLowLimit = PageControls.Value("txtSensorLowLimit", "PAR_SENSOR_LO_LIM", "PT__SENSOR_LO_LIM", "PT__SENSOR_UNIT", 78);
            this.txtSensorHighLimit = PageControls.Value("txtSensorHighLimit", "PAR_SENSOR_HI_LIM", "PT__SENSOR_HI_LIM", "PT__SENSOR_UNIT", 106);
            this.txtMaxStaticPressure = PageControls.Value("txtMaxStaticPressure", "PAR_SENSOR_MAX_STATIC_PRESSURE", "PT__SENSOR_MAX_STATIC_PRESSURE", "PT__SENSOR_UNIT", 134);
            this.SuspendLayout();
            this.txtSensorType.ReadOnly = true;
            this.txtSensorUnit.ReadOnly = true;
            this.txtSensorLowLimit.ReadOnly = true;
            this.txtSensorHighLimit.ReadOnly = true;
            this.txtMaxStaticPressure.ReadOnly = true;
            this.grpSensor.Location = new Point(8, 8);
            this.grpSensor.Size = new Size(420, 170);
            this.grpSensor.Name = "grpSensor";
            this.grpSensor.Controls.AddRange(new Control[] { this.txtSensorType, this.txtSensorUnit, this.txtSensorLowLimit, this.txtSensorHighLimit, this.txtMaxStaticPressure });
            this.Controls.Add(this.grpSensor);
            this.Name = "SensorSetup";
            this.Size = new Size(718, 263);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
