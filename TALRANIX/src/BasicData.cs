/*
 * Hosts the basic-data step of a guided setup as a COM-visible Windows Forms control, driven by a
 * DTM host through IDtmActiveXControl, IView and IResource. Init takes the always-view and applet
 * item manager from the host, applies localized texts and task images, registers this view and
 * starts the form, then UpdateDisplay limits the measuring-task choices by module type.
 * SetAppletItemManagRef builds the DTGSVItems wrapper that GetObjectValue and PutObjectValue use
 * for each device read or write; each read or write registers the item, uses it and unregisters
 * it. The editable controls carry device object names and are tied to the host through
 * dtgCtrlItemHandler1, so their values flow without code here. NextClickedinEasySetup turns the
 * chosen measuring task into the next step index, and Destroy and PrepareToRelease both end in
 * Cleanup, which does its work only once.
 */
using System;
using DRAVEVIO.DTM500.Library;
using SYDENIX;
using Jigfdt.Fdt100;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
namespace TALRANIX
{
    public sealed class BasicData : System.Windows.Forms.UserControl,
                        DRAVEVIO.DTM500.Library.IView,
                       Jigfdt.Fdt100.IDtmActiveXControl,
                       DRAVEVIO.DTM500.Library.IResource, DRAVEVIO.DTM500.Library.IContextHelp
    {
        #region "Private Variables"
        // Instance variables
        private DTGSVItems objSvItems;
        /// <summary>
        /// Built in ApplyResources and UpdateDisplay as " - " followed by the localized online
        /// text, and appended to the window title.
        /// </summary>
        private string strConnectState;
        private string strSeparator;
        private string strBasicData;
        private IFDTManagerCallback objFDTManagerRef = null;
        private IAlwaysView objAlwaysView = null;
        private IDlg objDlg = null;
        /// <summary>
        /// Kept by Init so that NotifyChanged and PrepareToRelease can close this control through
        /// objSvItems.CloseActivex.
        /// </summary>
        private string strInvokeID;
        /// <summary>
        /// Set by Cleanup once it has run, so a second Destroy or PrepareToRelease returns without
        /// touching the released objects.
        /// </summary>
        private bool blnDisposed = false;
        private IDlgHelp objHelp = null;
        private IView objIView = null;
        private IAppletItemManager objAppManager = null;
        /// <summary>
        /// Flips on each NextClickedinEasySetup call: true after a call that did the work, false
        /// after the next call, which does nothing. Calls one, two and three therefore work, skip
        /// and work.
        /// </summary>
        private bool blnMovedToNextScreen = false;
        /// <summary>
        /// Set only through IResource.IsLaunchedFromEasySetUp; when true, PrepareToRelease also
        /// closes the control before cleanup.
        /// </summary>
        bool IsLaunchedfromEasySetup;
        private IContainer components;
        /// <summary>
        /// Holds one picture per measuring task, in the order AddImages adds them, so a combo value
        /// can be used directly as the image index.
        /// </summary>
        private ImageList measuringTaskImages;
        private TableLayoutPanel tableLayoutPanel3;
        private Panel panel3;
        private Label lblWindowName;
        private Label label2;
        private Panel panel5;
        private GroupBox grpProcess;
        private DTGLblCmbUnit cboMeasuringTask;
        private GroupBox grpConfiguration;
        private DTGLblCmbUnit cboPressureUnit;
        private DTGLabelTextUnit txtDamping;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private PictureBox measuringTask;
        /// <summary>
        /// Title used in error messages and traces; ApplyResources and UpdateDisplay replace it
        /// with the localized setup and basic-data names.
        /// </summary>
        private string strComponentName = "Easy Setup - BasicData";
        #endregion

        /// <summary>
        /// Only the designer controls and the help object are built here; the host references
        /// arrive later through Init and SetAppletItemManagRef.
        /// </summary>
        public BasicData()
        {
            InitializeComponent();
            objHelp = new DlgHelp();
            this.HelpRequested += new HelpEventHandler(this.onHelpRequested);
            this.Focus();
        }

        /// <summary>
        /// Registration to the Components
        /// </summary>
        [
            ComVisible(false),
            ComRegisterFunction()
        ]
        private static void RegisterFunction(Type type)
        {
            // Reflection Registry for ActiveX Control    
            try
            {
                // Runs during COM registration of the assembly and adds keys under this class's
                // CLSID so that containers list it as an ActiveX control. A SecurityException ends
                // the step quietly, leaving only the keys written so far.
                using (RegistryKey key =
                Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true))
                {

                    // [HKEY_CLASSES_ROOT\ClassID\Implemented Categories] - Implemented Categories. Category ID of 
                    // .NET Control Category GUID is as {40FC6ED4-2438-11CF-A3DB-080036F12502}
                    key.CreateSubKey("Control").Close();
                    key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}").Close();

                    // [HKEY_CLASSES_ROOT\CLSID\{Control CLSID}\MiscStatus] - Setting Status bitflag.
                    using (RegistryKey subKey = key.CreateSubKey("MiscStatus"))
                    {
                        subKey.SetValue("", "131457");
                    }

                    // [HKEY_CLASSES_ROOT\CLSID\{Control CLSID}\TypeLib] - Type Library ID
                    using (RegistryKey subKey = key.CreateSubKey("TypeLib"))
                    {
                        subKey.SetValue("",
                            Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }

                    // [HKEY_CLASSES_ROOT\CLSID\{Control CLSID}\Version] - Version of ControlAssembly
                    System.Globalization.CultureInfo info = System.Globalization.CultureInfo.InvariantCulture;
                    Version version = type.Assembly.GetName().Version;
                    using (RegistryKey subKey = key.CreateSubKey("Version"))
                    {
                        subKey.SetValue("", version.Major.ToString(info) + "." +
                            version.Minor.ToString(info));
                    }
                }
            }
            catch (System.Security.SecurityException)
            {
                //No Implementation
            }
        }

        /// <summary>
        /// proper un-registration logic for our ActiveX control 
        /// </summary>
        [
            ComVisible(false),
            ComUnregisterFunction()
        ]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID subtree. The ArgumentException raised when the key is
                // already gone is ignored, so a repeated unregistration does nothing.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                //No Implementation
            }
            catch (System.ArgumentException)
            {
                //No Implementation
            }
        }
        #region "Private Methods"
        /// <summary>
        /// Addimages method
        /// </summary>
        private void AddImages()
        {
            // Loads the eight task images in a fixed order: position n must match measuring-task
            // combo value n, because cboMeasuringTask_SelectedIndexChanged indexes this list with
            // that value. If objAlwaysView is null, the NullReferenceException is logged and the
            // list stays empty or partly filled.
            try
            {
                measuringTaskImages.Images.Add((Image)objAlwaysView.LoadResImage("DiffPress"));
                measuringTaskImages.Images.Add((Image)objAlwaysView.LoadResImage("FlowMeas"));
                measuringTaskImages.Images.Add((Image)objAlwaysView.LoadResImage("LevelMeasWCalc"));
                measuringTaskImages.Images.Add((Image)objAlwaysView.LoadResImage("LevelOpenWoRSeal"));
                measuringTaskImages.Images.Add((Image)objAlwaysView.LoadResImage("LevelWoRSeal"));
                measuringTaskImages.Images.Add((Image)objAlwaysView.LoadResImage("LevelW1RSeal"));
                measuringTaskImages.Images.Add((Image)objAlwaysView.LoadResImage("LevelW2RSeal"));
                measuringTaskImages.Images.Add((Image)objAlwaysView.LoadResImage("StrDrmLevelMeas"));
                // Sizes the list to the picture box, 252 by 230 from the designer, so each image
                // fills the frame instead of the designer default of 16 by 16 (an image list holds at most
                // 256 by 256, which a box scaled to a larger font exceeds).
                measuringTaskImages.ImageSize = new Size(Math.Min(measuringTask.Width, 256), Math.Min(measuringTask.Height, 256));
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, ex.Message);
            }
        }

        /// <summary>
        /// Applies the localized texts and the images to the controls.
        /// </summary>
        private void ApplyResources()
        {
            // Called from Init right after objAlwaysView is fetched. It does nothing when the
            // always-view is missing, so every text and image depends on that reference.
            int labelwidth = 280;
            if (objAlwaysView != null)
            {
                cboPressureUnit.ComboWidth = labelwidth;
                cboMeasuringTask.ComboWidth = labelwidth;

                strConnectState = " - " + objAlwaysView.LoadResString("DTM_ONLINE");
                cboMeasuringTask.ComboWidth = labelwidth;
                cboPressureUnit.ComboWidth = labelwidth;

                strBasicData = objAlwaysView.LoadResString("EASYSETUP_BASICDATA");
                strSeparator = objAlwaysView.LoadResString("DTM_SEPERATOR");

                // Title reads as the setup name, separator, basic-data name and the " - online"
                // suffix; UpdateDisplay later rewrites it with the menu text in place of the setup
                // name.
                lblWindowName.Text = objAlwaysView.LoadResString("DTM_EASYSETUP") + strSeparator + strBasicData + strConnectState;
                grpConfiguration.Text = objAlwaysView.LoadResString("EASYSETUP_CONFIGURATION");
                grpProcess.Text = objAlwaysView.LoadResString("EASYSETUP_PROCESS");
                strComponentName = objAlwaysView.LoadResString("DTM_EASYSETUP") + " - " + strBasicData;
                // The only place images are loaded, so the image list is filled once per Init.
                AddImages();
            }
        }

        /// <summary>
        /// Method to update the Resources on the control like texts, values on connect.
        /// </summary>
        private void UpdateDisplay()
        {
            // Init runs this on the control's UI thread, through BeginInvoke when needed. Along
            // with the texts, it writes the measuring-task limit array, which depends on the
            // module type.
            if (objAlwaysView != null)
            {
                strConnectState = " - " + objAlwaysView.LoadResString("DTM_ONLINE");

                strBasicData = objAlwaysView.LoadResString("EASYSETUP_BASICDATA");
                strSeparator = objAlwaysView.LoadResString("DTM_SEPERATOR");

                lblWindowName.Text = objAlwaysView.LoadResString("DTM_EASYSETUP_MENU") + strSeparator + strBasicData + strConnectState;
                grpConfiguration.Text = objAlwaysView.LoadResString("EASYSETUP_CONFIGURATION");
                grpProcess.Text = objAlwaysView.LoadResString("EASYSETUP_PROCESS");

                strComponentName = objAlwaysView.LoadResString("DTM_EASYSETUP") + " - " + strBasicData;

                cboMeasuringTask.ComboWidth = 280;
                cboPressureUnit.ComboWidth = 280;
                txtDamping.TextWidth = 280;

                // One flag per measuring task, in combo order. Gas_Flow and Flow modules write all
                // eight as 1; every other module writes the second entry, which
                // NextClickedinEasySetup labels FlowMeasurement, as 0.
                int[] arrayLimited = new int[] { 1, 1, 1, 1, 1, 1, 1, 1 };
                if ((objAlwaysView.ModuleType == ModuleSensorType.Gas_Flow) ||
                    (objAlwaysView.ModuleType == ModuleSensorType.Flow))
                {
                    // FillComboValue writes the same object with all ones during
                    // SetAppletItemManagRef, so whichever of the two runs last decides the limits.
                    PutObjectValue("&&ObjectLimit&&MeasuringTask", arrayLimited, DataTypeId.DTMIntArray, false);
                }
                else
                {
                    arrayLimited = new int[] { 1, 0, 1, 1, 1, 1, 1, 1 };
                    PutObjectValue("&&ObjectLimit&&MeasuringTask", arrayLimited, DataTypeId.DTMIntArray, false);
                }
            }
        }
#endregion
        /// <summary>
        /// Images for Measuring Task 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboMeasuringTask_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A ComboValue of -1 means no selection and keeps the current picture; otherwise
                // the value picks the image at the same position, so value 2 shows the third image
                // loaded in AddImages.
                if (cboMeasuringTask.ComboValue >= 0)
                {
                    measuringTask.Image = measuringTaskImages.Images[Convert.ToInt32(cboMeasuringTask.ComboValue)];
                }
            }
            catch (IndexOutOfRangeException ex)
            {
                if (objDlg != null)
                {
                    objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Fatal_Error, ex.Message + ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// This method called during cleanup phase for proper clean up.
        /// </summary>
        private void Cleanup()
        {
            // Order matters: the control handler and the view registration are released while
            // objSvItems still exists, and only then is the wrapper disposed and cleared. After
            // this, objAlwaysView is null, so the IResource text, icon and image getters return
            // null.
            try
            {
                if (blnDisposed == true)
                {
                    return;
                }
                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }

                if (objSvItems != null)
                {
                    // Takes this view off the applet item manager through the wrapper, before the
                    // wrapper itself is disposed.
                    objSvItems.AppletItemManager.fncUnRegisterView(this);
                    objSvItems.Dispose();
                    objSvItems = null;
                }

                objFDTManagerRef = null;
                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                blnDisposed = true;
            }
            catch (NullReferenceException exp)
            {
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Fatal_Error, exp.Message + exp.StackTrace);
            }
        }

        /// <summary>
        /// Always returns true, so this step of SetAppletItemManagRef only fails through an
        /// exception; the work is done by FillComboValue.
        /// </summary>
        private bool RegisterSVDObjects()
        {
            this.FillComboValue();
            return true;
        }

        /// <summary>
        /// Method to Fill all the ComboValues
        /// </summary>
        private void FillComboValue()
        { 
            // Allows all eight measuring tasks. UpdateDisplay may overwrite this with a
            // module-specific array.
            int[] arrayLimited = new int[] { 1, 1, 1, 1, 1, 1, 1, 1 };
            PutObjectValue("&&ObjectLimit&&MeasuringTask", arrayLimited, DataTypeId.DTMIntArray, false);
        }

        /// <summary>
        /// Shows the help file when help has been requested on this UI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Needs both objSvItems for the help file name and objAlwaysView for the country code,
            // so help works only after the host has set up this control.
            string strDestination = objSvItems.FetchHelpFileName();
            objHelp.ShowHelp(this, objAlwaysView.GetCountryCode, strDestination);
        }

        /// <summary>
        /// Reports a fatal error and logs the exception details.
        /// </summary>
        /// <param name="ex"></param>
        private void CloseOnError(Exception ex)
        {
            // Modal Message Box with "Attention" and the specified Text
            if (objDlg == null)
                objDlg = Dlg.GetInstance;
            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Serious_Error,
                objAlwaysView != null ? objAlwaysView.LoadResString("DTM_FATAL_ERROR") : ex.Message);
            // The user sees only the localized fatal-error text; the exception message and stack
            // trace go to the debug log.
            DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
        }

        #region "IResource Members"
        /// <summary>
        /// GetIconFromResource
        /// </summary>
        /// <param name="ResourceId"></param>
        /// <returns>Icon.</returns>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // Returns null before Init or after Cleanup, when no always-view is held; the two
            // getters below follow the same rule.
            if (objAlwaysView == null)
            {
                return null;
            }
            return (Icon)objAlwaysView.LoadResIcon(ResourceId);
        }

        /// <summary>
        /// GetImageFromResource
        /// </summary>
        /// <param name="ResourceId"></param>
        /// <returns>Image.</returns>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
            {
                return null;
            }
            return (Image)objAlwaysView.LoadResImage(ResourceId);
        }

        /// <summary>
        /// GetTextFromResource
        /// </summary>
        /// <param name="ResourceId"></param>
        /// <returns>Text.</returns>
        string IResource.GetTextFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
            {
                return null;
            }
            return objAlwaysView.LoadResString(ResourceId);
        }

        /// <summary>
        /// Only records the flag; PrepareToRelease reads it.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            this.IsLaunchedfromEasySetup = true;
        }


        bool IResource.IsLaunchedfromMDI
        {
            // The assigned value is ignored, and nothing in this control reads it.
            set { }
        }

        /// <summary>
        /// Maps the measuring-task value to the next step and to the shared level-GUI value. Values
        /// 0, 1 and 2 go to steps 3, 4 and 5. Values 3 to 7 go to step value + 3 with level value -
        /// 1 and also set EasySetupCalculationUpdate; for example, value 5 gives step 8 and level
        /// 4. A value outside 0 to 7 leaves NextControlIndex and the level unchanged, and IsError
        /// is never assigned.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
            if (this.blnMovedToNextScreen == false)
            {

                // ComboValue is converted with the host frame's culture so that the switch gets a
                // plain integer index.
                int value = Convert.ToInt32(this.cboMeasuringTask.ComboValue, objAlwaysView.CurrentFrameCulture);
                int linType = 0;
                switch (value)
                {
                    case 0: //DifferentialPressure
                        SYDENIX.Helper.EasySetupCurrentLevelGui = -1;
                        NextControlIndex = 3;
                        break;
                    case 1://FlowMeasurement
                        SYDENIX.Helper.EasySetupCurrentLevelGui = -1;
                        NextControlIndex = 4;
                        // Only flow measurement gives linType 10; every other case keeps 0, and
                        // linType is written only for flow modules.
                        linType = 10;
                        break;
                    case 2:
                        SYDENIX.Helper.EasySetupCurrentLevelGui = 1;
                        NextControlIndex = 5;
                        break;
                    case 3:
                        SYDENIX.Helper.EasySetupCurrentLevelGui = 2;
                        PutObjectValue("EasySetupCalculationUpdate", true, DataTypeId.DTMBool, false);
                        NextControlIndex = 6;
                        break;
                    case 4:
                        SYDENIX.Helper.EasySetupCurrentLevelGui = 3;
                        PutObjectValue("EasySetupCalculationUpdate", true, DataTypeId.DTMBool, false);
                        NextControlIndex = 7;
                        break;
                    case 5:
                        SYDENIX.Helper.EasySetupCurrentLevelGui = 4;
                        PutObjectValue("EasySetupCalculationUpdate", true, DataTypeId.DTMBool, false);
                        NextControlIndex = 8;
                        break;
                    case 6:
                        SYDENIX.Helper.EasySetupCurrentLevelGui = 5;
                        PutObjectValue("EasySetupCalculationUpdate", true, DataTypeId.DTMBool, false);
                        NextControlIndex = 9;
                        break;
                    case 7:
                        SYDENIX.Helper.EasySetupCurrentLevelGui = 6;
                        PutObjectValue("EasySetupCalculationUpdate", true, DataTypeId.DTMBool, false);
                        NextControlIndex = 10;
                        break;
                }

                // Writes the unit and damping chosen, then reads the unit chosen in cboPressureUnit,
                // which is bound to PT__SECONDARY_VALUE_1_UNIT, and copies it to the sensor unit,
                // whichever task was chosen.
                dtgCtrlItemHandler1.CommitDataChanges();
                object PressureUnitSp = GetObjectValue("PT__SECONDARY_VALUE_1_UNIT", DataTypeId.DTMEnueration, false);
                PutObjectValue("PT__SENSOR_UNIT", PressureUnitSp, DataTypeId.DTMEnueration, false);
                // For Gas_Flow and Flow modules, writes the linearization type and then starts the
                // Seq_Write_TransferFun sequence, so the sequence runs after the new type is in
                // place.
                if ((objAlwaysView.ModuleType == ModuleSensorType.Gas_Flow) ||
                    (objAlwaysView.ModuleType == ModuleSensorType.Flow))
                {
                    PutObjectValue("PT__LIN_TYPE", linType, DataTypeId.DTMEnueration, false);
                    objAlwaysView.StartSequence("Seq_Write_TransferFun");
                }

                // Marks the step as done, so the next call takes the else branch and only resets
                // the flag.
                blnMovedToNextScreen = true;
                IsLastControl = false;
            }
            else
            {
                blnMovedToNextScreen = false;
            }
        }


        /// <summary>
        /// Registers the item if needed, reads its current value and always unregisters it
        /// afterwards, even if it was registered before the call. With an empty name or no
        /// objSvItems, it returns a plain new object rather than null.
        /// </summary>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            object retValue = new object();
            try
            {
                if (!string.IsNullOrEmpty(objectName) && objSvItems != null)
                {
                    if (objSvItems.GetItemByName(objectName) == null)
                    {
                        objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Parameter);
                    }
                    retValue = objSvItems.GetItemCurrentValue(objectName);
                    objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Parameterize - Display", ex.Message);
            }
            return retValue;
        }


        /// <summary>
        /// Works like GetObjectValue for writes: it registers the item if needed, puts the value
        /// and unregisters it. The result starts as FAIL and becomes the PutItemValue result only
        /// when a write is attempted; the callers in this control ignore it.
        /// </summary>
        private DRAVEVIO.DTM500.Library.GeneralCodes PutObjectValue(string objectName, Object Value, DataTypeId dataType, bool blnShadow)
        {
            DRAVEVIO.DTM500.Library.GeneralCodes retValue = GeneralCodes.FAIL;
            try
            {
                if (!string.IsNullOrEmpty(objectName) && objSvItems != null)
                {
                    if (objSvItems.GetItemByName(objectName) == null)
                    {
                        objSvItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Parameter);
                    }
                    retValue = objSvItems.PutItemValue(objectName, Value);
                }
                objSvItems.UnRegister(objSvItems.GetItemByName(objectName));
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError("Parameterize - Display", ex.Message);
            }
            return retValue;
        }



        /// <summary>
        /// This method is called for performing AuditTrail parameters
        /// </summary>
        /// <param name="ParameterName"></param>
        /// <param name="ChangedFrom"></param>
        /// <param name="ChangedTo"></param>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {

            // Forwards the audit entry to the FDT manager reference set in Init.
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        /// <summary>
        /// This Method is default implementation for IResource.
        /// </summary>
        /// <param name="ObjectName"></param>
        /// <param name="ParameterState"></param>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        #endregion

        #region "IView Members"

        /// <summary>
        /// Destroy
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Cleanup's guard makes this a no-op when PrepareToRelease has already cleaned up, and
            // the host always gets OK.
            Cleanup();
            return ViewResult.SV_APPLET_RESULT_OK;
        }

        /// <summary>
        /// this function will be called to hide applet
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            // Nothing changes when hidden; the control stays registered and bound.
            return ViewResult.SV_APPLET_RESULT_OK;
        }

        /// <summary>
        /// INotifyChanged notifies any changes of IAppletitemHandles to the frontend or to the Applet itself
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A state-info of 0 is acknowledged without looking up the item.
                if (lStateInfo == 0)
                {
                    return ViewResult.SV_APPLET_RESULT_OK;
                }

                DTGSVItem currentItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                object val = objSvItems.GetItemCurrentValue(currentItem);
                if (currentItem == null)
                {
                    return ViewResult.SV_APPLET_RESULT_OK;
                }

                // Only the release items matter here. When either carries true, the control is
                // closed for the invoke ID saved in Init; all other items are ignored.
                switch (currentItem.ItemName)
                {
                    // Close the connection
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        bool stopConneciton = Convert.ToBoolean(val, objAlwaysView.CurrentFrameCulture);
                        if (stopConneciton)
                        {
                            objSvItems.CloseActivex(strInvokeID);
                        }
                        break;

                    default:
                        break;

                }
                    // Every path, including any caught exception, reports OK to the item manager;
                    // failures only reach the debug trace.
                    return ViewResult.SV_APPLET_RESULT_OK;
            }
            catch (Exception exp)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, exp.Message);
                return ViewResult.SV_APPLET_RESULT_OK;
            }
        }

        /// <summary>
        /// Used to reference to the IAppletItemManager from ActiveD.
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Creates the item wrapper bound to this view handle and runs three registrations in
            // order: the generic FDT items, the release-communication flag that NotifyChanged
            // watches, and the measuring-task limits. The first failure returns FAIL.
            try
            {
                ViewResult appView = ViewResult.SV_APPLET_RESULT_FAIL;
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                objDlg = Dlg.GetInstance;
                //All generic items i.e connection and user management
                if (!objSvItems.RegisterFDTItems())
                {
                    return appView;
                }

                //Objects specific to the Measurement
                if (objSvItems.Register(DataTypeId.DTMBool, "&&private&&PreparetoReleaseComm",
                                    false, DTGSVItemType.Parameter) == null)
                {
                    return appView;
                }
                // RegisterSVDObjects method is used to register Shadow object required for GUI controls
                if (!RegisterSVDObjects())
                {
                    return appView;
                }
                return ViewResult.SV_APPLET_RESULT_OK;
            }
            catch (NullReferenceException exp)
            {
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Fatal_Error, exp.Message + exp.StackTrace);
                return ViewResult.SV_APPLET_RESULT_FAIL;
            }
        }

        /// <summary>
        /// This function will be called to show applet
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            // Showing needs no extra work, because the texts and values are set up in Init.
            return ViewResult.SV_APPLET_RESULT_OK;
        }

        #endregion

        #region IDtmActiveXControl Members
        /// <summary>
        /// This Method is called from ActiveD to Launch this Active Control
        /// </summary>
        /// <param name="invokeId"></param>
        /// <param name="functionCall"></param>
        /// <param name="dtm"></param>
        /// <returns></returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Order of steps: fetch the always-view, apply texts and images, register the view,
            // hook the control handler, start the form and refresh the display. A false
            // registration returns early. A non-OK form start returns false only after
            // UpdateDisplay has been called or queued.
            try
            {
                objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnOperationStatus = false;
                IDTMStartAlwaysCallback objStartAlwaysRef = objFDTManagerRef.FetchStartAlwaysView();
                objAlwaysView = (IAlwaysView)objStartAlwaysRef;
                // Runs before the view is registered, so titles and images are in place before the
                // host shows the form.
                ApplyResources();
              
               
                //Registering this View
                objIView = this;
                blnOperationStatus = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                if (!blnOperationStatus)
                {
                    DebugTrace.LogError(strComponentName, "Returning since not registered.");
                    return false;
                }
                objAppManager = objFDTManagerRef.FetchAppletItemmanager();
                // Gives the handler the applet item manager, which it uses for the controls that
                // carry device object names.
                dtgCtrlItemHandler1.Register(objAppManager, this);
               
                GeneralCodes Operation = objAppManager.fncStartFormbyRef(ref objIView, "TALRANIX.BasicData");

                if (this.InvokeRequired == true)
                {
                    // When Init arrives on another thread, the display refresh is queued to the
                    // control's UI thread and may run after Init returns.
                    this.BeginInvoke(new MethodInvoker(UpdateDisplay));
                }
                else
                {
                    this.UpdateDisplay();
                }
                //On activex user control is failed to start
                if (Operation != GeneralCodes.OK)
                    return false;
                // Starts Write_PV_Bias_Reset only when the form has started with OK.
                objAlwaysView.StartSequence("Write_PV_Bias_Reset");
                strInvokeID = invokeId;
                if (this.InvokeRequired == false)
                {
                    // The size is set only on the UI thread; from another thread the control keeps
                    // its designer size.
                    this.Size = new Size(758, 644);
                }
                return true;
            }
            catch (Exception ex)
            {
                CloseOnError(ex);
                if (ex.InnerException == null)
                    throw;
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// This method is called from ActiveD during PrepareToRelease Phase
        /// </summary>
        /// <returns></returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // When launched from the setup, the control is first closed through objSvItems with
            // the saved invoke ID; cleanup always follows, and the host always gets true.
            if (IsLaunchedfromEasySetup)
            {
                objSvItems.CloseActivex(strInvokeID);
            }
            Cleanup();
            return true;
        }

        #endregion

        #region IContextHelp Members
        /// <summary>
        /// This method. returns the context help ID for integrated help
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                // Fixed help context ID for this screen.
                return 1048;
            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // objSvItems is disposed here only when it was not already released by Cleanup, and
            // only on an explicit dispose while the designer container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
                if (objSvItems != null)
                {
                    objSvItems.Dispose();
                    objSvItems = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.measuringTaskImages = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.grpProcess = new System.Windows.Forms.GroupBox();
            this.measuringTask = new System.Windows.Forms.PictureBox();
            this.cboMeasuringTask = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpConfiguration = new System.Windows.Forms.GroupBox();
            this.cboPressureUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtDamping = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.grpProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.measuringTask)).BeginInit();
            this.grpConfiguration.SuspendLayout();
            this.SuspendLayout();
            // 
            // measuringTaskImages
            // 
            this.measuringTaskImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.measuringTaskImages.ImageSize = new System.Drawing.Size(16, 16);
            this.measuringTaskImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoScroll = true;
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(498, 453);
            this.tableLayoutPanel3.TabIndex = 14;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lblWindowName);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(498, 25);
            this.panel3.TabIndex = 1;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(4, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(202, 17);
            this.lblWindowName.TabIndex = 1;
            this.lblWindowName.Text = "EASYSETUP_BASIC_DATA";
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
            this.panel5.Controls.Add(this.grpProcess);
            this.panel5.Controls.Add(this.grpConfiguration);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 29);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(498, 424);
            this.panel5.TabIndex = 7;
            // 
            // grpProcess
            // 
            this.grpProcess.BackColor = System.Drawing.Color.Transparent;
            this.grpProcess.Controls.Add(this.measuringTask);
            this.grpProcess.Controls.Add(this.cboMeasuringTask);
            this.grpProcess.Location = new System.Drawing.Point(18, 92);
            this.grpProcess.Margin = new System.Windows.Forms.Padding(0);
            this.grpProcess.Name = "grpProcess";
            this.grpProcess.Size = new System.Drawing.Size(472, 285);
            this.grpProcess.TabIndex = 4;
            this.grpProcess.TabStop = false;
            this.grpProcess.Text = "EASYSETUP_PROCESS";
            // 
            // measuringTask
            // 
            this.measuringTask.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.measuringTask.Location = new System.Drawing.Point(146, 43);
            this.measuringTask.Margin = new System.Windows.Forms.Padding(0);
            this.measuringTask.Name = "measuringTask";
            this.measuringTask.Size = new System.Drawing.Size(252, 230);
            this.measuringTask.TabIndex = 2;
            this.measuringTask.TabStop = false;
            // 
            // cboMeasuringTask
            // 
            this.cboMeasuringTask.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboMeasuringTask.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboMeasuringTask.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMeasuringTask.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMeasuringTask.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboMeasuringTask.CaptionLabel = "EASYSETUP_BASICDATA_MEASURINGTASK";
            this.cboMeasuringTask.CaptionUnit = null;
            this.cboMeasuringTask.ComboWidth = 213;
            this.cboMeasuringTask.CycleTimeCombo = 0;
            this.cboMeasuringTask.DataSource = null;
            this.cboMeasuringTask.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboMeasuringTask.DropDownHeight = 106;
            this.cboMeasuringTask.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMeasuringTask.DropDownWidth = 280;
            this.cboMeasuringTask.Editable = true;
            this.cboMeasuringTask.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboMeasuringTask.FormatInfo = null;
            this.cboMeasuringTask.FormattingEnabled = true;
            this.cboMeasuringTask.IntegralHeight = false;
            this.cboMeasuringTask.ItemHeight = 13;
            this.cboMeasuringTask.LabelTextId = "EASYSETUP_BASICDATA_MEASURINGTASK";
            this.cboMeasuringTask.LeftCombo = 140;
            this.cboMeasuringTask.LeftLabel = 0;
            this.cboMeasuringTask.LeftUnit = 359;
            this.cboMeasuringTask.Location = new System.Drawing.Point(6, 19);
            this.cboMeasuringTask.MaxDropDownItems = 8;
            this.cboMeasuringTask.MaxLength = 0;
            this.cboMeasuringTask.Name = "cboMeasuringTask";
            this.cboMeasuringTask.ObjectNameCombo = "MeasuringTask";
            this.cboMeasuringTask.ObjectNameUnit = "";
            this.cboMeasuringTask.RegisterStatusCombo = false;
            this.cboMeasuringTask.RegisterStatusUnit = false;
            this.cboMeasuringTask.SelectedIndex = -1;
            this.cboMeasuringTask.SelectedItem = null;
            this.cboMeasuringTask.SelectedValue = null;
            this.cboMeasuringTask.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboMeasuringTask.ShowIcon = false;
            this.cboMeasuringTask.Size = new System.Drawing.Size(392, 21);
            this.cboMeasuringTask.Sorted = false;
            this.cboMeasuringTask.SuppressResize = true;
            this.cboMeasuringTask.TabIndex = 2;
            this.cboMeasuringTask.ToolTipIcon = null;
            this.cboMeasuringTask.ToolTipText = "EASYSETUP_BASICDATA_MEASRTLP";
            this.cboMeasuringTask.UnitTextId = "";
            this.cboMeasuringTask.VisibleLabel = true;
            this.cboMeasuringTask.VisibleUnit = true;
            this.cboMeasuringTask.WidthLabel = 110;
            this.cboMeasuringTask.WidthUnit = 31;
            this.cboMeasuringTask.SelectedIndexChanged += new System.EventHandler(this.cboMeasuringTask_SelectedIndexChanged);
            // 
            // grpConfiguration
            // 
            this.grpConfiguration.BackColor = System.Drawing.Color.Transparent;
            this.grpConfiguration.Controls.Add(this.cboPressureUnit);
            this.grpConfiguration.Controls.Add(this.txtDamping);
            this.grpConfiguration.Location = new System.Drawing.Point(18, 11);
            this.grpConfiguration.Margin = new System.Windows.Forms.Padding(0);
            this.grpConfiguration.Name = "grpConfiguration";
            this.grpConfiguration.Padding = new System.Windows.Forms.Padding(0);
            this.grpConfiguration.Size = new System.Drawing.Size(472, 77);
            this.grpConfiguration.TabIndex = 3;
            this.grpConfiguration.TabStop = false;
            this.grpConfiguration.Text = "EASYSETUP_CONFIGURATION";
            // 
            // cboPressureUnit
            // 
            this.cboPressureUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboPressureUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboPressureUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPressureUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPressureUnit.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboPressureUnit.CaptionLabel = "EASYSETUP_BASICDATA_PRESSUREUNIT";
            this.cboPressureUnit.CaptionUnit = null;
            this.cboPressureUnit.ComboWidth = 213;
            this.cboPressureUnit.CycleTimeCombo = 0;
            this.cboPressureUnit.DataSource = null;
            this.cboPressureUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboPressureUnit.DropDownHeight = 106;
            this.cboPressureUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPressureUnit.DropDownWidth = 280;
            this.cboPressureUnit.Editable = true;
            this.cboPressureUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboPressureUnit.FormatInfo = null;
            this.cboPressureUnit.FormattingEnabled = true;
            this.cboPressureUnit.IntegralHeight = false;
            this.cboPressureUnit.ItemHeight = 13;
            this.cboPressureUnit.LabelTextId = "EASYSETUP_BASICDATA_PRESSUREUNIT";
            this.cboPressureUnit.LeftCombo = 140;
            this.cboPressureUnit.LeftLabel = 0;
            this.cboPressureUnit.LeftUnit = 359;
            this.cboPressureUnit.Location = new System.Drawing.Point(6, 18);
            this.cboPressureUnit.MaxDropDownItems = 8;
            this.cboPressureUnit.MaxLength = 0;
            this.cboPressureUnit.Name = "cboPressureUnit";
            this.cboPressureUnit.ObjectNameCombo = "PT__SECONDARY_VALUE_1_UNIT";
            this.cboPressureUnit.ObjectNameUnit = "";
            this.cboPressureUnit.RegisterStatusCombo = false;
            this.cboPressureUnit.RegisterStatusUnit = false;
            this.cboPressureUnit.SelectedIndex = -1;
            this.cboPressureUnit.SelectedItem = null;
            this.cboPressureUnit.SelectedValue = null;
            this.cboPressureUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cboPressureUnit.ShowIcon = true;
            this.cboPressureUnit.Size = new System.Drawing.Size(392, 21);
            this.cboPressureUnit.Sorted = false;
            this.cboPressureUnit.SuppressResize = true;
            this.cboPressureUnit.TabIndex = 0;
            this.cboPressureUnit.ToolTipIcon = null;
            this.cboPressureUnit.ToolTipText = "EASYSETUP_BASICDATA_PRES_TLP";
            this.cboPressureUnit.UnitTextId = "";
            this.cboPressureUnit.VisibleLabel = true;
            this.cboPressureUnit.VisibleUnit = true;
            this.cboPressureUnit.WidthLabel = 110;
            this.cboPressureUnit.WidthUnit = 31;
            // 
            // txtDamping
            // 
            this.txtDamping.AcceptsReturn = false;
            this.txtDamping.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDamping.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDamping.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDamping.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDamping.AutoSize = true;
            this.txtDamping.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDamping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDamping.CaptionLabel = "EASYSETUP_BASICDATA_DAMPING";
            this.txtDamping.CaptionUnit = "ENM_ALL_SECONDS";
            this.txtDamping.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDamping.CycleTimeText = ((short)(0));
            this.txtDamping.CycleTimeUnit = ((short)(0));
            this.txtDamping.HideSelection = true;
            this.txtDamping.LabelTextId = "EASYSETUP_BASICDATA_DAMPING";
            this.txtDamping.LeftLabel = 0;
            this.txtDamping.LeftText = 140;
            this.txtDamping.LeftUnit = 426;
            this.txtDamping.Lines = new string[0];
            this.txtDamping.Location = new System.Drawing.Point(6, 45);
            this.txtDamping.MaxLength = 32767;
            this.txtDamping.MaxLimt = "";
            this.txtDamping.MinLimt = "";
            this.txtDamping.Multiline = false;
            this.txtDamping.Name = "txtDamping";
            this.txtDamping.ObjectNameDispVal = "";
            this.txtDamping.ObjectNameText = "AI1__PV_FTIME";
            this.txtDamping.ObjectNameUnit = "Sec";
            this.txtDamping.PasswordChar = '\0';
            this.txtDamping.ReadOnly = false;
            this.txtDamping.RegisterStatusText = false;
            this.txtDamping.RegisterStatusUnit = false;
            this.txtDamping.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDamping.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtDamping.SetPrecision = 4;
            this.txtDamping.ShowIcon = true;
            this.txtDamping.Size = new System.Drawing.Size(458, 20);
            this.txtDamping.SuppressResize = true;
            this.txtDamping.TabIndex = 1;
            this.txtDamping.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDamping.TextWidth = 280;
            this.txtDamping.ToolTipIcon = null;
            this.txtDamping.ToolTipText = "EASYSETUP_BASICDATA_DAMP_TLP";
            this.txtDamping.UnitTextId = "ENM_SECOND";
            this.txtDamping.UseSystemPasswordChar = false;
            this.txtDamping.VisibleLabel = true;
            this.txtDamping.VisibleUnit = true;
            this.txtDamping.WidthLabel = 110;
            this.txtDamping.WidthUnit = 30;
            this.txtDamping.WordWrap = true;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(0, 0);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(51, 33);
            this.dtgCtrlItemHandler1.TabIndex = 8;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // BasicData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "BasicData";
            this.Size = new System.Drawing.Size(498, 453);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.grpProcess.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.measuringTask)).EndInit();
            this.grpConfiguration.ResumeLayout(false);
            this.grpConfiguration.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
