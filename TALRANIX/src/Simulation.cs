using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using SYDENIX;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;

namespace TALRANIX
{
    #region Class Simulation

    /// <summary>
    /// The Class Simulation.
    /// Signature   :   public sealed partial class Simulation : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    /// </summary>
    public sealed partial class Simulation : UserControl, IDtmActiveXControl, DRAVEVIO.DTM500.Library.IView, DRAVEVIO.DTM500.Library.IResource, DRAVEVIO.DTM500.Library.IContextHelp
    {
        #region Variables
        /// <summary>
        /// The Name of the Component used for Logging.
        /// </summary>
        private string strComponentName="Simulation";

        /// <summary>
        /// Variable of type DTGSVItems to encapsulate Invoke Layer 4 commands.
        /// </summary>
        private DTGSVItems objSvItems;
        /// <summary>
        /// String to Store the InputSimulation.
        /// </summary>
        private string strInputSimulation;
        /// <summary>
        /// String to store the OutPutSimulation.
        /// </summary>
        private string strOutputSimulation;
        /// <summary>
        /// String to store the Separator.
        /// </summary>
        private string strSeparator;

        /// <summary>
        /// String to store the Simulation.
        /// </summary>
        private string strSimulation;

        /// <summary>
        /// Handle to the Interface IFDTManagerCallback.
        /// </summary>
        private IFDTManagerCallback objFDTManagerRef;

        /// <summary>
        /// A String for store control names.
        /// </summary>
        private string strControlName;

        /// <summary>
        /// Handle to Interface IAlwaysView.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Handle to the Interface IDlg.
        /// </summary>
        private IDlg objDlg;

        /// <summary>
        /// A String to store the InvokeId.
        /// </summary>
        private string strInvokeID;
        /// <summary>
        /// A Boolean for checking whether resource has been disposed.
        /// </summary>
        private bool blnDisposed;
        /// <summary>
        /// Handle to the Interface IAppletItemManager.
        /// </summary>
        private IAppletItemManager objAppletItemManager;
        /// <summary>
        /// Handle to the Interface IView.
        /// </summary>
        private IView objIView;
        /// <summary>
        /// Hnadle to the class DTGSequenceManager
        /// </summary>
        /// 
        private DTGSequenceManager objSequenceManager;
        /// <summary>
        /// String to store the FlowCalc.
        /// </summary>
        private string strSimulateFlowCalc;

        /// <summary>
        /// String to Store the InputValue.
        /// </summary>
        private String strSimulateInputValue;

        /// <summary>
        /// String to store the OutputValue.
        /// </summary>
        private String strSimulateOutputValue;
        /// <summary>
        /// Object of Class CultureInfo as a variable.
        /// </summary>
        /// <example>
        /// Definition:  internal CultureInfo objCurrentFrameCulture
        /// </example>
        internal global::System.Globalization.CultureInfo objCurrentFrameCulture;

        /// <summary>
        /// Hnadle to the class DTGRecordManager
        /// </summary>
        private DTGRecordManager objRecordMgr;

        /// <summary>
        /// A Boolean for checking whether OK or cancel Clicked.
        /// </summary>
        private bool blnOKCancelClicked;
        /// <summary>
        /// Flag to check whether PDP Pressure value has been modified.
        /// </summary>
        private double dblPdpPressureOldValue;

        /// <summary>
        /// Flag to check whether Static Pressure value has been modified.
        /// </summary>
        private double dblStaticPressureOldValue;

        /// <summary>
        /// Flag to check whether Snsr Temperature value has been modified.
        /// </summary>
        private double dblSensorTempOldValue;
        /// <summary>
        /// A Integer variables for check whether PDP Pressure Mode checked
        /// </summary>
        private int intPdpPressureModeChecked;

        /// <summary>
        /// A Integer variables for check whether Static Pressure Mode checked
        /// </summary>
        private int intStaticPressureModeChecked;

        /// <summary>
        /// A Integer variables for check whether Sensor Temperature Mode checked
        /// </summary>
        private int intSensorTempModeChecked;

        /// <summary>
        /// A Integer variables for check whether outpu PDP Pressure Mode checked
        /// </summary>
        private int intOutPdpPressureModeChecked;

        /// <summary>
        /// A Integer variables for check whether outpu Static Pressure Mode checked
        /// </summary>
        private int intOutStaticPressureModeChecked;
        /// <summary>
        /// A Integer variables for check whether outpu Sensor Temperature Mode checked
        /// </summary>
        private int intOutSensorTempModeChecked;

        /// <summary>
        /// A Integer variables for check whether Input PDP Pressure Mode checked
        /// </summary>
        private int intInputSimulationMode = 0;

        /// <summary>
        /// A Integer variables for check whether  output  PDP Pressure Mode checked
        /// </summary>
        private int intOutputSimulationMode = 0;

        /// <summary>
        /// The context help index of this view.
        /// </summary>
        ///
        private int intHelpIndex = 1158;

        ///<summary>
        /// Caption for the simultion message box during OK
        /// </summary>
        private string strSimulationCaption;
        ///<summary>
        /// Caption for the terminate simulation message box during OK
        /// </summary>
        private string strTerminateSimulation;
        /// <summary>
        /// Handle to the object DlgHelp in PASAV.
        /// </summary>
        private IDlgHelp objHelp;
        /// <summary>
        /// Integer variable to hold AI1 out status value
        /// </summary>
        private int intAI1OutStatus;

        /// <summary>
        /// Integer variable to hold AI2 out status value
        /// </summary>
        private int intAI2OutStatus;

        /// <summary>
        /// Integer variable to hold AI3 out status value
        /// </summary>
        private int intAI3OutStatus;
        /// <summary>
        /// Flag whether the FDT frame is locked.
        /// </summary>
        private bool blnFdtLocked;

        /// <summary>
        /// Flag whether static pressure is allowed
        /// </summary>
        private bool blnShowStaticPressure;

        private string strSimulationReadSeq;
        private string strWriteAllSimulationSeq;
        private string strWriteOutputSimulationSeq;
        private string strWriteInputSimulationSeq;
        private Collection<string> strDownloadSequences;
        private string strCurrentSequence;

        /// <summary>
        /// Flags to suppress the simulation check box events.
        /// </summary>
        bool blnDontExecuteInputSimCheckEvent;
        bool blnDontExecuteOutputSimCheckEvent;

        /// <summary>
        /// Handle of the applet item for the FDT invoke id.
        /// </summary>
        private int intFDTInvokeIdHdl = -1;

        /// <summary>
        /// Handle of the applet item for the FDT operation.
        /// </summary>
        private int intFDTOperationHdl = -1;

        /// <summary>
        /// Handle of the applet item for the FDT ActiveX view name.
        /// </summary>
        private int intFDTActiveXViewNameHdl = -1;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGHeaderBar dtgHeaderBar1;
        private DTGStatusBar dtgStatusBar1;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private Panel panel2;
        private DTGButtonControl dtgButtonControl1;
        private Label lblWindowName;
        private RadTreeView tvwSimulationTree;
        private Panel pnlControls;
        private Panel panel3;
        private DTGCheckBox chkInputSimulationModeOnOff;
        private GroupBox grpDataSimulation;
        private ToolTip toolTip1;
        private GroupBox grpInputSimulation;
        private DTGLabelTextUnit txtStaticPressure_Input;
        private DTGCheckBox chkStaticPressure_Input;
        private DTGLabelTextUnit txtSnsrTemperature_Input;
        private DTGCheckBox chkSnsrTemperature_Input;
        private DTGLblCmbUnit dtgLblCmbUnit1;
        private DTGLabelTextUnit txtPressureValue_Input;
        private DTGCheckBox chkPressureValue_Input;
        private GroupBox grpOutputSimulation;
        private DTGLblCmbUnit cboSnsrTempStatus_Output;
        private DTGCheckBox chkOutputSimulationModeOnOff;
        private DTGLblCmbUnit cboStaticPressStatus_Output;
        private DTGLblCmbUnit cboPressure_Stat_Output;
        private DTGLabelTextUnit txtStaticPressure_Output;
        private DTGLabelTextUnit txtSnsrTemperature_Output;
        private DTGCheckBox chkSnsrTemperature_Output;
        private DTGLblCmbUnit dtgLblCmbUnit2;
        private DTGLabelTextUnit txtPressureValue_Output;
        private DTGCheckBox chkPressureValue_Output;
        private DTGCheckBox chkStaticPressure_Output;
        private Button button1;

        #endregion Controls

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the Simulation class.
        /// </summary>
        /// <example>
        /// <code>
        ///    Simulation objSimulation = new Simulation();
        /// </code>
        /// Definition:  public Simulation()
        /// </example>
        public Simulation()
        {
           
            InitializeComponent();
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(this.IdentficationToolStripMenuItem_Click);
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(this.NavigationToolStripMenuItem_Click);
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(this.ToolBarToolStripMenuItem_Click);
            this.dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(this.HelpDTMToolStripMenuItem_Click);
            this.dtgHeaderBar1.HelpButtonClick += new EventHandler(this.HelpDTMToolStripMenuItem_Click);
            this.splitContainer1.Panel1Collapsed = true;
            this.dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            
            this.dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            
            this.dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(this.AboutToolStripMenuItem_Click);
            this.dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(this.CloseToolStripMenuItem_Click);
            dtgHeaderBar1.PrintButtonClick += new EventHandler(this.dtgHeaderBar1_PrintButtonClick);
            dtgHeaderBar1.PrintToolStripMenuItem.Click += new EventHandler(this.dtgHeaderBar1_PrintButtonClick);

            objHelp = new DlgHelp();

            this.HelpRequested += new HelpEventHandler(this.HelpDTMToolStripMenuItem_Click);

            strDownloadSequences = new Collection<string>();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Destroys this instance.
        /// </summary>
        /// <returns></returns>
        #region IView Members
        ViewResult IView.Destroy()
        {
            this.Cleanup();
            return ViewResult.vrOK;
        }
        /// <summary>
        /// Hides this instance.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            return ViewResult.vrOK;
        }
        #endregion

        /// <summary>
        /// Function to notifychanged event.
        /// </summary>
        /// <param name="lAppletItemHandle">The l applet item handle.</param>
        /// <param name="bShadowValue">if set to <c>true</c> [b shadow value].</param>
        /// <param name="lStateInfo">The l state info.</param>
        /// <param name="lUserlong">The l userlong.</param>
        /// <returns></returns>
        /// <example>
        /// <code>
        /// ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong);
        /// </code>
        /// Definition:  ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        /// </example>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {

                if (lStateInfo == 0)
                {
                    return ViewResult.vrOK;
                }
                if (objSvItems == null)
                {
                    return ViewResult.vrFail;
                }
                if ((lStateInfo & 8) != 0)
                {
                    return ViewResult.vrOK;
                }
                if ((lStateInfo & 16) != 0)
                {
                    return ViewResult.vrOK;
                }

                DTGSVItem objSvItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objSvItem == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItem ");
                    return ViewResult.vrFail;
                }

                object varAppItemValue = objSvItems.GetItemCurrentValue(objSvItem);
                switch (objSvItem.ItemName)
                {
                    case "&&private_Fdt&&Locked":
                        blnFdtLocked = Convert.ToBoolean(objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke(new MethodInvoker(() => { if (!this.IsDisposed) this.ApplyUserAccess(); }));
                        }
                        else
                        {
                            this.ApplyUserAccess();
                        }
                        break;
                    case "&&private&&Connect":
                        ConnectState isapmconnected = (ConnectState)Convert.ToInt16(varAppItemValue, objCurrentFrameCulture);

                        if (isapmconnected == ConnectState.cstOnline)
                        {
                            this.Enabled = true;
                            dtgHeaderBar1.EnableButtonDevice = true;
                            dtgHeaderBar1.EnableFromDeviceButton = true;
                            dtgHeaderBar1.EnableToDeviceButton = true;
                        }
                        else
                        {
                            dtgHeaderBar1.EnableToDeviceButton = false; 
                            dtgHeaderBar1.EnableFromDeviceButton = false;
                            dtgHeaderBar1.EnableButtonDevice = false;
                            this.Enabled = false; 
                        }
                        break;
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        if (Convert.ToBoolean(varAppItemValue, objCurrentFrameCulture))
                        {
                            objSvItems.CloseActivex(strInvokeID);
                        }
                        break;

                    default:
                        switch (objSvItem.ItemType)
                        {
                            case DTGSVItemType.Sequence:
                                {
                                    DTGSequence objSequence = objSequenceManager.GetSequenceByIdentifier(objSvItem.ItemName);
                                    if (objSequence != null)
                                    {
                                        objSequence.RaiseEvent(objSvItem.ItemName, varAppItemValue, lStateInfo, bShadowValue);
                                    }
                                }
                                break;
                            case DTGSVItemType.Record:
                                {
                                    DTGRecord objRecord = objRecordMgr.GetRecordByIdentifier(objSvItem.ItemName);
                                    if (objRecord != null)
                                    {
                                        objRecord.RaiseEvent(objSvItem.ItemName, varAppItemValue, lStateInfo, bShadowValue);
                                    }
                                }
                                break;
                        }
                        break;
                }

            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
                return ViewResult.vrFail;
            }
            return ViewResult.vrOK;
        }
        /// <summary>
        /// Function to Set Applet Item Manag Ref.
        /// </summary>
        /// <param name="lViewHandle">The l view handle.</param>
        /// <param name="clsAppletItemManager">The CLS applet item manager.</param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            ViewResult objViewResult = ViewResult.vrFail;
            #region Instantiating the ManageItem Objects
            objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            objSequenceManager = new DTGSequenceManager(objSvItems);
            objDlg = Dlg.GetInstance;
            
            objAppletItemManager = clsAppletItemManager;
            objRecordMgr = new DTGRecordManager(objSvItems);
            #endregion
            RegisterUnregisterObjects(lViewHandle);
            if (!objSvItems.RegisterFDTItems())
                return objViewResult;

            RegisterNotifyObjects();
            return ViewResult.vrOK;
        }
        /// <summary>
        /// Function to handle show event.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            return ViewResult.vrOK;
        }
        #region IContexHelp member
        int IContextHelp.ContextHelpID
        {
            get { return intHelpIndex; }
        }

        #endregion

        /// <summary>
        /// Function to forward the inovke id,Operation and FDT ActiveView name from the FDT Applet.
        /// </summary>
        /// <param name="invokeId">The invoke id.</param>
        /// <param name="functionCall">The function call.</param>
        /// <param name="dtm">The DTM.</param>
        /// <returns></returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            bool blnResult;
            try
            {
                objFDTManagerRef = dtm as IFDTManagerCallback;
                blnResult = false;

                IDTMStartAlwaysCallback objStartAlways = objFDTManagerRef.FetchStartAlwaysView();
                objAlwaysView = (IAlwaysView)objStartAlways;
                objIView = this;
                blnResult = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                if (!blnResult)
                {
                    DebugTrace.LogError(strComponentName, "Returning since not registered.");
                    return false;
                }

                CalCommonObjects.FetchAlwaysView = objAlwaysView;

                objAppletItemManager = objFDTManagerRef.FetchAppletItemmanager();
                blnShowStaticPressure = IsStaticPressureAllowed();
                ApplyRules();
                dtgCtrlItemHandler1.Register(objAppletItemManager, this);

                GeneralCodes aRet = objAppletItemManager.fncStartFormbyRef(ref objIView, "TALRANIX.Simulation");
                if (aRet != GeneralCodes.OK)
                    return false;


                strInvokeID = invokeId;
                TreeHelper.objAlwaysView = objAlwaysView;
                TreeHelper.objSVItems = objSvItems;
                if (InvokeRequired)
                {
                    BeginInvoke((MethodInvoker)PerformGUIOperations);
                }
                else
                {
                    PerformGUIOperations();
                }
                if (InvokeRequired)
                {
                    BeginInvoke((MethodInvoker)(() => this.button1_Click(this, new EventArgs())));
                }
                else
                {
                    button1_Click(this, new EventArgs());
                }
                
                if (!InvokeRequired)
                {
                    this.Size = new Size(758, 644);
                }
                
                return true; 
            }
            catch (NullReferenceException NullRef)
            {
                CloseOnError(NullRef);
                return false;
            }
        }

        /// <summary>
        /// Function to simulation read completion.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SYDENIX.CustomEventArgs"/> instance containing the event data.</param>
        /// 

        private void objAlwaysView_OnSimulationReadSequenceComplete(object sender, CustomEventArgs e)
        {
            if (objAlwaysView == null)
                return;

            if(InvokeRequired)
            {
                BeginInvoke((MethodInvoker)IsSimulationActive);
            }
            else
            {
                IsSimulationActive();
            }
            RegisterRecords();
            RegisterRecordEvents();
            objAlwaysView.CallFDTItemListChanged();
        }

        /// <summary>
        /// Function to simulation Download completion.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SYDENIX.CustomEventArgs"/> instance containing the event data.</param>
        /// 
        /// 

        private void objAlwaysView_OnSimulationDownloadSequenceComplete(object sender, CustomEventArgs e)
        {
            if (strDownloadSequences == null || objAlwaysView == null)
                return;

            strDownloadSequences.Remove(e.SequenceName);
            
            if(strDownloadSequences.Count>0)
            {
                DownloadToDevice(strDownloadSequences[0], false);
                return;
            }

            this.objAlwaysView.CommunicationActive = false;

            if (blnOKCancelClicked)
                objSvItems.CloseActivex(strInvokeID);
        }
        /// <summary>
        /// Function to set close false on clicking other DTM buttons.
        /// </summary>
        /// <returns></returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            
            if (!objAlwaysView.IsConnected)
            {
                Cleanup();
                return true;
            }

            if (!blnOKCancelClicked)
            {
                if (chkInputSimulationModeOnOff.Checked || chkOutputSimulationModeOnOff.Checked)
                {
                    objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_ACT_TRM_SIMULATION"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_SIMULATION"), string.Empty, 0);
                    CloseSimulation();
                }
            }

            blnOKCancelClicked = true;
            dtgCtrlItemHandler1.CommitDataChanges();
            Cleanup();

            return true;
        }

        #region Event Handler Methods

        private void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
        {
            GeneralCodes aRet = GeneralCodes.MSG_NOT_HANDLED;
            IView objViews = new DTMPrintView();
            aRet = objAppletItemManager.fncRegisterView(objViews);
            if (aRet == GeneralCodes.OK)
                objViews.Show();
        }

        /// <summary>
        /// Function to Put object values
        /// </summary>
        /// <param name="objectName">Name of the object.</param>
        /// <param name="Value">The value.</param>
        /// <param name="dataType">Type of the data.</param>
        /// <param name="blnShadow">if set to <c>true</c> [BLN shadow].</param>
        /// <returns></returns>
        /// <example>
        /// <code>
        ///GeneralCodes PutObjectValue(string objectName, object Value, DataTypeId dataType,bool blnShadow)
        /// </code>
        /// Definition:  GeneralCodes PutObjectValue(string objectName, object Value, DataTypeId dataType,bool blnShadow)
        /// </example>
        private GeneralCodes PutObjectValue(string objectName, object Value, DataTypeId dataType, bool blnShadow)
        {
            GeneralCodes aRet = GeneralCodes.OBJECT_NOT_FOUND;

            try
            {
                if (!string.IsNullOrEmpty(objectName))
                {
                    if (objSvItems != null)
                    {
                        if (objSvItems.GetItemByName(objectName) == null)
                        {
                            objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Normal);
                        }
                        aRet = objSvItems.PutItemValue(objectName, Value);
                    }
                }

                objSvItems.UnRegister(objSvItems.GetItemByName(objectName));

            }
            catch (System.NullReferenceException e)
            {
                DebugTrace.LogError(strComponentName, e.Message);
            }

            return aRet;

        }
        /// <summary>
        /// Function to Get object values
        /// </summary>
        /// <param name="objectName">Name of the object.</param>
        /// <param name="dataType">Type of the data.</param>
        /// <param name="blnShadow">if set to <c>true</c> [BLN shadow].</param>
        /// <param name="blnGetOldValue">if set to <c>true</c> [BLN get old value].</param>
        /// <returns></returns>
        /// <example>
        /// <code>
        ///object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow, bool blnGetOldValue)
        /// </code>
        /// Definition:  object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow, bool blnGetOldValue)
        /// </example>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow, bool blnGetOldValue)
        {
            object Value = new object();
            try
            {
                if (!string.IsNullOrEmpty(objectName))
                {
                    if (objSvItems != null)
                    {
                        if (objSvItems.GetItemByName(objectName) == null)
                        {
                            objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Normal);
                        }
                        if (blnGetOldValue)
                        {
                            Value = objSvItems.GetItemOldValue(objectName);
                        }
                        else
                        {
                            Value = objSvItems.GetItemCurrentValue(objectName);
                        }

                        objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
                    }

                }
            }
            catch (System.NullReferenceException e)
            {
                DebugTrace.LogError(strComponentName, e.Message);
            }

            return Value;

        }


        /// <summary>
        /// Function to register the all the AppletItems for Notification.
        /// </summary>
        /// <example>
        /// <code>
        ///GeneralCodes RegisterNotifyObjects();
        /// </code>
        /// Definition:  private void RegisterNotifyObjects()
        /// </example>
        private void RegisterNotifyObjects()
        {
            if (null == objSvItems.Register(DataTypeId.dtInteger, "InputSimulationModeEnable", false, DTGSVItemType.Normal))
            {
                DebugTrace.LogError(strComponentName, "Failed to Register InputSimulationModeEnable");
            }
            if (null == objSvItems.Register(DataTypeId.dtInteger, "OutputSimulationModeEnable", false, DTGSVItemType.Normal))
            {
                DebugTrace.LogError(strComponentName, "Failed to Register OutputSimulationModeEnable");
            }
            if (null == objSvItems.Register(DataTypeId.dtInteger, "&&private&&Connect", false, DTGSVItemType.Normal))
            {
                DebugTrace.LogError(strComponentName, "Failed to Register &&private&&Connect");
            }
            if (null == objSvItems.Register(DataTypeId.dtBoolean, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Normal))
            {
                DebugTrace.LogError(strComponentName, "Failed to Register &&private&&PreparetoReleaseComm");
            }
            if (null == objSvItems.Register(DataTypeId.dtBoolean, "&&private&&PreparetoRelease", false, DTGSVItemType.Normal))
            {
                DebugTrace.LogError(strComponentName, "Failed to Register &&private&&PreparetoRelease");
            }
            if (null == objSvItems.Register(DataTypeId.dtBoolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Normal))
            {
                DebugTrace.LogError(strComponentName, "Failed to Register the Private Applet Item FDT LOCKED");
            }

        }

        /// <summary>
        /// Function to Register the Appletitems and track the state Changes etc.
        /// </summary>
        /// <param name="viewHandle">The view handle.</param>
        /// <example>
        /// <code>
        /// RegisterUnregisterObjects(viewHandle);
        /// </code>
        /// Definition:  private void RegisterUnregisterObjects(int viewHandle)
        /// </example>
        private void RegisterUnregisterObjects(int viewHandle)
        {
            GeneralCodes aRet = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, viewHandle, ref intFDTInvokeIdHdl, 0, 0);
            if (aRet != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
            }
            else
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTInvokeIdHdl, false);

            aRet = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, viewHandle, ref intFDTActiveXViewNameHdl, 0, 0);
            if (aRet != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
            }
            else
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTActiveXViewNameHdl, false);

            aRet = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, viewHandle, ref intFDTOperationHdl, 0, 0);
            if (aRet != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
            }
            else
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTOperationHdl, false);
        }

        private void ApplyUserAccess()
        {
            blnFdtLocked = Convert.ToBoolean(objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);

            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;

            if (blnFdtLocked)
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
            }
            else
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CANCEL");
            }

            switch (objAlwaysView.UserLevel)
            {
                case SV4USER.eOperator:
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                    dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
                case SV4USER.eMaintainance:
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;

            }


        }
        #endregion Event Handler Methods
        #region Simulation
      private void SimulationRead()
        {
            
            if (objAlwaysView.IsConnected)
            objAlwaysView.ForceSequence(strSimulationReadSeq);
            
        }
        #endregion
 #endregion Methods
    }
    #endregion Class Simulation
}
