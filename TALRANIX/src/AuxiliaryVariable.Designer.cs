namespace TALRANIX
{
    partial class AuxiliaryVariable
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
            this.grpAuxVariableSelection = new System.Windows.Forms.GroupBox();
            this.btnExecute = new System.Windows.Forms.Button();
            this.txtAuxiliaryVariable = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboChannel = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();

            this.grpAuxVariableSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAuxVariableSelection
            // 
            this.grpAuxVariableSelection.Controls.Add( (System.Windows.Forms.Control)this.btnExecute );
            this.grpAuxVariableSelection.Controls.Add( (System.Windows.Forms.Control)this.txtAuxiliaryVariable );
            this.grpAuxVariableSelection.Controls.Add( (System.Windows.Forms.Control)this.cboChannel );
            this.grpAuxVariableSelection.Location = new System.Drawing.Point( 18, 18 );
            this.grpAuxVariableSelection.Name = "grpAuxVariableSelection";
            this.grpAuxVariableSelection.Size = new System.Drawing.Size( 545, 85 );
            this.grpAuxVariableSelection.TabIndex = 0;
            this.grpAuxVariableSelection.TabStop = false;
            this.grpAuxVariableSelection.Text = "PRM_AUX_VAR_SELECTION";
            // 
            // btnExecute
            // 
            this.btnExecute.Location = new System.Drawing.Point( 444, 19 );
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size( 75, 23 );
            this.btnExecute.TabIndex = 1;
            this.btnExecute.Text = "DTM_Execute";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // txtAuxiliaryVariable
            // 
            this.txtAuxiliaryVariable.AcceptsReturn = false;
            this.txtAuxiliaryVariable.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAuxiliaryVariable.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAuxiliaryVariable.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAuxiliaryVariable.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAuxiliaryVariable.AutoSize = true;
            this.txtAuxiliaryVariable.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAuxiliaryVariable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAuxiliaryVariable.CaptionLabel = "DTM_AUX_VAR";
            this.txtAuxiliaryVariable.CaptionUnit = "Unit";
            this.txtAuxiliaryVariable.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAuxiliaryVariable.CycleTimeText = ((short)( ( (short)( 10 ) ) ));
            this.txtAuxiliaryVariable.CycleTimeUnit = ((short)( ( (short)( 10 ) ) ));
            this.txtAuxiliaryVariable.HideSelection = true;
            this.txtAuxiliaryVariable.LabelTextId = "DTM_AUX_VAR";
            this.txtAuxiliaryVariable.LeftLabel = 0;
            this.txtAuxiliaryVariable.LeftText = 150;
            this.txtAuxiliaryVariable.LeftUnit = 336;
            this.txtAuxiliaryVariable.Lines = new string[0];
            this.txtAuxiliaryVariable.Location = new System.Drawing.Point(8, 47);
            this.txtAuxiliaryVariable.MaxLength = 32767;
            this.txtAuxiliaryVariable.MaxLimt = "";
            this.txtAuxiliaryVariable.MinLimt = "";
            this.txtAuxiliaryVariable.Multiline = false;
            this.txtAuxiliaryVariable.Name = "txtAuxiliaryVariable";
            this.txtAuxiliaryVariable.ObjectNameDispVal = "";
            this.txtAuxiliaryVariable.ObjectNameText = "AI3__OUT__value_device";
            this.txtAuxiliaryVariable.ObjectNameUnit = "AI3__OUT_SCALE__Units_Index";
            this.txtAuxiliaryVariable.PasswordChar = '\0';
            this.txtAuxiliaryVariable.ReadOnly = false;
            this.txtAuxiliaryVariable.RegisterStatusText = false;
            this.txtAuxiliaryVariable.RegisterStatusUnit = false;
            this.txtAuxiliaryVariable.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAuxiliaryVariable.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Suitable;
            this.txtAuxiliaryVariable.SetPrecision = 3;
            this.txtAuxiliaryVariable.ShowIcon = true;
            this.txtAuxiliaryVariable.Size = new System.Drawing.Size(437, 20);
            this.txtAuxiliaryVariable.SuppressResize = true;
            this.txtAuxiliaryVariable.TabIndex = 2;
            this.txtAuxiliaryVariable.Tag = "0";
            this.txtAuxiliaryVariable.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAuxiliaryVariable.TextWidth = 180;
            this.txtAuxiliaryVariable.ToolTipIcon = null;
            this.txtAuxiliaryVariable.ToolTipText = "TOOLTIP_PARA_AUX_MEASURE";
            this.txtAuxiliaryVariable.UnitTextId = "";
            this.txtAuxiliaryVariable.UseSystemPasswordChar = false;
            this.txtAuxiliaryVariable.VisibleLabel = true;
            this.txtAuxiliaryVariable.VisibleUnit = true;
            this.txtAuxiliaryVariable.WidthLabel = 120;
            this.txtAuxiliaryVariable.WidthUnit = 100;
            this.txtAuxiliaryVariable.WordWrap = true;
            // 
            // cboChannel
            // 
            this.cboChannel.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboChannel.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboChannel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboChannel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboChannel.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboChannel.CaptionLabel = "PRM_AUX_CHANNEL";
            this.cboChannel.CaptionUnit = null;
            this.cboChannel.ComboWidth = 241;
            this.cboChannel.CycleTimeCombo = ((short)( ( (short)( 0 ) ) ));
            this.cboChannel.DataSource = null;
            this.cboChannel.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboChannel.DropDownHeight = 106;
            this.cboChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChannel.DropDownWidth = 180;
            this.cboChannel.Editable = true;
            this.cboChannel.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboChannel.FormatInfo = null;
            this.cboChannel.FormattingEnabled = true;
            this.cboChannel.IntegralHeight = true;
            this.cboChannel.ItemHeight = 13;
            this.cboChannel.LabelTextId = "PRM_AUX_CHANNEL";
            this.cboChannel.LeftCombo = 150;
            this.cboChannel.LeftLabel = 0;
            this.cboChannel.LeftUnit = 397;
            this.cboChannel.Location = new System.Drawing.Point(8, 19);
            this.cboChannel.MaxDropDownItems = 8;
            this.cboChannel.MaxLength = 0;
            this.cboChannel.Name = "cboChannel";
            this.cboChannel.ObjectNameCombo = "AI3__CHANNEL";
            this.cboChannel.ObjectNameUnit = "";
            this.cboChannel.RegisterStatusCombo = false;
            this.cboChannel.RegisterStatusUnit = false;
            this.cboChannel.SelectedIndex = -1;
            this.cboChannel.SelectedItem = null;
            this.cboChannel.SelectedValue = null;
            this.cboChannel.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.cbocbStatus;
            this.cboChannel.ShowIcon = true;
            this.cboChannel.Size = new System.Drawing.Size(392, 21);
            this.cboChannel.Sorted = false;
            this.cboChannel.SuppressResize = true;
            this.cboChannel.TabIndex = 0;
            this.cboChannel.Tag = "1";
            this.cboChannel.ToolTipIcon = null;
            this.cboChannel.ToolTipText = "TOOLTIP_PARA_AUX_VAR";
            this.cboChannel.UnitTextId = "";
            this.cboChannel.VisibleLabel = true;
            this.cboChannel.VisibleUnit = false;
            this.cboChannel.WidthLabel = 120;
            this.cboChannel.WidthUnit = 35;

            // 
            // AuxiliaryVariable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add( (System.Windows.Forms.Control)this.grpAuxVariableSelection );
            this.Name = "AuxiliaryVariable";
            this.Size = new System.Drawing.Size(580, 125);
            this.VisibleChanged += new System.EventHandler(this.AuxiliaryVariable_VisibleChanged);

            this.grpAuxVariableSelection.ResumeLayout(false);
            this.grpAuxVariableSelection.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpAuxVariableSelection;
        private System.Windows.Forms.Button btnExecute;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAuxiliaryVariable;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboChannel;
    }
}
