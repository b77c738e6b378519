namespace TALRANIX
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Class Simulation.
    /// Implements the <see cref="System.Windows.Forms.UserControl" />
    /// Implements the <see cref="Jigfdt.Fdt100.IDtmActiveXControl" />
    /// Implements the <see cref="DRAVEVIO.DTM500.Library.IView" />
    /// Implements the <see cref="DRAVEVIO.DTM500.Library.IResource" />
    /// Implements the <see cref="DRAVEVIO.DTM500.Library.IContextHelp" />
    /// </summary>
    /// <seealso cref="System.Windows.Forms.UserControl" />
    /// <seealso cref="Jigfdt.Fdt100.IDtmActiveXControl" />
    /// <seealso cref="DRAVEVIO.DTM500.Library.IView" />
    /// <seealso cref="DRAVEVIO.DTM500.Library.IResource" />
    /// <seealso cref="DRAVEVIO.DTM500.Library.IContextHelp" />
    public sealed partial class Simulation
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Simulation));
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tvwSimulationTree = new Telerik.WinControls.UI.RadTreeView();
            this.button1 = new System.Windows.Forms.Button();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.grpDataSimulation = new System.Windows.Forms.GroupBox();
            this.grpOutputSimulation = new System.Windows.Forms.GroupBox();
            this.cboSnsrTempStatus_Output = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.chkOutputSimulationModeOnOff = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.cboStaticPressStatus_Output = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboPressure_Stat_Output = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtStaticPressure_Output = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtSnsrTemperature_Output = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.chkSnsrTemperature_Output = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.dtgLblCmbUnit2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtPressureValue_Output = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.chkPressureValue_Output = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.chkStaticPressure_Output = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.grpInputSimulation = new System.Windows.Forms.GroupBox();
            this.chkInputSimulationModeOnOff = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.txtPressureValue_Input = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtStaticPressure_Input = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.chkStaticPressure_Input = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.txtSnsrTemperature_Input = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.chkSnsrTemperature_Input = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.dtgLblCmbUnit1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.chkPressureValue_Input = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvwSimulationTree)).BeginInit();
            this.tvwSimulationTree.SuspendLayout();
            this.pnlControls.SuspendLayout();
            this.panel3.SuspendLayout();
            this.grpDataSimulation.SuspendLayout();
            this.grpOutputSimulation.SuspendLayout();
            this.grpInputSimulation.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 3;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = false;
            this.dtgHeaderBar1.EnableButtonDevice = true;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = true;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = true;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(808, 117);
            this.dtgHeaderBar1.TabIndex = 4;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevice";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_EasySetup";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevice";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = false;
            this.dtgHeaderBar1.VisibleButtonDevice = false;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = false;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = false;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.dtgHeaderBar1_HeaderClick);
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.dtgHeaderBar1_NavigationClick);
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.NoLocks;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.None;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.OffLine;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.Work;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 624);
            this.dtgStatusBar1.Margin = new System.Windows.Forms.Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(808, 22);
            this.dtgStatusBar1.TabIndex = 5;
            this.dtgStatusBar1.UserRole = "";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlControls);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(808, 507);
            this.splitContainer1.SplitterDistance = 171;
            this.splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tvwSimulationTree);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(171, 503);
            this.panel1.TabIndex = 0;
            // 
            // tvwSimulationTree
            // 
            this.tvwSimulationTree.AccessibleName = "RadTreeView";
            this.tvwSimulationTree.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.tvwSimulationTree.AllowDefaultContextMenu = false;
            this.tvwSimulationTree.BackColor = System.Drawing.Color.Transparent;
            this.tvwSimulationTree.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tvwSimulationTree.BackgroundImage")));
            this.tvwSimulationTree.Controls.Add(this.button1);
            this.tvwSimulationTree.Dock = DockStyle.Fill;
            this.tvwSimulationTree.EnableKeyMap = true;
            this.tvwSimulationTree.Font = new Font("Tahoma", 8.6f);
            this.tvwSimulationTree.Location = new System.Drawing.Point(0, 0);
            this.tvwSimulationTree.Margin = new System.Windows.Forms.Padding(0);
            this.tvwSimulationTree.Name = "tvwSimulationTree";
            this.tvwSimulationTree.Padding = new System.Windows.Forms.Padding(4);
            this.tvwSimulationTree.ShowLines = true;
            this.tvwSimulationTree.Size = new System.Drawing.Size(169, 501);
            this.tvwSimulationTree.TabIndex = 7;
            this.tvwSimulationTree.Text = "radTreeView1";
            this.tvwSimulationTree.ThemeName = "ApplicationDefault";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(74, 176);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "Apply";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 469);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(633, 33);
            this.dtgButtonControl1.TabIndex = 16;
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.dtgButtonControl1_OkButtonClick);
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.dtgButtonControl1_CancelButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.dtgButtonControl1_ApplyButtonClick);
            // 
            // pnlControls
            // 
            this.pnlControls.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlControls.AutoScroll = true;
            this.pnlControls.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.pnlControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControls.Controls.Add(this.panel3);
            this.pnlControls.Location = new System.Drawing.Point(0, 29);
            this.pnlControls.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(633, 436);
            this.pnlControls.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.grpDataSimulation);
            this.panel3.Location = new System.Drawing.Point(-1, -1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(708, 434);
            this.panel3.TabIndex = 0;
            // 
            // grpDataSimulation
            // 
            this.grpDataSimulation.Controls.Add(this.grpOutputSimulation);
            this.grpDataSimulation.Controls.Add(this.grpInputSimulation);
            this.grpDataSimulation.Location = new System.Drawing.Point(18, 18);
            this.grpDataSimulation.Name = "grpDataSimulation";
            this.grpDataSimulation.Size = new System.Drawing.Size(666, 284);
            this.grpDataSimulation.TabIndex = 85;
            this.grpDataSimulation.TabStop = false;
            this.grpDataSimulation.Text = "DTM_DATA_SIMULATION";
            // 
            // grpOutputSimulation
            // 
            this.grpOutputSimulation.BackColor = System.Drawing.Color.Transparent;
            this.grpOutputSimulation.Controls.Add(this.cboSnsrTempStatus_Output);
            this.grpOutputSimulation.Controls.Add(this.chkOutputSimulationModeOnOff);
            this.grpOutputSimulation.Controls.Add(this.cboStaticPressStatus_Output);
            this.grpOutputSimulation.Controls.Add(this.cboPressure_Stat_Output);
            this.grpOutputSimulation.Controls.Add(this.txtStaticPressure_Output);
            this.grpOutputSimulation.Controls.Add(this.txtSnsrTemperature_Output);
            this.grpOutputSimulation.Controls.Add(this.chkSnsrTemperature_Output);
            this.grpOutputSimulation.Controls.Add(this.dtgLblCmbUnit2);
            this.grpOutputSimulation.Controls.Add(this.txtPressureValue_Output);
            this.grpOutputSimulation.Controls.Add(this.chkPressureValue_Output);
            this.grpOutputSimulation.Controls.Add(this.chkStaticPressure_Output);
            this.grpOutputSimulation.Location = new System.Drawing.Point(6, 150);
            this.grpOutputSimulation.Name = "grpOutputSimulation";
            this.grpOutputSimulation.Size = new System.Drawing.Size(652, 125);
            this.grpOutputSimulation.TabIndex = 97;
            this.grpOutputSimulation.TabStop = false;
            this.grpOutputSimulation.Text = "DTM_OUTPUT_SIMULATION";
            // 
            // cboSnsrTempStatus_Output
            // 
            this.cboSnsrTempStatus_Output.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboSnsrTempStatus_Output.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboSnsrTempStatus_Output.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboSnsrTempStatus_Output.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboSnsrTempStatus_Output.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboSnsrTempStatus_Output.CaptionLabel = null;
            this.cboSnsrTempStatus_Output.CaptionUnit = null;
            this.cboSnsrTempStatus_Output.ComboWidth = 6;
            this.cboSnsrTempStatus_Output.CycleTimeCombo = 0;
            this.cboSnsrTempStatus_Output.DataSource = null;
            this.cboSnsrTempStatus_Output.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboSnsrTempStatus_Output.DropDownHeight = 106;
            this.cboSnsrTempStatus_Output.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSnsrTempStatus_Output.DropDownWidth = 100;
            this.cboSnsrTempStatus_Output.Editable = true;
            this.cboSnsrTempStatus_Output.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboSnsrTempStatus_Output.FormatInfo = null;
            this.cboSnsrTempStatus_Output.FormattingEnabled = true;
            this.cboSnsrTempStatus_Output.IntegralHeight = true;
            this.cboSnsrTempStatus_Output.ItemHeight = 13;
            this.cboSnsrTempStatus_Output.LabelTextId = "";
            this.cboSnsrTempStatus_Output.LeftCombo = 32;
            this.cboSnsrTempStatus_Output.LeftLabel = 0;
            this.cboSnsrTempStatus_Output.LeftUnit = 44;
            this.cboSnsrTempStatus_Output.Location = new System.Drawing.Point(373, 67);
            this.cboSnsrTempStatus_Output.MaxDropDownItems = 8;
            this.cboSnsrTempStatus_Output.MaxLength = 0;
            this.cboSnsrTempStatus_Output.Name = "cboSnsrTempStatus_Output";
            this.cboSnsrTempStatus_Output.ObjectNameCombo = "AI3__OUT__status_device";
            this.cboSnsrTempStatus_Output.ObjectNameUnit = "";
            this.cboSnsrTempStatus_Output.RegisterStatusCombo = false;
            this.cboSnsrTempStatus_Output.RegisterStatusUnit = false;
            this.cboSnsrTempStatus_Output.SelectedIndex = -1;
            this.cboSnsrTempStatus_Output.SelectedItem = null;
            this.cboSnsrTempStatus_Output.SelectedValue = null;
            this.cboSnsrTempStatus_Output.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NoIcon;
            this.cboSnsrTempStatus_Output.ShowIcon = true;
            this.cboSnsrTempStatus_Output.Size = new System.Drawing.Size(45, 21);
            this.cboSnsrTempStatus_Output.Sorted = false;
            this.cboSnsrTempStatus_Output.SuppressResize = true;
            this.cboSnsrTempStatus_Output.TabIndex = 12;
            this.cboSnsrTempStatus_Output.ToolTipIcon = null;
            this.cboSnsrTempStatus_Output.ToolTipText = "TOOLTIP_SIMULATION_STATUS";
            this.cboSnsrTempStatus_Output.UnitTextId = "";
            this.cboSnsrTempStatus_Output.VisibleLabel = true;
            this.cboSnsrTempStatus_Output.VisibleUnit = true;
            this.cboSnsrTempStatus_Output.WidthLabel = 2;
            this.cboSnsrTempStatus_Output.WidthUnit = 2;
            // 
            // chkOutputSimulationModeOnOff
            // 
            this.chkOutputSimulationModeOnOff.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkOutputSimulationModeOnOff.BackColor = System.Drawing.Color.Transparent;
            this.chkOutputSimulationModeOnOff.CaptionTextID = "DTM_OUTPUT_SIMULATIONONOFF";
            this.chkOutputSimulationModeOnOff.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkOutputSimulationModeOnOff.CheckBoxText = "DTM_OUTPUT_SIMULATIONONOFF";
            this.chkOutputSimulationModeOnOff.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkOutputSimulationModeOnOff.CycleTimeCheck = 0;
            this.chkOutputSimulationModeOnOff.Image = null;
            this.chkOutputSimulationModeOnOff.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOutputSimulationModeOnOff.ImageList = null;
            this.chkOutputSimulationModeOnOff.Location = new System.Drawing.Point(6, 19);
            this.chkOutputSimulationModeOnOff.Name = "chkOutputSimulationModeOnOff";
            this.chkOutputSimulationModeOnOff.ObjectNameCheck = "OutputSimulationModeEnable";
            this.chkOutputSimulationModeOnOff.RegisterStatus = true;
            this.chkOutputSimulationModeOnOff.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.NoIcon;
            this.chkOutputSimulationModeOnOff.ShowIcon = true;
            this.chkOutputSimulationModeOnOff.Size = new System.Drawing.Size(300, 17);
            this.chkOutputSimulationModeOnOff.TabIndex = 7;
            this.chkOutputSimulationModeOnOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkOutputSimulationModeOnOff.ToolTipIcon = null;
            this.chkOutputSimulationModeOnOff.ToolTipText = "";
            this.chkOutputSimulationModeOnOff.CheckStateChanged += new System.EventHandler(this.chkOutputSimulationModeOnOff_Click);
            // 
            // cboStaticPressStatus_Output
            // 
            this.cboStaticPressStatus_Output.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboStaticPressStatus_Output.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboStaticPressStatus_Output.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboStaticPressStatus_Output.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboStaticPressStatus_Output.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboStaticPressStatus_Output.CaptionLabel = null;
            this.cboStaticPressStatus_Output.CaptionUnit = null;
            this.cboStaticPressStatus_Output.ComboWidth = 6;
            this.cboStaticPressStatus_Output.CycleTimeCombo = 0;
            this.cboStaticPressStatus_Output.DataSource = null;
            this.cboStaticPressStatus_Output.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboStaticPressStatus_Output.DropDownHeight = 106;
            this.cboStaticPressStatus_Output.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStaticPressStatus_Output.DropDownWidth = 100;
            this.cboStaticPressStatus_Output.Editable = true;
            this.cboStaticPressStatus_Output.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboStaticPressStatus_Output.FormatInfo = null;
            this.cboStaticPressStatus_Output.FormattingEnabled = true;
            this.cboStaticPressStatus_Output.IntegralHeight = true;
            this.cboStaticPressStatus_Output.ItemHeight = 13;
            this.cboStaticPressStatus_Output.LabelTextId = "";
            this.cboStaticPressStatus_Output.LeftCombo = 32;
            this.cboStaticPressStatus_Output.LeftLabel = 0;
            this.cboStaticPressStatus_Output.LeftUnit = 44;
            this.cboStaticPressStatus_Output.Location = new System.Drawing.Point(373, 93);
            this.cboStaticPressStatus_Output.MaxDropDownItems = 8;
            this.cboStaticPressStatus_Output.MaxLength = 0;
            this.cboStaticPressStatus_Output.Name = "cboStaticPressStatus_Output";
            this.cboStaticPressStatus_Output.ObjectNameCombo = "AI2__OUT__status_device";
            this.cboStaticPressStatus_Output.ObjectNameUnit = "";
            this.cboStaticPressStatus_Output.RegisterStatusCombo = false;
            this.cboStaticPressStatus_Output.RegisterStatusUnit = false;
            this.cboStaticPressStatus_Output.SelectedIndex = -1;
            this.cboStaticPressStatus_Output.SelectedItem = null;
            this.cboStaticPressStatus_Output.SelectedValue = null;
            this.cboStaticPressStatus_Output.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NoIcon;
            this.cboStaticPressStatus_Output.ShowIcon = true;
            this.cboStaticPressStatus_Output.Size = new System.Drawing.Size(45, 21);
            this.cboStaticPressStatus_Output.Sorted = false;
            this.cboStaticPressStatus_Output.SuppressResize = true;
            this.cboStaticPressStatus_Output.TabIndex = 15;
            this.cboStaticPressStatus_Output.ToolTipIcon = null;
            this.cboStaticPressStatus_Output.ToolTipText = "TOOLTIP_SIMULATION_STATUS";
            this.cboStaticPressStatus_Output.UnitTextId = "";
            this.cboStaticPressStatus_Output.VisibleLabel = true;
            this.cboStaticPressStatus_Output.VisibleUnit = true;
            this.cboStaticPressStatus_Output.WidthLabel = 2;
            this.cboStaticPressStatus_Output.WidthUnit = 2;
            // 
            // cboPressure_Stat_Output
            // 
            this.cboPressure_Stat_Output.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboPressure_Stat_Output.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboPressure_Stat_Output.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboPressure_Stat_Output.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboPressure_Stat_Output.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboPressure_Stat_Output.CaptionLabel = null;
            this.cboPressure_Stat_Output.CaptionUnit = null;
            this.cboPressure_Stat_Output.ComboWidth = 6;
            this.cboPressure_Stat_Output.CycleTimeCombo = 0;
            this.cboPressure_Stat_Output.DataSource = null;
            this.cboPressure_Stat_Output.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPressure_Stat_Output.DropDownHeight = 106;
            this.cboPressure_Stat_Output.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPressure_Stat_Output.DropDownWidth = 100;
            this.cboPressure_Stat_Output.Editable = true;
            this.cboPressure_Stat_Output.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboPressure_Stat_Output.FormatInfo = null;
            this.cboPressure_Stat_Output.FormattingEnabled = true;
            this.cboPressure_Stat_Output.IntegralHeight = true;
            this.cboPressure_Stat_Output.ItemHeight = 13;
            this.cboPressure_Stat_Output.LabelTextId = "";
            this.cboPressure_Stat_Output.LeftCombo = 32;
            this.cboPressure_Stat_Output.LeftLabel = 0;
            this.cboPressure_Stat_Output.LeftUnit = 44;
            this.cboPressure_Stat_Output.Location = new System.Drawing.Point(373, 41);
            this.cboPressure_Stat_Output.MaxDropDownItems = 8;
            this.cboPressure_Stat_Output.MaxLength = 0;
            this.cboPressure_Stat_Output.Name = "cboPressure_Stat_Output";
            this.cboPressure_Stat_Output.ObjectNameCombo = "AI1__OUT__status_device";
            this.cboPressure_Stat_Output.ObjectNameUnit = "";
            this.cboPressure_Stat_Output.RegisterStatusCombo = false;
            this.cboPressure_Stat_Output.RegisterStatusUnit = false;
            this.cboPressure_Stat_Output.SelectedIndex = -1;
            this.cboPressure_Stat_Output.SelectedItem = null;
            this.cboPressure_Stat_Output.SelectedValue = null;
            this.cboPressure_Stat_Output.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NoIcon;
            this.cboPressure_Stat_Output.ShowIcon = true;
            this.cboPressure_Stat_Output.Size = new System.Drawing.Size(45, 21);
            this.cboPressure_Stat_Output.Sorted = false;
            this.cboPressure_Stat_Output.SuppressResize = true;
            this.cboPressure_Stat_Output.TabIndex = 10;
            this.cboPressure_Stat_Output.ToolTipIcon = null;
            this.cboPressure_Stat_Output.ToolTipText = "TOOLTIP_SIMULATION_STATUS";
            this.cboPressure_Stat_Output.UnitTextId = "";
            this.cboPressure_Stat_Output.VisibleLabel = true;
            this.cboPressure_Stat_Output.VisibleUnit = true;
            this.cboPressure_Stat_Output.WidthLabel = 2;
            this.cboPressure_Stat_Output.WidthUnit = 2;
            // 
            // txtStaticPressure_Output
            // 
            this.txtStaticPressure_Output.AcceptsReturn = false;
            this.txtStaticPressure_Output.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStaticPressure_Output.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStaticPressure_Output.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtStaticPressure_Output.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtStaticPressure_Output.AutoSize = true;
            this.txtStaticPressure_Output.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtStaticPressure_Output.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtStaticPressure_Output.CaptionLabel = "SIMULATION_STATIC_PRES_VAL";
            this.txtStaticPressure_Output.CaptionUnit = "";
            this.txtStaticPressure_Output.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStaticPressure_Output.CycleTimeText = 0;
            this.txtStaticPressure_Output.CycleTimeUnit = 0;
            this.txtStaticPressure_Output.HideSelection = true;
            this.txtStaticPressure_Output.LabelTextId = "SIMULATION_STATIC_PRES_VAL";
            this.txtStaticPressure_Output.LeftLabel = 0;
            this.txtStaticPressure_Output.LeftText = 160;
            this.txtStaticPressure_Output.LeftUnit = 226;
            this.txtStaticPressure_Output.Lines = new string[0];
            this.txtStaticPressure_Output.Location = new System.Drawing.Point(45, 93);
            this.txtStaticPressure_Output.MaxLength = 32767;
            this.txtStaticPressure_Output.MaxLimt = "";
            this.txtStaticPressure_Output.MinLimt = "";
            this.txtStaticPressure_Output.Multiline = false;
            this.txtStaticPressure_Output.Name = "txtStaticPressure_Output";
            this.txtStaticPressure_Output.ObjectNameDispVal = "";
            this.txtStaticPressure_Output.ObjectNameText = "AI2__OUT__value_device";
            this.txtStaticPressure_Output.ObjectNameUnit = "AI2__OUT_SCALE__Units_Index";
            this.txtStaticPressure_Output.PasswordChar = '\0';
            this.txtStaticPressure_Output.ReadOnly = false;
            this.txtStaticPressure_Output.RegisterStatusText = false;
            this.txtStaticPressure_Output.RegisterStatusUnit = false;
            this.txtStaticPressure_Output.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStaticPressure_Output.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.txtStaticPressure_Output.SetPrecision = System.Convert.ToByte(4);
            this.txtStaticPressure_Output.ShowIcon = true;
            this.txtStaticPressure_Output.Size = new System.Drawing.Size(327, 20);
            this.txtStaticPressure_Output.SuppressResize = true;
            this.txtStaticPressure_Output.TabIndex = 14;
            this.txtStaticPressure_Output.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStaticPressure_Output.TextWidth = 60;
            this.txtStaticPressure_Output.ToolTipIcon = null;
            this.txtStaticPressure_Output.ToolTipText = "TOOLTIP_SIMULATION_VALUE";
            this.txtStaticPressure_Output.UnitTextId = "";
            this.txtStaticPressure_Output.UseSystemPasswordChar = false;
            this.txtStaticPressure_Output.VisibleLabel = true;
            this.txtStaticPressure_Output.VisibleUnit = true;
            this.txtStaticPressure_Output.WidthLabel = 130;
            this.txtStaticPressure_Output.WidthUnit = 100;
            this.txtStaticPressure_Output.WordWrap = true;
            // 
            // txtSnsrTemperature_Output
            // 
            this.txtSnsrTemperature_Output.AcceptsReturn = false;
            this.txtSnsrTemperature_Output.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSnsrTemperature_Output.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSnsrTemperature_Output.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSnsrTemperature_Output.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSnsrTemperature_Output.AutoSize = true;
            this.txtSnsrTemperature_Output.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSnsrTemperature_Output.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSnsrTemperature_Output.CaptionLabel = "SIMULATION_AUX_VAL";
            this.txtSnsrTemperature_Output.CaptionUnit = "";
            this.txtSnsrTemperature_Output.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSnsrTemperature_Output.CycleTimeText = 0;
            this.txtSnsrTemperature_Output.CycleTimeUnit = 0;
            this.txtSnsrTemperature_Output.HideSelection = true;
            this.txtSnsrTemperature_Output.LabelTextId = "SIMULATION_AUX_VAL";
            this.txtSnsrTemperature_Output.LeftLabel = 0;
            this.txtSnsrTemperature_Output.LeftText = 160;
            this.txtSnsrTemperature_Output.LeftUnit = 226;
            this.txtSnsrTemperature_Output.Lines = new string[0];
            this.txtSnsrTemperature_Output.Location = new System.Drawing.Point(45, 67);
            this.txtSnsrTemperature_Output.MaxLength = 32767;
            this.txtSnsrTemperature_Output.MaxLimt = "";
            this.txtSnsrTemperature_Output.MinLimt = "";
            this.txtSnsrTemperature_Output.Multiline = false;
            this.txtSnsrTemperature_Output.Name = "txtSnsrTemperature_Output";
            this.txtSnsrTemperature_Output.ObjectNameDispVal = "";
            this.txtSnsrTemperature_Output.ObjectNameText = "AI3__OUT__value_device";
            this.txtSnsrTemperature_Output.ObjectNameUnit = "AI3__OUT_SCALE__Units_Index";
            this.txtSnsrTemperature_Output.PasswordChar = '\0';
            this.txtSnsrTemperature_Output.ReadOnly = false;
            this.txtSnsrTemperature_Output.RegisterStatusText = false;
            this.txtSnsrTemperature_Output.RegisterStatusUnit = false;
            this.txtSnsrTemperature_Output.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSnsrTemperature_Output.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.txtSnsrTemperature_Output.SetPrecision = System.Convert.ToByte(4);
            this.txtSnsrTemperature_Output.ShowIcon = true;
            this.txtSnsrTemperature_Output.Size = new System.Drawing.Size(327, 20);
            this.txtSnsrTemperature_Output.SuppressResize = true;
            this.txtSnsrTemperature_Output.TabIndex = 11;
            this.txtSnsrTemperature_Output.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSnsrTemperature_Output.TextWidth = 60;
            this.txtSnsrTemperature_Output.ToolTipIcon = null;
            this.txtSnsrTemperature_Output.ToolTipText = "TOOLTIP_SIMULATION_VALUE";
            this.txtSnsrTemperature_Output.UnitTextId = "";
            this.txtSnsrTemperature_Output.UseSystemPasswordChar = false;
            this.txtSnsrTemperature_Output.VisibleLabel = true;
            this.txtSnsrTemperature_Output.VisibleUnit = true;
            this.txtSnsrTemperature_Output.WidthLabel = 130;
            this.txtSnsrTemperature_Output.WidthUnit = 100;
            this.txtSnsrTemperature_Output.WordWrap = true;
            // 
            // chkSnsrTemperature_Output
            // 
            this.chkSnsrTemperature_Output.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkSnsrTemperature_Output.CaptionTextID = "";
            this.chkSnsrTemperature_Output.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSnsrTemperature_Output.CheckBoxText = "";
            this.chkSnsrTemperature_Output.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSnsrTemperature_Output.CycleTimeCheck = 0;
            this.chkSnsrTemperature_Output.Image = null;
            this.chkSnsrTemperature_Output.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSnsrTemperature_Output.ImageList = null;
            this.chkSnsrTemperature_Output.Location = new System.Drawing.Point(6, 71);
            this.chkSnsrTemperature_Output.Name = "chkSnsrTemperature_Output";
            this.chkSnsrTemperature_Output.ObjectNameCheck = "AI3__TARGET_MODE_DUMMY";
            this.chkSnsrTemperature_Output.RegisterStatus = false;
            this.chkSnsrTemperature_Output.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.NoIcon;
            this.chkSnsrTemperature_Output.ShowIcon = true;
            this.chkSnsrTemperature_Output.Size = new System.Drawing.Size(54, 14);
            this.chkSnsrTemperature_Output.TabIndex = 10;
            this.chkSnsrTemperature_Output.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSnsrTemperature_Output.ToolTipIcon = null;
            this.chkSnsrTemperature_Output.ToolTipText = "";
            this.chkSnsrTemperature_Output.CheckStateChanged += new System.EventHandler(this.chkSnsrTemperature_Output_Click);
            // 
            // dtgLblCmbUnit2
            // 
            this.dtgLblCmbUnit2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLblCmbUnit2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLblCmbUnit2.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit2.CaptionLabel = null;
            this.dtgLblCmbUnit2.CaptionUnit = null;
            this.dtgLblCmbUnit2.ComboWidth = -16;
            this.dtgLblCmbUnit2.CycleTimeCombo = 0;
            this.dtgLblCmbUnit2.DataSource = null;
            this.dtgLblCmbUnit2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit2.DropDownHeight = 106;
            this.dtgLblCmbUnit2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit2.DropDownWidth = 183;
            this.dtgLblCmbUnit2.Editable = true;
            this.dtgLblCmbUnit2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit2.FormatInfo = null;
            this.dtgLblCmbUnit2.FormattingEnabled = true;
            this.dtgLblCmbUnit2.IntegralHeight = true;
            this.dtgLblCmbUnit2.ItemHeight = 13;
            this.dtgLblCmbUnit2.LabelTextId = "";
            this.dtgLblCmbUnit2.LeftCombo = 22;
            this.dtgLblCmbUnit2.LeftLabel = 0;
            this.dtgLblCmbUnit2.LeftUnit = 12;
            this.dtgLblCmbUnit2.Location = new System.Drawing.Point(388, 111);
            this.dtgLblCmbUnit2.MaxDropDownItems = 8;
            this.dtgLblCmbUnit2.MaxLength = 0;
            this.dtgLblCmbUnit2.Name = "dtgLblCmbUnit2";
            this.dtgLblCmbUnit2.ObjectNameCombo = "";
            this.dtgLblCmbUnit2.ObjectNameUnit = "Unit";
            this.dtgLblCmbUnit2.RegisterStatusCombo = false;
            this.dtgLblCmbUnit2.RegisterStatusUnit = false;
            this.dtgLblCmbUnit2.SelectedIndex = -1;
            this.dtgLblCmbUnit2.SelectedItem = null;
            this.dtgLblCmbUnit2.SelectedValue = null;
            this.dtgLblCmbUnit2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NoIcon;
            this.dtgLblCmbUnit2.ShowIcon = true;
            this.dtgLblCmbUnit2.Size = new System.Drawing.Size(8, 21);
            this.dtgLblCmbUnit2.Sorted = false;
            this.dtgLblCmbUnit2.SuppressResize = false;
            this.dtgLblCmbUnit2.TabIndex = 2;
            this.dtgLblCmbUnit2.ToolTipIcon = null;
            this.dtgLblCmbUnit2.ToolTipText = "";
            this.dtgLblCmbUnit2.UnitTextId = "";
            this.dtgLblCmbUnit2.VisibleLabel = true;
            this.dtgLblCmbUnit2.VisibleUnit = true;
            this.dtgLblCmbUnit2.WidthLabel = -8;
            this.dtgLblCmbUnit2.WidthUnit = -2;
            // 
            // txtPressureValue_Output
            // 
            this.txtPressureValue_Output.AcceptsReturn = false;
            this.txtPressureValue_Output.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPressureValue_Output.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPressureValue_Output.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPressureValue_Output.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPressureValue_Output.AutoSize = true;
            this.txtPressureValue_Output.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPressureValue_Output.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPressureValue_Output.CaptionLabel = "ENM_P_DP";
            this.txtPressureValue_Output.CaptionUnit = "";
            this.txtPressureValue_Output.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPressureValue_Output.CycleTimeText = 0;
            this.txtPressureValue_Output.CycleTimeUnit = 0;
            this.txtPressureValue_Output.HideSelection = true;
            this.txtPressureValue_Output.LabelTextId = "ENM_DEVICE_CODE_P_DP";
            this.txtPressureValue_Output.LeftLabel = 0;
            this.txtPressureValue_Output.LeftText = 160;
            this.txtPressureValue_Output.LeftUnit = 226;
            this.txtPressureValue_Output.Lines = new string[0];
            this.txtPressureValue_Output.Location = new System.Drawing.Point(45, 42);
            this.txtPressureValue_Output.MaxLength = 32767;
            this.txtPressureValue_Output.MaxLimt = "";
            this.txtPressureValue_Output.MinLimt = "";
            this.txtPressureValue_Output.Multiline = false;
            this.txtPressureValue_Output.Name = "txtPressureValue_Output";
            this.txtPressureValue_Output.ObjectNameDispVal = "";
            this.txtPressureValue_Output.ObjectNameText = "AI1__OUT__value_device";
            this.txtPressureValue_Output.ObjectNameUnit = "AI1__OUT_SCALE__Units_Index";
            this.txtPressureValue_Output.PasswordChar = '\0';
            this.txtPressureValue_Output.ReadOnly = false;
            this.txtPressureValue_Output.RegisterStatusText = false;
            this.txtPressureValue_Output.RegisterStatusUnit = false;
            this.txtPressureValue_Output.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPressureValue_Output.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.txtPressureValue_Output.SetPrecision = System.Convert.ToByte(4);
            this.txtPressureValue_Output.ShowIcon = true;
            this.txtPressureValue_Output.Size = new System.Drawing.Size(327, 20);
            this.txtPressureValue_Output.SuppressResize = true;
            this.txtPressureValue_Output.TabIndex = 9;
            this.txtPressureValue_Output.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPressureValue_Output.TextWidth = 60;
            this.txtPressureValue_Output.ToolTipIcon = null;
            this.txtPressureValue_Output.ToolTipText = "TOOLTIP_SIMULATION_VALUE";
            this.txtPressureValue_Output.UnitTextId = "";
            this.txtPressureValue_Output.UseSystemPasswordChar = false;
            this.txtPressureValue_Output.VisibleLabel = true;
            this.txtPressureValue_Output.VisibleUnit = true;
            this.txtPressureValue_Output.WidthLabel = 130;
            this.txtPressureValue_Output.WidthUnit = 100;
            this.txtPressureValue_Output.WordWrap = true;
            // 
            // chkPressureValue_Output
            // 
            this.chkPressureValue_Output.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkPressureValue_Output.CaptionTextID = "";
            this.chkPressureValue_Output.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPressureValue_Output.CheckBoxText = "";
            this.chkPressureValue_Output.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPressureValue_Output.CycleTimeCheck = 0;
            this.chkPressureValue_Output.Image = null;
            this.chkPressureValue_Output.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkPressureValue_Output.ImageList = null;
            this.chkPressureValue_Output.Location = new System.Drawing.Point(6, 44);
            this.chkPressureValue_Output.Name = "chkPressureValue_Output";
            this.chkPressureValue_Output.ObjectNameCheck = "AI1__TARGET_MODE_DUMMY";
            this.chkPressureValue_Output.RegisterStatus = true;
            this.chkPressureValue_Output.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.NoIcon;
            this.chkPressureValue_Output.ShowIcon = true;
            this.chkPressureValue_Output.Size = new System.Drawing.Size(54, 14);
            this.chkPressureValue_Output.TabIndex = 8;
            this.chkPressureValue_Output.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPressureValue_Output.ToolTipIcon = null;
            this.chkPressureValue_Output.ToolTipText = "";
            this.chkPressureValue_Output.CheckStateChanged += new System.EventHandler(this.chkPressureValue_Output_Click);
            // 
            // chkStaticPressure_Output
            // 
            this.chkStaticPressure_Output.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkStaticPressure_Output.CaptionTextID = "";
            this.chkStaticPressure_Output.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkStaticPressure_Output.CheckBoxText = "";
            this.chkStaticPressure_Output.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkStaticPressure_Output.CycleTimeCheck = 0;
            this.chkStaticPressure_Output.Image = null;
            this.chkStaticPressure_Output.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkStaticPressure_Output.ImageList = null;
            this.chkStaticPressure_Output.Location = new System.Drawing.Point(6, 96);
            this.chkStaticPressure_Output.Name = "chkStaticPressure_Output";
            this.chkStaticPressure_Output.ObjectNameCheck = "AI2__TARGET_MODE_DUMMY";
            this.chkStaticPressure_Output.RegisterStatus = false;
            this.chkStaticPressure_Output.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.NoIcon;
            this.chkStaticPressure_Output.ShowIcon = true;
            this.chkStaticPressure_Output.Size = new System.Drawing.Size(44, 14);
            this.chkStaticPressure_Output.TabIndex = 13;
            this.chkStaticPressure_Output.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkStaticPressure_Output.ToolTipIcon = null;
            this.chkStaticPressure_Output.ToolTipText = "";
            this.chkStaticPressure_Output.CheckStateChanged += new System.EventHandler(this.chkStaticPressure_Output_Click);
            // 
            // grpInputSimulation
            // 
            this.grpInputSimulation.BackColor = System.Drawing.Color.Transparent;
            this.grpInputSimulation.Controls.Add(this.chkInputSimulationModeOnOff);
            this.grpInputSimulation.Controls.Add(this.txtPressureValue_Input);
            this.grpInputSimulation.Controls.Add(this.txtStaticPressure_Input);
            this.grpInputSimulation.Controls.Add(this.chkStaticPressure_Input);
            this.grpInputSimulation.Controls.Add(this.txtSnsrTemperature_Input);
            this.grpInputSimulation.Controls.Add(this.chkSnsrTemperature_Input);
            this.grpInputSimulation.Controls.Add(this.dtgLblCmbUnit1);
            this.grpInputSimulation.Controls.Add(this.chkPressureValue_Input);
            this.grpInputSimulation.Location = new System.Drawing.Point(6, 21);
            this.grpInputSimulation.Name = "grpInputSimulation";
            this.grpInputSimulation.Size = new System.Drawing.Size(652, 125);
            this.grpInputSimulation.TabIndex = 82;
            this.grpInputSimulation.TabStop = false;
            this.grpInputSimulation.Text = "DTM_INPUT_SIMULATION";
            // 
            // chkInputSimulationModeOnOff
            // 
            this.chkInputSimulationModeOnOff.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkInputSimulationModeOnOff.BackColor = System.Drawing.Color.Transparent;
            this.chkInputSimulationModeOnOff.CaptionTextID = "DTM_INPUT_SIMULATIONONOFF";
            this.chkInputSimulationModeOnOff.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkInputSimulationModeOnOff.CheckBoxText = "DTM_INPUT_SIMULATIONONOFF";
            this.chkInputSimulationModeOnOff.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkInputSimulationModeOnOff.CycleTimeCheck = 0;
            this.chkInputSimulationModeOnOff.Image = null;
            this.chkInputSimulationModeOnOff.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkInputSimulationModeOnOff.ImageList = null;
            this.chkInputSimulationModeOnOff.Location = new System.Drawing.Point(6, 19);
            this.chkInputSimulationModeOnOff.Name = "chkInputSimulationModeOnOff";
            this.chkInputSimulationModeOnOff.ObjectNameCheck = "InputSimulationModeEnable";
            this.chkInputSimulationModeOnOff.RegisterStatus = true;
            this.chkInputSimulationModeOnOff.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.NoIcon;
            this.chkInputSimulationModeOnOff.ShowIcon = true;
            this.chkInputSimulationModeOnOff.Size = new System.Drawing.Size(300, 17);
            this.chkInputSimulationModeOnOff.TabIndex = 0;
            this.chkInputSimulationModeOnOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkInputSimulationModeOnOff.ToolTipIcon = null;
            this.chkInputSimulationModeOnOff.ToolTipText = "";
            this.chkInputSimulationModeOnOff.CheckStateChanged += new System.EventHandler(this.chkInputSimulationModeOnOff_Click);
            // 
            // txtPressureValue_Input
            // 
            this.txtPressureValue_Input.AcceptsReturn = false;
            this.txtPressureValue_Input.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPressureValue_Input.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPressureValue_Input.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPressureValue_Input.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPressureValue_Input.AutoSize = true;
            this.txtPressureValue_Input.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPressureValue_Input.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPressureValue_Input.CaptionLabel = "ENM_DEVICE_CODE_P_DP";
            this.txtPressureValue_Input.CaptionUnit = "";
            this.txtPressureValue_Input.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPressureValue_Input.CycleTimeText = 0;
            this.txtPressureValue_Input.CycleTimeUnit = 0;
            this.txtPressureValue_Input.HideSelection = true;
            this.txtPressureValue_Input.LabelTextId = "ENM_DEVICE_CODE_P_DP";
            this.txtPressureValue_Input.LeftLabel = 0;
            this.txtPressureValue_Input.LeftText = 160;
            this.txtPressureValue_Input.LeftUnit = 226;
            this.txtPressureValue_Input.Lines = new string[0];
            this.txtPressureValue_Input.Location = new System.Drawing.Point(45, 42);
            this.txtPressureValue_Input.MaxLength = 32767;
            this.txtPressureValue_Input.MaxLimt = "";
            this.txtPressureValue_Input.MinLimt = "";
            this.txtPressureValue_Input.Multiline = false;
            this.txtPressureValue_Input.Name = "txtPressureValue_Input";
            this.txtPressureValue_Input.ObjectNameDispVal = "";
            this.txtPressureValue_Input.ObjectNameText = "PT__PRESSURE_SIMULATION_VALUE";
            this.txtPressureValue_Input.ObjectNameUnit = "PT__SENSOR_UNIT";
            this.txtPressureValue_Input.PasswordChar = '\0';
            this.txtPressureValue_Input.ReadOnly = false;
            this.txtPressureValue_Input.RegisterStatusText = false;
            this.txtPressureValue_Input.RegisterStatusUnit = false;
            this.txtPressureValue_Input.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPressureValue_Input.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.txtPressureValue_Input.SetPrecision = System.Convert.ToByte(4);
            this.txtPressureValue_Input.ShowIcon = true;
            this.txtPressureValue_Input.Size = new System.Drawing.Size(327, 20);
            this.txtPressureValue_Input.SuppressResize = true;
            this.txtPressureValue_Input.TabIndex = 2;
            this.txtPressureValue_Input.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPressureValue_Input.TextWidth = 60;
            this.txtPressureValue_Input.ToolTipIcon = null;
            this.txtPressureValue_Input.ToolTipText = "TOOLTIP_SIMULATION_VALUE";
            this.txtPressureValue_Input.UnitTextId = "";
            this.txtPressureValue_Input.UseSystemPasswordChar = false;
            this.txtPressureValue_Input.VisibleLabel = true;
            this.txtPressureValue_Input.VisibleUnit = true;
            this.txtPressureValue_Input.WidthLabel = 130;
            this.txtPressureValue_Input.WidthUnit = 100;
            this.txtPressureValue_Input.WordWrap = true;
            // 
            // txtStaticPressure_Input
            // 
            this.txtStaticPressure_Input.AcceptsReturn = false;
            this.txtStaticPressure_Input.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStaticPressure_Input.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStaticPressure_Input.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtStaticPressure_Input.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtStaticPressure_Input.AutoSize = true;
            this.txtStaticPressure_Input.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtStaticPressure_Input.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtStaticPressure_Input.CaptionLabel = "SIMULATION_STATIC_PRES_VAL";
            this.txtStaticPressure_Input.CaptionUnit = "";
            this.txtStaticPressure_Input.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStaticPressure_Input.CycleTimeText = 0;
            this.txtStaticPressure_Input.CycleTimeUnit = 0;
            this.txtStaticPressure_Input.HideSelection = true;
            this.txtStaticPressure_Input.LabelTextId = "SIMULATION_STATIC_PRES_VAL";
            this.txtStaticPressure_Input.LeftLabel = 0;
            this.txtStaticPressure_Input.LeftText = 160;
            this.txtStaticPressure_Input.LeftUnit = 226;
            this.txtStaticPressure_Input.Lines = new string[0];
            this.txtStaticPressure_Input.Location = new System.Drawing.Point(45, 93);
            this.txtStaticPressure_Input.MaxLength = 32767;
            this.txtStaticPressure_Input.MaxLimt = "";
            this.txtStaticPressure_Input.MinLimt = "";
            this.txtStaticPressure_Input.Multiline = false;
            this.txtStaticPressure_Input.Name = "txtStaticPressure_Input";
            this.txtStaticPressure_Input.ObjectNameDispVal = "";
            this.txtStaticPressure_Input.ObjectNameText = "PT__STATIC_PR_SIMULATION_VALUE";
            this.txtStaticPressure_Input.ObjectNameUnit = "PT__STATIC_P_SENSOR_UNIT";
            this.txtStaticPressure_Input.PasswordChar = '\0';
            this.txtStaticPressure_Input.ReadOnly = false;
            this.txtStaticPressure_Input.RegisterStatusText = false;
            this.txtStaticPressure_Input.RegisterStatusUnit = false;
            this.txtStaticPressure_Input.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStaticPressure_Input.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.txtStaticPressure_Input.SetPrecision = System.Convert.ToByte(4);
            this.txtStaticPressure_Input.ShowIcon = true;
            this.txtStaticPressure_Input.Size = new System.Drawing.Size(327, 20);
            this.txtStaticPressure_Input.SuppressResize = true;
            this.txtStaticPressure_Input.TabIndex = 6;
            this.txtStaticPressure_Input.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStaticPressure_Input.TextWidth = 60;
            this.txtStaticPressure_Input.ToolTipIcon = null;
            this.txtStaticPressure_Input.ToolTipText = "TOOLTIP_SIMULATION_VALUE";
            this.txtStaticPressure_Input.UnitTextId = "";
            this.txtStaticPressure_Input.UseSystemPasswordChar = false;
            this.txtStaticPressure_Input.VisibleLabel = true;
            this.txtStaticPressure_Input.VisibleUnit = true;
            this.txtStaticPressure_Input.WidthLabel = 130;
            this.txtStaticPressure_Input.WidthUnit = 100;
            this.txtStaticPressure_Input.WordWrap = true;
            // 
            // chkStaticPressure_Input
            // 
            this.chkStaticPressure_Input.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkStaticPressure_Input.CaptionTextID = "";
            this.chkStaticPressure_Input.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkStaticPressure_Input.CheckBoxText = "";
            this.chkStaticPressure_Input.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkStaticPressure_Input.CycleTimeCheck = 0;
            this.chkStaticPressure_Input.Image = null;
            this.chkStaticPressure_Input.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkStaticPressure_Input.ImageList = null;
            this.chkStaticPressure_Input.Location = new System.Drawing.Point(6, 96);
            this.chkStaticPressure_Input.Name = "chkStaticPressure_Input";
            this.chkStaticPressure_Input.ObjectNameCheck = "PT__STATIC_PR_SIMULATION_ENABLE";
            this.chkStaticPressure_Input.RegisterStatus = false;
            this.chkStaticPressure_Input.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.NoIcon;
            this.chkStaticPressure_Input.ShowIcon = true;
            this.chkStaticPressure_Input.Size = new System.Drawing.Size(44, 14);
            this.chkStaticPressure_Input.TabIndex = 5;
            this.chkStaticPressure_Input.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkStaticPressure_Input.ToolTipIcon = null;
            this.chkStaticPressure_Input.ToolTipText = "";
            this.chkStaticPressure_Input.CheckStateChanged += new System.EventHandler(this.chkStaticPressure_Click);
            // 
            // txtSnsrTemperature_Input
            // 
            this.txtSnsrTemperature_Input.AcceptsReturn = false;
            this.txtSnsrTemperature_Input.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSnsrTemperature_Input.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSnsrTemperature_Input.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSnsrTemperature_Input.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSnsrTemperature_Input.AutoSize = true;
            this.txtSnsrTemperature_Input.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSnsrTemperature_Input.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSnsrTemperature_Input.CaptionLabel = "SIMULATION_SNSR_TMP_VAL";
            this.txtSnsrTemperature_Input.CaptionUnit = "";
            this.txtSnsrTemperature_Input.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSnsrTemperature_Input.CycleTimeText = 0;
            this.txtSnsrTemperature_Input.CycleTimeUnit = 0;
            this.txtSnsrTemperature_Input.HideSelection = true;
            this.txtSnsrTemperature_Input.LabelTextId = "SIMULATION_SNSR_TMP_VAL";
            this.txtSnsrTemperature_Input.LeftLabel = 0;
            this.txtSnsrTemperature_Input.LeftText = 160;
            this.txtSnsrTemperature_Input.LeftUnit = 226;
            this.txtSnsrTemperature_Input.Lines = new string[0];
            this.txtSnsrTemperature_Input.Location = new System.Drawing.Point(45, 68);
            this.txtSnsrTemperature_Input.MaxLength = 32767;
            this.txtSnsrTemperature_Input.MaxLimt = "";
            this.txtSnsrTemperature_Input.MinLimt = "";
            this.txtSnsrTemperature_Input.Multiline = false;
            this.txtSnsrTemperature_Input.Name = "txtSnsrTemperature_Input";
            this.txtSnsrTemperature_Input.ObjectNameDispVal = "";
            this.txtSnsrTemperature_Input.ObjectNameText = "PT__SENSOR_TEMP_SIMULATION_VALUE";
            this.txtSnsrTemperature_Input.ObjectNameUnit = "PT__TEMPERATURE_UNIT";
            this.txtSnsrTemperature_Input.PasswordChar = '\0';
            this.txtSnsrTemperature_Input.ReadOnly = false;
            this.txtSnsrTemperature_Input.RegisterStatusText = false;
            this.txtSnsrTemperature_Input.RegisterStatusUnit = false;
            this.txtSnsrTemperature_Input.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSnsrTemperature_Input.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.txtSnsrTemperature_Input.SetPrecision = System.Convert.ToByte(4);
            this.txtSnsrTemperature_Input.ShowIcon = true;
            this.txtSnsrTemperature_Input.Size = new System.Drawing.Size(327, 20);
            this.txtSnsrTemperature_Input.SuppressResize = true;
            this.txtSnsrTemperature_Input.TabIndex = 4;
            this.txtSnsrTemperature_Input.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSnsrTemperature_Input.TextWidth = 60;
            this.txtSnsrTemperature_Input.ToolTipIcon = null;
            this.txtSnsrTemperature_Input.ToolTipText = "TOOLTIP_SIMULATION_VALUE";
            this.txtSnsrTemperature_Input.UnitTextId = "";
            this.txtSnsrTemperature_Input.UseSystemPasswordChar = false;
            this.txtSnsrTemperature_Input.VisibleLabel = true;
            this.txtSnsrTemperature_Input.VisibleUnit = true;
            this.txtSnsrTemperature_Input.WidthLabel = 130;
            this.txtSnsrTemperature_Input.WidthUnit = 100;
            this.txtSnsrTemperature_Input.WordWrap = true;
            // 
            // chkSnsrTemperature_Input
            // 
            this.chkSnsrTemperature_Input.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkSnsrTemperature_Input.CaptionTextID = "";
            this.chkSnsrTemperature_Input.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSnsrTemperature_Input.CheckBoxText = "";
            this.chkSnsrTemperature_Input.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSnsrTemperature_Input.CycleTimeCheck = 0;
            this.chkSnsrTemperature_Input.Image = null;
            this.chkSnsrTemperature_Input.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSnsrTemperature_Input.ImageList = null;
            this.chkSnsrTemperature_Input.Location = new System.Drawing.Point(6, 71);
            this.chkSnsrTemperature_Input.Name = "chkSnsrTemperature_Input";
            this.chkSnsrTemperature_Input.ObjectNameCheck = "PT__SENSOR_TEMP_SIMULATION_ENABLE";
            this.chkSnsrTemperature_Input.RegisterStatus = false;
            this.chkSnsrTemperature_Input.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.NoIcon;
            this.chkSnsrTemperature_Input.ShowIcon = true;
            this.chkSnsrTemperature_Input.Size = new System.Drawing.Size(54, 14);
            this.chkSnsrTemperature_Input.TabIndex = 3;
            this.chkSnsrTemperature_Input.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSnsrTemperature_Input.ToolTipIcon = null;
            this.chkSnsrTemperature_Input.ToolTipText = "";
            this.chkSnsrTemperature_Input.CheckStateChanged += new System.EventHandler(this.chkSnsrTemperature_Click);
            // 
            // dtgLblCmbUnit1
            // 
            this.dtgLblCmbUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLblCmbUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLblCmbUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit1.CaptionLabel = null;
            this.dtgLblCmbUnit1.CaptionUnit = null;
            this.dtgLblCmbUnit1.ComboWidth = -16;
            this.dtgLblCmbUnit1.CycleTimeCombo = 0;
            this.dtgLblCmbUnit1.DataSource = null;
            this.dtgLblCmbUnit1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit1.DropDownHeight = 106;
            this.dtgLblCmbUnit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit1.DropDownWidth = 183;
            this.dtgLblCmbUnit1.Editable = true;
            this.dtgLblCmbUnit1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit1.FormatInfo = null;
            this.dtgLblCmbUnit1.FormattingEnabled = true;
            this.dtgLblCmbUnit1.IntegralHeight = true;
            this.dtgLblCmbUnit1.ItemHeight = 13;
            this.dtgLblCmbUnit1.LabelTextId = "";
            this.dtgLblCmbUnit1.LeftCombo = 22;
            this.dtgLblCmbUnit1.LeftLabel = 0;
            this.dtgLblCmbUnit1.LeftUnit = 12;
            this.dtgLblCmbUnit1.Location = new System.Drawing.Point(388, 111);
            this.dtgLblCmbUnit1.MaxDropDownItems = 8;
            this.dtgLblCmbUnit1.MaxLength = 0;
            this.dtgLblCmbUnit1.Name = "dtgLblCmbUnit1";
            this.dtgLblCmbUnit1.ObjectNameCombo = "";
            this.dtgLblCmbUnit1.ObjectNameUnit = "Unit";
            this.dtgLblCmbUnit1.RegisterStatusCombo = false;
            this.dtgLblCmbUnit1.RegisterStatusUnit = false;
            this.dtgLblCmbUnit1.SelectedIndex = -1;
            this.dtgLblCmbUnit1.SelectedItem = null;
            this.dtgLblCmbUnit1.SelectedValue = null;
            this.dtgLblCmbUnit1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NoIcon;
            this.dtgLblCmbUnit1.ShowIcon = true;
            this.dtgLblCmbUnit1.Size = new System.Drawing.Size(8, 21);
            this.dtgLblCmbUnit1.Sorted = false;
            this.dtgLblCmbUnit1.SuppressResize = false;
            this.dtgLblCmbUnit1.TabIndex = 2;
            this.dtgLblCmbUnit1.ToolTipIcon = null;
            this.dtgLblCmbUnit1.ToolTipText = "";
            this.dtgLblCmbUnit1.UnitTextId = "";
            this.dtgLblCmbUnit1.VisibleLabel = true;
            this.dtgLblCmbUnit1.VisibleUnit = true;
            this.dtgLblCmbUnit1.WidthLabel = -8;
            this.dtgLblCmbUnit1.WidthUnit = -2;
            // 
            // chkPressureValue_Input
            // 
            this.chkPressureValue_Input.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkPressureValue_Input.CaptionTextID = "";
            this.chkPressureValue_Input.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPressureValue_Input.CheckBoxText = "";
            this.chkPressureValue_Input.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPressureValue_Input.CycleTimeCheck = 0;
            this.chkPressureValue_Input.Image = null;
            this.chkPressureValue_Input.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkPressureValue_Input.ImageList = null;
            this.chkPressureValue_Input.Location = new System.Drawing.Point(6, 44);
            this.chkPressureValue_Input.Name = "chkPressureValue_Input";
            this.chkPressureValue_Input.ObjectNameCheck = "PT__PRESSURE_SIMULATION_ENABLE";
            this.chkPressureValue_Input.RegisterStatus = true;
            this.chkPressureValue_Input.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.NoIcon;
            this.chkPressureValue_Input.ShowIcon = true;
            this.chkPressureValue_Input.Size = new System.Drawing.Size(54, 14);
            this.chkPressureValue_Input.TabIndex = 1;
            this.chkPressureValue_Input.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPressureValue_Input.ToolTipIcon = null;
            this.chkPressureValue_Input.ToolTipText = "";
            this.chkPressureValue_Input.CheckStateChanged += new System.EventHandler(this.chkPressureValue_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(633, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblWindowName.Location = new System.Drawing.Point(6, 2);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(610, 17);
            this.lblWindowName.TabIndex = 0;
            this.lblWindowName.Text = "DTM_SIMULATION";
            // 
            // Simulation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Simulation";
            this.Size = new System.Drawing.Size(808, 646);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvwSimulationTree)).EndInit();
            this.tvwSimulationTree.ResumeLayout(false);
            this.pnlControls.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.grpDataSimulation.ResumeLayout(false);
            this.grpOutputSimulation.ResumeLayout(false);
            this.grpOutputSimulation.PerformLayout();
            this.grpInputSimulation.ResumeLayout(false);
            this.grpInputSimulation.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
