/*
 * Sets up this view's menus and device sequences, and derives the connection state that drives
 * which menus are enabled. It also checks single item values before a write, picks the print
 * layout file from the software revision, and releases the view's managers on disposal. Menu,
 * sequence and item access all go through the shared fields menuManager, objSequenceManager and
 * dtgItems. DisposeObjects sets several of these to null, so RegisterMenus, RegisterSequences or
 * UpdatePrintFileName called after a disposing call would throw NullReferenceException.
 */
using System;
using System.Text;
using DRAVEVIO.DTM500.Library;
using DTGResourceManager = DRAVEVIO.DTM500.Library.DTGResourceManager;
using DTGPresentSVManager = DRAVEVIO.DTM500.Library.DTGPresentSVManager;
using System.Windows.Forms;

namespace JALTAVAN
{
    /// <summary>
    /// Device DTM Framework  Class
    /// </summary>
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        /// <summary>
        /// Private function to Update the Active View 
        /// Register Menu
        /// Register SV isConnect
        /// </summary>
        private void RegisterMenus()
        {
            // The MenuType given to each name is what EnableDisableMenus later works from, so a
            // new menu needs the right type as well as a name.
            menuManager.AddMenu("Connect", MenuType.PositionDependent);
            menuManager.AddMenu("Disconnect", MenuType.UIDependent);
            menuManager.AddMenu("Identification", MenuType.Independent);
            menuManager.AddMenu("MainOperation", MenuType.Independent);
            menuManager.AddMenu("About", MenuType.Independent);
            menuManager.AddMenu("LoadFromDataBase", MenuType.Independent);
            menuManager.AddMenu("SaveToDataBase", MenuType.Independent);
            menuManager.AddMenu("Print", MenuType.Independent);
            menuManager.AddMenu("Parameterize", MenuType.Independent);
            menuManager.AddMenu("MenuSetSlaveAddr", MenuType.UIDependent);
            menuManager.AddMenu("LoadFromDevice", MenuType.UIDependent);
            menuManager.AddMenu("SaveToDevice", MenuType.UIDependent);
            menuManager.AddMenu("EasySetUp", MenuType.UIDependent);
            menuManager.AddMenu("Diagnosis", MenuType.UIDependent);
            menuManager.AddMenu("Simulation", MenuType.UIDependent);
            menuManager.AddMenu("Operate", MenuType.UIDependent);
            menuManager.AddMenu("Resets", MenuType.UIDependent);
            // vmId is passed by ref and filled in by the registration call; it stays 0 if
            // registration does not set it.
            int vmId = 0;
            GeneralCodes iRet = this.DTGItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&TZIDC_EasySetUp",
                                                            false,
                                                            this.DTGItems.ViewHandle,
                                                            ref vmId,
                                                            0,
                                                            0);
            // The value 2 is written only when registration returns OK, and the result of that
            // write is stored but not checked.
            if (iRet == GeneralCodes.OK)
            {
                iRet = this.DTGItems.AppletItemManager.fncPutUIntValue(vmId, 2);
            }
        }

        /// <summary>
        /// Private function to SetConnectState Menu
        /// </summary>
        private void SetConnectionStateMenus()
        {
            // Reading the state also refreshes isConnected as a side effect, before the menus are
            // switched over.
            ConnectState connectState = SetConnectState();
            menuManager.EnableDisableMenus(connectState);
        }

        /// <summary>
        /// Private function to Set isConnect state to : Connecting/Connected/Disconnected.
        /// Integer value used Menu Enable/Disable
        /// </summary>
        private ConnectState SetConnectState()
        {
            ConnectState connectState = ConnectState.Disconnected;
            // The item value is converted to a 16-bit integer with the frame culture and cast
            // straight to the enum. A value outside the enum's members still casts without error.
            connectState =
                 (ConnectState)Convert.ToInt16(dtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentFrameCulture);
            // Only Online counts as connected; every other state, including connecting ones, sets
            // isConnected to false.
            if (connectState == ConnectState.Online)
            {
                isConnected = true;
            }
            else
            {
                isConnected = false;
            }
            return connectState;
        }

        /// <summary>
        /// Safe Check: For Item Value validity
        /// To Check Before Perform Write Action 
        /// </summary>
        private bool SingleDataAccessCheckValidity(string strSVDObjectName, int intCount, ref StatusInformation[] StatusInfo)
        {
            GeneralCodes iRet;
            bool blnFinalRetVal = true;
            // With no item container, the check fails without writing anything into StatusInfo.
            if (dtgItems == null)
                return false;
            // The current value is written back to the same item, so the item's own validation
            // decides validity. A null value is skipped and counts as valid.
            object value = dtgItems.GetItemCurrentValue(strSVDObjectName);
            if (null != value)
            {
                iRet = dtgItems.PutItemValue(strSVDObjectName, value);
                if (iRet != GeneralCodes.OK)
                {
                    blnFinalRetVal = false;
                    // StatusInfo must have at least intCount + 1 entries, or this line throws
                    // IndexOutOfRangeException. Only failing items get an entry.
                    StatusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                    StatusInfo[intCount].name = strSVDObjectName;
                    StatusInfo[intCount].index = intCount;
                }
            }
            return blnFinalRetVal;
        }


        /// <summary>
        /// Private function to Disposal of Objects
        /// When Disposal Called
        /// Dispose Value : True / False
        /// When Disposal Happen 
        /// Set: blnDisposed = true;
        /// </summary>
        private void DisposeObjects(bool dispose)
        {
            // Guards against a second disposal; all cleanup runs only on the first call with
            // dispose set to true.
            if (!blnDisposed)
            {
                if (dispose)
                {
                    // The view is unregistered from the applet item manager before the reference
                    // is dropped, so the manager no longer holds this view.
                    appletItemManag.fncUnRegisterView(this);
                    appletItemManag = null;

                    // Only the callback is null-checked here. appletItemManag, dtgItems and objDlg
                    // are used directly and must still be set.
                    if (null != objFDTManagerCallback)
                        objFDTManagerCallback.ReleaseStartAlwaysViewRef();
                    objFDTManagerCallback = null;

                    dtgItems.Dispose();
                    objDlg.CleanUp();

                    objRecordManager = null;
                    objResourseServer = null;
                    menuManager = null;
                    objSequenceManager = null;
                    appletItemManag = null;
                }
            }
            // Set even when dispose is false, so a later call with dispose true does no cleanup.
            blnDisposed = true;
        }
        /// <summary>
        /// Register Download and Upload sequences.
        /// </summary>
        /// <returns>void</returns>
        private void RegisterSequences()
        {
            // Upload
            DTGSequence seqMainUpload = objSequenceManager.RegisterSequence("Upload", (short)0);
            seqMainUpload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqMainUpload_SequenceStateChanged);
            // Parameterize Upload
            DTGSequence seqParametrizeRead = objSequenceManager.RegisterSequence("Parametrize_Upload_V2", (short)0);
            // The V2 and V3 parameterize uploads share one handler, which receives both sequences'
            // state changes.
            seqParametrizeRead.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqParametrizeUpload_SequenceStateChanged);
            
            // Parameterize Upload V3
            DTGSequence seqParametrizeReadV3 = objSequenceManager.RegisterSequence("Parametrize_Upload_V3", (short)0);
            seqParametrizeReadV3.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqParametrizeUpload_SequenceStateChanged);
            
            // EasySetup Upload
            DTGSequence seqEasySetupUpload = objSequenceManager.RegisterSequence("EasySetup_Upload", (short)0);
            seqEasySetupUpload.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqEasySetupUpload_SequenceStateChanged);
            // Identify Upload
            DTGSequence seqIdentifyRead = objSequenceManager.RegisterSequence("Identify_Upload", (short)0);
            seqIdentifyRead.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqIdentifyUpload_SequenceStateChanged);
            // Upload User Curve
            DTGSequence seqUploadUserCurve = objSequenceManager.RegisterSequence("UploadUserCurve", (short)0);
            seqUploadUserCurve.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqUploadUserCurve_SequenceStateChanged);
            // Parameterize Download V3
            seqParametrizeDownloadv3 = objSequenceManager.RegisterSequence("Parametrize_Download_V3", (short)0);
            seqParametrizeDownloadv3.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqParametrizeDownloadV3_SequenceStateChanged);
            // Full Download V3
            seqFullDownloadv3 = objSequenceManager.RegisterSequence("Download", (short)0);
            seqFullDownloadv3.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqFullDownloadV3_SequenceStateChanged);
            // Simulation
            seqSimulation = objSequenceManager.RegisterSequence("WriteSimulationSwitch_W", (short)0);
            seqSimulation.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqSimulation_SequenceStateChanged);
        }

        /// <summary>
        /// Based on the configured software revision this function will 
        /// update the file name in the SV pointing to the path of the 
        /// xml we use to generate the print out.
        /// </summary>
        private void UpdatePrintFileName()
        {
            // The item value is read as an Int32 and its bytes are read as ASCII characters. For
            // example, 0x3031 gives the bytes 0x31, 0x30, 0, 0 on a little-endian machine, which
            // become the characters '1' and '0'. Only the first two characters are checked below.
            int softwareType = Convert.ToInt32(this.dtgItems.GetItemCurrentValue("softwareYear", true), objCurrentFrameCulture);
            byte[] presentItemValueInByteArray = (BitConverter.GetBytes((Int32)softwareType));
            char[] presentItemValueCharArray = System.Text.Encoding.ASCII.GetChars(presentItemValueInByteArray);

            // intSoftwareRev must already be set; revisions of 30 and above choose between the two
            // V3 layouts, and anything lower gets the V2 layout.
            if (intSoftwareRev >= 30)
            {
                // A value whose low byte is '1' and next byte is '0' selects the config layout;
                // every other value falls back to the standard V3 file.
                if ((presentItemValueCharArray[0] == '1') && (presentItemValueCharArray[1] == '0'))
                {
                    // Configuration.
                    this.dtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM TZIDC-HART V3 Config Print.xml");
                }
                else
                {
                    // Simulation, Test and Standard
                    this.dtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM TZIDC-HART V3 Print.xml");
                }
            }
            else
            {
                // The result of PutItemValue is not checked in any branch, so a rejected write
                // leaves the previous file name in place.
                this.dtgItems.PutItemValue("&&private&&PRINT_FILE", "DRAVEVIO DTM TZIDC-HART V2 Print.xml");
            }
        }
    }
}
