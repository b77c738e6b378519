using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using SYDENIX;

namespace TALRANIX
{
    public sealed partial class WriteProtection : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Data members

        private DTGSVItems objSVItems;
        private IFDTManagerCallback objFDTManagerRef;
        private IAlwaysView objAlwaysView;
        private string strInvokeID;
        private bool blnDisposed;
        private IAppletItemManager objAppletItemManager;
        private IView objIView;
        private IDlgHelp objHelp;
        private bool blnFdtLocked;
        private bool blnIsConnected;
        private Dlg objDlg;
        private string strComponentName = "Extras";
        private int intFDTInvokeIdHdl = -1;
        private int intFDTOperationHdl = -1;
        private int intFDTActiveXViewNameHdl = -1;
        private int intContextHelpId = 1189;
        #endregion

        #region Constructor
        public WriteProtection()
        {
            InitializeComponent();

            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(IdentficationToolStripMenuItem_Click);
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(NavigationToolStripMenuItem_Click);
            //Default check state for Navigation Tree and Identification control in View menu
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(ToolBarToolStripMenuItem_Click);
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(HelpDTMToolStripMenuItem_Click);
            dtgHeaderBar1.HelpButtonClick += new EventHandler(HelpDTMToolStripMenuItem_Click);
            //Setting Default Values
            splitContainer1.Panel1Collapsed = true;

            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;

            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            dtgHeaderBar1.EnableButtonOptions = false;
            dtgHeaderBar1.VisibleButtonOptions = false;
            //Load Ihelp object to show help file
            objHelp = new DlgHelp();
            this.HelpRequested += new HelpEventHandler(HelpDTMToolStripMenuItem_Click);
            dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(AboutToolStripMenuItem_Click);
            dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(CloseToolStripMenuItem_Click);
            dtgHeaderBar1.PrintButtonClick += new System.EventHandler(dtgHeaderBar1_PrintButtonClick);
            dtgHeaderBar1.PrintToolStripMenuItem.Click += new System.EventHandler(dtgHeaderBar1_PrintButtonClick);
        }
        #endregion
        #region Events

        #region HEADERBAR EVENTS
        /// <summary>
        ///This Event is used to register a print dtm view.
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">event object</param>
        private void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
        {
            GeneralCodes eReturn = GeneralCodes.GENERAL_FAIL;
            IView objDTMView = new DTMPrintView();
            eReturn = objAppletItemManager.fncRegisterView(objDTMView);
            if (eReturn == GeneralCodes.OK)
            {
                objDTMView.Show();
            }
        }
        /// <summary>
        /// This event is used to close the dtm
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">event object</param>
        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dtgCtrlItemHandler1.DiscardDataChanges();
            objSVItems.CloseActivex(strInvokeID);
        }
        /// <summary>
        /// This event is used to request the about dialog through the invoke id, view name and operation handles
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">event object</param>
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GeneralCodes eRet = objAppletItemManager.fncPutStringValue(intFDTInvokeIdHdl, strInvokeID);

            if (eRet != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.ERROR, objAlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));
            }
            eRet = objAppletItemManager.fncPutStringValue(intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (eRet != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.ERROR, objAlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));
            }
            eRet = objAppletItemManager.fncPutStringValue(intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (eRet != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.ERROR, objAlwaysView.LoadResString("FDTOperationHdl_FAILED"));
            }
        }
        /// <summary>
        /// Handles the Tool Bar submenu click event of main menu 
        /// and show tool bar on dtm user interface
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">event object</param>
        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHeaderBar();
        }
        /// <summary>
        ///  Handles the Identification submenu click event of main menu 
        ///  and show identification toolstrip on dtm user interface
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">event object</param>
        private void IdentficationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
                dtgHeaderBar1.CheckIdentificationButton = true;
            else
                dtgHeaderBar1.CheckIdentificationButton = false;

            ShowHeaderBar();
        }

        /// <summary>
        /// Shows the HeaderBar
        /// </summary>
        /// <remarks>
        /// This method is used to determine the display of status bar items, 
        /// as per the check-box state of Identification sub-menu on View menu option
        /// as per CI_0705_R01.1_2.0
        /// </remarks>
        private void ShowHeaderBar()
        {
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)// when Tool Bar is checked
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)//when Identification is checked
                {
                    //whenever there is change in  in the Identification of the dtm
                    dtgHeaderBar1.ShowMenuAndIdent = false;
                }
                else
                    dtgHeaderBar1.ShowMenuAndTool = true;
            }
            else
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked) //when Identification is unchecked
                    dtgHeaderBar1.ShowOnlyMenuBar = true;
                else
                    dtgHeaderBar1.ShowMenuAndIdent = true;
            }
        }

        /// <summary>
        /// Triggered when clicked on Identification button on header bar
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">event object</param>
        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            //Called when click on Identification button
            if (dtgHeaderBar1.CheckIdentificationButton)
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            else
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            ShowHeaderBar();
        }
        /// <summary>
        /// Handles the Navigation click event of main menu 
        /// and show or hide navigation control and align the control on dtm user interface
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">event object</param>
        private void NavigationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;

            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                splitContainer1.Panel1Collapsed = true;
            }
        }
        /// <summary>
        /// Triggered when clicked on Navigation button on header bar
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">event object</param>
        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                splitContainer1.Panel1Collapsed = true;
            }
        }
        /// <summary>
        /// Used to trigger indivisual help for dtm
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">event object</param>
        private void HelpDTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string helpFile = objSVItems.FetchHelpFileName();
            if (helpFile.Length == 0)
            {
                DebugTrace.LogError(strComponentName, "No Help file specified");
                return;
            }
            objHelp.ShowHelp(this, objAlwaysView.GetCountryCode, helpFile);
        }
        #endregion
        #region Cleanup, Close methods And Apply User rights

        /// <summary>
        ///To unsubscribe registered Events and to dispose all components
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Avoid cleanup when the object is already disposed else it will result in exceptions
                if (blnDisposed)
                {
                    return;
                }
                if (dtgCtrlItemHandler1 != null)
                {
                    // Unregister the items registered with CTLItemHandler
                    dtgCtrlItemHandler1.UnRegister();
                }
                // Unregister the Registered SVItems
                if (objSVItems != null)
                {
                    objSVItems.AppletItemManager.fncUnRegisterView(this);
                    objSVItems.Dispose();
                    objSVItems = null;
                }
                if (objAlwaysView != null)
                {
                    objAlwaysView.CultureChanged -= new EventHandler<CustomEventArgs>(this.objAlwaysView_CultureChanged);
                }
                objFDTManagerRef = null;
                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
            finally
            {
                if (objSVItems != null)
                {
                    objSVItems.AppletItemManager.fncUnRegisterView(this);
                    objSVItems.Dispose();
                    objSVItems = null;
                }
            }
        }
        /// <summary>
        /// To Close Activex in case of null reference exception and Error Handling
        /// </summary>
        /// <param name="ex">Object of NullReferenceException</param>
        private void CloseOnError(NullReferenceException ex)
        {
            if (objDlg == null)
                objDlg = Dlg.GetInstance;
            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.CRITICAL, objAlwaysView != null ? objAlwaysView.LoadResString("DTM_FATAL_ERROR") : ex.Message);
            dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
            DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
        }
        /// <summary>
        /// To Save Changes in case of Clicking on ok button and to close activex
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">event object</param>
        private void dtgButtonControl1_OkButtonClick(object sender, System.EventArgs e)
        {
            DataState stateData = dtgCtrlItemHandler1.ControlDataModifiedStatus();
            SaveChanges();
            if (stateData != DataState.VALIDATIONFAIL)
            {
                objSVItems.CloseActivex(strInvokeID);
            }
        }
        /// <summary>
        /// To save settings in case apply button is being clicked
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">event object</param>
        private void dtgButtonControl1_ApplyButtonClick(object sender, System.EventArgs e)
        {
            SaveChanges();
        }
        /// <summary>
        /// To save changes if any change exist
        /// In case of connection exist it will start the sequence 
        /// </summary>
        private void SaveChanges()
        {
            DataState stateData = dtgCtrlItemHandler1.ControlDataModifiedStatus();
            switch (stateData)
            {
                case DataState.VALIDATIONFAIL:
                    {
                        if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_MBOX_INVALIDDATA"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, default(MessageBoxOptions), objAlwaysView.LoadResString("DTM_INVALID_DATA"), string.Empty, 0) == System.Windows.Forms.DialogResult.Yes)
                        {
                            //Discard the data Change

                            dtgCtrlItemHandler1.DiscardDataChanges();
                            objSVItems.CloseActivex(strInvokeID);

                        }
                        break;
                    }
                case DataState.MODIFIED:
                    {
                        dtgCtrlItemHandler1.CommitDataChanges();
                        // After updating parameter in DB, Call sequence to write data in Device
                        if (objAlwaysView.IsConnected)
                        {
                            GeneralCodes eReturn = GeneralCodes.GENERAL_FAIL;
                            eReturn = objAlwaysView.ForceSequence("WriteProtection_Write");
                            if (eReturn != GeneralCodes.OK)
                            {
                                DebugTrace.LogError(strComponentName, " Error in Starting Sequence");
                            }
                        }
                        break;
                    }
            } //switch (stateData)
        }
        /// <summary>
        /// To discard changes in case of clicking on cancel button and to close activex
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">event object</param>
        private void dtgButtonControl1_CancelButtonClick(object sender, System.EventArgs e)
        {
            try
            {
                //Don't do any operation.
                dtgCtrlItemHandler1.DiscardDataChanges();
                objSVItems.CloseActivex(strInvokeID);
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Error occured in dtgButtonControl1_CancelButtonClick:" + ex.Message);
            }
        }

        /// <summary>
        /// Apply dtm rights for respective roles
        /// </summary>
        private void ApplyUserAccess()
        {
            blnFdtLocked = Convert.ToBoolean(objSVItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = !blnFdtLocked;
            switch(objAlwaysView.UserLevel)
            {
                case SV4USER.MAINTENANCE:
                    {
                        dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                        dtgHeaderBar1.EnableButtonDevice = true;
                        dtgHeaderBar1.EnableToDeviceButton = false;
                        break;
                    }
                case SV4USER.OPERATOR:
                    {
                        dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                        dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                        dtgHeaderBar1.EnableButtonDevice = false;
                        dtgHeaderBar1.EnableToDeviceButton = false;
                        break;
                    }
            }
        }
        #endregion

        #region UI methods

        /// <summary>
        /// To introduce user interface strings in selected language
        /// </summary>
        private void ApplyResources()
        {
            if (objAlwaysView != null)
            {
                lblWindowName.Text = objAlwaysView.LoadResString(lblWindowName.Text);
                grpWriteProtection.Text = objAlwaysView.LoadResString(grpWriteProtection.Text);

            }

        }
        /// <param name="sender">source of the event</param>
        /// <param name="e">event object</param>
        private void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            ApplyResources();
        }
        /// <summary>
        /// This event is used to Perform Operations to Apply resourcesand registeras
        /// well as to populate Treeview for Navigation
        /// </summary>
        private void PerformGUIOperations()
        {
            ApplyResources();
            RegisterEvent();
            ApplyUserAccess();
            LoadTreeNodes();
        }
        /// <summary>
        /// This event is used to Register the Culture changed event
        /// Event rasied when the current language changed in FDT
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                objAlwaysView.CultureChanged += new EventHandler<CustomEventArgs>(this.objAlwaysView_CultureChanged);
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "NullReferenceException in RegisterEvent");
                DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
            }
        }
        /// <summary>
        /// called to load the tree
        /// </summary>
        private void LoadTreeNodes()
        {
            TreeHelper.MakeTree(ref resetTree, "DTM_WRITEPROTECTION", "DTM_WRITEPROTECTION");
            this.dtgHeaderBar1.EnableNavigationButton = false;
            if (resetTree.Nodes.Count == 0)
                return;
            resetTree.Nodes[0].Font = new System.Drawing.Font(this.Font, FontStyle.Bold);
            if (resetTree.Nodes[0].Nodes.Count > 0)
            {
                resetTree.Nodes[0].Nodes[0].Selected = true;
                this.dtgHeaderBar1.EnableNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
                resetTree.ExpandAll();
            }

        }
        #endregion

        #endregion

        #region FDT , IResource , IView Implementation

        #region Interface IView Implementation

        /// <summary>
        /// Event when FDT Calls IView.Destroy
        /// </summary>
        /// <returns>The result of Destroy</returns>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }
        /// <summary>
        /// Event when FDT Calls IView.Hide
        /// </summary>
        /// <returns>The result of Hide</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }
        /// <summary>
        /// Event when the applet items are notified
        /// </summary>
        /// <param name="lAppletItemHandle">handle of the appletlist registered</param>
        /// <param name="bShadowValue">it specifies Variable return type , either buffer vaule or shadow value</param>
        /// <param name="lStateInfo">it returns the state of the items changed</param>
        /// <param name="lUserlong">index based on the number of items registered</param>
        /// <returns>The result of the notifichanges</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem tag;
            Object objValue = null;
            try
            {
                if (lStateInfo == 0)
                {
                    return ViewResult.OK;
                }
                // For Invalidate notify let network session closes the DTMs size
                if ((lStateInfo & 8) != 0)
                {
                    return ViewResult.OK;
                }
                // For connect/disconnect event from FDT
                if ((lStateInfo & 16) != 0)
                {
                    return ViewResult.OK;
                }
                if ((lStateInfo & 0x20) != 0)  // For Upload Unscanned Changes
                {
                    return ViewResult.OK;

                }

                tag = objSVItems.GetItemByHandle(lAppletItemHandle);
                objValue = objSVItems.GetItemCurrentValue(tag);
                switch (tag.ItemName)
                {

                    case "&&private_Fdt&&Locked":
                        {
                            blnFdtLocked  =  Convert.ToBoolean(objSVItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);
                            if (this.InvokeRequired)
                            {
                                MethodInvoker accessInvk = () => { if (!blnDisposed) ApplyUserAccess(); };
                                this.BeginInvoke(accessInvk, null);
                            }
                            else
                            {
                                ApplyUserAccess();
                            }
                            break;
                        }
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        {
                            bool prepareToRealse = Convert.ToBoolean(objValue, objAlwaysView.CurrentFrameCulture);                            
                            if (prepareToRealse) 
                            {
                                 /* Disconnected state allowed to close the DTM only if Prepare to release is Yes */
                                objSVItems.CloseActivex(strInvokeID);
                            }
                           break;
                        }
                    case "&&private&&Connect":
                        {
                            ConnectState connect = (ConnectState)System.Convert.ToInt16(objValue, objAlwaysView.CurrentFrameCulture);
                            if (connect == ConnectState.CONNECTED)
                            {
                                blnIsConnected = true;
                            }
                            else
                            {
                                blnIsConnected = false;
                            }
                            
                            if (this.InvokeRequired)
                            {
                            MethodInvoker mtdinvk = () => EnableDisableView(blnIsConnected);
                            this.BeginInvoke(mtdinvk, null);
                        }
                        else
                            {
                                EnableDisableView(blnIsConnected);
                            }
                            break;
                        }
                }

                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.CRITICAL, ex.Message);
            }
            return ViewResult.OK;
        }
        /// <summary>
        /// Enable or disable page based on connection
        /// </summary>
        /// <param name="value">boolean value</param>
        private void EnableDisableView(bool value)
        {
            this.Enabled = value;
        }
        /// <summary>
        /// Event when FDT Calls IView.SetAppletManagerRef.
        /// This event registers invoke id and function for child dtm's.
        /// </summary>
        /// <param name="clsAppletItemManager">The Applet Item Manager instance</param>
        /// <returns>The result of SetAppletItemManagRef</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            ViewResult eReturn = ViewResult.ERR;
            objSVItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            objAppletItemManager = clsAppletItemManager;
            objDlg = Dlg.GetInstance;
            if (!objSVItems.RegisterFDTItems())
                return eReturn;
            RegisterObjects(lViewHandle);
            if (objSVItems.Register(DataTypeId.BOOLEAN, "&&private&&Connect", false, DTGSVItemType.APPCONSTANT) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item connect");
            }
            if (objSVItems.Register(DataTypeId.FLOAT, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.APPCONSTANT) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item prepare to release comm");
            }
            if (objSVItems.Register(DataTypeId.FLOAT, "&&private&&PreparetoRelease", false, DTGSVItemType.APPCONSTANT) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item prepare to release");
            }
            if (objSVItems.Register(DataTypeId.FLOAT, "&&private_Fdt&&Locked", false, DTGSVItemType.APPCONSTANT) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register the Private Applet Item FDT LOCKED");
            }

            return ViewResult.OK;
        }
        /// <summary>
        /// Method is used to register items with FDT.
        /// </summary>
        /// <param name="viewHandle">Handle of view</param>
        private void RegisterObjects(int viewHandle)
        {
            GeneralCodes eRet = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, viewHandle, ref intFDTInvokeIdHdl, 0, 0);
            if (eRet != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.SYSTEMERROR, "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTInvokeIdHdl, false);
            }


            eRet = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, viewHandle, ref intFDTActiveXViewNameHdl, 0, 0);
            if (eRet != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.SYSTEMERROR, "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTActiveXViewNameHdl, false);
            }
            eRet = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, viewHandle, ref intFDTOperationHdl, 0, 0);
            if (eRet != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.SYSTEMERROR, "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTOperationHdl, false);
            }
        }
        /// <summary>
        /// Event when FDT Calls IView.Show.
        /// </summary>
        /// <returns>The result of Show.</returns>
        ViewResult IView.Show()
        {
            
            return ViewResult.OK;
        }
        #endregion Interface IView Implementation

        #region FDT Interface Methods
        #region IContextHelp

        /// <summary>
        /// This event will call when F1 key is pressed to open the required help docs.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get { return this.intContextHelpId; }
        }

        #endregion
        #region IDtmActiveXControl

        /// <summary>
        /// Event when FDT calls IDtmActiveXControl.Init
        /// </summary>
        /// <param name="invokeId">The invocation ID.</param>
        /// <param name="functionCall">The invocation string.</param>
        /// <param name="dtm">The DTM.</param>
        /// <returns>The result of the Init.</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                objFDTManagerRef = dtm as IFDTManagerCallback;
                bool bSuccess = false;
                /* Fetch CallBack interface for ALWAYSVIEW and GeneralInterface */
                IDTMStartAlwaysCallback iDTMAlways = objFDTManagerRef.FetchStartAlwaysView();
                objAlwaysView = (IAlwaysView)iDTMAlways;
                objIView = this;
                bSuccess = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                if (!bSuccess)
                {
                    DebugTrace.LogError(strComponentName, "Returning since not registered.");
                    return false;
                }
                objAppletItemManager = objFDTManagerRef.FetchAppletItemmanager();
                GeneralCodes eRet = objAppletItemManager.fncStartFormbyRef(ref objIView, "TALRANIX.WriteProtection");
                if (eRet != GeneralCodes.OK)
                {
                    return false;
                }
                strInvokeID = invokeId;
                TreeHelper.objAlwaysView = objAlwaysView;
                TreeHelper.objSVItems = objSVItems;

                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(this.PerformGUIOperations));
                }
                else
                {
                    PerformGUIOperations();
                }
                /* setting the size of the user control */
                if (!this.InvokeRequired)
                {
                    this.Size = new Size(758, 644);
                }
                dtgCtrlItemHandler1.Register(objAppletItemManager, this);
                if (objAlwaysView.IsConnected)
                {
                    objAlwaysView.StartSequence("WriteProtection_Read");
                }
                return true;
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
                return false;
            }
        }
        /// <summary>
        /// Method to do actions in case of PrepareToRelease in FDT.
        /// </summary>
        /// <returns>True/False if the PrepareToRelease operation was successful or not.</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            Cleanup();
            return true;
        }
        #endregion IDtmActiveXControl

        #region IResource
        /// <summary>
        /// The Event When FDT Calls GetIconFromResource.This method is used to get Icon of a File.
        /// </summary>
        /// <param name="ResourceId">Resourceid FileName</param>
        /// <returns>Icon that is specified in ResourceId parameter</returns>
        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
            {
                return null;
            }
            return ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
        }
        /// <summary>
        /// The Event When FDT Calls GetImageFromResource.This method is used to get Image of a File.
        /// </summary>
        /// <param name="ResourceId">Resourceid FileName</param>
        /// <returns>Image that is specified in ResourceId parameter</returns>
        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
            {
                return null;
            }
            return ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
        }
        /// <summary>
        /// Method to get the Locale text resource handling.
        /// </summary>
        /// <param name="ResourceId">Resource to be worked with.</param>
        /// <returns>Locale text.</returns>
        string IResource.GetTextFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
            {
                return null;
            }
            return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
        }
        /// <summary>
        /// The Event When FDT Calls NextClickedinEasySetup.In This method to set NextControl index, if this control is last control and also 
        /// to validate next controls in screen are throw Error or not.
        /// </summary>
        /// <param name="NextControlIndex">Next Control index is the next order index to the current control.</param>
        /// <param name="IsLastControl">Whether to next control index is last control or not.</param>
        /// <param name="IsError">validate next controls in screen are throw Error or not</param>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {

        }
        /// <summary>
        /// The Event when FDT Calls IsLaunchedfromMDI
        /// This method to Hide the UI component while launching dtm in Easy Setup.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value)
                {
                    dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    dtgHeaderBar1.EnableIdentificationButton = false;
                    this.dtgStatusBar1.Visible = false;
                    dtgHeaderBar1.ShowOnlyToolBar = true;
                    dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    dtgHeaderBar1.EnableFromDeviceButton = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgHeaderBar1.EnableButtonDataBase = false;
                    dtgHeaderBar1.EnableButtonDevice = false;
                    dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }
        /// <summary>
        /// The Event When FDT Calls Perform_AuditTrailVariableEvent.This method to log event when we modified any Parameter in Picture Message. 
        /// </summary>
        /// <param name="ParameterName">Contains value which parameter in picmsg is modified.</param>
        /// <param name="ChangedFrom">Old value of the modified parameter.</param>
        /// <param name="ChangedTo">New value of the modified parameter.</param>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }
        /// <summary>
        /// Method to update parameter based on state.
        /// </summary>
        /// <param name="ObjectName">Name of the AppletItemName.</param>
        /// <param name="ParameterState">Indicates what is the state of parameter like MODIFIED or ERROR</param>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
            
        }
        void IResource.IsLaunchedFromEasySetUp()
        {
           
        }
        #endregion IResource
       
        #endregion
        #endregion
     }
}
