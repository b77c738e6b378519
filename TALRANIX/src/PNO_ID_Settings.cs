/*
 * Hosts one combo box, bound to the device item PB__IDENT_NUMBER_SELECTOR, inside a window with a
 * header bar, a navigation tree and OK, Cancel and Apply buttons. The frame calls Init, which
 * registers the view, starts the form and registers the control handler. By the time Init copies
 * objSVItems into TreeHelper, SetAppletItemManagRef must already have created it. Init then runs
 * PerformGUIOperations on the UI thread: culture event, tree, texts, access rights and, when
 * connected, a READ_CONFIGURATION request. NotifyChanged follows the lock, connection and release
 * items, and Cleanup, reached through PrepareToRelease or Destroy, unregisters everything once.
 */
#region Import Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

using SYDENIX;

using Jigfdt.Fdt100;

using Telerik.WinControls.UI;

#endregion  //Import Directives

namespace TALRANIX
{
    /// <summary>
    /// Represents an ActiveX user control for setting geenral parameters.
    /// </summary>
    public sealed class PNO_ID_Settings : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Declarations.

        /// <summary>
        /// Created in SetAppletItemManagRef. It supplies the lock and connection values, the help
        /// file name and CloseActivex, and it is set to null by Cleanup.
        /// </summary>
        private DTGSVItems objSVItems;
        /// <summary>
        /// The DTM passed to Init, cast to the manager callback. It is used for the read request
        /// and for forwarding audit trail events.
        /// </summary>
        private IFDTManagerCallback objFDTManagerRef;
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Set in SetAppletItemManagRef; CloseOnError fetches the instance itself when this is
        /// still null.
        /// </summary>
        private IDlg objDlg;
        /// <summary>
        /// Stored by Init only after the form has started; every close goes through CloseActivex
        /// with this id.
        /// </summary>
        private string strInvokeID;
        private string strComponentName = "Extras"; // Service IO mapped to Extras --> admin
        /// <summary>
        /// Set at the end of Cleanup so that a second Cleanup returns at once. A queued
        /// ApplyUserAccess is also skipped once it is set.
        /// </summary>
        private bool blnDisposed;
        private IAppletItemManager objAppletItemManager;
        private IView objIView;
        private IDlgHelp objHelp;
        /// <summary>
        /// The three handles start at -1 and are filled through the ref argument of
        /// fncRegisterViewAtAppletItem; a failed registration leaves the previous value in place.
        /// </summary>
        private int intFDTInvokeIdHdl = -1;
        private int intFDTOperationHdl = -1;
        private int intFDTActiveXViewNameHdl = -1;
        /// <summary>
        /// Returned unchanged by IContextHelp.ContextHelpID.
        /// </summary>
        private int intContextHelpId = 1201;
        /// <summary>
        /// The view handle given to SetAppletItemManagRef, kept for the item registrations made by
        /// the About handler.
        /// </summary>
        private int intViewHandle;
        /// <summary>
        /// Refreshed from the lock item by ApplyUserAccess and by NotifyChanged.
        /// </summary>
        private bool blnFdtLocked;

        #endregion  //Declarations

        #region Designer Controls

        private System.ComponentModel.IContainer components;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGHeaderBar dtgHeaderBar1;
        private DTGStatusBar dtgStatusBar1;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private RadTreeView resetTree;
        private Panel panel2;
        private Label lblWindowName;
        private Panel pnlControls;
        private GroupBox grpIdentNumber;
        private DTGLblCmbUnit cboIdentNumberSelector;
        private DTGButtonControl dtgButtonControl1;

        #endregion  //Designer Controls

        /// <summary>
        /// Initializes a new instance of PNO_ID_Settings
        /// </summary>
        public PNO_ID_Settings()
        {
            // Must run first: every handler below is attached to a control that
            // InitializeComponent creates.
            InitializeComponent();

            //Add Header Bar Events
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(IdentficationToolStripMenuItem_Click);
            // The menu items and the header's own buttons are kept in step in both directions: the
            // menu handlers copy into the buttons, and the header click handlers copy back into
            // the menu.
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(NavigationToolStripMenuItem_Click);
            //Override The Default Settings To Check The Identification and Navigation Pane
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            // Both panes start checked, so ShowHeaderBar begins from the "toolbar and
            // identification" state.
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(ToolBarToolStripMenuItem_Click);
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(HelpDTMToolStripMenuItem_Click);
            // The help menu item, the header help button and F1 (HelpRequested) all end in the
            // same handler.
            dtgHeaderBar1.HelpButtonClick += new EventHandler(HelpDTMToolStripMenuItem_Click);
            //Hide The Divice Setting Pane
            this.splitContainer1.Panel1Collapsed = true;
            // With the tree pane collapsed, the file, database, default-setting and view-setting
            // entries and the data source and transfer buttons are hidden; the window offers only
            // the ident number selection.
            this.dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = false;
            this.dtgHeaderBar1.VisibleButtonDevice = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = false;
            // Help viewer used by HelpDTMToolStripMenuItem_Click; it is created here, before any
            // click can reach it.
            this.objHelp = new DRAVEVIO.DTM500.Library.DlgHelp();
            this.dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(AboutToolStripMenuItem_Click);
            this.dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(CloseToolStripMenuItem_Click);
            this.HelpRequested += new HelpEventHandler(HelpDTMToolStripMenuItem_Click);
            // The print button and the print menu item share one handler; ApplyUserAccess disables
            // both for the instrumentation user level.
            this.dtgHeaderBar1.PrintButtonClick += new EventHandler(dtgHeaderBar1_PrintButtonClick);
            this.dtgHeaderBar1.PrintToolStripMenuItem.Click += new EventHandler(dtgHeaderBar1_PrintButtonClick);
        }
        private void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
        {
            // The starting value is overwritten by the registration result below.
            GeneralCodes lReturn = GeneralCodes.MCG_E_SERVICE_FAILED;
            IView objFormSavePrint = new DTMPrintView();
            // A new print view is registered for each click and shown only when the applet item
            // manager accepts it; on any other result nothing is shown and nothing is logged.
            lReturn = objAppletItemManager.fncRegisterView(objFormSavePrint);
            if (lReturn == GeneralCodes.MCG_OK)
            {
                objFormSavePrint.Show();
            }
        }

        #region Methods

        /// <summary>
        /// Applies Localized Resources
        /// </summary>
        private void ApplyResources()
        {
            // Called from PerformGUIOperations and on every culture change. Cleanup sets
            // objAlwaysView to null, so the guard makes a late culture event do nothing.
            if (objAlwaysView != null)
            {
                this.lblWindowName.Text = objAlwaysView.LoadResString("PNO_ID_SETTING");
                this.grpIdentNumber.Text = objAlwaysView.LoadResString("CONFIG_IDENT_NUMBER");
                // The designer gives the combo a width of 184 and a drop-down width of 300; both
                // are set to 300 here so the closed combo shows as much text as its list.
                this.cboIdentNumberSelector.ComboWidth = 300;
                this.cboIdentNumberSelector.DropDownWidth = 300;
            }
        }

        /// <summary>
        /// If device settings updated then lets apply to the device 
        /// </summary>
        private void SaveChanges()
        {
            // Unchanged data falls through the switch, so Apply on an untouched window does
            // nothing.
            DataState objCtrlModifiedStatus = DataState.Unchanged;
            //Calling Function To Fetch Modified state From All Registered Controls

            objCtrlModifiedStatus = dtgCtrlItemHandler1.ControlDataModifiedStatus();
            switch (objCtrlModifiedStatus)
            {
                case DataState.Invalid:
                    // Invalid data asks a yes/no question. Yes discards the edits and closes the
                    // window; No leaves the window open with the invalid entry, so the user can
                    // correct it.
                    switch (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_MBOX_INVALIDDATA"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, objAlwaysView.LoadResString("DTM_INVALID_DATA"), "", 0L))
                    {
                        case DialogResult.Yes:
                            dtgCtrlItemHandler1.DiscardDataChanges();
                            objSVItems.CloseActivex(strInvokeID);
                            break;
                    }
                    break;
                case DataState.Modified:
                    //Committing Control Data
                    dtgCtrlItemHandler1.CommitDataChanges();
                    // Committed data is written to the device only while connected; offline the
                    // commit only changes the data set.
                    if (objAlwaysView.IsConnected)
                    {
                        //STARTING SEQUENCE                        
                        GeneralCodes results = GeneralCodes.MCG_E_SERVICE_FAILED;
                        // ForceSequence is used for the write and its result is only logged, so
                        // the user is not told when the write could not be started.
                        results = objAlwaysView.ForceSequence("WRITE_CONFIGURATION");
                        if (results != GeneralCodes.MCG_OK)
                        {
                            DebugTrace.LogError(strComponentName, " Error in Starting Sequence");
                        }
                    }
                    break;
            } //End Of Switch Case
        }

        /// <summary>
        /// Checks For The Access Permission Of The Controls On The Basis Of User Access .
        /// </summary>
        private void ApplyUserAccess()
        {
            // Requires objSVItems and objAlwaysView, so this may only run after
            // SetAppletItemManagRef and Init. The lock value is parsed with the frame culture's
            // number format.
            blnFdtLocked = Convert.ToBoolean(objSVItems.GetItemCurrentValue("&&private_Fdt&&Locked"),
                                                                         objAlwaysView.CurrentFrameCulture.NumberFormat);
            // Printing is re-enabled on each call so that only the instrumentation case below
            // turns it off.
            this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            this.dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;

            // Locked: only button 2 is shown, labelled Close. Unlocked: OK, Cancel and Apply are
            // shown, and button 2 reads Cancel.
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

            // The user level is applied after the lock, so it overrides it. For example, an
            // unlocked window opened by a maintainer still ends with only the Close button, while
            // other levels keep the layout chosen above.
            switch (objAlwaysView.UserLevel) //Getting The User Access
            {
                case SV4USER.D2SV_UL_MAINTAINER:
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
                // Instrumentation keeps the lock-based buttons but loses printing, the database
                // entry and the device buttons.
                case SV4USER.D2SV_UL_INSTRUMENTATION:
                    this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                    this.dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    break;
            }
        }

        /// <summary>
        /// Closes DD Activex
        /// </summary>
        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same as Cancel, but without Cancel's exception guard.
            dtgCtrlItemHandler1.DiscardDataChanges();
            objSVItems.CloseActivex(strInvokeID);
        }

        /// <summary>
        /// Displays about the DTM
        /// </summary>
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each of the three items is registered for this view to obtain its handle. On success
            // the view is unregistered from the item at once and the handle is kept, so the window
            // receives no notifications for these items. The handles are then used for the three
            // string writes at the end.
            GeneralCodes lReturn = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId",
                                                     false,
                                                     intViewHandle,
                                                     ref intFDTInvokeIdHdl,
                                                     0,
                                                     0);

            if (lReturn != GeneralCodes.MCG_OK)
            {
                //Log Debug Trace
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DBG_H2, "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(intViewHandle, intFDTInvokeIdHdl, false);
            }
            
            lReturn = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname",
                                         false,
                                         intViewHandle,
                                         ref intFDTActiveXViewNameHdl,
                                         0,
                                         0);

            if (lReturn != GeneralCodes.MCG_OK)
            {
                //Log Debug Trace
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DBG_H2, "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(intViewHandle, intFDTActiveXViewNameHdl, false);
            }

            lReturn = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation",
                                             false,
                                             intViewHandle,
                                             ref intFDTOperationHdl,
                                             0,
                                             0);

            if (lReturn != GeneralCodes.MCG_OK)
            {
                //Log Debug Trace
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DBG_H2, "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(intViewHandle, intFDTOperationHdl, false);
            }

            // The writes are attempted even when a registration above failed; in that case the
            // handle still holds -1 or the value from an earlier click, and a failed write is
            // reported with a resource text.
            lReturn = objAppletItemManager.fncPutStringValue(intFDTInvokeIdHdl, strInvokeID);
            if (lReturn != GeneralCodes.MCG_OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.DBG_H1, objAlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));
            }

            lReturn = objAppletItemManager.fncPutStringValue(intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (lReturn != GeneralCodes.MCG_OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.DBG_H1, objAlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));
            }

            // The operation value is written last, so the invoke id and the view name are already
            // set when it is written.
            lReturn = objAppletItemManager.fncPutStringValue(intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (lReturn != GeneralCodes.MCG_OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.DBG_H1, objAlwaysView.LoadResString("FDTOperationHdl_FAILED"));
            }
        }

        /// <summary>
        /// Handles the Click Event of MenuStrip ToolBarToolStripMenuItem
        /// </summary>
        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggling the toolbar only reapplies the layout; ShowHeaderBar reads the menu check
            // states itself.
            this.ShowHeaderBar();
        }

        /// <summary>
        /// Handles the Checked Event of MenuStrip IdentificationToolStripMenuItem
        /// </summary>
        private void IdentficationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the menu check into the header's identification button before relaying out.
            if (this.dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
            {
                this.dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                this.dtgHeaderBar1.CheckIdentificationButton = false;
            }
            this.ShowHeaderBar();
        }

        /// <summary>
        /// ShowHeaderBar
        /// </summary>
        private void ShowHeaderBar()
        {
            // The four cases follow from the two check states. Toolbar and identification checked
            // sets ShowMenuAndIdent to false. Toolbar only sets ShowMenuAndTool. Neither sets
            // ShowOnlyMenuBar. Identification only sets ShowMenuAndIdent to true.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                {
                    dtgHeaderBar1.ShowMenuAndIdent = false;
                }
                else
                {
                    dtgHeaderBar1.ShowMenuAndTool = true;
                }
            }
            else
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                {
                    dtgHeaderBar1.ShowOnlyMenuBar = true;
                }
                else
                {
                    dtgHeaderBar1.ShowMenuAndIdent = true;
                }
            }
        }

        /// <summary>
        /// Handles the header Click Event of MenuStrip IdentificationToolStripMenuItem
        /// </summary>
        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            // Works in the opposite direction to the menu handler: the header button's state is
            // copied into the menu item.
            if (dtgHeaderBar1.CheckIdentificationButton)
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            this.ShowHeaderBar();
        }

        /// <summary>
        /// Handles the Checked Event of MenuStrip Navigation
        /// </summary>
        private void NavigationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The navigation check state decides whether the tree pane is shown; the header button
            // is kept in step.
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                this.splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                this.splitContainer1.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// Launches the DTM Help
        /// </summary>
        private void HelpDTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strHRefFile;
            strHRefFile = objSVItems.FetchHelpFileName();
            // An empty help file name is logged and no help is shown; otherwise help opens in the
            // language of the frame's country code.
            if (strHRefFile.Length == 0)
            {
                DebugTrace.LogError(strComponentName, "No Help file specified");
                return;
            }
            objHelp.ShowHelp(this, objAlwaysView.GetCountryCode, strHRefFile);
        }

        /// <summary>
        /// Clean Up Any Allocated Resources 
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // PrepareToRelease and IView.Destroy both call Cleanup, so the flag turns the
                // second call into a no-op.
                if (blnDisposed)
                {
                    return;
                }
                // The bound controls are unregistered before the view and its items go away.
                if (this.dtgCtrlItemHandler1 != null)
                {
                    this.dtgCtrlItemHandler1.UnRegister();
                }
                if (this.objSVItems != null)
                {
                    this.objSVItems.AppletItemManager.fncUnRegisterView((IView)this);
                    this.objSVItems.Dispose();
                    this.objSVItems = null;
                }
                this.objFDTManagerRef = null;
                if (this.objAlwaysView != null)
                {
                    // The culture handler is removed so that the always view no longer calls into
                    // this control after it is released.
                    this.objAlwaysView.CultureChanged -= new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
                }
                this.objAlwaysView = null;
                this.dtgCtrlItemHandler1 = null;
                this.blnDisposed = true;
            }
            catch (System.NullReferenceException exp)
            {
                // A NullReferenceException part way through is logged, and blnDisposed stays
                // false, so a later call retries.
                DebugTrace.LogError(this.strComponentName, exp.Message);
            }
            finally
            {
                // Repeats the unregister and dispose only when the exception came before
                // objSVItems was set to null; after a normal run the field is already null and
                // nothing happens.
                if (this.objSVItems != null)
                {
                    this.objSVItems.AppletItemManager.fncUnRegisterView((IView)this);
                    this.objSVItems.Dispose();
                    this.objSVItems = null;
                }
            }
        }

        /// <summary>
        /// Closes DD Activex when a NullReference Exception occurs
        /// </summary>
        private void CloseOnError(System.NullReferenceException ex)
        {
            // Init can fail before SetAppletItemManagRef has set objDlg, so the dialog instance is
            // fetched here.
            if (objDlg == null)
                objDlg = Dlg.GetInstance;
            // Shows the localized fatal-error text when the always view is available, otherwise
            // the raw exception message.
            objDlg.DTGErrorMsg(this.strComponentName, SeverityLevel.DTG_H1, objAlwaysView != null ? objAlwaysView.LoadResString("DTM_FATAL_ERROR") : ex.Message);
            // Closing goes through the Cancel handler, which discards the edits and guards itself
            // against a further NullReferenceException.
            this.dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
            DebugTrace.LogError(this.strComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(this.strComponentName, "Stack Trace :" + ex.StackTrace);
        }

        /// <summary>
        /// Sets General parameters and Close DD ActiveX
        /// </summary>
        private void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
        {
            // The state is read before SaveChanges because SaveChanges may commit or discard the
            // data. Invalid data keeps the window open, unless the user answered Yes in
            // SaveChanges, which has already closed it.
            DataState objCtrlModifiedStatus = dtgCtrlItemHandler1.ControlDataModifiedStatus();
            this.SaveChanges();
            if (objCtrlModifiedStatus != DataState.Invalid)
            {
                objSVItems.CloseActivex(strInvokeID);
            }
        }

        /// <summary>
        /// Customer Save Parameters without closing DD ActiveX
        /// </summary>
        private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
            // The same save as OK, but the window stays open.
            this.SaveChanges();
        }

        /// <summary>
        /// Reset Actual data and  Close DD ActiveX
        /// </summary>
        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Edits are discarded before closing, so nothing pending is committed later.
                dtgCtrlItemHandler1.DiscardDataChanges();
                objSVItems.CloseActivex(strInvokeID);
            }
            catch (System.NullReferenceException exp)
            {
                DebugTrace.LogError(this.strComponentName, "Error occured in dtgButtonControl1_CancelButtonClick:" + exp.Message);
            }
        }

        /// <summary>
        /// Handles the Header Event of Navigation
        /// </summary>
        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
            // Mirrors NavigationToolStripMenuItem_Click from the header button's side: the menu
            // check and the tree pane follow the button.
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                this.splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                this.splitContainer1.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// Applies Localisation Change That is Raised Via Always View`s Event
        /// </summary>
        private void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            // Only the texts and the combo widths are refreshed; access rights and the tree are
            // left as they are.
            this.ApplyResources();
        }

        /// <summary>
        /// Performs All Required Object Related Operations
        /// </summary>
        private void PerformGUIOperations()
        {
            //Register Local Events
            this.RegisterEvent();
            //Load Tree Nodes
            this.LoadTreeNodes();
            //Apply Localized Resources
            this.ApplyResources();
            //Apply User Access
            this.ApplyUserAccess();
            //Uploading Parameters
            this.UploadParameters();
        }

        /// <summary>
        /// Upload The Parameters.
        /// </summary>
        private void UploadParameters()
        {
            // Reading is only requested while connected; offline the window shows whatever data
            // the data set already holds.
            if (objAlwaysView.IsConnected)
            {
                //STARTING SEQUENCE                
                GeneralCodes results  = GeneralCodes.MCG_E_SERVICE_FAILED;
                // Each request gets a new GUID as its identifier, so repeated opens do not share
                // one request id.
                objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), "READ_CONFIGURATION");
                if (results != GeneralCodes.MCG_OK)
                {
                    DebugTrace.LogError(this.strComponentName, " Error in Starting Sequence");

                }
            }
        }

        /// <summary>
        /// Register The Required Events.
        /// </summary>
        private void RegisterEvent()
        {
            // A null always view throws here; the exception is logged and the window runs without
            // culture updates.
            try
            {
                objAlwaysView.CultureChanged += new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
            }
            catch (System.NullReferenceException exp)
            {
                DebugTrace.LogError(strComponentName, "NullReferenceException in RegisterEvent");
                DebugTrace.LogError(strComponentName, "Exception:" + exp.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" + exp.StackTrace);
            }
        }

        /// <summary>
        /// Load tree node.
        /// </summary>
        private void LoadTreeNodes()
        {
            // Service IO mapped to Extras --> admin
            TreeHelper.MakeTree(ref this.resetTree, "PNO_ID_SETTING", "DTM_EXTRAS_PNO_ID");
            // The navigation button starts disabled and is enabled only when the tree has a child
            // node to select.
            this.dtgHeaderBar1.EnableNavigationButton = false;

            // With an empty tree the method returns and the tree pane stays collapsed, as the
            // constructor left it.
            if (this.resetTree.Nodes.Count == 0)
            {
                return;
            }

            // The root node is shown in bold; its first child is selected, the pane is opened and
            // the whole tree is expanded.
            this.resetTree.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
            if (this.resetTree.Nodes[0].Nodes.Count > 0)
            {
                this.resetTree.Nodes[0].Nodes[0].Selected = true;
                this.dtgHeaderBar1.EnableNavigationButton = true;
                this.splitContainer1.Panel1Collapsed = false;
                resetTree.ExpandAll();
            }
        }

        /// <summary>
        /// Register With Select Service
        /// </summary>
        private void RegisterObjects(int viewHandle)
        {
            // Register the Select service with the frame work.
            GeneralCodes lReturn = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId",
                                                     false,
                                                     viewHandle,
                                                     ref intFDTInvokeIdHdl,
                                                     0,
                                                     0);

            // The same register-then-unregister pattern as the About handler: on success the
            // filled handle is kept and the view is detached from the item at once, and on failure
            // a debug message is logged.
            if (lReturn != GeneralCodes.MCG_OK)
            {
                //Log Debug Trace
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DBG_H2, "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTInvokeIdHdl, false);
            }

            lReturn = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname",
                                         false,
                                         viewHandle,
                                         ref intFDTActiveXViewNameHdl,
                                         0,
                                         0);

            if (lReturn != GeneralCodes.MCG_OK)
            {
                //Log Debug Trace
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DBG_H2, "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTActiveXViewNameHdl, false);
            }

            lReturn = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation",
                                             false,
                                             viewHandle,
                                             ref intFDTOperationHdl,
                                             0,
                                             0);

            if (lReturn != GeneralCodes.MCG_OK)
            {
                //Log Debug Trace
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DBG_H2, "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
                return;
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTOperationHdl, false);
            }
        }

        #endregion  //Methods

        #region SupportingInterfaces

        #region static scene

        #region iView

        /// <summary>
        /// Plugs Dyn`s methods.
        /// </summary>
        ViewResult IView.Destroy() 
        {
            // Releases everything through Cleanup; after PrepareToRelease has already run, this
            // does nothing.
            this.Cleanup();
            return ViewResult.DTG_OK;
        }

        /// <summary>
        /// Plugs Dyn`s methods.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.DTG_OK;
        }

        /// <summary>
        /// Called from on scan
        /// </summary>
         ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
         {
             try
             {
                 // A zero state carries no change, so nothing is done.
                 if (lStateInfo == 0)
                 {
                     return ViewResult.DTG_OK;
                 }
                 //Discard DownLoad in Progress
                 if ((lStateInfo & (int)NotifyStateFlags.NTFY_DLOAD) != 0)
                 {
                     // Notifications flagged as download in progress, or as upload in progress
                     // below, are dropped; only notifications with neither flag reach the switch.
                     return ViewResult.DTG_OK;
                 }
                 //Discard UpLoad in Progress
                 if ((lStateInfo & (int)NotifyStateFlags.NTFY_ULOAD) != 0)
                 {
                     return ViewResult.DTG_OK;
                 }
                 //Item Handle is got for the Qualifier defined in identity tag
                 //else see the DTGSVItemCollection.cs or DTGSVItem.cs for identity name property
                 DTGSVItem objItem = objSVItems.GetItemByHandle(lAppletItemHandle);
                 // The value is read before the switch; the connection and release cases use it,
                 // while the lock case reads its item again by name.
                 object objnewValue = objSVItems.GetItemCurrentValue(objItem);

                 //Now the Data
                 switch (objItem.ItemName)
                 {
                     case "&&private_Fdt&&Locked":                         
                         if (objItem.ItemName == "&&private_Fdt&&Locked")
                         {
                             this.blnFdtLocked = Convert.ToBoolean(objSVItems.GetItemCurrentValue("&&private_Fdt&&Locked"),
                                                                                             objAlwaysView.CurrentFrameCulture.NumberFormat);
                             // Off the UI thread the refresh is queued. The queued call checks
                             // blnDisposed because Cleanup may run before it executes.
                             if (this.InvokeRequired)
                             {
                                 this.BeginInvoke(new MethodInvoker(() => { if (!blnDisposed) ApplyUserAccess(); }));
                             }
                             else
                             {
                                 ApplyUserAccess();
                             }
                         }
                         break;
                     case "&&private&&Connect":                        
                         // The connection value is converted to Int16 and cast to ConnectState;
                         // the whole control is enabled only for Connect, and any other state
                         // disables it.
                         ConnectState connectState = (ConnectState)Convert.ToInt16(objnewValue, objAlwaysView.CurrentFrameCulture);
                         if (connectState == ConnectState.Connect)
                         {
                             this.Enabled = true;
                         }
                         else
                         {
                             this.Enabled = false;
                         }
                         break;
                     // Both release items close the window, and only when their value is true.
                     case "&&private&&PreparetoReleaseComm":
                     case "&&private&&PreparetoRelease":
                         bool blnPrepareToReleaseComm = Convert.ToBoolean(objnewValue, objAlwaysView.CurrentFrameCulture);
                         if (blnPrepareToReleaseComm)
                         {
                             objSVItems.CloseActivex(strInvokeID);
                         }
                         break;
                 }
                 return ViewResult.DTG_OK;
             }
             catch (Exception ex)
             {
                 // Any exception while handling a notification is traced and still answered with
                 // DTG_OK, so the frame sees no failure.
                 DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.DBG_H2,
                                                               ex.Message);
                 return ViewResult.DTG_OK;
             }
         }

        /// <summary>
        /// Plugs Dyn`s methods.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The fatal result is returned only when RegisterFDTItems fails. In that case
            // objAppletItemManager stays unset, because it is assigned at the end of this method.
            ViewResult Retval = ViewResult.DTG_E_FATAL;

            this.objSVItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            this.intViewHandle = lViewHandle;
            this.objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;

            if (!this.objSVItems.RegisterFDTItems())
            {
                return Retval;
            }

            // Registereing with private applet item connect to be notified of set connect or clear connnect.
            if (this.objSVItems.Register(DataTypeId.Int8u, "&&private&&Connect") == null)
            {
                // A failed registration of a private item is only logged; the window then gets no
                // notifications for that item, but it still opens.
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item connect");
            }

            // Registereing with private applet item prepare to release comm to be notified of disconnection..
            if (this.objSVItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm") == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item prepare to release comm");
            }

            // Registereing with private applet item prepare to release comm to be notified of disconnection..
            if (this.objSVItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease") == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item prepare to release");
            }

            // Registereing with private applet item FDT_LOCKED to be notified of Undolock and DownLoad operation.
            if (this.objSVItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked") == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register the Private Applet Item FDT LOCKED");
            }
            // Assigned last, after all item registrations; Init fetches the manager again itself
            // after registration.
            this.objAppletItemManager = clsAppletItemManager;
            return ViewResult.DTG_OK;
        }

        /// <summary>
        /// Plugs Dyn`s methods.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.DTG_OK;
        }

        #endregion  //iView

        #region iContextHelp

        /// <summary>
        /// Context Help ID For This DTM
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return this.intContextHelpId;
            }
        }

        #endregion  //iContextHelp

        #endregion  //static scene

        #region dynamic scene

        #region IDtmActiveXControl

        /// <summary>
        /// Plugs Dyn`s methods.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                // The as cast gives null when the DTM is not a manager callback. The next call
                // then throws, and the catch below closes the window and returns false.
                objFDTManagerRef = dtm as IFDTManagerCallback;
                bool status = false; //Check variable for all Operations of this Method

                //Instantiate into the Callback instance
                IDTMStartAlwaysCallback iDTMStartAlwaysCallback = objFDTManagerRef.FetchStartAlwaysView();

                //Cast To IAlwaysView
                this.objAlwaysView = (IAlwaysView)iDTMStartAlwaysCallback;
                this.objIView = this;
                // When the frame does not register the view, Init returns false before any item or
                // form state is set.
                status = objFDTManagerRef.InvokeSVAppletRegisterView(ref this.objIView, invokeId, functionCall);

                if (!status)
                {
                    DebugTrace.LogError(this.strComponentName, "Returning since not registered.");
                    return false;
                }
                this.objAppletItemManager = objFDTManagerRef.FetchAppletItemmanager();

                // The form is started under this class's full type name; any result other than
                // MCG_OK aborts Init.
                GeneralCodes objFormDisplayResult = objAppletItemManager.fncStartFormbyRef(ref objIView, "TALRANIX.PNO_ID_Settings");
                if (objFormDisplayResult != GeneralCodes.MCG_OK)
                {
                    return false;
                }

                this.strInvokeID = invokeId;
                // These static fields are set before PerformGUIOperations builds the tree through
                // TreeHelper; another window that sets them later replaces these values.
                TreeHelper.objAlwaysView = this.objAlwaysView;
                TreeHelper.objSVItems = this.objSVItems;

                //Register objSVAppletManager
                this.dtgCtrlItemHandler1.Register(objAppletItemManager, this);

                // All UI setup runs on the control's thread; when Init is called from another
                // thread, the setup is queued and Init returns true before it has run.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(this.PerformGUIOperations));
                }
                else
                {
                    this.PerformGUIOperations();
                }

                // Added to resize DTM because resizeing not working inside InvokeRequired and 
                // UpdateBounds method for dynamic scene. 
                if (!this.InvokeRequired)
                {
                    // The size is set only when Init already runs on the UI thread.
                    this.Size = new Size(758, 644);
                }
                return true;
            }
            catch (System.NullReferenceException exp)
            {
                // Covers a null DTM callback or always view and any other null met during
                // start-up: the error is shown, the window is closed and the frame gets false.
                this.CloseOnError(exp);
                return false;
            }
        }

        /// <summary>
        /// Plugs Dyn`s methods.
        /// </summary>
         bool IDtmActiveXControl.PrepareToRelease()
         {
             // Releasing always succeeds; the IView.Destroy that follows finds blnDisposed set and
             // does nothing.
             this.Cleanup();
             return true;
         }

        #endregion  //IDtmActiveXControl

        #region IResource

         /// <summary>
         /// Returns Icon From Resource File for "ResourceId"
         /// </summary>
         System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
         {
             // After Cleanup, or before Init, the always view is null and each resource request
             // returns null.
             if (this.objAlwaysView == null)
             {
                 return null;
             }
             // Resource lookups are forwarded to the always view through its IResource side.
             return ((IResource)this.objAlwaysView).GetIconFromResource(ResourceId);
         }

         /// <summary>
         /// Returns Image from Resource File for "ResourceId"
         /// </summary>
         System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
         {
             if (this.objAlwaysView == null)
             {
                 return null;
             }
             return ((IResource)this.objAlwaysView).GetImageFromResource(ResourceId);
         }

         /// <summary>
         /// Returns Value from String Table for "ResourceId"
         /// </summary>
         string IResource.GetTextFromResource(string ResourceId)
         {
             if (this.objAlwaysView == null)
             {
                 return null;
             }

             return ((IResource)this.objAlwaysView).GetTextFromResource(ResourceId);
         }

         /// <summary>
         /// Blank Method
         /// </summary>
         void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
         {
         }

         /// <summary>
         /// Plugs Dyn`s methods.
         /// </summary>
         bool IResource.IsLaunchedfromMDI
         {
             set
             {
                 // Only true changes anything. The menu is emptied, the status bar and the help
                 // and print buttons are hidden, the toolbar alone is shown, and the data source
                 // and transfer buttons are disabled.
                 if (value)
                 {
                     this.dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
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
         /// Send variable data 
         ///</summary>
         void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
         {
             // Audit trail entries from the bound controls are passed on to the DTM callback
             // unchanged.
             objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
         }

         /// <summary>
         /// Blank Method
         /// </summary>
        void IResource.UpdateParameterDataState(string ObjectName,DataState ParameterState)
        {
        }

         /// <summary>
         /// Blank Method
         /// </summary>
         void IResource.IsLaunchedFromEasySetUp()
         {
         }
        #endregion  //IResource

        #endregion  //dynamic scene

        #region Dispose Of Components

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The item collection is disposed here too, in case Cleanup never ran; Cleanup sets
            // the field to null, so it is not disposed twice.
            if (disposing && (components != null))
            {
                components.Dispose();
                if (this.objSVItems != null)
                {
                    this.objSVItems.Dispose();
                    this.objSVItems = null;
                }
            }
            base.Dispose(disposing);
        }

        #endregion  //Dispose Of Components

        #endregion  //SupportingInterfaces

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PNO_ID_Settings));
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DTGHeaderBar();
            this.splitContainer1 = new SplitContainer();
            this.panel1 = new Panel();
            this.resetTree = new RadTreeView();
            this.dtgButtonControl1 = new DTGButtonControl();
            this.pnlControls = new Panel();
            this.grpIdentNumber = new GroupBox();
            this.cboIdentNumberSelector = new DTGLblCmbUnit();
            this.panel2 = new Panel();
            this.lblWindowName = new Label();
            this.dtgStatusBar1 = new DTGStatusBar();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resetTree)).BeginInit();
            this.pnlControls.SuspendLayout();
            this.grpIdentNumber.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = Color.Azure;
            this.dtgCtrlItemHandler1.Location = new Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 3;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = Color.White;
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
            this.dtgHeaderBar1.EnableButtonDevice = false;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = false;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = true;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = true;
            this.dtgHeaderBar1.Location = new Point(0, 0);
            this.dtgHeaderBar1.Margin = new Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new Size(758, 117);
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
            this.dtgHeaderBar1.HideNavClick += new EventHandler(this.dtgHeaderBar1_NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new EventHandler(this.dtgHeaderBar1_HeaderClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 117);
            this.splitContainer1.Margin = new Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlControls);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new Size(758, 505);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.resetTree);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(161, 501);
            this.panel1.TabIndex = 0;
            // 
            // resetTree
            // 
            this.resetTree.AccessibleName = "RadTreeView";
            this.resetTree.AccessibleRole = AccessibleRole.List;
            this.resetTree.AllowDefaultContextMenu = false;
            this.resetTree.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.resetTree.BackColor = Color.Transparent;
            this.resetTree.BackgroundImage = Properties.Resources.TreeView;
            this.resetTree.Font = new Font("Tahoma", 8.6f);
            this.resetTree.Location = new Point(0, 0);
            this.resetTree.Margin = new Padding(0, 0, 0, 4);
            this.resetTree.Name = "resetTree";
            this.resetTree.RootElement.BorderThickness = new Padding(1);
            this.resetTree.ShowLines = true;
            this.resetTree.Size = new Size(159, 504);
            this.resetTree.TabIndex = 0;
            this.resetTree.Text = "radTreeView1";
            this.resetTree.ThemeName = "ApplicationDefault";
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dtgButtonControl1.BackColor = Color.FromArgb(240, 240, 240);
            this.dtgButtonControl1.BorderStyle = BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "Apply";
            this.dtgButtonControl1.Location = new Point(0, 470);
            this.dtgButtonControl1.Margin = new Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new Size(593, 33);
            this.dtgButtonControl1.TabIndex = 4;
            this.dtgButtonControl1.Button1Click += new EventHandler(this.dtgButtonControl1_OkButtonClick);
            this.dtgButtonControl1.Button2Click += new EventHandler(this.dtgButtonControl1_CancelButtonClick);
            this.dtgButtonControl1.Button3Click += new EventHandler(this.dtgButtonControl1_ApplyButtonClick);
            // 
            // pnlControls
            // 
            this.pnlControls.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlControls.AutoScroll = true;
            this.pnlControls.BackColor = Color.FromArgb(240, 240, 240);
            this.pnlControls.BorderStyle = BorderStyle.FixedSingle;
            this.pnlControls.Controls.Add(this.grpIdentNumber);
            this.pnlControls.Location = new Point(0, 29);
            this.pnlControls.Margin = new Padding(4, 0, 0, 4);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new Size(593, 437);
            this.pnlControls.TabIndex = 4;
            // 
            // grpIdentNumber
            // 
            this.grpIdentNumber.Controls.Add(this.cboIdentNumberSelector);
            this.grpIdentNumber.Location = new Point(18, 18);
            this.grpIdentNumber.Name = "grpIdentNumber";
            this.grpIdentNumber.Size = new Size(466, 53);
            this.grpIdentNumber.TabIndex = 2;
            this.grpIdentNumber.TabStop = false;
            this.grpIdentNumber.Text = "CONFIG_IDENT_NUMBER";
            // 
            // cboIdentNumberSelector
            // 
            this.cboIdentNumberSelector.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.cboIdentNumberSelector.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.cboIdentNumberSelector.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboIdentNumberSelector.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboIdentNumberSelector.BackColorControl = SystemColors.Window;
            this.cboIdentNumberSelector.CaptionLabel = "CONFIG_IDENT_NUMBER_SELECT";
            this.cboIdentNumberSelector.CaptionUnit = null;
            this.cboIdentNumberSelector.ComboWidth = 184;
            this.cboIdentNumberSelector.CycleTimeCombo = 0;
            this.cboIdentNumberSelector.DataSource = null;
            this.cboIdentNumberSelector.DrawMode = DrawMode.Normal;
            this.cboIdentNumberSelector.DropDownHeight = 106;
            this.cboIdentNumberSelector.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboIdentNumberSelector.DropDownWidth = 300;
            this.cboIdentNumberSelector.Editable = true;
            this.cboIdentNumberSelector.FlatStyle = FlatStyle.Standard;
            this.cboIdentNumberSelector.FormatInfo = null;
            this.cboIdentNumberSelector.FormattingEnabled = true;
            this.cboIdentNumberSelector.IntegralHeight = true;
            this.cboIdentNumberSelector.ItemHeight = 13;
            this.cboIdentNumberSelector.LabelTextId = "CONFIG_IDENT_NUMBER_SELECT";
            this.cboIdentNumberSelector.LeftCombo = 140;
            this.cboIdentNumberSelector.LeftLabel = 0;
            this.cboIdentNumberSelector.LeftUnit = 330;
            this.cboIdentNumberSelector.Location = new Point(6, 18);
            this.cboIdentNumberSelector.MaxDropDownItems = 8;
            this.cboIdentNumberSelector.MaxLength = 0;
            this.cboIdentNumberSelector.Name = "cboIdentNumberSelector";
            this.cboIdentNumberSelector.ObjectNameCombo = "PB__IDENT_NUMBER_SELECTOR";
            this.cboIdentNumberSelector.ObjectNameUnit = "";
            this.cboIdentNumberSelector.RegisterStatusCombo = false;
            this.cboIdentNumberSelector.RegisterStatusUnit = false;
            this.cboIdentNumberSelector.SelectedIndex = -1;
            this.cboIdentNumberSelector.SelectedItem = null;
            this.cboIdentNumberSelector.SelectedValue = null;
            this.cboIdentNumberSelector.SetIcon = ComboParameterIcon.ReadWrite;
            this.cboIdentNumberSelector.ShowIcon = true;
            this.cboIdentNumberSelector.Size = new Size(336, 21);
            this.cboIdentNumberSelector.Sorted = false;
            this.cboIdentNumberSelector.SuppressResize = true;
            this.cboIdentNumberSelector.TabIndex = 2;
            this.cboIdentNumberSelector.ToolTipIcon = null;
            this.cboIdentNumberSelector.ToolTipText = "TOOLTIP_CONFIG_IDENT_NO_SELECTOR";
            this.cboIdentNumberSelector.UnitTextId = "";
            this.cboIdentNumberSelector.VisibleLabel = true;
            this.cboIdentNumberSelector.VisibleUnit = true;
            this.cboIdentNumberSelector.WidthLabel = 110;
            this.cboIdentNumberSelector.WidthUnit = 5;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(240, 240, 240);
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Margin = new Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new Point(18, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new Size(141, 17);
            this.lblWindowName.TabIndex = 0;
            this.lblWindowName.Text = "PNO_ID_SETTING";
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = ConnectionState.NotConnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DataSource.Device;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DeviceDiagnosisStatus.Normal;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = InstanceDataSet.Valid;
            this.dtgStatusBar1.Location = new Point(0, 622);
            this.dtgStatusBar1.Margin = new Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new Size(758, 22);
            this.dtgStatusBar1.TabIndex = 5;
            this.dtgStatusBar1.UserRole = "";
            // 
            // PNO_ID_Settings
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(250, 250, 250);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "PNO_ID_Settings";
            this.Size = new Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resetTree)).EndInit();
            this.pnlControls.ResumeLayout(false);
            this.grpIdentNumber.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion  //Component Designer generated code
    }
}
