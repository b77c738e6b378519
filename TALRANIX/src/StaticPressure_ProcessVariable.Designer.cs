namespace TALRANIX
{
    partial class StaticPressure_ProcessVariable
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
                if (objSvItems != null)
                {
                    objSvItems.Dispose();
                    objSvItems = null;
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpParallelShift = new System.Windows.Forms.GroupBox();
            this.btnExecute_2 = new System.Windows.Forms.Button();
            this.txtDesiredValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpPVBias = new System.Windows.Forms.GroupBox();
            this.grpValue2 = new System.Windows.Forms.GroupBox();
            this.txtNewPV = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtBiasValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpSettings2 = new System.Windows.Forms.GroupBox();
            this.radioSetPVDesValue = new System.Windows.Forms.RadioButton();
            this.radioSetPVBiasZero = new System.Windows.Forms.RadioButton();
            this.radioResetPVBias = new System.Windows.Forms.RadioButton();
            this.btnExecute_1 = new System.Windows.Forms.Button();
            this.grpScaling = new System.Windows.Forms.GroupBox();
            this.grpValue = new System.Windows.Forms.GroupBox();
            this.txtLowerRangeValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnSetUpperRangeValue = new System.Windows.Forms.Button();
            this.cboUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.btnSetLowerRangeValue = new System.Windows.Forms.Button();
            this.txtUpperRangeValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.radioValueInput = new System.Windows.Forms.RadioButton();
            this.radioProcessPressureTransfer = new System.Windows.Forms.RadioButton();
            this.grpMeasuredValues = new System.Windows.Forms.GroupBox();
            this.txtOutput = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPV = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpParallelShift.SuspendLayout();
            this.grpPVBias.SuspendLayout();
            this.grpValue2.SuspendLayout();
            this.grpSettings2.SuspendLayout();
            this.grpScaling.SuspendLayout();
            this.grpValue.SuspendLayout();
            this.grpSettings.SuspendLayout();
            this.grpMeasuredValues.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpParallelShift
            // 
            this.grpParallelShift.Controls.Add(this.btnExecute_2);
            this.grpParallelShift.Controls.Add(this.txtDesiredValue);
            this.grpParallelShift.Location = new System.Drawing.Point(14, 368);
            this.grpParallelShift.Name = "grpParallelShift";
            this.grpParallelShift.Size = new System.Drawing.Size(605, 46);
            this.grpParallelShift.TabIndex = 7;
            this.grpParallelShift.TabStop = false;
            this.grpParallelShift.Text = "DTM_PARALLELSHIFT";
            // 
            // btnExecute_2
            // 
            this.btnExecute_2.Location = new System.Drawing.Point(485, 14);
            this.btnExecute_2.Name = "btnExecute_2";
            this.btnExecute_2.Size = new System.Drawing.Size(75, 23);
            this.btnExecute_2.TabIndex = 14;
            this.btnExecute_2.Text = "DTM_Execute";
            this.btnExecute_2.UseVisualStyleBackColor = true;
            this.btnExecute_2.Click += new System.EventHandler(this.btnExecute_2_Click_1);
            // 
            // txtDesiredValue
            // 
            this.txtDesiredValue.AcceptsReturn = false;
            this.txtDesiredValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDesiredValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDesiredValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDesiredValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDesiredValue.AutoSize = true;
            this.txtDesiredValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDesiredValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDesiredValue.CaptionLabel = "PAR_CUR_MES_VALUE";
            this.txtDesiredValue.CaptionUnit = "%";
            this.txtDesiredValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDesiredValue.CycleTimeText = ((short)(0));
            this.txtDesiredValue.CycleTimeUnit = ((short)(0));
            this.txtDesiredValue.HideSelection = true;
            this.txtDesiredValue.LabelTextId = "PAR_CUR_MES_VALUE";
            this.txtDesiredValue.LeftLabel = 0;
            this.txtDesiredValue.LeftText = 230;
            this.txtDesiredValue.LeftUnit = 331;
            this.txtDesiredValue.Lines = new string[0];
            this.txtDesiredValue.Location = new System.Drawing.Point(8, 17);
            this.txtDesiredValue.MaxLength = 32767;
            this.txtDesiredValue.MaxLimt = "";
            this.txtDesiredValue.MinLimt = "";
            this.txtDesiredValue.Multiline = false;
            this.txtDesiredValue.Name = "txtDesiredValue";
            this.txtDesiredValue.ObjectNameDispVal = "";
            this.txtDesiredValue.ObjectNameText = "PT__PARALLEL_SHIFT_STATIC";
            this.txtDesiredValue.ObjectNameUnit = "%";
            this.txtDesiredValue.PasswordChar = '\0';
            this.txtDesiredValue.ReadOnly = false;
            this.txtDesiredValue.RegisterStatusText = false;
            this.txtDesiredValue.RegisterStatusUnit = false;
            this.txtDesiredValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDesiredValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Static;
            this.txtDesiredValue.SetPrecision = 0;
            this.txtDesiredValue.ShowIcon = true;
            this.txtDesiredValue.Size = new System.Drawing.Size(362, 20);
            this.txtDesiredValue.SuppressResize = true;
            this.txtDesiredValue.TabIndex = 13;
            this.txtDesiredValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesiredValue.TextWidth = 95;
            this.txtDesiredValue.ToolTipIcon = null;
            this.txtDesiredValue.ToolTipText = "";
            this.txtDesiredValue.UnitTextId = "";
            this.txtDesiredValue.UseSystemPasswordChar = false;
            this.txtDesiredValue.VisibleLabel = true;
            this.txtDesiredValue.VisibleUnit = true;
            this.txtDesiredValue.WidthLabel = 200;
            this.txtDesiredValue.WidthUnit = 30;
            this.txtDesiredValue.WordWrap = true;
            // 
            // grpPVBias
            // 
            this.grpPVBias.Controls.Add(this.grpValue2);
            this.grpPVBias.Controls.Add(this.grpSettings2);
            this.grpPVBias.Controls.Add(this.btnExecute_1);
            this.grpPVBias.Location = new System.Drawing.Point(14, 244);
            this.grpPVBias.Name = "grpPVBias";
            this.grpPVBias.Size = new System.Drawing.Size(605, 121);
            this.grpPVBias.TabIndex = 6;
            this.grpPVBias.TabStop = false;
            this.grpPVBias.Text = "PAR_PV_BIAS";
            // 
            // grpValue2
            // 
            this.grpValue2.Controls.Add(this.txtNewPV);
            this.grpValue2.Controls.Add(this.txtBiasValue);
            this.grpValue2.Location = new System.Drawing.Point(227, 13);
            this.grpValue2.Name = "grpValue2";
            this.grpValue2.Size = new System.Drawing.Size(368, 76);
            this.grpValue2.TabIndex = 9;
            this.grpValue2.TabStop = false;
            this.grpValue2.Text = "PAR_VALUE";
            // 
            // txtNewPV
            // 
            this.txtNewPV.AcceptsReturn = false;
            this.txtNewPV.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtNewPV.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtNewPV.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtNewPV.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtNewPV.AutoSize = true;
            this.txtNewPV.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtNewPV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtNewPV.CaptionLabel = "PAR_NEW_PV";
            this.txtNewPV.CaptionUnit = "Unit";
            this.txtNewPV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtNewPV.CycleTimeText = ((short)(0));
            this.txtNewPV.CycleTimeUnit = ((short)(0));
            this.txtNewPV.HideSelection = true;
            this.txtNewPV.LabelTextId = "PAR_NEW_PV";
            this.txtNewPV.LeftLabel = 0;
            this.txtNewPV.LeftText = 140;
            this.txtNewPV.LeftUnit = 241;
            this.txtNewPV.Lines = new string[] { " " };
            this.txtNewPV.Location = new System.Drawing.Point(7, 19);
            this.txtNewPV.MaxLength = 32767;
            this.txtNewPV.MaxLimt = "";
            this.txtNewPV.MinLimt = "";
            this.txtNewPV.Multiline = false;
            this.txtNewPV.Name = "txtNewPV";
            this.txtNewPV.ObjectNameDispVal = "";
            this.txtNewPV.ObjectNameText = "PT__DESIRED_STATIC_P_VALUE";
            this.txtNewPV.ObjectNameUnit = "PT__STATIC_P_SEC_VALUE_1_UNIT";
            this.txtNewPV.PasswordChar = '\0';
            this.txtNewPV.ReadOnly = false;
            this.txtNewPV.RegisterStatusText = false;
            this.txtNewPV.RegisterStatusUnit = false;
            this.txtNewPV.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNewPV.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Static;
            this.txtNewPV.SetPrecision = 4;
            this.txtNewPV.ShowIcon = true;
            this.txtNewPV.Size = new System.Drawing.Size(352, 20);
            this.txtNewPV.SuppressResize = true;
            this.txtNewPV.TabIndex = 10;
            this.txtNewPV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNewPV.TextWidth = 95;
            this.txtNewPV.ToolTipIcon = null;
            this.txtNewPV.ToolTipText = "TOOLTIP_PARA_PDP_PV_NEWPVBIAS";
            this.txtNewPV.UnitTextId = "";
            this.txtNewPV.UseSystemPasswordChar = false;
            this.txtNewPV.VisibleLabel = true;
            this.txtNewPV.VisibleUnit = true;
            this.txtNewPV.WidthLabel = 110;
            this.txtNewPV.WidthUnit = 110;
            this.txtNewPV.WordWrap = true;
            // 
            // txtBiasValue
            // 
            this.txtBiasValue.AcceptsReturn = false;
            this.txtBiasValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBiasValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBiasValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBiasValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBiasValue.AutoSize = true;
            this.txtBiasValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBiasValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBiasValue.CaptionLabel = "PAR_BIAS_VALUE";
            this.txtBiasValue.CaptionUnit = "Unit";
            this.txtBiasValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBiasValue.CycleTimeText = ((short)(-1));
            this.txtBiasValue.CycleTimeUnit = ((short)(-1));
            this.txtBiasValue.HideSelection = true;
            this.txtBiasValue.LabelTextId = "PAR_BIAS_VALUE";
            this.txtBiasValue.LeftLabel = 0;
            this.txtBiasValue.LeftText = 140;
            this.txtBiasValue.LeftUnit = 241;
            this.txtBiasValue.Lines = new string[] { " " };
            this.txtBiasValue.Location = new System.Drawing.Point(7, 48);
            this.txtBiasValue.MaxLength = 32767;
            this.txtBiasValue.MaxLimt = "";
            this.txtBiasValue.MinLimt = "";
            this.txtBiasValue.Multiline = false;
            this.txtBiasValue.Name = "txtBiasValue";
            this.txtBiasValue.ObjectNameDispVal = "";
            this.txtBiasValue.ObjectNameText = "PT__STATIC_P_BIAS_VALUE";
            this.txtBiasValue.ObjectNameUnit = "PT__STATIC_P_SEC_VALUE_1_UNIT";
            this.txtBiasValue.PasswordChar = '\0';
            this.txtBiasValue.ReadOnly = false;
            this.txtBiasValue.RegisterStatusText = false;
            this.txtBiasValue.RegisterStatusUnit = false;
            this.txtBiasValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBiasValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Static;
            this.txtBiasValue.SetPrecision = 4;
            this.txtBiasValue.ShowIcon = true;
            this.txtBiasValue.Size = new System.Drawing.Size(352, 20);
            this.txtBiasValue.SuppressResize = true;
            this.txtBiasValue.TabIndex = 11;
            this.txtBiasValue.Tag = "0";
            this.txtBiasValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBiasValue.TextWidth = 95;
            this.txtBiasValue.ToolTipIcon = null;
            this.txtBiasValue.ToolTipText = "TOOLTIP_PARA_PDP_PV_BIASVALUE";
            this.txtBiasValue.UnitTextId = "";
            this.txtBiasValue.UseSystemPasswordChar = false;
            this.txtBiasValue.VisibleLabel = true;
            this.txtBiasValue.VisibleUnit = true;
            this.txtBiasValue.WidthLabel = 110;
            this.txtBiasValue.WidthUnit = 110;
            this.txtBiasValue.WordWrap = true;
            // 
            // grpSettings2
            // 
            this.grpSettings2.Controls.Add(this.radioSetPVDesValue);
            this.grpSettings2.Controls.Add(this.radioSetPVBiasZero);
            this.grpSettings2.Controls.Add(this.radioResetPVBias);
            this.grpSettings2.Location = new System.Drawing.Point(10, 12);
            this.grpSettings2.Name = "grpSettings2";
            this.grpSettings2.Size = new System.Drawing.Size(212, 100);
            this.grpSettings2.TabIndex = 8;
            this.grpSettings2.TabStop = false;
            this.grpSettings2.Text = "PAR_SETTINGS";
            // 
            // radioSetPVDesValue
            // 
            this.radioSetPVDesValue.AutoSize = true;
            this.radioSetPVDesValue.Checked = true;
            this.radioSetPVDesValue.Location = new System.Drawing.Point(6, 19);
            this.radioSetPVDesValue.Name = "radioSetPVDesValue";
            this.radioSetPVDesValue.Size = new System.Drawing.Size(163, 17);
            this.radioSetPVDesValue.TabIndex = 7;
            this.radioSetPVDesValue.TabStop = true;
            this.radioSetPVDesValue.Text = "PAR_SET_PV_DES_VALUE";
            this.radioSetPVDesValue.UseVisualStyleBackColor = true;
            this.radioSetPVDesValue.CheckedChanged += new System.EventHandler(this.radioSetPVDesValue_CheckedChanged);
            // 
            // radioSetPVBiasZero
            // 
            this.radioSetPVBiasZero.AutoSize = true;
            this.radioSetPVBiasZero.Location = new System.Drawing.Point(6, 43);
            this.radioSetPVBiasZero.Name = "radioSetPVBiasZero";
            this.radioSetPVBiasZero.Size = new System.Drawing.Size(130, 17);
            this.radioSetPVBiasZero.TabIndex = 8;
            this.radioSetPVBiasZero.TabStop = true;
            this.radioSetPVBiasZero.Text = "PAR_SET_PV_ZERO";
            this.radioSetPVBiasZero.UseVisualStyleBackColor = true;
            // 
            // radioResetPVBias
            // 
            this.radioResetPVBias.AutoSize = true;
            this.radioResetPVBias.Location = new System.Drawing.Point(5, 69);
            this.radioResetPVBias.Name = "radioResetPVBias";
            this.radioResetPVBias.Size = new System.Drawing.Size(139, 17);
            this.radioResetPVBias.TabIndex = 9;
            this.radioResetPVBias.TabStop = true;
            this.radioResetPVBias.Text = "PAR_RESET_PV_BIAS";
            this.radioResetPVBias.UseVisualStyleBackColor = true;
            // 
            // btnExecute_1
            // 
            this.btnExecute_1.Location = new System.Drawing.Point(485, 91);
            this.btnExecute_1.Name = "btnExecute_1";
            this.btnExecute_1.Size = new System.Drawing.Size(75, 23);
            this.btnExecute_1.TabIndex = 12;
            this.btnExecute_1.Text = "DTM_Execute";
            this.btnExecute_1.UseVisualStyleBackColor = true;
            this.btnExecute_1.Click += new System.EventHandler(this.btnExecute_1_Click_1);
            // 
            // grpScaling
            // 
            this.grpScaling.Controls.Add(this.grpValue);
            this.grpScaling.Controls.Add(this.grpSettings);
            this.grpScaling.Location = new System.Drawing.Point(14, 56);
            this.grpScaling.Name = "grpScaling";
            this.grpScaling.Size = new System.Drawing.Size(605, 184);
            this.grpScaling.TabIndex = 5;
            this.grpScaling.TabStop = false;
            this.grpScaling.Text = "DTM_SP_PV_SCALING";
            // 
            // grpValue
            // 
            this.grpValue.Controls.Add(this.txtLowerRangeValue);
            this.grpValue.Controls.Add(this.btnSetUpperRangeValue);
            this.grpValue.Controls.Add(this.cboUnit);
            this.grpValue.Controls.Add(this.btnSetLowerRangeValue);
            this.grpValue.Controls.Add(this.txtUpperRangeValue);
            this.grpValue.Location = new System.Drawing.Point(227, 13);
            this.grpValue.Name = "grpValue";
            this.grpValue.Size = new System.Drawing.Size(368, 161);
            this.grpValue.TabIndex = 13;
            this.grpValue.TabStop = false;
            this.grpValue.Text = "PAR_VALUE";
            // 
            // txtLowerRangeValue
            // 
            this.txtLowerRangeValue.AcceptsReturn = false;
            this.txtLowerRangeValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerRangeValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerRangeValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLowerRangeValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLowerRangeValue.AutoSize = true;
            this.txtLowerRangeValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLowerRangeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLowerRangeValue.CaptionLabel = "DTM_LOWERRANGEVALUE";
            this.txtLowerRangeValue.CaptionUnit = "Unit";
            this.txtLowerRangeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLowerRangeValue.CycleTimeText = ((short)(0));
            this.txtLowerRangeValue.CycleTimeUnit = ((short)(0));
            this.txtLowerRangeValue.HideSelection = true;
            this.txtLowerRangeValue.LabelTextId = "DTM_LOWERRANGEVALUE";
            this.txtLowerRangeValue.LeftLabel = 0;
            this.txtLowerRangeValue.LeftText = 140;
            this.txtLowerRangeValue.LeftUnit = 241;
            this.txtLowerRangeValue.Lines = new string[0];
            this.txtLowerRangeValue.Location = new System.Drawing.Point(7, 46);
            this.txtLowerRangeValue.MaxLength = 32767;
            this.txtLowerRangeValue.MaxLimt = "";
            this.txtLowerRangeValue.MinLimt = "";
            this.txtLowerRangeValue.Multiline = false;
            this.txtLowerRangeValue.Name = "txtLowerRangeValue";
            this.txtLowerRangeValue.ObjectNameDispVal = "";
            this.txtLowerRangeValue.ObjectNameText = "PT__STATIC_P_SCALE_IN_0";
            this.txtLowerRangeValue.ObjectNameUnit = "PT__STATIC_P_SEC_VALUE_1_UNIT";
            this.txtLowerRangeValue.PasswordChar = '\0';
            this.txtLowerRangeValue.ReadOnly = false;
            this.txtLowerRangeValue.RegisterStatusText = false;
            this.txtLowerRangeValue.RegisterStatusUnit = false;
            this.txtLowerRangeValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLowerRangeValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Static;
            this.txtLowerRangeValue.SetPrecision = 4;
            this.txtLowerRangeValue.ShowIcon = true;
            this.txtLowerRangeValue.Size = new System.Drawing.Size(352, 20);
            this.txtLowerRangeValue.SuppressResize = true;
            this.txtLowerRangeValue.TabIndex = 3;
            this.txtLowerRangeValue.Tag = "1";
            this.txtLowerRangeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowerRangeValue.TextWidth = 95;
            this.txtLowerRangeValue.ToolTipIcon = null;
            this.txtLowerRangeValue.ToolTipText = "DTM_LOWERRANGEVALUE";
            this.txtLowerRangeValue.UnitTextId = "";
            this.txtLowerRangeValue.UseSystemPasswordChar = false;
            this.txtLowerRangeValue.VisibleLabel = true;
            this.txtLowerRangeValue.VisibleUnit = true;
            this.txtLowerRangeValue.WidthLabel = 110;
            this.txtLowerRangeValue.WidthUnit = 110;
            this.txtLowerRangeValue.WordWrap = true;
            // 
            // btnSetUpperRangeValue
            // 
            this.btnSetUpperRangeValue.Location = new System.Drawing.Point(156, 132);
            this.btnSetUpperRangeValue.Name = "btnSetUpperRangeValue";
            this.btnSetUpperRangeValue.Size = new System.Drawing.Size(180, 23);
            this.btnSetUpperRangeValue.TabIndex = 6;
            this.btnSetUpperRangeValue.Text = "DTM_SETUPPERRANGEVALUE";
            this.btnSetUpperRangeValue.UseVisualStyleBackColor = true;
            this.btnSetUpperRangeValue.Click += new System.EventHandler(this.btnSetUpperRangeValue_Click);
            // 
            // cboUnit
            // 
            this.cboUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnit.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnit.CaptionLabel = "DTM_UNIT";
            this.cboUnit.CaptionUnit = null;
            this.cboUnit.ComboWidth = 174;
            this.cboUnit.CycleTimeCombo = 0;
            this.cboUnit.DataSource = null;
            this.cboUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnit.DropDownHeight = 106;
            this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit.DropDownWidth = 93;
            this.cboUnit.Editable = true;
            this.cboUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnit.FormatInfo = null;
            this.cboUnit.FormattingEnabled = true;
            this.cboUnit.IntegralHeight = true;
            this.cboUnit.ItemHeight = 13;
            this.cboUnit.LabelTextId = "DTM_UNIT";
            this.cboUnit.LeftCombo = 140;
            this.cboUnit.LeftLabel = 0;
            this.cboUnit.LeftUnit = 320;
            this.cboUnit.Location = new System.Drawing.Point(7, 16);
            this.cboUnit.MaxDropDownItems = 8;
            this.cboUnit.MaxLength = 0;
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.ObjectNameCombo = "PT__STATIC_P_SEC_VALUE_1_UNIT";
            this.cboUnit.ObjectNameUnit = "";
            this.cboUnit.RegisterStatusCombo = false;
            this.cboUnit.RegisterStatusUnit = false;
            this.cboUnit.SelectedIndex = -1;
            this.cboUnit.SelectedItem = null;
            this.cboUnit.SelectedValue = null;
            this.cboUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Static;
            this.cboUnit.ShowIcon = true;
            this.cboUnit.Size = new System.Drawing.Size(325, 21);
            this.cboUnit.Sorted = false;
            this.cboUnit.SuppressResize = true;
            this.cboUnit.TabIndex = 2;
            this.cboUnit.Tag = "1";
            this.cboUnit.ToolTipIcon = null;
            this.cboUnit.ToolTipText = "TOOLTIP_PARA_PDP_PV_UNIT";
            this.cboUnit.UnitTextId = "";
            this.cboUnit.VisibleLabel = true;
            this.cboUnit.VisibleUnit = true;
            this.cboUnit.WidthLabel = 110;
            this.cboUnit.WidthUnit = 5;
            // 
            // btnSetLowerRangeValue
            // 
            this.btnSetLowerRangeValue.Location = new System.Drawing.Point(156, 102);
            this.btnSetLowerRangeValue.Name = "btnSetLowerRangeValue";
            this.btnSetLowerRangeValue.Size = new System.Drawing.Size(180, 23);
            this.btnSetLowerRangeValue.TabIndex = 5;
            this.btnSetLowerRangeValue.Text = "DTM_SETLOWERRANGEVALUE";
            this.btnSetLowerRangeValue.UseVisualStyleBackColor = true;
            this.btnSetLowerRangeValue.Click += new System.EventHandler(this.btnSetLowerRangeValue_Click);
            // 
            // txtUpperRangeValue
            // 
            this.txtUpperRangeValue.AcceptsReturn = false;
            this.txtUpperRangeValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperRangeValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperRangeValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtUpperRangeValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtUpperRangeValue.AutoSize = true;
            this.txtUpperRangeValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtUpperRangeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtUpperRangeValue.CaptionLabel = "DTM_UPPERRANGEVALUE";
            this.txtUpperRangeValue.CaptionUnit = "Unit";
            this.txtUpperRangeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUpperRangeValue.CycleTimeText = ((short)(0));
            this.txtUpperRangeValue.CycleTimeUnit = ((short)(0));
            this.txtUpperRangeValue.HideSelection = true;
            this.txtUpperRangeValue.LabelTextId = "DTM_UPPERRANGEVALUE";
            this.txtUpperRangeValue.LeftLabel = 0;
            this.txtUpperRangeValue.LeftText = 140;
            this.txtUpperRangeValue.LeftUnit = 241;
            this.txtUpperRangeValue.Lines = new string[0];
            this.txtUpperRangeValue.Location = new System.Drawing.Point(7, 76);
            this.txtUpperRangeValue.MaxLength = 32767;
            this.txtUpperRangeValue.MaxLimt = "";
            this.txtUpperRangeValue.MinLimt = "";
            this.txtUpperRangeValue.Multiline = false;
            this.txtUpperRangeValue.Name = "txtUpperRangeValue";
            this.txtUpperRangeValue.ObjectNameDispVal = "";
            this.txtUpperRangeValue.ObjectNameText = "PT__STATIC_P_SCALE_IN_100";
            this.txtUpperRangeValue.ObjectNameUnit = "PT__STATIC_P_SEC_VALUE_1_UNIT";
            this.txtUpperRangeValue.PasswordChar = '\0';
            this.txtUpperRangeValue.ReadOnly = false;
            this.txtUpperRangeValue.RegisterStatusText = false;
            this.txtUpperRangeValue.RegisterStatusUnit = false;
            this.txtUpperRangeValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUpperRangeValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Static;
            this.txtUpperRangeValue.SetPrecision = 4;
            this.txtUpperRangeValue.ShowIcon = true;
            this.txtUpperRangeValue.Size = new System.Drawing.Size(352, 20);
            this.txtUpperRangeValue.SuppressResize = true;
            this.txtUpperRangeValue.TabIndex = 4;
            this.txtUpperRangeValue.Tag = "1";
            this.txtUpperRangeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUpperRangeValue.TextWidth = 95;
            this.txtUpperRangeValue.ToolTipIcon = null;
            this.txtUpperRangeValue.ToolTipText = "DTM_UPPERRANGEVALUE";
            this.txtUpperRangeValue.UnitTextId = "";
            this.txtUpperRangeValue.UseSystemPasswordChar = false;
            this.txtUpperRangeValue.VisibleLabel = true;
            this.txtUpperRangeValue.VisibleUnit = true;
            this.txtUpperRangeValue.WidthLabel = 110;
            this.txtUpperRangeValue.WidthUnit = 110;
            this.txtUpperRangeValue.WordWrap = true;
            // 
            // grpSettings
            // 
            this.grpSettings.Controls.Add(this.radioValueInput);
            this.grpSettings.Controls.Add(this.radioProcessPressureTransfer);
            this.grpSettings.Location = new System.Drawing.Point(12, 13);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(210, 161);
            this.grpSettings.TabIndex = 12;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "PAR_SETTINGS";
            // 
            // radioValueInput
            // 
            this.radioValueInput.AutoSize = true;
            this.radioValueInput.Checked = true;
            this.radioValueInput.Location = new System.Drawing.Point(6, 20);
            this.radioValueInput.Name = "radioValueInput";
            this.radioValueInput.Size = new System.Drawing.Size(123, 17);
            this.radioValueInput.TabIndex = 0;
            this.radioValueInput.TabStop = true;
            this.radioValueInput.Text = "DTM_VALUEINPUT";
            this.radioValueInput.UseVisualStyleBackColor = true;
            this.radioValueInput.CheckedChanged += new System.EventHandler(this.radioValueInput_CheckedChanged);
            // 
            // radioProcessPressureTransfer
            // 
            this.radioProcessPressureTransfer.AutoSize = true;
            this.radioProcessPressureTransfer.Location = new System.Drawing.Point(6, 49);
            this.radioProcessPressureTransfer.Name = "radioProcessPressureTransfer";
            this.radioProcessPressureTransfer.Size = new System.Drawing.Size(223, 17);
            this.radioProcessPressureTransfer.TabIndex = 1;
            this.radioProcessPressureTransfer.TabStop = true;
            this.radioProcessPressureTransfer.Text = "DTM_PROCESSPRESSURETRANSFER";
            this.radioProcessPressureTransfer.UseVisualStyleBackColor = true;
            // 
            // grpMeasuredValues
            // 
            this.grpMeasuredValues.Controls.Add(this.txtOutput);
            this.grpMeasuredValues.Controls.Add(this.txtPV);
            this.grpMeasuredValues.Location = new System.Drawing.Point(14, 8);
            this.grpMeasuredValues.Margin = new System.Windows.Forms.Padding(0);
            this.grpMeasuredValues.Name = "grpMeasuredValues";
            this.grpMeasuredValues.Padding = new System.Windows.Forms.Padding(0);
            this.grpMeasuredValues.Size = new System.Drawing.Size(605, 45);
            this.grpMeasuredValues.TabIndex = 4;
            this.grpMeasuredValues.TabStop = false;
            this.grpMeasuredValues.Text = "DTM_MEASUREDVALUES";
            // 
            // txtOutput
            // 
            this.txtOutput.AcceptsReturn = false;
            this.txtOutput.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutput.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtOutput.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtOutput.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtOutput.AutoSize = true;
            this.txtOutput.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtOutput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtOutput.CaptionLabel = "DTM_OUTPUT";
            this.txtOutput.CaptionUnit = "%";
            this.txtOutput.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtOutput.CycleTimeText = ((short)(0));
            this.txtOutput.CycleTimeUnit = ((short)(0));
            this.txtOutput.HideSelection = true;
            this.txtOutput.LabelTextId = "DTM_OUTPUT";
            this.txtOutput.LeftLabel = 0;
            this.txtOutput.LeftText = 100;
            this.txtOutput.LeftUnit = 201;
            this.txtOutput.Lines = new string[] { " " };
            this.txtOutput.Location = new System.Drawing.Point(345, 16);
            this.txtOutput.MaxLength = 32767;
            this.txtOutput.MaxLimt = "";
            this.txtOutput.MinLimt = "";
            this.txtOutput.Multiline = false;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.ObjectNameDispVal = "";
            this.txtOutput.ObjectNameText = "AI2__OUT_PERCENT";
            this.txtOutput.ObjectNameUnit = "%";
            this.txtOutput.PasswordChar = '\0';
            this.txtOutput.ReadOnly = false;
            this.txtOutput.RegisterStatusText = false;
            this.txtOutput.RegisterStatusUnit = false;
            this.txtOutput.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOutput.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtOutput.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Static;
            this.txtOutput.SetPrecision = 4;
            this.txtOutput.ShowIcon = false;
            this.txtOutput.Size = new System.Drawing.Size(232, 20);
            this.txtOutput.SuppressResize = true;
            this.txtOutput.TabIndex = 2;
            this.txtOutput.TabStop = false;
            this.txtOutput.Tag = "0";
            this.txtOutput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutput.TextWidth = 95;
            this.txtOutput.ToolTipIcon = null;
            this.txtOutput.ToolTipText = "TOOLTIP_PARA_PDP_PV_OUTPUTPERCENT";
            this.txtOutput.UnitTextId = "";
            this.txtOutput.UseSystemPasswordChar = false;
            this.txtOutput.VisibleLabel = true;
            this.txtOutput.VisibleUnit = true;
            this.txtOutput.WidthLabel = 70;
            this.txtOutput.WidthUnit = 30;
            this.txtOutput.WordWrap = true;
            // 
            // txtPV
            // 
            this.txtPV.AcceptsReturn = false;
            this.txtPV.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPV.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPV.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPV.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPV.AutoSize = true;
            this.txtPV.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPV.CaptionLabel = "DTM_PROCESSVARIABLE";
            this.txtPV.CaptionUnit = "Unit";
            this.txtPV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPV.CycleTimeText = ((short)(10));
            this.txtPV.CycleTimeUnit = ((short)(10));
            this.txtPV.HideSelection = true;
            this.txtPV.LabelTextId = "DTM_PROCESSVARIABLE_NOBREAK";
            this.txtPV.LeftLabel = 0;
            this.txtPV.LeftText = 130;
            this.txtPV.LeftUnit = 236;
            this.txtPV.Lines = new string[] { " " };
            this.txtPV.Location = new System.Drawing.Point(11, 16);
            this.txtPV.MaxLength = 32767;
            this.txtPV.MaxLimt = "";
            this.txtPV.MinLimt = "";
            this.txtPV.Multiline = false;
            this.txtPV.Name = "txtPV";
            this.txtPV.ObjectNameDispVal = "";
            this.txtPV.ObjectNameText = "PT__STATIC_P_SEC_VALUE_1_Value";
            this.txtPV.ObjectNameUnit = "PT__STATIC_P_SEC_VALUE_1_UNIT";
            this.txtPV.PasswordChar = '\0';
            this.txtPV.ReadOnly = false;
            this.txtPV.RegisterStatusText = false;
            this.txtPV.RegisterStatusUnit = false;
            this.txtPV.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPV.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPV.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Static;
            this.txtPV.SetPrecision = 4;
            this.txtPV.ShowIcon = true;
            this.txtPV.Size = new System.Drawing.Size(327, 20);
            this.txtPV.SuppressResize = true;
            this.txtPV.TabIndex = 2;
            this.txtPV.TabStop = false;
            this.txtPV.Tag = "0";
            this.txtPV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPV.TextWidth = 100;
            this.txtPV.ToolTipIcon = null;
            this.txtPV.ToolTipText = "TOOLTIP_PARA_PDP_PV_PROCESSVARIABLE";
            this.txtPV.UnitTextId = "";
            this.txtPV.UseSystemPasswordChar = false;
            this.txtPV.VisibleLabel = true;
            this.txtPV.VisibleUnit = true;
            this.txtPV.WidthLabel = 100;
            this.txtPV.WidthUnit = 90;
            this.txtPV.WordWrap = true;
            // 
            // StaticPressure_ProcessVariable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpParallelShift);
            this.Controls.Add(this.grpPVBias);
            this.Controls.Add(this.grpScaling);
            this.Controls.Add(this.grpMeasuredValues);
            this.Name = "StaticPressure_ProcessVariable";
            this.Size = new System.Drawing.Size(626, 423);
            this.VisibleChanged += new System.EventHandler(this.StaticPressure_ProcessVariable_VisibleChanged);
            this.grpParallelShift.ResumeLayout(false);
            this.grpParallelShift.PerformLayout();
            this.grpPVBias.ResumeLayout(false);
            this.grpValue2.ResumeLayout(false);
            this.grpValue2.PerformLayout();
            this.grpSettings2.ResumeLayout(false);
            this.grpSettings2.PerformLayout();
            this.grpScaling.ResumeLayout(false);
            this.grpValue.ResumeLayout(false);
            this.grpValue.PerformLayout();
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.grpMeasuredValues.ResumeLayout(false);
            this.grpMeasuredValues.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpParallelShift;
        private System.Windows.Forms.Button btnExecute_2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDesiredValue;
        private System.Windows.Forms.GroupBox grpPVBias;
        private System.Windows.Forms.GroupBox grpValue2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtNewPV;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtBiasValue;
        private System.Windows.Forms.GroupBox grpSettings2;
        private System.Windows.Forms.RadioButton radioSetPVDesValue;
        private System.Windows.Forms.RadioButton radioSetPVBiasZero;
        private System.Windows.Forms.RadioButton radioResetPVBias;
        private System.Windows.Forms.Button btnExecute_1;
        private System.Windows.Forms.GroupBox grpScaling;
        private System.Windows.Forms.GroupBox grpValue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLowerRangeValue;
        private System.Windows.Forms.Button btnSetUpperRangeValue;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboUnit;
        private System.Windows.Forms.Button btnSetLowerRangeValue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtUpperRangeValue;
        private System.Windows.Forms.GroupBox grpSettings;
        private System.Windows.Forms.RadioButton radioValueInput;
        private System.Windows.Forms.RadioButton radioProcessPressureTransfer;
        private System.Windows.Forms.GroupBox grpMeasuredValues;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtOutput;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPV;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
