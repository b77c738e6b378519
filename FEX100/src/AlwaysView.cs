/*
 * Serves the FEX100 always view as a sealed partial class. It answers the host's queries for
 * connection state, user level, culture, country code and FDT lock status straight from private
 * fields. It starts device sequences through the item manager, and only when the connected flag is
 * set. It resolves icons, images and text through a resource server, falling back to the class's
 * own loader methods when the server has nothing. The constructor has to run first, because it
 * creates the dialog helper, the en-US culture and the resource server that these lookups use.
 * Several IView and IResource members do nothing except report success.
 */
using System;
using System.Linq;
using System.Text;
using DRAVEVIO.DTM500.Library;
using System.Globalization;

namespace FEX100
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {

        #region Local Variable

        /// <summary>
        /// Name of the sequence last passed to StartSequence. It is stored once the item manager's
        /// start call returns, whether that call succeeded or not.
        /// </summary>
        private string strSeqName = string.Empty;
        /// <summary>
        /// Source label sent with every message this class writes through objDlg, so log entries
        /// can be traced to this view.
        /// </summary>
        private const string COMPONENT_NAME = "DRAVEVIO DTM FEX100 StartAlways View";
        private Dlg objDlg;
        private DTGSVItems objdtgItems;
        private IResourceServer objResourseServer;
        private DTGMenuManager objMenuManager;
        private IFDTManagerCallback objFDTManagerCallback;
        private bool blnEasySetupRead;
        private int intCountrycode;
        /// <summary>
        /// Backing value of CommunicationActive. Keeping it here lets the setter skip item writes
        /// when the value does not change.
        /// </summary>
        private bool blnCommunicationActive;
        private bool blnreadActive;
        private bool blnAdjustActive;
        private bool blnIdentifyRead;
        private bool blnFDTLock;
        private CultureInfo objCurrentCulture;
        private IAppletItemManager objAppItmMgr;
        private ItemListtype enumType;
        /// <summary>
        /// Connected flag returned by IsConnected. StartSequence refuses to start anything while it
        /// is false.
        /// </summary>
        private bool blnisConnected;
        private DTGSequenceManager objSeqMgr;
        private bool blnIsDisposed;
        private int intViewHdl;
        /// <summary>
        /// User level returned by UserLevel. The constructor sets it to 3, and no shown member
        /// changes it.
        /// </summary>
        private int intUserValue;
        private GeneralCodes rc;
        private double dblPulseMode;
        private double dblConversionFactorForVolAndPulUnit;
        private int intVolAndPulUnitUnitsCode;
        private double dblCalculatedQmax;
        private int intQmaxUnitCode = 19;
        private double dblPulseFactor;
        private double dblFScaleFreq;
        private double dblTemp1;
        private double dblTemp2;
        private double dblIntialPulseWidth;
        private int intQmaxOldSavedCode;
        internal CultureInfo objCurrentFrameCulture;
        private EventHandler<CustomEventArgs> b;
        private EventHandler<CustomEventArgs> c;
        private EventHandler<CustomEventArgs> d;

        #region To Avoid Adjust Before Read Process
        /// <summary>
        /// These three flags are static, so every AlwaysView instance reads and writes the same
        /// values instead of holding its own.
        /// </summary>
        public static bool blnAvoidBeforeAdjust;
        public static bool blnUnitIsM3H;
        public static bool blnQUnitFromDevice;
        #endregion

        #endregion//Local Variable

        #region AlwaysView Constructor
        /// <summary>
        /// Sets the defaults the other members rely on: user level 3, and one en-US CultureInfo
        /// instance used as both the frame culture and the current culture. The resource server is
        /// switched to en-US so that string lookups return that culture's resources.
        /// </summary>
        public AlwaysView()
        {
            //To handle warnings and Exception
            objDlg = Dlg.GetInstance;
            intUserValue = 3;
            objCurrentFrameCulture = new CultureInfo("en-US");
            objCurrentCulture = objCurrentFrameCulture;
            objResourseServer = new ResourceServer();
            objResourseServer.SetCulture("en-US");
        }
        #endregion

        #region IDTMStartAlwaysCallback Members

        /// <summary>
        /// Gets the flag if device state is Connected or not
        /// </summary>
        bool IAlwaysView.IsConnected
        {
            get { return blnisConnected; }
        }

        /// <summary>
        /// StartSequence allows to start a sequence and to get the status of the sequence from Applet.
        /// </summary>
        /// <param name="sequenceName">Name of the Sequence</param>
        /// <returns>GeneralCodes</returns>

        GeneralCodes IAlwaysView.StartSequence(string sequenceName)
        {
            try
            {
                GeneralCodes retCode = GeneralCodes.Error;
                // Checked before any sequence object is built. A view that is not connected logs
                // an error and returns GeneralCodes.Error without touching the item manager.
                if (!blnisConnected)
                {
                    objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Error, "Can't Start Sequence : Device State is not connected");
                    return retCode;
                }
                // Prepares a sequence object for the same name: it starts and adjusts
                // automatically, shows no progress bar, and calls objSequence_StartAdjust on its
                // StartAdjust event. The actual start request goes through objdtgItems below.
                CM objSequence = new CM();
                objSequence.Initialize(objAppItmMgr, sequenceName, "", false);
                objSequence.AutoStart = true;
                objSequence.AutoAdjust = true;
                objSequence.Enabled = true;
                //Make ShowProgress flag as false to disable the progress bar
                objSequence.ShowProgress = false;
                objSequence.StartAdjust += new EventHandler<CMActionCodeEventArgs>(objSequence_StartAdjust);

                //Start of Sequence
                retCode = objdtgItems.StartSequence(sequenceName);
                // Recorded before the result is checked, so a failed start still leaves its name
                // here.
                strSeqName = sequenceName;

                // Any code other than OK is logged as an error and passed back unchanged, so the
                // caller sees the item manager's own code.
                if (retCode != GeneralCodes.OK)
                {
                    objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Error, "Error in Starting Sequence " + sequenceName);
                    return retCode;
                }
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Information, "Sequence Started Successfully");
                return retCode;
            }
            catch (NullReferenceException ex)
            {
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Critical, ex.Message + ex.StackTrace);
                return GeneralCodes.Error;
            }
        }

        #endregion

        #region IAlwaysView Members
        /// <summary>
        /// Retrieves the Specific Icon from the Resource File
        /// </summary>
        /// <param name="resourceid">Object Name to be loaded</param>
        /// <returns>Icon Object</returns>
        object IAlwaysView.LoadResIcon(string resourceid)
        {
            // Asks the resource server first. A null result is retried through this class's own
            // LoadResIcon method.
            System.Drawing.Icon objIcon = objResourseServer.GetIcon(resourceid);
            if (objIcon == null)
            {
                return this.LoadResIcon(resourceid);
            }
            return objIcon;
        }

        /// <summary>
        /// Retrieves the Specific Image from the Resource File
        /// </summary>
        /// <param name="resourceid">Object Name to be loaded</param>
        /// <returns>Image Object</returns>
        object IAlwaysView.LoadResImage(string resourceid)
        {
            // Same order as the icon lookup: a null image from the resource server falls back to
            // this class's LoadResImage.
            System.Drawing.Image objImage = objResourseServer.GetImage(resourceid);
            if (objImage == null)
            {
                return this.LoadResImage(resourceid);
            }
            return objImage;
        }

        /// <summary>
        /// Retrieves the Specific Text from the Resource File
        /// </summary>
        /// <param name="strResourceName">Object Name to be loaded</param>
        /// <returns>string or text</returns>
        string IAlwaysView.LoadResString(string strResourceName)
        {
            string strString = objResourseServer.GetString(strResourceName);
            // The server echoing the name back counts as a miss. For example, if
            // GetString("Title") returns "Title", the lookup is retried through this class's
            // LoadResString.
            if (strString != null && strString.Equals(strResourceName))
            {
                return this.LoadResString(strResourceName);
            }
            // When the server returns nothing at all, the resource name itself is returned, so the
            // caller sees the key instead of null.
            if (strString == null)
            {
                return strResourceName;
            }
            return strString;
        }

        int IAlwaysView.GetCountryCode
        {
            get { return intCountrycode; }
        }

        CultureInfo IAlwaysView.CurrentFrameCulture
        {
            get { return this.objCurrentFrameCulture; }
        }

        bool IAlwaysView.CommunicationActive
        {
            get
            {
                return blnCommunicationActive;
            }
            set
            {
                // Writes to the private CommunicationActive item only when the value really
                // changes. Setting true twice in a row sends a single PutItemValue.
                if (blnCommunicationActive != value)
                {
                    blnCommunicationActive = value;
                    objdtgItems.PutItemValue("&&private&&CommunicationActive", value);
                }
            }
        }

        bool IAlwaysView.GetFDTLockStatus
        {
            get { return blnFDTLock; }
        }

        /// <summary>
        /// Retrieve the User Level
        /// </summary>
        int IAlwaysView.UserLevel
        {
            get
            {
                return intUserValue;
            }
        }

        #endregion

        #region IResource Members

        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            // The order is reversed from LoadResIcon: the class's own loader runs first, and the
            // resource server is asked only when that loader yields null.
            System.Drawing.Icon objIcon = this.LoadResIcon(ResourceId);
            if (objIcon == null)
            {
                return objResourseServer.GetIcon(ResourceId);
            }
            return objIcon;
        }

        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            // Same reversed order as for icons: the class's loader first, then the resource server
            // when the loader returns null.
            System.Drawing.Image objImage = this.LoadResImage(ResourceId);
            if (objImage == null)
            {
                return objResourseServer.GetImage(ResourceId);
            }
            return objImage;
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            // Same rule as LoadResString: a name echoed back goes to the class's loader, and a
            // null result returns the ID itself.
            string strString = objResourseServer.GetString(ResourceId);
            if (strString != null && strString.Equals(ResourceId))
            {
                return this.LoadResString(ResourceId);
            }
            if (strString == null)
            {
                return ResourceId;
            }
            return strString;
        }

        /// <summary>
        /// To check whether form is launched from MDI
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // The setter discards the value it is given, and no member here keeps or reads it.
            set { }
        }

        /// <summary>
        /// This callback and the three below are empty, so audit, data-state and easy-setup
        /// notifications have no effect in this view.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        #endregion

        #region IView Members


        /// <summary>
        /// To Destroy or Dispose the object
        /// </summary>
        /// <returns>ViewResult.Successful</returns>
        ViewResult IView.Destroy()
        {
            // Reports success without releasing anything; no field is cleared or disposed here.
            return ViewResult.Successful;
        }

        /// <summary>
        /// To Hide the View
        /// </summary>
        /// <returns>ViewResult.Successful</returns>
        ViewResult IView.Hide()
        {
            // Also reports success with no other effect, so hiding changes no state of this view.
            return ViewResult.Successful;
        }

        #endregion
    }
}
