// Stand-in for the FDT frame application's main window: the device types found (SVD files in the
// installation root, or the one named on the command line), the DTM of the chosen one with its
// device channel (FrameChannel on a data file of devices\) and instance-data store, the commands
// connect / upload / download / disconnect / save, the always view's diagnosis and single data
// access calls (their answers listed in a window), the DTM's functions, each opened as its control
// in a window (closed with the DTM), the host's language, user level, FDT lock and tag (put into the
// items the views watch), the device items with their values and the progress of a running sequence.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace FrameStandIn
{
    /// <summary>
    /// Creates a DTM (ClsTkDispatcher) for the SVD file picked in the list, with an instance store
    /// under Instances\ and a FrameChannel on a matching device data file, and releases any earlier
    /// one first; if no data file is found, the new DTM is released again. Buttons that need a DTM
    /// are enabled only while one exists. Host values are written as strings into the DTM's items
    /// through its applet item manager, and a 500 ms timer copies item values and state into the
    /// window. Function controls are looked up by class name, each opened in its own tracked window
    /// and closed before the DTM is released. Progress and control requests arrive through
    /// BeginInvoke.
    /// </summary>
    public sealed class FrameForm : Form
    {
        #region Declaration Section
        private const string COUNTRYCODE = "&&private&&CountryCode";
        private const string USERLEVEL = "&&private&&UserLevel";
        private const string FDTLOCKED = "&&private_Fdt&&Locked";
        private const string TAGNAME = "&&private_PM&&TagName";
        private static readonly int[] intArrCountryCodes = { 1033, 1031 };
        private readonly string strRoot = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string strDeviceFile;
        private readonly ListBox lstDeviceTypes = new ListBox();
        private readonly ListBox lstFunctions = new ListBox();
        private readonly ListView lvwItems = new ListView();
        private readonly CheckBox chkPrivateDialogs = new CheckBox();
        private readonly ToolStripStatusLabel lblStatus = new ToolStripStatusLabel();
        private readonly ToolStripProgressBar prgSequence = new ToolStripProgressBar();
        private readonly ComboBox cboSingleDataAccess = new ComboBox();
        private readonly ComboBox cboLanguage = new ComboBox();
        private readonly ComboBox cboUserLevel = new ComboBox();
        private readonly CheckBox chkFdtLocked = new CheckBox();
        private readonly TextBox txtTag = new TextBox();
        private readonly Timer tmrRefresh = new Timer();
        private readonly List<Button> lstDtmButtons = new List<Button>();
        private readonly List<Form> lstFunctionForms = new List<Form>();
        private ClsTkDispatcher objDtm;
        private FrameChannel objChannel;
        private FrameMessages objMessages;
        private string strLastMessage = string.Empty;
        private DatasetItem[] objArrSingleDataset;
        #endregion

        #region Constructors
        /// <summary>The frame for the SVD file given (or every one of the root) and, if given, one device data file.</summary>
        public FrameForm(string svdFile, string deviceFile)
        {
            strDeviceFile = deviceFile;
            Text = "FDT frame (stand-in)";
            Size = new Size(900, 560);

            FlowLayoutPanel pnlCommands = new FlowLayoutPanel();
            pnlCommands.Dock = DockStyle.Top;
            pnlCommands.AutoSize = true;
            AddButton(pnlCommands, "Create DTM", delegate { CreateDtm(); }, false);
            AddButton(pnlCommands, "Connect", delegate { Report("Connect", objDtm.Connect()); }, true);
            AddButton(pnlCommands, "Upload", delegate { Report("Upload", objDtm.Upload()); }, true);
            AddButton(pnlCommands, "Download", delegate { Report("Download", objDtm.Download()); }, true);
            AddButton(pnlCommands, "Disconnect", delegate { Report("Disconnect", objDtm.Disconnect()); }, true);
            AddButton(pnlCommands, "Save", delegate { Report("Save", objDtm.SaveDataset()); }, true);
            AddButton(pnlCommands, "Open function", delegate { OpenFunction(); }, true);
            AddButton(pnlCommands, "Device status", delegate { DeviceStatus(); }, true);
            AddButton(pnlCommands, "Compare", delegate { CompareDataset(); }, true);
            AddButton(pnlCommands, "Diagnosis dataset", delegate { DiagnosisDataset(); }, true);
            AddButton(pnlCommands, "Verify", delegate { strLastMessage = "Verify: " + objDtm.VerifyDataset(); }, true);
            cboSingleDataAccess.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSingleDataAccess.Width = 220;
            cboSingleDataAccess.DataSource = Enum.GetValues(typeof(SingleDataAccessType));
            pnlCommands.Controls.Add(cboSingleDataAccess);
            AddButton(pnlCommands, "Single data access", delegate { SingleDataAccess(); }, true);
            AddButton(pnlCommands, "Verify and update", delegate { VerifyAndUpdate(); }, true);
            chkPrivateDialogs.Text = "Private dialogs";
            chkPrivateDialogs.AutoSize = true;
            chkPrivateDialogs.CheckedChanged += delegate { if (objDtm != null) { objDtm.PrivateDialogEnabled(chkPrivateDialogs.Checked); } };
            pnlCommands.Controls.Add(chkPrivateDialogs);
            // the host's part: language, user level (the levels the views tell apart), FDT lock and tag
            AddChoice(pnlCommands, cboLanguage, new object[] { "English", "German" }, delegate { PutHostItem(COUNTRYCODE, intArrCountryCodes[cboLanguage.SelectedIndex]); });
            AddChoice(pnlCommands, cboUserLevel, new object[] { "User", "Service", "OEM service", "Maintenance", "Operator", "Observer" },
                delegate { PutHostItem(USERLEVEL, cboUserLevel.SelectedIndex); });
            chkFdtLocked.Text = "FDT lock";
            chkFdtLocked.AutoSize = true;
            chkFdtLocked.CheckedChanged += delegate { PutHostItem(FDTLOCKED, chkFdtLocked.Checked); };
            pnlCommands.Controls.Add(chkFdtLocked);
            pnlCommands.Controls.Add(txtTag);
            AddButton(pnlCommands, "Set tag", delegate { PutHostItem(TAGNAME, txtTag.Text); }, true);

            lstDeviceTypes.Dock = DockStyle.Fill;
            lstDeviceTypes.IntegralHeight = false;
            lstDeviceTypes.DoubleClick += delegate { CreateDtm(); };
            if (svdFile != null)
            {
                lstDeviceTypes.Items.Add(Path.GetFullPath(svdFile));
            }
            else
            {
                lstDeviceTypes.Items.AddRange(Directory.GetFiles(strRoot, "*.svd"));
            }
            if (lstDeviceTypes.Items.Count > 0)
            {
                lstDeviceTypes.SelectedIndex = 0;
            }
            lstFunctions.Dock = DockStyle.Fill;
            lstFunctions.IntegralHeight = false;
            lstFunctions.DisplayMember = "Key";
            lstFunctions.DoubleClick += delegate { OpenFunction(); };
            lvwItems.Dock = DockStyle.Fill;
            lvwItems.View = View.Details;
            lvwItems.Columns.Add("Item", 180);
            lvwItems.Columns.Add("Value", 220);

            TableLayoutPanel pnlLists = new TableLayoutPanel();
            pnlLists.Dock = DockStyle.Fill;
            pnlLists.ColumnCount = 3;
            pnlLists.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30));
            pnlLists.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 20));
            pnlLists.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            pnlLists.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
            pnlLists.Controls.Add(Group("Device types", lstDeviceTypes), 0, 0);
            pnlLists.Controls.Add(Group("Functions", lstFunctions), 1, 0);
            pnlLists.Controls.Add(Group("Items", lvwItems), 2, 0);

            StatusStrip stsStatus = new StatusStrip();
            stsStatus.Items.Add(prgSequence);
            stsStatus.Items.Add(lblStatus);
            Controls.Add(pnlLists);
            Controls.Add(pnlCommands);
            Controls.Add(stsStatus);

            tmrRefresh.Interval = 500;
            tmrRefresh.Tick += delegate { RefreshView(); };
            tmrRefresh.Start();
            EnableDtmButtons();
            RefreshView();
        }
        #endregion

        #region Properties
        /// <summary>The DTM of the chosen device type; null before one is created.</summary>
        public ClsTkDispatcher Dtm
        {
            get { return objDtm; }
        }
        #endregion

        #region DTM
        /// <summary>Creates the DTM of the chosen device type, with its store and device channel.</summary>
        public void CreateDtm()
        {
            string strSVDFile = lstDeviceTypes.SelectedItem as string;
            if (strSVDFile == null)
            {
                return;
            }
            ReleaseDtm();
            string strName = Path.GetFileNameWithoutExtension(strSVDFile);
            FrameInstanceData objStore = new FrameInstanceData(Path.Combine(Path.Combine(strRoot, "Instances"), strName + ".dat"));
            objDtm = new ClsTkDispatcher(strSVDFile);
            objDtm.Progress += ShowSequenceProgress;
            objDtm.ActiveXRequest += OnActiveXRequest;
            GeneralCodes enmResult = objDtm.Initialize(objStore);
            string strDeviceFileUsed = enmResult == GeneralCodes.OK ? FindDeviceFile(objDtm.DeviceProtocol) : null;
            if (strDeviceFileUsed == null)
            {
                strLastMessage = enmResult == GeneralCodes.OK ? "No device data file for " + objDtm.DeviceProtocol : "DTM of " + strName + " failed: " + enmResult;
                ReleaseDtm();
                return;
            }
            objChannel = new FrameChannel(strDeviceFileUsed);
            Device objDevice = objChannel.Device;
            enmResult = objDtm.SetCommunication(objChannel, objDevice.Tag, objDevice.Protocol == Device.HART ? objDevice.PollAddress : objDevice.BusAddress);
            objMessages = new FrameMessages(((IFDTManagerCallback)objDtm).FetchAppletItemmanager(), this);
            objMessages.ErrorMessage += delegate (string strText) { strLastMessage = strText; };
            // the frame's language (FDT SetLanguage), user level and lock, in the items the views read
            PutHostItem(COUNTRYCODE, intArrCountryCodes[cboLanguage.SelectedIndex]);
            PutHostItem(USERLEVEL, cboUserLevel.SelectedIndex);
            PutHostItem(FDTLOCKED, chkFdtLocked.Checked);
            txtTag.Text = objDevice.Tag;
            objDtm.PrivateDialogEnabled(chkPrivateDialogs.Checked);
            Text = "FDT frame (stand-in) - " + strName + " - " + Path.GetFileName(strDeviceFileUsed);
            lstFunctions.Items.Clear();
            foreach (KeyValuePair<string, string> objFunction in objDtm.GetFunctions())
            {
                lstFunctions.Items.Add(objFunction);
            }
            FillItems();
            Report("DTM created", enmResult);
            EnableDtmButtons();
        }

        private void ReleaseDtm()
        {
            foreach (Form frmFunction in lstFunctionForms.ToArray())
            {
                frmFunction.Close();
            }
            if (objMessages != null)
            {
                objMessages.Destroy();
                objMessages = null;
            }
            if (objDtm != null)
            {
                objDtm.Release();
                objDtm = null;
            }
            if (objChannel != null)
            {
                objChannel.Dispose();
                objChannel = null;
            }
            lstFunctions.Items.Clear();
            lvwItems.Items.Clear();
            objArrSingleDataset = null;
            prgSequence.Value = 0;
            EnableDtmButtons();
        }

        /// <summary>The host's part: the value into the DTM's item of that name, which the views watch.</summary>
        private void PutHostItem(string sItemName, object objValue)
        {
            int intHandle;
            IAppletItemManager objItems = objDtm == null ? null : ((IFDTManagerCallback)objDtm).FetchAppletItemmanager();
            if (objItems != null && objItems.GetItemHandle(sItemName, out intHandle) == GeneralCodes.OK)
            {
                Report(sItemName.Substring(sItemName.LastIndexOf('&') + 1), objItems.fncPutValueAsString(intHandle, Convert.ToString(objValue, CultureInfo.InvariantCulture)));
            }
        }

        /// <summary>The DTM reports a sequence's percent from its communication thread.</summary>
        private void ShowSequenceProgress(int iPercent)
        {
            BeginInvoke((MethodInvoker)delegate { prgSequence.Value = Math.Max(0, Math.Min(100, iPercent)); });
        }

        /// <summary>The device data file of the command line, else the first of devices\ in the protocol.</summary>
        private string FindDeviceFile(Protocol enmProtocol)
        {
            if (strDeviceFile != null)
            {
                return Path.GetFullPath(strDeviceFile);
            }
            string strFolder = Path.Combine(strRoot, "devices");
            string strProtocol = enmProtocol == Protocol.Hart ? Device.HART : Device.PROFIBUS;
            foreach (string strFile in Directory.Exists(strFolder) ? Directory.GetFiles(strFolder, "*.xml") : new string[0])
            {
                if (new Device(strFile).Protocol == strProtocol)
                {
                    return strFile;
                }
            }
            return null;
        }
        #endregion

        #region Functions
        /// <summary>Opens the chosen function: its control, created by class name, in a window.</summary>
        public void OpenFunction()
        {
            if (objDtm == null || !(lstFunctions.SelectedItem is KeyValuePair<string, string>))
            {
                return;
            }
            KeyValuePair<string, string> objFunction = (KeyValuePair<string, string>)lstFunctions.SelectedItem;
            OpenControl(objFunction.Key, objFunction.Value, Guid.NewGuid().ToString());
        }

        /// <summary>Creates the control of that class in a window of its own and initialises it on the DTM.</summary>
        private void OpenControl(string strCaption, string strClassName, string strInvokeId)
        {
            Type objType = FindType(strClassName);
            Control objControl = objType == null ? null : Activator.CreateInstance(objType) as Control;
            IDtmActiveXControl objAxControl = objControl as IDtmActiveXControl;
            if (objAxControl == null)
            {
                strLastMessage = "No control " + strClassName;
                return;
            }
            Form frmFunction = new Form();
            frmFunction.Text = strCaption;
            frmFunction.Tag = strInvokeId;
            frmFunction.Size = new Size(Math.Max(700, objControl.Width + 20), Math.Max(500, objControl.Height + 40));
            objControl.Dock = DockStyle.Fill;
            frmFunction.Controls.Add(objControl);
            frmFunction.FormClosed += delegate { lstFunctionForms.Remove(frmFunction); objAxControl.PrepareToRelease(); };
            lstFunctionForms.Add(frmFunction);
            frmFunction.Show(this);
            if (!objAxControl.Init(strInvokeId, strClassName, objDtm))
            {
                strLastMessage = strClassName + ": Init failed";
                frmFunction.Close();
            }
        }

        /// <summary>
        /// A window's request through the DTM: open the control it names (About) with a new invoke id,
        /// or close the window of its invoke id.
        /// </summary>
        private void OnActiveXRequest(string strInvokeId, string strViewName, string strOperation)
        {
            BeginInvoke((MethodInvoker)delegate
            {
                if (strOperation == "IFdtActiveX::OpenActiveXControlRequest")
                {
                    OpenControl(strViewName.Substring(strViewName.LastIndexOf('.') + 1), strViewName, Guid.NewGuid().ToString());
                }
                else if (strOperation == "IFdtActiveX::CloseActiveXControlRequest")
                {
                    Form frmFunction = lstFunctionForms.Find(f => strInvokeId.Equals(f.Tag));
                    if (frmFunction != null)
                    {
                        frmFunction.Close();
                    }
                }
            });
        }

        /// <summary>
        /// The class of that name in the loaded assemblies, else in those of the installation root or of
        /// the device type's folder (its SVD file's folder and the one above, where its assemblies lie).
        /// </summary>
        private Type FindType(string strClassName)
        {
            foreach (Assembly objAssembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type objType = objAssembly.GetType(strClassName, false);
                if (objType != null)
                {
                    return objType;
                }
            }
            string strSVDFolder = Path.GetDirectoryName(((IExposed)objDtm).GetSVDFilepath());
            List<string> lstFiles = new List<string>();
            foreach (string strFolder in new string[] { strRoot, strSVDFolder, Path.GetDirectoryName(strSVDFolder) })
            {
                lstFiles.AddRange(Directory.GetFiles(strFolder, "*.dll"));
                lstFiles.AddRange(Directory.GetFiles(strFolder, "*.exe"));
            }
            foreach (string strFile in lstFiles)
            {
                try
                {
                    Type objType = Assembly.LoadFrom(strFile).GetType(strClassName, false);
                    if (objType != null)
                    {
                        return objType;
                    }
                }
                catch (BadImageFormatException)
                {
                }
                catch (FileLoadException)
                {
                }
            }
            return null;
        }
        #endregion

        #region Always view
        private void DeviceStatus()
        {
            DeviceStatusFlag enmStatus = DeviceStatusFlag.NONE;
            StatusInformation[] objArrStatus = null;
            bool blnResult = objDtm.GetOnlineDeviceStatus(ref enmStatus, ref objArrStatus);
            ShowList("Device status", blnResult, enmStatus.ToString(), objArrStatus, null);
        }

        private void CompareDataset()
        {
            DatasetComparisonStatusFlag enmStatus = DatasetComparisonStatusFlag.DATASET_EQUAL;
            StatusInformation[] objArrStatus = null;
            bool blnResult = objDtm.CompareOnlineDiagnosisDataset(ref enmStatus, ref objArrStatus);
            ShowList("Compare offline/online", blnResult, enmStatus.ToString(), objArrStatus, null);
        }

        private void DiagnosisDataset()
        {
            DatasetItem[] objArrDataset = null;
            bool blnResult = objDtm.FetchDatasetforDiagnosisComparison(ref objArrDataset);
            ShowList("Dataset for comparison", blnResult, null, null, objArrDataset);
        }

        /// <summary>Fetches the dataset of the chosen access type; Verify and update hands it back.</summary>
        private void SingleDataAccess()
        {
            objArrSingleDataset = null;
            bool blnResult = objDtm.FetchDatasetforSingleDataAccess(ref objArrSingleDataset, (SingleDataAccessType)cboSingleDataAccess.SelectedItem);
            ShowList("Single data access " + cboSingleDataAccess.SelectedItem, blnResult, null, null, objArrSingleDataset);
        }

        private void VerifyAndUpdate()
        {
            StatusInformation[] objArrStatus = null;
            bool blnResult = objDtm.VerifyDatasetandUpdateforSingleDataAccess(ref objArrSingleDataset, ref objArrStatus, (SingleDataAccessType)cboSingleDataAccess.SelectedItem);
            ShowList("Verify and update " + cboSingleDataAccess.SelectedItem, blnResult, null, objArrStatus, objArrSingleDataset);
        }

        /// <summary>Lists an always view answer (its unused entries left out) in a window.</summary>
        private void ShowList(string strTitle, bool blnResult, string strStatus, StatusInformation[] objArrStatus, DatasetItem[] objArrDataset)
        {
            ListBox lstAnswer = new ListBox();
            lstAnswer.Dock = DockStyle.Fill;
            lstAnswer.IntegralHeight = false;
            lstAnswer.Items.Add("Result: " + blnResult + (strStatus == null ? string.Empty : ", status: " + strStatus));
            foreach (StatusInformation objStatus in objArrStatus ?? new StatusInformation[0])
            {
                if (!string.IsNullOrEmpty(objStatus.name))
                {
                    lstAnswer.Items.Add(objStatus.index + "  " + objStatus.name + ": " + objStatus.description);
                }
            }
            foreach (DatasetItem objItem in objArrDataset ?? new DatasetItem[0])
            {
                if (!string.IsNullOrEmpty(objItem.Parameter))
                {
                    lstAnswer.Items.Add(objItem.Parameter + " = " + objItem.Value);
                }
            }
            Form frmAnswer = new Form();
            frmAnswer.Text = strTitle;
            frmAnswer.Size = new Size(500, 400);
            frmAnswer.Controls.Add(lstAnswer);
            frmAnswer.Show(this);
            strLastMessage = strTitle + ": " + blnResult;
        }
        #endregion

        #region View
        /// <summary>Lists the device's items (the private ones of the framework left out).</summary>
        private void FillItems()
        {
            lvwItems.Items.Clear();
            IAppletItemManager objManager = ((IFDTManagerCallback)objDtm).FetchAppletItemmanager();
            string strName;
            for (int intHandle = 1; objManager.GetItemName(intHandle, out strName) == GeneralCodes.OK; intHandle++)
            {
                if (!strName.StartsWith("&&", StringComparison.Ordinal))
                {
                    ListViewItem objItem = new ListViewItem(new string[] { strName, string.Empty });
                    objItem.Tag = intHandle;
                    lvwItems.Items.Add(objItem);
                }
            }
        }

        private void RefreshView()
        {
            if (objDtm == null)
            {
                lblStatus.Text = lstDeviceTypes.Items.Count + " device type(s) " + strLastMessage;
                return;
            }
            IAppletItemManager objManager = ((IFDTManagerCallback)objDtm).FetchAppletItemmanager();
            foreach (ListViewItem objItem in lvwItems.Items)
            {
                string strValue = string.Empty;
                objManager.fncGetAsString((int)objItem.Tag, ref strValue, false);
                strValue = strValue.Trim('\0');
                if (objItem.SubItems[1].Text != strValue)
                {
                    objItem.SubItems[1].Text = strValue;
                }
            }
            lblStatus.Text = (objDtm.IsConnected ? "Connected" : "Disconnected") + (objDtm.IsSequenceRunning ? ", sequence running" : string.Empty) +
                             " | " + strLastMessage;
        }

        private void Report(string strCommand, GeneralCodes enmResult)
        {
            strLastMessage = strCommand + ": " + enmResult;
            RefreshView();
        }

        private void AddButton(Control objParent, string strText, EventHandler objClick, bool blnNeedsDtm)
        {
            Button btnCommand = new Button();
            btnCommand.Text = strText;
            btnCommand.AutoSize = true;
            btnCommand.Click += objClick;
            objParent.Controls.Add(btnCommand);
            if (blnNeedsDtm)
            {
                lstDtmButtons.Add(btnCommand);
            }
        }

        private static void AddChoice(Control objParent, ComboBox cboChoice, object[] objArrEntries, EventHandler objChanged)
        {
            cboChoice.DropDownStyle = ComboBoxStyle.DropDownList;
            cboChoice.Items.AddRange(objArrEntries);
            cboChoice.SelectedIndex = 0;
            cboChoice.SelectedIndexChanged += objChanged;
            objParent.Controls.Add(cboChoice);
        }

        private void EnableDtmButtons()
        {
            foreach (Button btnCommand in lstDtmButtons)
            {
                btnCommand.Enabled = objDtm != null;
            }
        }

        private static GroupBox Group(string strText, Control objContent)
        {
            GroupBox grpBox = new GroupBox();
            grpBox.Text = strText;
            grpBox.Dock = DockStyle.Fill;
            grpBox.Controls.Add(objContent);
            return grpBox;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            tmrRefresh.Stop();
            ReleaseDtm();
            base.OnFormClosed(e);
        }
        #endregion
    }
}
