namespace TALRANIX
{
    partial class PressureSensor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                if (objSVItems != null)
                {
                    objSVItems.Dispose();
                    objSVItems = null;
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpMeasuredValues = new System.Windows.Forms.GroupBox();
            this.txtSensorTemperature = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtProcessValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpBalancePoints = new System.Windows.Forms.GroupBox();
            this.btnAdjustIntegrationTime = new System.Windows.Forms.Button();
            this.txtIntegrationTime = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnSensorTemp = new System.Windows.Forms.Button();
            this.btnAdjustUpperBP = new System.Windows.Forms.Button();
            this.btnAdjustLowerBP = new System.Windows.Forms.Button();
            this.txtSensorTemp = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtUpperBalancePoint = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtLowerBalancePoint = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpMeasuredValues.SuspendLayout();
            this.grpBalancePoints.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMeasuredValues
            // 
            this.grpMeasuredValues.BackColor = System.Drawing.Color.Transparent;
            this.grpMeasuredValues.Controls.Add(this.txtSensorTemperature);
            this.grpMeasuredValues.Controls.Add(this.txtProcessValue);
            this.grpMeasuredValues.Location = new System.Drawing.Point(17, 12);
            this.grpMeasuredValues.Name = "grpMeasuredValues";
            this.grpMeasuredValues.Size = new System.Drawing.Size(578, 71);
            this.grpMeasuredValues.TabIndex = 0;
            this.grpMeasuredValues.TabStop = false;
            this.grpMeasuredValues.Text = "DTM_MEASUREDVALUES";
            // 
            // txtSensorTemperature
            // 
            this.txtSensorTemperature.AcceptsReturn = false;
            this.txtSensorTemperature.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSensorTemperature.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSensorTemperature.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSensorTemperature.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSensorTemperature.AutoSize = true;
            this.txtSensorTemperature.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSensorTemperature.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSensorTemperature.CaptionLabel = "DTM_SENSORTEMPERATURE";
            this.txtSensorTemperature.CaptionUnit = "°F";
            this.txtSensorTemperature.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSensorTemperature.CycleTimeText = ((short)(10));
            this.txtSensorTemperature.CycleTimeUnit = ((short)(10));
            this.txtSensorTemperature.HideSelection = true;
            this.txtSensorTemperature.LabelTextId = "DTM_SENSORTEMPERATURE";
            this.txtSensorTemperature.LeftLabel = 0;
            this.txtSensorTemperature.LeftText = 180;
            this.txtSensorTemperature.LeftUnit = 334;
            this.txtSensorTemperature.Lines = new string[0];
            this.txtSensorTemperature.Location = new System.Drawing.Point(10, 41);
            this.txtSensorTemperature.Margin = new System.Windows.Forms.Padding(4);
            this.txtSensorTemperature.MaxLength = 32767;
            this.txtSensorTemperature.MaxLimt = "";
            this.txtSensorTemperature.MinLimt = "";
            this.txtSensorTemperature.Multiline = false;
            this.txtSensorTemperature.Name = "txtSensorTemperature";
            this.txtSensorTemperature.ObjectNameDispVal = "";
            this.txtSensorTemperature.ObjectNameText = "PT__TEMPERATURE_Value";
            this.txtSensorTemperature.ObjectNameUnit = "PT__TEMPERATURE_UNIT";
            this.txtSensorTemperature.PasswordChar = '\0';
            this.txtSensorTemperature.ReadOnly = false;
            this.txtSensorTemperature.RegisterStatusText = false;
            this.txtSensorTemperature.RegisterStatusUnit = false;
            this.txtSensorTemperature.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSensorTemperature.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtSensorTemperature.SetPrecision = 4;
            this.txtSensorTemperature.ShowIcon = true;
            this.txtSensorTemperature.Size = new System.Drawing.Size(485, 20);
            this.txtSensorTemperature.SuppressResize = true;
            this.txtSensorTemperature.TabIndex = 9;
            this.txtSensorTemperature.TabStop = false;
            this.txtSensorTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSensorTemperature.TextWidth = 148;
            this.txtSensorTemperature.ToolTipIcon = null;
            this.txtSensorTemperature.ToolTipText = "CAL_PRESS_SENS_TEMP_TLP";
            this.txtSensorTemperature.UnitTextId = "";
            this.txtSensorTemperature.UseSystemPasswordChar = false;
            this.txtSensorTemperature.VisibleLabel = true;
            this.txtSensorTemperature.VisibleUnit = true;
            this.txtSensorTemperature.WidthLabel = 150;
            this.txtSensorTemperature.WidthUnit = 150;
            this.txtSensorTemperature.WordWrap = true;
            // 
            // txtProcessValue
            // 
            this.txtProcessValue.AcceptsReturn = false;
            this.txtProcessValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProcessValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProcessValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProcessValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProcessValue.AutoSize = true;
            this.txtProcessValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProcessValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProcessValue.CaptionLabel = "DTM_PROCESSVALUE";
            this.txtProcessValue.CaptionUnit = "mbar";
            this.txtProcessValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProcessValue.CycleTimeText = ((short)(10));
            this.txtProcessValue.CycleTimeUnit = ((short)(10));
            this.txtProcessValue.HideSelection = true;
            this.txtProcessValue.LabelTextId = "DTM_PROCESSVALUE";
            this.txtProcessValue.LeftLabel = 0;
            this.txtProcessValue.LeftText = 180;
            this.txtProcessValue.LeftUnit = 334;
            this.txtProcessValue.Lines = new string[0];
            this.txtProcessValue.Location = new System.Drawing.Point(10, 15);
            this.txtProcessValue.Margin = new System.Windows.Forms.Padding(4);
            this.txtProcessValue.MaxLength = 32767;
            this.txtProcessValue.MaxLimt = "";
            this.txtProcessValue.MinLimt = "";
            this.txtProcessValue.Multiline = false;
            this.txtProcessValue.Name = "txtProcessValue";
            this.txtProcessValue.ObjectNameDispVal = "";
            this.txtProcessValue.ObjectNameText = "PT__TRIMMED_VALUE_Value";
            this.txtProcessValue.ObjectNameUnit = "PT__SENSOR_UNIT";
            this.txtProcessValue.PasswordChar = '\0';
            this.txtProcessValue.ReadOnly = false;
            this.txtProcessValue.RegisterStatusText = false;
            this.txtProcessValue.RegisterStatusUnit = false;
            this.txtProcessValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProcessValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtProcessValue.SetPrecision = 4;
            this.txtProcessValue.ShowIcon = true;
            this.txtProcessValue.Size = new System.Drawing.Size(485, 20);
            this.txtProcessValue.SuppressResize = true;
            this.txtProcessValue.TabIndex = 8;
            this.txtProcessValue.TabStop = false;
            this.txtProcessValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProcessValue.TextWidth = 148;
            this.txtProcessValue.ToolTipIcon = null;
            this.txtProcessValue.ToolTipText = "CAL_PRESS_VAL_TLP";
            this.txtProcessValue.UnitTextId = "";
            this.txtProcessValue.UseSystemPasswordChar = false;
            this.txtProcessValue.VisibleLabel = true;
            this.txtProcessValue.VisibleUnit = true;
            this.txtProcessValue.WidthLabel = 150;
            this.txtProcessValue.WidthUnit = 150;
            this.txtProcessValue.WordWrap = true;
            // 
            // grpBalancePoints
            // 
            this.grpBalancePoints.BackColor = System.Drawing.Color.Transparent;
            this.grpBalancePoints.Controls.Add(this.btnAdjustIntegrationTime);
            this.grpBalancePoints.Controls.Add(this.txtIntegrationTime);
            this.grpBalancePoints.Controls.Add(this.btnSensorTemp);
            this.grpBalancePoints.Controls.Add(this.btnAdjustUpperBP);
            this.grpBalancePoints.Controls.Add(this.btnAdjustLowerBP);
            this.grpBalancePoints.Controls.Add(this.txtSensorTemp);
            this.grpBalancePoints.Controls.Add(this.txtUpperBalancePoint);
            this.grpBalancePoints.Controls.Add(this.txtLowerBalancePoint);
            this.grpBalancePoints.Location = new System.Drawing.Point(18, 86);
            this.grpBalancePoints.Name = "grpBalancePoints";
            this.grpBalancePoints.Size = new System.Drawing.Size(577, 124);
            this.grpBalancePoints.TabIndex = 1;
            this.grpBalancePoints.TabStop = false;
            this.grpBalancePoints.Text = "DTM_BALANCEPOINTS";
            // 
            // btnAdjustIntegrationTime
            // 
            this.btnAdjustIntegrationTime.Location = new System.Drawing.Point(485, 91);
            this.btnAdjustIntegrationTime.Name = "btnAdjustIntegrationTime";
            this.btnAdjustIntegrationTime.Size = new System.Drawing.Size(75, 23);
            this.btnAdjustIntegrationTime.TabIndex = 7;
            this.btnAdjustIntegrationTime.Text = "DTM_ADJUST";
            this.toolTip1.SetToolTip(this.btnAdjustIntegrationTime, " ");
            this.btnAdjustIntegrationTime.UseVisualStyleBackColor = true;
            this.btnAdjustIntegrationTime.Click += new System.EventHandler(this.btnAdjustIntegrationTime_Click);
            // 
            // txtIntegrationTime
            // 
            this.txtIntegrationTime.AcceptsReturn = false;
            this.txtIntegrationTime.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtIntegrationTime.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtIntegrationTime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtIntegrationTime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtIntegrationTime.AutoSize = true;
            this.txtIntegrationTime.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtIntegrationTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtIntegrationTime.CaptionLabel = "DTM_INTEGRATIONTIME";
            this.txtIntegrationTime.CaptionUnit = "ENM_ALL_SECONDS";
            this.txtIntegrationTime.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtIntegrationTime.CycleTimeText = ((short)(0));
            this.txtIntegrationTime.CycleTimeUnit = ((short)(0));
            this.txtIntegrationTime.HideSelection = true;
            this.txtIntegrationTime.LabelTextId = "DTM_INTEGRATIONTIME";
            this.txtIntegrationTime.LeftLabel = 0;
            this.txtIntegrationTime.LeftText = 180;
            this.txtIntegrationTime.LeftUnit = 334;
            this.txtIntegrationTime.Lines = new string[0];
            this.txtIntegrationTime.Location = new System.Drawing.Point(10, 92);
            this.txtIntegrationTime.MaxLength = 32767;
            this.txtIntegrationTime.MaxLimt = "";
            this.txtIntegrationTime.MinLimt = "";
            this.txtIntegrationTime.Multiline = false;
            this.txtIntegrationTime.Name = "txtIntegrationTime";
            this.txtIntegrationTime.ObjectNameDispVal = "INTEGRATION_TIME_DISPLAY";
            this.txtIntegrationTime.ObjectNameText = "INTEGRATION_TIME";
            this.txtIntegrationTime.ObjectNameUnit = "";
            this.txtIntegrationTime.PasswordChar = '\0';
            this.txtIntegrationTime.ReadOnly = false;
            this.txtIntegrationTime.RegisterStatusText = false;
            this.txtIntegrationTime.RegisterStatusUnit = false;
            this.txtIntegrationTime.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtIntegrationTime.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Edit;
            this.txtIntegrationTime.SetPrecision = 2;
            this.txtIntegrationTime.ShowIcon = true;
            this.txtIntegrationTime.Size = new System.Drawing.Size(435, 20);
            this.txtIntegrationTime.SuppressResize = true;
            this.txtIntegrationTime.TabIndex = 6;
            this.txtIntegrationTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIntegrationTime.TextWidth = 148;
            this.txtIntegrationTime.ToolTipIcon = null;
            this.txtIntegrationTime.ToolTipText = "TOOLTIP_INTEGRATIONTIME";
            this.txtIntegrationTime.UnitTextId = "ENM_SECOND";
            this.txtIntegrationTime.UseSystemPasswordChar = false;
            this.txtIntegrationTime.VisibleLabel = true;
            this.txtIntegrationTime.VisibleUnit = true;
            this.txtIntegrationTime.WidthLabel = 150;
            this.txtIntegrationTime.WidthUnit = 100;
            this.txtIntegrationTime.WordWrap = true;
            // 
            // btnSensorTemp
            // 
            this.btnSensorTemp.Location = new System.Drawing.Point(484, 65);
            this.btnSensorTemp.Name = "btnSensorTemp";
            this.btnSensorTemp.Size = new System.Drawing.Size(75, 23);
            this.btnSensorTemp.TabIndex = 5;
            this.btnSensorTemp.Text = "DTM_ADJUST";
            this.toolTip1.SetToolTip(this.btnSensorTemp, " ");
            this.btnSensorTemp.UseVisualStyleBackColor = true;
            this.btnSensorTemp.Click += new System.EventHandler(this.btnSensorTemp_Click);
            // 
            // btnAdjustUpperBP
            // 
            this.btnAdjustUpperBP.Location = new System.Drawing.Point(484, 37);
            this.btnAdjustUpperBP.Name = "btnAdjustUpperBP";
            this.btnAdjustUpperBP.Size = new System.Drawing.Size(75, 23);
            this.btnAdjustUpperBP.TabIndex = 3;
            this.btnAdjustUpperBP.Text = "DTM_ADJUST";
            this.toolTip1.SetToolTip(this.btnAdjustUpperBP, " ");
            this.btnAdjustUpperBP.UseVisualStyleBackColor = true;
            this.btnAdjustUpperBP.Click += new System.EventHandler(this.btnAdjustUpperBP_Click);
            // 
            // btnAdjustLowerBP
            // 
            this.btnAdjustLowerBP.Location = new System.Drawing.Point(484, 11);
            this.btnAdjustLowerBP.Name = "btnAdjustLowerBP";
            this.btnAdjustLowerBP.Size = new System.Drawing.Size(75, 23);
            this.btnAdjustLowerBP.TabIndex = 1;
            this.btnAdjustLowerBP.Text = "DTM_ADJUST";
            this.toolTip1.SetToolTip(this.btnAdjustLowerBP, " ");
            this.btnAdjustLowerBP.UseVisualStyleBackColor = true;
            this.btnAdjustLowerBP.Click += new System.EventHandler(this.btnAdjustLowerBP_Click);
            // 
            // txtSensorTemp
            // 
            this.txtSensorTemp.AcceptsReturn = false;
            this.txtSensorTemp.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSensorTemp.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSensorTemp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSensorTemp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSensorTemp.AutoSize = true;
            this.txtSensorTemp.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSensorTemp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSensorTemp.CaptionLabel = "DTM_SENSORTEMPERATURE";
            this.txtSensorTemp.CaptionUnit = "°F";
            this.txtSensorTemp.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSensorTemp.CycleTimeText = ((short)(0));
            this.txtSensorTemp.CycleTimeUnit = ((short)(0));
            this.txtSensorTemp.HideSelection = true;
            this.txtSensorTemp.LabelTextId = "DTM_SENSORTEMPERATURE";
            this.txtSensorTemp.LeftLabel = 0;
            this.txtSensorTemp.LeftText = 180;
            this.txtSensorTemp.LeftUnit = 334;
            this.txtSensorTemp.Lines = new string[0];
            this.txtSensorTemp.Location = new System.Drawing.Point(10, 66);
            this.txtSensorTemp.MaxLength = 32767;
            this.txtSensorTemp.MaxLimt = "";
            this.txtSensorTemp.MinLimt = "";
            this.txtSensorTemp.Multiline = false;
            this.txtSensorTemp.Name = "txtSensorTemp";
            this.txtSensorTemp.ObjectNameDispVal = "";
            this.txtSensorTemp.ObjectNameText = "PT__SENSOR_TEMP_TRIM_VALUE";
            this.txtSensorTemp.ObjectNameUnit = "PT__TEMPERATURE_UNIT";
            this.txtSensorTemp.PasswordChar = '\0';
            this.txtSensorTemp.ReadOnly = false;
            this.txtSensorTemp.RegisterStatusText = false;
            this.txtSensorTemp.RegisterStatusUnit = false;
            this.txtSensorTemp.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSensorTemp.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Edit;
            this.txtSensorTemp.SetPrecision = 4;
            this.txtSensorTemp.ShowIcon = true;
            this.txtSensorTemp.Size = new System.Drawing.Size(485, 20);
            this.txtSensorTemp.SuppressResize = true;
            this.txtSensorTemp.TabIndex = 4;
            this.txtSensorTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSensorTemp.TextWidth = 148;
            this.txtSensorTemp.ToolTipIcon = null;
            this.txtSensorTemp.ToolTipText = "CALIBRATION_PRESSURESENSOR_TOOLTIP";
            this.txtSensorTemp.UnitTextId = "";
            this.txtSensorTemp.UseSystemPasswordChar = false;
            this.txtSensorTemp.VisibleLabel = true;
            this.txtSensorTemp.VisibleUnit = true;
            this.txtSensorTemp.WidthLabel = 150;
            this.txtSensorTemp.WidthUnit = 150;
            this.txtSensorTemp.WordWrap = true;
            // 
            // txtUpperBalancePoint
            // 
            this.txtUpperBalancePoint.AcceptsReturn = false;
            this.txtUpperBalancePoint.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperBalancePoint.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperBalancePoint.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtUpperBalancePoint.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtUpperBalancePoint.AutoSize = true;
            this.txtUpperBalancePoint.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtUpperBalancePoint.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtUpperBalancePoint.CaptionLabel = "DTM_UPPERBALANCEPOINT";
            this.txtUpperBalancePoint.CaptionUnit = "mbar";
            this.txtUpperBalancePoint.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUpperBalancePoint.CycleTimeText = ((short)(0));
            this.txtUpperBalancePoint.CycleTimeUnit = ((short)(0));
            this.txtUpperBalancePoint.HideSelection = true;
            this.txtUpperBalancePoint.LabelTextId = "DTM_UPPERBALANCEPOINT";
            this.txtUpperBalancePoint.LeftLabel = 0;
            this.txtUpperBalancePoint.LeftText = 180;
            this.txtUpperBalancePoint.LeftUnit = 334;
            this.txtUpperBalancePoint.Lines = new string[0];
            this.txtUpperBalancePoint.Location = new System.Drawing.Point(10, 40);
            this.txtUpperBalancePoint.MaxLength = 32767;
            this.txtUpperBalancePoint.MaxLimt = "";
            this.txtUpperBalancePoint.MinLimt = "";
            this.txtUpperBalancePoint.Multiline = false;
            this.txtUpperBalancePoint.Name = "txtUpperBalancePoint";
            this.txtUpperBalancePoint.ObjectNameDispVal = "";
            this.txtUpperBalancePoint.ObjectNameText = "PT__CAL_POINT_HI";
            this.txtUpperBalancePoint.ObjectNameUnit = "PT__SENSOR_UNIT";
            this.txtUpperBalancePoint.PasswordChar = '\0';
            this.txtUpperBalancePoint.ReadOnly = false;
            this.txtUpperBalancePoint.RegisterStatusText = false;
            this.txtUpperBalancePoint.RegisterStatusUnit = false;
            this.txtUpperBalancePoint.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUpperBalancePoint.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Edit;
            this.txtUpperBalancePoint.SetPrecision = 4;
            this.txtUpperBalancePoint.ShowIcon = true;
            this.txtUpperBalancePoint.Size = new System.Drawing.Size(485, 20);
            this.txtUpperBalancePoint.SuppressResize = true;
            this.txtUpperBalancePoint.TabIndex = 2;
            this.txtUpperBalancePoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUpperBalancePoint.TextWidth = 148;
            this.txtUpperBalancePoint.ToolTipIcon = null;
            this.txtUpperBalancePoint.ToolTipText = "CALIBRATION_PRESSURESENSOR_TOOLTIP";
            this.txtUpperBalancePoint.UnitTextId = "";
            this.txtUpperBalancePoint.UseSystemPasswordChar = false;
            this.txtUpperBalancePoint.VisibleLabel = true;
            this.txtUpperBalancePoint.VisibleUnit = true;
            this.txtUpperBalancePoint.WidthLabel = 150;
            this.txtUpperBalancePoint.WidthUnit = 150;
            this.txtUpperBalancePoint.WordWrap = true;
            // 
            // txtLowerBalancePoint
            // 
            this.txtLowerBalancePoint.AcceptsReturn = false;
            this.txtLowerBalancePoint.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerBalancePoint.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerBalancePoint.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLowerBalancePoint.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLowerBalancePoint.AutoSize = true;
            this.txtLowerBalancePoint.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLowerBalancePoint.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLowerBalancePoint.CaptionLabel = "DTM_LOWERBALANCEPOINT";
            this.txtLowerBalancePoint.CaptionUnit = "mbar";
            this.txtLowerBalancePoint.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLowerBalancePoint.CycleTimeText = ((short)(0));
            this.txtLowerBalancePoint.CycleTimeUnit = ((short)(0));
            this.txtLowerBalancePoint.HideSelection = true;
            this.txtLowerBalancePoint.LabelTextId = "DTM_LOWERBALANCEPOINT";
            this.txtLowerBalancePoint.LeftLabel = 0;
            this.txtLowerBalancePoint.LeftText = 180;
            this.txtLowerBalancePoint.LeftUnit = 334;
            this.txtLowerBalancePoint.Lines = new string[0];
            this.txtLowerBalancePoint.Location = new System.Drawing.Point(10, 14);
            this.txtLowerBalancePoint.MaxLength = 32767;
            this.txtLowerBalancePoint.MaxLimt = "";
            this.txtLowerBalancePoint.MinLimt = "";
            this.txtLowerBalancePoint.Multiline = false;
            this.txtLowerBalancePoint.Name = "txtLowerBalancePoint";
            this.txtLowerBalancePoint.ObjectNameDispVal = "";
            this.txtLowerBalancePoint.ObjectNameText = "PT__CAL_POINT_LO";
            this.txtLowerBalancePoint.ObjectNameUnit = "PT__SENSOR_UNIT";
            this.txtLowerBalancePoint.PasswordChar = '\0';
            this.txtLowerBalancePoint.ReadOnly = false;
            this.txtLowerBalancePoint.RegisterStatusText = false;
            this.txtLowerBalancePoint.RegisterStatusUnit = false;
            this.txtLowerBalancePoint.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLowerBalancePoint.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Edit;
            this.txtLowerBalancePoint.SetPrecision = 4;
            this.txtLowerBalancePoint.ShowIcon = true;
            this.txtLowerBalancePoint.Size = new System.Drawing.Size(485, 20);
            this.txtLowerBalancePoint.SuppressResize = true;
            this.txtLowerBalancePoint.TabIndex = 0;
            this.txtLowerBalancePoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowerBalancePoint.TextWidth = 148;
            this.txtLowerBalancePoint.ToolTipIcon = null;
            this.txtLowerBalancePoint.ToolTipText = "CALIBRATION_PRESSURESENSOR_TOOLTIP";
            this.txtLowerBalancePoint.UnitTextId = "";
            this.txtLowerBalancePoint.UseSystemPasswordChar = false;
            this.txtLowerBalancePoint.VisibleLabel = true;
            this.txtLowerBalancePoint.VisibleUnit = true;
            this.txtLowerBalancePoint.WidthLabel = 150;
            this.txtLowerBalancePoint.WidthUnit = 150;
            this.txtLowerBalancePoint.WordWrap = true;
            // 
            // PressureSensor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.grpBalancePoints);
            this.Controls.Add(this.grpMeasuredValues);
            this.Name = "PressureSensor";
            this.Size = new System.Drawing.Size(615, 229);
            this.VisibleChanged += new System.EventHandler(this.PressureSensor_VisibleChanged);
            this.grpMeasuredValues.ResumeLayout(false);
            this.grpMeasuredValues.PerformLayout();
            this.grpBalancePoints.ResumeLayout(false);
            this.grpBalancePoints.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpMeasuredValues;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtProcessValue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSensorTemperature;
        private System.Windows.Forms.GroupBox grpBalancePoints;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtSensorTemp;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtUpperBalancePoint;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLowerBalancePoint;
        private System.Windows.Forms.Button btnSensorTemp;
        private System.Windows.Forms.Button btnAdjustUpperBP;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnAdjustLowerBP;
        private System.Windows.Forms.Button btnAdjustIntegrationTime;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtIntegrationTime;
    }
}
