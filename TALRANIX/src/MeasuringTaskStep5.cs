/*
 * Implements one page of an easy-setup wizard as a COM-registered WinForms control. The page edits
 * level parameters for a closed tank measured with two remote seals, reads and writes them as
 * named items through a DTGSVItems collection, and writes the result to the device.
 * SetAppletItemManagRef builds that item collection and subscribes the recalculation handlers;
 * nearly every other method reads it, so it must have run first. Init registers the view, binds
 * the designer controls and runs a first calculation. NotifyChanged then routes item updates into
 * ValueChanged events or span refreshes, and recalculation only happens while the static
 * Helper.EasySetupCurrentLevelGui equals the two-remote-seal tank step. NextClickedinEasySetup
 * validates, copies range values into scaling items and starts a write sequence; Cleanup tears the
 * page down.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using SYDENIX;
using TALRANIX.Properties;
using System.Globalization;

namespace TALRANIX
{
    /// <summary>
    /// Acts as the FDT ActiveX control (Init, PrepareToRelease), as an item view (NotifyChanged,
    /// SetAppletItemManagRef), as a resource provider and wizard page for the easy-setup host
    /// (IResource), and as a context-help source.
    /// </summary>
    public sealed class MeasuringTaskStep5 : UserControl, IResource, IView, Jigfdt.Fdt100.IDtmActiveXControl, IContextHelp
    {
        #region Constants/Enum/Vars


        /// <summary>
        /// Holds the DTGSVItems
        /// </summary>
        DTGSVItems objSvItems = null;

        /// <summary>
        /// Holds the strConnectState
        /// </summary>
        private string strConnectState = string.Empty;

        /// <summary>
        /// Holds the separator
        /// </summary>
        string strSeparator = string.Empty;


        /// <summary>
        /// Holds the Two Remoteseals closedtank
        /// </summary>
        private string strTwoRemoteSealsClosed = string.Empty;

        /// <summary>
        /// Holds the IFDTManagerCallback reference
        /// </summary>
        IFDTManagerCallback objFDTManagerRef = null;

        /// <summary>
        /// Holds the IAlwaysView referance
        /// </summary>
        IAlwaysView objAlwaysView = null;

        /// <summary>
        /// Holds the IDlg reference
        /// </summary>
        IDlg objDlg = null;

        /// <summary>
        /// Holds the invoke id
        /// </summary>
        string strInvokeID = string.Empty;

        /// <summary>
        /// Holds the dispose status
        /// </summary>
        bool blnDisposed = false;

        /// <summary>
        /// Item for the lower level input; its ValueChanged event triggers CalculateLRVURV, and its
        /// current value is the subtrahend of the measuring span.
        /// </summary>
        DTGSVItem objLowerLevelItem;

        /// <summary>
        /// Item for the upper level input; like the lower level it triggers recalculation, and it
        /// is the minuend of the measuring span.
        /// </summary>
        DTGSVItem objUpperLevelItem;

        /// <summary>
        /// Ambient temperature item (recalculates on change and is clamped to the filling-fluid
        /// minimum) and temperature unit item (read as an Int16 when the temperature range is
        /// computed, with no change handler).
        /// </summary>
        DTGSVItem objAmbTempItem, objTempUnitItem;

        /// <summary>
        /// Filling fluid item for the remote seals; a change recomputes the allowed ambient
        /// temperature range in UpdateValuesForFillingFluid.
        /// </summary>
        DTGSVItem objFillingFluidRSItem;

        /// <summary>
        /// Boolean trigger item: when it becomes true on the tank step, the page recalculates and
        /// writes it back to false.
        /// </summary>
        private DTGSVItem objEasySetupCalculationUpdate;

        /// <summary>
        /// Holds the lower ambient temperature bound, written from DTMHelper.MinTemp whenever the
        /// filling fluid changes.
        /// </summary>
        DTGSVItem objMinAmbientTempItem;

        /// <summary>
        /// Object of the help class
        /// </summary>
        IDlgHelp objHelp = null;

        /// <summary>
        /// Holds the Isnext
        /// </summary>
        bool blnInNext = false;

        ///<summary>            
        ///To Register view            
        ///</summary>            
        IView objIView;

        /// <summary>
        /// Applet item manager fetched in Init; used to bind the designer controls and to start the
        /// form.
        /// </summary>
        IAppletItemManager objAppManager;


        /// <summary>
        /// Holds The Launching from EasySetup
        /// </summary>
        private bool blnIsLaunchedfromEasySetup = false;

        /// <summary>
        /// Height item registered with a recalculation handler, like the two density items below.
        /// </summary>
        DTGSVItem objHeight;

        DTGSVItem objDensity;

        DTGSVItem objGasDensity;

        /// <summary>
        /// Holds the component name
        /// </summary>
        private string strComponentName = "Easy Setup - Level with two remote seals closed tank";

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public MeasuringTaskStep5()
        {
            // The designer controls must exist before the help handler is attached and before Init
            // binds them.
            InitializeComponent();
            objHelp = new DlgHelp();
            // F1 help is served by onHelpRequested, which needs objSvItems and objAlwaysView, so
            // it only works after initialisation.
            this.HelpRequested += new HelpEventHandler(onHelpRequested);
        }
        #endregion

        #region Activex Registeration

        /// <summary>
        /// Activex Register Function
        /// </summary>
        /// <param name="type"></param>
        [System.Runtime.InteropServices.ComVisible(false),
        System.Runtime.InteropServices.ComRegisterFunction()]
        private static void RegisterFunction(Type type)
        {
            // Writes the COM keys under this type's CLSID at registration time; a
            // SecurityException is swallowed, so registration without rights silently does
            // nothing.
            try
            {
                //Reflection (C#) 
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                // The empty Control subkey marks the class as an ActiveX control for COM
                // containers.
                rk.CreateSubKey("Control").Close();
                // Adds the class to a fixed component category identified by this GUID.
                rk.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}").Close();
                using (Microsoft.Win32.RegistryKey subKey = rk.CreateSubKey("MiscStatus"))
                {
                    // Stores a fixed OLE MiscStatus flag value as the key's default value.
                    subKey.SetValue("", "131457");
                }
                using (Microsoft.Win32.RegistryKey subKey = rk.CreateSubKey("TypeLib"))
                {
                    // Points the class at the type library generated for this assembly.
                    subKey.SetValue("", System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }
                System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.InvariantCulture;
                System.Version version = type.Assembly.GetName().Version;
                using (Microsoft.Win32.RegistryKey subKey = rk.CreateSubKey("Version"))
                {
                    // Only major and minor are written, formatted with the invariant culture so
                    // the digits never pick up a localized format.
                    subKey.SetValue("", version.Major.ToString(ci) + "." + version.Minor.ToString(ci));
                }
                rk.Close();

            }
            catch (System.Security.SecurityException)
            {
                // The user lacks appropriate permissions to read files, discover paths, etc.
            }
        }

        /// <summary>
        /// ActiveX Unregisteration Function
        /// </summary>
        /// <param name="type"></param>
        [System.Runtime.InteropServices.ComVisible(false),
        System.Runtime.InteropServices.ComUnregisterFunction()]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID subtree; an ArgumentException, raised when the key is
                // already gone, is ignored, so unregistering twice is harmless.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                // The user lacks appropriate permissions to read files, discover paths, etc.
            }
            catch (ArgumentException)
            {
            }
        }

        #endregion

        #region Interface
        /// <summary>
        /// Interface Function - GetIconFromResource
        /// </summary>
        /// <param name="ResourceId">Resouce Id</param>
        /// <returns>Icon</returns>        
        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            // objAlwaysView is only set in Init and is cleared again by Cleanup, so resource
            // lookups before or after that window return null.
            if (objAlwaysView == null)
            {
                return null;
            }
            return (System.Drawing.Icon)objAlwaysView.LoadResIcon(ResourceId);
        }

        /// <summary>
        /// Interface Function - GetImageFromResource
        /// </summary>
        /// <param name="ResourceId">Resouce Id</param>
        /// <returns name="Image">Image </returns>
        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            // Same null guard as the icon lookup; the returned object is cast to Image.
            if (objAlwaysView == null)
            {
                return null;
            }
            return (System.Drawing.Image)objAlwaysView.LoadResImage(ResourceId);
        }

        /// <summary>
        /// Interface Function - GetTextFromResource
        /// </summary>
        /// <param name="ResourceId">Resouce Id</param>
        /// <returns>Strings</returns>                
        string IResource.GetTextFromResource(string ResourceId)
        {
            // Returns null rather than a fallback string when the view is not yet available.
            if (objAlwaysView == null)
            {
                return null;
            }
            return objAlwaysView.LoadResString(ResourceId);
        }

        /// <summary>
        /// Is the wizard is launched from easy setup
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // Only this flag decides whether PrepareToRelease closes the ActiveX through the item
            // collection before cleaning up.
            this.blnIsLaunchedfromEasySetup = true;
        }



        /// <summary>
        /// To know that the UserControl is created from Standard menu
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // The assigned value is ignored.
            set { }
        }

        /// <summary>
        /// Interface Function - NextClickedinEasySetup
        /// </summary>
        /// <param name="NextControlIndex">integer variable</param>
        /// <param name="IsLastControl">bool variable</param>
        /// <param name="IsError">bool variable</param>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
            // Re-entry guard: once a Next has passed validation the flag stays set, and the next
            // call just clears it and returns, leaving the ref parameters as the caller passed
            // them.
            if (blnInNext == true)
            {
                blnInNext = false;
                return;
            }
            // An empty or null result means the tank inputs are valid; otherwise the result is a
            // resource key for the error text.
            string strErrorMessage = objAlwaysView.EasySetupValidate(LevelCalculationType.TwoRmtClosedTank);

            if (!string.IsNullOrEmpty(strErrorMessage))
            {
                objDlg.DTGMessageBox(objAlwaysView.LoadResString(strErrorMessage), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, objAlwaysView.LoadResString("DTM_EASYSETUP"), string.Empty, 0L);
                // On a validation error the host is sent to index 9 and told this is not the last
                // control; nothing is written to the device.
                NextControlIndex = 9;
                IsLastControl = false;
                return;
            }
            // Set before any item writes so that a Next raised again during the writes falls into
            // the early return above.
            blnInNext = true;

            //Update PT Scale in min Temp
            GeneralCodes retVal = 0;
            // The device scale-in range is taken from the computed lower and upper range values;
            // the combined code is not checked afterwards.
            retVal = objSvItems.PutItemValue("PT__SCALE_IN_0", GetObjectValue("LowerRangeTemp", DataTypeId.Float, false));
            retVal = retVal | objSvItems.PutItemValue("PT__SCALE_IN_100", GetObjectValue("UpperRangeTemp", DataTypeId.Float, false));

            //Update AI Scale in   
            object objValue = GetObjectValue("AI1__OUT_SCALE__Units_Index", DataTypeId.Long, false);
            // The output unit index chosen in cboUnit becomes the primary value unit.
            PutObjectValue("PT__PRIMARY_VALUE_UNIT", objValue, DataTypeId.Long, false);
            objValue = GetObjectValue("AI1__OUT_SCALE__EU_at_0", DataTypeId.Float, false);
            // The output lower limit is copied both to the AI PV scale and to the scale-out lower
            // bound, so the two stay equal.
            PutObjectValue("AI1__PV_SCALE_0", objValue, DataTypeId.Float, false);
            PutObjectValue("PT__SCALE_OUT_0", objValue, DataTypeId.Float, false);

            objValue = GetObjectValue("AI1__OUT_SCALE__EU_at_100", DataTypeId.Float, false);
            // The same pairing is done for the upper limit.
            PutObjectValue("AI1__PV_SCALE_1", objValue, DataTypeId.Float, false);
            PutObjectValue("PT__SCALE_OUT_100", objValue, DataTypeId.Float, false);

            // Pending control edits are committed before the download so the sequence sends the
            // values shown on the page.
            dtgCtrlItemHandler1.CommitDataChanges();

            // Starts the write sequence through the always-view; DownloadToDevice ignores a null
            // or empty name.
            DownloadToDevice("Seq_Write_Diff_Measurmnt");

            // After a successful write the wizard moves on to the measuring-span step and this
            // page reports itself as the last control.
            NextControlIndex = (int)EasySetupSteps.EasySetup_LevelRmtClosedTank_MeasSpan;
            IsLastControl = true;
        }

        /// <summary>
        ///  Interface Function - PerformAuditTrailVariableEvent
        /// </summary>
        /// <param name="ParameterName">string variable</param>
        /// <param name="ChangedFrom">string variable</param>
        /// <param name="ChangedTo">string variable</param>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Forwards the audit entry unchanged to the FDT manager stored in Init; no null check,
            // so it relies on Init having run.
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        /// <summary>
        /// Interface Function - UpdateParameterDataState for Atomation
        /// </summary>
        /// <param name="ObjectName">Control Name</param>
        /// <param name="ParameterState">Register Status</param>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
            //No implementation
        }

        private void EasySetupCalculationUpdate_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Acts only on the tank step and only when the trigger value converts to true using
            // the frame's culture.
            if (Helper.EasySetupCurrentLevelGui == (short)EasySetupSteps.EasySetup_LevelTwoRmtClosedTank_Tank && Convert.ToBoolean(e.Value, objAlwaysView.CurrentFrameCulture))
            {
                CalculateLRVURV(this, new ValueChangedEventArgs(0, 0, false));
                // Resetting the trigger to false lets a later true set it off again.
                this.objSvItems.PutItemValue(this.objEasySetupCalculationUpdate.ItemName, false);
            }
        }
        
        /// <summary>
        /// Update Display
        /// </summary>
        void UpdateDisplay()
        {
            if (objAlwaysView != null)
            {
                // Every unit combo is given the same 200-pixel width, overriding the designer
                // widths.
                int comboWidth = 200;

                this.strConnectState = " - " + objAlwaysView.LoadResString("DTM_ONLINE");
                this.strTwoRemoteSealsClosed = objAlwaysView.LoadResString("EASYSETUP_TWOREMOTESEALSCLOSED");
                this.strSeparator = objAlwaysView.LoadResString("DTM_SEPERATOR");
                // The title is built as easy-setup text, separator, two-remote-seal text and " - "
                // plus the online text; strConnectState is always the online text here.
                this.lblWindowName.Text = objAlwaysView.LoadResString("DTM_EASYSETUP") + this.strSeparator + this.strTwoRemoteSealsClosed + this.strConnectState;
                this.grpUnits.Text = objAlwaysView.LoadResString("EASYSETUP_UNITS");
                this.grpProcess.Text = objAlwaysView.LoadResString("EASYSETUP_PROCESS");
                this.grpTransmitterValues.Text = objAlwaysView.LoadResString("EASYSETUP_TRANSMITTERVALUES");
                // Replaces the fixed English component name with the localized one, which is then
                // used in error dialogs and traces.
                strComponentName = objAlwaysView.LoadResString("DTM_EASYSETUP") + " - " + strTwoRemoteSealsClosed;
                this.cboDensity.ComboWidth = comboWidth;
                this.cboFillingFluidRS.ComboWidth = comboWidth;
                this.cboHigh.ComboWidth = comboWidth;
                this.cboTemperature.ComboWidth = comboWidth;
                // The range and span boxes are display-only; they are filled from items and by
                // CalculateSpan.
                this.txt26LowerValue.Enabled = false;
                this.txt26UpperValue.Enabled = false;
                this.grpOutputScaling.Text = objAlwaysView.LoadResString("EASYSETUP_OUTPUTINDICATOR");
                this.txt26Span.Enabled = false;
                this.cboUnit.ComboWidth = comboWidth;
            }
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        void Cleanup()
        {
            try
            {
                // Makes Cleanup idempotent, since PrepareToRelease and IView.Destroy can both call
                // it.
                if (blnDisposed == true)
                {
                    return;
                }

                //Unregister all realted visible controls
                if (this.dtgCtrlItemHandler1 != null)
                {
                    // Unbinds the designer controls first so no control reacts to items while the
                    // collection is being disposed.
                    this.dtgCtrlItemHandler1.UnRegister();
                }

                //Dispose
                if (objSvItems != null)
                {
                    // The view is unregistered from the applet item manager before the collection
                    // is disposed; setting the field to null stops Dispose from disposing it a
                    // second time.
                    objSvItems.AppletItemManager.fncUnRegisterView(this);
                    objSvItems.Dispose();
                    objSvItems = null;
                }

                //Dereference variables 
                objFDTManagerRef = null;
                // After this the IResource lookups return null and the recalculation paths can no
                // longer reach the always-view.
                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                // A failure during cleanup is reported as critical using the dialog singleton,
                // fetched here if SetAppletItemManagRef never ran.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Downloads the given sequence
        /// </summary>
        /// <param name="sequence">Sequence to be downloaded</param>
        private void DownloadToDevice(string sequence)
        {
            // A null or empty sequence name is skipped without error.
            if (string.IsNullOrEmpty(sequence) == false)
            {
                objAlwaysView.StartSequence(sequence);
            }
        }

        /// <summary>
        /// PutObjectValue
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="Value"></param>
        /// <param name="dataType"></param>
        /// <returns></returns>
        private GeneralCodes PutObjectValue(string objectName, object Value, DataTypeId dataType, bool blnShadow)
        {
            // Stays ObjectNotAvailable when the name is empty or the item collection does not
            // exist.
            GeneralCodes retVal = GeneralCodes.ObjectNotAvailable;

            try
            {
                if (string.IsNullOrEmpty(objectName) == false && objSvItems != null)
                {

                    // Items not already known are registered for the duration of this one write,
                    // with the caller's data type and shadow flag.
                    if (objSvItems.GetItemByName(objectName) == null)
                    {
                        objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.DecType);
                    }
                    retVal = objSvItems.PutItemValue(objectName, Value);

                }
                // The item is unregistered after the write whether or not this call registered it.
                objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Parameterize - Display", ex.Message);
            }
            return retVal;
        }

        /// <summary>
        /// GetObjectValue
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="dataType"></param>
        /// <returns></returns>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            // Callers get a bare object, not null, when nothing could be read.
            object objValue = new object();
            try
            {
                if (string.IsNullOrEmpty(objectName) == false && objSvItems != null)
                {

                    if (objSvItems.GetItemByName(objectName) == null)
                    {
                        objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.DecType);
                    }
                    // The item is read and then unregistered again, whether or not this call
                    // registered it, so no subscription remains.
                    objValue = objSvItems.GetItemCurrentValue(objectName);
                    objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
                }

            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Parameterize - Display", ex.Message);
            }
            return objValue;
        }
        
        /// <summary>
        /// RegisterTWMObjects - DTGSVItem Register Function
        /// </summary>
        private bool RegisterSVDObjects()
        {
            //Register SVD Items

            if (objSvItems.Register(DataTypeId.Long, "PT__SENSOR_UNIT", false, DTGSVItemType.DecType) == null)
            {
                // Registration stops at the first item the collection refuses, and
                // SetAppletItemManagRef then reports SetFailure.
                return false;
            }

            if (objSvItems.Register(DataTypeId.Float, "PT__SCALE_IN_0", false, DTGSVItemType.DecType) == null)
            {
                return false;
            }

            if (objSvItems.Register(DataTypeId.Float, "PT__SCALE_IN_100", false, DTGSVItemType.DecType) == null)
            {
                return false;
            }

            // Each input that feeds the tank calculation gets CalculateLRVURV as its ValueChanged
            // handler; these events are raised from NotifyChanged.
            this.objLowerLevelItem = objSvItems.Register(DataTypeId.Float, "LowerLevel", false, DTGSVItemType.DecType);
            if (this.objLowerLevelItem == null)
            {
                return false;
            }            
            this.objLowerLevelItem.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.CalculateLRVURV);

            this.objUpperLevelItem = objSvItems.Register(DataTypeId.Float, "UpperLevel", false, DTGSVItemType.DecType);
            if (this.objUpperLevelItem == null)
            {
                return false;
            }
            this.objUpperLevelItem.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.CalculateLRVURV);

            this.objHeight = objSvItems.Register(DataTypeId.Float, "Height", false, DTGSVItemType.DecType);
            if (this.objHeight == null)
            {
                return false;
            }
            this.objHeight.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.CalculateLRVURV);

            this.objDensity = objSvItems.Register(DataTypeId.Float, "Density", false, DTGSVItemType.DecType);
            if (this.objDensity == null)
            {
                return false;
            }
            this.objDensity.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.CalculateLRVURV);

            this.objGasDensity = objSvItems.Register(DataTypeId.Float, "GasDensity", false, DTGSVItemType.DecType);
            if (this.objGasDensity == null)
            {
                return false;
            }
            this.objGasDensity.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.CalculateLRVURV);

            this.objAmbTempItem = objSvItems.Register(DataTypeId.Float, "AmbientTemperature", false, DTGSVItemType.DecType);
            if (this.objAmbTempItem == null)
            {
                return false;
            }
            this.objAmbTempItem.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.CalculateLRVURV);

            // The temperature unit gets no handler of its own; it is only read when the
            // filling-fluid range is recomputed.
            this.objTempUnitItem = objSvItems.Register(DataTypeId.Long, "TempUnit", false, DTGSVItemType.DecType);
            if (this.objTempUnitItem == null)
            {
                return false;
            }
            
            // A filling-fluid change goes to UpdateValuesForFillingFluid, which recomputes the
            // temperature limits before recalculating.
            this.objFillingFluidRSItem = objSvItems.Register(DataTypeId.Long, "FillingFluidRemoteSeals", false, DTGSVItemType.DecType);
            this.objFillingFluidRSItem.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.UpdateValuesForFillingFluid);
            if (this.objFillingFluidRSItem == null)
            {
                return false;
            }

            // Boolean trigger through which the calculation can be requested from outside this
            // page.
            objEasySetupCalculationUpdate = objSvItems.Register(DataTypeId.Boolean, "EasySetupCalculationUpdate", false, DTGSVItemType.DecType);
            if (objEasySetupCalculationUpdate == null)
            {
                return false;
            }
            objEasySetupCalculationUpdate.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.EasySetupCalculationUpdate_ValueChanged);


            // Both bounds are registered so dtgLTUAmbTemp_Leave can read them by name; only the
            // minimum is kept in a field because only it is written here.
            objMinAmbientTempItem = objSvItems.Register(DataTypeId.Float, "MinAmbientTemperature", false, DTGSVItemType.DecType);
            if (objMinAmbientTempItem == null)
            {
                return false;
            }
            if (objSvItems.Register(DataTypeId.Float, "MaxAmbientTemperature", false, DTGSVItemType.DecType) == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// CloseOnError - Closes DTM on Fatal Error
        /// </summary>
        /// <param name="ex">Nullreference exception</param>
        void CloseOnError(NullReferenceException ex)
        {
            //Call the message function DTGErrorMsg
            if (objDlg == null)
                objDlg = Dlg.GetInstance;
            // Shows the localized fatal-error text when the always-view exists, otherwise the raw
            // exception message, and then traces message and stack.
            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, objAlwaysView != null ? objAlwaysView.LoadResString("DTM_FATAL_ERROR") : ex.Message);
            DebugTrace.LogError(strComponentName, "Exception:"+ex.Message);
            DebugTrace.LogError(strComponentName, "Stack Trace :"+ex.StackTrace);
        }

        private void UpdateValuesForFillingFluid(object sender, ValueChangedEventArgs e)
        {
            // Runs only on the tank step and only once all four items it uses are registered.
            if (Helper.EasySetupCurrentLevelGui != (short)SYDENIX.EasySetupSteps.EasySetup_LevelTwoRmtClosedTank_Tank || this.objFillingFluidRSItem == null || this.objAmbTempItem == null || this.objTempUnitItem == null || this.objMinAmbientTempItem == null)
            {
                return;
            }
            
            // The helper keeps its results in static members, so MinTemp must be read right after
            // this call, in the selected temperature unit.
            TALRANIX.DTMHelper.CalculateTempRangesForFillingFluidRS(Convert.ToInt16(objSvItems.GetItemCurrentValue(this.objTempUnitItem.ItemName), this.objAlwaysView.CurrentFrameCulture), (FillingFluid)(int)this.cboFillingFluidRS.ComboValue);
            // The lower bound is rounded to four decimals before storing, matching the four-digit
            // display precision.
            this.objSvItems.PutItemValue(this.objMinAmbientTempItem.ItemName, Math.Round(TALRANIX.DTMHelper.MinTemp, 4));

            double objValue = Convert.ToDouble(objSvItems.GetItemCurrentValue(this.objAmbTempItem.ItemName), this.objAlwaysView.CurrentFrameCulture);
            // Worked case: MinTemp -40.123456 and ambient -50 gives a warning, then
            // AmbientTemperature becomes -40.1235 and the text control commits it.
            if (objValue < TALRANIX.DTMHelper.MinTemp)
            {
                this.objDlg.DTGMessageBox(this.objAlwaysView.LoadResString("EASYSETUP_AMBIENT_TEMPERATURE_RELOAD"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, this.objAlwaysView.LoadResString("DTM_EASYSETUP"), string.Empty, 0L);
                objValue = TALRANIX.DTMHelper.MinTemp;
                this.objSvItems.PutItemValue(this.objAmbTempItem.ItemName, Math.Round(objValue, 4));
                ((IRegUnregister)this.dtgLTUAmbTemp).CommitParameterChange();
            }

            // Recalculates even when no clamping was needed, since a different filling fluid
            // changes the result.
            CalculateLRVURV(this,new ValueChangedEventArgs(0, 0, false));
        }

        #endregion

        #region Form Events
        /// <summary>
        /// Handles LeaveAmbient Temperature
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void dtgLTUAmbTemp_Leave(object sender, EventArgs e)
        {
            // Nothing to check against before Init and SetAppletItemManagRef, or after Cleanup.
            if (this.objAlwaysView == null || this.objSvItems == null)
            {
                return;
            }

            try
            {
                // The typed text is parsed with the frame's culture; only a NullReferenceException
                // is caught below.
                double objTemp = Convert.ToDouble(dtgLTUAmbTemp.Text, objAlwaysView.CurrentFrameCulture);
                double objMinTemp = Convert.ToDouble(objSvItems.GetItemCurrentValue("MinAmbientTemperature"), objAlwaysView.CurrentFrameCulture);
                double objMaxTemp = Convert.ToDouble(objSvItems.GetItemCurrentValue("MaxAmbientTemperature"), objAlwaysView.CurrentFrameCulture);

                // All three values are rounded to four decimals first, so 85.00004 against a
                // maximum of 85 counts as equal and is kept.
                objTemp = Math.Round(objTemp, 4);
                objMinTemp = Math.Round(objMinTemp, 4);
                objMaxTemp = Math.Round(objMaxTemp, 4);

                // Out-of-range input is replaced by the nearer bound, for example 90 with a
                // maximum of 85 writes 85; values in range are left to the control.
                if (objTemp > objMaxTemp)
                {
                    objSvItems.PutItemValue("AmbientTemperature", objMaxTemp);
                }
                else if (objTemp < objMinTemp)
                {
                    objSvItems.PutItemValue("AmbientTemperature", objMinTemp);
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message + ex.StackTrace);
            }
        }

        /// Initialise the fields
        /// <summary>
        /// InitializeORcomponent - Interface Function
        /// </summary>
        /// <param name="invokeId">Invoke Id</param>
        /// <param name="dtm">Pointer to DTM Manager</param>
        /// <param name="functionCall">function To Call</param>
        /// <returns>Status</returns>
        bool Jigfdt.Fdt100.IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            // Order matters: the manager reference must exist before the always-view is fetched,
            // and the view must be registered before the controls are bound and the form is
            // started.
            try
            {
                //Store DTM459Manager object reference 
                objFDTManagerRef = dtm as IFDTManagerCallback;

                //Invoke XX SV Applet Register View
                bool blnReturn = false;

                //Get referance for StartAlways View
                IDTMStartAlwaysCallback objStartAlwaysRef = objFDTManagerRef.FetchStartAlwaysView();
                // The start-always callback is used directly as the IAlwaysView for resources,
                // calculation and sequences.
                objAlwaysView = (IAlwaysView)objStartAlwaysRef;

                //Register Object as IView
                objIView = this;

                // If the host refuses the view registration, Init returns false and nothing else
                // is bound.
                blnReturn = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                if (blnReturn == false)
                {
                    DebugTrace.LogError(strComponentName, "Returning since not registered.");
                    return false;
                }

                //To get referance for AppManager
                objAppManager = objFDTManagerRef.FetchAppletItemmanager();

                //Register DTGControls                
                dtgCtrlItemHandler1.Register(this.objAppManager, (IResource)this);

                //Post show
                GeneralCodes retVal = this.objAppManager.fncStartFormbyRef(ref objIView, "TALRANIX.MeasuringTaskStep5");
                //Update Display
                if (this.InvokeRequired)
                {
                    // UpdateDisplay touches controls, so from another thread it is queued to the
                    // UI thread and may run after Init returns.
                    this.BeginInvoke((MethodInvoker)this.UpdateDisplay);
                }
                else
                {
                    this.UpdateDisplay();
                }

                // Only a zero result from starting the form counts as success.
                if ((int)retVal == 0)
                {
                    // Runs an initial calculation so the range and span boxes are filled when the
                    // page opens; it does nothing unless the tank step is current.
                    this.CalculateLRVURV(this, new ValueChangedEventArgs(0, 0, false));
                    
                    // Kept for CloseActivex calls from PrepareToRelease and NotifyChanged.
                    strInvokeID = invokeId;

                    if (!this.InvokeRequired)
                    {
                        // The size is only set on the UI thread; from another thread the control
                        // keeps its designer size.
                        this.Size = new System.Drawing.Size(758, 644);
                    }
                    return true;
                }

                return false;
            }
            catch (NullReferenceException ex)
            {
                // The error is reported and then rethrown, so the host still sees the failure.
                CloseOnError(ex);
                throw;
            }
        }

        /// <summary>
        /// PrepareToRelease - Interface Function
        /// </summary>
        /// <returns>status</returns>
        bool Jigfdt.Fdt100.IDtmActiveXControl.PrepareToRelease()
        {
            // Only pages opened from easy setup ask the item collection to close the ActiveX
            // before cleaning up.
            if (this.blnIsLaunchedfromEasySetup)
            {
                objSvItems.CloseActivex(strInvokeID);
            }
            Cleanup();
            return true;
        }
        #endregion

        #region View Interfaces

        ///<summary>
        /// Destroy Interface function
        ///</summary>
        ///<returns>ViewResult</returns>
        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease; the disposed flag makes the second call a
            // no-op.
            Cleanup();
            return ViewResult.Success;
        }

        ///<summary>
        /// Hide  Interface function
        ///</summary>
        ///<returns>ViewResult</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        ///<summary>
        /// NotifyChanged Interface function
        ///</summary>
        ///<returns>ViewResult</returns>
        ViewResult IView.NotifyChanged(Int32 lAppletItemHandle,
            bool bShadowValue, Int32 lStateInfo, Int32 lUserlong)
        {
            try
            {
                // A zero state is treated as nothing to report.
                if (lStateInfo == 0)
                {
                    return ViewResult.Success;
                }

                //Retrieve Item 
                DTGSVItem objItem = objSvItems.GetItemByHandle(lAppletItemHandle);

                //Get the current value
                object objItemValue = objSvItems.GetItemCurrentValue(objItem);

                if (objItem == null)
                {
                    return ViewResult.Success;
                }

                // Release items, scale-in items and every other item are handled differently.
                switch (objItem.ItemName)
                {
                    // Either release item closes the ActiveX when its value converts to true; no
                    // ValueChanged event is raised for it.
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        bool blnPreparetoRelease = Convert.ToBoolean(objItemValue, objAlwaysView.CurrentFrameCulture);
                        if (blnPreparetoRelease == true)
                        {
                            objSvItems.CloseActivex(strInvokeID);
                        }
                        return ViewResult.Success;
                    // A change to either scale-in item refreshes only the displayed span.
                    case "PT__SCALE_IN_0" :
                        CalculateSpan();
                        return ViewResult.Success;
                    case "PT__SCALE_IN_100" :
                        CalculateSpan();
                        return ViewResult.Success;
                }                    

                //Raise Value Changed Event 
                if (objItem.ItemType == DTGSVItemType.DecType && objItem != null)
                {
                    // Raising the event reaches the handlers attached in RegisterSVDObjects, which
                    // is how device and user updates start recalculation.
                    objItem.RaiseEvent(objItemValue, lStateInfo, bShadowValue);
                }

                return ViewResult.Success;
            }
            catch (Exception ex)
            {
                // Any exception is traced and Success is still returned, so the host never sees a
                // failed notification.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, ex.Message);
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// Shows upper minus lower range value in txt26Span, formatted with the frame culture; for
        /// example 20 and 80 give 60.
        /// </summary>
        private void CalculateSpan()
        {
            // Calculate Span
            double ScalarLowerValue = Convert.ToDouble(GetObjectValue("LowerRangeTemp", DataTypeId.Float, false), objAlwaysView.CurrentFrameCulture);
            double ScalarUpperValue = Convert.ToDouble(GetObjectValue("UpperRangeTemp", DataTypeId.Float, false), objAlwaysView.CurrentFrameCulture);
            this.txt26Span.Text = Convert.ToString(ScalarUpperValue - ScalarLowerValue, objAlwaysView.CurrentFrameCulture);
        }

        /// <summary>
        /// Shows upper level minus lower level in txt26MeasSpan; a lower level above the upper one
        /// gives a negative span.
        /// </summary>
        private void CalculateMeasSpan()
        {
            //calculate Meas span

            if (this.objLowerLevelItem != null && this.objUpperLevelItem != null)
            {
                // Values are read from the held items rather than the text boxes, so the span
                // follows committed item values.
                double lowerlevel = Convert.ToDouble(this.objSvItems.GetItemCurrentValue(this.objLowerLevelItem.ItemName), objAlwaysView.CurrentFrameCulture);
                double upperLevel = Convert.ToDouble(this.objSvItems.GetItemCurrentValue(this.objUpperLevelItem.ItemName), objAlwaysView.CurrentFrameCulture);

                this.txt26MeasSpan.Text = Convert.ToString(upperLevel - lowerlevel, objAlwaysView.CurrentFrameCulture);
            }
        }

        /// <summary>
        /// Shared ValueChanged handler; sender and event data are ignored, so callers pass
        /// placeholder arguments.
        /// </summary>
        private void CalculateLRVURV(object sender, ValueChangedEventArgs e)
        {
            // Outside the tank step the whole calculation is skipped, including both span
            // refreshes.
            if (Helper.EasySetupCurrentLevelGui == (short)EasySetupSteps.EasySetup_LevelTwoRmtClosedTank_Tank)
            {
                // The always-view computes the range values from the tank inputs; the spans are
                // derived afterwards so they show the new results.
                objAlwaysView.EasySetupCalculate(LevelCalculationType.TwoRmtClosedTank);
                this.CalculateSpan();
                this.CalculateMeasSpan();
            }
        }

        ///<summary>
        /// SetAppletItemManagRef Interface function
        /// Saves a referance for AppletItemManager 
        ///</summary>
        ///<param name="lViewHandle">Holds a reference for the ViewHandle</param>
        ///<param name="clsAppletItemManager">Holds a reference for the AppletItemManager</param>
        ///<returns>ViewResult</returns>
        ViewResult IView.SetAppletItemManagRef(Int32 lViewHandle,
            IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Stays SetFailure unless every registration below succeeds.
                ViewResult retVal = ViewResult.SetFailure;

                //Create a instance of DTG SV Items class and pass AppletTtemManager referance
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // The dialog singleton is fetched here because other methods use objDlg without a
                // null check.
                objDlg = Dlg.GetInstance;
                //Register SV Items
                if (objSvItems.RegisterFDTItems() == false)
                {
                    return retVal;
                }

                //Register MonitorReadyForRelease Item is used for informing sytem sv either
                //the applet can be released or not
                if (objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.DecType) == null)
                {
                    // This release item is what NotifyChanged watches to close the ActiveX.
                    return retVal;
                }

                // The page-specific items and their handlers come last; any refusal fails the
                // whole call.
                if (!RegisterSVDObjects()) return retVal;
                return ViewResult.Success;
            }
            catch (NullReferenceException ex)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, ex.Message + ex.StackTrace);
                // Null references during setup are shown as critical and reported to the host as
                // SetFailure.
                return ViewResult.SetFailure;
            }
        }

        ///<summary>
        /// Show Interface function
        ///</summary>
        ///<returns>ViewResult</returns>
        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }
        #endregion

        #region IContextHelp Members

        int IContextHelp.ContextHelpID
        {
            // Fixed help context id returned to the host's help system.
            get { return 1078; }
        }

        #endregion

        #region HelpMenu

        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help file name comes from the item collection and the language from the
            // always-view's country code.
            string strValue = objSvItems.FetchHelpFileName();
            objHelp.ShowHelp(this, objAlwaysView.GetCountryCode, strValue);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel4;
        private DTGLabel lblWindowName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.GroupBox grpProcess;
        private DTGLblCmbUnit cboFillingFluidRS;
        private System.Windows.Forms.GroupBox grpTransmitterValues;
        private System.Windows.Forms.GroupBox grpUnits;
        private DTGLblCmbUnit cboTemperature;
        private DTGLblCmbUnit cboHigh;
        private DTGLblCmbUnit cboDensity;
        /// <summary>
        /// Hidden helper that binds the designer controls to items: registered in Init, committed
        /// before the download in NextClickedinEasySetup, unregistered in Cleanup.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGLabelTextUnit txt26MeasSpan;
        private DTGLabelTextUnit dtgLTUAmbTemp;
        private DTGLabelTextUnit dtgLTUHeight;
        private DTGLabelTextUnit dtgLTUUpperLevel;
        private DTGLabelTextUnit dtgLTULowerLevel;
        private DTGLabelTextUnit dtgLTUFluidDensity;
        private DTGLabelTextUnit dtgLTUGasDensity;
        private DTGLabelTextUnit txt26Span;
        private DTGLabelTextUnit txt26LowerValue;
        private DTGLabelTextUnit txt26UpperValue;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.GroupBox grpOutputScaling;
        private DTGLblCmbUnit cboUnit;
        private DTGLabelTextUnit txtUpperLimit;
        private DTGLabelTextUnit txtLowerLimit;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Disposes the item collection only if Cleanup has not already disposed it and cleared
            // the field.
            if (disposing && objSvItems != null)
            {
                objSvItems.Dispose();
                objSvItems = null;
            }
            // The base class disposes the child controls after the page's own resources.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeasuringTaskStep5));
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblWindowName = new DTGLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.grpOutputScaling = new System.Windows.Forms.GroupBox();
            this.cboUnit = new DTGLblCmbUnit();
            this.txtUpperLimit = new DTGLabelTextUnit();
            this.txtLowerLimit = new DTGLabelTextUnit();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.grpProcess = new System.Windows.Forms.GroupBox();
            this.dtgLTUFluidDensity = new DTGLabelTextUnit();
            this.dtgLTUGasDensity = new DTGLabelTextUnit();
            this.dtgLTUAmbTemp = new DTGLabelTextUnit();
            this.dtgLTUHeight = new DTGLabelTextUnit();
            this.dtgLTUUpperLevel = new DTGLabelTextUnit();
            this.dtgLTULowerLevel = new DTGLabelTextUnit();
            this.txt26MeasSpan = new DTGLabelTextUnit();
            this.cboFillingFluidRS = new DTGLblCmbUnit();
            this.grpTransmitterValues = new System.Windows.Forms.GroupBox();
            this.txt26Span = new DTGLabelTextUnit();
            this.txt26LowerValue = new DTGLabelTextUnit();
            this.txt26UpperValue = new DTGLabelTextUnit();
            this.grpUnits = new System.Windows.Forms.GroupBox();
            this.cboTemperature = new DTGLblCmbUnit();
            this.cboHigh = new DTGLblCmbUnit();
            this.cboDensity = new DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.grpOutputScaling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.grpProcess.SuspendLayout();
            this.grpTransmitterValues.SuspendLayout();
            this.grpUnits.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoScroll = true;
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(810, 627);
            this.tableLayoutPanel3.TabIndex = 16;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.lblWindowName);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(810, 25);
            this.panel4.TabIndex = 1;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Caption = "EASYSETUP_LVL_TWO_RMT_CLOSD_TNK";
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.LabelTextID = "";
            this.lblWindowName.Location = new System.Drawing.Point(6, 4);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.ObjectNameLabel = "";
            this.lblWindowName.SetPrecision = 0;
            this.lblWindowName.Size = new System.Drawing.Size(324, 17);
            this.lblWindowName.TabIndex = 1;
            this.lblWindowName.Text = "EASYSETUP_LVL_TWO_RMT_CLOSD_TNK";
            this.lblWindowName.ToolTipTextID = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 13);
            this.label2.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.grpOutputScaling);
            this.panel5.Controls.Add(this.pictureBox2);
            this.panel5.Controls.Add(this.grpProcess);
            this.panel5.Controls.Add(this.grpTransmitterValues);
            this.panel5.Controls.Add(this.grpUnits);
            this.panel5.Controls.Add(this.dtgCtrlItemHandler1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 29);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(810, 598);
            this.panel5.TabIndex = 7;
            // 
            // grpOutputScaling
            // 
            this.grpOutputScaling.BackColor = System.Drawing.Color.Transparent;
            this.grpOutputScaling.Controls.Add(this.cboUnit);
            this.grpOutputScaling.Controls.Add(this.txtUpperLimit);
            this.grpOutputScaling.Controls.Add(this.txtLowerLimit);
            this.grpOutputScaling.Location = new System.Drawing.Point(271, 467);
            this.grpOutputScaling.Margin = new System.Windows.Forms.Padding(0);
            this.grpOutputScaling.Name = "grpOutputScaling";
            this.grpOutputScaling.Padding = new System.Windows.Forms.Padding(0);
            this.grpOutputScaling.Size = new System.Drawing.Size(530, 107);
            this.grpOutputScaling.TabIndex = 29;
            this.grpOutputScaling.TabStop = false;
            this.grpOutputScaling.Text = "EASYSETUP_OUTPUTINDICATOR";
            // 
            // cboUnit
            // 
            this.cboUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUnit.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnit.CaptionLabel = "DTM_UNIT";
            this.cboUnit.CaptionUnit = null;
            this.cboUnit.ComboWidth = 258;
            this.cboUnit.CycleTimeCombo = 0;
            this.cboUnit.DataSource = null;
            this.cboUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnit.DropDownHeight = 106;
            this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit.DropDownWidth = 200;
            this.cboUnit.Editable = true;
            this.cboUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnit.FormatInfo = null;
            this.cboUnit.FormattingEnabled = true;
            this.cboUnit.IntegralHeight = false;
            this.cboUnit.ItemHeight = 13;
            this.cboUnit.LabelTextId = "EASYSETUP_BASICDATA_PRESSUREUNIT";
            this.cboUnit.LeftCombo = 170;
            this.cboUnit.LeftLabel = 0;
            this.cboUnit.LeftUnit = 434;
            this.cboUnit.Location = new System.Drawing.Point(8, 16);
            this.cboUnit.MaxDropDownItems = 8;
            this.cboUnit.MaxLength = 0;
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.ObjectNameCombo = "AI1__OUT_SCALE__Units_Index";
            this.cboUnit.ObjectNameUnit = "";
            this.cboUnit.RegisterStatusCombo = false;
            this.cboUnit.RegisterStatusUnit = false;
            this.cboUnit.SelectedIndex = -1;
            this.cboUnit.SelectedItem = null;
            this.cboUnit.SelectedValue = null;
            this.cboUnit.SetIcon = ComboParameterIcon.None;
            this.cboUnit.ShowIcon = true;
            this.cboUnit.Size = new System.Drawing.Size(525, 21);
            this.cboUnit.Sorted = false;
            this.cboUnit.SuppressResize = true;
            this.cboUnit.TabIndex = 10;
            this.cboUnit.ToolTipIcon = null;
            this.cboUnit.ToolTipText = "EASYSETUP_TLP_DIGITAL_OUTPUT";
            this.cboUnit.UnitTextId = "";
            this.cboUnit.VisibleLabel = true;
            this.cboUnit.VisibleUnit = true;
            this.cboUnit.WidthLabel = 140;
            this.cboUnit.WidthUnit = 90;
            // 
            // txtUpperLimit
            // 
            this.txtUpperLimit.AcceptsReturn = false;
            this.txtUpperLimit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperLimit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperLimit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtUpperLimit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtUpperLimit.AutoSize = true;
            this.txtUpperLimit.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtUpperLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtUpperLimit.CaptionLabel = "EASYSETUP_UPPERRANGEVALUE";
            this.txtUpperLimit.CaptionUnit = "";
            this.txtUpperLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUpperLimit.CycleTimeText = 0;
            this.txtUpperLimit.CycleTimeUnit = 0;
            this.txtUpperLimit.HideSelection = true;
            this.txtUpperLimit.LabelTextId = "EASYSETUP_UPPER_LIMIT";
            this.txtUpperLimit.LeftLabel = 0;
            this.txtUpperLimit.LeftText = 170;
            this.txtUpperLimit.LeftUnit = 376;
            this.txtUpperLimit.Lines = new string[0];
            this.txtUpperLimit.Location = new System.Drawing.Point(8, 69);
            this.txtUpperLimit.MaxLength = 32767;
            this.txtUpperLimit.MaxLimt = "";
            this.txtUpperLimit.MinLimt = "";
            this.txtUpperLimit.Multiline = false;
            this.txtUpperLimit.Name = "txtUpperLimit";
            this.txtUpperLimit.ObjectNameDispVal = "";
            this.txtUpperLimit.ObjectNameText = "AI1__OUT_SCALE__EU_at_100";
            this.txtUpperLimit.ObjectNameUnit = "AI1__OUT_SCALE__Units_Index";
            this.txtUpperLimit.PasswordChar = '\0';
            this.txtUpperLimit.ReadOnly = false;
            this.txtUpperLimit.RegisterStatusText = false;
            this.txtUpperLimit.RegisterStatusUnit = false;
            this.txtUpperLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUpperLimit.SetIcon = ParameterIcon.None;
            this.txtUpperLimit.SetPrecision = 4;
            this.txtUpperLimit.ShowIcon = true;
            this.txtUpperLimit.Size = new System.Drawing.Size(516, 20);
            this.txtUpperLimit.SuppressResize = true;
            this.txtUpperLimit.TabIndex = 12;
            this.txtUpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUpperLimit.TextWidth = 200;
            this.txtUpperLimit.ToolTipIcon = null;
            this.txtUpperLimit.ToolTipText = "EASYSETUP_TLP_DIGITAL_OUTPUT";
            this.txtUpperLimit.UnitTextId = "";
            this.txtUpperLimit.UseSystemPasswordChar = false;
            this.txtUpperLimit.VisibleLabel = true;
            this.txtUpperLimit.VisibleUnit = true;
            this.txtUpperLimit.WidthLabel = 140;
            this.txtUpperLimit.WidthUnit = 140;
            this.txtUpperLimit.WordWrap = true;
            // 
            // txtLowerLimit
            // 
            this.txtLowerLimit.AcceptsReturn = false;
            this.txtLowerLimit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerLimit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerLimit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLowerLimit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLowerLimit.AutoSize = true;
            this.txtLowerLimit.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLowerLimit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLowerLimit.CaptionLabel = "EASYSETUP_LOWERRANGEVALUE";
            this.txtLowerLimit.CaptionUnit = "";
            this.txtLowerLimit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLowerLimit.CycleTimeText = 0;
            this.txtLowerLimit.CycleTimeUnit = 0;
            this.txtLowerLimit.HideSelection = true;
            this.txtLowerLimit.LabelTextId = "EASYSETUP_LOWER_LIMIT";
            this.txtLowerLimit.LeftLabel = 0;
            this.txtLowerLimit.LeftText = 170;
            this.txtLowerLimit.LeftUnit = 376;
            this.txtLowerLimit.Lines = new string[0];
            this.txtLowerLimit.Location = new System.Drawing.Point(8, 43);
            this.txtLowerLimit.MaxLength = 32767;
            this.txtLowerLimit.MaxLimt = "";
            this.txtLowerLimit.MinLimt = "";
            this.txtLowerLimit.Multiline = false;
            this.txtLowerLimit.Name = "txtLowerLimit";
            this.txtLowerLimit.ObjectNameDispVal = "";
            this.txtLowerLimit.ObjectNameText = "AI1__OUT_SCALE__EU_at_0";
            this.txtLowerLimit.ObjectNameUnit = "AI1__OUT_SCALE__Units_Index";
            this.txtLowerLimit.PasswordChar = '\0';
            this.txtLowerLimit.ReadOnly = false;
            this.txtLowerLimit.RegisterStatusText = false;
            this.txtLowerLimit.RegisterStatusUnit = false;
            this.txtLowerLimit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLowerLimit.SetIcon = ParameterIcon.None;
            this.txtLowerLimit.SetPrecision = 4;
            this.txtLowerLimit.ShowIcon = true;
            this.txtLowerLimit.Size = new System.Drawing.Size(516, 20);
            this.txtLowerLimit.SuppressResize = true;
            this.txtLowerLimit.TabIndex = 11;
            this.txtLowerLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowerLimit.TextWidth = 200;
            this.txtLowerLimit.ToolTipIcon = null;
            this.txtLowerLimit.ToolTipText = "EASYSETUP_TLP_DIGITAL_OUTPUT";
            this.txtLowerLimit.UnitTextId = "";
            this.txtLowerLimit.UseSystemPasswordChar = false;
            this.txtLowerLimit.VisibleLabel = true;
            this.txtLowerLimit.VisibleUnit = true;
            this.txtLowerLimit.WidthLabel = 140;
            this.txtLowerLimit.WidthUnit = 140;
            this.txtLowerLimit.WordWrap = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(12, 18);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(250, 250);
            this.pictureBox2.TabIndex = 17;
            this.pictureBox2.TabStop = false;
            // 
            // grpProcess
            // 
            this.grpProcess.BackColor = System.Drawing.Color.Transparent;
            this.grpProcess.Controls.Add(this.dtgLTUFluidDensity);
            this.grpProcess.Controls.Add(this.dtgLTUGasDensity);
            this.grpProcess.Controls.Add(this.dtgLTUAmbTemp);
            this.grpProcess.Controls.Add(this.dtgLTUHeight);
            this.grpProcess.Controls.Add(this.dtgLTUUpperLevel);
            this.grpProcess.Controls.Add(this.dtgLTULowerLevel);
            this.grpProcess.Controls.Add(this.txt26MeasSpan);
            this.grpProcess.Controls.Add(this.cboFillingFluidRS);
            this.grpProcess.Location = new System.Drawing.Point(271, 126);
            this.grpProcess.Margin = new System.Windows.Forms.Padding(0);
            this.grpProcess.Name = "grpProcess";
            this.grpProcess.Padding = new System.Windows.Forms.Padding(0);
            this.grpProcess.Size = new System.Drawing.Size(530, 237);
            this.grpProcess.TabIndex = 19;
            this.grpProcess.TabStop = false;
            this.grpProcess.Text = "EASYSETUP_PROCESS";
            // 
            // dtgLTUFluidDensity
            // 
            this.dtgLTUFluidDensity.AcceptsReturn = false;
            this.dtgLTUFluidDensity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUFluidDensity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUFluidDensity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUFluidDensity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUFluidDensity.AutoSize = true;
            this.dtgLTUFluidDensity.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUFluidDensity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUFluidDensity.CaptionLabel = "EASYSETUP_FLUIDDENSITY";
            this.dtgLTUFluidDensity.CaptionUnit = "";
            this.dtgLTUFluidDensity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUFluidDensity.CycleTimeText = 0;
            this.dtgLTUFluidDensity.CycleTimeUnit = 0;
            this.dtgLTUFluidDensity.HideSelection = true;
            this.dtgLTUFluidDensity.LabelTextId = "EASYSETUP_FLUIDDENSITY";
            this.dtgLTUFluidDensity.LeftLabel = 0;
            this.dtgLTUFluidDensity.LeftText = 170;
            this.dtgLTUFluidDensity.LeftUnit = 376;
            this.dtgLTUFluidDensity.Lines = new string[0];
            this.dtgLTUFluidDensity.Location = new System.Drawing.Point(6, 18);
            this.dtgLTUFluidDensity.Margin = new System.Windows.Forms.Padding(0);
            this.dtgLTUFluidDensity.MaxLength = 32767;
            this.dtgLTUFluidDensity.MaxLimt = "";
            this.dtgLTUFluidDensity.MinLimt = "";
            this.dtgLTUFluidDensity.Multiline = false;
            this.dtgLTUFluidDensity.Name = "dtgLTUFluidDensity";
            this.dtgLTUFluidDensity.ObjectNameDispVal = "";
            this.dtgLTUFluidDensity.ObjectNameText = "Density";
            this.dtgLTUFluidDensity.ObjectNameUnit = "DensityUnit";
            this.dtgLTUFluidDensity.PasswordChar = '\0';
            this.dtgLTUFluidDensity.ReadOnly = false;
            this.dtgLTUFluidDensity.RegisterStatusText = false;
            this.dtgLTUFluidDensity.RegisterStatusUnit = false;
            this.dtgLTUFluidDensity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUFluidDensity.SetIcon = ParameterIcon.None;
            this.dtgLTUFluidDensity.SetPrecision = 4;
            this.dtgLTUFluidDensity.ShowIcon = false;
            this.dtgLTUFluidDensity.Size = new System.Drawing.Size(487, 20);
            this.dtgLTUFluidDensity.SuppressResize = true;
            this.dtgLTUFluidDensity.TabIndex = 3;
            this.dtgLTUFluidDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTUFluidDensity.TextWidth = 200;
            this.dtgLTUFluidDensity.ToolTipIcon = null;
            this.dtgLTUFluidDensity.ToolTipText = "EASYSETUP_DENSITY_MED_TLP";
            this.dtgLTUFluidDensity.UnitTextId = "";
            this.dtgLTUFluidDensity.UseSystemPasswordChar = false;
            this.dtgLTUFluidDensity.VisibleLabel = true;
            this.dtgLTUFluidDensity.VisibleUnit = true;
            this.dtgLTUFluidDensity.WidthLabel = 140;
            this.dtgLTUFluidDensity.WidthUnit = 110;
            this.dtgLTUFluidDensity.WordWrap = true;
            // 
            // dtgLTUGasDensity
            // 
            this.dtgLTUGasDensity.AcceptsReturn = false;
            this.dtgLTUGasDensity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUGasDensity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUGasDensity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUGasDensity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUGasDensity.AutoSize = true;
            this.dtgLTUGasDensity.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUGasDensity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUGasDensity.CaptionLabel = "EASYSETUP_GASDENSITY";
            this.dtgLTUGasDensity.CaptionUnit = "";
            this.dtgLTUGasDensity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUGasDensity.CycleTimeText = 0;
            this.dtgLTUGasDensity.CycleTimeUnit = 0;
            this.dtgLTUGasDensity.HideSelection = true;
            this.dtgLTUGasDensity.LabelTextId = "EASYSETUP_GASDENSITY";
            this.dtgLTUGasDensity.LeftLabel = 0;
            this.dtgLTUGasDensity.LeftText = 170;
            this.dtgLTUGasDensity.LeftUnit = 376;
            this.dtgLTUGasDensity.Lines = new string[0];
            this.dtgLTUGasDensity.Location = new System.Drawing.Point(6, 45);
            this.dtgLTUGasDensity.Margin = new System.Windows.Forms.Padding(0);
            this.dtgLTUGasDensity.MaxLength = 32767;
            this.dtgLTUGasDensity.MaxLimt = "";
            this.dtgLTUGasDensity.MinLimt = "";
            this.dtgLTUGasDensity.Multiline = false;
            this.dtgLTUGasDensity.Name = "dtgLTUGasDensity";
            this.dtgLTUGasDensity.ObjectNameDispVal = "";
            this.dtgLTUGasDensity.ObjectNameText = "GasDensity";
            this.dtgLTUGasDensity.ObjectNameUnit = "DensityUnit";
            this.dtgLTUGasDensity.PasswordChar = '\0';
            this.dtgLTUGasDensity.ReadOnly = false;
            this.dtgLTUGasDensity.RegisterStatusText = false;
            this.dtgLTUGasDensity.RegisterStatusUnit = false;
            this.dtgLTUGasDensity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUGasDensity.SetIcon = ParameterIcon.None;
            this.dtgLTUGasDensity.SetPrecision = 4;
            this.dtgLTUGasDensity.ShowIcon = false;
            this.dtgLTUGasDensity.Size = new System.Drawing.Size(487, 20);
            this.dtgLTUGasDensity.SuppressResize = true;
            this.dtgLTUGasDensity.TabIndex = 4;
            this.dtgLTUGasDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTUGasDensity.TextWidth = 200;
            this.dtgLTUGasDensity.ToolTipIcon = null;
            this.dtgLTUGasDensity.ToolTipText = "EASYSETUP_GAS_TLP";
            this.dtgLTUGasDensity.UnitTextId = "";
            this.dtgLTUGasDensity.UseSystemPasswordChar = false;
            this.dtgLTUGasDensity.VisibleLabel = true;
            this.dtgLTUGasDensity.VisibleUnit = true;
            this.dtgLTUGasDensity.WidthLabel = 140;
            this.dtgLTUGasDensity.WidthUnit = 110;
            this.dtgLTUGasDensity.WordWrap = true;
            // 
            // dtgLTUAmbTemp
            // 
            this.dtgLTUAmbTemp.AcceptsReturn = false;
            this.dtgLTUAmbTemp.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUAmbTemp.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUAmbTemp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUAmbTemp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUAmbTemp.AutoSize = true;
            this.dtgLTUAmbTemp.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUAmbTemp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUAmbTemp.CaptionLabel = "EASYSETUP_AMBIENTTEMPERATURE";
            this.dtgLTUAmbTemp.CaptionUnit = "";
            this.dtgLTUAmbTemp.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUAmbTemp.CycleTimeText = 0;
            this.dtgLTUAmbTemp.CycleTimeUnit = 0;
            this.dtgLTUAmbTemp.HideSelection = true;
            this.dtgLTUAmbTemp.LabelTextId = "EASYSETUP_AMBIENTTEMPERATURE";
            this.dtgLTUAmbTemp.LeftLabel = 0;
            this.dtgLTUAmbTemp.LeftText = 170;
            this.dtgLTUAmbTemp.LeftUnit = 376;
            this.dtgLTUAmbTemp.Lines = new string[0];
            this.dtgLTUAmbTemp.Location = new System.Drawing.Point(6, 72);
            this.dtgLTUAmbTemp.Margin = new System.Windows.Forms.Padding(0);
            this.dtgLTUAmbTemp.MaxLength = 32767;
            this.dtgLTUAmbTemp.MaxLimt = "MaxAmbientTemperature";
            this.dtgLTUAmbTemp.MinLimt = "MinAmbientTemperature";
            this.dtgLTUAmbTemp.Multiline = false;
            this.dtgLTUAmbTemp.Name = "dtgLTUAmbTemp";
            this.dtgLTUAmbTemp.ObjectNameDispVal = "";
            this.dtgLTUAmbTemp.ObjectNameText = "AmbientTemperature";
            this.dtgLTUAmbTemp.ObjectNameUnit = "TempUnit";
            this.dtgLTUAmbTemp.PasswordChar = '\0';
            this.dtgLTUAmbTemp.ReadOnly = false;
            this.dtgLTUAmbTemp.RegisterStatusText = false;
            this.dtgLTUAmbTemp.RegisterStatusUnit = false;
            this.dtgLTUAmbTemp.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUAmbTemp.SetIcon = ParameterIcon.None;
            this.dtgLTUAmbTemp.SetPrecision = 4;
            this.dtgLTUAmbTemp.ShowIcon = false;
            this.dtgLTUAmbTemp.Size = new System.Drawing.Size(487, 20);
            this.dtgLTUAmbTemp.SuppressResize = true;
            this.dtgLTUAmbTemp.TabIndex = 5;
            this.dtgLTUAmbTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTUAmbTemp.TextWidth = 200;
            this.dtgLTUAmbTemp.ToolTipIcon = null;
            this.dtgLTUAmbTemp.ToolTipText = "EASYSETUP_AMBI_TEMP_TLP";
            this.dtgLTUAmbTemp.UnitTextId = "";
            this.dtgLTUAmbTemp.UseSystemPasswordChar = false;
            this.dtgLTUAmbTemp.VisibleLabel = true;
            this.dtgLTUAmbTemp.VisibleUnit = true;
            this.dtgLTUAmbTemp.WidthLabel = 140;
            this.dtgLTUAmbTemp.WidthUnit = 110;
            this.dtgLTUAmbTemp.WordWrap = true;
            this.dtgLTUAmbTemp.Leave += new System.EventHandler(this.dtgLTUAmbTemp_Leave);
            // 
            // dtgLTUHeight
            // 
            this.dtgLTUHeight.AcceptsReturn = false;
            this.dtgLTUHeight.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUHeight.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUHeight.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUHeight.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUHeight.AutoSize = true;
            this.dtgLTUHeight.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUHeight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUHeight.CaptionLabel = "EASYSETUP_HEIGHTSPACINGRS";
            this.dtgLTUHeight.CaptionUnit = "";
            this.dtgLTUHeight.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUHeight.CycleTimeText = 0;
            this.dtgLTUHeight.CycleTimeUnit = 0;
            this.dtgLTUHeight.HideSelection = true;
            this.dtgLTUHeight.LabelTextId = "EASYSETUP_HEIGHTSPACINGRS";
            this.dtgLTUHeight.LeftLabel = 0;
            this.dtgLTUHeight.LeftText = 170;
            this.dtgLTUHeight.LeftUnit = 376;
            this.dtgLTUHeight.Lines = new string[0];
            this.dtgLTUHeight.Location = new System.Drawing.Point(6, 153);
            this.dtgLTUHeight.Margin = new System.Windows.Forms.Padding(0);
            this.dtgLTUHeight.MaxLength = 32767;
            this.dtgLTUHeight.MaxLimt = "";
            this.dtgLTUHeight.MinLimt = "";
            this.dtgLTUHeight.Multiline = false;
            this.dtgLTUHeight.Name = "dtgLTUHeight";
            this.dtgLTUHeight.ObjectNameDispVal = "";
            this.dtgLTUHeight.ObjectNameText = "Height";
            this.dtgLTUHeight.ObjectNameUnit = "HeightUnit";
            this.dtgLTUHeight.PasswordChar = '\0';
            this.dtgLTUHeight.ReadOnly = false;
            this.dtgLTUHeight.RegisterStatusText = false;
            this.dtgLTUHeight.RegisterStatusUnit = false;
            this.dtgLTUHeight.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUHeight.SetIcon = ParameterIcon.None;
            this.dtgLTUHeight.SetPrecision = 4;
            this.dtgLTUHeight.ShowIcon = false;
            this.dtgLTUHeight.Size = new System.Drawing.Size(487, 20);
            this.dtgLTUHeight.SuppressResize = true;
            this.dtgLTUHeight.TabIndex = 8;
            this.dtgLTUHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTUHeight.TextWidth = 200;
            this.dtgLTUHeight.ToolTipIcon = null;
            this.dtgLTUHeight.ToolTipText = "EASYSETUP_MOUNT_RS_DIFF";
            this.dtgLTUHeight.UnitTextId = "";
            this.dtgLTUHeight.UseSystemPasswordChar = false;
            this.dtgLTUHeight.VisibleLabel = true;
            this.dtgLTUHeight.VisibleUnit = true;
            this.dtgLTUHeight.WidthLabel = 140;
            this.dtgLTUHeight.WidthUnit = 110;
            this.dtgLTUHeight.WordWrap = true;
            // 
            // dtgLTUUpperLevel
            // 
            this.dtgLTUUpperLevel.AcceptsReturn = false;
            this.dtgLTUUpperLevel.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUUpperLevel.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTUUpperLevel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTUUpperLevel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTUUpperLevel.AutoSize = true;
            this.dtgLTUUpperLevel.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTUUpperLevel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTUUpperLevel.CaptionLabel = "EASYSETUP_UPPERLEVEL";
            this.dtgLTUUpperLevel.CaptionUnit = "";
            this.dtgLTUUpperLevel.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTUUpperLevel.CycleTimeText = 0;
            this.dtgLTUUpperLevel.CycleTimeUnit = 0;
            this.dtgLTUUpperLevel.HideSelection = true;
            this.dtgLTUUpperLevel.LabelTextId = "EASYSETUP_UPPERLEVEL";
            this.dtgLTUUpperLevel.LeftLabel = 0;
            this.dtgLTUUpperLevel.LeftText = 170;
            this.dtgLTUUpperLevel.LeftUnit = 376;
            this.dtgLTUUpperLevel.Lines = new string[0];
            this.dtgLTUUpperLevel.Location = new System.Drawing.Point(6, 126);
            this.dtgLTUUpperLevel.Margin = new System.Windows.Forms.Padding(0);
            this.dtgLTUUpperLevel.MaxLength = 32767;
            this.dtgLTUUpperLevel.MaxLimt = "";
            this.dtgLTUUpperLevel.MinLimt = "";
            this.dtgLTUUpperLevel.Multiline = false;
            this.dtgLTUUpperLevel.Name = "dtgLTUUpperLevel";
            this.dtgLTUUpperLevel.ObjectNameDispVal = "";
            this.dtgLTUUpperLevel.ObjectNameText = "UpperLevel";
            this.dtgLTUUpperLevel.ObjectNameUnit = "HeightUnit";
            this.dtgLTUUpperLevel.PasswordChar = '\0';
            this.dtgLTUUpperLevel.ReadOnly = false;
            this.dtgLTUUpperLevel.RegisterStatusText = false;
            this.dtgLTUUpperLevel.RegisterStatusUnit = false;
            this.dtgLTUUpperLevel.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTUUpperLevel.SetIcon = ParameterIcon.None;
            this.dtgLTUUpperLevel.SetPrecision = 4;
            this.dtgLTUUpperLevel.ShowIcon = false;
            this.dtgLTUUpperLevel.Size = new System.Drawing.Size(487, 20);
            this.dtgLTUUpperLevel.SuppressResize = true;
            this.dtgLTUUpperLevel.TabIndex = 7;
            this.dtgLTUUpperLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTUUpperLevel.TextWidth = 200;
            this.dtgLTUUpperLevel.ToolTipIcon = null;
            this.dtgLTUUpperLevel.ToolTipText = "EASYSETUP_UPR_LVL_TLP";
            this.dtgLTUUpperLevel.UnitTextId = "";
            this.dtgLTUUpperLevel.UseSystemPasswordChar = false;
            this.dtgLTUUpperLevel.VisibleLabel = true;
            this.dtgLTUUpperLevel.VisibleUnit = true;
            this.dtgLTUUpperLevel.WidthLabel = 140;
            this.dtgLTUUpperLevel.WidthUnit = 110;
            this.dtgLTUUpperLevel.WordWrap = true;
            // 
            // dtgLTULowerLevel
            // 
            this.dtgLTULowerLevel.AcceptsReturn = false;
            this.dtgLTULowerLevel.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTULowerLevel.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLTULowerLevel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLTULowerLevel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLTULowerLevel.AutoSize = true;
            this.dtgLTULowerLevel.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLTULowerLevel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLTULowerLevel.CaptionLabel = "EASYSETUP_LOWERLEVEL";
            this.dtgLTULowerLevel.CaptionUnit = "";
            this.dtgLTULowerLevel.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLTULowerLevel.CycleTimeText = 0;
            this.dtgLTULowerLevel.CycleTimeUnit = 0;
            this.dtgLTULowerLevel.HideSelection = true;
            this.dtgLTULowerLevel.LabelTextId = "EASYSETUP_LOWERLEVEL";
            this.dtgLTULowerLevel.LeftLabel = 0;
            this.dtgLTULowerLevel.LeftText = 170;
            this.dtgLTULowerLevel.LeftUnit = 376;
            this.dtgLTULowerLevel.Lines = new string[0];
            this.dtgLTULowerLevel.Location = new System.Drawing.Point(6, 99);
            this.dtgLTULowerLevel.Margin = new System.Windows.Forms.Padding(0);
            this.dtgLTULowerLevel.MaxLength = 32767;
            this.dtgLTULowerLevel.MaxLimt = "";
            this.dtgLTULowerLevel.MinLimt = "";
            this.dtgLTULowerLevel.Multiline = false;
            this.dtgLTULowerLevel.Name = "dtgLTULowerLevel";
            this.dtgLTULowerLevel.ObjectNameDispVal = "";
            this.dtgLTULowerLevel.ObjectNameText = "LowerLevel";
            this.dtgLTULowerLevel.ObjectNameUnit = "HeightUnit";
            this.dtgLTULowerLevel.PasswordChar = '\0';
            this.dtgLTULowerLevel.ReadOnly = false;
            this.dtgLTULowerLevel.RegisterStatusText = false;
            this.dtgLTULowerLevel.RegisterStatusUnit = false;
            this.dtgLTULowerLevel.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLTULowerLevel.SetIcon = ParameterIcon.None;
            this.dtgLTULowerLevel.SetPrecision = 4;
            this.dtgLTULowerLevel.ShowIcon = false;
            this.dtgLTULowerLevel.Size = new System.Drawing.Size(487, 20);
            this.dtgLTULowerLevel.SuppressResize = true;
            this.dtgLTULowerLevel.TabIndex = 6;
            this.dtgLTULowerLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLTULowerLevel.TextWidth = 200;
            this.dtgLTULowerLevel.ToolTipIcon = null;
            this.dtgLTULowerLevel.ToolTipText = "EASYSETUP_LWR_LVL_TLP";
            this.dtgLTULowerLevel.UnitTextId = "";
            this.dtgLTULowerLevel.UseSystemPasswordChar = false;
            this.dtgLTULowerLevel.VisibleLabel = true;
            this.dtgLTULowerLevel.VisibleUnit = true;
            this.dtgLTULowerLevel.WidthLabel = 140;
            this.dtgLTULowerLevel.WidthUnit = 110;
            this.dtgLTULowerLevel.WordWrap = true;
            // 
            // txt26MeasSpan
            // 
            this.txt26MeasSpan.AcceptsReturn = false;
            this.txt26MeasSpan.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txt26MeasSpan.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txt26MeasSpan.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txt26MeasSpan.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txt26MeasSpan.AutoSize = true;
            this.txt26MeasSpan.BackColorControl = System.Drawing.SystemColors.Window;
            this.txt26MeasSpan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txt26MeasSpan.CaptionLabel = "ESTP_MEAS_SPAN";
            this.txt26MeasSpan.CaptionUnit = null;
            this.txt26MeasSpan.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txt26MeasSpan.CycleTimeText = 0;
            this.txt26MeasSpan.CycleTimeUnit = 0;
            this.txt26MeasSpan.HideSelection = true;
            this.txt26MeasSpan.LabelTextId = "ESTP_MEAS_SPAN";
            this.txt26MeasSpan.LeftLabel = 0;
            this.txt26MeasSpan.LeftText = 170;
            this.txt26MeasSpan.LeftUnit = 376;
            this.txt26MeasSpan.Lines = new string[0];
            this.txt26MeasSpan.Location = new System.Drawing.Point(6, 180);
            this.txt26MeasSpan.Margin = new System.Windows.Forms.Padding(0);
            this.txt26MeasSpan.MaxLength = 32767;
            this.txt26MeasSpan.MaxLimt = "";
            this.txt26MeasSpan.MinLimt = "";
            this.txt26MeasSpan.Multiline = false;
            this.txt26MeasSpan.Name = "txt26MeasSpan";
            this.txt26MeasSpan.ObjectNameDispVal = "";
            this.txt26MeasSpan.ObjectNameText = "PT_MinimumSpan";
            this.txt26MeasSpan.ObjectNameUnit = "HeightUnit";
            this.txt26MeasSpan.PasswordChar = '\0';
            this.txt26MeasSpan.ReadOnly = true;
            this.txt26MeasSpan.RegisterStatusText = false;
            this.txt26MeasSpan.RegisterStatusUnit = false;
            this.txt26MeasSpan.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt26MeasSpan.SetIcon = ParameterIcon.None;
            this.txt26MeasSpan.SetPrecision = 4;
            this.txt26MeasSpan.ShowIcon = true;
            this.txt26MeasSpan.Size = new System.Drawing.Size(487, 20);
            this.txt26MeasSpan.SuppressResize = true;
            this.txt26MeasSpan.TabIndex = 4;
            this.txt26MeasSpan.TabStop = false;
            this.txt26MeasSpan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt26MeasSpan.TextWidth = 200;
            this.txt26MeasSpan.ToolTipIcon = null;
            this.txt26MeasSpan.ToolTipText = "EASYSETUP_MEAS_SPAN_TLP";
            this.txt26MeasSpan.UnitTextId = "";
            this.txt26MeasSpan.UseSystemPasswordChar = false;
            this.txt26MeasSpan.VisibleLabel = true;
            this.txt26MeasSpan.VisibleUnit = true;
            this.txt26MeasSpan.WidthLabel = 140;
            this.txt26MeasSpan.WidthUnit = 110;
            this.txt26MeasSpan.WordWrap = true;
            // 
            // cboFillingFluidRS
            // 
            this.cboFillingFluidRS.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboFillingFluidRS.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboFillingFluidRS.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFillingFluidRS.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFillingFluidRS.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboFillingFluidRS.CaptionLabel = "EASYSETUP_FILLINGFLUIDRS";
            this.cboFillingFluidRS.CaptionUnit = null;
            this.cboFillingFluidRS.ComboWidth = 216;
            this.cboFillingFluidRS.CycleTimeCombo = 0;
            this.cboFillingFluidRS.DataSource = null;
            this.cboFillingFluidRS.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboFillingFluidRS.DropDownHeight = 106;
            this.cboFillingFluidRS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFillingFluidRS.DropDownWidth = 200;
            this.cboFillingFluidRS.Editable = true;
            this.cboFillingFluidRS.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboFillingFluidRS.FormatInfo = null;
            this.cboFillingFluidRS.FormattingEnabled = true;
            this.cboFillingFluidRS.IntegralHeight = true;
            this.cboFillingFluidRS.ItemHeight = 13;
            this.cboFillingFluidRS.LabelTextId = "EASYSETUP_FILLINGFLUIDRS";
            this.cboFillingFluidRS.LeftCombo = 170;
            this.cboFillingFluidRS.LeftLabel = 0;
            this.cboFillingFluidRS.LeftUnit = 392;
            this.cboFillingFluidRS.Location = new System.Drawing.Point(6, 207);
            this.cboFillingFluidRS.Margin = new System.Windows.Forms.Padding(0);
            this.cboFillingFluidRS.MaxDropDownItems = 8;
            this.cboFillingFluidRS.MaxLength = 0;
            this.cboFillingFluidRS.Name = "cboFillingFluidRS";
            this.cboFillingFluidRS.ObjectNameCombo = "FillingFluidRemoteSeals";
            this.cboFillingFluidRS.ObjectNameUnit = "";
            this.cboFillingFluidRS.RegisterStatusCombo = false;
            this.cboFillingFluidRS.RegisterStatusUnit = false;
            this.cboFillingFluidRS.SelectedIndex = -1;
            this.cboFillingFluidRS.SelectedItem = null;
            this.cboFillingFluidRS.SelectedValue = null;
            this.cboFillingFluidRS.SetIcon = ComboParameterIcon.None;
            this.cboFillingFluidRS.ShowIcon = true;
            this.cboFillingFluidRS.Size = new System.Drawing.Size(413, 21);
            this.cboFillingFluidRS.Sorted = false;
            this.cboFillingFluidRS.SuppressResize = true;
            this.cboFillingFluidRS.TabIndex = 9;
            this.cboFillingFluidRS.ToolTipIcon = null;
            this.cboFillingFluidRS.ToolTipText = "EASYSETUP_FILLINGFLUIDRS";
            this.cboFillingFluidRS.UnitTextId = "";
            this.cboFillingFluidRS.VisibleLabel = true;
            this.cboFillingFluidRS.VisibleUnit = true;
            this.cboFillingFluidRS.WidthLabel = 140;
            this.cboFillingFluidRS.WidthUnit = 20;
            // 
            // grpTransmitterValues
            // 
            this.grpTransmitterValues.BackColor = System.Drawing.Color.Transparent;
            this.grpTransmitterValues.Controls.Add(this.txt26Span);
            this.grpTransmitterValues.Controls.Add(this.txt26LowerValue);
            this.grpTransmitterValues.Controls.Add(this.txt26UpperValue);
            this.grpTransmitterValues.Location = new System.Drawing.Point(271, 367);
            this.grpTransmitterValues.Margin = new System.Windows.Forms.Padding(0);
            this.grpTransmitterValues.Name = "grpTransmitterValues";
            this.grpTransmitterValues.Padding = new System.Windows.Forms.Padding(0);
            this.grpTransmitterValues.Size = new System.Drawing.Size(530, 93);
            this.grpTransmitterValues.TabIndex = 17;
            this.grpTransmitterValues.TabStop = false;
            this.grpTransmitterValues.Text = "EASYSETUP_TRANSMITTERVALUES";
            // 
            // txt26Span
            // 
            this.txt26Span.AcceptsReturn = false;
            this.txt26Span.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txt26Span.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txt26Span.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txt26Span.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txt26Span.AutoSize = true;
            this.txt26Span.BackColorControl = System.Drawing.SystemColors.Window;
            this.txt26Span.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txt26Span.CaptionLabel = "EASYSETUP_SPAN";
            this.txt26Span.CaptionUnit = "";
            this.txt26Span.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txt26Span.CycleTimeText = 0;
            this.txt26Span.CycleTimeUnit = 0;
            this.txt26Span.HideSelection = true;
            this.txt26Span.LabelTextId = "EASYSETUP_SPAN";
            this.txt26Span.LeftLabel = 0;
            this.txt26Span.LeftText = 170;
            this.txt26Span.LeftUnit = 376;
            this.txt26Span.Lines = new string[0];
            this.txt26Span.Location = new System.Drawing.Point(6, 65);
            this.txt26Span.Margin = new System.Windows.Forms.Padding(0);
            this.txt26Span.MaxLength = 32767;
            this.txt26Span.MaxLimt = "";
            this.txt26Span.MinLimt = "";
            this.txt26Span.Multiline = false;
            this.txt26Span.Name = "txt26Span";
            this.txt26Span.ObjectNameDispVal = "";
            this.txt26Span.ObjectNameText = "PT_MinimumSpan";
            this.txt26Span.ObjectNameUnit = "PT__SECONDARY_VALUE_1_UNIT";
            this.txt26Span.PasswordChar = '\0';
            this.txt26Span.ReadOnly = true;
            this.txt26Span.RegisterStatusText = false;
            this.txt26Span.RegisterStatusUnit = false;
            this.txt26Span.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt26Span.SetIcon = ParameterIcon.None;
            this.txt26Span.SetPrecision = 4;
            this.txt26Span.ShowIcon = false;
            this.txt26Span.Size = new System.Drawing.Size(467, 20);
            this.txt26Span.SuppressResize = true;
            this.txt26Span.TabIndex = 2;
            this.txt26Span.TabStop = false;
            this.txt26Span.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt26Span.TextWidth = 200;
            this.txt26Span.ToolTipIcon = null;
            this.txt26Span.ToolTipText = "EASYSETUP_SPAN_TLP";
            this.txt26Span.UnitTextId = "";
            this.txt26Span.UseSystemPasswordChar = false;
            this.txt26Span.VisibleLabel = true;
            this.txt26Span.VisibleUnit = true;
            this.txt26Span.WidthLabel = 140;
            this.txt26Span.WidthUnit = 90;
            this.txt26Span.WordWrap = true;
            // 
            // txt26LowerValue
            // 
            this.txt26LowerValue.AcceptsReturn = false;
            this.txt26LowerValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txt26LowerValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txt26LowerValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txt26LowerValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txt26LowerValue.AutoSize = true;
            this.txt26LowerValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txt26LowerValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txt26LowerValue.CaptionLabel = "EASYSETUP_LOWERRANGEVALUE";
            this.txt26LowerValue.CaptionUnit = "";
            this.txt26LowerValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txt26LowerValue.CycleTimeText = 0;
            this.txt26LowerValue.CycleTimeUnit = 0;
            this.txt26LowerValue.HideSelection = true;
            this.txt26LowerValue.LabelTextId = "EASYSETUP_LOWERRANGEVALUE";
            this.txt26LowerValue.LeftLabel = 0;
            this.txt26LowerValue.LeftText = 170;
            this.txt26LowerValue.LeftUnit = 376;
            this.txt26LowerValue.Lines = new string[0];
            this.txt26LowerValue.Location = new System.Drawing.Point(6, 13);
            this.txt26LowerValue.Margin = new System.Windows.Forms.Padding(0);
            this.txt26LowerValue.MaxLength = 32767;
            this.txt26LowerValue.MaxLimt = "";
            this.txt26LowerValue.MinLimt = "";
            this.txt26LowerValue.Multiline = false;
            this.txt26LowerValue.Name = "txt26LowerValue";
            this.txt26LowerValue.ObjectNameDispVal = "";
            this.txt26LowerValue.ObjectNameText = "LowerRangeTemp";
            this.txt26LowerValue.ObjectNameUnit = "PT__SECONDARY_VALUE_1_UNIT";
            this.txt26LowerValue.PasswordChar = '\0';
            this.txt26LowerValue.ReadOnly = true;
            this.txt26LowerValue.RegisterStatusText = false;
            this.txt26LowerValue.RegisterStatusUnit = false;
            this.txt26LowerValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt26LowerValue.SetIcon = ParameterIcon.None;
            this.txt26LowerValue.SetPrecision = 4;
            this.txt26LowerValue.ShowIcon = false;
            this.txt26LowerValue.Size = new System.Drawing.Size(467, 20);
            this.txt26LowerValue.SuppressResize = true;
            this.txt26LowerValue.TabIndex = 2;
            this.txt26LowerValue.TabStop = false;
            this.txt26LowerValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt26LowerValue.TextWidth = 200;
            this.txt26LowerValue.ToolTipIcon = null;
            this.txt26LowerValue.ToolTipText = "EASYSETUP_LWR_RNG_VAL";
            this.txt26LowerValue.UnitTextId = "";
            this.txt26LowerValue.UseSystemPasswordChar = false;
            this.txt26LowerValue.VisibleLabel = true;
            this.txt26LowerValue.VisibleUnit = true;
            this.txt26LowerValue.WidthLabel = 140;
            this.txt26LowerValue.WidthUnit = 90;
            this.txt26LowerValue.WordWrap = true;
            // 
            // txt26UpperValue
            // 
            this.txt26UpperValue.AcceptsReturn = false;
            this.txt26UpperValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txt26UpperValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txt26UpperValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txt26UpperValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txt26UpperValue.AutoSize = true;
            this.txt26UpperValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txt26UpperValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txt26UpperValue.CaptionLabel = "EASYSETUP_UPPERRANGEVALUE";
            this.txt26UpperValue.CaptionUnit = "";
            this.txt26UpperValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txt26UpperValue.CycleTimeText = 0;
            this.txt26UpperValue.CycleTimeUnit = 0;
            this.txt26UpperValue.HideSelection = true;
            this.txt26UpperValue.LabelTextId = "EASYSETUP_UPPERRANGEVALUE";
            this.txt26UpperValue.LeftLabel = 0;
            this.txt26UpperValue.LeftText = 170;
            this.txt26UpperValue.LeftUnit = 376;
            this.txt26UpperValue.Lines = new string[0];
            this.txt26UpperValue.Location = new System.Drawing.Point(6, 40);
            this.txt26UpperValue.Margin = new System.Windows.Forms.Padding(0);
            this.txt26UpperValue.MaxLength = 32767;
            this.txt26UpperValue.MaxLimt = "";
            this.txt26UpperValue.MinLimt = "";
            this.txt26UpperValue.Multiline = false;
            this.txt26UpperValue.Name = "txt26UpperValue";
            this.txt26UpperValue.ObjectNameDispVal = "";
            this.txt26UpperValue.ObjectNameText = "UpperRangeTemp";
            this.txt26UpperValue.ObjectNameUnit = "PT__SECONDARY_VALUE_1_UNIT";
            this.txt26UpperValue.PasswordChar = '\0';
            this.txt26UpperValue.ReadOnly = true;
            this.txt26UpperValue.RegisterStatusText = false;
            this.txt26UpperValue.RegisterStatusUnit = false;
            this.txt26UpperValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txt26UpperValue.SetIcon = ParameterIcon.None;
            this.txt26UpperValue.SetPrecision = 4;
            this.txt26UpperValue.ShowIcon = false;
            this.txt26UpperValue.Size = new System.Drawing.Size(467, 20);
            this.txt26UpperValue.SuppressResize = true;
            this.txt26UpperValue.TabIndex = 2;
            this.txt26UpperValue.TabStop = false;
            this.txt26UpperValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt26UpperValue.TextWidth = 200;
            this.txt26UpperValue.ToolTipIcon = null;
            this.txt26UpperValue.ToolTipText = "EASYSETUP_UPR_RNG_VAL";
            this.txt26UpperValue.UnitTextId = "";
            this.txt26UpperValue.UseSystemPasswordChar = false;
            this.txt26UpperValue.VisibleLabel = true;
            this.txt26UpperValue.VisibleUnit = true;
            this.txt26UpperValue.WidthLabel = 140;
            this.txt26UpperValue.WidthUnit = 90;
            this.txt26UpperValue.WordWrap = true;
            // 
            // grpUnits
            // 
            this.grpUnits.BackColor = System.Drawing.Color.Transparent;
            this.grpUnits.Controls.Add(this.cboTemperature);
            this.grpUnits.Controls.Add(this.cboHigh);
            this.grpUnits.Controls.Add(this.cboDensity);
            this.grpUnits.Location = new System.Drawing.Point(271, 17);
            this.grpUnits.Margin = new System.Windows.Forms.Padding(0);
            this.grpUnits.Name = "grpUnits";
            this.grpUnits.Padding = new System.Windows.Forms.Padding(0);
            this.grpUnits.Size = new System.Drawing.Size(530, 106);
            this.grpUnits.TabIndex = 16;
            this.grpUnits.TabStop = false;
            this.grpUnits.Text = "EASYSETUP_UNITS";
            // 
            // cboTemperature
            // 
            this.cboTemperature.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboTemperature.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboTemperature.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTemperature.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTemperature.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboTemperature.CaptionLabel = "EASYSETUP_TEMPERATURE";
            this.cboTemperature.CaptionUnit = null;
            this.cboTemperature.ComboWidth = 213;
            this.cboTemperature.CycleTimeCombo = 0;
            this.cboTemperature.DataSource = null;
            this.cboTemperature.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboTemperature.DropDownHeight = 106;
            this.cboTemperature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemperature.DropDownWidth = 200;
            this.cboTemperature.Editable = true;
            this.cboTemperature.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboTemperature.FormatInfo = null;
            this.cboTemperature.FormattingEnabled = true;
            this.cboTemperature.IntegralHeight = true;
            this.cboTemperature.ItemHeight = 13;
            this.cboTemperature.LabelTextId = "EASYSETUP_TEMPERATURE";
            this.cboTemperature.LeftCombo = 170;
            this.cboTemperature.LeftLabel = 0;
            this.cboTemperature.LeftUnit = 389;
            this.cboTemperature.Location = new System.Drawing.Point(6, 74);
            this.cboTemperature.Margin = new System.Windows.Forms.Padding(0);
            this.cboTemperature.MaxDropDownItems = 8;
            this.cboTemperature.MaxLength = 0;
            this.cboTemperature.Name = "cboTemperature";
            this.cboTemperature.ObjectNameCombo = "TempUnit";
            this.cboTemperature.ObjectNameUnit = "";
            this.cboTemperature.RegisterStatusCombo = false;
            this.cboTemperature.RegisterStatusUnit = false;
            this.cboTemperature.SelectedIndex = -1;
            this.cboTemperature.SelectedItem = null;
            this.cboTemperature.SelectedValue = null;
            this.cboTemperature.SetIcon = ComboParameterIcon.None;
            this.cboTemperature.ShowIcon = false;
            this.cboTemperature.Size = new System.Drawing.Size(405, 21);
            this.cboTemperature.Sorted = false;
            this.cboTemperature.SuppressResize = true;
            this.cboTemperature.TabIndex = 2;
            this.cboTemperature.ToolTipIcon = null;
            this.cboTemperature.ToolTipText = "EASYSETUP_TEMP_TLP";
            this.cboTemperature.UnitTextId = "";
            this.cboTemperature.VisibleLabel = true;
            this.cboTemperature.VisibleUnit = true;
            this.cboTemperature.WidthLabel = 140;
            this.cboTemperature.WidthUnit = 15;
            // 
            // cboHigh
            // 
            this.cboHigh.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboHigh.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboHigh.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboHigh.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboHigh.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboHigh.CaptionLabel = "EASYSETUP_HIGHT";
            this.cboHigh.CaptionUnit = null;
            this.cboHigh.ComboWidth = 213;
            this.cboHigh.CycleTimeCombo = 0;
            this.cboHigh.DataSource = null;
            this.cboHigh.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboHigh.DropDownHeight = 106;
            this.cboHigh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHigh.DropDownWidth = 200;
            this.cboHigh.Editable = true;
            this.cboHigh.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboHigh.FormatInfo = null;
            this.cboHigh.FormattingEnabled = true;
            this.cboHigh.IntegralHeight = true;
            this.cboHigh.ItemHeight = 13;
            this.cboHigh.LabelTextId = "EASYSETUP_HIGH";
            this.cboHigh.LeftCombo = 170;
            this.cboHigh.LeftLabel = 0;
            this.cboHigh.LeftUnit = 389;
            this.cboHigh.Location = new System.Drawing.Point(6, 46);
            this.cboHigh.Margin = new System.Windows.Forms.Padding(0);
            this.cboHigh.MaxDropDownItems = 8;
            this.cboHigh.MaxLength = 0;
            this.cboHigh.Name = "cboHigh";
            this.cboHigh.ObjectNameCombo = "HeightUnit";
            this.cboHigh.ObjectNameUnit = "";
            this.cboHigh.RegisterStatusCombo = false;
            this.cboHigh.RegisterStatusUnit = false;
            this.cboHigh.SelectedIndex = -1;
            this.cboHigh.SelectedItem = null;
            this.cboHigh.SelectedValue = null;
            this.cboHigh.SetIcon = ComboParameterIcon.None;
            this.cboHigh.ShowIcon = false;
            this.cboHigh.Size = new System.Drawing.Size(405, 21);
            this.cboHigh.Sorted = false;
            this.cboHigh.SuppressResize = true;
            this.cboHigh.TabIndex = 1;
            this.cboHigh.ToolTipIcon = null;
            this.cboHigh.ToolTipText = "EASYSETUP_HEIGHT_TLP";
            this.cboHigh.UnitTextId = "";
            this.cboHigh.VisibleLabel = true;
            this.cboHigh.VisibleUnit = true;
            this.cboHigh.WidthLabel = 140;
            this.cboHigh.WidthUnit = 15;
            // 
            // cboDensity
            // 
            this.cboDensity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDensity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDensity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboDensity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDensity.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDensity.CaptionLabel = "EASYSETUP_DENSITY";
            this.cboDensity.CaptionUnit = null;
            this.cboDensity.ComboWidth = 213;
            this.cboDensity.CycleTimeCombo = 0;
            this.cboDensity.DataSource = null;
            this.cboDensity.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDensity.DropDownHeight = 106;
            this.cboDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDensity.DropDownWidth = 200;
            this.cboDensity.Editable = true;
            this.cboDensity.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDensity.FormatInfo = null;
            this.cboDensity.FormattingEnabled = true;
            this.cboDensity.IntegralHeight = true;
            this.cboDensity.ItemHeight = 13;
            this.cboDensity.LabelTextId = "EASYSETUP_DENSITY";
            this.cboDensity.LeftCombo = 170;
            this.cboDensity.LeftLabel = 0;
            this.cboDensity.LeftUnit = 389;
            this.cboDensity.Location = new System.Drawing.Point(6, 18);
            this.cboDensity.Margin = new System.Windows.Forms.Padding(0);
            this.cboDensity.MaxDropDownItems = 8;
            this.cboDensity.MaxLength = 0;
            this.cboDensity.Name = "cboDensity";
            this.cboDensity.ObjectNameCombo = "DensityUnit";
            this.cboDensity.ObjectNameUnit = "";
            this.cboDensity.RegisterStatusCombo = false;
            this.cboDensity.RegisterStatusUnit = false;
            this.cboDensity.SelectedIndex = -1;
            this.cboDensity.SelectedItem = null;
            this.cboDensity.SelectedValue = null;
            this.cboDensity.SetIcon = ComboParameterIcon.None;
            this.cboDensity.ShowIcon = false;
            this.cboDensity.Size = new System.Drawing.Size(405, 21);
            this.cboDensity.Sorted = false;
            this.cboDensity.SuppressResize = true;
            this.cboDensity.TabIndex = 0;
            this.cboDensity.ToolTipIcon = null;
            this.cboDensity.ToolTipText = "EASYSETUP_DENSITY_TLP";
            this.cboDensity.UnitTextId = "";
            this.cboDensity.VisibleLabel = true;
            this.cboDensity.VisibleUnit = true;
            this.cboDensity.WidthLabel = 140;
            this.cboDensity.WidthUnit = 15;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(0, 0);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(31, 19);
            this.dtgCtrlItemHandler1.TabIndex = 15;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // MeasuringTaskStep5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Name = "MeasuringTaskStep5";
            this.Size = new System.Drawing.Size(810, 627);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.grpOutputScaling.ResumeLayout(false);
            this.grpOutputScaling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.grpProcess.ResumeLayout(false);
            this.grpProcess.PerformLayout();
            this.grpTransmitterValues.ResumeLayout(false);
            this.grpTransmitterValues.PerformLayout();
            this.grpUnits.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
