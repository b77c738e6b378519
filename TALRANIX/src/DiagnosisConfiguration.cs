/*
 * Shows device diagnosis configuration bits as check states in a DiagnosisTree, plus an alarm bell
 * check box, and moves them to and from device items through a DTGSVItems helper. The host sets
 * SetAlwaysView first, because UpdateDisplay, InitializeConfig and SetAppletItemManagRef all call
 * the always view without a null check. IView.SetAppletItemManagRef then creates the item helper,
 * registers the items and loads the alarm bell value. ReadMaskConfig turns the stored mask array
 * into tree check states, and WriteConfiguration packs the check states back into an array and
 * writes it. The enum string "Diagnosis_Config_Bit_Def" maps each bit index to a resource key,
 * whose localized text names a tree node.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using SYDENIX;
using System.ComponentModel;

namespace TALRANIX
{
    /// <summary>
    /// Contains Diagnosis Configuration settings
    /// </summary>
    internal sealed class DiagnosisConfiguration : UserControl, IView, DRAVEVIO.DTM500.Library.IResource, DRAVEVIO.DTM500.Library.IContextHelp
    {
        #region Private Members

        /// <summary>
        /// Holds component name for trace
        /// </summary>
        const string strComponentName = "DRAVEVIO DTM 266-HART->Diagnosis->Configuration";
        /// <summary>
        /// Holds DTG Sample items
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSVItems objDtgItems;
        /// <summary>
        /// Contains Alway view object.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Single-bit test mask for ReadMaskConfig: reset to 1 before the loop and doubled after
        /// each bit, so on pass j1 it holds 2 to the power j1.
        /// </summary>
        ulong lErrValue;
        /// <summary>
        /// Enum string for ReadMaskConfig, passed by ref to FncStringValFromEnmString, so that call
        /// can change it; WriteConfiguration and InitConfig declare locals of the same name that
        /// hide this field.
        /// </summary>
        string strEnmStr;
        /// <summary>
        /// Eight bytes so BitConverter.ToUInt64 can read a full 64-bit value; ReadMaskConfig fills
        /// only as many leading bytes as the array it reads has, and the rest keep their earlier
        /// contents, zero at first.
        /// </summary>
        private byte[] bytarrDiagConfigbytes = new byte[8];
        /// <summary>
        /// True while this code itself sets the alarm bell check box, so
        /// dtgAlarmBellOn_CheckedChanged does not write the loaded value back to the device.
        /// </summary>
        private bool blnAlarmValueUpdated;
        #endregion

        /// <summary>
        /// Contains constructor.
        /// </summary>
        public DiagnosisConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes the configuration view and registers all the configuration parameters.
        /// </summary>
        internal void InitializeConfig()
        {
            try
            {
                // Initializes the language update
                UpdateDisplay();

                // The file name is assigned before Initialize is called, and Initialize receives
                // objAlwaysView, which must already be set.
                diagConfigTree.ConfigFileName = "DRAVEVIO DTM 266-PA DiagnosisConfig.xml";
                diagConfigTree.Initialize(objAlwaysView, DiagnosisControlType.Configure);
            }
            catch (Exception Ex)
            {
                //somehow we were unable to initialize our view..
                //let everybody know by throwing exception
                if (Ex.InnerException != null)
                    throw Ex.InnerException;
                throw;
            }
        }

        /// <summary>
        /// Attaches the always view.
        /// </summary>
        /// <value>attach always view.</value>
        internal IAlwaysView SetAlwaysView
        {
            // Write-only; no null check is made here or where the view is later used.
            set { objAlwaysView = value; }
        }

        /// <summary>
        /// Update static language dependent variables.
        /// </summary>
        internal void UpdateDisplay()
        {
            // Inform that ID2Strings are changed
            gbxGeneralSettings.Text = objAlwaysView.LoadResString("DTM_DIAG_GEN_SETTINGS");
            dtgAlarmBellOn.CheckBoxText = objAlwaysView.LoadResString("DTM_DIAG_ALRM_BELLON");
        }

        /// <summary>
        /// Packs the tree's check states into a bit mask: bit i goes into element i / 8 at position
        /// i % 8, so i = 19 adds 8 to element 2. Bits 0 to 39 fill elements 0 to 4, element 5 stays
        /// 0, and a bit with no enum text stays clear.
        /// </summary>
        internal void WriteConfiguration()
        {
            string strVal;
            int i = 0;
            bool check = false;
            DRAVEVIO.DTM500.Library.GeneralCodes funcStatus = DRAVEVIO.DTM500.Library.GeneralCodes.OPC_STATUS_SUCCESS;

            int[] intarrDiagMaskExtConfig = new int[6];
            int ncnt = 0, nbit = 0;

            // same as ENUM , type "enumFncMask_BIT"
            string strEnmStr = objDtgItems.FncEnumFromDdm2String("Diagnosis_Config_Bit_Def");

            // Forty bit indices, five array elements of eight bits each.
            for (i = 0; i <= 39; i++)
            {
                ncnt = i / 8;
                nbit = i % 8;

                strVal = DTGHelper.FncStringValFromEnmString(ref strEnmStr, Convert.ToInt64(i));
                if (!String.IsNullOrEmpty(strVal))
                {
                    // Tree nodes are found by the localized text of the resource key, not by the
                    // key itself.
                    check = diagConfigTree.GetCheckState(objAlwaysView.LoadResString(strVal));
                    // Math.Pow(2, nbit) gives 1 to 128; each index is visited once, so adding the
                    // power equals setting that bit.
                    if (check)
                        intarrDiagMaskExtConfig[ncnt] = intarrDiagMaskExtConfig[ncnt] + Convert.ToInt32(Math.Pow(2, nbit));
                }
            }

            // The mask is written to the item first; the write sequence is forced only when
            // PutItemValue did not report OPC_STATUS_FAIL.
            funcStatus = objDtgItems.PutItemValue("PB__DIAGNOSIS_MASK_EXT_CONFIG", intarrDiagMaskExtConfig);
            if (funcStatus != DRAVEVIO.DTM500.Library.GeneralCodes.OPC_STATUS_FAIL)
            {
                funcStatus = objAlwaysView.ForceSequence("WRITE_DIAG_CONFIG");
            }
        }
        /// <summary>
        /// Initializes the TreeView
        /// </summary>
        private void InitConfig()
        {
            string strVal;
            int i = 0;
            // same as ENUM , type "enumFncMask_BIT"
            string strEnmStr = objDtgItems.FncEnumFromDdm2String("Diagnosis_Config_Bit_Def");

            // Marks every node that has enum text for indices 0 to 41 as checked.
            for (i = 0; i <= 41; i++)
            {
                strVal = DTGHelper.FncStringValFromEnmString(ref strEnmStr, Convert.ToInt64(i));
                if (!String.IsNullOrEmpty(strVal))
                {
                    diagConfigTree.SetCheckState(objAlwaysView.LoadResString(strVal), true);
                }
            }
        }

        /// <summary>
        /// Clears all nodes
        /// </summary>
        internal void ClearAllNodes()
        {
            diagConfigTree.ClearNodes();
        }

        /// <summary>
        /// Applies User access status
        /// </summary>
        /// <param name="fdtLocked">True if the FDT frame is locked else false.</param>
        internal void ApplyUserAccess(bool fdtLocked)
        {
            // A locked frame disables the tree; when no always view is attached the method stops
            // here, leaving the alarm bell box unchanged.
            diagConfigTree.Enabled = (!fdtLocked);

            if (objAlwaysView == null)
                return;
            // Operator and read-only users get a disabled tree even when the frame is unlocked.
            if (objAlwaysView.UserLevel == SV4USER.OperatorUser)
            {
                diagConfigTree.Enabled = false;
            }
            if (objAlwaysView.UserLevel == SV4USER.ReadOnly)
            {
                diagConfigTree.Enabled = false;
            }
            // The alarm bell box follows the final tree state, e.g. unlocked frame with a
            // read-only user gives both disabled.
            dtgAlarmBellOn.Enabled = diagConfigTree.Enabled;
        }



        /// <summary>
        /// View destructor
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult IView.Destroy()
        {
            if (objDtgItems != null)
            {
                // Unregisters the tree from the same item manager it was registered with in
                // SetAppletItemManagRef, then releases the helper.
                objDtgItems.AppletItemManager.fncUnRegisterView(this.diagConfigTree as IView);
                objDtgItems.Dispose();
            }

            // Dropping the always view means later calls that use it, such as UpdateDisplay or
            // ReadMaskConfig, will fail.
            objAlwaysView = null;

            return DRAVEVIO.DTM500.Library.ViewResult.NOERROR;
        }

        /// <summary>
        /// View hide
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult IView.Hide()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.NOERROR;
        }

        /// <summary>
        /// Notifies about changes in the applet
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return DRAVEVIO.DTM500.Library.ViewResult.NOERROR;
        }

        /// <summary>
        /// Wrapper called by ReadMaskConfig, either directly or inside a delegate passed to
        /// BeginInvoke so the tree is changed on the UI thread.
        /// </summary>
        private void CallSetCheckState(string strVal, bool check)
        {
            this.diagConfigTree.SetCheckState(strVal, check);
        }
        /// <summary>
        /// Sets application item manager.
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult IView.SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            try
            {
                //create ourself a helper class which will perform registration of items
                objDtgItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);

                if (objDtgItems == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.ERROR;
                }

                // The tree itself is registered as a view with the manager, separate from this
                // control.
                clsAppletItemManager.fncRegisterView(diagConfigTree as IView);
                // A failed registration is only logged; the method goes on and still returns
                // NOERROR.
                if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.enumBIT_CFG, "CONFIG_NON_VOL_MEMBURN_ERROR", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ITEM_CFG) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to Register CONFIG_NON_VOL_MEMBURN_ERROR");

                }

                if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.enumBYT_ARR_CFG, "PB__DIAGNOSIS_MASK_EXT_CONFIG", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ITEM_CFG) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to Register SVD_DIAGNOSIS_CONFIG_R");
                }

                objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.enumBOOL_CFG, "ALARM_BELL_ENABLE", false, DRAVEVIO.DTM500.Library.DTGSVItemType.ITEM_CFG);
                // The flag is raised around the assignment so that the CheckedChanged event it
                // raises does not echo the value back through PutItemValue.
                this.blnAlarmValueUpdated = true;
                object blValue = objDtgItems.GetItemCurrentValue("ALARM_BELL_ENABLE");
                // The item value is converted with the frame's current culture.
                dtgAlarmBellOn.Checked = Convert.ToBoolean(blValue, objAlwaysView.CurrentFrameCulture);
                this.blnAlarmValueUpdated = false;
                return DRAVEVIO.DTM500.Library.ViewResult.NOERROR;
            }
            catch (Exception Ex)
            {
                // Message and stack trace are logged before rethrowing, with the same
                // inner-exception rule as InitializeConfig.
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Exception Occured in IView.SetAppletItemManagRef :" + Ex.Message);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Stack Trace :" + Ex.StackTrace);
                if (Ex.InnerException != null)
                    throw Ex.InnerException;
                throw;
            }
        }

        /// <summary>
        /// View show method
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult IView.Show()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.NOERROR;
        }

        #region IResource Interface
        /// <summary>
        /// New method added as part of AddNameResource feature requirement
        /// </summary>
        /// <param name="ResourceId"></param>
        /// <returns>Icon Referenced by resource Id</returns>
        Icon DRAVEVIO.DTM500.Library.IResource.GetIconFromResource(String ResourceId)
        {
            // All resource requests are forwarded to the parent control, which must implement
            // IResource; otherwise the cast throws, and a null parent yields a
            // NullReferenceException.
            return ((DRAVEVIO.DTM500.Library.IResource)this.Parent).GetIconFromResource(ResourceId);
        }

        /// <summary>
        /// New method added as part of AddNameResource feature requirement
        /// </summary>
        /// <param name="ResourceId"></param>
        /// <returns>Image referenced by resource Id</returns>
        Image DRAVEVIO.DTM500.Library.IResource.GetImageFromResource(String ResourceId)
        {
            return ((DRAVEVIO.DTM500.Library.IResource)this.Parent).GetImageFromResource(ResourceId);
        }

        /// <summary>
        /// FDTVI requirement.
        /// </summary>
        /// <param name="ResourceId">Take a Resource id and return the String that the code\
        /// would like to localize.</param>
        /// <returns>Text Referenced by resourceid</returns>
        String DRAVEVIO.DTM500.Library.IResource.GetTextFromResource(String ResourceId)
        {
            return ((DRAVEVIO.DTM500.Library.IResource)this.Parent).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// FDTVI requirement
        /// </summary>
        void DRAVEVIO.DTM500.Library.IResource.IsLaunchedFromEasySetUp()
        {
        }

        /// <summary>
        /// This should be set different from IsLaunchedfromEasySetup. 
        /// If set each can be treated differently by the DTM.
        /// </summary>
        bool DRAVEVIO.DTM500.Library.IResource.IsLaunchedfromMDI
        {
            // The value is ignored.
            set
            {
            }
        }

        /// <summary>
        /// Audit trail notification for a changed parameter.
        /// </summary>
        void DRAVEVIO.DTM500.Library.IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }
        /// <summary>
        /// Method Added as part of Icon Resource
        /// </summary>
        /// <param name="ObjectName"></param>
        /// <param name="ParameterState"></param>
        void DRAVEVIO.DTM500.Library.IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        /// <summary>
        /// Method added as part of EasySetup
        /// </summary>
        /// <param name="NextControlIndex"></param>
        /// <param name="IsLastControl"></param>
        /// <param name="IsError"></param>
        void DRAVEVIO.DTM500.Library.IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        #endregion

        #region IContextHelp Interface

        /// <summary>
        /// Property returns the HelpConextId to the FDT frame to dispaly the target help page
        /// </summary>
        int DRAVEVIO.DTM500.Library.IContextHelp.ContextHelpID
        {
            // Fixed help context id handed to the frame for this page.
            get { return 1064; }
        }

        #endregion

        private void dtgAlarmBellOn_CheckedChanged(object sender, EventArgs e)
        {
            // Only user changes reach here with the flag false; the device item gets 1 or 0 as a
            // double.
            if (blnAlarmValueUpdated == false)
            {
                if (dtgAlarmBellOn.Checked)
                {
                    objDtgItems.PutItemValue("ALARM_BELL_ENABLE", 1d);
                }
                else
                {
                    objDtgItems.PutItemValue("ALARM_BELL_ENABLE", 0d);
                }
            }
        }


        /// <summary>
        /// Reads the mask item and sets each tree node checked or unchecked from its bit; e.g. a
        /// first element of 5 checks bits 0 and 2 and unchecks bit 1. Bits whose enum text is empty
        /// are skipped.
        /// </summary>
        internal void ReadMaskConfig()
        {
            int[] intarrDiagMaskExtConfig = new int[6];
            // The freshly created array is replaced by the one returned by GetItemCurrentValue;
            // the cast throws if the value is not an int array.
            intarrDiagMaskExtConfig = (int[])objDtgItems.GetItemCurrentValue("PB__DIAGNOSIS_MASK_EXT_CONFIG");

            for (int i2 = 0; i2 < intarrDiagMaskExtConfig.Length; i2++)
            {
                // Convert.ToByte throws OverflowException for an element outside 0 to 255, and
                // more than eight elements would overrun the byte buffer.
                bytarrDiagConfigbytes[i2] = Convert.ToByte(intarrDiagMaskExtConfig[i2]);
            }
            // BitConverter follows machine byte order; on little-endian machines element 0 is the
            // low byte, so bit j1 is element j1 / 8, bit j1 % 8, matching WriteConfiguration's
            // layout.
            ulong lAlarmMask = BitConverter.ToUInt64(bytarrDiagConfigbytes, 0);
            strEnmStr = objDtgItems.FncEnumFromDdm2String("Diagnosis_Config_Bit_Def");
            lErrValue = 0x01;

            for (int j1 = 0; j1 <= 39; j1++)
            {
                if ((lAlarmMask & lErrValue) == 0)
                {
                    string strVal1 = DTGHelper.FncStringValFromEnmString(ref strEnmStr, Convert.ToInt64(j1));
                    if (!String.IsNullOrEmpty(strVal1))
                    {
                        // When called off the UI thread the update is queued with BeginInvoke and
                        // runs later; the captured strVal1 is declared inside the loop, so each
                        // delegate keeps its own text.
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)(() => { CallSetCheckState(objAlwaysView.LoadResString(strVal1), false); }));
                        }
                        else
                        {
                            CallSetCheckState(objAlwaysView.LoadResString(strVal1), false);
                        }
                    }
                }
                else
                {
                    string strVal = DTGHelper.FncStringValFromEnmString(ref strEnmStr, Convert.ToInt64(j1));
                    if (!String.IsNullOrEmpty(strVal))
                    {
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)(() => { CallSetCheckState(objAlwaysView.LoadResString(strVal), true); }));
                        }
                        else
                        {
                            CallSetCheckState(objAlwaysView.LoadResString(strVal), true);
                        }
                    }
                }
                // Moves the test bit up one place for the next index.
                lErrValue = lErrValue * 2;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The helper is disposed and cleared only on an explicit dispose, and only when the
            // designer container exists.
            if (disposing && (components != null))
            {
                components.Dispose();

                if (objDtgItems != null)
                {
                    objDtgItems.Dispose();
                    objDtgItems = null;
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbxGeneralSettings;
        private System.Windows.Forms.ImageList imglstIcons;
        private DRAVEVIO.DTM500.Library.DTGCheckBox dtgAlarmBellOn;
        private DiagnosisTree diagConfigTree;

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnosisConfiguration));
            this.imglstIcons = new System.Windows.Forms.ImageList(this.components);
            this.gbxGeneralSettings = new System.Windows.Forms.GroupBox();
            this.dtgAlarmBellOn = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.diagConfigTree = new DiagnosisTree();
            this.gbxGeneralSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // diagConfigTree
            // 
            this.diagConfigTree.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.diagConfigTree.ConfigFileName = null;
            this.diagConfigTree.Location = new System.Drawing.Point(18, 13);
            this.diagConfigTree.Name = "diagConfigTree";
            this.diagConfigTree.Size = new System.Drawing.Size(546, 384);
            this.diagConfigTree.TabIndex = 3;
            this.diagConfigTree.TabStop = false;
            // 
            // imglstIcons
            // 
            this.imglstIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstIcons.ImageStream")));
            this.imglstIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstIcons.Images.SetKeyName(0, "Blank.ico");
            this.imglstIcons.Images.SetKeyName(1, "value is changed by user.ico");
            // 
            // gbxGeneralSettings
            // 
            this.gbxGeneralSettings.Controls.Add(this.dtgAlarmBellOn);
            this.gbxGeneralSettings.Location = new System.Drawing.Point(18, 403);
            this.gbxGeneralSettings.Name = "gbxGeneralSettings";
            this.gbxGeneralSettings.Size = new System.Drawing.Size(546, 42);
            this.gbxGeneralSettings.TabIndex = 2;
            this.gbxGeneralSettings.TabStop = false;
            this.gbxGeneralSettings.Text = "DTM_DIAG_GEN_SETTINGS";
            // 
            // dtgAlarmBellOn
            // 
            this.dtgAlarmBellOn.Appearance = System.Windows.Forms.Appearance.Normal;
            this.dtgAlarmBellOn.CaptionTextID = "DTM_DIAG_ALRM_BELLON";
            this.dtgAlarmBellOn.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgAlarmBellOn.CheckBoxText = "DTM_DIAG_ALRM_BELLON";
            this.dtgAlarmBellOn.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.dtgAlarmBellOn.CycleTimeCheck = 0;
            this.dtgAlarmBellOn.Image = null;
            this.dtgAlarmBellOn.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dtgAlarmBellOn.ImageList = null;
            this.dtgAlarmBellOn.Location = new System.Drawing.Point(13, 19);
            this.dtgAlarmBellOn.Name = "dtgAlarmBellOn";
            this.dtgAlarmBellOn.ObjectNameCheck = "ALARM_BELL_ENABLE";
            this.dtgAlarmBellOn.RegisterStatus = false;
            this.dtgAlarmBellOn.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.None;
            this.dtgAlarmBellOn.ShowIcon = true;
            this.dtgAlarmBellOn.Size = new System.Drawing.Size(165, 17);
            this.dtgAlarmBellOn.TabIndex = 0;
            this.dtgAlarmBellOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgAlarmBellOn.ToolTipIcon = null;
            this.dtgAlarmBellOn.ToolTipText = "DTM_DIAG_ALRM_BELLON";
            this.dtgAlarmBellOn.CheckedChanged += new System.EventHandler(this.dtgAlarmBellOn_CheckedChanged);
            // 
            // DiagnosisConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.diagConfigTree);
            this.Controls.Add(this.gbxGeneralSettings);
            this.Name = "DiagnosisConfiguration";
            this.Size = new System.Drawing.Size(579, 458);
            this.gbxGeneralSettings.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
