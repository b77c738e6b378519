using System;
using System.Text;
using DRAVEVIO.DTM500.Library;
using System.Globalization;
using DRAVEVIO.DTM500.Library.Common;
using DRAVEVIO.DTM500.Library.ItemAccess;

namespace FEX300
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IDisposable
    {
        #region Global Variables

        /// <summary>
        /// Component name
        /// </summary>
        private const string COMPONENT_NAME = "DRAVEVIO DTM FEX300 StartAlways View";

        /// <summary>
        /// Dlg Object
        /// </summary>
        private Dlg objDlg = null;

        /// <summary>
        /// DTGItems object
        /// </summary>
        private DTGSVItems objDtgItems = null;

        /// <summary>
        /// Instance of Resource Server
        /// </summary>
        private IResourceServer objResourseServer = null;

        /// <summary>
        /// Instance of MenuManager
        /// </summary>
        private DTGMenuManager objMenuManager = null;

        public event EventHandler<CustomEventArgs> CultureChanged;

        public event EventHandler<SequenceEventArgs> SequenceCompleted;

        public event EventHandler<CustomEventArgs> Do1Do2functChange;

        public event EventHandler<CustomEventArgs> OnEventNotification;

        /// <summary>
        /// Applet item callback instance
        /// </summary>
        private IFDTManagerCallback objFDTManagerCallback = null;

        /// <summary>
        /// To indicate if upload is triggered
        /// </summary>
        private static bool blnRead;

        /// <summary>
        /// To indicate if Easy Setup Upload is triggered
        /// </summary>
        private static bool blnEasySetupRead;

        /// <summary>
        /// To indicate if EasySetup Download is triggered
        /// </summary>
        private static bool blnEasySetupWrite;

        /// <summary>
        /// Current country code
        /// </summary>
        private int intCountrycode;

        /// <summary>
        /// To check for Communication
        /// </summary>
        private bool blnCommunicationActive = false;

        /// <summary>
        /// object of current culture.
        /// </summary>
        private CultureInfo objCurrentCulture;

        /// <summary>
        /// Flag to know if the view has been disposed
        /// </summary>
        private bool blnIsDisposed;

        /// <summary>
        /// Flag to know if the applet item value is empty.
        /// </summary>
        private bool blnCheckEmpty;

        /// <summary>
        /// To indicate signal type
        /// </summary>
        private ItemListtype enumType;

        /// <summary>
        /// Applet Item Manager
        /// </summary>
        private IAppletItemManager objAppItmMgr;

        /// <summary>
        /// Name of the started sequence
        /// </summary>
        private string strSeqName = string.Empty;

        /// <summary>
        /// Device Do1Do2 function
        /// </summary>
        private Int16 sDo1Do2Val;

        /// <summary>
        /// Device Pulse Mode
        /// </summary>
        private Int16 sPulseMode;

        /// <summary>
        /// Device Alarm Selection
        /// </summary>
        private Int16 sAlarmSelection;

        /// <summary>
        /// Flag to store Device is connected or not.
        /// </summary>
        private bool blnIsConnected = false;

        /// <summary>
        /// View handle
        /// </summary>
        private int intViewHdl;
        
        #endregion Global Variables

        #region Constructor

        public AlwaysView()
        {
            objDlg = Dlg.GetInstance;
            objResourseServer = new ResourceServer();
            objResourseServer.SetCulture("en-US");
        }

        #endregion Constructor

        #region ModelCallbackApplet Members

        /// <summary>
        /// Public property to retrieve the Device State.
        /// </summary>
        bool IAlwaysView.IsConnected
        {
            get
            {
                return blnIsConnected;
            }
        }

        /// <summary>
        /// Method to Start any Startup Sequences
        /// </summary>
        /// <param name="sequenceName"></param>
        GeneralCodes IAlwaysView.StartSequence(string sequenceName)
        {
            try
            {
                GeneralCodes enmResult = GeneralCodes.ERR_BAD_PIID;

                if (!blnIsConnected)
                {
                    objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.eERROR, "Can't Start Sequence : Device State is not connected");
                    return enmResult;
                }

                #region Configure CM

                CM objSequence = new CM();
                objSequence.Initialize(objAppItmMgr, sequenceName, "", false);
                objSequence.AutoStart = true;
                objSequence.AutoAdjust = true;
                objSequence.Enabled = true;
                objSequence.ShowProgress = false;
                objSequence.SequenceStateEvent += new EventHandler<CMSequenceSateEventArgs>(objSequence_SequenceStateEvent);
                objSequence.StartAdjust += new EventHandler<CMActionCodeEventArgs>(objSequence_StartAdjust);

                #endregion

                #region Start Sequence

                enmResult = objDtgItems.StartSequence(sequenceName);
                strSeqName = sequenceName;
                if (enmResult != GeneralCodes.DTM_OK)
                {
                    objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.eERROR, "Error in Starting Sequence " + sequenceName);
                    return enmResult;
                }

                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.eINFO, "Sequence Started Successfully");

                #endregion

                return enmResult;
            }
            catch (NullReferenceException ex)
            {
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.eWARNING, ex.Message + ex.StackTrace);
                return GeneralCodes.ERR_BAD_PIID;
            }
        }

        /// <summary>
        /// To Start Adjust
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void objSequence_StartAdjust(object sender, CMActionCodeEventArgs e)
        {
            if (e.AdjustAction == EnmAdjustAction.PerformAdjust)
            {
                #region Start Adjust

                GeneralCodes enmResult = objDtgItems.StartAdjust(strSeqName);
                if (enmResult != GeneralCodes.DTM_OK)
                {
                    objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.eERROR, "Failed to do Adjust for " + strSeqName);
                    return;
                }

                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.eINFO, "Adjust Started Successfully for " + strSeqName);

                #endregion
            }
        }

        /// <summary>
        /// To Get Sequence State event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void objSequence_SequenceStateEvent(object sender, CMSequenceSateEventArgs e)
        {
            if (e.State == SequenceState.SequenceFinished ||
                e.State == SequenceState.SequenceAborted ||
                e.State == SequenceState.SequenceFinishedWithError)
            {
                OnSequenceCompleted();
            }
        }


        /// <summary>
        /// Method to get Do1Do2 function
        /// </summary>
        Int16 IAlwaysView.Do1Do2Val
        {
            get
            {
                return sDo1Do2Val;
            }
        }

        /// <summary>
        /// Method to get Pulse Mode
        /// </summary>
        Int16 IAlwaysView.PulseMode
        {
            get
            {
                return sPulseMode;
            }
        }

        /// <summary>
        /// Method to get Alarm Selection
        /// </summary>
        Int16 IAlwaysView.AlarmSelection
        {
            get
            {
                return sAlarmSelection;
            }
        }

        /// <summary>
        /// To Fetch menu
        /// </summary>
        /// <param name="menuIdentifier"></param>
        /// <returns></returns>
        DTGMenu IAlwaysView.GetMenu(string menuIdentifier)
        {
            return objMenuManager.GetMenu(menuIdentifier);
        }

        /// <summary>
        /// To Get ResIcon
        /// </summary>
        /// <param name="resourceid"></param>
        /// <returns></returns>
        object IAlwaysView.LoadResIcon(string resourceid)
        {
            object objResult = objResourseServer.GetIcon(resourceid);
            if (objResult == null)
            {
                return LoadResIcon(resourceid);
            }
            return objResult;
        }

        /// <summary>
        /// To Get ResImage
        /// </summary>
        /// <param name="resourceid"></param>
        /// <returns></returns>
        object IAlwaysView.LoadResImage(string resourceid)
        {
            object objResult = objResourseServer.GetImage(resourceid);
            if (objResult == null)
            {
                return LoadResImage(resourceid);
            }
            return objResult;
        }

        /// <summary>
        /// To Get ResString
        /// </summary>
        /// <param name="strResourceName"></param>
        /// <returns></returns>
        string IAlwaysView.LoadResString(string strResourceName)
        {
            string strResult = objResourseServer.GetString(strResourceName);
            if (strResult != null && strResult.Equals(strResourceName))
            {
                return LoadResString(strResourceName);
            }

            if (strResult == null)
            {
                return strResourceName;
            }

            return strResult;
        }

        /// <summary>
        /// To Get Countrycode
        /// </summary>
        public int GetCountryCode
        {
            get { return this.intCountrycode; }
        }

        /// <summary>
        /// Get / Set the communication state
        /// </summary>
        bool IAlwaysView.CommunicationActive
        {
            get
            {
                return blnCommunicationActive;
            }
            set
            {
                if (blnCommunicationActive != value)
                {
                    blnCommunicationActive = value;
                    objDtgItems.PutItemValue("&&private&&CommunicationActive", value);
                }
            }
        }

        #endregion ModelCallbackApplet Members
    }
}
