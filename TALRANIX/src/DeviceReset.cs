/*
 * Provides a WinForms panel whose five buttons each write a command value to a device parameter
 * and then run a named write sequence to send it to the device. Each button handler asks for
 * confirmation, puts the value through PutObjectValue into the SV item set, and calls
 * DownloadToDevice, whose state handler releases the sequence once writing has ended. The
 * trimming-reset button also raises a flag, so that when its download ends ReadCalibration starts
 * a second sequence and calls Adjust on it once it completes. The host must supply the view
 * through ApplyResources, the sequence manager and the applet item manager before the buttons can
 * act, and calls Destroy to release the SV items.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using SYDENIX;
namespace TALRANIX
{
#region Class Description
/*********************************************************************************************
    
    Class Name:DeviceReset
						 
    Description:This user control allows user to 
                1) Initiate reset operation to perform the 
                    a) cold start (reset whole device including user offset and trimming)
                    b) restore user trimming to delivery values)
                    c) restore user setting configuration to delivery values
                    d) download current configuration as customer config
                    e) download current user calibration as customer calibration
                2) View the current values

**********************************************************************************************/
#endregion

    /// <summary>Device Reset</summary>
    public sealed class DeviceReset : UserControl, IView
    {
        #region Locals

        /// <summary>
        /// Label passed to DebugTrace.LogError when PutObjectValue catches a
        /// NullReferenceException.
        /// </summary>
        private const string COMPONENT_NAME = "Extras->Device Reset";

        
        /// <summary>IAlwaysView AlwaysView</summary>>
        private IAlwaysView objAlwaysView;

        /// <summary>DTMGgSVItems SVItems object</summary>>
        private DTGSVItems objSVItems = null;

        /// <summary>DTGSequenceingManager Sequenceing Manager object</summary>>
        private DTGSequenceManager objSeqManager;

        /// <summary>Sequence objSeqDownload</summary>
        private DTGSequence objSeqDownload;

        /// <summary>Writing is active</summary>
        private bool blnWriteActive;

        /// <summary>Disposed status</summary>
        private bool blnDisposed = false;

        /// <summary>Sequence objSeqReadCalibration</summary>
        private DTGSequence objSeqReadCalibration;

        /// <summary>Calibration read status</summary>
        private bool blnCalRead = false;

		// Defect#741: Although the save operation is saving default config & user trimming values.
        /// <summary>User trimming reset status</summary>
        private bool blnResetUserTrimming = false;

        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Designer-built controls. Each Text set in InitializeComponent is a resource key that
        /// ApplyResources replaces with localised text.
        /// </summary>
        private System.Windows.Forms.GroupBox grpResettings;
        private System.Windows.Forms.Button btnRstDevice;
        private System.Windows.Forms.Label lblRstDev;
        private System.Windows.Forms.Button btnRstToUsrSnsrTrim;
        private System.Windows.Forms.Button btnRstConfigToDefault;
        private System.Windows.Forms.Label lblRstUserSensorTrimming;
        private System.Windows.Forms.Label lblRstConfigToDefault;
        private System.Windows.Forms.Label lblSaveUserSensorTrimming;
        /// <summary>
        /// The two save buttons sit in grpSavings and write to PB__SAVINGS, while the three reset
        /// buttons in grpResettings write to PB__FACTORY_RESET.
        /// </summary>
        private System.Windows.Forms.Button btnSaveConfigDefault;
        private System.Windows.Forms.Button btnSaveUserSensorTrimming;
        private System.Windows.Forms.Label lblSaveConfigDefault;
        private System.Windows.Forms.GroupBox grpSavings;
        /// <summary>
        /// Holds per-button hints whose text ApplyResources loads from fixed RST_TLP_ keys.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        
        #endregion
        
        /// <summary>Constructor</summary>
        public DeviceReset()
        {
            // Builds all controls and creates components, which Dispose later checks.
            InitializeComponent();

        }        

        #region Properties

        /// <summary>SequenceManager property</summary>
        internal DTGSequenceManager SetSequenceManager
        {
            // Write-only. It must be set before any button is used, since DownloadToDevice and
            // ReadCalibration call RegisterSequence on it directly.
            set { objSeqManager = value; }
        }

        #endregion

        #region Methods

        /// <summary>ApplyResources is used for localisation of all the controls in the form to the current language.
        /// </summary>
        /// <param name="alwaysView">IAlwaysView AlwaysView</param>
        internal void ApplyResources(IAlwaysView alwaysView)          
        {
            // Kept for later use. The click handlers do nothing while it is null, and
            // ApplyUserAccess and the sequence code read UserLevel and CommunicationActive from
            // it.
            this.objAlwaysView = alwaysView;

            // With a null view, the designer keys stay as the visible text.
            if (objAlwaysView != null)
            {

                //Load localised string to groupbox label
                grpResettings.Text = objAlwaysView.LoadResString(grpResettings.Text);

                //Load localised string to label
                lblRstConfigToDefault.Text = objAlwaysView.LoadResString(lblRstConfigToDefault.Text);
                // Each lookup uses the control's current Text as the key, so it relies on that
                // Text still being the designer key from InitializeComponent.
                lblRstDev.Text = objAlwaysView.LoadResString(lblRstDev.Text);
                lblSaveConfigDefault.Text = objAlwaysView.LoadResString(lblSaveConfigDefault.Text);
                lblSaveUserSensorTrimming.Text = objAlwaysView.LoadResString(lblSaveUserSensorTrimming.Text);

                //Load localised string to Button label                
                btnRstConfigToDefault.Text = objAlwaysView.LoadResString(btnRstConfigToDefault.Text);
                btnRstDevice.Text = objAlwaysView.LoadResString(btnRstDevice.Text);
                btnRstToUsrSnsrTrim.Text = objAlwaysView.LoadResString(btnRstToUsrSnsrTrim.Text);
                btnSaveConfigDefault.Text = objAlwaysView.LoadResString(btnSaveConfigDefault.Text);
                btnSaveUserSensorTrimming.Text = objAlwaysView.LoadResString(btnSaveUserSensorTrimming.Text);

                //Load localised string to Label "Saving"
                lblRstUserSensorTrimming.Text = objAlwaysView.LoadResString(lblRstUserSensorTrimming.Text);
                grpSavings.Text = objAlwaysView.LoadResString(grpSavings.Text);

                //Load localised string for tool tips
                toolTip1.SetToolTip(btnRstDevice, objAlwaysView.LoadResString("RST_TLP_RESET_DEVICE"));
                // Tooltip keys are fixed strings rather than current Text, so these lines give the
                // same result on every call.
                toolTip1.SetToolTip(btnRstToUsrSnsrTrim, objAlwaysView.LoadResString("RST_TLP_RESET_USER_SNSR_TRIM"));
                toolTip1.SetToolTip(btnRstConfigToDefault, objAlwaysView.LoadResString("RST_TLP_RESET_CONFIG_DEFAULT"));
                toolTip1.SetToolTip(btnSaveUserSensorTrimming, objAlwaysView.LoadResString("RST_TLP_RESET_SAVE_SNSR_TRIM"));
                toolTip1.SetToolTip(btnSaveConfigDefault, objAlwaysView.LoadResString("RST_TLP_RESET_SAVE_USER_CNFG_DEF"));
            }

        }

        /// <summary>ApplyAccessRights is used to change the Access controls which are done
        /// in ApplyUserAccess() function.</summary>
        /// <param name="fdtLocked">bool fdtLocked</param>
        internal void ApplyUserAccess(bool fdtLocked)
        {
            // Expects ApplyResources to have stored objAlwaysView, which the level check below
            // reads. Locking disables all five buttons, and unlocking enables them unless the
            // level check turns them off again.
            btnRstDevice.Enabled = !fdtLocked;
            btnRstToUsrSnsrTrim.Enabled = !fdtLocked;
            btnRstConfigToDefault.Enabled = !fdtLocked;
            btnSaveUserSensorTrimming.Enabled = !fdtLocked;
            btnSaveConfigDefault.Enabled = !fdtLocked;


            //if user level is operator or guest then disable download buttons permenantly
            if (objAlwaysView.UserLevel == SV4USER.SV4USERLEVEL_OPERATOR ||
                objAlwaysView.UserLevel == SV4USER.SV4USERLEVEL_GUEST)
            {
                // For example, with fdtLocked false and an operator user, the lines above enable
                // all five buttons and these lines disable them again, so operator and guest users
                // never get the buttons.
                btnRstDevice.Enabled = false;
                btnRstToUsrSnsrTrim.Enabled = false;
                btnRstConfigToDefault.Enabled = false;
                btnSaveUserSensorTrimming.Enabled = false;
                btnSaveConfigDefault.Enabled = false;
            }
        }

        /// <summary>btnRstDevice_Click fires when the Device Reset button is clicked.
        /// This function is used to reset the device.</summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">System.EventArgs e</param>
        private void btnRstDevice_Click(object sender, EventArgs e)
        {
            // Does nothing until ApplyResources has supplied the view, which provides the prompt
            // texts and the communication status.
            if (objAlwaysView != null)
            {

                // Only OK proceeds. Cancel or closing the box leaves the device untouched.
                if (MessageBox.Show(objAlwaysView.LoadResString (
                                    "RST_WARM_STARTUP"),
                                    objAlwaysView.LoadResString("RST_DEVICE"),
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1, 0) == DialogResult.OK)
                {
                    //Writing device reset value i.e. 2506 
                    PutObjectValue("PB__FACTORY_RESET", 2506, DataTypeId.UNSIGNED_4, false);
                    // The value must be put before the sequence starts, because the sequence is
                    // what sends it to the device. The return code is ignored here.
                    DownloadToDevice("Seq_Write_FactoryReset");
                }
            }

        }

        /// <summary>btnRstToUsrSnsrTrim_Click It is used to reset the user sensor 
        /// trimming.</summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">System.EventArgs e</param>
        private void btnRstToUsrSnsrTrim_Click(object sender, EventArgs e)
        {
            if (objAlwaysView != null)
            {
                if (MessageBox.Show(objAlwaysView.LoadResString ("RST_USER_SNSR_TEXT"),
                                    objAlwaysView.LoadResString("RST_USER_SNSR_CAPTN"),
                                    MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1, 0) == DialogResult.OK)
                {
                    //Writing Reset to user value i.e. 32771
                    PutObjectValue("PB__FACTORY_RESET", 32771, DataTypeId.UNSIGNED_4, false);

                    // Defect#741: Although the save operation is saving default config & user trimming values.
                    // Set resetting user trimming flag.
                    blnResetUserTrimming = true;
                    // The flag is raised before the download so the state handler sees it when
                    // writing ends. If the sequence fails to start, its handler is detached and no
                    // teardown will follow, so the flag is cleared here to keep a later download
                    // from triggering ReadCalibration.
                    if (DownloadToDevice("Seq_Write_FactoryReset") != GeneralCodes.OK)
                        blnResetUserTrimming = false;
                }
            }
        }

        /// <summary>btnRstConfigToDefault_Click It is used to reset the user configuration
        /// to the default configuration.</summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">System.EventArgs e</param>
        private void btnRstConfigToDefault_Click(object sender, EventArgs e)
        {
            if (objAlwaysView != null)
            {
                if (MessageBox.Show(objAlwaysView.LoadResString ("RST_CONFIG_TEXT"),
                                    objAlwaysView.LoadResString ("RST_CONFIG_CAPTN"),
                                    MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1, 0) == DialogResult.OK)
                {
                    //Writing value 1     
                    PutObjectValue("PB__FACTORY_RESET", 1, DataTypeId.UNSIGNED_4, false);
                    // Uses the same PB__FACTORY_RESET parameter and sequence as the other reset
                    // buttons; only the value written differs.
                    DownloadToDevice("Seq_Write_FactoryReset");
                }
            }
        }

        /// <summary>btnSaveUserSensorTrimming_Click It is used to save the current user
        /// sensor trimming as factory sensor trimming.</summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">System.EventArgs e</param>
        private void btnSaveUserSensorTrimming_Click(object sender, EventArgs e)
        {
            if (objAlwaysView != null)
            {
                if (MessageBox.Show(objAlwaysView.LoadResString("RST_USR_TRIMNG_TEXT"),
                                    objAlwaysView.LoadResString("RST_USER_TRIMNG_CAPTN"),
                                    MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1, 0) == DialogResult.OK)
                {
                    //Writing value 32771
                    PutObjectValue("PB__SAVINGS", 32771, DataTypeId.UNSIGNED_4, false);
                    // The save commands go through PB__SAVINGS and Seq_Write_SaveUserConfig,
                    // writing the same values, 32771 and 1, that two of the reset buttons write to
                    // PB__FACTORY_RESET.
                    DownloadToDevice("Seq_Write_SaveUserConfig");
                }
            }
        }

        /// <summary>btnSaveConfigDefault_Click It is used to save the current user
        /// configuration as factory configuration.</summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">System.EventArgs e</param>
        private void btnSaveConfigDefault_Click(object sender, EventArgs e)
        {
            if (objAlwaysView != null)
            {

                if (MessageBox.Show(objAlwaysView.LoadResString
                                    ("RST_SAVE_CONF_DEFAULT_TEXT"),
                                    objAlwaysView.LoadResString
                                    ("RST_SAVE_CONF_DEFAULT_CAPTN"),
                                    MessageBoxButtons.OKCancel, 
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1, 0) == DialogResult.OK)
                {
                    //Writing value 1
                    PutObjectValue("PB__SAVINGS", 1, DataTypeId.UNSIGNED_4, false);
                    // Neither save sets blnResetUserTrimming, so no calibration read follows a
                    // save.
                    DownloadToDevice("Seq_Write_SaveUserConfig");
                }
            }

        }

        /// <summary>ReadCalibration used to read the balance of transmitter and compensate the zero</summary>
        /// <param name="sequence">string sequence</param>
        ///<returns>DTMGeneralCodes</returns>
        private GeneralCodes ReadCalibration(string sequence)
        {
            // Stays ERR when sequence is null or empty, and no sequence is started in that case.
            GeneralCodes eResult = GeneralCodes.ERR;

            if (!string.IsNullOrEmpty(sequence))
            {
                // Replaces any sequence held in objSeqReadCalibration. The state handler acts on
                // whatever this field holds.
                objSeqReadCalibration = objSeqManager.RegisterSequence(sequence, 0);

                if (objSeqReadCalibration == null)
                {
                    // Reports communication as finished, because nothing will run.
                    objAlwaysView.CommunicationActive = false;
                    return eResult;
                }

                //Attach the event handler for sequence change event
                objSeqReadCalibration.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.objSeqReadCalibration_SequenceStateChanged);

                // Start Force transaction
                eResult = objSeqReadCalibration.Force();

                // On a failed start, the subscription and registration are undone so the manager
                // keeps no sequence and the handler gets no events for it.
                if (eResult != GeneralCodes.OK)
                {
                    objAlwaysView.CommunicationActive = false;
                    objSeqReadCalibration.SequenceStateChanged -= new EventHandler<SequenceStateEventArgs>(this.objSeqReadCalibration_SequenceStateChanged);
                    objSeqManager.UnRegisterSequence(objSeqReadCalibration.Identifier);
                    objSeqReadCalibration = null;

                    //Trace an error
                    DebugTrace.LogError(Name, "Unable to start sequence " +
                            sequence + " return code is " + eResult);
                }
            }

            // OK here only means the sequence started. The read itself finishes later in
            // objSeqReadCalibration_SequenceStateChanged.
            return eResult;
        }

        /// <summary>objSeqReadCalibration_SequenceStateChanged event fires when the
        /// objSeqReadCalibration state is changed.</summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">SequenceStateEventArgs e</param>
        private void objSeqReadCalibration_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // States arrive one at a time as events. CONNECTED and unlisted states push
                // EXECUTE, COMPLETE marks the read as done, and the NOT_ACTIVE that follows
                // completion finishes the job.
                switch (e.SeqState)
                {
                    case Sequence.CONNECTED:
                        objSeqReadCalibration.DOAction(Sequence.EXECUTE);
                        break;

                    case Sequence.COMPLETE:
                        // Adjust is deferred until the sequence goes idle, so this only records
                        // success.
                        blnCalRead = true;                        
                        break;

                    case Sequence.NOT_ACTIVE:
                        // A NOT_ACTIVE without an earlier COMPLETE is ignored, so an idle event
                        // before the read finishes does not release the sequence.
                        if (blnCalRead)           
                        {
                            // Cleared first so that a repeated NOT_ACTIVE cannot run Adjust twice.
                            blnCalRead = false;
                            // Adjust runs on the finished read, before the sequence is
                            // unregistered and the field is cleared.
                            objSeqReadCalibration.Adjust();
                            objAlwaysView.CommunicationActive = false;

                            //UnRegister
                            objSeqManager.UnRegisterSequence(objSeqReadCalibration.Identifier);
                            objSeqReadCalibration = null;
                        }
                        break;

                    default:
                        // Any other state re-issues EXECUTE as long as the sequence is still held.
                        if (e.SeqState != Sequence.NOT_ACTIVE)
                        {
                            if (objSeqReadCalibration != null)
                                objSeqReadCalibration.DOAction(Sequence.EXECUTE);
                        }                        
                        break;
                }
            }
            catch (Exception)
            {
                // Exceptions are swallowed. Outside NOT_ACTIVE, the sequence is pushed to EXECUTE
                // again so it keeps running.
                if (e.SeqState != Sequence.NOT_ACTIVE)
                {
                    if (objSeqReadCalibration != null)
                        objSeqReadCalibration.DOAction(Sequence.EXECUTE);
                }
            }
        }

        /// <summary>PutObjectValue used to write parameters to the device</summary>
        /// <param name="objectName">string objectName</param>
        /// <param name="Value">object Value</param>
        /// <param name="dataType">DTMDataTypeId dataType</param>
        /// <param name="blnShadow">bool blnShadow</param>
        /// <returns>void</returns>
        private void PutObjectValue(string objectName, object Value, DataTypeId dataType, bool blnShadow)
        {
            // Each write registers the item if it is absent, puts the value, then unregisters the
            // item, so no item stays registered between button presses.
            try
            {
                // A null or empty name writes nothing.
                if (!string.IsNullOrEmpty(objectName))
                {
                    // objSVItems exists only after IView.SetAppletItemManagRef and is cleared by
                    // Cleanup. Without it nothing is written.
                    if (objSVItems != null)
                    {
                        // First check that we have the NET SV item regsitered.
                        if (objSVItems.GetItemByName(objectName) == null)
                        {
                            // Register the item
                            objSVItems.Register(dataType, objectName, blnShadow,                 
                                DTGSVItemType.EDDITEM);
                        }

                        // Put Control value into EDD
                        objSVItems.PutItemValue(objectName, Value);            

                        // Unregister
                        objSVItems.UnRegister(objSVItems.GetItemByName(objectName));
                    }
                }
            }
            catch (NullReferenceException e)
            {
                // Only NullReferenceException is caught here; other exceptions from the SV item
                // calls reach the click handler.
                DebugTrace.LogError(COMPONENT_NAME , e.Message);
            }         
        }

        /// <summary>DownloadToDevice used to write parameters to the device</summary>
        /// <param name="sequence">string sequence</param>
        /// <returns>DTMGeneralCodes</returns>
        private GeneralCodes DownloadToDevice(string sequence)
        {
            // With an empty name, eResult stays ERR, CommunicationActive goes true and then back
            // to false at the end, and ERR is returned without any sequence.
            GeneralCodes eResult = GeneralCodes.ERR;

            //Communication active true
            objAlwaysView.CommunicationActive = true;

            //Configure sequences 
            if (!string.IsNullOrEmpty(sequence))
            {
                // Only one download is tracked at a time, through objSeqDownload, which the state
                // handler uses to drive and release it.
                objSeqDownload = objSeqManager.RegisterSequence(sequence, 0);

                if (objSeqDownload == null)
                {
                    objAlwaysView.CommunicationActive = false;
                    return eResult;
                }

                //Attach the event handler for sequence change event
                objSeqDownload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.objDownload_SequenceStateChanged);

                // Start Force transaction
                eResult = objSeqDownload.Force();

                // On a failed start, the sequence is detached, unregistered and dropped so the
                // handler never sees it.
                if (eResult != GeneralCodes.OK)
                {
                    objAlwaysView.CommunicationActive = false;
                    objSeqDownload.SequenceStateChanged -= new EventHandler<SequenceStateEventArgs>(this.objDownload_SequenceStateChanged);
                    objSeqManager.UnRegisterSequence(objSeqDownload.Identifier);
                    objSeqDownload = null;

                    //Trace an error
                    DebugTrace.LogError(Name, "Unable to start sequence " +
                            sequence + " return code is " + eResult);
                }
            }

            // Covers both the empty-name path and a failed Force. On success, CommunicationActive
            // stays true until the handler sees NOT_ACTIVE after WRITING.
            if (eResult != GeneralCodes.OK)
                objAlwaysView.CommunicationActive = false;
            // OK means the sequence started, not that it finished. btnRstToUsrSnsrTrim_Click uses
            // it only to decide whether to keep its flag.
            return eResult;
        }

        /// <summary>Cleanup is used to cleanup the resourses created.</summary>
        /// <returns>void</returns>
        private void Cleanup()
        {
            try
            {
                // After the first call, repeated Destroy calls return at once.
                if (blnDisposed)
                    return;

                if (objSVItems != null)
                {               
                    // Unregisters this view from the applet item manager held by objSVItems, then
                    // disposes and drops the items, so later PutObjectValue calls write nothing.
                    objSVItems.AppletItemManager.fncUnRegisterView(this);
                    objSVItems.Dispose();
                    objSVItems = null;
                }

                // Set only after the items are released. An exception above leaves it false, so a
                // later call tries again.
                blnDisposed = true;
                // Dropping the view makes every click handler a no-op from now on.
                objAlwaysView = null;             
            }
            catch (NullReferenceException loSV4nRfEx)
            {
                DebugTrace.LogError("Historic Info Error", loSV4nRfEx.Message);
            }
        }

        /// <summary>objDownload_SequenceStateChanged event fires when the objSeqDownload
        /// state is changed.</summary>
        /// <param name="sender">object sender</param>
        /// <param name="e">SequenceStateEventArgs e</param>
        private void objDownload_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // For downloads, EXECUTE is answered with EXECUTE, WRITING records that data went
                // out, and NOT_ACTIVE after WRITING ends the download.
                switch (e.SeqState)
                {
                    case Sequence.EXECUTE:
                        objSeqDownload.DOAction(Sequence.EXECUTE);
                        break;
                    case Sequence.WRITING:
                        // Needed because NOT_ACTIVE can also arrive before writing starts, and
                        // only the one after writing may release the sequence.
                        blnWriteActive = true;
                        break;
                    case Sequence.NOT_ACTIVE:
                        // For a trimming reset, WRITING has set blnWriteActive, then this
                        // NOT_ACTIVE clears CommunicationActive, unregisters the sequence, clears
                        // both flags and starts the CalibrationBalancePtRead sequence.
                        if (blnWriteActive) //' halt after writing
                        {
                            objAlwaysView.CommunicationActive = false;
                            
                            //UnRegister
                            objSeqManager.UnRegisterSequence(objSeqDownload.Identifier);
                            objSeqDownload = null;
                            // Reset so that the next download again waits for its own WRITING
                            // state.
                            blnWriteActive = false;

                            // Defect#741: Although the save operation is saving default config & user trimming values.
                            if (blnResetUserTrimming)
                            {
                                // Reset user trimming flag.
                                blnResetUserTrimming = false;
                                // Started only after the download sequence has been unregistered,
                                // so the two sequences do not run together. Its return code is
                                // ignored.
                                ReadCalibration("CalibrationBalancePtRead");
                            }
                        }
                        break;
                    default:
                        // Other states re-issue EXECUTE while a download is held.
                        if (e.SeqState != Sequence.NOT_ACTIVE)
                        {
                            if(objSeqDownload != null)
                                objSeqDownload.DOAction(Sequence.EXECUTE);
                        }                        
                        break;
                }
            }
            catch (Exception)
            {
                // Exceptions from the handler body are swallowed. Outside NOT_ACTIVE, EXECUTE is
                // sent again.
                if (e.SeqState != Sequence.NOT_ACTIVE)
                {
                    if (objSeqDownload != null)
                        objSeqDownload.DOAction(Sequence.EXECUTE);
                }
            }
        }

        #endregion

        #region IView Methods

        /// <summary>IView Destroy method</summary>
        ViewResult IView.Destroy()
        {
            // Destroy is the path that unregisters the view from the applet item manager, while
            // Dispose only disposes the items.
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>IView Hide method</summary>
        ViewResult IView.Hide()
        {
            // Hide and Show need no work, because the panel only writes when a button is clicked.
            return ViewResult.OK;
        }

        /// <summary>IView NotifyChanged method</summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Item change notifications are ignored; nothing on the panel shows device values.
            return ViewResult.OK;
        }

        /// <summary>IView SetAppletItemManagRef method</summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Creates the item set that PutObjectValue writes through. It stays assigned even
                // when RegisterFDTItems fails and ERR is returned.
                objSVItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                if (!objSVItems.RegisterFDTItems())
                    return ViewResult.ERR;
                else
                    return ViewResult.OK;
            }
            catch (NullReferenceException loSV4nRfEx)
            {
                // A NullReferenceException while creating or registering the items is logged and
                // reported as ERR instead of reaching the host.
                DebugTrace.LogError("Hist info error", loSV4nRfEx.Message);
                return ViewResult.ERR;
            }
            
        }

        ///<summary>IView Show method</summary>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion

        // overrides dispose so it can clean up the component list
        /// <summary>Dispose</summary>
	    /// <param name="disposing">bool disposing</param>
        protected override void Dispose(bool disposing)
        {
            // components is always created in InitializeComponent, so in practice this branch runs
            // whenever disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
                // Releases the SV items if Destroy has not already cleared them.
                if (objSVItems != null)
                {
                    objSVItems.Dispose ();
                    objSVItems = null;
                }
            }
            // Base disposal releases the child controls.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>Required method for Designer support.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpResettings = new System.Windows.Forms.GroupBox();
            this.btnRstToUsrSnsrTrim = new System.Windows.Forms.Button();
            this.btnRstConfigToDefault = new System.Windows.Forms.Button();
            this.lblRstUserSensorTrimming = new System.Windows.Forms.Label();
            this.lblRstConfigToDefault = new System.Windows.Forms.Label();
            this.btnRstDevice = new System.Windows.Forms.Button();
            this.lblRstDev = new System.Windows.Forms.Label();
            this.lblSaveConfigDefault = new System.Windows.Forms.Label();
            this.btnSaveConfigDefault = new System.Windows.Forms.Button();
            this.btnSaveUserSensorTrimming = new System.Windows.Forms.Button();
            this.lblSaveUserSensorTrimming = new System.Windows.Forms.Label();
            this.grpSavings = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpResettings.SuspendLayout();
            this.grpSavings.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpResettings
            // 
            this.grpResettings.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.grpResettings.Controls.Add(this.btnRstToUsrSnsrTrim);
            this.grpResettings.Controls.Add(this.btnRstConfigToDefault);
            this.grpResettings.Controls.Add(this.lblRstUserSensorTrimming);
            this.grpResettings.Controls.Add(this.lblRstConfigToDefault);
            this.grpResettings.Controls.Add(this.btnRstDevice);
            this.grpResettings.Controls.Add(this.lblRstDev);
            this.grpResettings.Location = new System.Drawing.Point(18, 11);
            this.grpResettings.Name = "grpResettings";
            this.grpResettings.Size = new System.Drawing.Size(499, 102);
            this.grpResettings.TabIndex = 3;
            this.grpResettings.TabStop = false;
            this.grpResettings.Text = "DTM_EXTRAS_RESET";
            // 
            // btnRstToUsrSnsrTrim
            // 
            this.btnRstToUsrSnsrTrim.Location = new System.Drawing.Point(407, 45);
            this.btnRstToUsrSnsrTrim.Name = "btnRstToUsrSnsrTrim";
            this.btnRstToUsrSnsrTrim.Size = new System.Drawing.Size(76, 23);
            this.btnRstToUsrSnsrTrim.TabIndex = 3;
            this.btnRstToUsrSnsrTrim.Text = "DTM_EXTRAS_RESET";
            this.btnRstToUsrSnsrTrim.UseVisualStyleBackColor = true;
            this.btnRstToUsrSnsrTrim.Click += new System.EventHandler(this.btnRstToUsrSnsrTrim_Click);
            // 
            // btnRstConfigToDefault
            // 
            this.btnRstConfigToDefault.Location = new System.Drawing.Point(407, 74);
            this.btnRstConfigToDefault.Name = "btnRstConfigToDefault";
            this.btnRstConfigToDefault.Size = new System.Drawing.Size(76, 23);
            this.btnRstConfigToDefault.TabIndex = 5;
            this.btnRstConfigToDefault.Text = "DTM_EXTRAS_RESET";
            this.btnRstConfigToDefault.UseVisualStyleBackColor = true;
            this.btnRstConfigToDefault.Click += new System.EventHandler(this.btnRstConfigToDefault_Click);
            // 
            // lblRstUserSensorTrimming
            // 
            this.lblRstUserSensorTrimming.AutoSize = true;
            this.lblRstUserSensorTrimming.Location = new System.Drawing.Point(6, 50);
            this.lblRstUserSensorTrimming.Name = "lblRstUserSensorTrimming";
            this.lblRstUserSensorTrimming.Size = new System.Drawing.Size(188, 13);
            this.lblRstUserSensorTrimming.TabIndex = 2;
            this.lblRstUserSensorTrimming.Text = "EXTRA_RST_USR_SNSR_TRIMING";
            // 
            // lblRstConfigToDefault
            // 
            this.lblRstConfigToDefault.AutoSize = true;
            this.lblRstConfigToDefault.Location = new System.Drawing.Point(6, 79);
            this.lblRstConfigToDefault.Name = "lblRstConfigToDefault";
            this.lblRstConfigToDefault.Size = new System.Drawing.Size(172, 13);
            this.lblRstConfigToDefault.TabIndex = 4;
            this.lblRstConfigToDefault.Text = "EXTRA_RST_CONFIG_DEFAULT";
            // 
            // btnRstDevice
            // 
            this.btnRstDevice.Location = new System.Drawing.Point(407, 16);
            this.btnRstDevice.Name = "btnRstDevice";
            this.btnRstDevice.Size = new System.Drawing.Size(76, 23);
            this.btnRstDevice.TabIndex = 1;
            this.btnRstDevice.Text = "DTM_EXTRAS_RESET";
            this.btnRstDevice.UseVisualStyleBackColor = true;
            this.btnRstDevice.Click += new System.EventHandler(this.btnRstDevice_Click);
            // 
            // lblRstDev
            // 
            this.lblRstDev.AutoSize = true;
            this.lblRstDev.Location = new System.Drawing.Point(6, 21);
            this.lblRstDev.Name = "lblRstDev";
            this.lblRstDev.Size = new System.Drawing.Size(130, 13);
            this.lblRstDev.TabIndex = 0;
            this.lblRstDev.Text = "EXTRA_RESET_DEVICE";
            // 
            // lblSaveConfigDefault
            // 
            this.lblSaveConfigDefault.AutoSize = true;
            this.lblSaveConfigDefault.Location = new System.Drawing.Point(6, 44);
            this.lblSaveConfigDefault.Name = "lblSaveConfigDefault";
            this.lblSaveConfigDefault.Size = new System.Drawing.Size(187, 13);
            this.lblSaveConfigDefault.TabIndex = 8;
            this.lblSaveConfigDefault.Text = "EXTRA_SAVE_CONF_AS_DEFAULT";
            // 
            // btnSaveConfigDefault
            // 
            this.btnSaveConfigDefault.Location = new System.Drawing.Point(407, 39);
            this.btnSaveConfigDefault.Name = "btnSaveConfigDefault";
            this.btnSaveConfigDefault.Size = new System.Drawing.Size(76, 23);
            this.btnSaveConfigDefault.TabIndex = 9;
            this.btnSaveConfigDefault.Text = "DTM_SAVE";
            this.btnSaveConfigDefault.UseVisualStyleBackColor = true;
            this.btnSaveConfigDefault.Click += new System.EventHandler(this.btnSaveConfigDefault_Click);
            // 
            // btnSaveUserSensorTrimming
            // 
            this.btnSaveUserSensorTrimming.Location = new System.Drawing.Point(407, 10);
            this.btnSaveUserSensorTrimming.Name = "btnSaveUserSensorTrimming";
            this.btnSaveUserSensorTrimming.Size = new System.Drawing.Size(76, 23);
            this.btnSaveUserSensorTrimming.TabIndex = 7;
            this.btnSaveUserSensorTrimming.Text = "DTM_SAVE";
            this.btnSaveUserSensorTrimming.UseVisualStyleBackColor = true;
            this.btnSaveUserSensorTrimming.Click += new System.EventHandler(this.btnSaveUserSensorTrimming_Click);
            // 
            // lblSaveUserSensorTrimming
            // 
            this.lblSaveUserSensorTrimming.AutoSize = true;
            this.lblSaveUserSensorTrimming.Location = new System.Drawing.Point(6, 20);
            this.lblSaveUserSensorTrimming.Name = "lblSaveUserSensorTrimming";
            this.lblSaveUserSensorTrimming.Size = new System.Drawing.Size(194, 13);
            this.lblSaveUserSensorTrimming.TabIndex = 6;
            this.lblSaveUserSensorTrimming.Text = "EXTRA_SAVE_USR_SNSR_TRIMING";
            // 
            // grpSavings
            // 
            this.grpSavings.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.grpSavings.Controls.Add(this.lblSaveConfigDefault);
            this.grpSavings.Controls.Add(this.btnSaveUserSensorTrimming);
            this.grpSavings.Controls.Add(this.btnSaveConfigDefault);
            this.grpSavings.Controls.Add(this.lblSaveUserSensorTrimming);
            this.grpSavings.Location = new System.Drawing.Point(18, 117);
            this.grpSavings.Name = "grpSavings";
            this.grpSavings.Size = new System.Drawing.Size(499, 78);
            this.grpSavings.TabIndex = 17;
            this.grpSavings.TabStop = false;
            this.grpSavings.Text = "EXTRAS_SAVINGS";
            // 
            // DeviceReset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpSavings);
            this.Controls.Add(this.grpResettings);
            this.Location = new System.Drawing.Point(17, 12);
            this.Name = "DeviceReset";
            this.Size = new System.Drawing.Size(534, 206);
            this.grpResettings.ResumeLayout(false);
            this.grpResettings.PerformLayout();
            this.grpSavings.ResumeLayout(false);
            this.grpSavings.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
