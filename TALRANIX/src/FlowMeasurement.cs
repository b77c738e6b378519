/*
 * Shows the flow-measurement page of Easy Setup as an ActiveX user control inside an FDT frame:
 * the input range and its span, a square-root transfer curve shaped by the low-flow cutoff and the
 * linearization point, and the output scaling. Init picks up the FDT manager and the always-view,
 * registers this view, registers the control items and starts the form. SetAppletItemManagRef
 * builds the item collection and registers the parameters this page reads. NotifyChanged then
 * sends device updates to span recalculation, to release handling, or to item events that redraw
 * the plot. Destroy and PrepareToRelease both end in Cleanup, which the blnDisposed flag makes run
 * only once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using SYDENIX;
using System.Globalization;
namespace TALRANIX
{
    /// <summary>
    /// This is square root window of Easy Setup.
    /// </summary>
    public sealed class FlowMeasurement : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Variables
        //External dependencies variables
        DTGSVItems objSvItems = null;
        //Used for holding device connection status
        string strConnectState;
        //Used for holding the Separator string.
        string strSeparator;
        //Used for stroring the name of easy setup window
        string strFlowMeasurement;
        //Used for holding reference to FDT Manager
        IFDTManagerCallback objFDTManagerRef = null;
        //Used for holding reference to StartAlwaysView
        IAlwaysView objAlwaysView = null;
        //Used for holding the reference of Dlg
        IDlg objDlg = null;
        //Used to hold invoke id.
        string strInvokeID = null;
        //Component name to be used to register with debugtrace and for message box title
        string strComponentName = "Easy Setup - Flow Measurement";
        //Used for controling dispose.
        bool blnDisposed = false;
        /// <summary>
        /// Linearization-point parameter; RegisterSVDObjects must register it, or the view fails to
        /// attach. Its changes redraw the curve.
        /// </summary>
        DTGSVItem objLinearizationTypeItem;
        /// <summary>
        /// Low-flow cutoff parameter; also required, and it shares the redraw handler with the
        /// linearization point.
        /// </summary>
        DTGSVItem objCutOffItem;
        //Flag used for Next button click
        private bool blnInNext = false;

        //Flag used to set True when window is launched from EasySetup
        private bool blnIsLaunchedfromEasySetup = false;
        //Help implementation
        IDlgHelp objHelp = null;
        //Index of the square root curve in the plot
        int intCurveIndex;
        //Lower and upper range items used for span calculation
        DTGSVItem objLowerRangeItem;
        /// <summary>
        /// Both range items may stay null, because a failed registration is only logged;
        /// CalculateSpan checks for null before using them.
        /// </summary>
        DTGSVItem objUpperRangeItem;
        #endregion //End of Variables

        #region Constructor
        /// <summary>
        /// Constructor to initialize component
        /// </summary>
        public FlowMeasurement()
        {
            // Builds the designer controls first, so the plot and item handler exist before
            // anything below or Init uses them.
            InitializeComponent();
            objHelp = new DlgHelp();
            // Pressing F1 on the control opens the help file through onHelpRequested.
            this.HelpRequested += new HelpEventHandler(onHelpRequested);
        }
        #endregion //End of Constructor
        /// <summary>
        /// Passed by reference both to view registration and to the form start in Init, so it must
        /// hold this control before those calls.
        /// </summary>
        IView objIView;
        /// <summary>
        /// Applet item manager fetched in Init after the view has been registered; the control
        /// items and the form start go through it.
        /// </summary>
        IAppletItemManager objAppManager;

        #region ComVisible(false)

        #region public method RegisterFunction(Type type)
        /// <summary>
        /// Runs during COM registration and adds the registry keys that let ActiveX hosts treat the
        /// class as a control.
        /// </summary>
        [ComRegisterFunction, ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // Opens the class key for writing; the key is named by the type GUID in braced
                // form.
                RegistryKey regKey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                regKey.CreateSubKey("Control").Close();
                // Adds a component-category entry under the class key.
                regKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}").Close();
                RegistryKey miscKey = regKey.CreateSubKey("MiscStatus");
                miscKey.SetValue("", "131457");
                miscKey.Close();
                // Points the class at the assembly's type library by its GUID.
                RegistryKey typeLibKey = regKey.CreateSubKey("TypeLib");
                typeLibKey.SetValue("", System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                typeLibKey.Close();
                CultureInfo inv = CultureInfo.InvariantCulture;
                Version ver = type.Assembly.GetName().Version;
                RegistryKey versionKey = regKey.CreateSubKey("Version");
                versionKey.SetValue("", ver.Major.ToString(inv) + "." + ver.Minor.ToString(inv));
                versionKey.Close();
                regKey.Close();
            }
            catch (System.Security.SecurityException)
            {
            }
        }
        #endregion

        #region public method Unregisterfunction(Type type)
        /// <summary>
        /// Runs during COM unregistration and removes the whole class key.
        /// </summary>
        [ComUnregisterFunction, ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // DeleteSubKeyTree throws ArgumentException when the key is absent, which is
                // swallowed, so unregistering twice passes quietly.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
            }
            catch (ArgumentException)
            {
            }
        }
        #endregion

        #endregion

        #region UpdateDisplay
        /// <summary>
        /// Method to update the window according to input/output type
        /// </summary>
        private void UpdateDisplay()
        {
            // Skipped until Init has set the always-view, because every caption comes from its
            // resource strings.
            if (objAlwaysView != null)
            {
                //Used for holding device connection status
                strConnectState = " - " + objAlwaysView.LoadResString("DTM_ONLINE");
                //Used for stroring the name of easy setup window
                strFlowMeasurement = objAlwaysView.LoadResString("EASYSETUP_FLOWMEASUREMENT");
                //Used for holding the Separator string.
                strSeparator = objAlwaysView.LoadResString("DTM_SEPERATOR");
                // The title reads Easy Setup, then the separator, then the page name, then " - "
                // and the online text.
                lblWindowName.Text = objAlwaysView.LoadResString("DTM_EASYSETUP") + strSeparator + strFlowMeasurement + strConnectState;
                grpProcessVariable.Text = objAlwaysView.LoadResString("EASYSETUP_PROCESSVARIABLE");
                grpTransferFunction.Text = objAlwaysView.LoadResString("EASYSETUP_TRANSFERFUNCTION");
                //Component name to be used to register with debugtrace and for message box title
                strComponentName = objAlwaysView.LoadResString("DTM_EASYSETUP") + " - " + strFlowMeasurement;
                grpOutputScaling.Text = objAlwaysView.LoadResString("EASYSETUP_OUTPUTINDICATOR");
                txtUserCurveType.Enabled = false;
                // Overrides the width of 195 that the designer gives the unit combo.
                cboUnit.ComboWidth = 180;
            }
        }
        #endregion

        #region public method DownloadToDevice

        /// <summary>
        /// Download to device.
        /// </summary>
        /// <param name="sequence">string sequence</param>
        private void DownloadToDevice(string sequence)
        {
            // A null or empty sequence name starts nothing on the device.
            if (!string.IsNullOrEmpty(sequence))
            {
                objAlwaysView.StartSequence(sequence);
            }
        }
        #endregion

        #region private method Cleanup

        /// <summary>
        /// Method for unregisteration of CtrlItems and ApplicationManager
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Destroy and PrepareToRelease can both reach this; the flag turns any later call
                // into a no-op.
                if (blnDisposed)
                    //Unregistration of CtrlItems and ApplicationManager has already be done.
                {
                    return;
                }

                // Control items go first, then the view leaves the applet manager, and only then
                // are the plot and the item collection disposed.
                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }
                if (objSvItems != null)
                {
                    objSvItems.AppletItemManager.fncUnRegisterView(this);
                    dtgxyPlot1.Dispose();
                    objSvItems.Dispose();
                    // Nulling the collection keeps Dispose from disposing it a second time.
                    objSvItems = null;
                }

                objFDTManagerRef = null;
                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                // Set only after every step succeeds; when an exception interrupts, the flag stays
                // false and a later call tries again.
                blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                // Cleanup can run before SetAppletItemManagRef has fetched the dialog, so the
                // instance is fetched here if it is still missing.
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, ex.Message + ex.StackTrace);
            }
        }
        #endregion

        #region private method RegisterSVDObjects

        /// <summary>
        /// Method to register SVD objects.
        /// </summary>
        /// <returns></returns>
        private bool RegisterSVDObjects()
        {
            //register PT__SCALE_IN_0
            this.objLowerRangeItem = objSvItems.Register(DataTypeId.TYPE_FLOAT, "PT__SCALE_IN_0", false, DTGSVItemType.Variable);
            // Missing range items are logged but not fatal; the span box then just stays unfilled.
            if (objLowerRangeItem == null)
            {
                DebugTrace.LogError(this.Name, "unable to register PT__SCALE_IN_0");
            }
            //register PT__SCALE_IN_100
            this.objUpperRangeItem = objSvItems.Register(DataTypeId.TYPE_FLOAT, "PT__SCALE_IN_100", false, DTGSVItemType.Variable);
            if (objUpperRangeItem == null)
            {
                DebugTrace.LogError(this.Name, "unable to register PT__SCALE_IN_100");
            }
            // Registration must succeed for both curve parameters; a null result makes
            // SetAppletItemManagRef return Error.
            if ((objLinearizationTypeItem = this.objSvItems.Register(DataTypeId.TYPE_FLOAT, "PT__FLOW_LINEAR_SQRT_POINT", false, DTGSVItemType.Variable)) == null)
            {
                return false;
            }
            objLinearizationTypeItem.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.linearizationTypeItem_ValueChanged);

            if ((objCutOffItem = this.objSvItems.Register(DataTypeId.TYPE_FLOAT, "PT__LOW_FLOW_CUT_OFF", false, DTGSVItemType.Variable)) == null)
            {
                return false;
            }
            // The cutoff uses the same handler as the linearization point, so a change to either
            // redraws the whole curve.
            objCutOffItem.ValueChanged += new EventHandler<ValueChangedEventArgs>(this.linearizationTypeItem_ValueChanged);

            return true;
        }

        /// <summary>
        /// Raised from NotifyChanged through RaiseEvent on a registered variable.
        /// </summary>
        private void linearizationTypeItem_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            try
            {
                // the device's answers notify on the communication thread; the plot is drawn on the window's
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(this.DrawSqRoot));
                    return;
                }
                this.DrawSqRoot();
            }
            catch (NullReferenceException ex)
            {
                // Only null references are caught here; any other exception reaches the caller.
                DebugTrace.LogError(this.strComponentName, "Error occured in squareRoot_OnValueChanged:" + ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the curve from scratch: it clears the plot, adds 0 to 100 axes, reads both
        /// percentages and draws the segments.
        /// </summary>
        private void DrawSqRoot()
        {
            // Without both registered items there is nothing to plot, and the current content
            // stays.
            if (this.objLinearizationTypeItem == null || this.objCutOffItem == null)
            { return; }
            this.dtgxyPlot1.Reset();
            int indexX = dtgxyPlot1.AddXAxis("X", 0, 100, 10, Color.Blue, true, Color.Black);
            int indexY = dtgxyPlot1.AddYAxis("Y", 0, 100, 10, Color.Blue, true, Color.Black);
            intCurveIndex = dtgxyPlot1.AddCurve("Square root", indexX, indexY, Color.Blue);
            // The current values are converted with the frame's culture.
            double cutoff = Convert.ToDouble(objSvItems.GetItemCurrentValue("PT__LOW_FLOW_CUT_OFF"), this.objAlwaysView.CurrentFrameCulture);
            double sqrtpoint = Convert.ToDouble(objSvItems.GetItemCurrentValue("PT__FLOW_LINEAR_SQRT_POINT"), this.objAlwaysView.CurrentFrameCulture);
            // The percentage is rounded to one decimal, divided by 10 and squared: a cutoff of 5.0
            // gives 0.5 and then 0.25. Decimal rounding is banker's rounding, so 2.25 becomes 2.2.
            float point1 = (float)(Math.Pow(Convert.ToDouble(Math.Round(Convert.ToDecimal(cutoff), 1) / 10, this.objAlwaysView.CurrentFrameCulture), 2));
            // The same mapping applies to the linearization point: 20.0 gives 2.0, then 4.0.
            float point2 = (float)(Math.Pow(Convert.ToDouble(Math.Round(Convert.ToDecimal(sqrtpoint), 1) / 10, this.objAlwaysView.CurrentFrameCulture), 2));
            float outputy;
            // With point1 equal to 0 the loop step below would be 0, so this check keeps the loop
            // finite.
            if (point1 > 0)
            {
                // Steps by point1 itself and so draws just (0,0) and (point1,0): a flat zero
                // segment up to the cutoff.
                for (float m = 0; m <= point1; m += point1)
                {
                    outputy = 0 + point1;
                    dtgxyPlot1.DrawCurve(intCurveIndex, m, 0);
                }
            }
            // A gap above 0.1 gives a positive step; with point1 0.25 and point2 4.0 the step is
            // 3.75.
            if (point2 - point1 > 0.1)
            {
                // Visits only point1 and point2; 0.25 plots 10·√0.25 = 5 and 4.0 plots 20, so one
                // straight chord joins them.
                for (float m = point1; m <= point2; m = m + (point2 - point1))
                {
                    outputy = (float)(10 * Math.Pow(m, 0.5));
                    dtgxyPlot1.DrawCurve(intCurveIndex, m, outputy);
                }
                // The remainder follows y = 10·√x in steps of 2; x = 100 reaches 100, the top of
                // the Y axis.
                for (float m = point2; m <= 100; m = m + 2)
                {
                    outputy = (float)(10 * Math.Pow(m, 0.5));
                    dtgxyPlot1.DrawCurve(intCurveIndex, m, outputy);
                }
            }
            else
            {
                // When the two points are 0.1 or closer, the square-root curve starts straight at
                // the cutoff.
                for (float m = point1; m <= 100; m = m + 2)
                {
                    outputy = (float)(10 * Math.Pow(m, 0.5));
                    dtgxyPlot1.DrawCurve(intCurveIndex, m, outputy);
                }
            }
        }
        #endregion

        #region Error Handling

        /// <summary>
        /// Close on Error
        /// </summary>
        /// <param name="ex">Exception</param>
        private void CloseOnError(Exception ex)
        {
            if (objDlg == null)
            {
                objDlg = Dlg.GetInstance;
            }
            // Uses the localized fatal text when the always-view is available, and otherwise the
            // exception's own message.
            string strFatalMsg = (objAlwaysView != null) ? objAlwaysView.LoadResString("DTM_FATAL_ERROR") : ex.Message;
            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Fatal, strFatalMsg);
            DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
        }
        #endregion

        #region Help

        /// <summary>
        /// This method is called when help button is clicked.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="hlpevent">HelpEventArgs</param>
        private void onHelpRequested(Object sender, HelpEventArgs hlpevent)
        {
            // The help file name comes from the item collection and the language from the
            // always-view, so both must be set up first.
            string HelpFilename = objSvItems.FetchHelpFileName();
            //Call the help to diply the help.
            objHelp.ShowHelp(this, objAlwaysView.GetCountryCode, HelpFilename);
        }
        #endregion

        #region IResource Implementation
        /// <summary>
        /// All three resource lookups return null before Init or after Cleanup, once the
        /// always-view is null.
        /// </summary>
        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView != null)
                return objAlwaysView.LoadResIcon(ResourceId) as System.Drawing.Icon;
            return null;
        }

        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView != null)
                return objAlwaysView.LoadResImage(ResourceId) as System.Drawing.Image;
            return null;
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            if (objAlwaysView != null)
                return objAlwaysView.LoadResString(ResourceId);
            return null;
        }

        /// <summary>
        /// Called by Easy Setup; PrepareToRelease then also closes the control through
        /// CloseActivex.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// setter property
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // The setter ignores the value.
            set
            {
            }
        }

        /// <summary>
        /// Runs the validate-commit-download step that ends this Easy Setup page.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
            // A successful pass sets the flag below, so the next call skips validation once and
            // clears it.
            if (blnInNext)  //Skpping Validation for Next button click
            {
                blnInNext = false;
                return;
            }
            // A non-empty result is a resource key naming the validation message.
            string strValidationResult = objAlwaysView.EasySetupValidate(LevelCalculationType.FlowMeasurement);
            if (!string.IsNullOrEmpty(strValidationResult))
            {
                objDlg.DTGMessageBox(objAlwaysView.LoadResString(strValidationResult), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, objAlwaysView.LoadResString("DTM_EASYSETUP"), "", 0);
                // On failure the wizard gets index 4 and is not told it is the last page.
                NextControlIndex = 4;
                IsLastControl = false;
                return;
            }
            blnInNext = true;
            // Pending edits are committed before the write sequence starts, so the sequence sends
            // the new values.
            dtgCtrlItemHandler1.CommitDataChanges();
            DownloadToDevice("Seq_Write_Diff_Measurmnt");
            // On success the wizard gets index 11 and this is marked as the last page.
            NextControlIndex = 11;
            IsLastControl = true;
        }

        /// <summary>
        /// Calling FDT interface method to call NotifyAuditTrailVariableEvent
        /// </summary>
        /// <param name="ParameterName"></param>
        /// <param name="ChangedFrom"></param>
        /// <param name="ChangedTo"></param>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Passes the parameter change straight to the FDT manager for its audit trail.
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        /// <summary>
        /// Would be updating the labesl with respect to parametrs.
        /// </summary>
        /// <param name="ObjectName"></param>
        /// <param name="ParameterState"></param>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }
        #endregion

        #region IView Members
        /// <summary>
        /// Destroy
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Runs the shared once-only teardown.
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Hide
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// NotifyChanged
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
                bool bPrepare;
                DTGSVItem objSVItem;
                object oNewValue;
                // A zero state carries nothing to handle, so it is ignored.
                if (lStateInfo == 0)
                {
                    return ViewResult.OK;
                }
                if (blnDisposed)
                {
                    return ViewResult.OK;
                }
                // An unknown handle yields null, and the method returns OK without acting.
                objSVItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                oNewValue = objSvItems.GetItemCurrentValue(objSVItem);
                if (objSVItem == null)
                {
                    return ViewResult.OK;
                }

                switch (objSVItem.ItemName)
                {
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        // A true release request closes this control under the invoke id saved in
                        // Init; false is ignored.
                        bPrepare = Convert.ToBoolean(oNewValue, objAlwaysView.CurrentFrameCulture);
                        if (!bPrepare)
                        {
                            break;
                        }
                        objSvItems.CloseActivex(strInvokeID);
                        break;
                    case "PT__SCALE_IN_0":
                    case "PT__SCALE_IN_100":
                        // Either range limit changing recalculates the displayed span.
                        CalculateSpan();
                        break;
                    default:
                        switch (objSVItem.ItemType)
                        {
                            case DTGSVItemType.FunctionBlock:
                                break;
                            case DTGSVItemType.Variable:
                                // Variables forward value, state and shadow flag to their
                                // subscribers; this is how the curve handlers get called.
                                objSVItem.RaiseEvent(oNewValue, lStateInfo, bShadowValue);
                                break;
                            default:
                                break;
                        }
                        break;
                }
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                // Every failure is traced and still reported as OK, so the host never sees an
                // error from here.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Error, ex.Message);
                return ViewResult.OK;
            }
        }

        private void CalculateSpan()
        {
            if (objLowerRangeItem != null && objUpperRangeItem != null)
            {
                // Lower 0 and upper 250 display "250"; the span is formatted with the frame
                // culture.
                double lowerrange = Convert.ToDouble(objSvItems.GetItemCurrentValue(objLowerRangeItem.ItemName), objAlwaysView.CurrentFrameCulture);
                double upperrange = Convert.ToDouble(objSvItems.GetItemCurrentValue(objUpperRangeItem.ItemName), objAlwaysView.CurrentFrameCulture);
                txt26Span.Text = Convert.ToString(upperrange - lowerrange, objAlwaysView.CurrentFrameCulture);
            }
        }
        /// <summary>
        /// SetAppletItemManagRef
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                ViewResult viewResult = ViewResult.Error;
                // The collection is bound to this view's handle; every later Register and lookup
                // goes through it.
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // The dialog is set here so that Next-button validation can show its message box.
                objDlg = Dlg.GetInstance;
                if (objSvItems.RegisterFDTItems() == false)
                {
                    return viewResult;
                }

                // Registers the release flag that NotifyChanged watches.
                if (objSvItems.Register(DataTypeId.TYPE_BOOL, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Variable) == null) return viewResult;
                // Any failed registration returns Error and leaves the view without working items.
                if (RegisterSVDObjects() == false) return viewResult;
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Critical, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Show
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion

        #region IDtmActiveXControl Members

        /// <summary>
        /// Attaches the control to its DTM; it returns false if view registration or the form start
        /// fails.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {

                // The cast yields null if the DTM does not implement the callback, and the next
                // call then fails into the catch.
                objFDTManagerRef = dtm as IFDTManagerCallback;//Keeping the local copy of FDT Manager

                bool IsViewRegistered = false;
                IDTMStartAlwaysCallback objDTMStartAlwaysRef = objFDTManagerRef.FetchStartAlwaysView();
                objAlwaysView = objDTMStartAlwaysRef as IAlwaysView;
                objIView = this;
                // Returns false when the host does not accept this view; nothing else is set up
                // then.
                IsViewRegistered = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);

                if (!IsViewRegistered)
                {
                    DebugTrace.LogError(strComponentName, "Returning since not registered.");
                    return false;
                }

                //Get the Applet Item Manager reference from FDT Manager callback signatures
                objAppManager = objFDTManagerRef.FetchAppletItemmanager();


                //Register CtrlItems with Applet Item Manager Object using RegsiterCtrlItems method
                dtgCtrlItemHandler1.Register(objAppManager, this);

                //Call Start this View with invokeId Passed through the FDT
                GeneralCodes eRetStatus =
                    objAppManager.fncStartFormbyRef(ref objIView, "TALRANIX.FlowMeasurement");

                // Captions are updated on the UI thread; from another thread the update is queued.
                if (this.InvokeRequired)
                    this.BeginInvoke(new MethodInvoker(UpdateDisplay));
                else
                    UpdateDisplay();


                // Any non-zero start status fails Init, although the caption update may already be
                // queued.
                if (eRetStatus != 0)
                {
                    return false;
                }
                // Saved only after a successful start, for the later CloseActivex calls.
                strInvokeID = invokeId;

                if (!this.InvokeRequired)
                    this.Size = new Size(758, 644);
                // These axes are replaced at once by DrawSqRoot; they remain only if the curve
                // items are missing.
                int indexX = dtgxyPlot1.AddXAxis("X", 0, 100, 10, Color.Blue, true, Color.Black);
                int indexY = dtgxyPlot1.AddYAxis("Y", 0, 100, 10, Color.Blue, true, Color.Black);
                intCurveIndex = dtgxyPlot1.AddCurve("Square root", indexX, indexY, Color.Blue);
                DrawSqRoot();
                // The span box is output only, filled by CalculateSpan.
                txt26Span.Enabled = false;
                return true;

            }
            catch (Exception ex)
            {
                // The error is shown and logged before the exception leaves, so the message and
                // trace are recorded.
                CloseOnError(ex);
                if (ex.InnerException != null)
                {
                    // Throwing the inner exception object resets its stack trace; the trace logged
                    // above keeps the outer one.
                    throw ex.InnerException;
                }
                throw;
            }
        }

        /// <summary>
        /// Always reports success once teardown has run.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            //If window is launched from Easy Setup, use CloseActivex method to do cleanup.
            if (blnIsLaunchedfromEasySetup)
            {
                // Uses the invoke id saved by Init, so this depends on Init having succeeded.
                objSvItems.CloseActivex(strInvokeID);
            }
            Cleanup();
            return true;
        }
        #endregion

        #region IContextHelp Members
        /// <summary>
        /// Returns a fixed context help ID.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get { return 1055; }
        }
        #endregion //End of IContextHelp Members

        #region Dispose
        /// <summary>
        /// Releasing the component and its resources.
        /// </summary>
        /// <param name="disposing">bool</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // Skipped when Cleanup has already disposed and nulled the collection.
                if (objSvItems != null)
                {
                    objSvItems.Dispose();
                    objSvItems = null;
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Registered in Init after the applet manager is known, and unregistered and nulled in
        /// Cleanup.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel1;
        private DTGLabel lblWindowName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox grpProcessVariable;
        /// <summary>
        /// Filled with upper minus lower range by CalculateSpan.
        /// </summary>
        private DTGLabelTextUnit txt26Span;
        private DTGLabelTextUnit txtUpperRangeValue;
        private DTGLabelTextUnit txtLowerRangeValue;
        private System.Windows.Forms.GroupBox grpTransferFunction;
        /// <summary>
        /// Redrawn completely by DrawSqRoot each time either curve parameter changes.
        /// </summary>
        private DTGXYPlot dtgxyPlot1;
        private DTGLabelTextUnit txtCutOff;
        private DTGLabelTextUnit txtLinSquareRooPt;
        private DTGLabelTextUnit txtUserCurveType;
        private System.Windows.Forms.GroupBox grpOutputScaling;
        private DTGLblCmbUnit cboUnit;
        private DTGLabelTextUnit dtgLabelTextUnit3;
        private DTGLabelTextUnit dtgLabelTextUnit4;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblWindowName = new DTGLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grpOutputScaling = new System.Windows.Forms.GroupBox();
            this.cboUnit = new DTGLblCmbUnit();
            this.dtgLabelTextUnit3 = new DTGLabelTextUnit();
            this.dtgLabelTextUnit4 = new DTGLabelTextUnit();
            this.grpProcessVariable = new System.Windows.Forms.GroupBox();
            this.txt26Span = new DTGLabelTextUnit();
            this.txtUpperRangeValue = new DTGLabelTextUnit();
            this.txtLowerRangeValue = new DTGLabelTextUnit();
            this.grpTransferFunction = new System.Windows.Forms.GroupBox();
            this.dtgxyPlot1 = new DTGXYPlot();
            this.txtCutOff = new DTGLabelTextUnit();
            this.txtLinSquareRooPt = new DTGLabelTextUnit();
            this.txtUserCurveType = new DTGLabelTextUnit();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpOutputScaling.SuspendLayout();
            this.grpProcessVariable.SuspendLayout();
            this.grpTransferFunction.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(376, 55);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(51, 33);
            this.dtgCtrlItemHandler1.TabIndex = 7;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoScroll = true;
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(664, 800);
            this.tableLayoutPanel3.TabIndex = 16;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblWindowName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(664, 25);
            this.panel1.TabIndex = 1;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Caption = "EASYSETUP_FLOW_MESURMNT";
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.LabelTextID = "";
            this.lblWindowName.Location = new System.Drawing.Point(4, 5);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.ObjectNameLabel = "";
            this.lblWindowName.SetPrecision = 0;
            this.lblWindowName.Size = new System.Drawing.Size(248, 17);
            this.lblWindowName.TabIndex = 2;
            this.lblWindowName.Text = "EASYSETUP_FLOW_MESURMNT";
            this.lblWindowName.ToolTipTextID = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.grpOutputScaling);
            this.panel2.Controls.Add(this.grpProcessVariable);
            this.panel2.Controls.Add(this.grpTransferFunction);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 29);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(664, 771);
            this.panel2.TabIndex = 7;
            // 
            // grpOutputScaling
            // 
            this.grpOutputScaling.BackColor = System.Drawing.Color.Transparent;
            this.grpOutputScaling.Controls.Add(this.cboUnit);
            this.grpOutputScaling.Controls.Add(this.dtgLabelTextUnit3);
            this.grpOutputScaling.Controls.Add(this.dtgLabelTextUnit4);
            this.grpOutputScaling.Location = new System.Drawing.Point(18, 118);
            this.grpOutputScaling.Margin = new System.Windows.Forms.Padding(0);
            this.grpOutputScaling.Name = "grpOutputScaling";
            this.grpOutputScaling.Padding = new System.Windows.Forms.Padding(0);
            this.grpOutputScaling.Size = new System.Drawing.Size(625, 107);
            this.grpOutputScaling.TabIndex = 13;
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
            this.cboUnit.ComboWidth = 195;
            this.cboUnit.CycleTimeCombo = 0;
            this.cboUnit.DataSource = null;
            this.cboUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnit.DropDownHeight = 106;
            this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnit.DropDownWidth = 180;
            this.cboUnit.Editable = true;
            this.cboUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnit.FormatInfo = null;
            this.cboUnit.FormattingEnabled = true;
            this.cboUnit.IntegralHeight = false;
            this.cboUnit.ItemHeight = 13;
            this.cboUnit.LabelTextId = "EASYSETUP_BASICDATA_PRESSUREUNIT";
            this.cboUnit.LeftCombo = 143;
            this.cboUnit.LeftLabel = 0;
            this.cboUnit.LeftUnit = 344;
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
            this.cboUnit.SetIcon = ComboParameterIcon.Normal;
            this.cboUnit.ShowIcon = true;
            this.cboUnit.Size = new System.Drawing.Size(376, 21);
            this.cboUnit.Sorted = false;
            this.cboUnit.SuppressResize = true;
            this.cboUnit.TabIndex = 2;
            this.cboUnit.ToolTipIcon = null;
            this.cboUnit.ToolTipText = "EASYSETUP_TLP_DIGITAL_OUTPUT";
            this.cboUnit.UnitTextId = "";
            this.cboUnit.VisibleLabel = true;
            this.cboUnit.VisibleUnit = true;
            this.cboUnit.WidthLabel = 113;
            this.cboUnit.WidthUnit = 31;
            // 
            // dtgLabelTextUnit3
            // 
            this.dtgLabelTextUnit3.AcceptsReturn = false;
            this.dtgLabelTextUnit3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit3.AutoSize = true;
            this.dtgLabelTextUnit3.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit3.CaptionLabel = "EASYSETUP_UPPERRANGEVALUE";
            this.dtgLabelTextUnit3.CaptionUnit = "";
            this.dtgLabelTextUnit3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit3.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit3.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit3.HideSelection = true;
            this.dtgLabelTextUnit3.LabelTextId = "EASYSETUP_UPPER_LIMIT";
            this.dtgLabelTextUnit3.LeftLabel = 0;
            this.dtgLabelTextUnit3.LeftText = 143;
            this.dtgLabelTextUnit3.LeftUnit = 329;
            this.dtgLabelTextUnit3.Lines = new string[0];
            this.dtgLabelTextUnit3.Location = new System.Drawing.Point(8, 69);
            this.dtgLabelTextUnit3.MaxLength = 32767;
            this.dtgLabelTextUnit3.MaxLimt = "";
            this.dtgLabelTextUnit3.MinLimt = "";
            this.dtgLabelTextUnit3.Multiline = false;
            this.dtgLabelTextUnit3.Name = "dtgLabelTextUnit3";
            this.dtgLabelTextUnit3.ObjectNameDispVal = "";
            this.dtgLabelTextUnit3.ObjectNameText = "AI1__OUT_SCALE__EU_at_100";
            this.dtgLabelTextUnit3.ObjectNameUnit = "AI1__OUT_SCALE__Units_Index";
            this.dtgLabelTextUnit3.PasswordChar = '\0';
            this.dtgLabelTextUnit3.ReadOnly = false;
            this.dtgLabelTextUnit3.RegisterStatusText = false;
            this.dtgLabelTextUnit3.RegisterStatusUnit = false;
            this.dtgLabelTextUnit3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit3.SetIcon = ParameterIcon.Normal;
            this.dtgLabelTextUnit3.SetPrecision = 4;
            this.dtgLabelTextUnit3.ShowIcon = true;
            this.dtgLabelTextUnit3.Size = new System.Drawing.Size(455, 20);
            this.dtgLabelTextUnit3.SuppressResize = true;
            this.dtgLabelTextUnit3.TabIndex = 4;
            this.dtgLabelTextUnit3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit3.TextWidth = 180;
            this.dtgLabelTextUnit3.ToolTipIcon = null;
            this.dtgLabelTextUnit3.ToolTipText = "EASYSETUP_TLP_DIGITAL_OUTPUT";
            this.dtgLabelTextUnit3.UnitTextId = "";
            this.dtgLabelTextUnit3.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit3.VisibleLabel = true;
            this.dtgLabelTextUnit3.VisibleUnit = true;
            this.dtgLabelTextUnit3.WidthLabel = 113;
            this.dtgLabelTextUnit3.WidthUnit = 125;
            this.dtgLabelTextUnit3.WordWrap = true;
            // 
            // dtgLabelTextUnit4
            // 
            this.dtgLabelTextUnit4.AcceptsReturn = false;
            this.dtgLabelTextUnit4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit4.AutoSize = true;
            this.dtgLabelTextUnit4.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit4.CaptionLabel = "EASYSETUP_LOWERRANGEVALUE";
            this.dtgLabelTextUnit4.CaptionUnit = "";
            this.dtgLabelTextUnit4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit4.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit4.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit4.HideSelection = true;
            this.dtgLabelTextUnit4.LabelTextId = "EASYSETUP_LOWER_LIMIT";
            this.dtgLabelTextUnit4.LeftLabel = 0;
            this.dtgLabelTextUnit4.LeftText = 143;
            this.dtgLabelTextUnit4.LeftUnit = 329;
            this.dtgLabelTextUnit4.Lines = new string[0];
            this.dtgLabelTextUnit4.Location = new System.Drawing.Point(8, 43);
            this.dtgLabelTextUnit4.MaxLength = 32767;
            this.dtgLabelTextUnit4.MaxLimt = "";
            this.dtgLabelTextUnit4.MinLimt = "";
            this.dtgLabelTextUnit4.Multiline = false;
            this.dtgLabelTextUnit4.Name = "dtgLabelTextUnit4";
            this.dtgLabelTextUnit4.ObjectNameDispVal = "";
            this.dtgLabelTextUnit4.ObjectNameText = "AI1__OUT_SCALE__EU_at_0";
            this.dtgLabelTextUnit4.ObjectNameUnit = "AI1__OUT_SCALE__Units_Index";
            this.dtgLabelTextUnit4.PasswordChar = '\0';
            this.dtgLabelTextUnit4.ReadOnly = false;
            this.dtgLabelTextUnit4.RegisterStatusText = false;
            this.dtgLabelTextUnit4.RegisterStatusUnit = false;
            this.dtgLabelTextUnit4.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit4.SetIcon = ParameterIcon.Normal;
            this.dtgLabelTextUnit4.SetPrecision = 4;
            this.dtgLabelTextUnit4.ShowIcon = true;
            this.dtgLabelTextUnit4.Size = new System.Drawing.Size(455, 20);
            this.dtgLabelTextUnit4.SuppressResize = true;
            this.dtgLabelTextUnit4.TabIndex = 3;
            this.dtgLabelTextUnit4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit4.TextWidth = 180;
            this.dtgLabelTextUnit4.ToolTipIcon = null;
            this.dtgLabelTextUnit4.ToolTipText = "EASYSETUP_TLP_DIGITAL_OUTPUT";
            this.dtgLabelTextUnit4.UnitTextId = "";
            this.dtgLabelTextUnit4.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit4.VisibleLabel = true;
            this.dtgLabelTextUnit4.VisibleUnit = true;
            this.dtgLabelTextUnit4.WidthLabel = 113;
            this.dtgLabelTextUnit4.WidthUnit = 125;
            this.dtgLabelTextUnit4.WordWrap = true;
            // 
            // grpProcessVariable
            // 
            this.grpProcessVariable.BackColor = System.Drawing.Color.Transparent;
            this.grpProcessVariable.Controls.Add(this.txt26Span);
            this.grpProcessVariable.Controls.Add(this.txtUpperRangeValue);
            this.grpProcessVariable.Controls.Add(this.txtLowerRangeValue);
            this.grpProcessVariable.Location = new System.Drawing.Point(18, 11);
            this.grpProcessVariable.Margin = new System.Windows.Forms.Padding(0);
            this.grpProcessVariable.Name = "grpProcessVariable";
            this.grpProcessVariable.Padding = new System.Windows.Forms.Padding(0);
            this.grpProcessVariable.Size = new System.Drawing.Size(625, 102);
            this.grpProcessVariable.TabIndex = 11;
            this.grpProcessVariable.TabStop = false;
            this.grpProcessVariable.Text = "EASYSETUP_PROCESSVARIABLE";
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
            this.txt26Span.CycleTimeText = ((short)(0));
            this.txt26Span.CycleTimeUnit = ((short)(0));
            this.txt26Span.HideSelection = true;
            this.txt26Span.LabelTextId = "EASYSETUP_SPAN";
            this.txt26Span.LeftLabel = 0;
            this.txt26Span.LeftText = 143;
            this.txt26Span.LeftUnit = 329;
            this.txt26Span.Lines = new string[0];
            this.txt26Span.Location = new System.Drawing.Point(6, 72);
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
            this.txt26Span.SetIcon = ParameterIcon.Normal;
            this.txt26Span.SetPrecision = 4;
            this.txt26Span.ShowIcon = true;
            this.txt26Span.Size = new System.Drawing.Size(450, 20);
            this.txt26Span.SuppressResize = true;
            this.txt26Span.TabIndex = 2;
            this.txt26Span.TabStop = false;
            this.txt26Span.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt26Span.TextWidth = 180;
            this.txt26Span.ToolTipIcon = null;
            this.txt26Span.ToolTipText = "EASYSETUP_UPR_RNG_TLP";
            this.txt26Span.UnitTextId = "";
            this.txt26Span.UseSystemPasswordChar = false;
            this.txt26Span.VisibleLabel = true;
            this.txt26Span.VisibleUnit = true;
            this.txt26Span.WidthLabel = 113;
            this.txt26Span.WidthUnit = 120;
            this.txt26Span.WordWrap = true;
            // 
            // txtUpperRangeValue
            // 
            this.txtUpperRangeValue.AcceptsReturn = false;
            this.txtUpperRangeValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperRangeValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperRangeValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtUpperRangeValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtUpperRangeValue.AutoSize = true;
            this.txtUpperRangeValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtUpperRangeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtUpperRangeValue.CaptionLabel = "EASYSETUP_UPPERRANGEVALUE";
            this.txtUpperRangeValue.CaptionUnit = "";
            this.txtUpperRangeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUpperRangeValue.CycleTimeText = ((short)(0));
            this.txtUpperRangeValue.CycleTimeUnit = ((short)(0));
            this.txtUpperRangeValue.HideSelection = true;
            this.txtUpperRangeValue.LabelTextId = "EASYSETUP_UPPERRANGEVALUE";
            this.txtUpperRangeValue.LeftLabel = 0;
            this.txtUpperRangeValue.LeftText = 143;
            this.txtUpperRangeValue.LeftUnit = 329;
            this.txtUpperRangeValue.Lines = new string[0];
            this.txtUpperRangeValue.Location = new System.Drawing.Point(6, 45);
            this.txtUpperRangeValue.Margin = new System.Windows.Forms.Padding(0);
            this.txtUpperRangeValue.MaxLength = 32767;
            this.txtUpperRangeValue.MaxLimt = "";
            this.txtUpperRangeValue.MinLimt = "";
            this.txtUpperRangeValue.Multiline = false;
            this.txtUpperRangeValue.Name = "txtUpperRangeValue";
            this.txtUpperRangeValue.ObjectNameDispVal = "";
            this.txtUpperRangeValue.ObjectNameText = "PT__SCALE_IN_100";
            this.txtUpperRangeValue.ObjectNameUnit = "PT__SECONDARY_VALUE_1_UNIT";
            this.txtUpperRangeValue.PasswordChar = '\0';
            this.txtUpperRangeValue.ReadOnly = false;
            this.txtUpperRangeValue.RegisterStatusText = false;
            this.txtUpperRangeValue.RegisterStatusUnit = false;
            this.txtUpperRangeValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUpperRangeValue.SetIcon = ParameterIcon.Normal;
            this.txtUpperRangeValue.SetPrecision = 4;
            this.txtUpperRangeValue.ShowIcon = true;
            this.txtUpperRangeValue.Size = new System.Drawing.Size(450, 20);
            this.txtUpperRangeValue.SuppressResize = true;
            this.txtUpperRangeValue.TabIndex = 1;
            this.txtUpperRangeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUpperRangeValue.TextWidth = 180;
            this.txtUpperRangeValue.ToolTipIcon = null;
            this.txtUpperRangeValue.ToolTipText = "EASYSETUP_UPR_RNG_TLP";
            this.txtUpperRangeValue.UnitTextId = "";
            this.txtUpperRangeValue.UseSystemPasswordChar = false;
            this.txtUpperRangeValue.VisibleLabel = true;
            this.txtUpperRangeValue.VisibleUnit = true;
            this.txtUpperRangeValue.WidthLabel = 113;
            this.txtUpperRangeValue.WidthUnit = 120;
            this.txtUpperRangeValue.WordWrap = true;
            // 
            // txtLowerRangeValue
            // 
            this.txtLowerRangeValue.AcceptsReturn = false;
            this.txtLowerRangeValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerRangeValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowerRangeValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLowerRangeValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLowerRangeValue.AutoSize = true;
            this.txtLowerRangeValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLowerRangeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLowerRangeValue.CaptionLabel = "EASYSETUP_LOWERRANGEVALUE";
            this.txtLowerRangeValue.CaptionUnit = "";
            this.txtLowerRangeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLowerRangeValue.CycleTimeText = ((short)(0));
            this.txtLowerRangeValue.CycleTimeUnit = ((short)(0));
            this.txtLowerRangeValue.HideSelection = true;
            this.txtLowerRangeValue.LabelTextId = "EASYSETUP_LOWERRANGEVALUE";
            this.txtLowerRangeValue.LeftLabel = 0;
            this.txtLowerRangeValue.LeftText = 143;
            this.txtLowerRangeValue.LeftUnit = 329;
            this.txtLowerRangeValue.Lines = new string[0];
            this.txtLowerRangeValue.Location = new System.Drawing.Point(6, 18);
            this.txtLowerRangeValue.Margin = new System.Windows.Forms.Padding(0);
            this.txtLowerRangeValue.MaxLength = 32767;
            this.txtLowerRangeValue.MaxLimt = "";
            this.txtLowerRangeValue.MinLimt = "";
            this.txtLowerRangeValue.Multiline = false;
            this.txtLowerRangeValue.Name = "txtLowerRangeValue";
            this.txtLowerRangeValue.ObjectNameDispVal = "";
            this.txtLowerRangeValue.ObjectNameText = "PT__SCALE_IN_0";
            this.txtLowerRangeValue.ObjectNameUnit = "PT__SECONDARY_VALUE_1_UNIT";
            this.txtLowerRangeValue.PasswordChar = '\0';
            this.txtLowerRangeValue.ReadOnly = false;
            this.txtLowerRangeValue.RegisterStatusText = false;
            this.txtLowerRangeValue.RegisterStatusUnit = false;
            this.txtLowerRangeValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLowerRangeValue.SetIcon = ParameterIcon.Normal;
            this.txtLowerRangeValue.SetPrecision = 4;
            this.txtLowerRangeValue.ShowIcon = true;
            this.txtLowerRangeValue.Size = new System.Drawing.Size(450, 20);
            this.txtLowerRangeValue.SuppressResize = true;
            this.txtLowerRangeValue.TabIndex = 0;
            this.txtLowerRangeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowerRangeValue.TextWidth = 180;
            this.txtLowerRangeValue.ToolTipIcon = null;
            this.txtLowerRangeValue.ToolTipText = "EASYSETUP_LWR_RNG_TLP";
            this.txtLowerRangeValue.UnitTextId = "";
            this.txtLowerRangeValue.UseSystemPasswordChar = false;
            this.txtLowerRangeValue.VisibleLabel = true;
            this.txtLowerRangeValue.VisibleUnit = true;
            this.txtLowerRangeValue.WidthLabel = 113;
            this.txtLowerRangeValue.WidthUnit = 120;
            this.txtLowerRangeValue.WordWrap = true;
            // 
            // grpTransferFunction
            // 
            this.grpTransferFunction.BackColor = System.Drawing.Color.Transparent;
            this.grpTransferFunction.Controls.Add(this.dtgxyPlot1);
            this.grpTransferFunction.Controls.Add(this.txtCutOff);
            this.grpTransferFunction.Controls.Add(this.txtLinSquareRooPt);
            this.grpTransferFunction.Controls.Add(this.txtUserCurveType);
            this.grpTransferFunction.Location = new System.Drawing.Point(18, 230);
            this.grpTransferFunction.Margin = new System.Windows.Forms.Padding(0);
            this.grpTransferFunction.Name = "grpTransferFunction";
            this.grpTransferFunction.Padding = new System.Windows.Forms.Padding(0);
            this.grpTransferFunction.Size = new System.Drawing.Size(625, 513);
            this.grpTransferFunction.TabIndex = 12;
            this.grpTransferFunction.TabStop = false;
            this.grpTransferFunction.Text = "EASYSETUP_TRANSFERFUNCTION";
            // 
            // dtgxyPlot1
            // 
            this.dtgxyPlot1.AreaColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.dtgxyPlot1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.dtgxyPlot1.ChartBackColor = System.Drawing.Color.FromArgb(216, 228, 248);
            this.dtgxyPlot1.ChartName = "";
            this.dtgxyPlot1.EnableZoom = true;
            this.dtgxyPlot1.GroupName = "";
            this.dtgxyPlot1.Histogram = false;
            this.dtgxyPlot1.LegendPosition = EnumLegendPosition.Top;
            this.dtgxyPlot1.Location = new System.Drawing.Point(15, 46);
            this.dtgxyPlot1.Name = "dtgxyPlot1";
            this.dtgxyPlot1.Size = new System.Drawing.Size(580, 395);
            this.dtgxyPlot1.TabIndex = 5;
            this.dtgxyPlot1.TabStop = false;
            this.dtgxyPlot1.VisibleChartTitle = true;
            this.dtgxyPlot1.VisibleLegend = true;
            this.dtgxyPlot1.VisibleLegendCheckBox = false;
            this.dtgxyPlot1.VisibleSeriesName = false;
            this.dtgxyPlot1.VisibleToolbar = false;
            this.dtgxyPlot1.VisibleUploadButton = false;
            this.dtgxyPlot1.XAxisTitle = "X Axis Title";
            this.dtgxyPlot1.YAxisTitle = "Y Axis Title";
            // 
            // txtCutOff
            // 
            this.txtCutOff.AcceptsReturn = false;
            this.txtCutOff.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCutOff.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCutOff.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCutOff.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCutOff.AutoSize = true;
            this.txtCutOff.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCutOff.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCutOff.CaptionLabel = "EASYSETUP_CUTOFF";
            this.txtCutOff.CaptionUnit = "%";
            this.txtCutOff.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCutOff.CycleTimeText = ((short)(0));
            this.txtCutOff.CycleTimeUnit = ((short)(0));
            this.txtCutOff.HideSelection = true;
            this.txtCutOff.LabelTextId = "EASYSETUP_CUTOFF";
            this.txtCutOff.LeftLabel = 0;
            this.txtCutOff.LeftText = 150;
            this.txtCutOff.LeftUnit = 336;
            this.txtCutOff.Lines = new string[0];
            this.txtCutOff.Location = new System.Drawing.Point(16, 480);
            this.txtCutOff.Margin = new System.Windows.Forms.Padding(0);
            this.txtCutOff.MaxLength = 32767;
            this.txtCutOff.MaxLimt = "";
            this.txtCutOff.MinLimt = "";
            this.txtCutOff.Multiline = false;
            this.txtCutOff.Name = "txtCutOff";
            this.txtCutOff.ObjectNameDispVal = "";
            this.txtCutOff.ObjectNameText = "PT__LOW_FLOW_CUT_OFF";
            this.txtCutOff.ObjectNameUnit = "%";
            this.txtCutOff.PasswordChar = '\0';
            this.txtCutOff.ReadOnly = false;
            this.txtCutOff.RegisterStatusText = false;
            this.txtCutOff.RegisterStatusUnit = false;
            this.txtCutOff.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCutOff.SetIcon = ParameterIcon.Normal;
            this.txtCutOff.SetPrecision = 4;
            this.txtCutOff.ShowIcon = true;
            this.txtCutOff.Size = new System.Drawing.Size(427, 20);
            this.txtCutOff.SuppressResize = true;
            this.txtCutOff.TabIndex = 6;
            this.txtCutOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCutOff.TextWidth = 180;
            this.txtCutOff.ToolTipIcon = null;
            this.txtCutOff.ToolTipText = "EASYSETUP_CUTOFF_TLP";
            this.txtCutOff.UnitTextId = "";
            this.txtCutOff.UseSystemPasswordChar = false;
            this.txtCutOff.VisibleLabel = true;
            this.txtCutOff.VisibleUnit = true;
            this.txtCutOff.WidthLabel = 120;
            this.txtCutOff.WidthUnit = 90;
            this.txtCutOff.WordWrap = true;
            // 
            // txtLinSquareRooPt
            // 
            this.txtLinSquareRooPt.AcceptsReturn = false;
            this.txtLinSquareRooPt.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLinSquareRooPt.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLinSquareRooPt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLinSquareRooPt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLinSquareRooPt.AutoSize = true;
            this.txtLinSquareRooPt.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLinSquareRooPt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLinSquareRooPt.CaptionLabel = "EASYSETUP_LINSQUAREROOTPT";
            this.txtLinSquareRooPt.CaptionUnit = "%";
            this.txtLinSquareRooPt.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLinSquareRooPt.CycleTimeText = ((short)(0));
            this.txtLinSquareRooPt.CycleTimeUnit = ((short)(0));
            this.txtLinSquareRooPt.HideSelection = true;
            this.txtLinSquareRooPt.LabelTextId = "EASYSETUP_LINSQUAREROOTPT";
            this.txtLinSquareRooPt.LeftLabel = 0;
            this.txtLinSquareRooPt.LeftText = 150;
            this.txtLinSquareRooPt.LeftUnit = 336;
            this.txtLinSquareRooPt.Lines = new string[0];
            this.txtLinSquareRooPt.Location = new System.Drawing.Point(16, 451);
            this.txtLinSquareRooPt.Margin = new System.Windows.Forms.Padding(0);
            this.txtLinSquareRooPt.MaxLength = 32767;
            this.txtLinSquareRooPt.MaxLimt = "";
            this.txtLinSquareRooPt.MinLimt = "";
            this.txtLinSquareRooPt.Multiline = false;
            this.txtLinSquareRooPt.Name = "txtLinSquareRooPt";
            this.txtLinSquareRooPt.ObjectNameDispVal = "";
            this.txtLinSquareRooPt.ObjectNameText = "PT__FLOW_LINEAR_SQRT_POINT";
            this.txtLinSquareRooPt.ObjectNameUnit = "%";
            this.txtLinSquareRooPt.PasswordChar = '\0';
            this.txtLinSquareRooPt.ReadOnly = false;
            this.txtLinSquareRooPt.RegisterStatusText = false;
            this.txtLinSquareRooPt.RegisterStatusUnit = false;
            this.txtLinSquareRooPt.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLinSquareRooPt.SetIcon = ParameterIcon.Normal;
            this.txtLinSquareRooPt.SetPrecision = 4;
            this.txtLinSquareRooPt.ShowIcon = true;
            this.txtLinSquareRooPt.Size = new System.Drawing.Size(426, 20);
            this.txtLinSquareRooPt.SuppressResize = true;
            this.txtLinSquareRooPt.TabIndex = 5;
            this.txtLinSquareRooPt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLinSquareRooPt.TextWidth = 180;
            this.txtLinSquareRooPt.ToolTipIcon = null;
            this.txtLinSquareRooPt.ToolTipText = "EASYSETUP_LINSQPT_TLP";
            this.txtLinSquareRooPt.UnitTextId = "";
            this.txtLinSquareRooPt.UseSystemPasswordChar = false;
            this.txtLinSquareRooPt.VisibleLabel = true;
            this.txtLinSquareRooPt.VisibleUnit = true;
            this.txtLinSquareRooPt.WidthLabel = 120;
            this.txtLinSquareRooPt.WidthUnit = 90;
            this.txtLinSquareRooPt.WordWrap = true;
            // 
            // txtUserCurveType
            // 
            this.txtUserCurveType.AcceptsReturn = false;
            this.txtUserCurveType.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUserCurveType.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUserCurveType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtUserCurveType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtUserCurveType.AutoSize = true;
            this.txtUserCurveType.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtUserCurveType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtUserCurveType.CaptionLabel = "EASYSETUP_USERCURVETYPE";
            this.txtUserCurveType.CaptionUnit = "";
            this.txtUserCurveType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUserCurveType.CycleTimeText = ((short)(0));
            this.txtUserCurveType.CycleTimeUnit = ((short)(0));
            this.txtUserCurveType.HideSelection = true;
            this.txtUserCurveType.LabelTextId = "EASYSETUP_USERCURVETYPE";
            this.txtUserCurveType.LeftLabel = 0;
            this.txtUserCurveType.LeftText = 143;
            this.txtUserCurveType.LeftUnit = 329;
            this.txtUserCurveType.Lines = new string[0];
            this.txtUserCurveType.Location = new System.Drawing.Point(6, 18);
            this.txtUserCurveType.Margin = new System.Windows.Forms.Padding(0);
            this.txtUserCurveType.MaxLength = 32767;
            this.txtUserCurveType.MaxLimt = "";
            this.txtUserCurveType.MinLimt = "";
            this.txtUserCurveType.Multiline = false;
            this.txtUserCurveType.Name = "txtUserCurveType";
            this.txtUserCurveType.ObjectNameDispVal = "";
            this.txtUserCurveType.ObjectNameText = "PT__LIN_TYPE_DISPLAY";
            this.txtUserCurveType.ObjectNameUnit = "";
            this.txtUserCurveType.PasswordChar = '\0';
            this.txtUserCurveType.ReadOnly = true;
            this.txtUserCurveType.RegisterStatusText = false;
            this.txtUserCurveType.RegisterStatusUnit = false;
            this.txtUserCurveType.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUserCurveType.SetIcon = ParameterIcon.Normal;
            this.txtUserCurveType.SetPrecision = 4;
            this.txtUserCurveType.ShowIcon = true;
            this.txtUserCurveType.Size = new System.Drawing.Size(372, 20);
            this.txtUserCurveType.SuppressResize = true;
            this.txtUserCurveType.TabIndex = 2;
            this.txtUserCurveType.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtUserCurveType.TextWidth = 180;
            this.txtUserCurveType.ToolTipIcon = null;
            this.txtUserCurveType.ToolTipText = "EASYSETUP_USERCURVE_TLP";
            this.txtUserCurveType.UnitTextId = "";
            this.txtUserCurveType.UseSystemPasswordChar = false;
            this.txtUserCurveType.VisibleLabel = true;
            this.txtUserCurveType.VisibleUnit = true;
            this.txtUserCurveType.WidthLabel = 113;
            this.txtUserCurveType.WidthUnit = 42;
            this.txtUserCurveType.WordWrap = true;
            // 
            // FlowMeasurement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "FlowMeasurement";
            this.Size = new System.Drawing.Size(664, 800);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.grpOutputScaling.ResumeLayout(false);
            this.grpOutputScaling.PerformLayout();
            this.grpProcessVariable.ResumeLayout(false);
            this.grpProcessVariable.PerformLayout();
            this.grpTransferFunction.ResumeLayout(false);
            this.grpTransferFunction.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
