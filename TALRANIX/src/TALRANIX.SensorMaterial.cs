/*
 * A Windows Forms page that groups device parameter fields into four group boxes: sensor, gauge
 * sensor, and high-side and low-side process connection. When the host calls
 * SetAppletItemManagRef, the page first replaces each group caption with its localized resource
 * text. It then uses the shared module type to hide the gauge group or both process-connection
 * groups, and raises OnBusinessRuleExecution once per reportable section with that section's
 * visibility.
 */
#pragma warning disable 1591
using System;
using DRAVEVIO.DTM500.Library;
using System.Windows.Forms;
using System.Drawing;

namespace TALRANIX
{
    /// <summary>
    /// The AlwaysView this page reads and writes is a static member of ParamCommonObjects, not a
    /// field of the page. Setting it through ApplyResources(objAlwaysView) therefore also changes
    /// what every other reader of that member sees.
    /// </summary>
    internal sealed class SensorMaterial : UserControl, IView
    {
        /// <summary>
        /// Raised three times per ApplyRules pass (gauge, high side, low side), each time with the
        /// section's current caption and whether it is shown.
        /// </summary>
        internal event System.EventHandler<BusinessRuleEventArgs> OnBusinessRuleExecution;

        /// <summary>
        /// After construction every group caption and label caption holds its designer resource
        /// key, such as DTM_GAUGE_SENSOR, until ApplyResources replaces the group captions.
        /// </summary>
        internal SensorMaterial()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Each designer caption is used as the resource key, and the looked-up text replaces it;
        /// when AlwaysView is null the designer keys stay as captions.
        /// </summary>
        internal void ApplyResources()
        {
            if (ParamCommonObjects.AlwaysView != null)
            {
                // The current Text is passed as the lookup key, so the lookup works only while the
                // designer caption is still in place.
                this.grpSensor.Text = ParamCommonObjects.AlwaysView.LoadResString(this.grpSensor.Text);
                this.grpGaugeSensor.Text = ParamCommonObjects.AlwaysView.LoadResString(this.grpGaugeSensor.Text);
                this.grpProcessConnHighSide.Text = ParamCommonObjects.AlwaysView.LoadResString(this.grpProcessConnHighSide.Text);
                this.grpProcessConnLowSide.Text = ParamCommonObjects.AlwaysView.LoadResString(this.grpProcessConnLowSide.Text);
                this.grpProcessConnLowSide.Text = ParamCommonObjects.AlwaysView.LoadResString(this.grpProcessConnLowSide.Text);
            }
        }

        /// <summary>The page in the OEM window: the always view it is handed serves its texts and rules.</summary>
        internal void ApplyResources(SYDENIX.IAlwaysView objAlwaysView)
        {
            // The view is stored before the lookup so that the null check in ApplyResources passes
            // and ApplyRules can later read ModuleType from it.
            ParamCommonObjects.AlwaysView = objAlwaysView;
            ApplyResources();
        }

        /// <summary>
        /// Unlike ApplyResources, this reads AlwaysView.ModuleType without a null check, so
        /// AlwaysView must already be set.
        /// </summary>
        internal void ApplyRules()
        {
            // The false default matters: when the gauge group is already hidden, the differential
            // branch skips its inner block and never assigns this flag. Example: for Differential,
            // the gauge is hidden and both process groups are shown; for Absolute, the gauge is
            // shown and both process groups are hidden.
            bool gaugeSensorVisible = false;
            if (ParamCommonObjects.AlwaysView.ModuleType == SYDENIX.ModuleSensorType.DifferentialHighStatic
              || ParamCommonObjects.AlwaysView.ModuleType == SYDENIX.ModuleSensorType.Differential)
            {
                // The shift runs only while the gauge group is still visible, so a repeated call
                // does not move the groups twice. Example with designer positions: gauge at y=98,
                // high side at y=145 and 128 tall. The high side moves up to y=98, and the low
                // side to y = 98 + 128 + 4 = 230.
                if (grpGaugeSensor.Visible == true)
                {
                    grpGaugeSensor.Visible = false;
                    // Copying the high side's location first gives the low side its X before its Y
                    // is recomputed below.
                    grpProcessConnLowSide.Location = grpProcessConnHighSide.Location;
                    // A hidden control keeps its Location, so the gauge group's old slot is still
                    // readable here after it has been hidden.
                    grpProcessConnHighSide.Location = grpGaugeSensor.Location;
                    grpProcessConnLowSide.Location = new Point(grpProcessConnLowSide.Location.X, grpProcessConnHighSide.Location.Y + grpProcessConnHighSide.Size.Height + 4);
                    gaugeSensorVisible = false;
                }
            }
            else
            {
                // Only visibility is set in this branch. Positions moved by an earlier
                // differential pass stay where they are.
                grpGaugeSensor.Visible = true;
                gaugeSensorVisible = true;
            }
            // Both branches below assign this flag, so the initial true is never what gets
            // reported.
            bool processConnVisible = true;
            // This check is separate from the gauge check, so for types outside all four listed
            // values every group is shown.
            if (ParamCommonObjects.AlwaysView.ModuleType == SYDENIX.ModuleSensorType.Absolute || ParamCommonObjects.AlwaysView.ModuleType == SYDENIX.ModuleSensorType.LRV_GT_Zero)
            {
                // This branch does not look at the gauge result, so Absolute and LRV_GT_Zero can
                // show the gauge group while hiding both process groups.
                grpProcessConnHighSide.Visible = false;
                grpProcessConnLowSide.Visible = false;
                processConnVisible = false;
            }
            else
            {
                grpProcessConnHighSide.Visible = true;
                grpProcessConnLowSide.Visible = true;
                processConnVisible = true;
            }
            // With no subscribers, no events are raised, but the visibility and position changes
            // above have already taken effect.
            if (OnBusinessRuleExecution != null)
            {
                // These arguments carry the group's Text, which after ApplyResources is the
                // localized caption, not the resource key.
                OnBusinessRuleExecution(this, new BusinessRuleEventArgs(this.grpGaugeSensor.Text, gaugeSensorVisible));
                // The high and low sides always report the same flag because a single check
                // decides both.
                OnBusinessRuleExecution(this, new BusinessRuleEventArgs(this.grpProcessConnHighSide.Text, processConnVisible));
                OnBusinessRuleExecution(this, new BusinessRuleEventArgs(this.grpProcessConnLowSide.Text, processConnVisible));
            }
        }

        #region IView Members

        /// <summary>
        /// Only SetAppletItemManagRef does work; the other IView calls return success without side
        /// effects.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.ViewSucceeded;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.ViewSucceeded;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.ViewSucceeded;
        }

        /// <summary>
        /// Neither lViewHandle nor clsAppletItemManager is read. The page depends on
        /// ParamCommonObjects.AlwaysView having been set beforehand.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Resources are applied before rules so that the events raised in ApplyRules report
            // localized captions.
            ApplyResources();
            // If AlwaysView is still null here, ApplyResources does nothing, but this call
            // dereferences it and throws a NullReferenceException.
            ApplyRules();
            return ViewResult.ViewSucceeded;
        }

        ViewResult IView.Show()
        {
            return ViewResult.ViewSucceeded;
        }

        #endregion

        #region "Windows Form Designer generated code "
        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch is skipped; the child
            // controls are released through base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpSensor;
        /// <summary>
        /// Each DTGLabelTextUnit is bound to a device parameter through ObjectNameText in
        /// InitializeComponent. The field names do not reflect those bindings; for example,
        /// txtRatedPressure is bound to the diaphragm material.
        /// </summary>
        private DTGLabelTextUnit txtRatedPressure;
        /// <summary>
        /// Bound to PT__SENSOR_FILL_FLUID and captioned DTM_FILLING_FLUID, the second row in
        /// grpSensor at y=43.
        /// </summary>
        private DTGLabelTextUnit txtUpperSensorLimit;
        private GroupBox grpGaugeSensor;
        /// <summary>
        /// The only field in grpGaugeSensor. It is bound to PT__GAUGE_ABS_PROC_CONNECT_MTL, so
        /// hiding that group hides this parameter too.
        /// </summary>
        private DTGLabelTextUnit dtgLabelTextUnit3;
        /// <summary>
        /// Its rows from top to bottom are connection type (y=17), flange material (y=45), O-ring
        /// (y=72) and drain vent (y=98), each bound to a parameter ending in _HSP.
        /// </summary>
        private GroupBox grpProcessConnHighSide;
        /// <summary>
        /// Bound to PT__DRAIN_VENT_MATERIAL_HSP with caption DTM_BLANKING_PLUG.
        /// </summary>
        private DTGLabelTextUnit dtgLabelTextUnit1;
        private DTGLabelTextUnit txtOring_High;
        private DTGLabelTextUnit txtFlangeMtrl_High;
        private DTGLabelTextUnit txtConnType_High;
        /// <summary>
        /// Holds the same four rows as the high side, bound to parameters ending in _LSP, and is
        /// 126 tall against the high side's 128.
        /// </summary>
        private GroupBox grpProcessConnLowSide;
        /// <summary>
        /// Bound to PT__DRAIN_VENT_MATERIAL_LSP with caption DTM_BLANKING_PLUG, the bottom row of
        /// the low-side group.
        /// </summary>
        private DTGLabelTextUnit dtgLabelTextUnit8;
        private DTGLabelTextUnit txtOring_Low;
        private DTGLabelTextUnit txtFlangeMtrl_Low;
        private DTGLabelTextUnit txtConnType_Low;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.grpSensor = new System.Windows.Forms.GroupBox();
            this.txtRatedPressure = new DTGLabelTextUnit();
            this.txtUpperSensorLimit = new DTGLabelTextUnit();
            this.grpGaugeSensor = new System.Windows.Forms.GroupBox();
            this.dtgLabelTextUnit3 = new DTGLabelTextUnit();
            this.grpProcessConnHighSide = new System.Windows.Forms.GroupBox();
            this.dtgLabelTextUnit1 = new DTGLabelTextUnit();
            this.txtOring_High = new DTGLabelTextUnit();
            this.txtFlangeMtrl_High = new DTGLabelTextUnit();
            this.txtConnType_High = new DTGLabelTextUnit();
            this.grpProcessConnLowSide = new GroupBox();
            this.dtgLabelTextUnit8 = new DTGLabelTextUnit();
            this.txtOring_Low = new DTGLabelTextUnit();
            this.txtFlangeMtrl_Low = new DTGLabelTextUnit();
            this.txtConnType_Low = new DTGLabelTextUnit();
            grpSensor.SuspendLayout();
            grpGaugeSensor.SuspendLayout();
            grpProcessConnHighSide.SuspendLayout();
            grpProcessConnLowSide.SuspendLayout();
            SuspendLayout();
            //
            //grpSensor
            //
            grpSensor.Controls.Add(txtRatedPressure);
            grpSensor.Controls.Add(txtUpperSensorLimit);
            grpSensor.Location = new System.Drawing.Point(18, 18);
            grpSensor.Margin = new System.Windows.Forms.Padding(0);
            grpSensor.Name = "grpSensor";
            grpSensor.Size = new System.Drawing.Size(415, 76);
            grpSensor.TabIndex = 2;
            grpSensor.TabStop = false;
            grpSensor.Text = "DTM_BASIC_SENSOR_MAT";
            //
            //txtRatedPressure
            //
            this.txtRatedPressure.AcceptsReturn = false;
            this.txtRatedPressure.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtRatedPressure.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtRatedPressure.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtRatedPressure.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtRatedPressure.AutoSize = true;
            this.txtRatedPressure.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtRatedPressure.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtRatedPressure.CaptionLabel = "DTM_DIAPH_MAT";
            this.txtRatedPressure.CaptionUnit = "mbar";
            this.txtRatedPressure.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtRatedPressure.CycleTimeText = 0;
            this.txtRatedPressure.CycleTimeUnit = 0;
            this.txtRatedPressure.HideSelection = true;
            this.txtRatedPressure.LabelTextId = "DTM_DIAPH_MAT";
            this.txtRatedPressure.LeftLabel = 0;
            this.txtRatedPressure.LeftText = 190;
            this.txtRatedPressure.LeftUnit = 396;
            this.txtRatedPressure.Lines = new string[] {};
            this.txtRatedPressure.Location = new System.Drawing.Point(5, 16);
            this.txtRatedPressure.MaxLength = 32767;
            this.txtRatedPressure.MaxLimt = "";
            this.txtRatedPressure.MinLimt = "";
            this.txtRatedPressure.Multiline = false;
            this.txtRatedPressure.Name = "txtRatedPressure";
            this.txtRatedPressure.ObjectNameDispVal = "";
            this.txtRatedPressure.ObjectNameText = "PT__SENSOR_DIAPHRAGM_MATERIAL";
            this.txtRatedPressure.ObjectNameUnit = "";
            this.txtRatedPressure.PasswordChar = '\0';
            this.txtRatedPressure.ReadOnly = false;
            this.txtRatedPressure.RegisterStatusText = false;
            this.txtRatedPressure.RegisterStatusUnit = false;
            this.txtRatedPressure.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtRatedPressure.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParamAcceessAllowed;
            this.txtRatedPressure.SetPrecision = 0;
            this.txtRatedPressure.ShowIcon = true;
            this.txtRatedPressure.Size = new System.Drawing.Size(397, 20);
            this.txtRatedPressure.SuppressResize = true;
            this.txtRatedPressure.TabIndex = 2;
            this.txtRatedPressure.TabStop = false;
            this.txtRatedPressure.Tag = "0";
            this.txtRatedPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtRatedPressure.TextWidth = 200;
            this.txtRatedPressure.ToolTipIcon = null;
            this.txtRatedPressure.ToolTipText = "TOOLTIP_PARA_SENSORMAT_DIAPHRAGM";
            this.txtRatedPressure.UnitTextId = "";
            this.txtRatedPressure.UseSystemPasswordChar = false;
            this.txtRatedPressure.VisibleLabel = true;
            this.txtRatedPressure.VisibleUnit = true;
            this.txtRatedPressure.WidthLabel = 160;
            this.txtRatedPressure.WidthUnit = 0;
            this.txtRatedPressure.WordWrap = true;
            //
            //txtUpperSensorLimit
            //
            this.txtUpperSensorLimit.AcceptsReturn = false;
            this.txtUpperSensorLimit.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtUpperSensorLimit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperSensorLimit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtUpperSensorLimit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtUpperSensorLimit.AutoSize = true;
            this.txtUpperSensorLimit.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtUpperSensorLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtUpperSensorLimit.CaptionLabel = "DTM_FILLING_FLUID";
            this.txtUpperSensorLimit.CaptionUnit = "";
            this.txtUpperSensorLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUpperSensorLimit.CycleTimeText = 0;
            this.txtUpperSensorLimit.CycleTimeUnit = 0;
            this.txtUpperSensorLimit.HideSelection = true;
            this.txtUpperSensorLimit.LabelTextId = "DTM_FILLING_FLUID";
            this.txtUpperSensorLimit.LeftLabel = 0;
            this.txtUpperSensorLimit.LeftText = 190;
            this.txtUpperSensorLimit.LeftUnit = 396;
            this.txtUpperSensorLimit.Lines = new string[] {};
            this.txtUpperSensorLimit.Location = new System.Drawing.Point(5, 43);
            this.txtUpperSensorLimit.MaxLength = 32767;
            this.txtUpperSensorLimit.MaxLimt = "";
            this.txtUpperSensorLimit.MinLimt = "";
            this.txtUpperSensorLimit.Multiline = false;
            this.txtUpperSensorLimit.Name = "txtUpperSensorLimit";
            this.txtUpperSensorLimit.ObjectNameDispVal = "";
            this.txtUpperSensorLimit.ObjectNameText = "PT__SENSOR_FILL_FLUID";
            this.txtUpperSensorLimit.ObjectNameUnit = "";
            this.txtUpperSensorLimit.PasswordChar = '\0';
            this.txtUpperSensorLimit.ReadOnly = false;
            this.txtUpperSensorLimit.RegisterStatusText = false;
            this.txtUpperSensorLimit.RegisterStatusUnit = false;
            this.txtUpperSensorLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUpperSensorLimit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParamAcceessAllowed;
            this.txtUpperSensorLimit.SetPrecision = 0;
            this.txtUpperSensorLimit.ShowIcon = true;
            this.txtUpperSensorLimit.Size = new System.Drawing.Size(397, 20);
            this.txtUpperSensorLimit.SuppressResize = true;
            this.txtUpperSensorLimit.TabIndex = 2;
            this.txtUpperSensorLimit.TabStop = false;
            this.txtUpperSensorLimit.Tag = "0";
            this.txtUpperSensorLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtUpperSensorLimit.TextWidth = 200;
            this.txtUpperSensorLimit.ToolTipIcon = null;
            this.txtUpperSensorLimit.ToolTipText = "TOOLTIP_PARA_SENSORMAT_FILLINGFLUID";
            this.txtUpperSensorLimit.UnitTextId = "";
            this.txtUpperSensorLimit.UseSystemPasswordChar = false;
            this.txtUpperSensorLimit.VisibleLabel = true;
            this.txtUpperSensorLimit.VisibleUnit = true;
            this.txtUpperSensorLimit.WidthLabel = 160;
            this.txtUpperSensorLimit.WidthUnit = 0;
            this.txtUpperSensorLimit.WordWrap = true;
            //
            //grpGaugeSensor
            //
            grpGaugeSensor.Controls.Add(dtgLabelTextUnit3);
            grpGaugeSensor.Location = new System.Drawing.Point(18, 98);
            grpGaugeSensor.Margin = new System.Windows.Forms.Padding(0);
            grpGaugeSensor.Name = "grpGaugeSensor";
            grpGaugeSensor.Size = new System.Drawing.Size(415, 44);
            grpGaugeSensor.TabIndex = 4;
            grpGaugeSensor.TabStop = false;
            grpGaugeSensor.Text = "DTM_GAUGE_SENSOR";
            //
            //dtgLabelTextUnit3
            //
            this.dtgLabelTextUnit3.AcceptsReturn = false;
            this.dtgLabelTextUnit3.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit3.AutoSize = true;
            this.dtgLabelTextUnit3.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit3.CaptionLabel = "DTM_PROC_CONN_MAT";
            this.dtgLabelTextUnit3.CaptionUnit = "";
            this.dtgLabelTextUnit3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit3.CycleTimeText = 0;
            this.dtgLabelTextUnit3.CycleTimeUnit = 0;
            this.dtgLabelTextUnit3.HideSelection = true;
            this.dtgLabelTextUnit3.LabelTextId = "DTM_PROC_CONN_MAT";
            this.dtgLabelTextUnit3.LeftLabel = 0;
            this.dtgLabelTextUnit3.LeftText = 190;
            this.dtgLabelTextUnit3.LeftUnit = 396;
            this.dtgLabelTextUnit3.Lines = new string[] {};
            this.dtgLabelTextUnit3.Location = new System.Drawing.Point(5, 16);
            this.dtgLabelTextUnit3.MaxLength = 32767;
            this.dtgLabelTextUnit3.MaxLimt = "";
            this.dtgLabelTextUnit3.MinLimt = "";
            this.dtgLabelTextUnit3.Multiline = false;
            this.dtgLabelTextUnit3.Name = "dtgLabelTextUnit3";
            this.dtgLabelTextUnit3.ObjectNameDispVal = "";
            this.dtgLabelTextUnit3.ObjectNameText = "PT__GAUGE_ABS_PROC_CONNECT_MTL";
            this.dtgLabelTextUnit3.ObjectNameUnit = "";
            this.dtgLabelTextUnit3.PasswordChar = '\0';
            this.dtgLabelTextUnit3.ReadOnly = false;
            this.dtgLabelTextUnit3.RegisterStatusText = false;
            this.dtgLabelTextUnit3.RegisterStatusUnit = false;
            this.dtgLabelTextUnit3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit3.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParamAcceessAllowed;
            this.dtgLabelTextUnit3.SetPrecision = 0;
            this.dtgLabelTextUnit3.ShowIcon = true;
            this.dtgLabelTextUnit3.Size = new System.Drawing.Size(397, 20);
            this.dtgLabelTextUnit3.SuppressResize = true;
            this.dtgLabelTextUnit3.TabIndex = 2;
            this.dtgLabelTextUnit3.TabStop = false;
            this.dtgLabelTextUnit3.Tag = "0";
            this.dtgLabelTextUnit3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit3.TextWidth = 200;
            this.dtgLabelTextUnit3.ToolTipIcon = null;
            this.dtgLabelTextUnit3.ToolTipText = "TOOLTIP_PARA_SENSORMAT_PROCESSCONN";
            this.dtgLabelTextUnit3.UnitTextId = "";
            this.dtgLabelTextUnit3.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit3.VisibleLabel = true;
            this.dtgLabelTextUnit3.VisibleUnit = true;
            this.dtgLabelTextUnit3.WidthLabel = 160;
            this.dtgLabelTextUnit3.WidthUnit = 0;
            this.dtgLabelTextUnit3.WordWrap = true;
            //
            //grpProcessConnHighSide
            //
            grpProcessConnHighSide.Controls.Add(dtgLabelTextUnit1);
            grpProcessConnHighSide.Controls.Add(txtOring_High);
            grpProcessConnHighSide.Controls.Add(txtFlangeMtrl_High);
            grpProcessConnHighSide.Controls.Add(txtConnType_High);
            grpProcessConnHighSide.Location = new System.Drawing.Point(18, 145);
            grpProcessConnHighSide.Margin = new System.Windows.Forms.Padding(0);
            grpProcessConnHighSide.Name = "grpProcessConnHighSide";
            grpProcessConnHighSide.Size = new System.Drawing.Size(415, 128);
            grpProcessConnHighSide.TabIndex = 13;
            grpProcessConnHighSide.TabStop = false;
            grpProcessConnHighSide.Text = "DTM_PROC_CONN_HIGH_SIDE";
            //
            //dtgLabelTextUnit1
            //
            this.dtgLabelTextUnit1.AcceptsReturn = false;
            this.dtgLabelTextUnit1.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit1.AutoSize = true;
            this.dtgLabelTextUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit1.CaptionLabel = "DTM_BLANKING_PLUG";
            this.dtgLabelTextUnit1.CaptionUnit = "mbar";
            this.dtgLabelTextUnit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit1.CycleTimeText = 0;
            this.dtgLabelTextUnit1.CycleTimeUnit = 0;
            this.dtgLabelTextUnit1.HideSelection = true;
            this.dtgLabelTextUnit1.LabelTextId = "DTM_BLANKING_PLUG";
            this.dtgLabelTextUnit1.LeftLabel = 0;
            this.dtgLabelTextUnit1.LeftText = 190;
            this.dtgLabelTextUnit1.LeftUnit = 396;
            this.dtgLabelTextUnit1.Lines = new string[] {};
            this.dtgLabelTextUnit1.Location = new System.Drawing.Point(6, 98);
            this.dtgLabelTextUnit1.MaxLength = 32767;
            this.dtgLabelTextUnit1.MaxLimt = "";
            this.dtgLabelTextUnit1.MinLimt = "";
            this.dtgLabelTextUnit1.Multiline = false;
            this.dtgLabelTextUnit1.Name = "dtgLabelTextUnit1";
            this.dtgLabelTextUnit1.ObjectNameDispVal = "";
            this.dtgLabelTextUnit1.ObjectNameText = "PT__DRAIN_VENT_MATERIAL_HSP";
            this.dtgLabelTextUnit1.ObjectNameUnit = "";
            this.dtgLabelTextUnit1.PasswordChar = '\0';
            this.dtgLabelTextUnit1.ReadOnly = false;
            this.dtgLabelTextUnit1.RegisterStatusText = false;
            this.dtgLabelTextUnit1.RegisterStatusUnit = false;
            this.dtgLabelTextUnit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParamAcceessAllowed;
            this.dtgLabelTextUnit1.SetPrecision = 0;
            this.dtgLabelTextUnit1.ShowIcon = true;
            this.dtgLabelTextUnit1.Size = new System.Drawing.Size(397, 20);
            this.dtgLabelTextUnit1.SuppressResize = true;
            this.dtgLabelTextUnit1.TabIndex = 2;
            this.dtgLabelTextUnit1.TabStop = false;
            this.dtgLabelTextUnit1.Tag = "0";
            this.dtgLabelTextUnit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit1.TextWidth = 200;
            this.dtgLabelTextUnit1.ToolTipIcon = null;
            this.dtgLabelTextUnit1.ToolTipText = "TOOLTIP_PARA_SENSORMAT_BLANKINGPLUG_H";
            this.dtgLabelTextUnit1.UnitTextId = "";
            this.dtgLabelTextUnit1.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit1.VisibleLabel = true;
            this.dtgLabelTextUnit1.VisibleUnit = true;
            this.dtgLabelTextUnit1.WidthLabel = 160;
            this.dtgLabelTextUnit1.WidthUnit = 0;
            this.dtgLabelTextUnit1.WordWrap = true;
            //
            //txtOring_High
            //
            this.txtOring_High.AcceptsReturn = false;
            this.txtOring_High.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtOring_High.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOring_High.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtOring_High.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtOring_High.AutoSize = true;
            this.txtOring_High.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtOring_High.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtOring_High.CaptionLabel = "DTM_O_RING_MAT";
            this.txtOring_High.CaptionUnit = "mbar";
            this.txtOring_High.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtOring_High.CycleTimeText = 0;
            this.txtOring_High.CycleTimeUnit = 0;
            this.txtOring_High.HideSelection = true;
            this.txtOring_High.LabelTextId = "DTM_O_RING_MAT";
            this.txtOring_High.LeftLabel = 0;
            this.txtOring_High.LeftText = 190;
            this.txtOring_High.LeftUnit = 396;
            this.txtOring_High.Lines = new string[] {};
            this.txtOring_High.Location = new System.Drawing.Point(6, 72);
            this.txtOring_High.MaxLength = 32767;
            this.txtOring_High.MaxLimt = "";
            this.txtOring_High.MinLimt = "";
            this.txtOring_High.Multiline = false;
            this.txtOring_High.Name = "txtOring_High";
            this.txtOring_High.ObjectNameDispVal = "";
            this.txtOring_High.ObjectNameText = "PT__SENSOR_O_RING_MATERIAL_HSP";
            this.txtOring_High.ObjectNameUnit = "";
            this.txtOring_High.PasswordChar = '\0';
            this.txtOring_High.ReadOnly = false;
            this.txtOring_High.RegisterStatusText = false;
            this.txtOring_High.RegisterStatusUnit = false;
            this.txtOring_High.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOring_High.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParamAcceessAllowed;
            this.txtOring_High.SetPrecision = 0;
            this.txtOring_High.ShowIcon = true;
            this.txtOring_High.Size = new System.Drawing.Size(397, 20);
            this.txtOring_High.SuppressResize = true;
            this.txtOring_High.TabIndex = 2;
            this.txtOring_High.TabStop = false;
            this.txtOring_High.Tag = "0";
            this.txtOring_High.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtOring_High.TextWidth = 200;
            this.txtOring_High.ToolTipIcon = null;
            this.txtOring_High.ToolTipText = "TOOLTIP_PARA_SENSORMAT_ORINGMAT_H";
            this.txtOring_High.UnitTextId = "";
            this.txtOring_High.UseSystemPasswordChar = false;
            this.txtOring_High.VisibleLabel = true;
            this.txtOring_High.VisibleUnit = true;
            this.txtOring_High.WidthLabel = 160;
            this.txtOring_High.WidthUnit = 0;
            this.txtOring_High.WordWrap = true;
            //
            //txtFlangeMtrl_High
            //
            this.txtFlangeMtrl_High.AcceptsReturn = false;
            this.txtFlangeMtrl_High.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtFlangeMtrl_High.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFlangeMtrl_High.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtFlangeMtrl_High.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtFlangeMtrl_High.AutoSize = true;
            this.txtFlangeMtrl_High.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtFlangeMtrl_High.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtFlangeMtrl_High.CaptionLabel = "DTM_FLANGE_MAT";
            this.txtFlangeMtrl_High.CaptionUnit = "mbar";
            this.txtFlangeMtrl_High.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtFlangeMtrl_High.CycleTimeText = 0;
            this.txtFlangeMtrl_High.CycleTimeUnit = 0;
            this.txtFlangeMtrl_High.HideSelection = true;
            this.txtFlangeMtrl_High.LabelTextId = "DTM_FLANGE_MAT";
            this.txtFlangeMtrl_High.LeftLabel = 0;
            this.txtFlangeMtrl_High.LeftText = 190;
            this.txtFlangeMtrl_High.LeftUnit = 396;
            this.txtFlangeMtrl_High.Lines = new string[] {};
            this.txtFlangeMtrl_High.Location = new System.Drawing.Point(6, 45);
            this.txtFlangeMtrl_High.MaxLength = 32767;
            this.txtFlangeMtrl_High.MaxLimt = "";
            this.txtFlangeMtrl_High.MinLimt = "";
            this.txtFlangeMtrl_High.Multiline = false;
            this.txtFlangeMtrl_High.Name = "txtFlangeMtrl_High";
            this.txtFlangeMtrl_High.ObjectNameDispVal = "";
            this.txtFlangeMtrl_High.ObjectNameText = "PT__PROCESS_CONNECTION_MATERIAL_HSP";
            this.txtFlangeMtrl_High.ObjectNameUnit = "";
            this.txtFlangeMtrl_High.PasswordChar = '\0';
            this.txtFlangeMtrl_High.ReadOnly = false;
            this.txtFlangeMtrl_High.RegisterStatusText = false;
            this.txtFlangeMtrl_High.RegisterStatusUnit = false;
            this.txtFlangeMtrl_High.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFlangeMtrl_High.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParamAcceessAllowed;
            this.txtFlangeMtrl_High.SetPrecision = 0;
            this.txtFlangeMtrl_High.ShowIcon = true;
            this.txtFlangeMtrl_High.Size = new System.Drawing.Size(397, 20);
            this.txtFlangeMtrl_High.SuppressResize = true;
            this.txtFlangeMtrl_High.TabIndex = 2;
            this.txtFlangeMtrl_High.TabStop = false;
            this.txtFlangeMtrl_High.Tag = "0";
            this.txtFlangeMtrl_High.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtFlangeMtrl_High.TextWidth = 200;
            this.txtFlangeMtrl_High.ToolTipIcon = null;
            this.txtFlangeMtrl_High.ToolTipText = "TOOLTIP_PARA_SENSORMAT_FLANGEMAT_H";
            this.txtFlangeMtrl_High.UnitTextId = "";
            this.txtFlangeMtrl_High.UseSystemPasswordChar = false;
            this.txtFlangeMtrl_High.VisibleLabel = true;
            this.txtFlangeMtrl_High.VisibleUnit = true;
            this.txtFlangeMtrl_High.WidthLabel = 160;
            this.txtFlangeMtrl_High.WidthUnit = 0;
            this.txtFlangeMtrl_High.WordWrap = true;
            //
            //txtConnType_High
            //
            this.txtConnType_High.AcceptsReturn = false;
            this.txtConnType_High.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtConnType_High.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtConnType_High.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtConnType_High.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtConnType_High.AutoSize = true;
            this.txtConnType_High.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtConnType_High.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtConnType_High.CaptionLabel = "DTM_CONN_TYPE";
            this.txtConnType_High.CaptionUnit = "mbar";
            this.txtConnType_High.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtConnType_High.CycleTimeText = 0;
            this.txtConnType_High.CycleTimeUnit = 0;
            this.txtConnType_High.HideSelection = true;
            this.txtConnType_High.LabelTextId = "DTM_CONN_TYPE";
            this.txtConnType_High.LeftLabel = 0;
            this.txtConnType_High.LeftText = 190;
            this.txtConnType_High.LeftUnit = 396;
            this.txtConnType_High.Lines = new string[] {};
            this.txtConnType_High.Location = new System.Drawing.Point(6, 17);
            this.txtConnType_High.MaxLength = 32767;
            this.txtConnType_High.MaxLimt = "";
            this.txtConnType_High.MinLimt = "";
            this.txtConnType_High.Multiline = false;
            this.txtConnType_High.Name = "txtConnType_High";
            this.txtConnType_High.ObjectNameDispVal = "";
            this.txtConnType_High.ObjectNameText = "PT__PROCESS_CONNECTION_TYPE_HSP";
            this.txtConnType_High.ObjectNameUnit = "";
            this.txtConnType_High.PasswordChar = '\0';
            this.txtConnType_High.ReadOnly = false;
            this.txtConnType_High.RegisterStatusText = false;
            this.txtConnType_High.RegisterStatusUnit = false;
            this.txtConnType_High.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtConnType_High.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParamAcceessAllowed;
            this.txtConnType_High.SetPrecision = 0;
            this.txtConnType_High.ShowIcon = true;
            this.txtConnType_High.Size = new System.Drawing.Size(397, 20);
            this.txtConnType_High.SuppressResize = true;
            this.txtConnType_High.TabIndex = 2;
            this.txtConnType_High.TabStop = false;
            this.txtConnType_High.Tag = "0";
            this.txtConnType_High.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtConnType_High.TextWidth = 200;
            this.txtConnType_High.ToolTipIcon = null;
            this.txtConnType_High.ToolTipText = "TOOLTIP_PARA_SENSORMAT_CONNTYPE_H";
            this.txtConnType_High.UnitTextId = "";
            this.txtConnType_High.UseSystemPasswordChar = false;
            this.txtConnType_High.VisibleLabel = true;
            this.txtConnType_High.VisibleUnit = true;
            this.txtConnType_High.WidthLabel = 160;
            this.txtConnType_High.WidthUnit = 0;
            this.txtConnType_High.WordWrap = true;
            //
            //grpProcessConnLowSide
            //
            grpProcessConnLowSide.Controls.Add(dtgLabelTextUnit8);
            grpProcessConnLowSide.Controls.Add(txtOring_Low);
            grpProcessConnLowSide.Controls.Add(txtFlangeMtrl_Low);
            grpProcessConnLowSide.Controls.Add(txtConnType_Low);
            grpProcessConnLowSide.Location = new System.Drawing.Point(18, 277);
            grpProcessConnLowSide.Name = "grpProcessConnLowSide";
            grpProcessConnLowSide.Size = new System.Drawing.Size(415, 126);
            grpProcessConnLowSide.TabIndex = 12;
            grpProcessConnLowSide.TabStop = false;
            grpProcessConnLowSide.Tag = "0";
            grpProcessConnLowSide.Text = "DTM_PROC_CONN_LOW_SIDE";
            //
            //dtgLabelTextUnit8
            //
            this.dtgLabelTextUnit8.AcceptsReturn = false;
            this.dtgLabelTextUnit8.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit8.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit8.AutoSize = true;
            this.dtgLabelTextUnit8.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit8.CaptionLabel = "DTM_BLANKING_PLUG";
            this.dtgLabelTextUnit8.CaptionUnit = "mbar";
            this.dtgLabelTextUnit8.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit8.CycleTimeText = 0;
            this.dtgLabelTextUnit8.CycleTimeUnit = 0;
            this.dtgLabelTextUnit8.HideSelection = true;
            this.dtgLabelTextUnit8.LabelTextId = "DTM_BLANKING_PLUG";
            this.dtgLabelTextUnit8.LeftLabel = 0;
            this.dtgLabelTextUnit8.LeftText = 190;
            this.dtgLabelTextUnit8.LeftUnit = 396;
            this.dtgLabelTextUnit8.Lines = new string[] {};
            this.dtgLabelTextUnit8.Location = new System.Drawing.Point(6, 97);
            this.dtgLabelTextUnit8.MaxLength = 32767;
            this.dtgLabelTextUnit8.MaxLimt = "";
            this.dtgLabelTextUnit8.MinLimt = "";
            this.dtgLabelTextUnit8.Multiline = false;
            this.dtgLabelTextUnit8.Name = "dtgLabelTextUnit8";
            this.dtgLabelTextUnit8.ObjectNameDispVal = "";
            this.dtgLabelTextUnit8.ObjectNameText = "PT__DRAIN_VENT_MATERIAL_LSP";
            this.dtgLabelTextUnit8.ObjectNameUnit = "";
            this.dtgLabelTextUnit8.PasswordChar = '\0';
            this.dtgLabelTextUnit8.ReadOnly = false;
            this.dtgLabelTextUnit8.RegisterStatusText = false;
            this.dtgLabelTextUnit8.RegisterStatusUnit = false;
            this.dtgLabelTextUnit8.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit8.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParamAcceessAllowed;
            this.dtgLabelTextUnit8.SetPrecision = 0;
            this.dtgLabelTextUnit8.ShowIcon = true;
            this.dtgLabelTextUnit8.Size = new System.Drawing.Size(397, 20);
            this.dtgLabelTextUnit8.SuppressResize = true;
            this.dtgLabelTextUnit8.TabIndex = 2;
            this.dtgLabelTextUnit8.TabStop = false;
            this.dtgLabelTextUnit8.Tag = "0";
            this.dtgLabelTextUnit8.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit8.TextWidth = 200;
            this.dtgLabelTextUnit8.ToolTipIcon = null;
            this.dtgLabelTextUnit8.ToolTipText = "TOOLTIP_PARA_SENSORMAT_BLANKINGPLUG";
            this.dtgLabelTextUnit8.UnitTextId = "";
            this.dtgLabelTextUnit8.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit8.VisibleLabel = true;
            this.dtgLabelTextUnit8.VisibleUnit = true;
            this.dtgLabelTextUnit8.WidthLabel = 160;
            this.dtgLabelTextUnit8.WidthUnit = 0;
            this.dtgLabelTextUnit8.WordWrap = true;
            //
            //txtOring_Low
            //
            this.txtOring_Low.AcceptsReturn = false;
            this.txtOring_Low.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtOring_Low.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOring_Low.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtOring_Low.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtOring_Low.AutoSize = true;
            this.txtOring_Low.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtOring_Low.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtOring_Low.CaptionLabel = "DTM_O_RING_MAT";
            this.txtOring_Low.CaptionUnit = "mbar";
            this.txtOring_Low.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtOring_Low.CycleTimeText = 0;
            this.txtOring_Low.CycleTimeUnit = 0;
            this.txtOring_Low.HideSelection = true;
            this.txtOring_Low.LabelTextId = "DTM_O_RING_MAT";
            this.txtOring_Low.LeftLabel = 0;
            this.txtOring_Low.LeftText = 190;
            this.txtOring_Low.LeftUnit = 396;
            this.txtOring_Low.Lines = new string[] {};
            this.txtOring_Low.Location = new System.Drawing.Point(6, 71);
            this.txtOring_Low.MaxLength = 32767;
            this.txtOring_Low.MaxLimt = "";
            this.txtOring_Low.MinLimt = "";
            this.txtOring_Low.Multiline = false;
            this.txtOring_Low.Name = "txtOring_Low";
            this.txtOring_Low.ObjectNameDispVal = "";
            this.txtOring_Low.ObjectNameText = "PT__SENSOR_O_RING_MATERIAL_LSP";
            this.txtOring_Low.ObjectNameUnit = "";
            this.txtOring_Low.PasswordChar = '\0';
            this.txtOring_Low.ReadOnly = false;
            this.txtOring_Low.RegisterStatusText = false;
            this.txtOring_Low.RegisterStatusUnit = false;
            this.txtOring_Low.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOring_Low.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParamAcceessAllowed;
            this.txtOring_Low.SetPrecision = 0;
            this.txtOring_Low.ShowIcon = true;
            this.txtOring_Low.Size = new System.Drawing.Size(397, 20);
            this.txtOring_Low.SuppressResize = true;
            this.txtOring_Low.TabIndex = 2;
            this.txtOring_Low.TabStop = false;
            this.txtOring_Low.Tag = "0";
            this.txtOring_Low.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtOring_Low.TextWidth = 200;
            this.txtOring_Low.ToolTipIcon = null;
            this.txtOring_Low.ToolTipText = "TOOLTIP_PARA_SENSORMAT_ORINGMAT";
            this.txtOring_Low.UnitTextId = "";
            this.txtOring_Low.UseSystemPasswordChar = false;
            this.txtOring_Low.VisibleLabel = true;
            this.txtOring_Low.VisibleUnit = true;
            this.txtOring_Low.WidthLabel = 160;
            this.txtOring_Low.WidthUnit = 0;
            this.txtOring_Low.WordWrap = true;
            //
            //txtFlangeMtrl_Low
            //
            this.txtFlangeMtrl_Low.AcceptsReturn = false;
            this.txtFlangeMtrl_Low.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtFlangeMtrl_Low.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtFlangeMtrl_Low.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtFlangeMtrl_Low.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtFlangeMtrl_Low.AutoSize = true;
            this.txtFlangeMtrl_Low.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtFlangeMtrl_Low.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtFlangeMtrl_Low.CaptionLabel = "DTM_FLANGE_MAT";
            this.txtFlangeMtrl_Low.CaptionUnit = "mbar";
            this.txtFlangeMtrl_Low.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtFlangeMtrl_Low.CycleTimeText = 0;
            this.txtFlangeMtrl_Low.CycleTimeUnit = 0;
            this.txtFlangeMtrl_Low.HideSelection = true;
            this.txtFlangeMtrl_Low.LabelTextId = "DTM_FLANGE_MAT";
            this.txtFlangeMtrl_Low.LeftLabel = 0;
            this.txtFlangeMtrl_Low.LeftText = 190;
            this.txtFlangeMtrl_Low.LeftUnit = 396;
            this.txtFlangeMtrl_Low.Lines = new string[] {};
            this.txtFlangeMtrl_Low.Location = new System.Drawing.Point(6, 45);
            this.txtFlangeMtrl_Low.MaxLength = 32767;
            this.txtFlangeMtrl_Low.MaxLimt = "";
            this.txtFlangeMtrl_Low.MinLimt = "";
            this.txtFlangeMtrl_Low.Multiline = false;
            this.txtFlangeMtrl_Low.Name = "txtFlangeMtrl_Low";
            this.txtFlangeMtrl_Low.ObjectNameDispVal = "";
            this.txtFlangeMtrl_Low.ObjectNameText = "PT__PROCESS_CONNECTION_MATERIAL_LSP";
            this.txtFlangeMtrl_Low.ObjectNameUnit = "";
            this.txtFlangeMtrl_Low.PasswordChar = '\0';
            this.txtFlangeMtrl_Low.ReadOnly = false;
            this.txtFlangeMtrl_Low.RegisterStatusText = false;
            this.txtFlangeMtrl_Low.RegisterStatusUnit = false;
            this.txtFlangeMtrl_Low.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtFlangeMtrl_Low.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParamAcceessAllowed;
            this.txtFlangeMtrl_Low.SetPrecision = 0;
            this.txtFlangeMtrl_Low.ShowIcon = true;
            this.txtFlangeMtrl_Low.Size = new System.Drawing.Size(397, 20);
            this.txtFlangeMtrl_Low.SuppressResize = true;
            this.txtFlangeMtrl_Low.TabIndex = 2;
            this.txtFlangeMtrl_Low.TabStop = false;
            this.txtFlangeMtrl_Low.Tag = "0";
            this.txtFlangeMtrl_Low.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtFlangeMtrl_Low.TextWidth = 200;
            this.txtFlangeMtrl_Low.ToolTipIcon = null;
            this.txtFlangeMtrl_Low.ToolTipText = "TOOLTIP_PARA_SENSORMAT_FLANGEMAT";
            this.txtFlangeMtrl_Low.UnitTextId = "";
            this.txtFlangeMtrl_Low.UseSystemPasswordChar = false;
            this.txtFlangeMtrl_Low.VisibleLabel = true;
            this.txtFlangeMtrl_Low.VisibleUnit = true;
            this.txtFlangeMtrl_Low.WidthLabel = 160;
            this.txtFlangeMtrl_Low.WidthUnit = 0;
            this.txtFlangeMtrl_Low.WordWrap = true;
            //
            //txtConnType_Low
            //
            this.txtConnType_Low.AcceptsReturn = false;
            this.txtConnType_Low.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtConnType_Low.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtConnType_Low.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtConnType_Low.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtConnType_Low.AutoSize = true;
            this.txtConnType_Low.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtConnType_Low.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtConnType_Low.CaptionLabel = "DTM_CONN_TYPE";
            this.txtConnType_Low.CaptionUnit = "mbar";
            this.txtConnType_Low.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtConnType_Low.CycleTimeText = 0;
            this.txtConnType_Low.CycleTimeUnit = 0;
            this.txtConnType_Low.HideSelection = true;
            this.txtConnType_Low.LabelTextId = "DTM_CONN_TYPE";
            this.txtConnType_Low.LeftLabel = 0;
            this.txtConnType_Low.LeftText = 190;
            this.txtConnType_Low.LeftUnit = 396;
            this.txtConnType_Low.Lines = new string[] {};
            this.txtConnType_Low.Location = new System.Drawing.Point(6, 19);
            this.txtConnType_Low.MaxLength = 32767;
            this.txtConnType_Low.MaxLimt = "";
            this.txtConnType_Low.MinLimt = "";
            this.txtConnType_Low.Multiline = false;
            this.txtConnType_Low.Name = "txtConnType_Low";
            this.txtConnType_Low.ObjectNameDispVal = "";
            this.txtConnType_Low.ObjectNameText = "PT__PROCESS_CONNECTION_TYPE_LSP";
            this.txtConnType_Low.ObjectNameUnit = "";
            this.txtConnType_Low.PasswordChar = '\0';
            this.txtConnType_Low.ReadOnly = false;
            this.txtConnType_Low.RegisterStatusText = false;
            this.txtConnType_Low.RegisterStatusUnit = false;
            this.txtConnType_Low.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtConnType_Low.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ParamAcceessAllowed;
            this.txtConnType_Low.SetPrecision = 0;
            this.txtConnType_Low.ShowIcon = true;
            this.txtConnType_Low.Size = new System.Drawing.Size(397, 20);
            this.txtConnType_Low.SuppressResize = true;
            this.txtConnType_Low.TabIndex = 2;
            this.txtConnType_Low.TabStop = false;
            this.txtConnType_Low.Tag = "0";
            this.txtConnType_Low.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtConnType_Low.TextWidth = 200;
            this.txtConnType_Low.ToolTipIcon = null;
            this.txtConnType_Low.ToolTipText = "TOOLTIP_PARA_SENSORMAT_CONNTYPE";
            this.txtConnType_Low.UnitTextId = "";
            this.txtConnType_Low.UseSystemPasswordChar = false;
            this.txtConnType_Low.VisibleLabel = true;
            this.txtConnType_Low.VisibleUnit = true;
            this.txtConnType_Low.WidthLabel = 160;
            this.txtConnType_Low.WidthUnit = 0;
            this.txtConnType_Low.WordWrap = true;
            //
            //SensorMaterial
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(grpProcessConnHighSide);
            this.Controls.Add(grpProcessConnLowSide);
            this.Controls.Add(grpSensor);
            this.Controls.Add(grpGaugeSensor);
            this.Name = "SensorMaterial";
            this.Size = new System.Drawing.Size(447, 411);
            grpSensor.ResumeLayout(false);
            grpSensor.PerformLayout();
            grpGaugeSensor.ResumeLayout(false);
            grpGaugeSensor.PerformLayout();
            grpProcessConnHighSide.ResumeLayout(false);
            grpProcessConnHighSide.PerformLayout();
            grpProcessConnLowSide.ResumeLayout(false);
            grpProcessConnLowSide.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
#pragma warning restore 1591
