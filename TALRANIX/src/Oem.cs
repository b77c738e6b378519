/*
 * Hosts an OEM configuration view inside an FDT frame. IDtmActiveXControl.Init connects the
 * control to the frame callback and the applet item manager, asks for an OEM login through a
 * dialog and, on success, builds a navigation tree whose nodes switch between a sensor material
 * panel and a historic info panel. IView.SetAppletItemManagRef creates the shared DTGSVItems and
 * DTGSequenceManager that the rest of the class reads. IView.NotifyChanged routes applet item
 * changes to lock, connection and release handling, then passes them on to items or sequences.
 * Device traffic runs through sequences that their state-changed handlers advance one step at a
 * time. Cleanup releases the shared objects once, whether it is reached through Destroy,
 * PrepareToRelease or a failed Init.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Microsoft.Win32;

using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

using Telerik.WinControls.UI;

using SYDENIX;

namespace TALRANIX
{
    public sealed partial class Oem : UserControl, IResource, IView, IDtmActiveXControl, IContextHelp
    {
        /// <summary>
        /// Component Name
        /// </summary>
        private string strComponentName = "OEM";

        /// <summary>
        /// DTGSVItems object instance.
        /// </summary>
        private DTGSVItems objSvItems;

        /// <summary>
        /// IFDTManagerCallback
        /// </summary>
        private IFDTManagerCallback objFDTManagerRef;

        /// <summary>
        /// object for AlwaysView interface
        /// </summary>
        private IAlwaysView objAlwaysView;

        /// <summary>
        /// object for Dlg interface
        /// </summary>
        private IDlg objDlg;

        /// <summary>
        /// strInvoke ID
        /// </summary>
        private string strInvokeID;

        /// <summary>
        /// Indicates whether disposed
        /// </summary>
        private bool blnDisposed;

        /// <summary>
        /// Sequence
        /// </summary>
        private DTGSequence objSeqDownload = null;

        /// <summary>
        /// AppletItemManager
        /// </summary>
        private IAppletItemManager objAppletItemManager;

        /// <summary>
        /// View object reference.
        /// </summary>
        private IView objIView;

        /// <summary>
        /// Separator
        /// </summary>
        private string strSeperator;

        /// <summary>
        /// Sequence manager object
        /// </summary>
        private DTGSequenceManager objSequenceMgr;

        /// <summary>
        /// Node Name
        /// </summary>
        private string strSensorMaterial;

        /// <summary>
        /// Node Name
        /// </summary>
        private string strHistory;

        /// <summary>
        /// Last selected tree node.
        /// </summary>
        private RadTreeNode objLastSelectedNode;

        /// <summary>
        /// OEM upload sequence
        /// </summary>
        private DTGSequence objSeqOEMUpload = null;

        /// <summary>
        /// Reading flag
        /// </summary>
        private bool blnReading;

        /// <summary>
        /// Set when the write sequence reports SEQ_RUNNING and cleared when it finishes.
        /// objDownload_SequenceStateChanged unregisters the sequence only on a finished state that
        /// comes after a running one.
        /// </summary>
        private bool blnWriteActive;

        /// <summary>
        /// Indicates whether History is selected.
        /// </summary>
        private bool blnIsHistorySelected;

        /// <summary>
        /// Indicates whether Sensor metrial
        /// </summary>
        private bool blnIsSensorMaterial;

        /// <summary>
        /// The internal int with the ActiveX view name handle
        /// </summary>
        private int intFDTActiveXViewNameHdl = -1;

        /// <summary>
        /// Indicates Help Context ID
        /// </summary>
        private int intHelpContextID = 1182;

        /// <summary>
        /// The internal int with the FDT InvokeId handle
        /// </summary>
        private int intFDTInvokeIdHdl = -1;

        /// <summary>
        /// The internal int with the FDT Operation handle
        /// </summary>
        private int intFDTOperationHdl = -1;

        /// <summary>
        /// IDlgHelp object
        /// </summary>
        private IDlgHelp objHelp;

        /// <summary>
        /// FDT Locked
        /// </summary>
        private bool blnFdtLocked;

        /// <summary>
        /// Builds the designer layout first, because every later line touches header bar menu
        /// items, and the header bar is only created inside InitializeComponent. The help handler
        /// is attached to the header menu, the header help button and HelpRequested. Its (object,
        /// EventArgs) signature fits HelpEventHandler because HelpEventArgs derives from EventArgs.
        /// </summary>
        public Oem()
        {
            InitializeComponent();

            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(IdentficationToolStripMenuItem_Click);
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(NavigationToolStripMenuItem_Click);
            // Both menu items start checked, matching the designer values of CheckNavigationButton
            // and CheckIdentificationButton, so menu and buttons agree from the first click.
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new System.EventHandler(this.ToolBarToolStripMenuItem_Click);

            this.dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(HelpDTMToolStripMenuItem_Click);
            this.dtgHeaderBar1.HelpButtonClick += new EventHandler(HelpDTMToolStripMenuItem_Click);

            // Keeps the tree hidden until LoadTreeNodes finds child nodes and opens the pane. The
            // navigation handlers toggle this same flag afterwards.
            splitContainer1.Panel1Collapsed = true;
            // Hides the file, database and setting menu entries; this class attaches no handlers
            // to any of them.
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
            dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(AboutToolStripMenuItem_Click);
            dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(CloseToolStripMenuItem_Click);

            // Help is shown through this dialog helper. HelpDTMToolStripMenuItem_Click passes it
            // the help file name and the country code.
            objHelp = new DlgHelp();
            this.HelpRequested += new HelpEventHandler(HelpDTMToolStripMenuItem_Click);

            dtgHeaderBar1.PrintToolStripMenuItem.Click += new EventHandler(PrintToolStripMenuItem_Click);
            dtgHeaderBar1.PrintButtonClick += new EventHandler(PrintToolStripMenuItem_Click);
        }

        #region Methods

        /// <summary>
        /// OEM Upload
        /// </summary>
        private void OEMUpload()
        {
            // The sequence name defaults to Seq_OEM_Upload and switches to Seq_OEM_Upload_GP_AP
            // when the module type is one of the two AP modes tested below.
            string strSeqName = "Seq_OEM_Upload";

            if (objAlwaysView.ModuleType == ModuleSensorType.eAPGPMode || objAlwaysView.ModuleType == ModuleSensorType.eAPMode)
            {
                strSeqName = "Seq_OEM_Upload_GP_AP";
            }

            // An already registered sequence is reused without attaching the handler again. The
            // finished branch of seqOEMUpload_SequenceStateChanged unregisters the sequence, so
            // the next upload registers it anew and attaches a fresh handler.
            this.objSeqOEMUpload = this.objSequenceMgr.GetSequenceByIdentifier(strSeqName);
            if (this.objSeqOEMUpload == null)
            {
                this.objSeqOEMUpload = this.objSequenceMgr.RegisterSequence(strSeqName);
                this.objSeqOEMUpload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqOEMUpload_SequenceStateChanged);

            } // Done if sequence doesn't exist yet
            // Each request is sent under a new GUID string, so two uploads never share an id.
            objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), strSeqName);
        }


        /// <summary>
        /// OEM Upload Sequence State Changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">DtgSequence state event arg</param>
        private void seqOEMUpload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Drives the upload one step at a time. Every state except the finished one
                // answers with SEQ_NEXT_STEP or a flag change, and the finished state applies the
                // result once.
                switch (e.SeqState)
                {
                    case Sequence.SEQ_NOT_STARTED_OR_FINISHED:
                        //
                        // Set the sequence to next step. This will start the sequence
                        //
                        this.objSeqOEMUpload.DOAction(Sequence.SEQ_NEXT_STEP);
                        break;
                    case Sequence.SEQ_STEP_RUNNING:
                        // Marks that a read is in progress. The finished branch below applies
                        // results only while this flag is set.
                        this.blnReading = true;
                        break;
                    case Sequence.SEQ_FINISHED:
                        //
                        // Don't process the sequence when no read is requested.
                        // This prevents re-reading after finished when the cancel button is used
                        //
                        if (!this.blnReading)
                        {
                            return; // no further actions are needed
                        }

                        this.blnReading = false; // Clear the read request

                        // blnReading is cleared before this point, so a repeated SEQ_FINISHED for
                        // the same run returns early instead of adjusting and notifying twice.
                        this.objSeqOEMUpload.Adjust();
                        // Needed to force fill in when no field unit value or display index has changed
                        objAlwaysView.CallFDTItemListChanged();

                        //
                        // Unregister to allow re-invoking with device requests
                        //
                        this.objSequenceMgr.UnRegisterSequence(this.objSeqOEMUpload.Identifier);
                        break;
                    case Sequence.SEQ_NEXT_STEP:
                    default:
                        // Every other state, SEQ_NEXT_STEP included, advances the sequence by one
                        // step.
                        if (e.SeqState != Sequence.SEQ_FINISHED && this.objSeqOEMUpload != null)
                        {
                            this.objSeqOEMUpload.DOAction(Sequence.SEQ_NEXT_STEP);
                        }
                        break;
                } // end select
            } // end try
            catch (Exception)
            {
                // If handling a state throws, the sequence is still asked for its next step unless
                // it had already finished.
                if (e.SeqState != Sequence.SEQ_FINISHED && this.objSeqOEMUpload != null)
                {
                    this.objSeqOEMUpload.DOAction(Sequence.SEQ_NEXT_STEP);
                }
            } // end catch

        }

        /// <summary>
        /// Forwards business rule results from the sensor material panel to the tree, showing or
        /// hiding the node whose Name equals the event's control name. PerformGUIOperations
        /// subscribes this handler.
        /// </summary>
        void objSensor_Material1_OnBusinessRuleExecution(object sender, BusinessRuleEventArgs e)
        {
            ShowHideChildTreeNode(e.ControlName, e.Show);
        }

        /// <summary>
        /// Applies / localise resources
        /// </summary>
        internal void ApplyResources()
        {
            // Does nothing until Init has fetched objAlwaysView. ShowControl and SetNodeFont
            // compare against and search for the node names loaded here, so these strings must be
            // loaded before LoadTreeNodes runs.
            if (objAlwaysView != null)
            {
                strSensorMaterial = objAlwaysView.LoadResString("DTM_SENSOR_MATERIAL");
                strHistory = objAlwaysView.LoadResString("DIAG_HIST_INFO");
                strSeperator = objAlwaysView.LoadResString("DTM_SEPERATOR");

                objHistoric_Info_Extras1.ApplyResources(objAlwaysView);
                objSensor_Material1.ApplyResources(objAlwaysView);
            }
        }

        /// <summary>
        /// Apply user access
        /// </summary>
        private void ApplyUserAccess()
        {
            // Reads the lock flag from the private applet item and parses it with the frame
            // culture's number format. ApplyRules also uses the flag and runs after this method in
            // PerformGUIOperations.
            blnFdtLocked = Convert.ToBoolean(objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);

            // When locked, only the second button stays, relabelled Close. When unlocked, OK,
            // Cancel and Apply are shown and the second button reads Cancel again, which matters
            // when NotifyChanged later reports that the lock was lifted.
            if (blnFdtLocked == true)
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

            // The two user levels tested here get the close-only layout whatever the lock state,
            // because this check runs after the lock branch and overwrites it.
            if (objAlwaysView.UserLevel == SV4USER.ABBSERVICE || objAlwaysView.UserLevel == SV4USER.ENDUSER)
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
            }

            // The historic info panel receives the same lock flag through its own ApplyUserAccess.
            objHistoric_Info_Extras1.ApplyUserAccess(blnFdtLocked);
        }

        /// <summary>
        /// Print.
        /// </summary>
        /// <param name="sender">send control object</param>
        /// <param name="e">Event arguments</param>
        private void PrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new print view is created on each click and shown only when the applet item
            // manager accepts its registration.
            GeneralCodes lngRet = GeneralCodes.GENERAL_ERROR;
            IView objViewWindow = new DTMPrintView();

            lngRet = objAppletItemManager.fncRegisterView(objViewWindow);

            if (lngRet == GeneralCodes.GENERAL_OK)
            {
                objViewWindow.Show();
            }

        }

        /// <summary>
        /// Handles the Click event of the ToolBarToolStripMenuItem
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only recomputes the header layout; ShowHeaderBar reads the menu item's check state
            // itself.
            ShowHeaderBar();
        }

        /// <summary>
        /// Handles the Click event of the Close
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Discards pending edits held by the item handler, then closes the view under its
            // invoke id. These are the same steps as the Cancel button, but without its exception
            // handling.
            this.dtgCtrlItemHandler1.DiscardDataChanges();
            objSvItems.CloseActivex(strInvokeID);
        }

        /// <summary>
        /// About event handler
        /// </summary>
        /// <param name="sender">send control object</param>
        /// <param name="e">Event arguments</param>
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the About view by writing three FDT applet items through the handles that
            // RegisterObjects filled in: the invoke id, the view class name, then the operation
            // name. A failed write is reported but does not stop the writes after it.
            GeneralCodes retValue;

            // Put <About-Dlg component> in the <FDT_Operation> applet item
            retValue = objAppletItemManager.fncPutStringValue(intFDTInvokeIdHdl, strInvokeID);
            if (retValue != GeneralCodes.GENERAL_OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.Error, objAlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));
            }

            // Put <DRAVEVIO.DTM500.Library.DTGAbout> in the <FDT_Operation> applet item
            retValue = objAppletItemManager.fncPutStringValue(intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (retValue != GeneralCodes.GENERAL_OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.Error, objAlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));
            }

            // Put <IFdtActiveX::OpenActiveXControlRequest> in the FDT_Operation applet item
            retValue = objAppletItemManager.fncPutStringValue(intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (retValue != GeneralCodes.GENERAL_OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.Error, objAlwaysView.LoadResString("FDTOperationHdl_FAILED"));
            }

        }

        /// <summary>
        /// Handle header identification menu strip item click event.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void IdentficationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the menu item's checked state to the identification button, then recomputes
            // the header layout.
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked == true)
            {
                dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                dtgHeaderBar1.CheckIdentificationButton = false;
            }

            ShowHeaderBar();
        }

        /// <summary>
        /// Handle the all the combination view of header in one method
        /// </summary>
        private void ShowHeaderBar()
        {
            // Maps the toolbar and identification check states to header bar flags. Toolbar and
            // identification both checked sets ShowMenuAndIdent to false, toolbar alone sets
            // ShowMenuAndTool, neither sets ShowOnlyMenuBar, and identification alone sets
            // ShowMenuAndIdent to true. Only one flag is written per call.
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
        /// Handle header click event.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            // Works in the reverse direction of IdentficationToolStripMenuItem_Click: copies the
            // button's checked state to the menu item before the layout is recomputed.
            if (dtgHeaderBar1.CheckIdentificationButton == true)
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            }
            else
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }

            ShowHeaderBar();
        }

        /// <summary>
        /// Handle navigation click event.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
            // The navigation button's checked state drives both the menu item and the tree pane:
            // checked shows the pane, unchecked collapses it.
            if (dtgHeaderBar1.CheckNavigationButton == true)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
                splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Unchecked;
                splitContainer1.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// Navigation ToolStrip Menu Handle
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void NavigationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirrors dtgHeaderBar1_NavigationClick for the menu item, keeping button, menu and
            // pane in the same state.
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked == true)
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

        private void HelpDTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty help file name is logged and no help is shown.
            string strHelpfileName = objSvItems.FetchHelpFileName();
            if (strHelpfileName.Length == 0)
            {
                DebugTrace.LogError(strComponentName, "No Help file specified");
                return;
            }
            // Passes the frame's country code together with the help file name.
            objHelp.ShowHelp(this, objAlwaysView.GetCountryCode, strHelpfileName);
        }

        /// <summary>
        /// Cleaning-up resources
        /// </summary>
        private void Cleanup()
        {
            // blnDisposed makes the body run at most once per instance. Destroy, PrepareToRelease
            // and the cancel or failure paths of Init all lead here, in any order. The finally
            // block still unregisters the view on every call, including later calls that return
            // early.
            try
            {
                if (blnDisposed == true)
                {
                    return;
                }

                // Unregister control for write back to applet items
                if (dtgCtrlItemHandler1 != null)
                {
                    // The item handler registered in Init is unregistered before the services
                    // object is disposed.
                    dtgCtrlItemHandler1.UnRegister();
                }

                if (objSvItems != null)
                {
                    // The field is set to null after disposal, so the designer part's Dispose,
                    // which checks for null, does not dispose it a second time.
                    objSvItems.AppletItemManager.fncUnRegisterView(this);

                    objSvItems.Dispose();
                    objSvItems = null;
                }

                // Release Interface
                objFDTManagerRef = null;

                // unsubscribe
                if (objAlwaysView != null)
                {
                    // Removes the culture handler that RegisterEvent added before dropping the
                    // reference, so a later culture change no longer calls into this control.
                    objAlwaysView.CultureChanged -= new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
                    objAlwaysView = null;
                }

                // release
                dtgCtrlItemHandler1 = null;
                // The flag is set last, so a null reference before this line leaves it false and a
                // later call tries the cleanup again.
                blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
            finally
            {
                objAppletItemManager.fncUnRegisterView(this);
            }
        }

        /// <summary>
        /// Closes when the exception occurs
        /// </summary>
        /// <param name="ex">NULL Reference Exception</param>
        private void CloseOnError(NullReferenceException ex)
        {
            // Uses the dialog singleton when the failure happened before SetAppletItemManagRef
            // assigned objDlg.
            if (objDlg == null)
                objDlg = Dlg.GetInstance;
            // Shows the localized fatal error text when resources are available and the raw
            // exception message otherwise. It then closes through the Cancel handler, which
            // discards edits and catches its own null reference failures.
            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Exception, objAlwaysView != null ? objAlwaysView.LoadResString("DTM_FATAL_ERROR") : ex.Message);
            dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
            // The message and stack trace are logged after the close has been attempted.
            DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
        }       

        /// <summary>
        /// Handles Cancel button click event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event ARguments</param>
        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Discards edits before closing. A null reference, for example after Cleanup has
                // cleared objSvItems, is only logged.
                dtgCtrlItemHandler1.DiscardDataChanges();
                objSvItems.CloseActivex(strInvokeID);
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Error occured in dtgButtonControl1_CancelButtonClick:" + ex.Message);
            }
        }

        /// <summary>
        /// Handles Accept button click event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event ARguments</param>
        private void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Edits are committed before the write sequence starts. The view is closed as soon
                // as Start has returned rather than after the finished state, and a null reference
                // closes it through CloseOnError.
                dtgCtrlItemHandler1.CommitDataChanges();

                DownloadToDevice("Seq_Write_SensorMaterial");

                objSvItems.CloseActivex(strInvokeID);
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// Handles Apply button click event
        /// </summary> 
        /// <param name="sender">Sender</param>
        /// <param name="e">Event ARguments</param>
        private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Commits and writes like the OK button but leaves the view open. A null reference
                // here closes the view through CloseOnError.
                dtgCtrlItemHandler1.CommitDataChanges();

                DownloadToDevice("Seq_Write_SensorMaterial");
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// Download To Device
        /// </summary>
        /// <param name="sequence">Sequence</param>
        private GeneralCodes DownloadToDevice(string sequence)
        {
            // Returns GENERAL_ERROR for a null or empty name or when registration yields no
            // sequence, and otherwise whatever Start returns. Each call registers a new sequence
            // and replaces objSeqDownload, and the state handler reads that field, so it works on
            // the latest write.
            GeneralCodes retVal = GeneralCodes.GENERAL_ERROR;

            if (!string.IsNullOrEmpty(sequence))
            {
                objSeqDownload = objSequenceMgr.RegisterSequence(sequence);
                if (objSeqDownload == null)
                {
                    return retVal;
                }

                //
                // Raise event handler in case of rereads
                //
                objSeqDownload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(objDownload_SequenceStateChanged);
                //
                // Start the sequence
                //
                retVal = objSeqDownload.Start();
                // A failed start is only logged; the handler stays attached and the sequence stays
                // registered.
                if (retVal != GeneralCodes.GENERAL_OK)
                {
                    DebugTrace.LogError(this.Name, "Unable to start sequence " + sequence + " return code is " + retVal);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Download sequence processing
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">SequenceStateEventArgs</param>
        private void objDownload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // SEQ_RUNNING only sets blnWriteActive; the sequence is not advanced for this
                // state.
                if (e.SeqState == Sequence.SEQ_RUNNING)
                {
                    this.blnWriteActive = true;
                    return;
                }

                // Only a finished state that follows a running one unregisters the sequence and
                // resets the field and the flag. A finished state without a prior running one
                // matches neither branch and is ignored.
                if (e.SeqState == Sequence.SEQ_FINISHED && this.blnWriteActive == true)
                {
                    objSequenceMgr.UnRegisterSequence(objSeqDownload.Identifier);
                    objSeqDownload = null;
                    this.blnWriteActive = false;
                }
                else if (e.SeqState != Sequence.SEQ_FINISHED && objSeqDownload != null)
                {
                    // Every other state advances the write by one step.
                    objSeqDownload.DOAction(Sequence.SEQ_NEXT_STEP);
                }
            }
            catch (Exception)
            {
                // As in the upload handler, an exception while handling a state still pushes an
                // unfinished sequence forward.
                if (e.SeqState != Sequence.SEQ_FINISHED && objSeqDownload != null)
                {
                    objSeqDownload.DOAction(Sequence.SEQ_NEXT_STEP);
                }
            }
        }

        /// <summary>
        /// Handles Close button click event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void dtgButtonControl1_Button2Click(object sender, EventArgs e)
        {
            try
            {
                // Closes the view by its invoke id without touching pending edits. A null services
                // reference is only logged.
                objSvItems.CloseActivex(strInvokeID);
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Error occured in dtgButtonControl1_Button2Click:" + ex.Message);
            }
        }

        /// <summary>
        /// Shows the specified control
        /// </summary>
        /// <param name="controlName">Control Name</param>
        private void ShowControl(string controlName)
        {
            // Resets both selection flags and hides every panel before choosing one, so at most
            // one panel is visible and SetNodeFont sees at most one flag set. A name that matches
            // neither string leaves all panels hidden but still updates the title and the node
            // font.
            blnIsHistorySelected = false;
            blnIsSensorMaterial = false;

            foreach (System.Windows.Forms.UserControl ctrl in pnlControls.Controls)
            {
                ctrl.Visible = false;
            }

            if (controlName.Equals(strSensorMaterial))
            {
                objSensor_Material1.Visible = true;
                objSensor_Material1.Dock = DockStyle.Fill;
                blnIsSensorMaterial = true;
                // The help context id follows the visible panel and is the value that
                // IContextHelp.ContextHelpID returns.
                intHelpContextID = 1182;

            }
            else if (controlName.Equals(strHistory))
            {
                objHistoric_Info_Extras1.Visible = true;
                objHistoric_Info_Extras1.Dock = DockStyle.Fill;
                blnIsHistorySelected = true;
                intHelpContextID = 1185;
            }

            // Builds the title from the fixed prefix, the localized separator and the panel name.
            // With a separator of ">" and a name of "History" it reads "OEM > History".
            lblWindowName.Text = "OEM " + strSeperator + " " + controlName;
            SetNodeFont(controlName);

        }

        /// <summary>
        /// Register objects with Applet Item Manager.
        /// </summary>
        /// <param name="viewHandle">View Handle</param>
        private void RegisterObjects(int viewHandle)
        {
            // Registers the view at three private FDT applet items to get their handles through
            // the ref arguments, which land in the fields that AboutToolStripMenuItem_Click writes
            // through. Each successful registration is followed at once by unregistering the view
            // at that handle, while the handle value stays in its field. A failure is shown as a
            // warning and the next registration still runs.
            GeneralCodes retValue;

            // Register applet items
            retValue = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, viewHandle, ref intFDTInvokeIdHdl, (int)0, 0);
            if (retValue != GeneralCodes.GENERAL_OK)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTInvokeIdHdl, false);
            }

            retValue = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, viewHandle, ref intFDTActiveXViewNameHdl, (int)0, 0);
            if (retValue != GeneralCodes.GENERAL_OK)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTActiveXViewNameHdl, false);
            }
            retValue = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, viewHandle, ref intFDTOperationHdl, (int)0, 0);
            if (retValue != GeneralCodes.GENERAL_OK)
            {
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
            }
            else
            {
                objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, intFDTOperationHdl, false);
            }
        }

        /// <summary>
        /// Set respective node font
        /// </summary>
        /// <param name="nodeName">Node name</param>
        private void SetNodeFont(string nodeName)
        {
            // Searches the whole tree for nodes named nodeName. The node that was bold before is
            // set back to regular before the new one is marked.
            RadTreeNode[] nodes = objOEMTree.Nodes.Find(nodeName, true);

            if (objLastSelectedNode != null)
            {
                objLastSelectedNode.Font = new Font(this.Font, FontStyle.Regular);
            }

            // When several nodes match, the flags set by ShowControl pick one: index 0 for sensor
            // material, index 1 for history. If neither flag is set, no node is marked. With a
            // single match, that node is used.
            if (nodes.Length > 1)
            {
                if (blnIsSensorMaterial)
                {
                    nodes[0].Font = new Font(this.Font, FontStyle.Bold);
                    objLastSelectedNode = nodes[0];
                }
                else if (blnIsHistorySelected)
                {
                    nodes[1].Font = new Font(this.Font, FontStyle.Bold);
                    objLastSelectedNode = nodes[1];
                }
            }
            else
            {
                nodes[0].Font = new Font(this.Font, FontStyle.Bold);
                objLastSelectedNode = nodes[0];
            }
            // The root node is set bold on every call, so it keeps its heading style whichever
            // child is marked.
            if (objOEMTree.Nodes.Count > 0)
            {
                objOEMTree.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
            }
            // Invalidates the layout so the tree redraws the font changes.
            objOEMTree.InvalidateLayout();
        }

        /// <summary>
        /// Register events
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // A missing objAlwaysView makes this line throw; the exception is only logged.
                // Cleanup removes this handler again.
                objAlwaysView.CultureChanged += new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception in RegisterEvent");
                DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Load tree nodes.
        /// </summary>
        private void LoadTreeNodes()
        {
            // TreeHelper.MakeTree builds the nodes from the DTM_OEM_MENU key and the OEM root
            // name, using the objAlwaysView and objSVItems statics that Init assigns.
            TreeHelper.MakeTree(ref objOEMTree, "DTM_OEM_MENU", "OEM");

            // An empty tree returns before any panel is shown, leaving the navigation pane
            // collapsed.
            if (objOEMTree.Nodes.Count == 0)
            {
                return;
            }

            objOEMTree.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);

            // With at least one child, the first child is selected, the navigation pane opened and
            // all nodes expanded. The sensor material panel is shown in either case, so it is
            // always the starting view.
            if (objOEMTree.Nodes[0].Nodes.Count > 0)
            {
                objOEMTree.Nodes[0].Nodes[0].Selected = true;
                dtgHeaderBar1.EnableNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
                objOEMTree.ExpandAll();
            }
            ShowControl(strSensorMaterial);
        }

        /// <summary>
        /// Handles the culture change by reapplying the resources
        /// </summary>
        private void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            // Culture events can arrive off the UI thread. BeginInvoke queues ApplyResources on
            // the control's thread without blocking the caller.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(ApplyResources));
            }
            else
            {
                ApplyResources();
            }
        }

        /// <summary>
        /// Handle tree node mouse up.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void OEMTree_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                // A click on the root node, matched by its localized text ignoring case, moves the
                // selection back to the last marked child, so the root never stays selected.
                if (e.Node.Text.Equals(objAlwaysView.LoadResString("OEM"), StringComparison.InvariantCultureIgnoreCase))
                {
                    objLastSelectedNode.Selected = true;
                    return;
                }

                // Nodes without a tag are ignored. Tags are matched against the resource keys that
                // ApplyResources also loads, and an unknown tag does nothing.
                if (e.Node.Tag == null)
                {
                    return;
                }

                switch (e.Node.Tag.ToString())
                {
                    case "DIAG_HIST_INFO":
                        ShowControl(strHistory);
                        break;
                    case "DTM_SENSOR_MATERIAL":
                        ShowControl(strSensorMaterial);
                        break;
                }
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// Perform GUI operations
        /// </summary>
        private void PerformGUIOperations()
        {
            // Order matters here. Resources must be loaded before LoadTreeNodes calls ShowControl,
            // and ApplyRules runs after ApplyUserAccess so the module type check can override the
            // button layout set there.
            RegisterEvent();
            ApplyResources();
            ApplyUserAccess();
            LoadTreeNodes();
            ApplyRules();
            // The business rule handler is attached before the panel's ApplyRules call, so any
            // rule event raised during that call reaches the tree.
            objSensor_Material1.OnBusinessRuleExecution += objSensor_Material1_OnBusinessRuleExecution;

            objSensor_Material1.ApplyRules();
        }

        /// <summary>
        /// Apply rules
        /// </summary>
        private void ApplyRules()
        {
            // The two AP module types get the close-only layout. Otherwise the full OK, Cancel and
            // Apply set comes back only when the view is unlocked and the user level is not one of
            // the two restricted ones. In all other cases the layout from ApplyUserAccess is kept.
            if (objAlwaysView.ModuleType == ModuleSensorType.eAPGPMode || objAlwaysView.ModuleType == ModuleSensorType.eAPMode)
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
            }
            else if (!blnFdtLocked && objAlwaysView.UserLevel != SV4USER.ABBSERVICE && objAlwaysView.UserLevel != SV4USER.ENDUSER)
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CANCEL");
            }
        }

        /// <summary>
        /// Show/Hide child treenode
        /// </summary>
        /// <param name="key">Node Key</param>
        /// <param name="show">Show/Hide</param>
        private void ShowHideChildTreeNode(string key, bool show)
        {
            // Looks only at the grandchildren and great-grandchildren of the first root node,
            // changes the visibility of the first node whose Name matches the key, then stops.
            // Direct children of the root are never matched. Nodes[0] is read directly, so the
            // tree must already have a root from LoadTreeNodes.
            if (objOEMTree == null) return;

            foreach (RadTreeNode node in objOEMTree.Nodes[0].Nodes)
            {
                foreach (RadTreeNode chnode in node.Nodes)
                {
                    if (chnode.Name == key)
                    {
                        chnode.Visible = show;
                        objOEMTree.InvalidateLayout();
                        return;
                    }

                    foreach (RadTreeNode chChnode in chnode.Nodes)
                    {
                        if (chChnode.Name == key)
                        {
                            chChnode.Visible = show;
                            objOEMTree.InvalidateLayout();
                            return;
                        }
                    }
                }
            }
        }

        #endregion

        #region IView Interface implementation

        /// <summary>
        /// Destroy
        /// </summary>
        ViewResult IView.Destroy()
        {
            // Releases everything through Cleanup; its blnDisposed check absorbs repeated calls.
            Cleanup();
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// Hides the View.
        /// </summary>
        ViewResult IView.Hide()
        {
            // Hide does no work and always reports success, as does Show below.
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// Applet notification.
        /// </summary>
        /// <param name="lAppletItemHandle">AppleItemhandle which calls this function</param>
        /// <param name="bShadowValue">TRUE for shadowbuffer-valueFALSE for actual-value</param>
        /// <param name="lStateInfo">State info</param>
        /// <param name="lUserlong">Userlong</param>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                #region OptimizeCPULoad
                // Notifications for a hidden or minimized view are dropped early by testing single
                // bits of lStateInfo. For example, a state with the hidden bit set returns VIEW_OK
                // whatever other bits it carries.
                if ((lStateInfo & (int)StateInfo.STATE_INFO_SVHIDDEN) == (int)StateInfo.STATE_INFO_SVHIDDEN)
                {
                    return ViewResult.VIEW_OK;
                }

                if ((lStateInfo & (int)StateInfo.STATE_INFO_MINIMIZED) == (int)StateInfo.STATE_INFO_MINIMIZED)
                {
                    return ViewResult.VIEW_OK;
                }
                #endregion OptimizeCPULoad

                // An unknown handle is logged and answered with VIEW_ERROR. Any other failure
                // inside the try is traced and still answered with VIEW_OK.
                DTGSVItem dtgSVItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                if (dtgSVItem == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItem ");
                    return ViewResult.VIEW_ERROR;
                }

                //get the associated value
                object objValue = objSvItems.GetItemCurrentValue(dtgSVItem);

                // The first switch handles private items that change this view's own state. The
                // second switch then forwards every item, these included, by its type.
                switch (dtgSVItem.ItemName)
                {
                    case "&&private_Fdt&&Locked":
                        {
                            // Re-reads the lock value by name, then ApplyUserAccess reads it again
                            // and redraws the buttons, so a lock change while the view is open
                            // switches between the full and close-only layouts.
                            blnFdtLocked = Convert.ToBoolean(objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);
                            ApplyUserAccess();
                            break;
                        }
                    case "&&private&&Connect":
                        // Converts the value to Int16 and casts it to ConnectState. Any state
                        // other than CONNECTED disables the whole control and its children.
                        ConnectState objConn = (ConnectState)Convert.ToInt16(objValue, objAlwaysView.CurrentFrameCulture);
                        if (objConn == ConnectState.CONNECTED)
                        {
                            this.Enabled = true;
                        }
                        else
                        {
                            this.Enabled = false;
                        }
                        break;
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Either prepare-to-release item set to true closes the view by its invoke
                        // id; false does nothing.
                        bool blnPrepareRelease = Convert.ToBoolean(objValue, objAlwaysView.CurrentFrameCulture);
                        if (blnPrepareRelease == true)
                        {
                            objSvItems.CloseActivex(strInvokeID);
                        }
                        break;
                }

                // Application items raise their own change event. Sequence items go to the
                // registered sequence with the same name, and a name with no registered sequence
                // is skipped.
                switch (dtgSVItem.ItemType)
                {
                    case DTGSVItemType.APPLICATION_ITEM:
                        dtgSVItem.RaiseEvent(objValue, lStateInfo, bShadowValue);
                        break;
                    case DTGSVItemType.SEQUENCE:
                        DTGSequence objSeq = objSequenceMgr.GetSequenceByIdentifier(dtgSVItem.ItemName);
                        if (objSeq != null)
                        {
                            objSeq.RaiseEvent(dtgSVItem.ItemName, objValue, lStateInfo, bShadowValue);
                        }
                        break;
                }
                return ViewResult.VIEW_OK;
            }
            catch (Exception ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(this.strComponentName, Severity.Application, ex.Message);
                return ViewResult.VIEW_OK;
            }

        }

        /// <summary>
        /// SetApplet item manager interface.
        /// </summary>
        /// <param name="lViewHandle">Active X Handle</param> 
        /// <param name="clsAppletItemManager">AppletItem Manager</param>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Receives the view handle. Creates the services object, the sequence manager built on
            // it and the dialog singleton that the rest of the class uses. Returns VIEW_ERROR when
            // FDT item registration or the Connect item registration fails; the other private
            // items only log a failure.
            ViewResult retValue = ViewResult.VIEW_ERROR;

            // Create DTM services object and register it as the applet item manager for the view
            objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            objSequenceMgr = new DTGSequenceManager(objSvItems);
            objDlg = Dlg.GetInstance;
            // save reference to app manager
            objAppletItemManager = clsAppletItemManager;
            // Register FDT applet items 
            if (objSvItems.RegisterFDTItems() == false)
            {
                return retValue;
            }
            // Fills the three FDT handles used by the About command.
            RegisterObjects(lViewHandle);

            // The historic panel shares this sequence manager and is registered as a view of its
            // own with the same manager.
            objHistoric_Info_Extras1.SetSequenceManager = objSequenceMgr;
            clsAppletItemManager.fncRegisterView(objHistoric_Info_Extras1);

            // Connect is the only private item whose failed registration ends this method with
            // VIEW_ERROR. NotifyChanged uses it to enable or disable the control.
            if (objSvItems.Register(DataTypeId.INTEGER1, "&&private&&Connect", false, DTGSVItemType.APPLICATION_ITEM) == null)
            {
                return retValue;
            }
            if (objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.APPLICATION_ITEM) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item prepare to release comm");
            }
            if (objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoRelease", false, DTGSVItemType.APPLICATION_ITEM) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item prepare to release");
            }
            if (objSvItems.Register(DataTypeId.BOOLEAN, "&&private_Fdt&&Locked", false, DTGSVItemType.APPLICATION_ITEM) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register the Private Applet Item FDT LOCKED");
            }
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// Displays the View.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.VIEW_OK;
        }


        #endregion
        #region IResource Interface implementation
        /// <summary>
        /// Returns the icon object based on the resource id.
        /// </summary>
        /// <param name="ResourceId">Resource id</param>
        /// <returns>Icon</returns>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // The three resource lookups forward to objAlwaysView through its IResource interface.
            // They return null before Init has set the reference or after Cleanup has cleared it.
            if (objAlwaysView == null)
            {
                return null;
            }
            else
            {
                return ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
            }
        }

        /// <summary>
        /// Returns the image object based on the resource id.
        /// </summary>
        /// <param name="ResourceId">Resource id</param>
        /// <returns>Image</returns>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
            {
                return null;
            }
            else
            {
                return ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
            }
        }

        /// <summary>
        /// Returns the localized text based on the resource id.
        /// </summary>
        /// <param name="ResourceId">Resource id</param>
        /// <returns>Text</returns>
        string IResource.GetTextFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
            {
                return null;
            }
            else
            {
                return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
            }
        }

        /// <summary>
        /// Not implemented
        /// </summary>
        /// <param name="NextControlIndex">NextControlIndex</param>
        /// <param name="IsLastControl">IsLastControl</param>
        /// <param name="IsError">IsError</param>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        /// <summary>
        /// Launched from MDI
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // Only true changes anything. Inside an MDI host the menu strip is emptied, the
                // status bar hidden and the header reduced to its toolbar, with the device,
                // database, help and print buttons turned off. Setting false leaves the current
                // layout as it is.
                if (value == true)
                {
                    dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    dtgHeaderBar1.EnableIdentificationButton = false;
                    dtgStatusBar1.Visible = false;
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
        /// Performs the Audit trail value change event.
        /// </summary>
        /// <param name="ParameterName">Parameter Name as defined in Device Descriptor</param>
        /// <param name="ChangedFrom">Value Before Change</param>
        /// <param name="ChangedTo">Value After Change</param>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Forwards audit trail events to the frame callback obtained in Init.
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        /// <summary>
        /// Updates the Status of the Variable
        /// </summary>
        /// <param name="ObjectName">Object Name</param>
        /// <param name="ParameterState">Parameter State</param>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
            // Do nothing here
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            // Do nothing here.
        }

        #endregion

        #region IDtmActiveXControl Interface

        /// <summary>
        /// Initializes the user control.
        /// </summary>
        /// <param name="invokeId">InvokeID</param>
        /// <param name="functionCall">Function Call</param>
        /// <param name="dtm">Dtm</param>
        /// <returns>Initialisation Status</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // Init runs in this order: fetch the frame callback and the always-view, register
                // this view with the frame, then start the form by name through the applet item
                // manager.
                objFDTManagerRef = dtm as IFDTManagerCallback;

                bool ret = false;
                IDTMStartAlwaysCallback objAlways = objFDTManagerRef.FetchStartAlwaysView();
                objAlwaysView = objAlways as IAlwaysView;
                objIView = this as IView;
                // If the frame does not register the view, Init logs it and returns false without
                // calling Cleanup.
                ret = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);

                if (ret == false)
                {
                    DebugTrace.LogError(strComponentName, "Returning since not registered.");
                    return false;
                }

                //get applet item manager
                objAppletItemManager = objFDTManagerRef.FetchAppletItemmanager();
                // Starts the form under its full type name; a failure returns false.
                GeneralCodes lngRet = objAppletItemManager.fncStartFormbyRef(ref objIView, "TALRANIX.Oem"); //view name
                if (lngRet != GeneralCodes.GENERAL_OK)
                {
                    return false;
                }

                // The invoke id is kept for every later CloseActivex call and for the About
                // command.
                strInvokeID = invokeId;

                // Gives TreeHelper the view and services references before LoadTreeNodes uses
                // them. objSvItems holds a value here only if SetAppletItemManagRef has already
                // run.
                TreeHelper.objAlwaysView = objAlwaysView;
                TreeHelper.objSVItems = objSvItems;

                //register for appliteitem manage within modal windows
                dtgCtrlItemHandler1.Register(objAppletItemManager, this);
                // The OEM login dialog decides the outcome. OK builds the GUI and may start an
                // upload, Cancel cleans up silently, and any other result shows the invalid login
                // message before cleanup. Only the OK path returns true.
                DialogResult dlgResult = objDlg.DTGInputDlgForOEM();
                switch (dlgResult)
                {
                    case DialogResult.Cancel:
                        break;
                    case DialogResult.OK:
                        {
                            // added to perform gui operations on main thread
                            if (this.InvokeRequired)
                            {
                                // Off the UI thread the GUI work is queued, so it may run after
                                // Init has already requested the upload below.
                                this.BeginInvoke(new MethodInvoker(PerformGUIOperations));
                            }
                            else
                            {
                                PerformGUIOperations();
                            }

                            // The size is reset only when this code is already on the UI thread.
                            if (this.InvokeRequired == false)
                            {
                                this.Size = new System.Drawing.Size(758, 644);
                            }

                            // The upload is requested only while the frame reports a connection;
                            // otherwise none is requested here.
                            if (objAlwaysView.IsConnected == true)
                            {
                                OEMUpload();
                            }

                            return true;
                        }
                    default:
                        objDlg.DTGMessageBox(objAlwaysView.LoadResString("OEM_INVALID_LOGIN"),
                            MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, 0,
                            objAlwaysView.LoadResString("DTM_OEM_MENU"), string.Empty, 0);
                        break;
                }

                // Both a cancelled dialog and a failed login release the view and report failure.
                Cleanup();
                return false;

            }
            catch (NullReferenceException ex)
            {
                // A null reference anywhere in Init shows the fatal error, closes through the
                // Cancel handler and returns false.
                CloseOnError(ex);
                return false;
            }
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Returns true once Cleanup completes. Cleanup catches only null reference failures,
            // so other exceptions still reach the caller.
            Cleanup();
            return true;
        }
        #endregion

        #region IContextHelp Members

        int IContextHelp.ContextHelpID
        {
            // Reports the help context of the panel last chosen by ShowControl, starting with the
            // sensor material value.
            get { return intHelpContextID; }
        }

        #endregion
    }
}
