/*
 * Hosts the device parameterization window: a tree of pages on the left, and a panel on the right
 * that shows one page at a time, plus a header bar and OK, Cancel and Apply buttons. The frame
 * calls SetAppletItemManagRef and then Init. Together they build the item wrapper, load the tree,
 * register every page as a view and open the Overview page. After that, NotifyChanged reacts to
 * item updates for the connection state, the data source, the lock flag and release requests, and
 * hands sequence and console items on to their owners. OK, Apply and closing the window all go
 * through SaveChanges and ConditionalClose, which commit the edits and then start a download
 * sequence or compare datasets. Cleanup undoes the registrations and subscriptions, and a flag
 * keeps it from running twice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using SYDENIX;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;

namespace TALRANIX
{
    /// <summary>
    /// A hosted window that the frame starts as an ActiveX-style control. The interfaces it
    /// implements let the host push item changes (IView), fetch localized text and icons
    /// (IResource) and read the current help topic (IContextHelp).
    /// </summary>
    public sealed class Parameterize : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {

        #region Private Members

        /// <summary>
        /// Help dialog helper. The constructor creates it and HelpDTMToolStripMenuItem_Click uses
        /// it to open the help file at the current topic.
        /// </summary>
        private IDlgHelp objHelp;
        /// <summary>
        /// Tag that every DebugTrace and error dialog call in this class writes, so log lines can
        /// be traced back to this window.
        /// </summary>
        private string strComponentName = "Parameterize";
        /// <summary>
        /// Wrapper around the applet item manager. SetAppletItemManagRef creates it, and most item
        /// reads, writes, registrations and CloseActivex calls go through it. Cleanup or Dispose
        /// releases it and sets it to null, so code that runs late has to check it for null.
        /// </summary>
        private DTGSVItems objSvItems;
        /// <summary>
        /// Frame callback taken from the IDtm passed to Init. It requests sequences with fresh
        /// invoke ids and forwards audit trail events. Cleanup sets it to null.
        /// </summary>
        private IFDTManagerCallback objFDTManagerRef;
        /// <summary>
        /// Object shared from the frame that supplies resource strings, culture, connection state,
        /// user level and module type. RegisterEvent subscribes four handlers to its events, and
        /// Cleanup removes the same four before setting the field to null.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Dialog singleton, set in SetAppletItemManagRef and used for every message box and error
        /// dialog in this window.
        /// </summary>
        private IDlg objDlg;
        /// <summary>
        /// Invoke id handed in by Init. Every CloseActivex call passes it so that the frame closes
        /// this instance.
        /// </summary>
        private string strInvokeID;
        /// <summary>
        /// Becomes true at the end of a successful Cleanup. Later calls from Destroy,
        /// PrepareToRelease or Cancel then return at once.
        /// </summary>
        private bool blnDisposed;
        /// <summary>
        /// Current data source, copied from the private CurrentSource item in NotifyChanged. The
        /// value 1 marks the database and 2 marks the device, as OnDBClicked and OnDVCClicked write
        /// them. It stays 0 until the first notification, which PerformGUIOperations forces.
        /// </summary>
        private double dblDataSet;
        /// <summary>
        /// Suffix such as " - " plus the localized online or offline text. NotifyChanged sets it
        /// and it is appended to the window title.
        /// </summary>
        private string strConnectState;
        /// <summary>
        /// Localized name of the page on view. It stays null until the first ShowControl call, so
        /// NotifyChanged depends on PerformGUIOperations showing the Overview before its own
        /// CurrentSource call reads the length.
        /// </summary>
        private string strControlName;
        private IAppletItemManager objAppletItemManager;
        /// <summary>
        /// This control seen as IView. It is kept in a field because the frame registration calls
        /// take it by ref.
        /// </summary>
        private IView objIView;
        /// <summary>
        /// Built on objSvItems in SetAppletItemManagRef. It looks up sequences by identifier for
        /// the upload path and for sequence items in NotifyChanged, and is handed to the pages that
        /// run their own sequences.
        /// </summary>
        private DTGSequenceManager objSequenceManager;
        /// <summary>
        /// Set while the download sequence reports Writing and cleared on Finished.
        /// </summary>
        private bool blnWriteActive = false;
        private bool blnReadActive = false;
        private DTGSequence objSeqDownload;
        private DTGSequence objSeqUpload;
        /// <summary>
        /// Together with blnReadActive and blnAdjustComplete, tracks the upload sequence through
        /// reading, one Adjust pass, and unregistering after the second Finished.
        /// </summary>
        private bool blnAdjustActive = false;
        /// <summary>
        /// Chooses the static pressure variant over the PDP variant of the Output and Process
        /// Variables pages in ShowControl and in SetNodeFont. Tree clicks and Overview buttons
        /// reset it to false and then decide it again.
        /// </summary>
        private bool blnIsStaticPressureOutput = false;
        /// <summary>
        /// Middle part of the window title that names the branch of the page on view. ShowControl
        /// empties it for pages outside the PDP and static pressure branches.
        /// </summary>
        private string strControlPath;
        /// <summary>
        /// Tree node made bold for the page on view. Clicking the root node selects it again, so
        /// the page and the tree selection stay in step.
        /// </summary>
        private RadTreeNode objLastSelectedNode;
        /// <summary>
        /// When true, PrepareToRelease skips the save prompt. Cancel, the VALID and other no-change
        /// states, a discard of invalid data and an OK close all set it before closing. OK and
        /// Apply clear it before saving.
        /// </summary>
        private bool blnDontSave = false;
        /// <summary>
        /// Two resource lines joined by a newline and shown as the write-lock question on the OK
        /// path.
        /// </summary>
        private string strSimulationWriteLockMessage;
        private bool blnAdjustComplete = false;        
        /// <summary>
        /// Handles that fncRegisterViewAtAppletItem fills through ref in the About handler. They
        /// stay -1 while a registration fails, and the later fncPutStringValue calls use whatever
        /// value is there.
        /// </summary>
        private int intFDTInvokeIdHdl = -1;
        private int intFDTOperationHdl = -1;
        private int intFDTActiveXViewNameHdl = -1;
        /// <summary>
        /// True when the frame has locked the data. It hides OK and Apply, disables the to-device
        /// button and is shared with the pages through ParamCommonObjects.
        /// </summary>
        private bool blnFdtLocked = false;
        /// <summary>
        /// Help topic returned by IContextHelp.ContextHelpID. ShowControl changes it to the topic
        /// of each page it shows.
        /// </summary>
        private int intHelpIndex = 1090; // item id OVERVIEW

        //String
        private string strPartialDownload;
        /// <summary>
        /// Localized texts filled by LoadResourceStrings. They serve both as parts of the window
        /// title and as the page keys that ShowControl compares against, without regard to case, so
        /// a page can only be shown after these have been loaded.
        /// </summary>
        private string strSeparator;
        private string strParameterize;
        private string strAuxVariable;
        private string strParaOverview;
        private string strParaGeneral;
        private string strParaSensorSetup;
        private string strParaOutput;
        private string strParaTransferFunction;
        private string strParaProcessVariables;
        private string strParaSensorMaterial;
        private string strParaTotalizer;
        private string strParaRemoteSeal;
        private string strParaCurrent;
        private string strParaDisplay;
        private string strParaConfigure;
        /// <summary>
        /// Text of the static pressure branch. It forms the title path of the static pressure
        /// pages, and ExecuteTreeNodeRules uses it as the parent node when showing or hiding that
        /// branch.
        /// </summary>
        private string strStaticPressure;
        /// <summary>
        /// Text of the PDP branch. The tree click handler compares ancestor node texts with it to
        /// tell the PDP pages from the static pressure pages.
        /// </summary>
        private string strPDP;

        /// <summary>
        /// View handle from SetAppletItemManagRef. It is needed to register this view at single
        /// applet items in the About handler.
        /// </summary>
        private int intViewHandle;

        //Controls
        private IContainer components;
        /// <summary>
        /// Control that watches the data of the bound controls. It reports the modified state that
        /// SaveChanges switches on, and it commits or discards those changes.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGHeaderBar dtgHeaderBar1;
        private DTGStatusBar dtgStatusBar1;
        private SplitContainer splitContainer;
        private Panel panel1;
        private Panel panel2;
        private DTGButtonControl dtgButtonControl1;
        private DTGLabel dtglblWindowName;
        private Panel pnlControls;
        /// <summary>
        /// Page controls stacked in pnlControls. ShowControl hides every child of the panel and
        /// then shows and docks just the page that was asked for.
        /// </summary>
        private SensorSetup objSensorSetup;
        private StaticPressure_ProcessVariable objStaticPressure_ProcessVariable;
        private StaticPressure_Output objStaticPressure_Output;
        private SensorMaterial objSensorMaterial;
        private RemoteSeals objRemoteSeals;
        private ProcessVariable objProcessVariable;
        private Overview objOverview;
        private General objGeneral;
        private Display objDisplay;
        private RadTreeView tvwParameterizeTree;
        private AuxiliaryVariable objAuxiliaryVariable1;
        private Output objOutput;
        private TransferFunction_new objTransferFunction;
        /// <summary>
        /// View that is registered and unregistered with the applet item manager like the pages,
        /// but is not added to any panel.
        /// </summary>
        private readonly AIView objAIView = new AIView();

        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Parameterize"/> class.
        /// </summary>
        public Parameterize()
        {
            // Must run first, because it creates dtgHeaderBar1 and the other controls that the
            // following lines subscribe to and configure.
            this.InitializeComponent();
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(this.IdentficationToolStripMenuItem_Click);
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(this.NavigationToolStripMenuItem_Click);
            // Both menu items start checked, matching the designer setting of
            // CheckNavigationButton and CheckIdentificationButton, so the menu and the buttons
            // agree from the start.
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(this.ToolBarToolStripMenuItem_Click);
            this.dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(this.HelpDTMToolStripMenuItem_Click);
            // The header bar help button and the menu item share one handler, and so does F1
            // through HelpRequested below.
            this.dtgHeaderBar1.HelpButtonClick += new EventHandler(this.HelpDTMToolStripMenuItem_Click);
            // The tree pane stays collapsed until LoadTreeNodes finds at least one node and opens
            // it.
            this.splitContainer.Panel1Collapsed = true;
            // Hides the file, database and user-settings menu entries that this window does not
            // offer.
            this.dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            objHelp = new DlgHelp();
            // Context Help
            this.HelpRequested += new HelpEventHandler(HelpDTMToolStripMenuItem_Click);
            this.dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            // Close, About and Print, both as menu items and as toolbar buttons, are routed to the
            // handlers in the Events region.
            this.dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(this.CloseToolStripMenuItem_Click);
            this.dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(this.AboutToolStripMenuItem_Click);
            this.dtgHeaderBar1.PrintToolStripMenuItem.Click += new EventHandler(this.PrintToolStripMenuItem_Click);
            this.dtgHeaderBar1.PrintButtonClick += new EventHandler(this.PrintToolStripMenuItem_Click);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Shows the HeaderBar
        /// </summary>
        private void ShowHeaderBar()
        {
            // Turns the two check states into one layout mode. With the toolbar and identification
            // both checked, ShowMenuAndIdent becomes false. With only the toolbar checked,
            // ShowMenuAndTool becomes true. With neither checked, ShowOnlyMenuBar becomes true.
            // With only identification checked, ShowMenuAndIdent becomes true.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                {
                    dtgHeaderBar1.ShowMenuAndIdent = false;
                }
                else
                {
                    this.dtgHeaderBar1.ShowMenuAndTool = true;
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
                    this.dtgHeaderBar1.ShowMenuAndIdent = true;
                }
            }
        }

        /// <summary>
        /// Loads the string from resource.
        /// </summary>
        private void LoadResourceStrings()
        {
            // Does nothing until Init has set objAlwaysView. Init calls it once, and it runs again
            // on every CultureChanged event.
            if (objAlwaysView != null)
            {
                // The label's current text is passed as the resource key. At design time that text
                // is DTM_DIAG_OVERVIEW.
                this.dtglblWindowName.Text = objAlwaysView.LoadResString(this.dtglblWindowName.Text);
                this.strSeparator = objAlwaysView.LoadResString("DTM_SEPERATOR");
                this.strParameterize = objAlwaysView.LoadResString("DTM_PARAMETERIZE");
                this.strParaOverview = objAlwaysView.LoadResString("DTM_OVERVIEW");
                this.strParaGeneral = objAlwaysView.LoadResString("DTM_PARA_GENERAL");
                this.strParaSensorSetup = objAlwaysView.LoadResString("DTM_PARA_SENSORSETUP");
                this.strParaOutput = objAlwaysView.LoadResString("DTM_OUTPUT");
                this.strParaTransferFunction = objAlwaysView.LoadResString("DTM_PARAMETERIZE_DIFFPRESSURE_TRANSFERFUNCTION");
                this.strParaProcessVariables = objAlwaysView.LoadResString("DTM_PROCESSVARIABLE_NOBREAK");
                this.strAuxVariable = objAlwaysView.LoadResString("DTM_AUX_VAR");
                this.strParaSensorMaterial = objAlwaysView.LoadResString("DTM_SENSOR_MATERIAL");
                this.strParaTotalizer = objAlwaysView.LoadResString("PRM_TOTALIZER");
                this.strParaRemoteSeal = objAlwaysView.LoadResString("DTM_REMOTESEAL");
                this.strStaticPressure = objAlwaysView.LoadResString("DTM_STATICPRESSURE");
                this.strPDP = objAlwaysView.LoadResString("DTM_PDP");
                this.strParaCurrent = objAlwaysView.LoadResString("DTM_PARA_CURRENT");
                this.strParaDisplay = objAlwaysView.LoadResString("DTM_DISPLAY");
                this.strParaConfigure = objAlwaysView.LoadResString("DTM_CONFIGURE");
                // The write-lock message is built from two separate resources joined by a newline,
                // so that it shows as two lines in the message box.
                this.strSimulationWriteLockMessage = objAlwaysView.LoadResString("PARA_WRITELOCK_MESSAGE1") + "\n" + objAlwaysView.LoadResString("PARA_WRITELOCK_MESSAGE2");
            }
        }

        /// <summary>
        /// Applys the user acess.
        /// </summary>
        private void ApplyUserAccess()
        {

            // Reads the lock item again on every call instead of using the cached flag, parsing it
            // with the frame culture, so that user access always reflects the current lock.
            blnFdtLocked = Convert.ToBoolean(objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);

            // Sets the baseline first. Printing is on, and saving to the database and writing to
            // the device need both an unlocked state and a connection. The user-level switch below
            // can only narrow this.
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = (!blnFdtLocked && objAlwaysView.IsConnected);
            dtgHeaderBar1.EnableButtonDevice = objAlwaysView.IsConnected;
            dtgHeaderBar1.EnableToDeviceButton = (!blnFdtLocked && objAlwaysView.IsConnected);
            // When locked, only button 2 stays, renamed Close. When unlocked, button 1 (OK),
            // button 2 (Cancel) and button 3 (Apply) are shown, as the designer labels them.
            if (blnFdtLocked)
            {
                this.dtgButtonControl1.ShowButton1 = false;
                this.dtgButtonControl1.ShowButton2 = true;
                this.dtgButtonControl1.ShowButton3 = false;
                this.dtgButtonControl1.ShowButton4 = false;
                this.dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
            }
            else
            {
                this.dtgButtonControl1.ShowButton1 = true;
                this.dtgButtonControl1.ShowButton2 = true;
                this.dtgButtonControl1.ShowButton3 = true;
                this.dtgButtonControl1.ShowButton4 = false;
                this.dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CANCEL");
            }
            // Developer, engineer and service users keep the state set above. Operators lose
            // print, save and every device button and are left with Close. Read-only operators
            // keep the device data-source button but cannot save or write and also get Close. Any
            // other level is left unchanged.
            switch (objAlwaysView.UserLevel)
            {
                case SV4USER.SV4USER_DEVELOPER:
                    break;
                case SV4USER.SV4USER_ENGINEER:
                case SV4USER.SV4USER_SERVICE:
                    break;
                case SV4USER.SV4USER_OPERATOR:
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                    dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    this.dtgButtonControl1.ShowButton1 = false;
                    this.dtgButtonControl1.ShowButton2 = true;
                    this.dtgButtonControl1.ShowButton3 = false;
                    this.dtgButtonControl1.ShowButton4 = false;
                    this.dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
                case SV4USER.SV4USER_READONLYOPERATOR:
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    this.dtgButtonControl1.ShowButton1 = false;
                    this.dtgButtonControl1.ShowButton2 = true;
                    this.dtgButtonControl1.ShowButton3 = false;
                    this.dtgButtonControl1.ShowButton4 = false;
                    this.dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
                default:
                    break;
            }
            // The process variable, static pressure process variable and transfer function pages
            // apply their own access rules after the header bar and buttons have been set.
            objProcessVariable.ApplyUserAcess();
            objStaticPressure_ProcessVariable.ApplyUserAcess();
            objTransferFunction.ApplyUserAccess();
        }

        /// <summary>
        /// Releases the unmanaged resources and performs other cleanup operations before the
        /// <see cref="Parameterize"/> is reclaimed by garbage collection.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Makes Cleanup idempotent. Destroy, PrepareToRelease and Cancel can each reach
                // it, one after another.
                if (this.blnDisposed)
                {
                    return;
                }

                // Disconnects the control item handler before the item wrapper it works on is
                // disposed.
                if (this.dtgCtrlItemHandler1 != null)
                {
                    this.dtgCtrlItemHandler1.UnRegister();
                }

                if (this.objSvItems != null)
                {
                    // The views have to be unregistered while objSvItems and its AppletItemManager
                    // are still alive, so this comes before Dispose.
                    UnRegisterViews();

                    this.objSvItems.Dispose();
                    this.objSvItems = null;
                }
                this.objFDTManagerRef = null;
                if (this.objAlwaysView != null)
                {
                    // A new delegate for the same method and target is equal to the one that was
                    // added, so each line removes exactly the subscription that RegisterEvent
                    // made.
                    objAlwaysView.CultureChanged -= new EventHandler<CustomEventArgs>(objAlwaysView_CultureChanged);
                    objAlwaysView.OnUploadCompleted -= new EventHandler<CustomEventArgs>(objAlwaysView_OnUploadCompleted);
                    objAlwaysView.OnAbortSequence -= new EventHandler<AbortSeqEventArgs>(objAlwaysView_OnAbortSequence);
                    objAlwaysView.OnParameterizeReadSequenceComplete -= new EventHandler<CustomEventArgs>(objAlwaysView_OnParameterizeReadSequenceComplete);

                    this.objAlwaysView = null;
                }

                this.dtgCtrlItemHandler1 = null;
                // The disposed flag is set only when the try block completes. If a
                // NullReferenceException is thrown first, a later call runs the cleanup again.
                this.blnDisposed = true;
                this.objAppletItemManager = null;
                this.objSequenceManager = null;
                this.objSeqDownload = null;
                this.objSeqUpload = null;
            }
            catch (NullReferenceException ex)
            {
                // Null references met while tearing down are only logged. The finally block below
                // still releases the item wrapper if the try block did not get that far.
                DebugTrace.LogError(strComponentName, ex.Message);
            }
            finally
            {
                // On the normal path objSvItems is already null here, so this only acts when the
                // try block threw before releasing it.
                if (this.objSvItems != null)
                {
                    UnRegisterViews();

                    this.objSvItems.Dispose();
                    this.objSvItems = null;
                }
            }
        }

        /// <summary>
        /// Assigns the units to secondary value.
        /// </summary>
        private void AssignUnitsBeforeDownload()
        {
            // Copies the unit of secondary value 1 into the sensor unit item, then does the same
            // for the static pressure pair. Each value is read and written through a temporary
            // registration in GetObjectValue and PutObjectValue. OK, Apply, PrepareToRelease and
            // DownloadToDevice all call this before saving.
            Object seco1 = GetObjectValue("PT__SECONDARY_VALUE_1_UNIT", DataTypeId.VT_I2, false);
            PutObjectValue("PT__SENSOR_UNIT", seco1, DataTypeId.VT_I2, false);

            Object statPres = GetObjectValue("PT__STATIC_P_SEC_VALUE_1_UNIT", DataTypeId.VT_I2, false);
            PutObjectValue("PT__STATIC_P_SENSOR_UNIT", statPres, DataTypeId.VT_I2, false);
        }

        /// <summary>
        /// Assigns the param common objects from the UI.
        /// </summary>
        private void AssignParamCommObjects()
        {
            // Publishes this window, the shared view object and the current lock state through the
            // static ParamCommonObjects so the page controls can reach them. It needs objSvItems,
            // which SetAppletItemManagRef creates.
            ParamCommonObjects.ParameterizeObject = this;
            ParamCommonObjects.AlwaysView = objAlwaysView;
            ParamCommonObjects.FDTLock = Convert.ToBoolean(objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);
        }
        
        /// <summary>
        /// Downloads the device
        /// </summary>
        /// <returns></returns>
        private GeneralCodes DownloadToDevice(Enum_Caller caller)
        {
            // Copies the units first, so the download carries the sensor units that match the
            // secondary values.
            AssignUnitsBeforeDownload();
            // Records the running sequence in Helper before starting it. It is cleared again only
            // on the failure path below.
            Helper.CurrentSequenceName = strPartialDownload;
            
            GeneralCodes ret;
            // The To_Device button forces the sequence to run. Other callers, in the shown code
            // only Apply, use StartSequence.
            if (caller == Enum_Caller.To_Device)
            {
                ret = objAlwaysView.ForceSequence(strPartialDownload);
            }
            else
            {
                ret = objAlwaysView.StartSequence(strPartialDownload);
            }

            if (ret != GeneralCodes.DR_SUCCESS)
            {
                // This code counts as success: it is logged, CurrentSequenceName stays set and
                // CommunicationActive is left as it is.
                if ((int)ret == -2142633982)  //SEQENCE_DID_NOT_RUN
                {
                    DebugTrace.LogError(strComponentName, " Sequence not needed");
                    return GeneralCodes.DR_SUCCESS;
                }

                Helper.CurrentSequenceName = string.Empty;
                // On any other failure, the sequence name and the communication-active flag are
                // reset so the UI does not keep showing a transfer in progress.
                objAlwaysView.CommunicationActive = false;
                // Only this code adds a log line. Every non-success code that reaches this point
                // returns DR_FAILURE.
                if ((int)ret == -2142633983) //SEQUENCE_FAILED
                {
                    DebugTrace.LogError(strComponentName, " Error in Starting Sequence");
                }

                return GeneralCodes.DR_FAILURE;
            }
            return GeneralCodes.DR_SUCCESS;
        }

        /// <summary>
        /// Uploads from device
        /// </summary>
        /// <returns></returns>
        private GeneralCodes UploadFromDevice()
        {
            // Reuses the upload sequence if the manager still has it registered, and registers it
            // otherwise. The state handler unregisters it after its second Finished.
            objSeqUpload = objSequenceManager.GetSequenceByIdentifier("Parameterize_Upload");
            if (objSeqUpload == null) {
                objSeqUpload = objSequenceManager.RegisterSequence("Parameterize_Upload", 0);
            }
            // The state handler drives the sequence through read, adjust and unregister. See
            // objSeqUpload_SequenceStateChanged.
            objSeqUpload.SequenceStateChanged += new EventHandler<DRAVEVIO.DTM500.Library.SequenceStateEventArgs>(objSeqUpload_SequenceStateChanged);
            // When the sequence cannot start, the cursor is restored here because no state event
            // will arrive to restore it.
            if (this.objSeqUpload.Start() != GeneralCodes.DR_SUCCESS)
            {
                this.Cursor = Cursors.Default;
                DebugTrace.LogError(strComponentName, " Error in Starting Sequence");
                return GeneralCodes.DR_FAILURE;
            }
            return GeneralCodes.DR_SUCCESS;
        }

        /// <summary>
        /// Closes the on error
        /// </summary>
        /// <param name="ex">The ex.</param>
        private void CloseOnError(Exception ex)
        {
            // Shows the fatal-error dialog only while objAlwaysView exists, since the message text
            // comes from its resources.
            if (objAlwaysView != null)
            {
                this.objDlg.DTGErrorMsg(this.strComponentName, SeverityLevel.DTG_CRITICAL, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            }
            // Reuses the Cancel path: the changes are discarded, the window is closed through
            // CloseActivex and Cleanup runs. The exception is logged afterwards.
            this.dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
            DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
        }

        /// <summary>
        /// Shows the control.
        /// </summary>
        /// <param name="controlName">Name of the parameter control.</param>
        private void ShowControl(string controlName)
        {
            // Every child of pnlControls is a UserControl page. All of them are hidden first, so
            // at most one page is visible after this call.
            foreach (UserControl guiControl in this.pnlControls.Controls)
            {
                guiControl.Visible = false;
            }

            // The page name is recorded for NotifyChanged. The title path is emptied and only the
            // PDP and static pressure branches below set it again.
            strControlName = controlName;
            strControlPath = string.Empty;
            // Pages are matched against the localized names without regard to case, and the first
            // matching branch wins. Output and Process Variables each have two branches, chosen by
            // blnIsStaticPressureOutput.
            if (controlName.Equals(strParaOverview, StringComparison.InvariantCultureIgnoreCase))
            {
                intHelpIndex = 1090;
                objOverview.Visible = true;
                objOverview.ApplyRules();
                // A new subscription is added each time the Overview is shown. The handler removes
                // one subscription in its finally block, so each click is handled once per show.
                objOverview.OnOverviewButtonClicked += new EventHandler<OverviewEventArgs>(overview_gPaP1_OnOverviewButtonClicked);
                objOverview.Dock = DockStyle.Fill;
            }
            else if (controlName.Equals(strParaGeneral, StringComparison.InvariantCultureIgnoreCase))
            {
                intHelpIndex = 1091;
                objGeneral.Visible = true;
                objGeneral.ApplyResources(objAlwaysView);
                objGeneral.Dock = DockStyle.Fill;
            }
            else if (controlName.Equals(strParaSensorSetup, StringComparison.InvariantCultureIgnoreCase))
            {
                intHelpIndex = 1092;
                objSensorSetup.Visible = true;
                objSensorSetup.ApplyRules();
                objSensorSetup.Dock = DockStyle.Fill;
            }
            else if (controlName.Equals(strAuxVariable, StringComparison.InvariantCultureIgnoreCase))
            {
                intHelpIndex = 1142;
                objAuxiliaryVariable1.Visible = true;
                objAuxiliaryVariable1.ApplyResources(objAlwaysView);
                objAuxiliaryVariable1.Dock = DockStyle.Fill;
            }
            else if (controlName.Equals(strParaOutput, StringComparison.InvariantCultureIgnoreCase) && !blnIsStaticPressureOutput)
            {
                intHelpIndex = 1123;
                objOutput.Visible = true;
                objOutput.ApplyResources(objAlwaysView);
                objOutput.Dock = DockStyle.Fill;
                objOutput.ApplyRules();
                // The PDP branch path is the separator, a space, the PDP text and a space. With
                // separator ">" and PDP text "PDP", the path is "> PDP ".
                strControlPath = strSeparator + " " + strPDP + " ";
            }
            else if (controlName.Equals(strParaOutput, StringComparison.InvariantCultureIgnoreCase) && blnIsStaticPressureOutput)
            {
                intHelpIndex = 1137;
                objStaticPressure_Output.Visible = true;
                objStaticPressure_Output.ApplyResources(objAlwaysView);
                objStaticPressure_Output.ApplyRules();
                objStaticPressure_Output.Dock = DockStyle.Fill;
                // The static pressure path has no spaces. With separator ">" and text "SP", the
                // path is ">SP".
                strControlPath = strSeparator + strStaticPressure;
            }
            else if (controlName.Equals(strParaTransferFunction, StringComparison.InvariantCultureIgnoreCase))
            {
                intHelpIndex = 1114;
                objTransferFunction.Visible = true;
                objTransferFunction.ApplyResources(objAlwaysView);
                objTransferFunction.Dock = DockStyle.Fill;
                strControlPath = strSeparator + " " + strPDP + " ";
            }
            else if (controlName.Equals(strParaProcessVariables, StringComparison.InvariantCultureIgnoreCase) && !blnIsStaticPressureOutput)
            {
                intHelpIndex = 1106;
                objProcessVariable.Visible = true;
                objProcessVariable.ApplyResources(objAlwaysView);
                objProcessVariable.Dock = DockStyle.Fill;
                strControlPath = strSeparator + " " + strPDP + " ";
            }
            else if (controlName.Equals(strParaProcessVariables, StringComparison.InvariantCultureIgnoreCase) && blnIsStaticPressureOutput)
            {
                intHelpIndex = 1129;
                objStaticPressure_ProcessVariable.Visible = true;                
                objStaticPressure_ProcessVariable.ApplyResources(objAlwaysView);
                objStaticPressure_ProcessVariable.Dock = DockStyle.Fill;
                strControlPath = strSeparator + strStaticPressure;
            }
            else if (controlName.Equals(strParaSensorMaterial, StringComparison.InvariantCultureIgnoreCase))
            {
                intHelpIndex = 1097;
                objSensorMaterial.Visible = true;
                objSensorMaterial.ApplyRules();
                objSensorMaterial.Dock = DockStyle.Fill;
            }
            else if (controlName.Equals(strParaRemoteSeal, StringComparison.InvariantCultureIgnoreCase))
            {
                intHelpIndex = 1102;
                objRemoteSeals.Visible = true;
                objRemoteSeals.ApplyResources(objAlwaysView);
                objRemoteSeals.ApplyRules();
                objRemoteSeals.Dock = DockStyle.Fill;
            }
            else if (controlName.Equals(strParaDisplay, StringComparison.InvariantCultureIgnoreCase))
            {
                intHelpIndex = 1144;
                this.objDisplay.Visible = true;
                this.objDisplay.ApplyRules();
                this.objDisplay.Dock = DockStyle.Fill;
            }
            // Builds the title from the pieces above. With "P" for Parameterize, path "> PDP ",
            // separator ">", page "Output" and suffix " - Online", the title reads "P> PDP  >
            // Output - Online".
            dtglblWindowName.Text = strParameterize + strControlPath + " " + strSeparator + " " + controlName + strConnectState;
            // Makes the tree show the page by its name, in bold.
            SetNodeFont(controlName);
        }

        /// <summary>
        /// Bolds the node.
        /// </summary>
        private void BoldNode()
        {
            // Makes the remembered page node bold. It relies on SetNodeFont having set
            // objLastSelectedNode first.
            this.objLastSelectedNode.Font = new Font(this.Font, FontStyle.Bold);
        }

        /// <summary>
        /// Sets the node font.
        /// </summary>
        /// <param name="nodeName">Name of the node.</param>
        private void SetNodeFont(string nodeName)
        {
            // Searches the whole tree by node name (the true argument reaches every level). The
            // transfer function and the PDP and static pressure variants can match more than one
            // node.
            RadTreeNode[] foundNode = this.tvwParameterizeTree.Nodes.Find(nodeName, true);

            //resseting the font
            foreach (RadTreeNode childNodes in this.tvwParameterizeTree.Nodes[0].Nodes)
            {
                childNodes.Font = new Font(this.Font, FontStyle.Regular);
                foreach (RadTreeNode nestedNode in childNodes.Nodes)
                {
                    nestedNode.Font = new Font(this.Font, FontStyle.Regular);
                    foreach (RadTreeNode lastNode in nestedNode.Nodes)
                    {
                        lastNode.Font = new Font(this.Font, FontStyle.Regular);
                    }
                }
            }

            // Used when the name matches several nodes, or when the only match is the transfer
            // function. For the PDP variant, the first match and its parent are made bold. For the
            // static pressure variant, the second match is used, and only if it exists.
            if (foundNode.Length > 1 || (foundNode.Length > 0 && foundNode[0].Text.Equals(strParaTransferFunction, StringComparison.InvariantCultureIgnoreCase)))
            {
                //for the nodes wth transfer function, there will be 2 nodes..bold both
                if (!this.blnIsStaticPressureOutput)
                {
                    foundNode[0].Font = new Font(this.Font, FontStyle.Bold);
                    this.objLastSelectedNode = foundNode[0];
                    foundNode[0].GetParentByDepth(foundNode[0].Level - 1).Font = new Font(this.Font, FontStyle.Bold);
                }
                else if (foundNode.Length>=2)
                {
                    foundNode[1].Font = new Font(this.Font, FontStyle.Bold);
                    this.objLastSelectedNode = foundNode[1];
                    // The depth of the parent comes from the first match, which assumes both
                    // matches sit at the same level of the tree.
                    foundNode[1].GetParentByDepth(foundNode[0].Level - 1).Font = new Font(this.Font, FontStyle.Bold);
                }
            }
            else if (foundNode.Length > 0)
            {
                // A single ordinary match is made bold and remembered. When there is no match,
                // objLastSelectedNode keeps its previous node.
                foundNode[0].Font = new Font(this.Font, FontStyle.Bold);
                this.objLastSelectedNode = foundNode[0];
            }

            //always parameterize need to be bold
            if (this.tvwParameterizeTree.Nodes.Count > 0)
            {
                // The root node stays bold whatever page is selected.
                this.tvwParameterizeTree.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
            }
            // Forces the tree to lay out again so the font changes show at once.
            this.tvwParameterizeTree.InvalidateLayout();
        }

        /// <summary>
        /// Loads the tree nodes.
        /// </summary>
        private void LoadTreeNodes()
        {
            // TreeHelper builds the nodes under the root key. It needs TreeHelper.objAlwaysView
            // and objSVItems, which Init sets just before.
            TreeHelper.MakeTree(ref this.tvwParameterizeTree, "Parameterize", "DTM_PARAMETERIZE");
            this.dtgHeaderBar1.EnableNavigationButton = false;
            // With an empty tree, the navigation button stays disabled and the tree pane stays
            // collapsed.
            if (this.tvwParameterizeTree.Nodes.Count == 0)
            {
                return;
            }
            this.tvwParameterizeTree.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.splitContainer.Panel1Collapsed = false;
            //Expand all Tree
            this.tvwParameterizeTree.ExpandAll();
            // Applies the remote seal and static pressure rules once the nodes exist.
            ExecuteTreeNodeRules();
            this.Visible = true;
            this.Cursor = Cursors.Default;

        }

        /// <summary>
        /// Execute tree view rules that are work in collapse mode
        /// </summary>
        private void ExecuteTreeNodeRules()
        {
            // Reads the remote seal count through a temporary registration and converts it with
            // the frame culture.
            int remoteSeals = Convert.ToInt32(GetObjectValue("PT__REMOTE_SEALS_NUMBER", DataTypeId.VT_I2, false), this.objAlwaysView.CurrentFrameCulture);
            // A count of 2, 3 or 4 shows the remote seal node, and 0, 251 or 255 hides it. Any
            // other value leaves the node as it was, for example 1 or 5.
            if (remoteSeals == 2 || remoteSeals == 3 || remoteSeals == 4)
            {
                ShowHideTreeNode(strParaRemoteSeal, true);
            }
            else if (remoteSeals == 251 || remoteSeals == 0 || remoteSeals == 255)
            {
                ShowHideTreeNode(strParaRemoteSeal, false);
            }

            // Differential, gage and absolute pressure modules show the static pressure branch and
            // its Process Variables and Output nodes. Any other module type hides all three.
            if (objAlwaysView.ModuleType == ModuleSensorType.DifferentialPressure || objAlwaysView.ModuleType == ModuleSensorType.GagePressure || objAlwaysView.ModuleType == ModuleSensorType.AbsolutePressure)
            {
                ShowHideConfigTreeNode(strParaProcessVariables, strStaticPressure, true);
                ShowHideConfigTreeNode(strParaOutput, strStaticPressure, true);
                ShowHideTreeNode(strStaticPressure, true);
            }
            else
            {
                ShowHideConfigTreeNode(strParaProcessVariables, strStaticPressure, false);
                ShowHideConfigTreeNode(strParaOutput, strStaticPressure, false);
                ShowHideTreeNode(strStaticPressure, false);
            }
            this.tvwParameterizeTree.InvalidateLayout();
        }

        /// <summary>
        /// Enables or disables Tree Node
        /// </summary>
        /// <param name="key">Name of the Node</param>
        /// <param name="enable">Enable/Disable</param>
        private void EnableDisableTreeNode(string key, bool enable)
        {
            // Only the direct children of the root are searched, and only the first match is used.
            // Its children one level down are enabled or disabled together with it. An empty tree
            // or a missing key changes nothing.
            if (tvwParameterizeTree.Nodes.Count > 0)
            {
                RadTreeNode[] node = tvwParameterizeTree.Nodes[0].Nodes.Find(key, false);
                if (node.Length > 0)
                {
                    foreach (RadTreeNode subNode in node[0].Nodes)
                    {
                        subNode.Enabled = enable;
                    }
                    node[0].Enabled = enable;
                }
            }
        }

        /// <summary>
        /// Enable or Disables tree node in Configure node
        /// </summary>
        /// <param name="key">Tree Node</param>
        /// <param name="configNode">Parent node</param>
        /// <param name="enable">Enable/Disable</param>
        private void EnableDisableConfigTreeNode(string key, string configNode, bool enable)
        {
            if (tvwParameterizeTree.Nodes.Count > 0)
            {
                // Follows the path root, then the Configure node, then configNode, looked up by
                // name through the indexers, and then searches only the direct children of
                // configNode for the key.
                RadTreeNode[] node = tvwParameterizeTree.Nodes[0].Nodes[strParaConfigure].Nodes[configNode].Nodes.Find(key, false);
                if (node.Length > 0)
                {
                    foreach (RadTreeNode subNode in node[0].Nodes)
                    {
                        subNode.Enabled = enable;
                    }
                    node[0].Enabled = enable;
                }
            }
        }

        /// <summary>
        /// Checks whether the [Tree Node] is Enabled or Disabled
        /// </summary>
        /// <param name="key">Tree Node</param>
        /// <param name="configNode">Configure node</param>
        /// <returns></returns>
        private bool IsNodeEnabled(string key, string configNode)
        {
            
            // An empty tree gives false. A key that is not found also gives false.
            if (tvwParameterizeTree.Nodes.Count > 0)
            {
                RadTreeNode[] node;
                if (configNode.Length > 0)
                {
                    // With a config node, the answer is the Enabled state of the first child of
                    // the matched node, not of the node itself. A matched node without children
                    // gives false.
                    node = tvwParameterizeTree.Nodes[0].Nodes[strParaConfigure].Nodes[configNode].Nodes.Find(key, false);
                    if (node.Length > 0)
                    {
                        foreach (RadTreeNode subNode in node[0].Nodes)
                        {
                            return subNode.Enabled;
                        }
                    }
                }
                else
                {
                    // Without a config node, the matched direct child of the root reports its own
                    // Enabled state.
                    node = tvwParameterizeTree.Nodes[0].Nodes.Find(key, false);
                    if (node.Length > 0)
                    {
                        return node[0].Enabled;
                    }
                }
                
                
            }
            return false;
        }

        /// <summary>
        /// Shows or Hides the tree node
        /// </summary>
        /// <param name="key">Name of tree node to be shown or hidden</param>
        /// <param name="show">Show/Hide</param>
        private void ShowHideTreeNode(string key, bool show)
        {
            // Guards against calls arriving after the tree is gone. The search below looks only at
            // the direct children of the root.
            if (this.tvwParameterizeTree == null)
            {
                return;
            }
            if (this.tvwParameterizeTree.Nodes.Count > 0)
            {
                RadTreeNode[] node = this.tvwParameterizeTree.Nodes[0].Nodes.Find(key, false);
                if (node.Length > 0)
                {
                    node[0].Visible = show;
                }
            }
        }
        
        /// <summary>
        /// Shows or Hides the tree node
        /// </summary>
        /// <param name="key">Name of tree node to be shown or hidden</param>
        /// <param name="show">Show/Hide</param>
        private void ShowHideChildTreeNode(string key, bool show)
        {
            // Reaches the nodes two and three levels below the root: the children and
            // grandchildren of each top-level node. The first node whose Name equals the key is
            // changed, and the search stops there. Top-level nodes themselves are not checked.
            if (this.tvwParameterizeTree == null)
            {
                return;
            }

            foreach (RadTreeNode siblingNode in this.tvwParameterizeTree.Nodes[0].Nodes)
             {           
                 foreach (RadTreeNode childNode in siblingNode.Nodes)
                 {                    
                     if (childNode.Name == key)
                     {                       
                         childNode.Visible = show;
                         // The tree is laid out again at once, because business rules can call
                         // this while the tree is on screen.
                         this.tvwParameterizeTree.InvalidateLayout();
                         return;
                     }
                     else if (childNode.Nodes != null && childNode.Nodes.Count > 0)
                     {
                         foreach (RadTreeNode subNode in childNode.Nodes)
                         {
                             if (subNode.Name == key)
                             {
                                 subNode.Visible = show;
                                 this.tvwParameterizeTree.InvalidateLayout();
                                 return;
                             }
                         }
                     }
                 }
          }
        }

        /// <summary>
        /// Shows or Hides the tree node in Configure node
        /// </summary>
        /// <param name="key">Name of tree node to be shown or hidden</param>
        /// <param name="configNode">Name of Config node</param>
        /// <param name="show">Show/Hide</param>
        private void ShowHideConfigTreeNode(string key, string configNode, bool show)
        {
            if (this.tvwParameterizeTree == null)
            {
                return;
            }

            // configNode is looked up by name among the direct children of the root, and the key
            // only among the direct children of that node.
            if (this.tvwParameterizeTree.Nodes.Count > 0 && this.tvwParameterizeTree.Nodes[0].Nodes[configNode].Nodes.Find(key, false).Length > 0)
            {
                RadTreeNode[] node = this.tvwParameterizeTree.Nodes[0].Nodes[configNode].Nodes.Find(key, false);
                if (node.Length > 0)
                {
                    node[0].Visible = show;
                }
            }
        }

        /// <summary>
        /// Sets the name of the node.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="text">The text.</param>
        private void SetNodeText(string key, string text)
        {
            // Renames the first direct child of the root whose name matches. An empty tree or a
            // missing key leaves the tree unchanged.
            if (this.tvwParameterizeTree.Nodes.Count > 0)
            {
                RadTreeNode[] node = this.tvwParameterizeTree.Nodes[0].Nodes.Find(key, false);
                if (node.Length > 0)
                {
                    node[0].Text = text;
                }
            }
        }

        /// <summary>
        /// Saves the changes.
        /// </summary>
        /// <param name="caller">The caller.</param>
        private void SaveChanges(Enum_Caller caller, string sequenceName)
        {
             // Decides from the modified state reported by the control item handler whether to
             // prompt, commit, download or just close. The caller chooses which path applies.
             DataState dataModified = this.dtgCtrlItemHandler1.ControlDataModifiedStatus();
             DialogResult messageBoxResult = DialogResult.None;
             switch (dataModified)
             {
                 case DataState.INVALID:
                     // Invalid data is offered for discard. Yes discards, marks the window as
                     // saved and closes it. No returns and leaves the window open with the invalid
                     // values.
                     if (this.objDlg.DTGMessageBox(this.objAlwaysView.LoadResString("DTM_MBOX_INVALIDDATA"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_INVALID_DATA"), "", 0) == DialogResult.Yes)
                     {
                         this.dtgCtrlItemHandler1.DiscardDataChanges();
                         blnDontSave = true;
                         this.objSvItems.CloseActivex(this.strInvokeID);
                     }
                     break;

                 case DataState.ANALYZED:
                     {
                         messageBoxResult = DialogResult.None;

                         bool SimulationEnabled = false;

                         // The sequence name is cleared before any path runs. DownloadToDevice
                         // sets it again for an Apply download.
                         Helper.CurrentSequenceName = string.Empty;
                         switch (caller)
                         {
                             case Enum_Caller.CloseGUI:
                                 // Closing with changes asks whether to save. Yes commits through
                                 // ConditionalClose. No discards, and the window closes anyway
                                 // because the release path goes on to Cleanup.
                                 messageBoxResult = this.objDlg.DTGMessageBox(this.objAlwaysView.LoadResString("DTM_SAVE_CHANGES"), MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                     MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_CHANGED_DATA"), "", 0);
                                 if (messageBoxResult == DialogResult.Yes)
                                 {
                                     ConditionalClose(caller, sequenceName);
                                 }
                                 else
                                 {
                                     this.dtgCtrlItemHandler1.DiscardDataChanges();
                                 }
                                 break;
                             case Enum_Caller.Apply:
                                 // Apply commits the changes and keeps the window open. On the
                                 // database source (1), the device and instance datasets are
                                 // compared. When connected on the device source (2), the changes
                                 // are downloaded.
                                 this.dtgCtrlItemHandler1.CommitDataChanges();
                                 if (dblDataSet == 1)
                                 {
                                     this.objSvItems.CompareDeviceAndInstanceDataset();
                                 }
                                 if (objAlwaysView.IsConnected && dblDataSet == 2)
                                 {
                                     GeneralCodes Ret = DownloadToDevice(caller);
                                     if (Ret != GeneralCodes.DR_SUCCESS)
                                     {
                                         DebugTrace.LogError(strComponentName, " Error starting Sequence " + sequenceName + "\nReason: " + Ret);
                                     }
                                     else
                                     {
                                         DebugTrace.LogError(strComponentName, "Started Sequence " + sequenceName + " succesfully");
                                     }
                                 }
                                 break;
                             case Enum_Caller.OK:
                                 // Simulation has write locked message

                                 if (SimulationEnabled)
                                 {
                                     // The write-lock question shows only when SimulationEnabled
                                     // is true. No turns the protection off on the General page
                                     // and returns without saving.
                                     messageBoxResult = this.objDlg.DTGMessageBox(strSimulationWriteLockMessage, MessageBoxButtons.YesNo,
                                         MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, 0, strParameterize, "", 0);

                                     if (messageBoxResult == DialogResult.No)
                                     {
                                         objGeneral.MakeProtectionOff();
                                         return;
                                     }
                                 }


                                 // OK commits the changes and may prompt to sync before closing.
                                 // See ConditionalClose.
                                 ConditionalClose(caller, sequenceName);
                                 break;
                             default:
                                 break;
                         }
                         break;
                     }
                 case DataState.VALID:
                     // With nothing to save, the window is marked as saved and closed, unless the
                     // caller is Apply, which keeps it open.
                     blnDontSave = true;
                     if (caller != Enum_Caller.Apply)
                     {
                         this.objSvItems.CloseActivex(this.strInvokeID);
                     }
                     break;
                 default:
                     blnDontSave = true;

                     if (caller != Enum_Caller.Apply)
                     {
                         this.objSvItems.CloseActivex(this.strInvokeID);
                     }
                     break;
             }
        }

        /// <summary>
        /// Conditional close
        /// </summary>
        /// <param name="caller"></param>
        /// <param name="sequenceName"></param>
        private void ConditionalClose(Enum_Caller caller, string sequenceName)
        {
            DialogResult messageBoxResult = DialogResult.None;
            // The changes are always committed first, so the later sequence or database save works
            // on the new values. On the database source, the datasets are compared right away.
            this.dtgCtrlItemHandler1.CommitDataChanges();
            if (dblDataSet == 1)
            {
                this.objSvItems.CompareDeviceAndInstanceDataset();
            }

            // When connected, OK asks Yes, No or Cancel and CloseGUI asks Yes or No. Any other
            // caller sees no dialog, and the result stays None.
            if (objAlwaysView.IsConnected)
            {
                if (caller == Enum_Caller.OK)
                {
                    messageBoxResult = this.objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_SYNC"), "", 0);

                }
                else if (caller == Enum_Caller.CloseGUI)
                {
                    messageBoxResult = this.objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_SYNC"), "", 0);

                }
                if (messageBoxResult == DialogResult.Yes)
                {
                    // Yes on the database source asks the frame to run the sequence under a new
                    // GUID as invoke id. Yes on the device source saves to the database and then
                    // starts the sequence through the item wrapper.
                    if (dblDataSet == 1)
                    {
                        bool RetVal = objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), sequenceName);
                        if (!RetVal)
                        {
                            DebugTrace.LogError(strComponentName, " Error starting Sequence " + sequenceName);
                        }
                        else
                        {
                            DebugTrace.LogError(strComponentName, "Started Sequence " + sequenceName + " succesfully");
                        }
                    }
                    else if (dblDataSet == 2)
                    {
                        GeneralCodes Ret = this.objSvItems.SaveToDatabase(string.Empty);
                        // The save result is overwritten here, so the log line below reports only
                        // the sequence start.
                        Ret = this.objSvItems.StartSequence(sequenceName);
                        if (Ret != GeneralCodes.DR_SUCCESS)
                        {
                            DebugTrace.LogError(strComponentName, " Error starting Sequence " + sequenceName + "\nReason: " + Ret);
                        }
                        else
                        {
                            DebugTrace.LogError(strComponentName, "Started Sequence " + sequenceName + " succesfully");
                        }
                    }

                }
                else if (dblDataSet == 2)
                {
                    bool RetVal = objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), sequenceName);
                    if (!RetVal)
                    {
                        DebugTrace.LogError(strComponentName, " Error starting Sequence " + sequenceName);
                    }
                    else
                    {
                        DebugTrace.LogError(strComponentName, "Started Sequence " + sequenceName + " succesfully");
                    }
                }
            }
            else
            {
                messageBoxResult = DialogResult.None;
                // When offline, the sync question only appears if communication is set up, and
                // only Yes requests the sequence from the frame.
                if (objAlwaysView.IsCommunicationSet())
                {
                    if (caller == Enum_Caller.OK)
                    {
                        messageBoxResult = this.objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                    }
                    else if (caller == Enum_Caller.CloseGUI)
                    {
                        messageBoxResult = this.objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                    }

                    if (messageBoxResult == DialogResult.Yes)
                    {
                        bool RetVal = objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), sequenceName);
                        if (!RetVal)
                        {
                            DebugTrace.LogError(strComponentName, " Error starting Sequence " + sequenceName);
                        }
                        else
                        {
                            DebugTrace.LogError(strComponentName, "Started Sequence " + sequenceName + " succesfully");
                        }
                    }

                }
            }
            // Only OK closes here, and only when the user did not press Cancel. CloseGUI returns
            // without closing, because the release path that called it continues.
            if (caller == Enum_Caller.OK && messageBoxResult != DialogResult.Cancel)
            {
                blnDontSave = true;
                this.objSvItems.CloseActivex(this.strInvokeID);
            }
        }

        /// <summary>
        /// Registers the views.
        /// </summary>
        private void RegisterViews()
        {
            // Each page is registered as a view, so that it receives item change notifications
            // through the applet item manager.
            objSvItems.AppletItemManager.fncRegisterView(objOverview);
            // The Sensor Setup, Sensor Material and Display pages raise business-rule events that
            // show or hide tree nodes. These handlers are attached before the pages are
            // registered.
            this.objSensorSetup.OnBusinessRuleExecution += new EventHandler<BusinessRuleEventArgs>(OnBusinessRuleExecution);
            objSvItems.AppletItemManager.fncRegisterView(objSensorSetup);
            this.objSensorMaterial.OnBusinessRuleExecution += new EventHandler<BusinessRuleEventArgs>(OnBusinessRuleExecution);
            objSvItems.AppletItemManager.fncRegisterView(objSensorMaterial);
            objSvItems.AppletItemManager.fncRegisterView(objGeneral);
            objSvItems.AppletItemManager.fncRegisterView(objRemoteSeals);
            objDisplay.OnBusinessRuleExecution += new EventHandler<BusinessRuleEventArgs>(OnBusinessRuleExecution);
            objSvItems.AppletItemManager.fncRegisterView(objDisplay);
            objSvItems.AppletItemManager.fncRegisterView(objOutput);
            // Pages that run their own sequences get the shared sequence manager before they are
            // registered.
            objProcessVariable.SetSequenceManager = objSequenceManager;
            objSvItems.AppletItemManager.fncRegisterView(objProcessVariable);
            this.objStaticPressure_ProcessVariable.SetSequenceManager = objSequenceManager;
            // The static pressure pages are registered only for gage and absolute pressure
            // modules. For other modules, the static pressure process variable page unregisters
            // its items instead.
            if (objAlwaysView.ModuleType == ModuleSensorType.GagePressure || objAlwaysView.ModuleType == ModuleSensorType.AbsolutePressure)
            {
                objSvItems.AppletItemManager.fncRegisterView(objStaticPressure_ProcessVariable);
                objSvItems.AppletItemManager.fncRegisterView(objStaticPressure_Output);
            }
            else
            {
                objStaticPressure_ProcessVariable.UnRegisterPV();
            }
            objTransferFunction.SetSequenceManager = objSequenceManager;
            objSvItems.AppletItemManager.fncRegisterView(objTransferFunction);
            objSvItems.AppletItemManager.fncRegisterView(objAuxiliaryVariable1);
            objSvItems.AppletItemManager.fncRegisterView(objAIView);

            // The events of the shared view object are subscribed last, once every page is in
            // place.
            RegisterEvent();

        }

        /// <summary>
        /// Business-rule events can arrive on a worker thread. In that case the tree change is
        /// posted to the UI thread, and the handler returns without touching the tree directly.
        /// </summary>
        private void OnBusinessRuleExecution(object sender, BusinessRuleEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)(() =>
                    {
                        ShowHideChildTreeNode(e.ControlName, e.Show);
                    }));
                return;
            }
            ShowHideChildTreeNode(e.ControlName, e.Show);
        }

        /// <summary>
        /// Registers the event.
        /// </summary>
        private void RegisterEvent()
        {
            // Cleanup removes exactly these four subscriptions. A missing objAlwaysView raises a
            // NullReferenceException, which is only logged.
            try
            {
                objAlwaysView.CultureChanged += (objAlwaysView_CultureChanged);
                objAlwaysView.OnUploadCompleted += (objAlwaysView_OnUploadCompleted);
                objAlwaysView.OnAbortSequence += (objAlwaysView_OnAbortSequence);
                objAlwaysView.OnParameterizeReadSequenceComplete += objAlwaysView_OnParameterizeReadSequenceComplete;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception in RegisterEvent");
                DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Once the read sequence completes, the transfer function curve is redrawn from the new
        /// values, on the UI thread.
        /// </summary>
        void objAlwaysView_OnParameterizeReadSequenceComplete(object sender, CustomEventArgs e)
        {
            if (this.objTransferFunction != null)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)(objTransferFunction.RefreshCurve));
                    return;
                }
                this.objTransferFunction.RefreshCurve();
            }
        }

        /// <summary>
        /// Unregisters the views.
        /// </summary>
        private void UnRegisterViews()
        {
            // Removes this window and every page, including both static pressure pages and the
            // view field. The business-rule handlers attached in RegisterViews are not removed
            // here.
            objSvItems.AppletItemManager.fncUnRegisterView(this);
            objSvItems.AppletItemManager.fncUnRegisterView(objOverview);
            objSvItems.AppletItemManager.fncUnRegisterView(objSensorSetup);
            objSvItems.AppletItemManager.fncUnRegisterView(objSensorMaterial);
            objSvItems.AppletItemManager.fncUnRegisterView(objGeneral);
            objSvItems.AppletItemManager.fncUnRegisterView(objRemoteSeals);
            objSvItems.AppletItemManager.fncUnRegisterView(objDisplay);
            objSvItems.AppletItemManager.fncUnRegisterView(objOutput);
            objSvItems.AppletItemManager.fncUnRegisterView(objProcessVariable);
            objSvItems.AppletItemManager.fncUnRegisterView(objStaticPressure_ProcessVariable);
            objSvItems.AppletItemManager.fncUnRegisterView(objStaticPressure_Output);
            objSvItems.AppletItemManager.fncUnRegisterView(objTransferFunction);
            objSvItems.AppletItemManager.fncUnRegisterView(objAIView);
        }

        #endregion

        #region Event Handling Methods

        /// <summary>
        /// Handles the CultureChanged event of the objAlwaysView control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void objAlwaysView_CultureChanged(object sender, CustomEventArgs e)
        {
            // Only the cached strings, the write-lock message and the title label are refreshed.
            // The page on view and the tree nodes are not rebuilt.
            LoadResourceStrings();
        }

        /// <summary>
        /// Handles the NodeMouseUp event of the parameterizeTree control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RadTreeViewEventArgs" /> instance containing the event data.</param>
        private void parameterizeTree_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                // Clicking the root node selects the remembered page node again instead of
                // changing the page.
                if (e.Node.Text.Equals(objAlwaysView.LoadResString("DTM_PARAMETERIZE"), StringComparison.InvariantCultureIgnoreCase))
                {
                    this.objLastSelectedNode.Selected = true;
                    return;
                }

                // Every click starts with the PDP variant. Only the Process Variables and Output
                // tags below can switch to static pressure.
                blnIsStaticPressureOutput = false;
                // Nodes without a tag, such as branch headings, are ignored.
                if (e.Node.Tag == null) return;
                // The tag holds the resource key, which is mapped to the localized page name that
                // ShowControl expects.
                switch (e.Node.Tag.ToString())
                {
                    case "DTM_PARA_GENERAL":
                        ShowControl(strParaGeneral);
                        break;
                    case "DTM_PARA_SENSORSETUP":
                        ShowControl(strParaSensorSetup);
                        break;
                    case "DTM_PARAMETERIZE_DIFFPRESSURE_TRANSFERFUNCTION":
                        ShowControl(strParaTransferFunction);
                        break;
                    case "DTM_PROCESSVARIABLE_NOBREAK":
                    case "DTM_PARAMETERIZE_DIFFPRESSURE_OUTPUT":
                        string tag = e.Node.Tag.ToString();
                        // A node whose parent, or whose grandparent, has the PDP text opens the
                        // PDP variant. Any other node with these tags opens the static pressure
                        // variant.
                        if (e.Node.GetParentByDepth(e.Node.Level - 1) != null && string.Equals(e.Node.GetParentByDepth(e.Node.Level - 1).Text, strPDP))
                        {
                            blnIsStaticPressureOutput = false;
                        }
                        else if (e.Node.GetParentByDepth(e.Node.Level - 2) != null && string.Equals(e.Node.GetParentByDepth(e.Node.Level - 2).Text, strPDP))
                        {
                            blnIsStaticPressureOutput = false;
                        }
                        else
                        {
                            blnIsStaticPressureOutput = true;
                        }

                        if (tag.Equals("DTM_PROCESSVARIABLE_NOBREAK", StringComparison.InvariantCultureIgnoreCase))
                        {
                            ShowControl(strParaProcessVariables);
                        }
                        else
                        {
                            ShowControl(strParaOutput);
                        }

                        break;

                    case "DTM_DISPLAY":
                        ShowControl(strParaDisplay);
                        break;
                    case "DTM_PARA_CURRENT":
                        ShowControl(strParaCurrent);
                        break;
                    case "DTM_OVERVIEW":
                        ShowControl(strParaOverview);
                        break;
                    case "DTM_REMOTESEAL":
                        ShowControl(strParaRemoteSeal);
                        break;
                    case "DTM_AUX_VAR":
                        ShowControl(strAuxVariable);                        
                        break;
                    case "DTM_SENSOR_MATERIAL":
                        ShowControl(strParaSensorMaterial);
                        break;
                    // C# does not depend on the order of case labels, so PRM_TOTALIZER after
                    // default is still matched.
                    default:
                        break;
                    case "PRM_TOTALIZER":
                        ShowControl(strParaTotalizer);
                        break;
                }
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Destroys an instance of a view. IView::Destroy  is called prior to DTM500 terminating the IView instance.
        /// </summary>
        ViewResult IView.Destroy()
        {
            // Cleanup can run more than once safely, so it does not matter whether
            // PrepareToRelease already ran.
            this.Cleanup();
            return DRAVEVIO.DTM500.Library.ViewResult.Succeed;
        }

        /// <summary>
        /// Hides the associated view. IView::Hide is called by DTM500 to signal a view that its main window should be hidden.
        /// </summary>
        ViewResult IView.Hide()
        {
            // Nothing to do: visibility is driven by Init and LoadTreeNodes.
            return DRAVEVIO.DTM500.Library.ViewResult.Succeed;
        }

        /// <summary>
        /// DTM500 uses this method to inform the IView interface in all registered views that a Shadow or a PrimaryValueCurrentState item value has been changed. The IView::SetAppletItemManagRef method has to be called  for each view in advance. This method is called asynchronously.
        /// </summary>
        /// <param name="lAppletItemHandle">Applet item handle. This handle has been returned by the IAppletItemManager::fncRegisterViewAtAppletItem method.</param>
        /// <param name="bShadowValue">Information that the applet item value has not yet been taken by the device. This parameter is set to VARIANT TRUE if the value is not available yet. In this case please do not update your display watchfields.</param>
        /// <param name="lStateInfo">Defines the background reason of the update. This parameter consists of a bitwise ORed combination of the following values. lStateInfo = DTM_USER_WRITE - This value is set by DTM500 to signalize, that the notification is about a just written value.
        /// lStateInfo = DTM_UPDATE - This value is set by DTM500 to initiate a default update of the process monitor values.</param>
        /// <param name="lUserlong">This parameter is not used yet.</param>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A state of 0 is ignored. PerformGUIOperations therefore passes 0x40 when it
                // forces the first data-source update.
                if (lStateInfo == 0)
                {
                    return ViewResult.Succeed;
                }

                // An unknown handle makes the call return Fail without further work.
                DTGSVItem item = objSvItems.GetItemByHandle(lAppletItemHandle);
                if (item == null)
                {
                    return ViewResult.Fail;
                }

                Object value = objSvItems.GetItemCurrentValue(item);

                // An indirect online connection enables the device buttons, with writing allowed
                // only when unlocked, and shows the Overview again if it is on view so it picks up
                // the new state. Any other connection state disables all three buttons.
                if (item.ItemName == "&&private&&Connect")
                {
                    ConnectState Connect = ConnectState.OFFLINE;
                    Connect = (ConnectState)Convert.ToInt16(objSvItems.GetItemCurrentValue("&&private&&Connect"), objAlwaysView.CurrentFrameCulture);
                    if (Connect == ConnectState.INDIRECT_ONLINE)
                    {
                        this.dtgHeaderBar1.EnableButtonDevice = true;
                        this.dtgHeaderBar1.EnableFromDeviceButton = true;
                        this.dtgHeaderBar1.EnableToDeviceButton = !blnFdtLocked;
                        if (this.strControlName == strParaOverview)
                        {
                            this.ShowControl(strParaOverview);
                        }
                    }
                    else
                    {
                        this.dtgHeaderBar1.EnableToDeviceButton = false;
                        this.dtgHeaderBar1.EnableFromDeviceButton = false;
                        this.dtgHeaderBar1.EnableButtonDevice = false;
                    }
                }

                // The connect item has no case of its own below. It falls through to the default
                // branch and is raised as a console item too.
                switch (item.ItemName)
                {
                    // The shared lock flag is updated for the pages, then access is applied again
                    // on the UI thread. The posted call is skipped if the control has been
                    // disposed in the meantime.
                    case "&&private_Fdt&&Locked":
                        blnFdtLocked = Convert.ToBoolean(objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);
                        ParamCommonObjects.FDTLock = this.blnFdtLocked;
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke(new MethodInvoker(() => { if (!this.IsDisposed) this.ApplyUserAccess(); }));
                        }
                        else
                        {
                            this.ApplyUserAccess();
                        }
                        break;
                    case "&&private&&CurrentSource":
                        // The value 2 marks the device source and checks the Device button with
                        // the online suffix. Any other value checks the Database button with the
                        // offline suffix.
                        this.dblDataSet = Convert.ToDouble(value, objAlwaysView.CurrentFrameCulture);
                        if (dblDataSet == 2)
                        {
                            this.dtgHeaderBar1.CheckDevice = true;
                            this.dtgHeaderBar1.CheckDataBase = false;
                            strConnectState = " - " + objAlwaysView.LoadResString("DTM_ONLINE");
                        }
                        else
                        {
                            this.dtgHeaderBar1.CheckDevice = false;
                            this.dtgHeaderBar1.CheckDataBase = true;
                            strConnectState = " - " + objAlwaysView.LoadResString("DTM_OFFLINE");
                        }
                        if (strControlName.Length > 0)
                        {
                            // Rebuilds the title with the new suffix. For example, "P> PDP  >
                            // Output - Offline" becomes "P> PDP  > Output - Online" when the
                            // source switches to the device.
                            dtglblWindowName.Text = strParameterize + strControlPath + " " + strSeparator + " " + strControlName + strConnectState;
                        }
                        break;
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Both release items are registered as BSTR. A text other than a boolean
                        // makes Convert throw, and the catch below logs it. True closes the
                        // window.
                        bool PreparetoRelease = Convert.ToBoolean(value, objAlwaysView.CurrentFrameCulture);
                        if (PreparetoRelease)
                        {
                            objSvItems.CloseActivex(strInvokeID);
                        }
                        break;
                    default:
                        switch (item.ItemType)
                        {
                            // Sequence items are passed to the registered sequence with the same
                            // identifier. If no such sequence is registered, the item is dropped.
                            case DTGSVItemType.SV_AI_SEQUENCE:
                                DTGSequence objSequence = objSequenceManager.GetSequenceByIdentifier(item.ItemName);
                                if (objSequence != null)
                                {
                                    objSequence.RaiseEvent(item.ItemName, value, lStateInfo, bShadowValue);
                                }
                                break;
                            case DTGSVItemType.SV_CONSOLE_APPLETITEM:
                                // Console items raise their own event, which reaches the pages
                                // bound to them.
                                item.RaiseEvent(value, lStateInfo, bShadowValue);
                                break;
                        }

                        break;
                }
                return DRAVEVIO.DTM500.Library.ViewResult.Succeed;
            }
            catch (Exception ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.ERROR_MESSAGE, ex.Message);
                return DRAVEVIO.DTM500.Library.ViewResult.Succeed;
            }
        }

        /// <summary>
        /// DTM500 hands over a pointer to the IAppletItemManager interface to the IView interface. Please note that on each DTM500 call  the IAppletItemManager::fncRegisterView method with this pointer to the view has to be called to synchronize the two references. It is not allowed to store the pointers.
        /// </summary>
        /// <param name="lViewHandle">Preset handle of this window.</param>
        /// <param name="clsAppletItemManager">Interface pointer of type IAppletItemManager.</param>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Each call builds a new item wrapper and sequence manager on the manager handed in.
            // Init reads objSvItems later, so this must run before it.
            ViewResult Ret = ViewResult.Fail;
            this.objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            this.objSequenceManager = new DTGSequenceManager(this.objSvItems);
            this.intViewHandle = lViewHandle;
            this.objDlg = Dlg.GetInstance;

            // Without the frame items, the call fails, and none of the private items are
            // registered.
            if (!objSvItems.RegisterFDTItems())
            {
                return Ret;
            }

            // Failures to register the private items are only logged. The call still returns
            // Succeed, and NotifyChanged simply never hears about a missing item.
            if (this.objSvItems.Register(DataTypeId.VT_I2, "&&private&&Connect", false, DTGSVItemType.SV_CONSOLE_APPLETITEM) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item connect");
            }

            if (this.objSvItems.Register(DataTypeId.VT_I2, "&&private&&CurrentSource", false, DTGSVItemType.SV_CONSOLE_APPLETITEM) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item current source");
            }

            if (this.objSvItems.Register(DataTypeId.VT_BSTR, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.SV_CONSOLE_APPLETITEM) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item prepare to release comm");
            }


            if (this.objSvItems.Register(DataTypeId.VT_BSTR, "&&private&&PreparetoRelease", false, DTGSVItemType.SV_CONSOLE_APPLETITEM) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item prepare to release");
            }

            if (this.objSvItems.Register(DataTypeId.VT_BSTR, "&&private_Fdt&&Locked", false, DTGSVItemType.SV_CONSOLE_APPLETITEM) == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register the Private Applet Item FDT LOCKED");
            }

            // The manager is also kept directly for the Print and About handlers.
            objAppletItemManager = clsAppletItemManager;
            return DRAVEVIO.DTM500.Library.ViewResult.Succeed;
        }

        /// <summary>
        /// Shows the main window of the associated view.IView::Show is called by DTM500 to signal a view that its main window should be visible.
        /// </summary>
        ViewResult IView.Show()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.Succeed;
        }

        #endregion

        #region IResource Members

        /// <summary>
        /// IResource::GetTextFromResource is called by DTM500 to retrieve a text value for the associated text resource ID. The result is the in the DTM resource.
        /// </summary>
        /// <param name="ResourceId">IN: text resource ID to be translated</param>
        /// <returns>String: text value according to the text resource ID</returns>
        string IResource.GetTextFromResource(string ResourceId)
        {
            // Before Init has set the shared view, the key itself is returned as the text.
            if (objAlwaysView == null)
            {
                return ResourceId;
            }

            return ((IResource)this.objAlwaysView).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// IResource::GetIconFromResource is called by DTM500 to retrieve an icon for the associated icon resource ID. The result is an valid icon handle from the DTM resource.
        /// </summary>
        /// <param name="ResourceId">IN: icon resource ID to be translated</param>
        /// <returns>Out: icon resource according to the icon resource ID</returns>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // Returns null before Init, otherwise asks the shared view.
            if (objAlwaysView == null)
            {
                return null;
            }

            return ((IResource)this.objAlwaysView).GetIconFromResource(ResourceId);
        }

        /// <summary>
        /// IResource::GetImageFromResource is called by DTM500 to retrieve an image for the associated image resource ID. The result is an valid image from the DTM resource.
        /// </summary>
        /// <param name="ResourceId">IN: image resource ID to be translated</param>
        /// <returns>Out: icon resource according to the image resource ID</returns>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            // Returns null before Init, otherwise asks the shared view.
            if (objAlwaysView == null)
            {
                return null;
            }

            return ((IResource)this.objAlwaysView).GetImageFromResource(ResourceId);
        }

        /// <summary>
        /// IResource::NextClickedinEasySetup - control invokes this method when there isnext invocation form easysetup
        /// </summary>
        /// <param name="NextControlIndex"></param>
        /// <param name="IsLastControl"></param>
        /// <param name="IsError"></param>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {

        }
        /// <summary>
        /// IResource::LaunchedfromMDI is called by DTM500 to tell  child control is launched from MDI parent. do the new sizing accordingly. hide the header bar menus and statusbar.
        /// </summary>
        /// <value></value>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // Only true has any effect. The menus are cleared, the status bar is hidden, and
                // the header bar keeps just its toolbar without help or print buttons. Tag 2 marks
                // both bars. False leaves them unchanged.
                if (value)
                {
                    this.dtgHeaderBar1.Tag = 2;
                    this.dtgStatusBar1.Tag = 2;
                    this.dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    this.dtgHeaderBar1.EnableIdentificationButton = false;
                    this.dtgStatusBar1.Visible = false;
                    this.dtgHeaderBar1.ShowOnlyToolBar = true;
                    this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    this.dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }

        /// <summary>
        /// IResource::PerformAuditTrailVariableEvent is called by DTM500 to tell  parameter name and their values changed
        /// </summary>
        /// <param name="ParameterName"></param>
        /// <param name="ChangedFrom"></param>
        /// <param name="ChangedTo"></param>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Audit trail entries are passed straight to the frame callback, which must have been
            // set by Init.
            this.objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        /// <summary>
        /// IResource::UpdateParameterDataState is called by DTM500 to update Parameter(control) Data state to DTM500
        /// </summary>
        /// <param name="ObjectName"></param>
        /// <param name="ParameterState"></param>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {

        }

        /// <summary>
        /// IResource::IsLaunchedFromEasySetUp is called by DTM500 to tell  control is launched from easy setup
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {

        }
        #endregion

        #region IDtmActiveXControl Members

        /// <summary>
        /// Initializes an instance of this DTM.
        /// </summary>
        /// <param name="invokeId">Used to identify this instance of the DTM</param>
        /// <param name="functionCall">Specifies the item that should be displayed in the DTM (OPTIONAL)</param>
        /// <param name="dtm">The DTM interface pointer of the FDT Manager</param>
        /// <returns>Flag denoting success</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // The control stays hidden with a wait cursor until LoadTreeNodes makes it
                // visible.
                this.Cursor = Cursors.WaitCursor;
                this.Visible = false;
                // If the IDtm passed in is not an IFDTManagerCallback, the cast gives null and the
                // next line throws. The catch below rethrows it.
                objFDTManagerRef = dtm as IFDTManagerCallback;
                bool retVal = false;
                IDTMStartAlwaysCallback alwaysStart = objFDTManagerRef.FetchStartAlwaysView();
                this.objAlwaysView = ((IAlwaysView)alwaysStart);
                objIView = this;

                // Registers this view with the frame under the invoke id. If the frame refuses,
                // Init returns false before anything else is set up.
                retVal = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);

                if (false == retVal)
                {
                    DebugTrace.LogError(strComponentName, "Returning since not registered.");
                    return false;
                }

                objAppletItemManager = objFDTManagerRef.FetchAppletItemmanager();

                // Starts the form through the applet item manager. Any result other than success
                // makes Init return false.
                GeneralCodes lRetVal = this.objAppletItemManager.fncStartFormbyRef(ref objIView, "TALRANIX.Parameterize");

                if (lRetVal != GeneralCodes.DR_SUCCESS)
                {
                    return false;
                }
                this.strInvokeID = invokeId;
                // TreeHelper reads these static fields while building the tree, so they have to be
                // set before LoadTreeNodes.
                TreeHelper.objAlwaysView = objAlwaysView;
                TreeHelper.objSVItems = objSvItems;

                // The shared objects and the strings are loaded first, because the tree, the pages
                // and ShowControl all use them.
                AssignParamCommObjects();
                LoadResourceStrings();

                // When called off the UI thread, the tree load, view registration and first
                // display are posted in this order. BeginInvoke runs posted work in order, so they
                // still run tree first, views second and display third.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)LoadTreeNodes);
                }
                else
                {
                    this.LoadTreeNodes();
                }

                // The control item handler is bound to the manager and to this window's resources
                // before the pages and data are first shown.
                this.dtgCtrlItemHandler1.Register(this.objAppletItemManager, (IResource)this);
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)RegisterViews);
                }
                else
                {
                    this.RegisterViews();
                }

                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)PerformGUIOperations);
                }
                else
                {
                    this.PerformGUIOperations();
                }

                // Absolute and gage modules download with one sequence, and every other module
                // type with another. OK, Apply, To Device and PrepareToRelease all use this name.
                if (objAlwaysView.ModuleType == ModuleSensorType.AbsolutePressure || objAlwaysView.ModuleType == ModuleSensorType.GagePressure)
                {
                    strPartialDownload = "Parameterize_Download_NoWrite";
                }
                else
                {
                    strPartialDownload = "Parameterize_Download_NoWrite_NONDP";
                }
                // The size is set only on the UI thread.
                if (!this.InvokeRequired) this.Size = new Size(758, 644);
                return true;
            }
            catch (Exception ex)
            {
                // An exception that wraps another is unwrapped, and the inner exception is thrown
                // to the frame.
                if (ex.InnerException == null)
                    throw;
                throw ex.InnerException;
            }
        }

        private void PerformGUIOperations()
        {
            // The Overview is shown first so that strControlName is set before the data-source
            // update below reads its length. Access rules follow.
            this.ShowControl(this.strParaOverview);
            this.ApplyUserAccess();
            // the data source as it is when the window opens (the view hears of its changes only)
            ((IView)this).NotifyChanged(this.objSvItems.GetItemByName("&&private&&CurrentSource").ItemHandle, false, 0x40, 0);
        }
        /// <summary>
        /// Called by the FDT Manager when the DTM_Window should be closed.
        /// </summary>
        /// <returns>Indicates if the procedure was successfully completed (true) or not (false).</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {

            // prevent the save dialog if the Cancel button is pressed.
            if (!blnDontSave)
            {
                // With unsaved work, units are copied and the transfer function points are saved,
                // and then the user is asked whether to save. Cleanup runs in either case, and the
                // result is always true.
                this.AssignUnitsBeforeDownload();
                if (this.objTransferFunction != null)
                {
                    this.objTransferFunction.SavePoints();
                }

                this.SaveChanges(Enum_Caller.CloseGUI, strPartialDownload);
            }
            Cleanup();
            return true;
        }

        #endregion

        #region IContextHelp

        /// <summary>
        /// The host reads this for context help. ShowControl updates it whenever it shows a page.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return intHelpIndex;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Tells SaveChanges, ConditionalClose and DownloadToDevice which action started them, and
        /// so which dialog, commit and close path applies.
        /// </summary>
        private enum Enum_Caller
        {
            Cancel = 0,
            Apply = 1,
            OK = 2,
            CloseGUI = 3,
            To_Device = 4,
        }

        private void overview_gPaP1_OnOverviewButtonClicked(object sender, OverviewEventArgs e)
        {
            try
            {
                // The sender is turned into text, and that text is the page name passed to
                // ShowControl.
                string strTag = Convert.ToString(sender, objAlwaysView.CurrentFrameCulture);
                blnIsStaticPressureOutput = false;
                // strTag here will be strParaOverview can be ignored
                if (string.IsNullOrEmpty(e.ControlName))
                {
                    ShowControl(strTag);
                }
                else if (e.ControlName.Equals("PV", StringComparison.InvariantCultureIgnoreCase))
                {
                    ShowControl(strTag);
                }
                else if (e.ControlName.Equals("StaticPres", StringComparison.InvariantCultureIgnoreCase))
                {
                    blnIsStaticPressureOutput = true;
                    ShowControl(strTag);
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
                this.objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DTG_CRITICAL, ex.Message);
            }
            finally
            {
                // Removes the subscription that ShowControl added when it showed the Overview. It
                // is added again the next time the Overview is shown.
                this.objOverview.OnOverviewButtonClicked -= new EventHandler<OverviewEventArgs>(overview_gPaP1_OnOverviewButtonClicked);
            }
        }
        //Print
        private void PrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new print view is registered on each click and shown only if registration
            // succeeds.
            GeneralCodes lRetVal = GeneralCodes.DR_FAILURE;
            IView objIViewPrint = new DTMPrintView();

            lRetVal = objAppletItemManager.fncRegisterView(objIViewPrint);

            if (lRetVal == GeneralCodes.DR_SUCCESS)
            {
                objIViewPrint.Show();
            }

        }

        //About
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each private item is registered only to obtain its handle through ref, then
            // unregistered at once. The handle is kept for the writes below.
            GeneralCodes lRetVal = this.objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false,
                                                intViewHandle, ref intFDTInvokeIdHdl, 0, 0);
            if (lRetVal != GeneralCodes.DR_SUCCESS)
            {
                this.objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DTG_NORMAL, "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
            }
            else
            {
                this.objAppletItemManager.fncUnRegisterViewAtAppletItem(intViewHandle, intFDTInvokeIdHdl, false);
            }
            lRetVal = this.objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false,
                                                         intViewHandle, ref intFDTActiveXViewNameHdl, 0, 0);
            if (lRetVal != GeneralCodes.DR_SUCCESS)
            {
                this.objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DTG_NORMAL, "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
            }
            else
            {
                this.objAppletItemManager.fncUnRegisterViewAtAppletItem(intViewHandle, intFDTActiveXViewNameHdl, false);
            }
            lRetVal = this.objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false,
                                                        intViewHandle, ref intFDTOperationHdl, 0, 0);
            if (lRetVal != GeneralCodes.DR_SUCCESS)
            {
                this.objDlg.DTGErrorMsg(strComponentName, SeverityLevel.DTG_NORMAL, "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
            }
            else
            {
                this.objAppletItemManager.fncUnRegisterViewAtAppletItem(intViewHandle, intFDTOperationHdl, false);
            }

            // The invoke id and the view name are written before the operation item, so both are
            // in place when the operation value is written last.
            lRetVal = this.objAppletItemManager.fncPutStringValue(intFDTInvokeIdHdl, strInvokeID);
            if (lRetVal != GeneralCodes.DR_SUCCESS)
            {
                this.objDlg.DTGErrorMsg(this.Name, SeverityLevel.DTG_MINOR, objAlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));
            }

            lRetVal = this.objAppletItemManager.fncPutStringValue(intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (lRetVal != GeneralCodes.DR_SUCCESS)
            {
                this.objDlg.DTGErrorMsg(this.Name, SeverityLevel.DTG_MINOR, objAlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));
            }

            lRetVal = this.objAppletItemManager.fncPutStringValue(intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (lRetVal != GeneralCodes.DR_SUCCESS)
            {
                this.objDlg.DTGErrorMsg(this.Name, SeverityLevel.DTG_MINOR, objAlwaysView.LoadResString("FDTOperationHdl_FAILED"));
            }
        }

        //Close..

        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes without asking and drops any pending edits.
            this.dtgCtrlItemHandler1.DiscardDataChanges();
            this.objSvItems.CloseActivex(strInvokeID);
        }
        void objAlwaysView_OnUploadCompleted(object sender, CustomEventArgs e)
        {
            // After an upload, the remote seal count or the module may have changed, so the tree
            // rules run again on the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)ExecuteTreeNodeRules);
            }
            else
            {
                ExecuteTreeNodeRules();
            }

            // The transfer function curve is redrawn from the uploaded values, on the UI thread
            // when needed.
            if (this.objTransferFunction != null)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)(this.objTransferFunction.RefreshCurve));
                    return;
                }
                this.objTransferFunction.RefreshCurve();
            }
        }

        /// <summary>
        /// objAlwaysView_OnAbortSequence
        /// When uploade and download from device is aborted by user.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void objAlwaysView_OnAbortSequence(object sender, AbortSeqEventArgs e)
        {
            // A user abort clears the communication flag and returns the cursor and the input
            // focus to the user.
            if (this.objAlwaysView != null)
            {
                objAlwaysView.CommunicationActive = false;
            }
            this.Cursor = Cursors.Default;
            this.Enabled = true;
        }

        /// <summary>
        /// Called when the Database button is clicked in the Header Bar.
        /// Changes the datasource to Database and updates the button appropriately.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDBClicked(object sender, EventArgs e)
        {
            GeneralCodes lRetVal = GeneralCodes.DR_FAILURE;

            // Nothing to do if the database is already the source.
            if (this.dblDataSet == 1)
            {
                return;
            }

            // Writes 1.0 to switch to the database. NotifyChanged also sets the header buttons
            // when the item change comes back.
            lRetVal = this.objSvItems.PutItemValue("&&private&&CurrentSource", 1.0);
            if (lRetVal == GeneralCodes.DR_SUCCESS)
            {
                this.objDlg.DTGErrorMsg(this.Name, SeverityLevel.DTG_INFORMATION, "Sucess in changing data-source to DB");
                this.dtgHeaderBar1.CheckDevice = false;
                this.dtgHeaderBar1.CheckDataBase = true;
            }
            else
            {
                this.objDlg.DTGErrorMsg(this.Name, SeverityLevel.DTG_MINOR, "Failure in changing data-source to DB");
            }
        }

        /// <summary>
        /// Called when the Device button is clicked in the Header Bar.
        /// Changes the datasource to Device and updates the button appropriately.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDVCClicked(object sender, EventArgs e)
        {
            GeneralCodes lRetVal = GeneralCodes.DR_FAILURE;

            // Nothing to do if the device is already the source.
            if (this.dblDataSet == 2)
            {
                return;
            }

            // Writes 2.0 and then starts an upload from the device, whatever the result of the
            // write.
            lRetVal = this.objSvItems.PutItemValue("&&private&&CurrentSource", 2.0);
            this.objAlwaysView.UploadFromDevice();

            if (lRetVal == GeneralCodes.DR_SUCCESS)
            {
                this.objDlg.DTGErrorMsg(this.Name, SeverityLevel.DTG_INFORMATION, "Success in changing data-source to Device");
                this.dtgHeaderBar1.CheckDevice = true;
                this.dtgHeaderBar1.CheckDataBase = false;
            }
            else
            {
                this.objDlg.DTGErrorMsg(this.Name, SeverityLevel.DTG_MINOR, "Failure in changing data-source to Device");
            }
        }

        /// <summary>
        /// dtgHeaderBar1_ToolBarToolStripMenuItemClick
        /// This method will be called when checked unchecked the main toobar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolBarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Only the layout changes: ShowHeaderBar reads both check states.
            this.ShowHeaderBar();
        }

        /// <summary>
        /// dtgHeaderBar1_IdentficationToolStripMenuItemClick
        /// Event Gets fired when Header Identification button in menu is clicked 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IdentficationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Keeps the identification button in step with the menu check before the layout is
            // applied again.
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                dtgHeaderBar1.CheckIdentificationButton = false;
            }
            this.ShowHeaderBar();
        }

        /// <summary>
        /// dtgHeaderBar1_HeaderClick
        /// Event Gets fired when Header Identification button is clicked 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            // The reverse direction: the header button sets the menu check, so both stay in
            // agreement.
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
        /// dtgHeaderBar1_NavigationModeToolStripMenuItemClick
        /// Event Gets fired when Navigation menu button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavigationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The menu check also opens or collapses the tree pane.
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                this.dtgHeaderBar1.CheckNavigationButton = true;
                this.splitContainer.Panel1Collapsed = false;
            }
            else
            {
                this.dtgHeaderBar1.CheckNavigationButton = false;
                this.splitContainer.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// dtgHeaderBar1_HelpDTMToolStripMenuItemClick
        /// Event Gets fired when Help menu button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HelpDTMToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string strHelpFilename;
            // No help file means nothing to show: the request is logged and nothing opens.
            strHelpFilename = objSvItems.FetchHelpFileName();
            if (strHelpFilename.Length == 0)
            {
                DebugTrace.LogError(strComponentName, "No Help file specified");
                return;
            }
            // The country code is converted with the frame culture and selects the language of the
            // help. The help topic comes from ContextHelpID.
            objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode, objAlwaysView.CurrentFrameCulture), strHelpFilename);
        }

        /// <summary>
        /// Handles the CancelButtonClick event of the dtgButtonControl1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Null checks matter here because CloseOnError can reach this after Cleanup has
                // cleared the handler and the wrapper.
                if (this.dtgCtrlItemHandler1 != null)
                {
                    this.dtgCtrlItemHandler1.DiscardDataChanges();
                }
                // Marks the close as handled, so the PrepareToRelease that follows skips the save
                // prompt.
                this.blnDontSave = true;

                if (this.objSvItems != null)
                {
                    this.objSvItems.CloseActivex(this.strInvokeID);
                }
                Cleanup();
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Error occured in dtgButtonControl1_CancelButtonClick:" + ex.Message);
            }
        }

        /// <summary>
        /// Handles the OkButtonClick event of the dtgButtonControl1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
        {
            try
            {                
                // Clears the flag so that SaveChanges decides what to do. It sets the flag again
                // on every path that closes the window.
                this.blnDontSave = false;
                AssignUnitsBeforeDownload();
                if (this.objTransferFunction != null)
                {
                    this.objTransferFunction.SavePoints();
                }
                this.SaveChanges(Enum_Caller.OK, strPartialDownload);

            }
            catch (NullReferenceException ex)
            {
                this.CloseOnError(ex);
            }
        }

        /// <summary>
        /// Handles the ApplyButtonClick event of the dtgButtonControl1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Same as OK, but with the Apply caller, which commits and may download while
                // leaving the window open.
                this.blnDontSave = false;
                AssignUnitsBeforeDownload();
                if (this.objTransferFunction != null)
                {
                    this.objTransferFunction.SavePoints();
                }
                this.SaveChanges(Enum_Caller.Apply, strPartialDownload);

            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        private void objSeqUpload_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {
            try
            {
                // Initial aborts the sequence. Reading marks that a read has run.
                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.Initial:
                        {
                            this.objSeqUpload.DOAction(DRAVEVIO.DTM500.Library.Sequence.Abort);
                        }
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.Reading:
                        {
                            this.blnReadActive = true;
                        }
                        break;
                    // The first Finished after a read runs one Adjust and clears the read flag,
                    // leaving blnAdjustComplete set. The next Finished finds the read flag clear,
                    // so it clears blnAdjustComplete and unregisters the sequence.
                    case DRAVEVIO.DTM500.Library.Sequence.Finished:
                        if (blnReadActive == true && blnAdjustActive == false)
                        {
                            this.blnAdjustActive = true;
                            this.blnAdjustComplete = true;
                            this.objSeqUpload.Adjust();
                            this.blnAdjustActive = false;
                            this.blnReadActive = false;
                        }
                        else if (blnAdjustComplete == true)
                        {
                            this.blnAdjustComplete = false;
                            this.objSequenceManager.UnRegisterSequence(this.objSeqUpload.Identifier);
                        }
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.Abort:
                    default:
                        // Abort and every other state abort the sequence, provided it still
                        // exists.
                        if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Finished)
                        {
                            if (this.objSeqUpload != null)
                            {
                                this.objSeqUpload.DOAction(DRAVEVIO.DTM500.Library.Sequence.Abort);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in objSeqUpload_SequenceStateChanged :" + ex.Message);
                // After a failure in the handler, the sequence is aborted unless it had already
                // finished.
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Finished)
                {
                    if (this.objSeqUpload != null)
                    {
                        this.objSeqUpload.DOAction(DRAVEVIO.DTM500.Library.Sequence.Abort);
                    }
                }
            }
        }

        private void objSeqDownload_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {
            try
            {
                // Abort repeats the abort on the download sequence. Writing sets the write flag,
                // and Finished clears it.
                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.Abort:
                        {
                            this.objSeqDownload.DOAction(DRAVEVIO.DTM500.Library.Sequence.Abort);
                        }
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.Writing:
                        {
                            this.blnWriteActive = true;
                        }
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.Finished:
                        {
                            if (blnWriteActive == true)
                            {
                                this.blnWriteActive = false;
                            }
                        }
                        break;
                    default:
                        if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Finished)
                        {
                            if (this.objSeqDownload != null)
                            {
                                this.objSeqDownload.DOAction(DRAVEVIO.DTM500.Library.Sequence.Abort);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Occured in setLowerRangeValue_SequenceStateChanged :" + ex.Message);
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Finished)
                {
                    if (this.objSeqUpload != null)
                    {
                        this.objSeqUpload.DOAction(DRAVEVIO.DTM500.Library.Sequence.Abort);
                    }
                }
            }
        }

        /// <summary>
        /// dtgHeaderBar1_NavigationClick
        /// Event Gets fired when Navigation button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
            // The header button sets the menu check and opens or collapses the tree pane, the
            // reverse of the menu handler.
            if (dtgHeaderBar1.CheckNavigationButton == true)
            {
                this.dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                this.splitContainer.Panel1Collapsed = false;
            }
            else
            {
                this.dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                this.splitContainer.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// Handles the ToDeviceButtonClick event of the dtgHeaderBar1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void dtgHeaderBar1_ToDeviceButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Only when connected is the download forced. A failure resets the cursor and is
                // logged.
                if (objAlwaysView.IsConnected)
                {
                    GeneralCodes retVal = DownloadToDevice(Enum_Caller.To_Device);
                    if (retVal != GeneralCodes.DR_SUCCESS)
                    {
                        this.Cursor = Cursors.Default;
                        DebugTrace.LogError(strComponentName, "Error in starting the sequence-" + retVal.ToString());
                    }

                }
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }
        private void dtgHeaderBar1_FromDeviceClick(object sender, EventArgs e)
        {
            // Only when connected does the upload sequence start.
            if (this.objAlwaysView.IsConnected)
            {
                this.UploadFromDevice();
            }
        }
        #endregion

        #region GetObjectValue
        /// <summary>
        /// Gets the Value of the Value Object , The Put Object Value
        /// method can be used for setting a new value ,please note that when using Get Item Value no communication
        /// is initiated and an outdated value might be returned 
        /// </summary>
        /// <param name="objectName">Name of the object.</param>
        /// <param name="dataType">Type of the data.</param>
        /// <returns></returns>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            // Returns a plain new object when the name is empty, the wrapper is gone or a null
            // reference is caught, so callers converting the result need a real value.
            Object returnVal = new object();
            try
            {
                if (!string.IsNullOrEmpty(objectName) && this.objSvItems != null)
                {
                    // A missing item is registered only for this read. The item is unregistered
                    // afterwards even if it was registered before the call.
                    if (this.objSvItems.GetItemByName(objectName) == null)
                    {
                        this.objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.SV_CONSOLE_APPLETITEM);
                    }
                    // Reads the cached current value. No device communication is started, so the
                    // value can be outdated.
                    returnVal = this.objSvItems.GetItemCurrentValue(objectName);
                    this.objSvItems.UnRegister(this.objSvItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Parameterize - Display", ex.Message);
            }

            return returnVal;
        }

        private GeneralCodes PutObjectValue(string objectName, Object Value, DataTypeId dataType, bool blnShadow)
        {
            // The result stays DR_FAILURE unless the write is attempted. The item is unregistered
            // afterwards, whether or not it was registered before.
            GeneralCodes retVal = GeneralCodes.DR_FAILURE;
            try
            {
                if (!string.IsNullOrEmpty(objectName) && this.objSvItems != null)
                {
                    if (this.objSvItems.GetItemByName(objectName) == null)
                    {
                        this.objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.SV_CONSOLE_APPLETITEM);
                    }
                    retVal = this.objSvItems.PutItemValue(objectName, Value);
                }
                this.objSvItems.UnRegister(this.objSvItems.GetItemByName(objectName));
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Parameterize - Display", ex.Message);
            }
            return retVal;
        }

        #endregion

        #region Component Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The item wrapper is disposed here only when managed disposal runs and the designer
            // container exists. Otherwise Cleanup has to release it.
            if (disposing && (components != null))
            {
                components.Dispose();
                if (this.objSvItems != null)
                {
                    this.objSvItems.Dispose();
                    this.objSvItems = null;
                }
            }
            // The base UserControl disposal runs in every case, after the checks above.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Parameterize));
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DTGHeaderBar();
            this.splitContainer = new SplitContainer();
            this.panel1 = new Panel();
            this.tvwParameterizeTree = new RadTreeView();
            this.pnlControls = new Panel();
            this.dtgButtonControl1 = new DTGButtonControl();
            this.panel2 = new Panel();
            this.dtglblWindowName = new DTGLabel();
            this.dtgStatusBar1 = new DTGStatusBar();
            this.objSensorSetup = new SensorSetup();
            this.objSensorMaterial = new SensorMaterial();
            this.objOverview = new Overview();
            this.objGeneral = new General();
            this.objRemoteSeals = new RemoteSeals();
            this.objProcessVariable = new ProcessVariable();
            this.objOutput = new Output();
            this.objDisplay = new Display();
            this.objStaticPressure_Output = new StaticPressure_Output();
            this.objStaticPressure_ProcessVariable = new StaticPressure_ProcessVariable();
            this.objTransferFunction = new TransferFunction_new();
            this.objAuxiliaryVariable1 = new AuxiliaryVariable();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvwParameterizeTree)).BeginInit();
            this.pnlControls.SuspendLayout();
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
            this.dtgHeaderBar1.EnableButtonDataBase = true;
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
            this.dtgHeaderBar1.Location = new Point(0, 0);
            this.dtgHeaderBar1.Margin = new Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 4;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevicePartial";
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
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevicePartial";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = true;
            this.dtgHeaderBar1.VisibleButtonDevice = true;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = true;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = true;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.DeviceButtonClick += new EventHandler(this.OnDVCClicked);
            this.dtgHeaderBar1.FromDeviceClick += new EventHandler(this.dtgHeaderBar1_FromDeviceClick);
            this.dtgHeaderBar1.ToDeviceButtonClick += new EventHandler(this.dtgHeaderBar1_ToDeviceButtonClick);
            this.dtgHeaderBar1.HideNavClick += new EventHandler(this.dtgHeaderBar1_NavigationClick);
            this.dtgHeaderBar1.DataBaseButtonClick += new EventHandler(this.OnDBClicked);
            this.dtgHeaderBar1.HideIdentificationClick += new EventHandler(this.dtgHeaderBar1_HeaderClick);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.Location = new Point(0, 117);
            this.splitContainer.Margin = new Padding(0);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.panel1);
            this.splitContainer.Panel1.Margin = new Padding(0, 0, 0, 2);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.pnlControls);
            this.splitContainer.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer.Panel2.Controls.Add(this.panel2);
            this.splitContainer.Size = new Size(758, 505);
            this.splitContainer.SplitterDistance = 161;
            this.splitContainer.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tvwParameterizeTree);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(161, 501);
            this.panel1.TabIndex = 0;
            // 
            // tvwParameterizeTree
            // 
            this.tvwParameterizeTree.AccessibleName = "RadTreeView";
            this.tvwParameterizeTree.AccessibleRole = AccessibleRole.List;
            this.tvwParameterizeTree.AllowDefaultContextMenu = false;
            this.tvwParameterizeTree.BackColor = Color.Transparent;
            this.tvwParameterizeTree.BackgroundImage = ((Image)(resources.GetObject("tvwParameterizeTree.BackgroundImage")));
            this.tvwParameterizeTree.Dock = DockStyle.Fill;
            this.tvwParameterizeTree.EnableKeyMap = true;
            this.tvwParameterizeTree.Font = new Font("Tahoma", 8.6F);
            this.tvwParameterizeTree.Location = new Point(0, 0);
            this.tvwParameterizeTree.Margin = new Padding(0);
            this.tvwParameterizeTree.Name = "tvwParameterizeTree";
            this.tvwParameterizeTree.Padding = new Padding(4);
            this.tvwParameterizeTree.ShowLines = true;
            this.tvwParameterizeTree.Size = new Size(159, 499);
            this.tvwParameterizeTree.TabIndex = 7;
            this.tvwParameterizeTree.Text = "radTreeView1";
            this.tvwParameterizeTree.ThemeName = "ApplicationDefault";
            this.tvwParameterizeTree.NodeMouseUp += new RadTreeView.TreeViewMouseEventHandler(this.parameterizeTree_NodeMouseUp);
            // 
            // pnlControls
            // 
            this.pnlControls.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.pnlControls.AutoScroll = true;
            this.pnlControls.BackColor = Color.FromArgb(240, 240, 240);
            this.pnlControls.BorderStyle = BorderStyle.FixedSingle;
            this.pnlControls.Controls.Add(this.objTransferFunction);
            this.pnlControls.Controls.Add(this.objSensorSetup);
            this.pnlControls.Controls.Add(this.objStaticPressure_ProcessVariable);
            this.pnlControls.Controls.Add(this.objGeneral);
            this.pnlControls.Controls.Add(this.objOutput);
            this.pnlControls.Controls.Add(this.objStaticPressure_Output);
            this.pnlControls.Controls.Add(this.objRemoteSeals);
            this.pnlControls.Controls.Add(this.objAuxiliaryVariable1);
            this.pnlControls.Controls.Add(this.objSensorMaterial);
            this.pnlControls.Controls.Add(this.objProcessVariable);
            this.pnlControls.Controls.Add(this.objOverview);
            this.pnlControls.Controls.Add(this.objDisplay);
            this.pnlControls.Location = new Point(0, 28);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new Size(593, 437);
            this.pnlControls.TabIndex = 4;
            // 
            // objSensorSetup
            // 
            this.objSensorSetup.AutoScroll = true;
            this.objSensorSetup.BackColor = Color.FromArgb(240, 240, 240);
            this.objSensorSetup.Location = new Point(0, 0);
            this.objSensorSetup.Name = "objSensorSetup";
            this.objSensorSetup.Size = new Size(718, 263);
            this.objSensorSetup.TabIndex = 13;
            // 
            // objStaticPressure_ProcessVariable
            // 
            this.objStaticPressure_ProcessVariable.AutoScroll = true;
            this.objStaticPressure_ProcessVariable.BackColor = Color.FromArgb(240, 240, 240);
            this.objStaticPressure_ProcessVariable.Location = new Point(0, 0);
            this.objStaticPressure_ProcessVariable.Name = "objStaticPressure_ProcessVariable";
            this.objStaticPressure_ProcessVariable.Size = new Size(625, 379);
            this.objStaticPressure_ProcessVariable.TabIndex = 10;
            // 
            // objOutput
            // 
            this.objOutput.AutoScroll = true;
            this.objOutput.BackColor = Color.FromArgb(240, 240, 240);
            this.objOutput.Location = new Point(1, 0);
            this.objOutput.Name = "objOutput";
            this.objOutput.Size = new Size(492, 444);
            this.objOutput.TabIndex = 8;
            // 
            // objAuxiliaryVariable1
            // 
            this.objAuxiliaryVariable1.BackColor = Color.FromArgb(240, 240, 240);
            this.objAuxiliaryVariable1.Location = new Point(0, 3);
            this.objAuxiliaryVariable1.Name = "objAuxiliaryVariable1";
            this.objAuxiliaryVariable1.Size = new Size(519, 106);
            this.objAuxiliaryVariable1.TabIndex = 14;
            // 
            // objStaticPressure_Output
            // 
            this.objStaticPressure_Output.AutoScroll = true;
            this.objStaticPressure_Output.BackColor = Color.FromArgb(240, 240, 240);
            this.objStaticPressure_Output.Location = new Point(0, 0);
            this.objStaticPressure_Output.Name = "objStaticPressure_Output";
            this.objStaticPressure_Output.Size = new Size(635, 207);
            this.objStaticPressure_Output.TabIndex = 0;
            // 
            // objSensorMaterial
            // 
            this.objSensorMaterial.AutoScroll = true;
            this.objSensorMaterial.BackColor = Color.FromArgb(240, 240, 240);
            this.objSensorMaterial.Location = new Point(0, 0);
            this.objSensorMaterial.Name = "objSensorMaterial";
            this.objSensorMaterial.Size = new Size(652, 241);
            this.objSensorMaterial.TabIndex = 8;
            // 
            // objProcessVariable
            // 
            this.objProcessVariable.AutoScroll = true;
            this.objProcessVariable.BackColor = Color.FromArgb(240, 240, 240);
            this.objProcessVariable.Location = new Point(0, 0);
            this.objProcessVariable.Name = "objProcessVariable";
            this.objProcessVariable.Size = new Size(718, 426);
            this.objProcessVariable.TabIndex = 6;
            // 
            // objOverview
            // 
            this.objOverview.AutoScroll = true;
            this.objOverview.BackColor = Color.FromArgb(240, 240, 240);
            this.objOverview.BackgroundImageLayout = ImageLayout.Stretch;
            this.objOverview.Location = new Point(0, 0);
            this.objOverview.Name = "objOverview";
            this.objOverview.Size = new Size(635, 380);
            this.objOverview.TabIndex = 5;
            // 
            // objRemoteSeals
            // 
            this.objRemoteSeals.AutoScroll = true;
            this.objRemoteSeals.BackColor = Color.FromArgb(240, 240, 240);
            this.objRemoteSeals.Location = new Point(8, 8);
            this.objRemoteSeals.Name = "objRemoteSeals";
            this.objRemoteSeals.Size = new Size(317, 291);
            this.objRemoteSeals.TabIndex = 7;
            // 
            // objDisplay
            // 
            this.objDisplay.AutoScroll = true;
            this.objDisplay.BackColor = Color.FromArgb(240, 240, 240);
            this.objDisplay.Location = new Point(0, 0);
            this.objDisplay.Name = "objDisplay";
            this.objDisplay.Size = new Size(641, 383);
            this.objDisplay.TabIndex = 1;
            // 
            // objGeneral
            // 
            this.objGeneral.AutoScroll = true;
            this.objGeneral.BackColor = Color.FromArgb(240, 240, 240);
            this.objGeneral.Location = new Point(8, 8);
            this.objGeneral.Name = "objGeneral";
            this.objGeneral.Size = new Size(325, 106);
            this.objGeneral.TabIndex = 2;
            // 
            // objTransferFunction
            // 
            this.objTransferFunction.AutoScroll = true;
            this.objTransferFunction.BackColor = Color.FromArgb(240, 240, 240);
            this.objTransferFunction.Location = new Point(-1, -1);
            this.objTransferFunction.Name = "objTransferFunction";
            this.objTransferFunction.Size = new Size(916, 448);
            this.objTransferFunction.TabIndex = 15;
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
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
            this.dtgButtonControl1.Location = new Point(0, 469);
            this.dtgButtonControl1.Margin = new Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new Size(593, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button1Click += new EventHandler(this.dtgButtonControl1_OkButtonClick);
            this.dtgButtonControl1.Button2Click += new EventHandler(this.dtgButtonControl1_CancelButtonClick);
            this.dtgButtonControl1.Button3Click += new EventHandler(this.dtgButtonControl1_ApplyButtonClick);
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(240, 240, 240);
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.dtglblWindowName);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Margin = new Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // dtglblWindowName
            // 
            this.dtglblWindowName.AutoSize = true;
            this.dtglblWindowName.Caption = "DTM_DIAG_OVERVIEW";
            this.dtglblWindowName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dtglblWindowName.LabelTextID = "";
            this.dtglblWindowName.Location = new Point(18, 3);
            this.dtglblWindowName.Name = "dtglblWindowName";
            this.dtglblWindowName.ObjectNameLabel = "";
            this.dtglblWindowName.SetPrecision = 0;
            this.dtglblWindowName.Size = new Size(177, 17);
            this.dtglblWindowName.TabIndex = 0;
            this.dtglblWindowName.Text = "DTM_DIAG_OVERVIEW";
            this.dtglblWindowName.ToolTipTextID = "";
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = ConnectionState.NotConnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DataSource.DataBase;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DeviceDiagnosisStatus.OK;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = InstanceDataSet.Unknown;
            this.dtgStatusBar1.IsCommunicationSet = false;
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
            // Parameterize
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(250, 250, 250);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Parameterize";
            this.Size = new Size(758, 644);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvwParameterizeTree)).EndInit();
            this.pnlControls.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
