/*
 * A dialog service, usually reached through GetInstance, that the device views use for message
 * boxes, input boxes, the OEM login, links and error reports. It registers itself as a view with
 * the applet item manager, registers a set of private items (paths, the private-dialog flag, the
 * system label, the country code and the user-message channel), reads their values once and then
 * keeps them current through NotifyChanged. When private dialogs are enabled, message boxes are
 * shown locally. Otherwise each message is written to a file, its name is put into the UserMessage
 * item, and the call pumps Windows messages until NotifyChanged sees the matching response.
 * AppletItemMngRef must be set before SetAppletItemManagRef, because registration uses the stored
 * manager; CleanUp unregisters the view and forgets the manager.
 */
namespace DRAVEVIO.DTM500.Library
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Text;
    using System.Windows.Forms;
    using System.ComponentModel;
	using System.Runtime.InteropServices;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Security.Cryptography;
    using DRAVEVIO.DTM500;


    public sealed class Dlg : IView, IDlg, IDisposable
    {

        #region GLOBALS

        private const string DTGDlg_DLG_MESSAGE = "DTGDlg_DLG_MESSAGE";
        private const string DTGDlg_DLG_INPUT = "DTGDlg_DLG_INPUT";

        /// <summary>
        /// XPaths into the file at DTM500Config.CONFIG_FILE_PATH. The thresholds are read once, in
        /// the constructor; the installation path and the pop-up wait time reload the file on every
        /// read.
        /// </summary>
        private const string XPATH_SEVERITYLEVELTHRESHOLD = "/ABBDTM500Config/SeverityLevelThreshold";
        private const string XPATH_SEVERITYLEVEL_FDT_ERROR_MESSAGE = "/ABBDTM500Config/SeverityLevel-FDTErrorMessage";
        private const string XPATH_SHOW_MESSAGEBOX = "/ABBDTM500Config/ShowMessageBox";
        private const string XPATH_INSTALLEDPATH = "/ABBDTM500Config/InstalledPath";
        private const string XPATH_POPUPMESSAGEWAITTIME = "/ABBDTM500Config/PopUpMessageWaitTime";

        /// <summary>
        /// Path values copied from private items with NUL characters trimmed from both ends; ComDlg
        /// receives the first two each time its getter runs, or when NotifyChanged reports a
        /// change.
        /// </summary>
        private string strInstanceRelatedPath = string.Empty;
        private string strSVDPath = string.Empty;
        private string strXMLPath = string.Empty;
        /// <summary>
        /// Written by fncGetUIntValue when the CountryCode item changes, then converted to int to
        /// build a new ResourceServer; it holds 1033 until that first notification.
        /// </summary>
        private double dblCountryCode = 1033;

        /// <summary>
        /// When this is not empty, it is put in front of every message box title with a '-' between
        /// them. Only NotifyChanged fills it; GetValue4Items does not read it.
        /// </summary>
        private string strSystemGUILabel = string.Empty;

        #region  AppletItem_Handles

        #region DLL private

        /// <summary>
        /// Handles returned by fncRegisterViewAtAppletItem; -1 marks an item that is not
        /// registered. NotifyChanged compares the incoming handle with these fields to decide which
        /// value to reload.
        /// </summary>
        private int intViewHndl;
        private int intAppItemPwdHdl;
        private int intAppItemOEMService;
        private int intAppItemPrivateDialogEnabledHdl;
        private int intAppItemUserMessageHdl;
        private int intAppItemInstanceRelatedPathHdl;
        private int intAppItemSVDPathHdl;
        private int intAppItemSysGUIHdl;
        private int intAppItemXMLPathHdl;
        private int intAppItemErrorMessageHdl;

        /// <summary>
        /// Set only through AppletItemMngRef and cleared by Terminate; every item read, write and
        /// registration goes through it.
        /// </summary>
        private IAppletItemManager objAppletItemManager;
        /// <summary>
        /// Lets Dispose run its body at most once.
        /// </summary>
        private bool blnIsDisposed;
        /// <summary>
        /// Lets Terminate run once per manager; AppletItemMngRef clears it again when a new manager
        /// is accepted.
        /// </summary>
        private bool blnCleanUp;
        /// <summary>
        /// Backing field of GetInstance; it is filled on the first read and then reused.
        /// </summary>
        private static Dlg objDLG;

        #endregion

        #endregion

        #region  I_View_GLOBALS

        /// <summary>
        /// Holds this instance for the fncUnRegisterView call in UnregisterView.
        /// </summary>
        private IView myobj;

        #endregion 

        #region  VARIABLES

        /// <summary>
        /// The value -1 is not one of the defined DialogResult values. When the remote round trip
        /// returns it, DTGMessageBox replaces it with the result of the default button.
        /// </summary>
        private const DialogResult NoUserResponse = (DialogResult)(-1);

        /// <summary>
        /// All three fields stay 0 when the config file is missing, cannot be read, or lacks a
        /// node. DTGErrorMsg drops every level whose value is above intSeverityThreshold, and it
        /// shows boxes only when intShowMessageBox is 1.
        /// </summary>
        private int intSeverityThreshold;
        private int intSeverity_FDTErrorMessage;
        private int intShowMessageBox;

        /// <summary>
        /// Chooses how DTGMessageBox shows a message. When true, the box is shown locally; when
        /// false, the message goes through the UserMessage item round trip. LaunchIE also acts only
        /// when this is true.
        /// </summary>
        private bool blnPrivateDialogEnabled;
        /// <summary>
        /// This initializer runs when a Dlg is constructed, so Publics.objResourceServer must
        /// already be set at that point. A later country change builds a new resource server but
        /// does not update this field.
        /// </summary>
        private string _additionalMessageFromLibraryForFrameDialog =
            Publics.objResourceServer.GetString(
                "CONNECT_SWITCH_DEVICE_AND_UPLOAD_ADDITIONAL_MESSAGE_FOR_FRAME_MESSAGE");
        /// <summary>
        /// Exists only during one remote message round trip: it is created before the message is
        /// sent and set back to null afterwards. NotifyChanged ignores UserMessage changes while it
        /// is null.
        /// </summary>
        private cXMLDlg mcXMLDlg;
        /// <summary>
        /// Shared between the wait loop in DTGMessageBox and NotifyChanged; see enmMessageState for
        /// the three states.
        /// </summary>
        private enmMessageState mMessageState;

        #endregion 

        #region INTERFACE MEMBERS:CLASSES

        /// <summary>
        /// Created on first use by the IDlg.ComDlg and IDlg.PwdDlg getters, cleared by Terminate
        /// and disposed by Dispose.
        /// </summary>
        private ComDlg mcComDlg ;
        private PwdDlg mcPwdDlg  ;

        #endregion

        #endregion

        #region CONSTRUCTOR

        public Dlg()
        {

            // Reads the severity thresholds from the config file. Because of this, creating a Dlg
            // already touches the file system.
            Initialize();
        }

        #endregion 

        #region IMPLEMENT:IDlg MEMBERS

        #region IAppletItemManager

        IAppletItemManager IDlg.AppletItemMngRef
        {
            set
            {
                // Only the first non-null manager is taken while none is stored. Null is ignored,
                // and later assignments are ignored until Terminate clears the field.
                if (objAppletItemManager == null)
                {
                    if (value == null)
                    {
                        return;
                    }
                    else
                    {
                        objAppletItemManager = value;
                        // Re-arms CleanUp so that the new manager is unregistered again when this
                        // instance is destroyed.
                        blnCleanUp = false;
                        // This registers only the view. The items are registered later, in
                        // SetAppletItemManagRef.
                        RegisterView();
                    }
                }
            }
        }

        #endregion

        #region ByteToDouble

        string IDlg.ByteToDouble(ref int[] value)
        {
            // Fewer than eight elements, or a null array, gives an empty string.
            if (value == null || value.Length < 8)
            {
                return string.Empty;
            }
            else
            {
                // Each int keeps only its low byte.
                byte[] byteValue = DTGHelper.IntArrToByteArr(value);
                Array.Reverse(byteValue);
                // The text is formatted in the operating system's UI culture, not the thread
                // culture.
                return BitConverter.ToDouble(byteValue, 0).ToString(DTGHelper.FetchOSCultureInfo());
            }
        }

        #endregion

        #region DTGMessageBox

        /// <summary>
        /// Shows a message and returns the button the user chose. It uses a local TopMostMessageBox
        /// when private dialogs are enabled, and otherwise the file-based round trip through the
        /// UserMessage item. It returns Cancel when the round trip cannot be started or gets no
        /// usable response.
        /// </summary>
        public DialogResult DTGMessageBox(
            string prompt,
            MessageBoxButtons buttons,
            MessageBoxIcon icon,
            MessageBoxDefaultButton defButton,
            MessageBoxOptions options,
            string title,
            string helpFile,
            long helpNavigatorTopicId
            )
        {

            DialogResult dres = DialogResult.Cancel;

            GeneralCodes retVal = GeneralCodes.OK;
            string MessageFileName = String.Empty;
            string retStrValue = String.Empty;
            string strTitle = String.Empty;
            // A new box is created for each call and dropped at the end.
            TopMostMessageBox messageBox = new TopMostMessageBox();

            string _title;

            // Only the empty string, not null, selects the default title. For example, a system
            // label of "S1" with an empty title gives "S1-" plus the default title, and with the
            // title "Error" it gives "S1-Error".
            if (string.Compare(title, string.Empty) == 0)
            {
                if (!string.IsNullOrEmpty(strSystemGUILabel))
                {
                     strTitle = strSystemGUILabel + "-DRAVEVIO DTM500";
                   
                }
                else
                {
                    strTitle = "DRAVEVIO DTM500";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(strSystemGUILabel))
                {
                    strTitle = strSystemGUILabel + "-" + title;
                }
                else
                {
                    strTitle = title;
                }
            }

            if (blnPrivateDialogEnabled)
            {
                // An empty help file chooses the overloads without help. A topic id is passed only
                // together with a help file.
                if (string.Compare(helpFile, string.Empty) == 0)
                {

                    try
                    {
                        // The options argument is not forwarded; 0 is passed in its place.
                        dres = messageBox.Show(prompt, strTitle, buttons, icon, defButton, 0);

                    }
                    catch (Exception ex)
                    {
                        Debug.Assert(false, "Debug" + ex.StackTrace);
                        try
                        {
                            // If the top-most box fails, the standard box is shown owned by
                            // ForegroundWindow.Instance. If that owner causes an
                            // ArgumentException, the box is shown without an owner.
                            dres = MessageBox.Show(
                                ForegroundWindow.Instance, 
                                prompt, 
                                strTitle, 
                                buttons, 
                                icon, 
                                defButton, 
                                0);

                        }
                        catch (ArgumentException ex2)
                        {
                            Debug.Assert(false, "Debug" + ex2.StackTrace);
                            dres = MessageBox.Show(prompt, strTitle, buttons, icon, defButton, 0);
                        }
                    }
                }
                else
                {
                    try
                    {
                        // With a help file, TopMostMessageBox receives the topic id as a long. The
                        // MessageBox fallbacks below cast the same number to HelpNavigator.
                        dres = messageBox.Show(
                            prompt,
                            strTitle,
                            buttons,
                            icon,
                            defButton,
                            0,
                            helpFile,
                            helpNavigatorTopicId);
                    }
                    catch (Exception ex)
                    {
                        Debug.Assert(false, "Debug" + ex.StackTrace);
                        try
                        {
                            dres = MessageBox.Show(
                                ForegroundWindow.Instance,
                                prompt,
                                strTitle,
                                buttons,
                                icon,
                                defButton,
                                0,
                                helpFile,
                                (HelpNavigator)helpNavigatorTopicId);
                        }
                        catch (ArgumentException ex2)
                        {
                            Debug.Assert(false, "Debug" + ex2.StackTrace);
                            dres = MessageBox.Show(prompt,
                                strTitle,
                                buttons,
                                icon,
                                defButton,
                                0,
                                helpFile,
                                (HelpNavigator)helpNavigatorTopicId);
                        }
                    }
                }

            }
            else
            {
                #region Show the dialog during OEM or EGC operations

                // The local variable hides the field. The TEMP directory is used when it exists,
                // and the SVD path only when TEMP is missing; an empty result leads to the plain
                // box below.
                string strSVDPath = this.strSVDPath;
                if (Directory.Exists(System.Environment.GetEnvironmentVariable("TEMP")))
                    strSVDPath = System.Environment.GetEnvironmentVariable("TEMP");
                if (string.Compare(strSVDPath, string.Empty) != 0)
                {
                    if (mcXMLDlg == null)
                        mcXMLDlg = new cXMLDlg();

                    // Passed on to cXMLDlg before the message file is written.
                    mcXMLDlg.XMLPath = strXMLPath;

                    // Writes the message to a file in strSVDPath and returns its file name. An
                    // empty name means that nothing was written.
                    MessageFileName = mcXMLDlg.SendUserMessage(
                        strSVDPath,
                        prompt,
                        strTitle,
                        buttons,
                        defButton,
                        icon,
                        helpFile,
                        (int)helpNavigatorTopicId);

                    if (string.Compare(MessageFileName, string.Empty) != 0)
                    {
                        // The state is set before the file name is put into the item, so a
                        // notification that arrives during fncPutStringValue already finds the
                        // wait state.
                        mMessageState = enmMessageState.MsgStateSendMsg;
                        // Putting the message file name into the UserMessage item hands the
                        // message over to whoever reads that item.
                        retVal = objAppletItemManager.fncPutStringValue(intAppItemUserMessageHdl, MessageFileName);
                        if (retVal == GeneralCodes.OK)
                        {
                            // The loop keeps pumping Windows messages and ends only when
                            // mMessageState changes. In this class, that change happens in
                            // NotifyChanged when the matching response name arrives.
                            while (mMessageState == enmMessageState.MsgStateSendMsg)
                            {
                                Application.DoEvents();
                            }

                            // Only this state means a response was recognised. In any other state,
                            // the item is not read and the call returns Cancel.
                            if (mMessageState == enmMessageState.MsgStateGetMsg)
                            {
                                try
                                {
                                    retVal = objAppletItemManager.fncGetStringValue(intAppItemUserMessageHdl, ref retStrValue);
                                }
                                catch (NullReferenceException excp)
                                {
                                    // A NullReferenceException here is turned into its HRESULT, so
                                    // the code below treats it as a failed read.
                                    retVal = (GeneralCodes)System.Runtime.InteropServices.Marshal.GetHRForException(excp);
                                }

                                if (retVal == GeneralCodes.OK)
                                {
                                    _title = String.Empty;
                                    // Item strings can carry NUL padding, so it is trimmed before
                                    // the response is parsed and the suffix is cut off.
                                    retStrValue = retStrValue.Trim(('\0'));
                                    // Parses the response, which still ends with its suffix, into
                                    // a DialogResult; the title it returns is not used.
                                    dres = mcXMLDlg.GetUserMessageReturn(retStrValue, ref _title);

                                    // Cutting off the last RESPONSE.Length characters gives the
                                    // path that the response was named after. That file is then
                                    // deleted if it exists; for example, a response "x.xml_RES"
                                    // leads to "x.xml".
                                    retStrValue = retStrValue.Substring(
                                        0,
                                        retStrValue.Length - RESPONSE.Length);
                                    if (File.Exists(retStrValue) == true)
                                    {
                                        // Delete failures are swallowed, so a leftover file never
                                        // changes the result.
                                        try
                                        {
                                            File.Delete(retStrValue);
                                        }
                                        catch (FileNotFoundException)
                                        {
                                        }
                                        catch (PathTooLongException)
                                        {
                                        }
                                        catch (IOException)
                                        {
                                        }
                                        catch (UnauthorizedAccessException)
                                        {
                                        }
                                    }
                                    // A response without a chosen button falls back to the button
                                    // that the box would have had as its default.
                                    if (dres == NoUserResponse)
                                        dres = GetDefaultButton(buttons, defButton);
                                }
                                else
                                    Publics.TraceMessage(TraceLvl.Error, "Not able to send UserMessage '" + prompt + "'");
                                // Resets the state and clears the item, so the next message starts
                                // from an empty channel.
                                mMessageState = enmMessageState.MsgStateNC;
                                try
                                {
                                    objAppletItemManager.fncPutStringValue(intAppItemUserMessageHdl, "");
                                }
                                catch (NullReferenceException)
                                {
                                }
                            }
                        }
                    }
                    else
                    {
                        Publics.TraceMessage(TraceLvl.Error, "Not able to send UserMessage '" + prompt + "'");
                    }
                    // Dropping the instance ends the window in which NotifyChanged accepts
                    // responses.
                    mcXMLDlg = null;
                }
                else
                {
                    Publics.TraceMessage(TraceLvl.Error, "SVD path is empty. So displaying ordinary messagebox!!! ");
                    // With neither TEMP nor an SVD path available, the message is shown locally
                    // even though private dialogs are disabled.
                    dres = MessageBox.Show(prompt,
                        strTitle,
                        buttons,
                        icon,
                        defButton,
                        0,
                        helpFile,
                        (HelpNavigator)helpNavigatorTopicId);
                }

                #endregion

            }

            messageBox = null;
            return dres;

        }


        /// <summary>
        /// Same flow as the overload above. In addition, it passes an auto-close request and an
        /// extra driver message to the local TopMostMessageBox; the remote round trip does not
        /// forward these two values.
        /// </summary>
        public DialogResult DTGMessageBox(
            string prompt,
            MessageBoxButtons buttons,
            MessageBoxIcon icon,
            MessageBoxDefaultButton defButton,
            MessageBoxOptions options,
            string title,
            string helpFile,
            long helpNavigatorTopicId,
            bool autoCloseEnableRequest,
            string additionalMessageFromDriver
            )
        {
            DialogResult dres = DialogResult.Cancel;
            GeneralCodes retVal = GeneralCodes.OK;
            string MessageFileName = String.Empty;
            string retStrValue = String.Empty;
            string strTitle = String.Empty;
            TopMostMessageBox messageBox = new TopMostMessageBox();
            // Set before any branch runs, so that they take effect when the local box is shown.
            messageBox.AutoCloseEnableRequest = autoCloseEnableRequest;
            messageBox.AdditionalMessageFromDriver = additionalMessageFromDriver;
            string _title;

            if (string.Compare(title, string.Empty) == 0)
            {
                if (!string.IsNullOrEmpty(strSystemGUILabel))
                {
                    strTitle = strSystemGUILabel + "-DRAVEVIO DTM500";

                }
                else
                {
                    strTitle = "DRAVEVIO DTM500";
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(strSystemGUILabel))
                {
                    strTitle = strSystemGUILabel + "-" + title;
                }
                else
                {
                    strTitle = title;
                }
            }

            if (blnPrivateDialogEnabled)
            {
                if (string.Compare(helpFile, string.Empty) == 0)
                {

                    try
                    {
                        dres = messageBox.Show(prompt, strTitle, buttons, icon, defButton, 0);

                    }
                    catch (Exception ex)
                    {
                        Debug.Assert(false, "Debug" + ex.StackTrace);
                        try
                        {
                            dres = MessageBox.Show(
                                ForegroundWindow.Instance,
                                prompt,
                                strTitle,
                                buttons,
                                icon,
                                defButton,
                                0);

                        }
                        catch (ArgumentException ex2)
                        {
                            Debug.Assert(false, "Debug" + ex2.StackTrace);
                            dres = MessageBox.Show(prompt, strTitle, buttons, icon, defButton, 0);
                        }
                    }
                }
                else
                {
                    try
                    {
                        dres = messageBox.Show(
                            prompt,
                            strTitle,
                            buttons,
                            icon,
                            defButton,
                            0,
                            helpFile,
                            helpNavigatorTopicId);
                    }
                    catch (Exception ex)
                    {
                        Debug.Assert(false, "Debug" + ex.StackTrace);
                        try
                        {
                            dres = MessageBox.Show(
                                ForegroundWindow.Instance,
                                prompt,
                                strTitle,
                                buttons,
                                icon,
                                defButton,
                                0,
                                helpFile,
                                (HelpNavigator)helpNavigatorTopicId);
                        }
                        catch (ArgumentException ex2)
                        {
                            Debug.Assert(false, "Debug" + ex2.StackTrace);
                            dres = MessageBox.Show(prompt,
                                strTitle,
                                buttons,
                                icon,
                                defButton,
                                0,
                                helpFile,
                                (HelpNavigator)helpNavigatorTopicId);
                        }
                    }
                }

            }
            else
            {
                #region Show the dialog during OEM or EGC operations

                // As in the first overload, TEMP takes precedence over the SVD path as the
                // directory for the message file.
                string strSVDPath = this.strSVDPath;
                if (Directory.Exists(System.Environment.GetEnvironmentVariable("TEMP")))
                    strSVDPath = System.Environment.GetEnvironmentVariable("TEMP");
                if (string.Compare(strSVDPath, string.Empty) != 0)
                {
                    if (mcXMLDlg == null)
                        mcXMLDlg = new cXMLDlg();

                    mcXMLDlg.XMLPath = strXMLPath;

                    MessageFileName = mcXMLDlg.SendUserMessage(
                        strSVDPath,
                        prompt,
                        strTitle,
                        buttons,
                        defButton,
                        icon,
                        helpFile,
                        (int)helpNavigatorTopicId);

                    if (string.Compare(MessageFileName, string.Empty) != 0)
                    {
                        // The state is set before the put, as in the first overload, so that an
                        // early notification is still matched.
                        mMessageState = enmMessageState.MsgStateSendMsg;
                        retVal = objAppletItemManager.fncPutStringValue(intAppItemUserMessageHdl, MessageFileName);
                        if (retVal == GeneralCodes.OK)
                        {
                            // Waits here until NotifyChanged recognises the response, exactly as
                            // in the first overload.
                            while (mMessageState == enmMessageState.MsgStateSendMsg)
                            {
                                Application.DoEvents();
                            }

                            if (mMessageState == enmMessageState.MsgStateGetMsg)
                            {
                                try
                                {
                                    retVal = objAppletItemManager.fncGetStringValue(intAppItemUserMessageHdl, ref retStrValue);
                                }
                                catch (NullReferenceException excp)
                                {
                                    retVal = (GeneralCodes)System.Runtime.InteropServices.Marshal.GetHRForException(excp);
                                }

                                if (retVal == GeneralCodes.OK)
                                {
                                    _title = String.Empty;
                                    retStrValue = retStrValue.Trim(('\0'));
                                    dres = mcXMLDlg.GetUserMessageReturn(retStrValue, ref _title);

                                    // Cuts the RESPONSE suffix from the response name and deletes
                                    // the file with the remaining path, if it exists.
                                    retStrValue = retStrValue.Substring(
                                        0,
                                        retStrValue.Length - RESPONSE.Length);
                                    if (File.Exists(retStrValue) == true)
                                    {
                                        try
                                        {
                                            File.Delete(retStrValue);
                                        }
                                        catch (FileNotFoundException)
                                        {
                                        }
                                        catch (PathTooLongException)
                                        {
                                        }
                                        catch (IOException)
                                        {
                                        }
                                        catch (UnauthorizedAccessException)
                                        {
                                        }
                                    }
                                    if (dres == NoUserResponse)
                                        dres = GetDefaultButton(buttons, defButton);
                                }
                                else
                                    Publics.TraceMessage(TraceLvl.Error, "Not able to send UserMessage '" + prompt + "'");
                                mMessageState = enmMessageState.MsgStateNC;
                                try
                                {
                                    objAppletItemManager.fncPutStringValue(intAppItemUserMessageHdl, "");
                                }
                                catch (NullReferenceException)
                                {
                                }
                            }
                        }
                    }
                    else
                    {
                        Publics.TraceMessage(TraceLvl.Error, "Not able to send UserMessage '" + prompt + "'");
                    }
                    mcXMLDlg = null;
                }
                else
                {
                    Publics.TraceMessage(TraceLvl.Error, "SVD path is empty. So displaying ordinary messagebox!!! ");
                    dres = MessageBox.Show(prompt,
                        strTitle,
                        buttons,
                        icon,
                        defButton,
                        0,
                        helpFile,
                        (HelpNavigator)helpNavigatorTopicId);
                }

                #endregion

            }
            // Resets the box's extra settings before the box is released.
            messageBox.AutoCloseEnableRequest = false;
            messageBox.AdditionalMessageFromDriver = string.Empty;
            messageBox = null;
            return dres;

        }
        #endregion

        #region

        /// <summary>
        /// Integer form of DTGMessageBox: the numbers are cast straight to the WinForms enums, and
        /// the DialogResult comes back as an int.
        /// </summary>
        int IDlg.MsgBox(
            string prompt,
            int buttons,
            int icon,
            int defButton,
            int options,
            string title,
            string helpFile,
            int helpNavigatorTopicId
            )
        {
            return (int)DTGMessageBox(
                prompt,
                (MessageBoxButtons)buttons,
                (MessageBoxIcon)icon,
                (MessageBoxDefaultButton)defButton,
                (MessageBoxOptions)options,
                title,
                helpFile,
                helpNavigatorTopicId);

        }

        #endregion

        #region DTGInputDlg

        InputBoxResult IDlg.DTGInputDlg(
            string prompt,
            string title,
            string defaultvalue,
            bool bPassWordChar,
            string OkText,
            string CancelText
            )
        {

            // Unlike DTGMessageBox, the system label is not added here.
            if (string.Compare(title, string.Empty) == 0)
                title = "DRAVEVIO DTM500";

            InputDialog myInputDialog = new InputDialog(prompt, title, defaultvalue, OkText, CancelText);

            myInputDialog.Password = bPassWordChar;

            InputBoxResult inputResult = new InputBoxResult();

            // Shows the dialog modally; its result and text are read only after it closes.
            myInputDialog.ShowDialog();

            inputResult.ReturnCode = myInputDialog.DialogResult;
            inputResult.Text = myInputDialog.Input;

            // Disposed only after DialogResult and Input have been copied into the result.
            myInputDialog.Dispose();

            return inputResult;
        }


        void IDlg.DTGInputDlg(
            ref InputBoxResult inputResult,
            string prompt,
            string title,
            string defaultvalue,
            int xpos,
            int ypos,
            string helpFile,
            int helpNavigatorTopicId
            )
        {

            string strTitle = string.Empty;

            if (string.Compare(title, string.Empty) == 0)
                strTitle = "DRAVEVIO DTM500";
            else
                strTitle = title;


            // The help file and topic are not passed on; the box is placed at xpos and ypos.
            inputResult = DlgInputBox.Show(prompt, strTitle, defaultvalue, xpos, ypos);
        }
        #endregion

        #region DTGInputDlgForOEM

        DialogResult IDlg.DTGInputDlgForOEM()
        {
            try
            {
                DialogResult result = DialogResult.No;
                // Asks for a user name and password and checks them with doLogin.
                frmOEMLogin dlg = new frmOEMLogin();
                string userName = string.Empty;
                string password = string.Empty;

                result = dlg.ShowDialog();
                if (result == DialogResult.OK)
                {
                    userName = dlg.Username;
                    password = dlg.Password;

                    // doLogin returns 1 or 2 for the two accepted kinds of login and -1 otherwise.
                    int check = doLogin(userName, password);

                    // Both accepted kinds give OK, so callers cannot tell them apart from this
                    // result.
                    if (check == 1)
                    {
                        return DialogResult.OK;
                    }
                    else if (check == 2)
                    {
                        return DialogResult.OK;
                    }
                    else
                    {
                        return DialogResult.No;
                    }
                }
                else
                {
                    // A closed or cancelled login dialog passes its own result through without any
                    // check.
                    return result;
                }
            }
            catch (NullReferenceException ex)
            {
                // Reported as an error through DTGErrorMsg, which may show a box of its own; the
                // caller gets Cancel.
                DTGErrorMsg("DTGDLG", SeverityLevel.Error, ex.Message + ex.StackTrace);

                return DialogResult.Cancel;
            }

        }
        #endregion




        #region LaunchIE
        bool IDlg.LaunchIE(string value)
        {

            try
            {
                // Does nothing and returns false unless private dialogs are enabled and a value is
                // given.
                if (blnPrivateDialogEnabled && !string.IsNullOrEmpty(value))
                {
                    if (!(value.Contains(@"http://") || value.Contains(@"https://")))
                    {
                        StringBuilder sb = new StringBuilder(@"http://");
                        sb.Append(value);
                        value = sb.ToString();
                    }

                    // Text that is not a valid URI throws UriFormatException here, which is caught
                    // below and gives false.
                    Uri onlineResourceUri = new Uri(value); // Just to validate if the path is proper

                    Process IEProcess = new Process();
                    // The process is started with the absolute URI as its file name.
                    IEProcess.StartInfo.FileName = onlineResourceUri.AbsoluteUri;
                    IEProcess.Start();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (NullReferenceException ex)
            {
                DTGErrorMsg("DTGDLG", SeverityLevel.Error, ex.Message);
                return false;
            }
            catch (UriFormatException excep)
            {
                DTGErrorMsg("DTGDLG", SeverityLevel.Error, excep.Message);
                return false;
            }
        }
        #endregion


        #region IDTGErrorMsg
        /// <summary>
        /// Routes a report by severity. It drops levels above the threshold, optionally forwards
        /// the message to the ErrorMessage item, adds a prefix, traces it, and shows a box for
        /// Critical and Error when intShowMessageBox is 1.
        /// </summary>
        public void DTGErrorMsg(string componentName, SeverityLevel level, string message)
        {



            // The comparison uses the numeric values of SeverityLevel against the number from the
            // config file.
            if (level > (SeverityLevel)intSeverityThreshold)
                return;

            // The item receives the message before the prefix is added, and only when a manager is
            // set.
            if ((level < (SeverityLevel)intSeverity_FDTErrorMessage) && (objAppletItemManager != null))
            {
                objAppletItemManager.fncPutStringValue(intAppItemErrorMessageHdl, message);
            }
            // The prefix names the component; the trace and any box get this longer text.
            message = "DRAVEVIO DTM500 - " + componentName + " : " + message;

            switch (level)
            {
                case SeverityLevel.Critical:
                    Publics.TraceMessage(TraceLvl.Error, message);
                    // In non-private mode, this box also goes through the UserMessage round trip,
                    // so the call can block until the response arrives.
                    if (intShowMessageBox == 1)
                        DTGMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "Critical", "", 0);

                    break;
                case SeverityLevel.Error:
                    Publics.TraceMessage(TraceLvl.Error, message);
                    if (intShowMessageBox == 1)
                        DTGMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "Error", "", 0);
                    break;
                // Warning and Notice are both traced at the Warning level and never show a box.
                case SeverityLevel.Warning:
                    Publics.TraceMessage(TraceLvl.Warning, message);
                    break;
                case SeverityLevel.Notice:
                    Publics.TraceMessage(TraceLvl.Warning, message);

                    break;
                case SeverityLevel.Informational:
                    Publics.TraceMessage(TraceLvl.Info, message);
                    break;
                case SeverityLevel.Debug:
                    Publics.TraceMessage(TraceLvl.TraceDebug, message);
                    break;
                default:
                    Publics.TraceMessage(TraceLvl.Error, message);
                    break;

            }
        }
        #endregion

        #endregion

        #region DLL-INTERNAL FUNCTIONS
        #region APPLETITEM REGISTRATION
        private void RegisterView()
        {

            // A failed registration is only traced; the instance keeps the manager anyway.
            if (objAppletItemManager.fncRegisterView(this) != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.Error, "Unable to register View");
            }
        }

        private void UnregisterView()
        {
            // Without a manager there is nothing to unregister. Exceptions from the manager are
            // caught and traced as warnings, so Terminate always finishes.
            if (objAppletItemManager != null)
            {
                myobj = this;
                try
                {
                    objAppletItemManager.fncUnRegisterView(myobj);
                }
                catch (Exception Excep)
                {
                    Publics.TraceMessage(TraceLvl.Warning, "Unable to un-register DTGDlg View" + Excep.StackTrace);
                }

            }
        }

        /// <summary>
        /// Register all the virtual values with application item manager
        /// </summary>
        private void RegisterItems()
        {

            // Registers each private item for this view and stores the returned handle in its
            // field. A failure is traced and the next item is still tried, so the handle of a
            // failed item keeps its earlier value.
            GeneralCodes retVal = GeneralCodes.OK;

            retVal = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_Fdt&&ErrorMessage", false, intViewHndl, ref intAppItemErrorMessageHdl, 0, 0);
            if (retVal != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.Error, "Not able to register &&private_Fdt&&ErrorMessage");
            }

            retVal = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_Fdt&&InstanceRelatedPath", false, intViewHndl, ref intAppItemInstanceRelatedPathHdl, 0, 0);
            if (retVal != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.Error, "Not able to register &&private_Fdt&&InstanceRelatedPath");
            }

            retVal = objAppletItemManager.fncRegisterViewAtAppletItem("&&private&&OEMService", false, intViewHndl, ref intAppItemOEMService, 0, 0);
            if (retVal != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.Error, "Not able to register &&private&&OEMService");
            }

            retVal = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_Fdt&&PrivateDialogEnabled", false, intViewHndl, ref intAppItemPrivateDialogEnabledHdl, 0, 0);
            if (retVal != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.Error, "Not able to register &&private_Fdt&&PrivateDialogEnabled");
            }

            retVal = objAppletItemManager.fncRegisterViewAtAppletItem("&&private&&Pwd", false, intViewHndl, ref intAppItemPwdHdl, 0, 0);
            if (retVal != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.Error, "Not able to register &&private&&Pwd");
            }

            retVal = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_PM&&SVDPath", false, intViewHndl, ref intAppItemSVDPathHdl, 0, 0);
            if (retVal != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.Error, "Not able to register &&private_PM&&SVDPath");
            }

            retVal = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&XMLSchemaPath", false, intViewHndl, ref intAppItemXMLPathHdl, 0, 0);
            if (retVal != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.Error, "Not able to register &&private_FDT&&XMLSchemaPath");
            }

            retVal = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&XMLSchemaPath", false, intViewHndl, ref intAppItemXMLPathHdl, 0, 0);
            if (retVal != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.Error, "Not able to register &&private_FDT&&XMLSchemaPath");
            }

            retVal = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_Fdt&&UserMessage", false, intViewHndl, ref intAppItemUserMessageHdl, 0, 0);
            if (retVal != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.Error, "Not able to register &&private_Fdt&&UserMessage");
            }

            // These two handles are kept in the fields of the OEM region.
            retVal = objAppletItemManager.fncRegisterViewAtAppletItem("&&private&&OEM_ACCESS", false, intViewHndl, ref intOEMAccessHandle, 0, 0);
            if (retVal != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.Error, "Not able to register &&private&&OEM_ACCESS");
            }

            retVal = objAppletItemManager.fncRegisterViewAtAppletItem("&&private&&SERVICE_ACCESS", false, intViewHndl, ref intOEMServicesHandle, 0, 0);
            if (retVal != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.Error, "Not able to register &&private&&SERVICE_ACCESS");
            }

            retVal = objAppletItemManager.fncRegisterViewAtAppletItem("&&private&&SystemGUILabel", false, intViewHndl, ref intAppItemSysGUIHdl, 0, 0);
            if (retVal != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.Error, "Not able to register &&private&&SystemGUILabel");
            }
        }


        /// <summary>
        /// Get value of all the registered virtual values
        /// </summary>
        private void GetValue4Items()
        {
            // Read once after registration; later changes arrive through NotifyChanged. The return
            // codes are not checked.
            objAppletItemManager.fncGetBooleanValue(intAppItemPrivateDialogEnabledHdl, ref blnPrivateDialogEnabled);
            objAppletItemManager.fncGetStringValue(intAppItemInstanceRelatedPathHdl, ref strInstanceRelatedPath);
            objAppletItemManager.fncGetStringValue(intAppItemSVDPathHdl, ref strSVDPath);
            objAppletItemManager.fncGetStringValue(intAppItemXMLPathHdl, ref strXMLPath);

            // Strips NUL padding that the item strings can carry, so path checks and Path
            // operations see the plain text.
            strInstanceRelatedPath = strInstanceRelatedPath.Trim(('\0'));
            strSVDPath = strSVDPath.Trim(('\0'));
            strXMLPath = strXMLPath.Trim(('\0'));
        }

        #endregion

        #region INITIALIZE/TERMINATE/CleanUp

        private void Initialize()
        {
            // Starts unconnected: no manager, no sub-dialogs, handles at -1 and no message in
            // flight.
            objAppletItemManager = null;
            mcComDlg = null;
            mcPwdDlg = null;

            intViewHndl = -1;
            intAppItemPwdHdl = -1;
            intAppItemOEMService = -1;
            intAppItemPrivateDialogEnabledHdl = -1;
            intAppItemUserMessageHdl = -1;
            intAppItemInstanceRelatedPathHdl = -1;
            intAppItemSVDPathHdl = -1;
            intAppItemErrorMessageHdl = -1;
            intAppItemXMLPathHdl = -1;

            strInstanceRelatedPath = "";
            strSVDPath = "";

            mMessageState = enmMessageState.MsgStateNC;
            // Reads the three numbers from the config file; if reading fails, they stay 0.
            GetSeverityLevelThresholds(ref intSeverityThreshold, ref intSeverity_FDTErrorMessage, ref intShowMessageBox);
        }

        public void CleanUp()
        {
            // Makes repeated calls harmless until a new manager is accepted.
            if (!blnCleanUp)
            {
                blnCleanUp = true;
                Terminate();
            }
        }

        private void Terminate()
        {
            // Unregistering must come before the manager reference is cleared at the end.
            UnregisterView();
            intViewHndl = -1;
            intAppItemPwdHdl = -1;
            intAppItemOEMService = -1;
            intAppItemPrivateDialogEnabledHdl = -1;
            intAppItemUserMessageHdl = -1;
            intAppItemInstanceRelatedPathHdl = -1;
            intAppItemSVDPathHdl = -1;
            intAppItemErrorMessageHdl = -1;
            intAppItemXMLPathHdl = -1;
            strInstanceRelatedPath = "";
            strSVDPath = "";
            mcComDlg = null;
            mcPwdDlg = null;
            // After this, AppletItemMngRef accepts a new manager.
            objAppletItemManager = null;
        }

        #endregion

        #endregion

        #region PROPERTIES
        public bool PriavteDialogEnabled
        {
            get
            {
                // Reports the current private-dialog flag as last read from its item.
                return blnPrivateDialogEnabled;
            }
        }
        
        public static Dlg GetInstance
        {
            get
            {
                // Created on the first read and reused afterwards; the public constructor can
                // still create further instances.
                if (objDLG == null)
                    objDLG = new Dlg();

                return objDLG;
            }
        }
        #endregion

        #region VIRTUAL DLL METHODS sequence of interface MIEView

        #region ComDlg
        ICComDlg IDlg.ComDlg
        {
            get
            {
                // Created on first use. The current paths are copied into it on every get, so
                // callers always see the latest values.
                if (mcComDlg == null)
                {
                    mcComDlg = new ComDlg();
                }

                mcComDlg.InstanceRelatedPath = strInstanceRelatedPath;
                mcComDlg.SVDPath = strSVDPath;

                return mcComDlg;
            }
        }
        #endregion

        #region PwdDlg
        // PWD
        ICPwdDlg IDlg.PwdDlg
        {
            get
            {
                // Created on first use and kept until Terminate or Dispose.
                if (mcPwdDlg == null)
                {
                    mcPwdDlg = new PwdDlg();
                }
                return mcPwdDlg;
            }
        }
        #endregion

        #region GetSeverityLevelThreshold
        internal static bool GetSeverityLevelThresholds(ref int SeverityLevelThreshold, ref int SeverityLevelFDTErrorMessage, ref int ShowMessageBox)
        {
            try
            {
                // At design time, the config file is not read and false is returned.
                if (Enum.Equals(LicenseManager.UsageMode, LicenseUsageMode.Designtime))
                    return false;

                XmlDocument xmlDocConfig = new XmlDocument();
                xmlDocConfig.Load(DTM500Config.CONFIG_FILE_PATH);

                XmlNode nodeSevThreshold = xmlDocConfig.SelectSingleNode(XPATH_SEVERITYLEVELTHRESHOLD);
                // Each node is optional. A missing node leaves its ref argument as it was, and a
                // parse failure leaves the later values unread; the numbers are parsed in the
                // current culture.
                if (nodeSevThreshold != null) SeverityLevelThreshold = int.Parse(nodeSevThreshold.InnerText, CultureInfo.CurrentCulture);

                XmlNode nodeSevFDTError = xmlDocConfig.SelectSingleNode(XPATH_SEVERITYLEVEL_FDT_ERROR_MESSAGE);
                if (nodeSevFDTError != null) SeverityLevelFDTErrorMessage = int.Parse(nodeSevFDTError.InnerText, CultureInfo.CurrentCulture);

                XmlNode nodeMsgBoxShow = xmlDocConfig.SelectSingleNode(XPATH_SHOW_MESSAGEBOX);
                if (nodeMsgBoxShow != null) ShowMessageBox = int.Parse(nodeMsgBoxShow.InnerText, CultureInfo.CurrentCulture);

                return true;
            }
            catch (NullReferenceException nullExcep)
            {
                Publics.TraceMessage(TraceLvl.Error, nullExcep.Message + " : " + nullExcep.StackTrace);
                return false;
            }
            catch (FormatException fomatExc)
            {
                Publics.TraceMessage(TraceLvl.Error, fomatExc.Message + " : " + fomatExc.StackTrace);
                return false;
            }
            catch (OverflowException overflowExc)
            {
                Publics.TraceMessage(TraceLvl.Error, overflowExc.Message + " : " + overflowExc.StackTrace);
                return false;
            }
            catch (System.Security.SecurityException securityExc)
            {
                Publics.TraceMessage(TraceLvl.Error, securityExc.Message + " : " + securityExc.StackTrace);
                return false;
            }
            catch (IOException ioExc)
            {
                Publics.TraceMessage(TraceLvl.Error, ioExc.Message + " : " + ioExc.StackTrace);
                return false;
            }
            catch (XmlException xmlExc)
            {
                Publics.TraceMessage(TraceLvl.Error, xmlExc.Message + " : " + xmlExc.StackTrace);
                return false;
            }
            catch (AccessViolationException accexp)
            {
                Publics.TraceMessage(TraceLvl.Error, accexp.Message + " : " + accexp.StackTrace);
                return false;
            }
        }
        #endregion

        #region
        string IDlg.GetInstallationRoot
        {
            get
            {

                string installedPathFileName = string.Empty;
                string installedPath = string.Empty;
                try
                {
                    XmlDocument xmlDocConfig = new XmlDocument();
                    xmlDocConfig.Load(DTM500Config.CONFIG_FILE_PATH);
                    XmlNode nodePath = xmlDocConfig.SelectSingleNode(XPATH_INSTALLEDPATH);
                    // Reads the InstalledPath node. Only XML, IO, security and access violation
                    // exceptions are caught and traced; in those cases the path stays empty.
                    installedPath = nodePath.InnerText;
                }
                catch (XmlException xmlExc)
                {
                    Publics.TraceMessage(TraceLvl.Error, "Exception in Dlg. " + xmlExc.Message + "\n" + xmlExc.StackTrace);
                }
                catch (IOException ioExc)
                {
                    Publics.TraceMessage(TraceLvl.Error, "Exception in Dlg. " + ioExc.Message + "\n" + ioExc.StackTrace);
                }
                catch (System.Security.SecurityException secExc)
                {
                    Publics.TraceMessage(TraceLvl.Error, "Exception in Dlg. " + secExc.Message + "\n" + secExc.StackTrace);
                }
                catch (AccessViolationException accessExc)
                {
                    Publics.TraceMessage(TraceLvl.Error, "Exception in Dlg. " + accessExc.Message + "\n" + accessExc.StackTrace);
                }

                // An empty path is returned as is. Otherwise DirectoryInfo.FullName turns it into
                // a full path, resolving a relative path against the current directory.
                if (!string.IsNullOrEmpty(installedPath))
                {
                    DirectoryInfo dir = new DirectoryInfo(installedPath);
                    installedPathFileName = dir.FullName;
                }

                Publics.TraceMessage(TraceLvl.TraceDebug, "Installation path for DTM500 :" + installedPathFileName);
                return installedPathFileName;

            }

        }
        #endregion

        #region GetPopUpMessageWaitTime
        /// <summary>
        /// Gets the time to wait before the pop message is displayed
        /// Takes the time from config file
        /// Returns 25 if it cannot find the time
        /// </summary>
        int IDlg.GetPopUpMessageWaitTime
        {
            get
            {

                string installedPathFileName = string.Empty;
                string PopUpMessageWaitingTime = string.Empty;
                // TryParse overwrites Time, so the fallback to 25 is made explicitly in the return
                // below. An empty or missing node, or a failed load, also gives 25.
                int Time = 25;
                XmlDocument xmlDocConfig;
                XmlNode nodePath;
                try
                {
                    xmlDocConfig = new XmlDocument();
                    xmlDocConfig.Load(DTM500Config.CONFIG_FILE_PATH);
                    nodePath = xmlDocConfig.SelectSingleNode(XPATH_POPUPMESSAGEWAITTIME);
                    if (nodePath != null)
                    {
                        PopUpMessageWaitingTime = nodePath.InnerText;
                    }
                }
                catch (XmlException xmlExc)
                {
                    Publics.TraceMessage(TraceLvl.Error, "Exception in Dlg. " + xmlExc.Message + "\n" + xmlExc.StackTrace);
                }
                catch (IOException ioExc)
                {
                    Publics.TraceMessage(TraceLvl.Error, "Exception in Dlg. " + ioExc.Message + "\n" + ioExc.StackTrace);
                }
                catch (System.Security.SecurityException secExc)
                {
                    Publics.TraceMessage(TraceLvl.Error, "Exception in Dlg. " + secExc.Message + "\n" + secExc.StackTrace);
                }
                catch (AccessViolationException accessExc)
                {
                    Publics.TraceMessage(TraceLvl.Error, "Exception in Dlg. " + accessExc.Message + "\n" + accessExc.StackTrace);
                }
                
                Publics.TraceMessage(TraceLvl.TraceDebug, "Popupmessagewaittime for DTM500 :" + PopUpMessageWaitingTime);
                bool success = Int32.TryParse(PopUpMessageWaitingTime, out Time);

                if (success)
                    return Time;
                else
                    return 25;


            }
        }
        #endregion

        #region
        ViewResult IView.Destroy()
        {
            // Destroying the view unregisters it and forgets the manager, through CleanUp.
            CleanUp();
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            // Hide and Show do nothing for this view.
            return ViewResult.OK;
        }

        /// <summary>
        /// Called by the manager when a registered item changes. It reloads the matching value,
        /// trims NULs from strings, passes the paths on to ComDlg, and moves a waiting message to
        /// MsgStateGetMsg when its response arrives.
        /// </summary>
        ViewResult IView.NotifyChanged(
            int lAppletItemHandle,
            bool bShadowValue,
            int lStateInfo,
            int lUserlong)
        {

            ViewResult retVal = ViewResult.OK;
            GeneralCodes comRetCode = GeneralCodes.OK;
            string sUserMessage = "";

            // This check stands apart from the if/else chain below, so a country change is handled
            // first and the chain still runs.
            if (lAppletItemHandle == intPrivCountryCodeHdl)
            {
                comRetCode = objAppletItemManager.fncGetUIntValue(intPrivCountryCodeHdl, ref dblCountryCode);
                // Replaces the shared resource server with one for the new country code, for
                // example 1031 instead of 1033.
                Publics.objResourceServer = new ResourceServer(Convert.ToInt32(dblCountryCode));
            }

            if (lAppletItemHandle == intAppItemInstanceRelatedPathHdl)
            {
                objAppletItemManager.fncGetStringValue(intAppItemInstanceRelatedPathHdl, ref strInstanceRelatedPath);

                strInstanceRelatedPath = strInstanceRelatedPath.Trim(('\0'));

                if (mcComDlg != null)
                {
                    mcComDlg.InstanceRelatedPath = strInstanceRelatedPath;
                }
            }
            else if (lAppletItemHandle == intAppItemPrivateDialogEnabledHdl)
            {
                // The new flag decides how the next message box is shown; a box that is already
                // waiting is not affected.
                objAppletItemManager.fncGetBooleanValue(intAppItemPrivateDialogEnabledHdl, ref blnPrivateDialogEnabled);
            }
            else if (lAppletItemHandle == intAppItemSVDPathHdl)
            {
                objAppletItemManager.fncGetStringValue(intAppItemSVDPathHdl, ref strSVDPath);

                strSVDPath = strSVDPath.Trim(('\0'));

                if (mcComDlg != null)
                {
                    mcComDlg.SVDPath = strSVDPath;
                }
            }
            else if (lAppletItemHandle == intAppItemXMLPathHdl)
            {
                objAppletItemManager.fncGetStringValue(intAppItemXMLPathHdl, ref strXMLPath);
                strXMLPath = strXMLPath.Trim(('\0'));
            }
            else if (lAppletItemHandle == intAppItemSysGUIHdl)
            {
                objAppletItemManager.fncGetStringValue(intAppItemSysGUIHdl, ref strSystemGUILabel);
                // The value is trimmed only when it is not null or empty.
                if (!string.IsNullOrEmpty(strSystemGUILabel))
                {
                    strSystemGUILabel = strSystemGUILabel.Trim(('\0'));
                }
            }
            else if (lAppletItemHandle == intAppItemUserMessageHdl)
            {

                // Responses count only while a round trip is running and still waiting.
                if (mcXMLDlg != null)
                {
                    if (mMessageState == enmMessageState.MsgStateSendMsg)
                    {
                        comRetCode = objAppletItemManager.fncGetStringValue(intAppItemUserMessageHdl, ref sUserMessage);
                        if (comRetCode == GeneralCodes.OK)
                        {
                            sUserMessage = sUserMessage.Trim(('\0'));
                            // A response is accepted when its last four characters equal
                            // cXMLDlg.ResponseIdentifier and the text before that suffix equals
                            // mcXMLDlg.Link2MessageFile, ignoring case.
                            if ((sUserMessage.Substring(sUserMessage.Length - 4) == cXMLDlg.ResponseIdentifier) &&
                                (sUserMessage.Substring(0, sUserMessage.Length - cXMLDlg.ResponseIdentifier.Length).Equals(mcXMLDlg.Link2MessageFile, StringComparison.InvariantCultureIgnoreCase))
                                )
                            {
                                // This state change ends the wait loop in DTGMessageBox.
                                mMessageState = enmMessageState.MsgStateGetMsg;
                            }
                        }
                    }
                }
            }

            return retVal;
        }
        #endregion

        /// <summary>
        /// Suffix of a response name; DTGMessageBox cuts it off to get the path of the file to
        /// delete.
        /// </summary>
        private const string RESPONSE = "_RES";

        #region
        public IAppletItemManager AppletItemMang
        {
            get
            {
                // Null until AppletItemMngRef accepts a manager, and null again after Terminate.
                return objAppletItemManager;
            }
        }

        ViewResult IView.SetAppletItemManagRef(
            int lViewHandle,
            IAppletItemManager clsAppletItemManager)
        {
            // The clsAppletItemManager argument is not stored. Registration uses the manager
            // already set through AppletItemMngRef, so that setter must have run first.
            intViewHndl = lViewHandle;
            // The country code item is registered first; the other items follow, and then their
            // current values are read.
            RegisterForCultureInfo();
            RegisterItems();
            GetValue4Items();
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion

        #endregion

        #region PRIVATE METHODS
        /// <summary>
        /// Checks a login and returns 1 for the generic form, 2 for the OEM form, or -1. A null
        /// value, or a name or password that is empty after trimming, gives -1.
        /// </summary>
        private static int doLogin(string userName, string passWord)
        {
            if ((userName != null) && (passWord != null))
            {
                // The name and the password are both trimmed and lowercased in the current culture
                // before any comparison.
                userName = userName.Trim().ToLower(CultureInfo.CurrentCulture);

                // The OEM form hashes the name with a fixed suffix appended; the generic form
                // hashes the name alone.
                string storePasswd = userName + "DRAVEVIO";

                passWord = passWord.Trim().ToLower(CultureInfo.CurrentCulture);

                if ((!String.IsNullOrEmpty(userName)) && (!String.IsNullOrEmpty(passWord)))
                {
                    ASCIIEncoding encoding = new ASCIIEncoding();

                    byte[] bytepwd4Generic = encoding.GetBytes(userName);
                    byte[] bytepwd4OEM = encoding.GetBytes(storePasswd);
                    SHA1 sha1 = SHA1.Create();

                    // Both ASCII byte strings are hashed with SHA-1.
                    byte[] bytepwd4Generic1 = sha1.ComputeHash(bytepwd4Generic);
                    byte[] bytepwd4OEM1 = sha1.ComputeHash(bytepwd4OEM);

                    // Only the first two hash bytes are used, each written as a decimal number and
                    // joined. For example, bytes 12 and 205 give "12205", which the password must
                    // equal.
                    string strhash4Generic = bytepwd4Generic1[0].ToString(CultureInfo.CurrentCulture) + bytepwd4Generic1[1].ToString(CultureInfo.CurrentCulture);
                    string strhash4OEM = bytepwd4OEM1[0].ToString(CultureInfo.CurrentCulture) + bytepwd4OEM1[1].ToString(CultureInfo.CurrentCulture);

                    // The generic form is checked first, so a password that matches both forms
                    // gives 1.
                    if (string.Compare(strhash4Generic, passWord) == 0)
                    {
                        return 1; // generic user
                    }
                    else if (string.Compare(strhash4OEM, passWord) == 0)
                    {
                        return 2; // oem user
                    }
                }
            }
            return -1;
        }



        /// <summary>
        /// Returns the default buttons
        /// </summary>
        /// <param name="buttons"></param>
        /// <returns></returns>
        internal static DialogResult GetDefaultButton(MessageBoxButtons buttons)
        {
            // Returns the result of the default button of a button set. Here the default-button
            // bits are taken from the same buttons value, and the result stays OK when no inner
            // case matches.
            DialogResult defResult = DialogResult.OK;

            int FirstMask = 0;
            int SecondMask = 0;

            FirstMask = (int)0x00000007; // to get the first three bits of the nMsgBoxType
            SecondMask = (int)0x00000300;  // to get the 8th and 9th bits of nMsgBoxType

            // The low three bits select the button set; for example, MessageBoxButtons.YesNo is 4
            // and gives 4 here.
            switch ((int)((int)buttons & FirstMask))
            {
                case (int)IDTGConfig.OK:

                    defResult = DialogResult.OK;
                    break;

                case (int)IDTGConfig.OKCANCEL:
                    switch ((int)((int)buttons & SecondMask))
                    {
                        case (int)IDTGConfig.BUTTON1:
                            defResult = DialogResult.OK;
                            break;
                        case (int)IDTGConfig.BUTTON2:
                            defResult = DialogResult.Cancel;
                            break;

                    }

                    break;

                case (int)IDTGConfig.ABORTRETRYIGNORE:
                    switch ((int)((int)buttons & SecondMask))
                    {
                        case (int)IDTGConfig.BUTTON1:
                            defResult = DialogResult.Abort;
                            break;
                        case (int)IDTGConfig.BUTTON2:
                            defResult = DialogResult.Retry;
                            break;
                        case (int)IDTGConfig.BUTTON3:
                            defResult = DialogResult.Ignore;
                            break;
                    }
                    break;

                case (int)IDTGConfig.YESNOCANCEL:

                    switch ((int)((int)buttons & SecondMask))
                    {
                        case (int)IDTGConfig.BUTTON1:
                            defResult = DialogResult.Yes;
                            break;
                        case (int)IDTGConfig.BUTTON2:
                            defResult = DialogResult.No;
                            break;
                        case (int)IDTGConfig.BUTTON3:
                            defResult = DialogResult.Cancel;
                            break;
                    }
                    break;

                case (int)IDTGConfig.YESNO:
                    switch ((int)((int)buttons & SecondMask))
                    {
                        case (int)IDTGConfig.BUTTON1:
                            defResult = DialogResult.Yes;
                            break;
                        case (int)IDTGConfig.BUTTON2:
                            defResult = DialogResult.No;
                            break;
                    }

                    break;
                case (int)IDTGConfig.RETRYCANCEL:
                    switch ((int)((int)buttons & SecondMask))
                    {
                        case (int)IDTGConfig.BUTTON1:
                            defResult = DialogResult.Retry;
                            break;
                        case (int)IDTGConfig.BUTTON2:
                            defResult = DialogResult.Cancel;
                            break;
                    }

                    break;

                // Unknown button sets give OK.
                default:
                    defResult = DialogResult.OK;
                    break;
            }
            return defResult;
        }

        /// <summary>
        /// GetDefaultButton
        /// </summary>
        /// <param name="buttons"></param>
        /// <returns></returns>
        internal static DialogResult GetDefaultButton(MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton)
        {
            // Same mapping, but the default button comes from defaultButton. The result starts as
            // None, so a set with no matching inner case returns None.
            DialogResult defResult = System.Windows.Forms.DialogResult.None;

            int FirstMask = 0;
            int SecondMask = 0;

            FirstMask = (int)0x00000007; // to get the first three bits of the nMsgBoxType
            SecondMask = (int)0x00000300;  // to get the 8th and 9th bits of nMsgBoxType

            switch ((int)((int)buttons & FirstMask))
            {
                case (int)IDTGConfig.OK:

                    defResult = DialogResult.OK;
                    break;

                case (int)IDTGConfig.OKCANCEL:
                    // MessageBoxDefaultButton.Button2 is 0x100, so masking with 0x300 gives 0x100,
                    // which selects the case whose IDTGConfig constant holds that value.
                    switch ((int)((int)defaultButton & SecondMask))
                    {
                        case (int)IDTGConfig.BUTTON1:
                            defResult = DialogResult.OK;
                            break;
                        case (int)IDTGConfig.BUTTON2:
                            defResult = DialogResult.Cancel;
                            break;

                    }

                    break;

                case (int)IDTGConfig.ABORTRETRYIGNORE:
                    switch ((int)((int)defaultButton & SecondMask))
                    {
                        case (int)IDTGConfig.BUTTON1:
                            defResult = DialogResult.Abort;
                            break;
                        case (int)IDTGConfig.BUTTON2:
                            defResult = DialogResult.Retry;
                            break;
                        case (int)IDTGConfig.BUTTON3:
                            defResult = DialogResult.Ignore;
                            break;
                    }
                    break;

                case (int)IDTGConfig.YESNOCANCEL:

                    switch ((int)((int)defaultButton & SecondMask))
                    {
                        case (int)IDTGConfig.BUTTON1:
                            defResult = DialogResult.Yes;
                            break;
                        case (int)IDTGConfig.BUTTON2:
                            defResult = DialogResult.No;
                            break;
                        case (int)IDTGConfig.BUTTON3:
                            defResult = DialogResult.Cancel;
                            break;
                    }
                    break;

                case (int)IDTGConfig.YESNO:
                    switch ((int)((int)defaultButton & SecondMask))
                    {
                        case (int)IDTGConfig.BUTTON1:
                            defResult = DialogResult.Yes;
                            break;
                        case (int)IDTGConfig.BUTTON2:
                            defResult = DialogResult.No;
                            break;
                    }

                    break;
                case (int)IDTGConfig.RETRYCANCEL:
                    switch ((int)((int)defaultButton & SecondMask))
                    {
                        case (int)IDTGConfig.BUTTON1:
                            defResult = DialogResult.Retry;
                            break;
                        case (int)IDTGConfig.BUTTON2:
                            defResult = DialogResult.Cancel;
                            break;
                    }

                    break;

                default:
                    defResult = DialogResult.OK;
                    break;
            }
            return defResult;
        }

        #endregion

        #region OEM

        /// <summary>
        /// Handles of the OEM_ACCESS and SERVICE_ACCESS items, filled by RegisterItems.
        /// </summary>
        private int intOEMAccessHandle;
        private int intOEMServicesHandle;

        #endregion

        #region CURRENT_CULTURE

        System.Globalization.CultureInfo IDlg.GetOSCultureInfo
        {
            get
            {
                // Always the operating system's UI culture, not the country code item.
                return DTGHelper.FetchOSCultureInfo();
            }
        }

        #endregion

        //Reg for CutlureInfo
        private int intPrivCountryCodeHdl;
        /// <summary>
        /// Registers the CountryCode item, whose changes NotifyChanged turns into a new
        /// ResourceServer.
        /// </summary>
        private GeneralCodes RegisterForCultureInfo()
        {
            GeneralCodes retVal = GeneralCodes.OK;

            retVal = objAppletItemManager.fncRegisterViewAtAppletItem("&&private&&CountryCode", false, intViewHndl, ref intPrivCountryCodeHdl, 0, 0);

            return retVal;
        }

        #region IDisposable Members

        /// <summary>
        /// Disposes the sub-dialogs once. It does not unregister the view or clear the manager;
        /// CleanUp does that.
        /// </summary>
        public void Dispose()
        {
            if (blnIsDisposed)
                return;

            blnIsDisposed = true;
            if (mcPwdDlg != null)
                mcPwdDlg.Dispose();
            if (mcComDlg != null)
                mcComDlg.Dispose();
            GC.SuppressFinalize(this);

        }
        #endregion

        #region ENUMS

        /// <summary>
        /// MsgStateNC means no message is in flight, MsgStateSendMsg means a message was sent and
        /// its response is awaited, and MsgStateGetMsg means the response name has been recognised
        /// by NotifyChanged.
        /// </summary>
        private enum enmMessageState
        {
            MsgStateNC = 0,
            MsgStateSendMsg = 1,
            MsgStateGetMsg = 2
        };

        #endregion
    }

}
