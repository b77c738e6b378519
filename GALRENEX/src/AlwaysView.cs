/*
 * Holds the session state of a start-always device view and lets callers start named device
 * sequences. The constructor sets the item-list type to analogue and creates a resource server
 * fixed to en-US. StartSequence runs only while the connected flag is set. It looks up the
 * sequence by identifier, registers it if unknown, then either forces it or hands the start to the
 * item collection. CommunicationActive copies changes into the item store, and Destroy unregisters
 * the view and releases the callback's reference. The sequence manager, item collection, applet
 * item manager and callback are dereferenced without null checks in most of these paths, so they
 * must be assigned before use.
 */
using DRAVEVIO.DTM500.Library;
using System;
using System.Globalization;

namespace GALRENEX
{
    public sealed partial class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable
    {
        #region "Private Variables"
        private const string COMPONENT_NAME = "ABBDTMTTX300 HART StartAlways View";
        private const int intGrouphandle = 4;
        
        /// <summary>
        /// LCID 1033 is en-US, the same culture the constructor gives the resource server.
        /// </summary>
        private CultureInfo objCurrentCulture = new CultureInfo(1033);
        private DTGRecordManager objRecordManager;
        private DTGSequenceManager objSequenceManager;
        private DTGSVItems objDtgItems;
        private IResourceServer objResourseServer;
        private DTGMenuManager objMenuManager;
        private int intCountrycode;
        private string strSequenceName = string.Empty;
        private IAppletItemManager objAppletItemManager;
        private IFDTManagerCallback objFDTManagerCallback;
        private double dblSensorTypeTmp;
        private double dblOldSensorType;
        private long lRepeatCounter;
        private int intIndex;
        private bool blnRecProtection;
        private long lTemp1;
        private long lTemp2;
        private long lResult;
        private string sTempValue = string.Empty;
        private bool blnIsConnected;
        private bool blnDoAdjust;
        private bool blnRecProt;
        private bool blnRecProt1;
        private SV4USER userLevel;
        private bool blnDisposed;
        private DTGSequence SeqCurrentSequence;
        private IDlg objDlg;
        private bool blnReadWriteActive;
        private bool blnPVchanged;
        private bool blnSVchanged;
        private bool blnTVchanged;
        private bool blnQVchanged;
        private bool blnCheckEmpty;
        private bool blnCommunicationActive;
        private ItemListtype enumType;
        private bool blnWriteProtected;
        private bool blnSeqRecRegistered;
        private bool blnInvalidSelection;
        private bool blnAdjustActive;
        private string strMsg1;
        private string strMsg2;
        private string strRecordName;
        private bool blnSeqAbort;
        private string strPVlabel = string.Empty;
        private string strSVlabel = string.Empty;
        private string strTVlabel = string.Empty;
        private string strQVlabel = string.Empty;
        private DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;
        #endregion

        #region GALRENEXSAV.IDTMStartAlwaysCallback Members
        public event EventHandler<CultureArgs> OnCultureChanged;
        public event EventHandler<EventArgs> OnDoReload;
        public event EventHandler<EventArgs> OnTrimDone;
        public event EventHandler<EventArgs> OnSimlnOff;
        public event EventHandler<EventArgs> OnSimlnRead;
        public event EventHandler<EventArgs> OnDiagSimulate;
        public event EventHandler<EventArgs> OnReadSensor2;
        public event EventHandler<EventArgs> OnSupressPencilIcon;
        #endregion

        #region "Constructor"
        public AlwaysView()
        {
            // Starts every new view in analogue item-list mode.
            enumType = ItemListtype.Anlogue;
            objResourseServer = new ResourceServer();
            objResourseServer.SetCulture("en-US");
        }
        #endregion

        #region "Properties"
        public DTGSVItems DTGItems
        {
            get { return objDtgItems; }
            set { objDtgItems = value; }
        }

        public SV4USER UserLevel
        {
            get { return userLevel; }
        }

        #endregion

        #region IAlwaysView Interface Implementation
        /// <summary>
        /// A fresh GUID is made on each call, so two requests for the same identifier still get
        /// distinct request ids. The result is whatever the callback returns, and the callback must
        /// already be set.
        /// </summary>
        bool IAlwaysView.StartSequenceInQueue(string sIdentifier)
        {
            string strId = System.Guid.NewGuid().ToString();
            return this.objFDTManagerCallback.NormalSequenceRequest(strId, sIdentifier);
        }
        #region PV label, SV label, TV label and QV Label Properties
        /// <summary>
        /// Reg: EnableDisable
        /// </summary>
        public bool IsConnected
        {
            get { return blnIsConnected; }
        }

        /// <summary>
        /// Reg: EnableDisable
        /// </summary>
        public bool IsPVchanged
        {
            // These change flags and the label setters below are write-only here. They only store
            // the value and trigger no other action.
            set
            {
                blnPVchanged = value;
            }
        }

        /// <summary>
        /// Reg: EnableDisable
        /// </summary>
        public void SetPVlabel(string label)
        {
            strPVlabel = label;
        }

        /// <summary>
        /// Reg: EnableDisable
        /// </summary>
        public bool IsSVchanged
        {
            set
            {
                blnSVchanged = value;
            }
        }

        /// <summary>
        /// Reg: EnableDisable
        /// </summary>
        public void SetSVlabel(string label)
        {
            strSVlabel = label;
        }

        /// <summary>
        /// Reg: EnableDisable
        /// </summary>
        public bool IsTVchanged
        {
            set
            {
                blnTVchanged = value;
            }
        }

        /// <summary>
        /// Reg: EnableDisable
        /// </summary>
        public void SetTVlabel(string label)
        {
            strTVlabel = label;
        }

        /// <summary>
        /// Reg: EnableDisable
        /// </summary> 
        public bool IsQVchanged
        {
            set
            {
                blnQVchanged = value;
            }
        }


        public bool CommunicationActive
        {
            get
            {
                return blnCommunicationActive;
            }
            set
            {
                // Writes only on a real change. For example, setting false while the flag is still
                // its default false does not touch the item store at all.
                if (blnCommunicationActive != value)
                {
                    blnCommunicationActive = value;
                    // Pushes the new state into the item collection under a private item key, so
                    // objDtgItems must be set before the first change.
                    objDtgItems.PutItemValue("&&private&&CommunicationActive", value);
                }
            }
        }


        /// <summary>
        /// Reg: EnableDisable
        /// </summary>
        public bool IsWriteProtcted
        {
            get { return blnWriteProtected; }
        }

        /// <summary>
        /// Reg: EnableDisable
        /// </summary>
        public void SetQVlabel(string label)
        {
            strQVlabel = label;
        }
        #endregion PV label, SV label, TV label and QV Label Properties

        public GeneralCodes StartSequence(string sequenceName, bool force)
        {
            // Defaults to ERROR, so the not-connected path returns ERROR without touching the
            // sequence manager.
            GeneralCodes retCode = GeneralCodes.ERROR;
            if (!blnIsConnected)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Can't Start Sequence : Device State is not connected");
                return retCode;
            }
            // An unknown identifier makes the lookup return null. The sequence is then registered
            // with 0 and looked up again, so the later Force call gets a live object.
            DTGSequence Sequence = objSequenceManager.GetSequenceByIdentifier(sequenceName);
            if (Sequence == null)
            {
                objSequenceManager.RegisterSequence(sequenceName, 0);
                Sequence = objSequenceManager.GetSequenceByIdentifier(sequenceName);
            }
            // With force true the sequence object itself is forced. Otherwise the start request
            // goes through the item collection by name, and only the value returned from that call
            // is checked.
            if (force)
            {
                retCode = Sequence.Force();
            }
            else
            {
                retCode = objDtgItems.StartSequence(sequenceName);
            }
            // Any code other than OK is logged and returned to the caller unchanged, so callers
            // see the exact failure code.
            if (retCode != GeneralCodes.OK)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Error in Starting Sequence " + sequenceName);
                return retCode;
            }
            // Success is also written through DebugTrace.LogError, under the same component name
            // as the failures.
            DebugTrace.LogError(COMPONENT_NAME, "Sequence " + sequenceName + " started Successfully");
            return retCode;
        }
        #endregion IAlwaysView
      
        #region "IView Interface"
        /// <summary>
        /// Unregisters from the applet item manager first; this call has no null guard. It then
        /// releases the callback's view reference only when a callback exists, and it returns
        /// Success in all cases that don't throw.
        /// </summary>
        ViewResult IView.Destroy()
        {
            objAppletItemManager.fncUnRegisterView((IView)this);
            if (objFDTManagerCallback != null)
            {
                this.objFDTManagerCallback.ReleaseStartAlwaysViewRef();
            }
            return ViewResult.Success;
        }

        /// <summary>
        /// Hiding keeps all state and registrations and reports success.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }
        #endregion
    }
}
