/*
 * A WinForms control that shows device diagnostics as a Telerik tree in one of three modes.
 * Overview has no checkboxes and shows status only. OverviewSimulation lets a mouse click check
 * one leaf at a time. Configure uses checkboxes to enable or disable diagnostics. The host first
 * passes its item manager to IView.SetAppletItemManagRef, which builds the DTGSVItems collection
 * and starts a refresh timer; Initialize then adds fixed category nodes plus one node per DiagNode
 * element of an XML file, each tagged with a registered DiagNodeProperties object. Item changes
 * arrive through IView.NotifyChanged and are marshalled to the UI thread, and a 10-second timer,
 * started on setup and restarted or disposed as visibility changes, lets changed nodes refresh.
 * Check changes stay pending until IRegUnregister commits them to enable items or discards them
 * back to the last baseline.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using SYDENIX;
using Telerik.WinControls.UI;
using Timer = System.Timers.Timer;

namespace TALRANIX
{
    /// <summary>
    /// Implements IView for item lifetime and change notifications, IResource by forwarding lookups
    /// to its parent, and IRegUnregister for committing or discarding check changes.
    /// </summary>
    internal sealed class DiagnosisTree : UserControl, IView, IResource, IRegUnregister
    {
        #region Constants

        /// <summary>
        /// Source name used in this control's log entries, except the status trace in ClearNodes.
        /// </summary>
        private const string COMPONENT_NAME = "Diagnosis Tree";
        const int USR_REFRESH_DIAG = 100;

        #endregion

        #region Events And Delegates

        /// <summary>
        /// Backing delegate for UpdateDiagRecordingEventHandler; invoked by
        /// diagProperties_RadTreeNodeDataHandler, directly or through BeginInvoke.
        /// </summary>
        private EventHandler<CustomDiagnosisInfo> updateDiagRecordingEventHandler;

        internal event EventHandler<CustomDiagnosisInfo> UpdateDiagRecordingEventHandler
        {
            // Lock-free subscribe: builds a combined delegate from the value read and stores it
            // only if the field still holds that value, otherwise retries with the newer one, so
            // concurrent add or remove calls from different threads never drop a handler.
            add
            {
                EventHandler<CustomDiagnosisInfo> handler = this.updateDiagRecordingEventHandler;
                EventHandler<CustomDiagnosisInfo> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<CustomDiagnosisInfo> value2 = (EventHandler<CustomDiagnosisInfo>)Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange(ref this.updateDiagRecordingEventHandler, value2, comparand);
                }
                while (handler != comparand);
            }
            // Same compare-and-swap retry as add, using Delegate.Remove; removing a handler that
            // was never added leaves the list unchanged.
            remove
            {
                EventHandler<CustomDiagnosisInfo> handler = this.updateDiagRecordingEventHandler;
                EventHandler<CustomDiagnosisInfo> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<CustomDiagnosisInfo> value2 = (EventHandler<CustomDiagnosisInfo>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange(ref this.updateDiagRecordingEventHandler, value2, comparand);
                }
                while (handler != comparand);
            }
        }

        /// <summary>
        /// Backing delegate for AlarmRemovedHandler, raised by diagProperties_OnRemoveRadTreeNode
        /// on whatever thread the node properties call from.
        /// </summary>
        private EventHandler<CustomDiagnosisInfo> alarmRemovedHandler;

        internal event EventHandler<CustomDiagnosisInfo> AlarmRemovedHandler
        {
            // Same retry loop as the recording event, so subscriptions from several threads are
            // all kept.
            add
            {
                EventHandler<CustomDiagnosisInfo> handler = this.alarmRemovedHandler;
                EventHandler<CustomDiagnosisInfo> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<CustomDiagnosisInfo> value2 =
                        (EventHandler<CustomDiagnosisInfo>)Delegate.Combine(comparand, value);
                    handler = Interlocked.CompareExchange(ref this.alarmRemovedHandler, value2, comparand);
                } while (handler != comparand);
            }

            // Mirror of add with Delegate.Remove, retried until the swap succeeds.
            remove
            {
                EventHandler<CustomDiagnosisInfo> handler = this.alarmRemovedHandler;
                EventHandler<CustomDiagnosisInfo> comparand;
                do
                {
                    comparand = handler;
                    EventHandler<CustomDiagnosisInfo> value2 = (EventHandler<CustomDiagnosisInfo>)Delegate.Remove(comparand, value);
                    handler = Interlocked.CompareExchange(ref this.alarmRemovedHandler, value2, comparand);
                }
                while (handler != comparand);
            }
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Decides whether check changes count as user edits. Initialize keeps it false while
        /// building and checking nodes and sets it true only after the whole tree is loaded, so
        /// construction never marks the data modified.
        /// </summary>
        internal bool blnAllowPencil;
        private DTGSVItems objDtgItems;
        /// <summary>
        /// Mode set by Initialize; it controls checkbox visibility, which XML nodes are attached,
        /// the icon indices and which enable item Change writes.
        /// </summary>
        internal DiagnosisControlType objControlType;
        /// <summary>
        /// Returned by IRegUnregister.ControlDataChanged; Initialize sets it to stable and the
        /// NodeCheckedChanged handler moves it to modified once blnAllowPencil is true.
        /// </summary>
        internal DataState objDataStateValue;
        /// <summary>
        /// File name only; Initialize resolves it against the folder of the help file.
        /// </summary>
        private string strConfigFileName;
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Last node the pointer was over, so MouseMove skips the tooltip lookup while the pointer
        /// stays on one node.
        /// </summary>
        private RadTreeNode objPreviousNode;
        /// <summary>
        /// Refresh timer created by EnableTimer and disposed when the control is hidden or cleaned
        /// up; null while no timer exists.
        /// </summary>
        private Timer tmrDiagTree;
        /// <summary>
        /// Snapshot of child nodes used by RefreshIndividualNodes, reassigned at every recursion
        /// level.
        /// </summary>
        private List<RadTreeNode> nodeCol;
        /// <summary>
        /// The "nodeHealth" root added by Initialize; SetDiagpropForFixedNodes sets its text and
        /// icon, and the status callback reads its ImageIndex.
        /// </summary>
        private RadTreeNode rootNode;

        private IContainer components;
        private GroupBox gbxDiagTree;
        private ImageList imglstIcons;
        private RadTreeView tvwDiagnosisSettings;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes components in the Diagnostic Control
        /// </summary>
        internal DiagnosisTree()
        {
            // Only builds the designer controls; the tree stays empty until SetAppletItemManagRef
            // and Initialize have run.
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Must be set before Initialize, which combines it with the help file's directory to
        /// locate the XML diagnosis definition.
        /// </summary>
        public string ConfigFileName
        {
            get
            {
                return strConfigFileName;
            }
            set
            {
                strConfigFileName = value;
            }
        }

        #endregion

        #region Form Level Events

        
        /// <summary>
        /// Enforces a minimum equal to the designer size of 546 x 288; setting Width or Height
        /// raises Resize again, and that second pass changes nothing.
        /// </summary>
        private void DiagnosisTree_Resize(object sender, EventArgs e)
        {
            if (this.Width < 546)
            {
                this.Width = 546;
            }
            if (this.Height < 288)
            {
                this.Height = 288;
            }
        }

        #endregion

        /// <summary>
        /// Overview hides checkboxes and the two other modes show them, with Configure using its
        /// own caption. It reads objAlwaysView, so it can run only after Initialize stores it; any
        /// other mode value keeps the designer defaults.
        /// </summary>
        internal void SetTreeViewStyle()
        {
            if (objControlType == DiagnosisControlType.Overview)
            {
                this.tvwDiagnosisSettings.CheckBoxes = false;
                this.gbxDiagTree.Text = objAlwaysView.LoadResString("DTM_DIAGNOSISMONITORING");
                this.tvwDiagnosisSettings.ShowItemToolTips = true;
            }
            else if (objControlType == DiagnosisControlType.OverviewSimulation)
            {
                this.tvwDiagnosisSettings.CheckBoxes = true;
                this.gbxDiagTree.Text = objAlwaysView.LoadResString("DTM_DIAGNOSISMONITORING");
                this.tvwDiagnosisSettings.ShowItemToolTips = true;
            }
            else if (objControlType == DiagnosisControlType.Configure)
            {
                this.tvwDiagnosisSettings.CheckBoxes = true;
                this.gbxDiagTree.Text = objAlwaysView.LoadResString("DTM_DIAG_SETTINGS");
                this.tvwDiagnosisSettings.ShowItemToolTips = true;
            }
        }

        #region Set Properties For Fixed Nodes
        /// <summary>
        /// Depth-first, pre-order search by Name below parent, without comparing parent itself;
        /// returns the first match or null. Example: searching the root for a child of nodeSensor
        /// walks nodeElectronics and its whole subtree before reaching nodeSensor's children.
        /// </summary>
        private RadTreeNode GetNodeByKey(RadTreeNode parent, string key)
        {
            foreach (RadTreeNode node in parent.Nodes)
            {
                if (node.Name == key)
                {
                    return node;
                }
                else if (node.Nodes.Count > 0)
                {
                    RadTreeNode foundNode = GetNodeByKey(node, key);
                    if (foundNode != null)
                    {
                        return foundNode;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Adds the fixed categories that XML nodes hang under: electronics, sensor, installation
        /// (omitted in Configure) and process. Each category gets a DiagNodeProperties Tag but none
        /// of the callbacks Initialize wires for XML nodes. The locals objPreviousNode and rootNode
        /// shadow the fields of the same name, so the field used by MouseMove is untouched.
        /// </summary>
        private void SetDiagpropForFixedNodes()
        {
            RadTreeNode objPreviousNode = null;
            RadTreeNode rootNode;
            this.rootNode.Text = objAlwaysView.LoadResString("DTM_HEALTH");
            // Root icon by mode, using the image list keys from InitializeComponent: 4 is "device
            // under test", 2 "device ok", 0 "Blank". Only the two overview modes add a status
            // suffix to the root text.
            if (objControlType == DiagnosisControlType.OverviewSimulation)
            {
                this.rootNode.ImageIndex = 4;
                this.rootNode.SelectedImageIndex = 4;
                this.rootNode.Text = objAlwaysView.LoadResString("DTM_HEALTH") + " : " + objAlwaysView.LoadResString("DIAG_DEV_TEST");
            }
            else if (objControlType == DiagnosisControlType.Overview)
            {
                this.rootNode.ImageIndex = 2;
                this.rootNode.SelectedImageIndex = 2;
                this.rootNode.Text = objAlwaysView.LoadResString("DTM_HEALTH") + " : " + objAlwaysView.LoadResString("DTM_NAMUR_OK");
            }
            else if (objControlType == DiagnosisControlType.Configure)
            {
                this.rootNode.ImageIndex = 0;
                this.rootNode.SelectedImageIndex = 0;
                this.rootNode.Text = objAlwaysView.LoadResString("DTM_HEALTH");
            }
            
            rootNode = this.rootNode;
            objPreviousNode = new RadTreeNode("nodeElectronics");
            objPreviousNode.Name = "nodeElectronics";
            rootNode.Nodes.Add(objPreviousNode);
            // Built from the node's current Checked value, which is false for a fresh node.
            DiagNodeProperties objDiagProperties = new DiagNodeProperties(objPreviousNode.Checked, objPreviousNode, objDtgItems);
            objPreviousNode.Tag = objDiagProperties;
            objPreviousNode.Text = objAlwaysView.LoadResString("DTM_DIAG_ELECTRONICS");
            objPreviousNode = new RadTreeNode("nodeSensor");
            objPreviousNode.Name = "nodeSensor";
            rootNode.Nodes.Add(objPreviousNode);
            objDiagProperties = new DiagNodeProperties(objPreviousNode.Checked, objPreviousNode, objDtgItems);
            objPreviousNode.Tag = objDiagProperties;
            objPreviousNode.Text = objAlwaysView.LoadResString("DTM_DIAG_SENSOR_ACT");
            if (objControlType != DiagnosisControlType.Configure)
            {
                objPreviousNode = new RadTreeNode("nodeInstallation");
                objPreviousNode.Name = "nodeInstallation";
                rootNode.Nodes.Add(objPreviousNode);
                objDiagProperties = new DiagNodeProperties(objPreviousNode.Checked, objPreviousNode, objDtgItems);
                objPreviousNode.Tag = objDiagProperties;
                // Only the installation category calls InitSVdObjects.
                objDiagProperties.InitSVdObjects();
                objPreviousNode.Text = objAlwaysView.LoadResString("DTM_DIAG_INSTAL_STARTUP");
            }
            objPreviousNode = new RadTreeNode("nodeProcess");
            objPreviousNode.Name = "nodeProcess";
            rootNode.Nodes.Add(objPreviousNode);
            objDiagProperties = new DiagNodeProperties(objPreviousNode.Checked, objPreviousNode, objDtgItems);
            objPreviousNode.Tag = objDiagProperties;
            objPreviousNode.Text = objAlwaysView.LoadResString("DTM_DIAG_PROCESS");
            // Assumes the root is Nodes[0], as Initialize adds it first. Categories use Blank in
            // Configure and "device ok" otherwise, so in OverviewSimulation the root shows 4 while
            // its categories show 2.
            foreach (RadTreeNode objNode in tvwDiagnosisSettings.Nodes[0].Nodes)
            {
                if (objControlType == DiagnosisControlType.Configure)
                {
                    objNode.SelectedImageIndex = 0;
                    objNode.ImageIndex = 0;
                }
                else
                {
                    objNode.SelectedImageIndex = 2;
                    objNode.ImageIndex = 2;
                }
            }
            rootNode.Expand();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Needs objDtgItems, so IView.SetAppletItemManagRef must run first, and ConfigFileName
        /// must be set. Only NullReferenceException is caught; it is logged, the remaining XML
        /// nodes are skipped and blnAllowPencil stays false. Other exceptions, such as a missing
        /// file from XmlDocument.Load, reach the caller.
        /// </summary>
        internal void Initialize(IAlwaysView objAlwaysView, DiagnosisControlType controlType)
        {
            objDataStateValue = DataState.avsctsStable;
            blnAllowPencil = false;
            this.objAlwaysView = objAlwaysView;
            objControlType = controlType;
            SetTreeViewStyle();
            try
            {
                // Each call adds another root, while every other method works on Nodes[0] only.
                rootNode = this.tvwDiagnosisSettings.Nodes.Add("nodeHealth");
                if (rootNode.Nodes.Count > 0)
                {
                    rootNode.Nodes.Clear();
                }
                SetDiagpropForFixedNodes();
                string strConfigFile = string.Empty;

                // The XML file is taken from the help file's folder: if FetchHelpFileName gives
                // "Help\a.chm", the path becomes the installation root, then "Help", then
                // ConfigFileName.
                strConfigFile = objDtgItems.FetchHelpFileName();
                IDlg objDlg = Dlg.GetInstance;
                strConfigFile = Path.Combine(objDlg.GetInstallationRoot,strConfigFile);
                strConfigFile = Path.Combine(Path.GetDirectoryName(strConfigFile), strConfigFileName);
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(strConfigFile);
                // Each DiagNode element under Diagnosis becomes one tree node, in document order.
                XmlNode[] diagnosisNodes = XMLHelper.GetSpecificNode(xmlDoc, "Diagnosis", "DiagNode");

                foreach (XmlNode node in diagnosisNodes)
                {
                    DiagNodeProperties diagProperties = new DiagNodeProperties(node, objDtgItems,objAlwaysView, controlType);

                    RadTreeNode newNode = new RadTreeNode(diagProperties.Name);
                    newNode.Text = diagProperties.DisplayText;
                    diagProperties.DiagRadTreeNode = newNode;
                    newNode.Tag = diagProperties;
                    // These three callbacks route node activity back here: recording data goes to
                    // UpdateDiagRecordingEventHandler, removals to AlarmRemovedHandler, and status
                    // changes to the private DiagnosisStatus item.
                    diagProperties.RadTreeNodeDataHandler += new RadTreeNodeData(diagProperties_RadTreeNodeDataHandler);
                    diagProperties.OnRemoveRadTreeNode += new RemoveRadTreeNode(diagProperties_OnRemoveRadTreeNode);
                    diagProperties.RadTreeNodeStatusData += new RadTreeNodeData(diagProperties_RadTreeNodeStatusData);
                    // Only nodes already in the tree can be found, and the root itself is never
                    // compared, so ParentName must name a category or an earlier XML node;
                    // otherwise the node is dropped without a log entry.
                    RadTreeNode parentNode = GetNodeByKey(tvwDiagnosisSettings.Nodes[0], diagProperties.ParentName);
                    if (parentNode != null)
                    {
                        newNode.Name = diagProperties.Name;
                        // Where a node is attached depends on Availability and mode: All in every
                        // mode, Overview only in Overview, Overview_Configure in Overview and
                        // Configure, Overview_Simulation in Overview and OverviewSimulation, and
                        // Configure only in Configure. Any other pairing creates the node but
                        // never attaches it.
                        if (diagProperties.Availability == Availability.All)
                        {
                            // Overview is handled below because it may attach under a
                            // nodeLevelParent instead of parentNode.
                            if (this.objControlType != DiagnosisControlType.Overview)
                            {
                                parentNode.Nodes.Add(newNode);
                            }

                            if (this.objControlType == DiagnosisControlType.Overview)
                            {
                                newNode.ImageIndex = 2;
                                newNode.SelectedImageIndex = 2;
                                newNode.ToolTipText = objAlwaysView.LoadResString(diagProperties.NodeToolTip);
                                // nodeLevelParent is a resource key, and its localized text is the
                                // Name searched below parentNode. If nothing matches,
                                // tempparentNode is null and Add throws NullReferenceException,
                                // which the outer catch handles.
                                if (!string.IsNullOrEmpty(diagProperties.nodeLevelParent))
                                {
                                    RadTreeNode tempparentNode = GetNodeByKey(parentNode, objAlwaysView.LoadResString(diagProperties.nodeLevelParent));
                                    tempparentNode.Nodes.Add(newNode);
                                }
                                else
                                {
                                    parentNode.Nodes.Add(newNode);                         
                                }                               
                            }

                            if (this.objControlType == DiagnosisControlType.OverviewSimulation)
                            {
                                newNode.ImageIndex = 2;
                                newNode.SelectedImageIndex = 2;
                                // Simulation nodes start unchecked; NodeMouseUp later allows one
                                // checked leaf at a time.
                                newNode.Checked = false;
                                newNode.ToolTipText = objAlwaysView.LoadResString(diagProperties.NodeToolTip);
                                
                            }
                            else if (this.objControlType == DiagnosisControlType.Configure)
                            {
                                newNode.ImageIndex = 0;
                                newNode.SelectedImageIndex = 0;
                                newNode.ToolTipText = objAlwaysView.LoadResString(diagProperties.NodeToolTip);
                                
                            }

                        }
                        else if (diagProperties.Availability == Availability.Overview)
                        {
                            if (this.objControlType == DiagnosisControlType.Overview)
                            {
                                newNode.ImageIndex = 2;
                                newNode.SelectedImageIndex = 2;
                                // These nodes get an empty tooltip here; MouseMove fills it from
                                // NodeToolTip when the pointer reaches the node.
                                newNode.ToolTipText = "";
                                if (!string.IsNullOrEmpty(diagProperties.nodeLevelParent))
                                {
                                    RadTreeNode tempparentNode = GetNodeByKey(parentNode, objAlwaysView.LoadResString(diagProperties.nodeLevelParent));
                                    tempparentNode.Nodes.Add(newNode);
                                }
                                else
                                {
                                    parentNode.Nodes.Add(newNode);
                                }
                            }
                        }
                        else if (diagProperties.Availability == Availability.Overview_Configure)
                        {
                            if (this.objControlType == DiagnosisControlType.Overview)
                            {
                                newNode.ImageIndex = 2;
                                newNode.SelectedImageIndex = 2;
                                newNode.ToolTipText = "";
                                // Unlike the All and Overview branches, this branch ignores
                                // nodeLevelParent and always attaches to parentNode.
                                parentNode.Nodes.Add(newNode);
                            }
                            else if (this.objControlType == DiagnosisControlType.Configure)
                            {
                                newNode.ImageIndex = 0;
                                newNode.SelectedImageIndex = 0;
                                newNode.ToolTipText = objAlwaysView.LoadResString(diagProperties.NodeToolTip);
                                parentNode.Nodes.Add(newNode);
                            }
                        }
                        else if (diagProperties.Availability == Availability.Overview_Simulation)
                        {
                            if (this.objControlType == DiagnosisControlType.Overview)
                            {
                                newNode.ImageIndex = 2;
                                newNode.SelectedImageIndex = 2;
                                newNode.ToolTipText = "";
                                if (!string.IsNullOrEmpty(diagProperties.nodeLevelParent))
                                {
                                    RadTreeNode tempparentNode = GetNodeByKey(parentNode, objAlwaysView.LoadResString(diagProperties.nodeLevelParent));
                                    tempparentNode.Nodes.Add(newNode);
                                }
                                else
                                {
                                    parentNode.Nodes.Add(newNode);
                                }
                            }
                            if (this.objControlType == DiagnosisControlType.OverviewSimulation)
                            {
                                newNode.ImageIndex = 2;
                                newNode.SelectedImageIndex = 2;
                                newNode.Checked = false;
                                newNode.ToolTipText = "";
                                parentNode.Nodes.Add(newNode);
                            }
                        }
                        else if (this.objControlType == DiagnosisControlType.Configure && diagProperties.Availability == Availability.Configure)
                        {
                            newNode.ToolTipText = objAlwaysView.LoadResString(diagProperties.NodeToolTip);
                            newNode.ImageIndex = 0;
                            newNode.SelectedImageIndex = 0;
                            parentNode.Nodes.Add(newNode);
                        }
                        // In Overview mode every XML node starts hidden, whether or not it was
                        // attached, so at first only the root and the fixed categories are
                        // visible.
                        if (this.objControlType == DiagnosisControlType.Overview)
                        {
                            newNode.Visible = false;
                        }

                    }
                }
                // Registration starts from the root only after the whole tree exists.
                RegisterNodes(tvwDiagnosisSettings.Nodes[0]);
                // Overview stays collapsed, while the checkbox modes show every node.
                if(this.objControlType==DiagnosisControlType.OverviewSimulation||this.objControlType==DiagnosisControlType.Configure)
                {
                    this.tvwDiagnosisSettings.ExpandAll();
                }
                // From here on, check changes count as user edits (see
                // tvwDiagnosisSettings_NodeCheckedChanged).
                blnAllowPencil = true;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in DiagTree:" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
            }

        }

        /// <summary>
        /// Resets the private status item to 0 and traces the result code, then unregisters and
        /// removes all nodes; an empty tree skips both. A null objDtgItems ends in the catch before
        /// any node is cleared.
        /// </summary>
        internal void ClearNodes()
        {
            try
            {
                GeneralCodes objGeneralCodes = objDtgItems.PutItemValue("&&private&&DiagnosisStatus", 0);
                DebugTrace.LogError("DTM500 -- 266 PA", objGeneralCodes.ToString());
                if (tvwDiagnosisSettings.Nodes.Count > 0)
                {
                    UnRegisterNodes(tvwDiagnosisSettings.Nodes[0]);
                    tvwDiagnosisSettings.Nodes.Clear();
                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, ex.Message);
            }
            catch (IndexOutOfRangeException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, ex.Message);
            }
        }

        /// <summary>
        /// Registers the node's own properties, then, for each tagged child, registers that child's
        /// tagged children before recursing into the child. Traced through, a node two or more
        /// levels below the root is registered once from its grandparent's loop and again by its
        /// own call, while first-level nodes are registered once. Children with a null Tag are
        /// skipped with their whole subtree.
        /// </summary>
        private void RegisterNodes(RadTreeNode node)
        {
            DiagNodeProperties diagProperties = node.Tag as DiagNodeProperties;
            if (diagProperties != null) diagProperties.Register();
            if (node.Nodes.Count == 0) return;

            // Iterates a copy of the children, so the loop does not enumerate node.Nodes itself
            // while Register runs.
            List<RadTreeNode> nodeCol = new List<RadTreeNode>();
            nodeCol.AddRange(node.Nodes);
            foreach (RadTreeNode childNode in nodeCol)
            {
                if (childNode.Tag != null)
                {
                    DiagNodeProperties childDiagProperties = childNode.Tag as DiagNodeProperties;
                    if (childDiagProperties != null)
                    {
                        foreach (RadTreeNode grandChildNode in childNode.Nodes)
                        {
                            if (grandChildNode != null)
                            {
                                DiagNodeProperties grandChildDiagProperties = grandChildNode.Tag as DiagNodeProperties;
                                if (grandChildDiagProperties != null)
                                {
                                    grandChildDiagProperties.Register();

                                }
                            }
                        }
                    }
                    RegisterNodes(childNode);
                }
            }

        }

        /// <summary>
        /// Each tagged node in the subtree is unregistered once, parent before children; untagged
        /// children and their subtrees are skipped.
        /// </summary>
        private void UnRegisterNodes(RadTreeNode node)
        {
            DiagNodeProperties diagProperties = node.Tag as DiagNodeProperties;
            if (diagProperties != null) diagProperties.UnRegister();
            if (node.Nodes.Count == 0) return;
            foreach (RadTreeNode childNode in node.Nodes)
            {
                if (childNode.Tag != null)
                {
                    UnRegisterNodes(childNode);
                }
            }
        }

        /// <summary>
        /// True when every direct child is checked, and also when there are no children;
        /// grandchildren are not examined.
        /// </summary>
        private static bool getPropogateState(RadTreeNode node)
        {
            bool result = true;
            foreach (RadTreeNode childNode in node.Nodes)
            {
                result = result && childNode.Checked;
            }
            return result;
        }

        /// <summary>
        /// Commits (discard false) or rolls back (discard true) pending check changes, and does
        /// nothing in Overview mode. Nodes[0] is read without a guard, so the tree must have a
        /// root. After a commit in Configure mode the root icon returns to Blank.
        /// </summary>
        private void Change(bool discard)
        {
            if (objControlType == DiagnosisControlType.OverviewSimulation || objControlType == DiagnosisControlType.Configure)
            {
                RadTreeNode node = tvwDiagnosisSettings.Nodes[0];
                updateCheckState(node, discard);

                if (!discard)
                {
                    if (node != null)
                    {
                        if (this.objControlType == DiagnosisControlType.Configure)
                        {
                            node.ImageIndex = 0;
                            node.SelectedImageIndex = 0;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// For each tagged node, writes the check state to its enable item: the config item in
        /// Configure mode, the simulation item in OverviewSimulation. A commit writes node.Checked;
        /// a discard first restores node.Checked from InitialCheckState and writes that.
        /// InitialCheckState then equals node.Checked as the next baseline. Example: baseline
        /// false, user checks, commit writes true and sets the baseline to true, so a later discard
        /// returns to true.
        /// </summary>
        private void updateCheckState(RadTreeNode parentNode, bool discard)
        {

            if (parentNode != null)
            {
                foreach (RadTreeNode node in parentNode.Nodes)
                {
                    // Direct cast: a Tag of another type throws InvalidCastException, and a null
                    // Tag skips the node and its subtree.
                    DiagNodeProperties diagProperties = (DiagNodeProperties)node.Tag;
                    if (diagProperties != null)
                    {
                        if (discard)
                        {
                            node.Checked = diagProperties.InitialCheckState;
                        }
                        if (this.objControlType == DiagnosisControlType.Configure)
                        {
                            // Icon 1, "value is changed by user", marks a pending edit; once
                            // applied or discarded the node shows Blank in Configure mode and
                            // "device ok" in OverviewSimulation.
                            if (node.ImageIndex == 1)
                            {
                                node.ImageIndex = 0;
                                node.SelectedImageIndex = 0;
                            }
                            if (diagProperties.objSvItemConfigEnable != null)
                            {
                                if (!discard)
                                {
                                    objDtgItems.PutItemValue(diagProperties.objSvItemConfigEnable.ItemName, node.Checked);
                                }
                                else
                                {
                                    objDtgItems.PutItemValue(diagProperties.objSvItemConfigEnable.ItemName,diagProperties.InitialCheckState);                                  
                                }
                            }
                        }                           
                        else if (this.objControlType == DiagnosisControlType.OverviewSimulation)
                        {
                            if (node.ImageIndex == 1)
                            {
                                node.ImageIndex = 2;
                                node.SelectedImageIndex = 2;
                            }
                            if (diagProperties.objSvItemSimlnEnable != null)
                            {
                                if (!discard)
                                {
                                    objDtgItems.PutItemValue(diagProperties.objSvItemSimlnEnable.ItemName, node.Checked);
                                }
                                else
                                {
                                    objDtgItems.PutItemValue(diagProperties.objSvItemSimlnEnable.ItemName, diagProperties.InitialCheckState);                                    
                                }
                            }
                        }
                        diagProperties.InitialCheckState = node.Checked;
                        if (node.Nodes.Count > 0)
                        {
                            updateCheckState(node, discard);
                        }
                    }
                }
            }
        }

        #region Internal Methods

        /// <summary>
        /// Only looks two levels below the root, at the direct children of the fixed categories, so
        /// deeper nodes never match. Returns false on an empty tree or when no node with that name
        /// is checked; with duplicate names, any checked one gives true.
        /// </summary>
        internal bool GetCheckState(string nodeName)
        {
            if (tvwDiagnosisSettings.Nodes.Count == 0) return false;
            foreach (RadTreeNode node in tvwDiagnosisSettings.Nodes[0].Nodes)
            {
                foreach (RadTreeNode childNode in node.Nodes)
                {
                    if (childNode.Name == nodeName && childNode.Checked)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Stops and releases the refresh timer; a later EnableTimer(true), for example from a
        /// visibility change, creates a new one.
        /// </summary>
        internal void CleanUp()
        {
            if (tmrDiagTree != null)
            {
                try
                {
                    tmrDiagTree.Stop();
                    tmrDiagTree.Dispose();
                    tmrDiagTree = null;
                }
                catch (NullReferenceException ex)
                {
                    DebugTrace.LogError(COMPONENT_NAME, ex.Message);
                }
            }
        }

        /// <summary>
        /// Same two-level search as GetCheckState but with no empty-tree guard. Each match runs
        /// Change(false) at once, so this state and every other pending check change in the tree
        /// are written to the enable items immediately.
        /// </summary>
        internal void SetCheckState(string nodeName, bool checkState)
        {
            foreach (RadTreeNode node in tvwDiagnosisSettings.Nodes[0].Nodes)
            {
                foreach (RadTreeNode childNode in node.Nodes)
                {
                    if (childNode.Name == nodeName)
                    {
                        childNode.Checked = checkState;
                        Change(false);
                    }
                }
            }
        }

        /// <summary>
        /// Unchecks the same two-level set without committing; the enable items change only on a
        /// later Change call.
        /// </summary>
        internal void ClearCheckState()
        {
            foreach (RadTreeNode node in tvwDiagnosisSettings.Nodes[0].Nodes)
            {
                foreach (RadTreeNode childNode in node.Nodes)
                {
                    childNode.Checked = false;
                }
            }
        }
        #endregion

        #endregion

        #region Events: TreeView Events

        /// <summary>
        /// Passes blnAllowPencil to SetModifiedState and marks the control's data modified only
        /// after Initialize has finished. Nodes whose selected icon is above 2 (off specification,
        /// under test, maintenance required or failure) are ignored. The cast assumes a
        /// DiagNodeProperties Tag.
        /// </summary>
        private void tvwDiagnosisSettings_NodeCheckedChanged(object sender, RadTreeViewEventArgs e)
        {
            try
            {
                if (e.Node == null) return;
                if (e.Node.Tag == null) return;
                DiagNodeProperties diagProperties = (DiagNodeProperties)e.Node.Tag;
                if (diagProperties.DiagRadTreeNode.SelectedImageIndex > 2) return;
                diagProperties.SetModifiedState(blnAllowPencil);
                if (blnAllowPencil)
                    objDataStateValue = DataState.avsctsModified;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in DiagTree :" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Loads the tooltip lazily from the NodeToolTip resource key when the pointer enters a
        /// different tagged node; the cast assumes a DiagNodeProperties Tag.
        /// </summary>
        private void tvwDiagnosisSettings_MouseMove(object sender, MouseEventArgs e)
        {
            RadTreeNode currentNode = tvwDiagnosisSettings.GetNodeAt(e.X, e.Y);

            if (currentNode == null || objPreviousNode == currentNode || currentNode.Tag == null) return;
            string strToolTip = string.Empty;
            objPreviousNode = currentNode;
            DiagNodeProperties objDiagProps = (DiagNodeProperties)objPreviousNode.Tag;
            strToolTip = objAlwaysView.LoadResString(objDiagProps.NodeToolTip);
            objPreviousNode.ToolTipText = strToolTip;
        }

        /// <summary>
        /// Raises the recording event with the node and value on the UI thread; from another thread
        /// the call is queued with BeginInvoke, and the delegate field is read again when the
        /// queued call runs.
        /// </summary>
        private void diagProperties_RadTreeNodeDataHandler(RadTreeNode node, int value)
        {
            
            if (updateDiagRecordingEventHandler != null)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(
                        (MethodInvoker)(() => this.updateDiagRecordingEventHandler(this, new CustomDiagnosisInfo(node, value)))
                        );
                }
                else
                {
                    this.updateDiagRecordingEventHandler(this, new CustomDiagnosisInfo(node, value));
                }
            }
        }

        /// <summary>
        /// Raised synchronously on the caller's thread, unlike the recording event, and always with
        /// value 0.
        /// </summary>
        private void diagProperties_OnRemoveRadTreeNode(RadTreeNode node)
        {
            if (alarmRemovedHandler != null)
            {
                alarmRemovedHandler(this, new CustomDiagnosisInfo(node, 0));
            }
        }

        /// <summary>
        /// Ignores its arguments and reports the root's current icon, mapped by MapToStatusBarIcon,
        /// to the private DiagnosisStatus item while connected, or 0 when disconnected. Example: in
        /// OverviewSimulation the root shows 4, which is written as 2.
        /// </summary>
        private void diagProperties_RadTreeNodeStatusData(RadTreeNode node, int value)
        {
            int objNodeIconValue = rootNode.ImageIndex;
            try
            {
                objNodeIconValue = MapToStatusBarIcon(objNodeIconValue);
                if (objAlwaysView.IsConnected)
                {
                    objDtgItems.PutItemValue("&&private&&DiagnosisStatus", objNodeIconValue);
                }
                else
                {
                    objDtgItems.PutItemValue("&&private&&DiagnosisStatus", 0);

                }
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, ex.Message);
            }
        }

        /// <summary>
        /// Maps image list indices to status values: 2 to 5, 3 to 3, 4 to 2, 5 to 4 and 6 to 1; any
        /// other index, including 0 and 1, gives 0.
        /// </summary>
        private static int MapToStatusBarIcon(int iValue)
        {
            int retValue = 0;
            switch (iValue)
            {
                case 2:
                    retValue = 5;
                    break;
                case 3:
                    retValue = 3;
                    break;
                case 4:
                    retValue = 2;
                    break;
                case 5:
                    retValue = 4;
                    break;
                case 6:
                    retValue = 1;
                    break;
                default:
                    retValue = 0;
                    break;
            }
            return retValue;
        }
        /// <summary>
        /// Showing the control creates or re-enables the refresh timer, and hiding it disposes the
        /// timer.
        /// </summary>
        private void DiagnosisTree_VisibleChanged(object sender, EventArgs e)
        {
            EnableTimer(this.Visible);
            
        }

        /// <summary>
        /// Re-lays out the tree when it is enabled and asks for an immediate refresh, which runs
        /// only if the control is enabled and visible.
        /// </summary>
        private void DiagnosisTree_EnabledChanged(object sender, EventArgs e)
        {
            if (tvwDiagnosisSettings.Enabled)
            {
                tvwDiagnosisSettings.InvalidateLayout();
            }
            FireTimerEvent();
        }

        /// <summary>
        /// Refreshes at once instead of waiting for the next tick, and does nothing unless the
        /// control is enabled and visible. From another thread the call is queued to the UI thread.
        /// The null sender and arguments are fine because tmrDiagTree_Elapsed reads neither.
        /// </summary>
        internal void FireTimerEvent()
        {
            if (this.Enabled && this.Visible)
            {
                if (this.InvokeRequired)
                {
                    object objTemp = null;
                    this.BeginInvoke((MethodInvoker)(() => tmrDiagTree_Elapsed(null, (System.Timers.ElapsedEventArgs)objTemp)));

                }
                else
                {
                    object objTemp = null;
                    tmrDiagTree_Elapsed(null, (System.Timers.ElapsedEventArgs)objTemp);
                }
            }
        }
        #endregion
               
        /// <summary>
        /// In OverviewSimulation a click acts as single selection: all checks are cleared and a
        /// clicked leaf is checked, so clicking a node with children leaves nothing checked.
        /// </summary>
        private void tvwDiagnosisSettings_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            if (objControlType == DiagnosisControlType.OverviewSimulation)
            {
                ClearCheckNodes(tvwDiagnosisSettings.Nodes[0]);
                if (e.Node.Nodes.Count == 0)
                {
                    e.Node.Checked = true;
                }
            }
        }

        /// <summary>
        /// Recursively unchecks every node below radTreeNode. Nodes showing icon 1 go back to
        /// "device ok" with a baseline of false, so a later discard does not re-check them. Any
        /// non-null Tag is cast to DiagNodeProperties.
        /// </summary>
        private void ClearCheckNodes(RadTreeNode radTreeNode)
        {           
            foreach (RadTreeNode node in radTreeNode.Nodes)
            {               
                node.Checked = false;
                if (node.SelectedImageIndex == 1)
                {
                    node.ImageIndex = 2;
                    node.SelectedImageIndex = 2;
                    if(node.Tag!=null)
                    {
                        ((DiagNodeProperties)node.Tag).InitialCheckState = false;
                    }
                }               
                if (node.Nodes.Count > 0)
                {
                    ClearCheckNodes(node);
                }
            }
        }

        #region IView Members

        /// <summary>
        /// Nothing to tear down here; always OK.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.VS_RESULT_OK;
        }

        /// <summary>
        /// Releases the item collection when the host hides the view; always returns OK.
        /// </summary>
        ViewResult IView.Hide()
        {
            if (objDtgItems != null)
            {
                objDtgItems.Dispose();
            }
            return ViewResult.VS_RESULT_OK;
        }

        /// <summary>
        /// Always returns OK, even after an exception, which is traced as a warning. Updates with
        /// bit 8 or bit 4 of lStateInfo set are dropped, as are unknown handles. Only svitSVTag
        /// items raise their event on the UI thread, and the value is read before queuing when
        /// BeginInvoke is needed.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            
            try
            {
                if ((lStateInfo & 8) > 0)
                {
                    return ViewResult.VS_RESULT_OK;
                }
                if ((lStateInfo & 4) > 0)
                {
                    return ViewResult.VS_RESULT_OK;
                }
                DTGSVItem objItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null) return ViewResult.VS_RESULT_OK;
                

                object objValue = objDtgItems.GetItemCurrentValue(objItem);
                if (objItem.ItemType == DTGSVItemType.svitSVTag)
                {
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke((MethodInvoker)(() => objItem.RaiseEvent(objValue, lStateInfo, bShadowValue)));

                    }
                    else
                    {
                        
                        objItem.RaiseEvent(objValue, lStateInfo, bShadowValue);
                    }
                }
                return ViewResult.VS_RESULT_OK;
            }
            catch (Exception ex)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(COMPONENT_NAME, Severity.svrtWarning, ex.Message);
                return ViewResult.VS_RESULT_OK;
            }
        }

        /// <summary>
        /// Depth-first pass in which each node flagged with blnValueChanged rebuilds its message
        /// nodes for the current mode, and Configure mode rebuilds nothing. A
        /// NullReferenceException is logged in the frame where it occurs, so only that node's
        /// subtree is cut short while the caller's loop goes on.
        /// </summary>
        private void RefreshIndividualNodes(RadTreeNode node)
        {
            try
            {
                if (node != null)
                {
                    DiagNodeProperties diagProperties = node.Tag as DiagNodeProperties;
                    if (diagProperties != null && diagProperties.blnValueChanged)
                    {
                        switch (this.objControlType)
                        {
                            case DiagnosisControlType.Overview:
                                {
                                    diagProperties.SetMessageNodesForOverview();
                                    break;
                                }
                            case DiagnosisControlType.OverviewSimulation:
                                {
                                    diagProperties.SetMessageNodesForOverviewSimulation();
                                    break;
                                }
                        }

                    }
                    if (node.Nodes.Count == 0) return;

                    // The foreach keeps the list object it started with, so the deeper calls that
                    // reassign nodeCol do not disturb this level's loop.
                    nodeCol = new List<RadTreeNode>();
                    nodeCol.AddRange(node.Nodes);
                    foreach (RadTreeNode childNode in nodeCol)
                    {
                        // Untagged children are skipped together with their subtrees.
                        if (childNode.Tag != null)
                        {
                            RefreshIndividualNodes(childNode);
                        }
                    }
                }
            }
            catch(NullReferenceException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, ex.Message);
            }
        }



        /// <summary>
        /// On first enable, creates a 10000 ms (10 second) timer whose SynchronizingObject is this
        /// control, so Elapsed runs on the UI thread. An existing timer is simply re-enabled.
        /// Disabling disposes and nulls it, so the next enable starts a fresh timer with a full
        /// interval.
        /// </summary>
        private void EnableTimer(bool Enable)
        {
            if (Enable)
            {
                if (tmrDiagTree == null)
                {

                    tmrDiagTree = new Timer();
                    tmrDiagTree.Interval = 10000;
                    tmrDiagTree.Elapsed += new System.Timers.ElapsedEventHandler(tmrDiagTree_Elapsed);
                    tmrDiagTree.SynchronizingObject = (ISynchronizeInvoke)this;
                    tmrDiagTree.Start();
                    
                }
                tmrDiagTree.Enabled = true;
            }
            else
            {
                if (tmrDiagTree != null)
                {
                    try
                    {
                        tmrDiagTree.Enabled = false;
                        tmrDiagTree.Dispose();
                        tmrDiagTree = null;
                    }
                    catch (NullReferenceException ex)
                    {
                        DebugTrace.LogError(COMPONENT_NAME, ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the whole tree from the root and skips an empty tree; neither argument is
        /// read.
        /// </summary>
        private void tmrDiagTree_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (tvwDiagnosisSettings.Nodes.Count > 0 && tvwDiagnosisSettings.Nodes[0] != null)
            {
                RefreshIndividualNodes(tvwDiagnosisSettings.Nodes[0]);
            }
        }

        /// <summary>
        /// Builds the item collection for this view, registers the private DiagnosisStatus item as
        /// a long SVTag (a failed registration is only logged) and starts the refresh timer.
        /// Returns OK unless a NullReferenceException occurs, in which case the error result is
        /// returned.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            ViewResult viewResult = ViewResult.VS_RESULT_ERROR;
            bool isClean = true;
            try
            {
                objDtgItems = new DTGSVItems(clsAppletItemManager,lViewHandle);
                if (objDtgItems == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.VS_RESULT_ERROR;
               }
               
                if (objDtgItems.Register(DataTypeId.DATA_LONG, "&&private&&DiagnosisStatus", false, DTGSVItemType.svitSVTag) == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to register &&private&&DiagnosisStatus");
                }
                EnableTimer(true);
                if (isClean) viewResult = ViewResult.VS_RESULT_OK;
                else viewResult = ViewResult.VS_RESULT_ERROR; ;
                return viewResult;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Exception Occured in DiagTree:" + ex.Message);
                DebugTrace.LogError(COMPONENT_NAME, "Stack Trace :" + ex.StackTrace);
                return viewResult;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.VS_RESULT_OK;
        }

        #endregion

        #region IResource Members

        /// <summary>
        /// These three lookups forward to the parent: a parent without IResource throws
        /// InvalidCastException, and a null parent throws NullReferenceException.
        /// </summary>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            return ((IResource)this.Parent).GetIconFromResource(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            return ((IResource)this.Parent).GetImageFromResource(ResourceId);
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            return ((IResource)this.Parent).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// The remaining IResource members, including the IsLaunchedfromMDI setter, do nothing.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        bool IResource.IsLaunchedfromMDI { set { } }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        #endregion

        #region IRegUnregister Members

        /// <summary>
        /// Writes pending check changes to the enable items; always returns true.
        /// </summary>
        bool IRegUnregister.CommitParameterChange()
        {
            Change(false);
            return true;
        }

        /// <summary>
        /// Stable after Initialize and modified after a user check change; neither commit nor
        /// discard resets it.
        /// </summary>
        DataState IRegUnregister.ControlDataChanged()
        {
            return objDataStateValue;
        }

        /// <summary>
        /// Restores every node to its baseline and writes that state back; always returns true.
        /// </summary>
        bool IRegUnregister.DiscardParameterChange()
        {
            Change(true);
            return true;
        }

        bool IRegUnregister.RefreshResourceString()
        {
            return true;
        }

        /// <summary>
        /// No-op; items are registered in SetAppletItemManagRef and node properties in Initialize.
        /// </summary>
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            return GeneralCodes.svrcPass;
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            return GeneralCodes.svrcPass;
        }
        #endregion

        /// <summary>
        /// When disposing managed resources, also disposes the item collection along with the
        /// designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                if (objDtgItems != null)
                    objDtgItems.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer setup. The image list keys fix the indices used throughout: 0 Blank, 1 value
        /// changed by user, 2 device ok, 3 off specification, 4 under test, 5 maintenance required,
        /// 6 failure. The tree starts with checkboxes and tri-state mode, and SetTreeViewStyle
        /// overrides the checkboxes per mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DiagnosisTree));
            this.gbxDiagTree = new GroupBox();
            this.tvwDiagnosisSettings = new RadTreeView();
            this.imglstIcons = new ImageList(this.components);
            this.gbxDiagTree.SuspendLayout();
            ((ISupportInitialize)(this.tvwDiagnosisSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxDiagTree
            // 
            this.gbxDiagTree.Controls.Add(this.tvwDiagnosisSettings);
            this.gbxDiagTree.Dock = DockStyle.Fill;
            this.gbxDiagTree.Location = new Point(0, 0);
            this.gbxDiagTree.Name = "gbxDiagTree";
            this.gbxDiagTree.Size = new Size(546, 288);
            this.gbxDiagTree.TabIndex = 0;
            this.gbxDiagTree.TabStop = false;
            this.gbxDiagTree.Text = "DTM_DIAGTREE";
            // 
            // tvwDiagnosisSettings
            // 
            this.tvwDiagnosisSettings.AccessibleName = "RadTreeView";
            this.tvwDiagnosisSettings.AccessibleRole = AccessibleRole.List;
            this.tvwDiagnosisSettings.AllowDefaultContextMenu = false;
            this.tvwDiagnosisSettings.BackColor = Color.FromArgb(240, 240, 240);
            this.tvwDiagnosisSettings.CheckBoxes = true;
            this.tvwDiagnosisSettings.Dock = DockStyle.Fill;
            this.tvwDiagnosisSettings.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tvwDiagnosisSettings.ImageList = this.imglstIcons;
            this.tvwDiagnosisSettings.Location = new Point(3, 16);
            this.tvwDiagnosisSettings.Name = "tvwDiagnosisSettings";
            this.tvwDiagnosisSettings.ShowExpandCollapse = false;
            this.tvwDiagnosisSettings.ShowLines = true;
            this.tvwDiagnosisSettings.Size = new Size(540, 269);
            this.tvwDiagnosisSettings.TabIndex = 0;
            this.tvwDiagnosisSettings.Text = "radTreeView1";
            this.tvwDiagnosisSettings.ThemeName = "ApplicationDefault";
            this.tvwDiagnosisSettings.TriStateMode = true;
            this.tvwDiagnosisSettings.NodeMouseUp += new RadTreeView.TreeViewMouseEventHandler(this.tvwDiagnosisSettings_NodeMouseUp);
            this.tvwDiagnosisSettings.NodeCheckedChanged += new RadTreeView.TreeViewEventHandler(this.tvwDiagnosisSettings_NodeCheckedChanged);
            this.tvwDiagnosisSettings.MouseMove += new MouseEventHandler(this.tvwDiagnosisSettings_MouseMove);
            // 
            // imglstIcons
            // 
            this.imglstIcons.ImageStream = ((ImageListStreamer)(resources.GetObject("imglstIcons.ImageStream")));
            this.imglstIcons.TransparentColor = Color.Transparent;
            this.imglstIcons.Images.SetKeyName(0, "Blank.ico");
            this.imglstIcons.Images.SetKeyName(1, "value is changed by user.ico");
            this.imglstIcons.Images.SetKeyName(2, "device ok.ico");
            this.imglstIcons.Images.SetKeyName(3, "device off specification.ico");
            this.imglstIcons.Images.SetKeyName(4, "device under test.ico");
            this.imglstIcons.Images.SetKeyName(5, "device maintenance required.ico");
            this.imglstIcons.Images.SetKeyName(6, "device failure.ico");
            // 
            // DiagnosisTree
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.gbxDiagTree);
            this.Name = "DiagnosisTree";
            this.Size = new Size(546, 288);
            this.VisibleChanged += new EventHandler(this.DiagnosisTree_VisibleChanged);
            this.Resize += new EventHandler(this.DiagnosisTree_Resize);
            this.EnabledChanged += new EventHandler(this.DiagnosisTree_EnabledChanged);
            this.gbxDiagTree.ResumeLayout(false);
            ((ISupportInitialize)(this.tvwDiagnosisSettings)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
