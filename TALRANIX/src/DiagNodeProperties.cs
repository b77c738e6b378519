/*
 * Binds one node of a diagnosis tree to device values. The XML constructor reads names, resource
 * texts, availability and a list of value-to-message conditions, then creates byte-sized SV items
 * for the value and enable flags named there. Register puts those items into the shared SVItems
 * collection and reads their current values. For the two overview control types it also rebuilds
 * the node's cause/action children and icon, while the value item's ValueChanged handler only
 * stores new values and raises blnValueChanged. Icon changes propagate to the parent and
 * grandparent, which take the highest child icon index, and setRootNodeText maps the grandparent's
 * icon to a health text and a DiagnosisStatus value.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using SYDENIX;
using Telerik.WinControls.UI;

namespace TALRANIX
{
    /// <summary>
    /// This class will hold the node properties which are retrieved from XML configuration file and 
    /// have necessary methods to implement the puspose of this class.
    /// </summary>
    internal sealed class DiagNodeProperties : IDisposable
    {
        #region Class Members
        /// <summary>
        /// Component name
        /// </summary>
        private const string COMPONENT_NAME = "DiagNodeProperties";
        private const int USR_REFRESH_DIAG = 100;
        /// <summary>
        /// Raises an event when the event handler RadTreeNodeData is called.
        /// </summary>
        public event RadTreeNodeData RadTreeNodeDataHandler;
        /// <summary>
        /// Raises an event when the event handler OnRemoveRadTreeNode is called.
        /// </summary>
        public event RemoveRadTreeNode OnRemoveRadTreeNode;
        /// <summary>
        /// Raised with a value of 0 after an Overview refresh that gets past its early returns, and
        /// again when the grandparent's icon is recomputed.
        /// </summary>
        public event RadTreeNodeData RadTreeNodeStatusData;
        /// <summary>
        /// SV items collection.
        /// </summary>
        internal DTGSVItems objSvItems;
        /// <summary>
        /// Byte item adding to the driver core. To pass the value to Device manager
        /// </summary>
        internal DTGSVItem objSvItemConfigEnable;
        /// <summary>
        /// Byte item adding to the driver core. To pass the value to Device manager
        /// </summary>
        internal DTGSVItem objSvItemSimlnEnable;
        /// <summary>
        /// Byte item adding to the driver core. To pass the value to Device manager
        /// </summary>
        private DTGSVItem objSvItemValue;
        /// <summary>
        /// Error dialog, created on first use by the catch blocks of SetModifiedState and Register.
        /// </summary>
        private IDlg objDlg;

        /// <summary>
        /// Last value read from the value item, set by Register and by the ValueChanged handler;
        /// while it is null both refresh methods return without touching the tree.
        /// </summary>
        private object objDiagValue;

        /// <summary>
        /// SV item names read from the XML; when missing or empty, InitSVdObjects creates no item
        /// for them and the Register and UnRegister steps for that item are skipped.
        /// </summary>
        private string strObjectValue;
        /// <summary>
        /// Scratch target for the TryParse of each condition value in SetMessageNodesForOverview.
        /// </summary>
        private int intResult;

        private string strObjectConfigEnable;
        private string strObjectSimlnEnable;

        /// <summary>
        /// Config-enable flag read in Register; in the Overview refresh it only matters for a
        /// negative value, since a zero value already resets the node to Ok.
        /// </summary>
        private bool blnEnableValue;
        /// <summary>
        /// True only while Register runs its refresh, so SetMessageNodesForOverview clears the
        /// children without raising OnRemoveRadTreeNode.
        /// </summary>
        private bool blnRegister;

        /// <summary>
        /// Set by the ValueChanged handler when a different value arrives and cleared at the start
        /// of each refresh method; the handler itself does not redraw the tree.
        /// </summary>
        internal bool blnValueChanged;
        /// <summary>
        /// Parsing culture; the XML constructor replaces it with the culture for
        /// alwaysView.GetCountryCode, while the other constructor keeps this fixed one.
        /// </summary>
        private CultureInfo objCulture = new CultureInfo(1033);

        /// <summary>
        /// Instance of IAlwaysView.
        /// </summary>
        private IAlwaysView alwaysView;
        /// <summary>
        /// Xml data.
        /// </summary>
        private XmlNode xNode;
        /// <summary>
        /// Gets a property for the name.
        /// </summary>
        private string name;
        /// <summary>
        /// Gets the value for the parent name.
        /// </summary>
        private string parentName;
        /// <summary>
        /// Gets text to be displayed.
        /// </summary>
        private string displayText;
        /// <summary>
        /// Diagnosis control Type
        /// </summary>
        private DiagnosisControlType controlType;
        /// <summary>
        /// Condition information.
        /// </summary>
        private List<MessageConditionStruct> messageCondition;
        /// <summary>
        /// Raw LevelParent text, null when the element is absent; also exposed read-only through
        /// NodeLevelParent.
        /// </summary>
        public string nodeLevelParent;
        /// <summary>
        /// Availability based on the diagnosis control type.
        /// </summary>
        private Availability availability;
        /// <summary>
        /// Tree node instance.
        /// </summary>
        private RadTreeNode diagRadTreeNode;
        /// <summary>
        /// Gets the tool tip text to be displayed.
        /// </summary>
        private string nodeToolTip;
        /// <summary>
        /// Gets/sets a boolean value for the initial state of the check box.
        /// </summary>
        private bool initialCheckState;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds an instance without XML: alwaysView, the names and the SV items stay unset, so
        /// Register registers nothing and any refresh it starts returns at the null-value check;
        /// this form mainly carries the check state for SetModifiedState.
        /// </summary>
        internal DiagNodeProperties(bool initCheckState, RadTreeNode radTreeNode, DTGSVItems svitems)
        {
            initialCheckState = initCheckState;
            diagRadTreeNode = radTreeNode;
            objSvItems = svitems;
        }
        /// <summary>
        /// Overloaded method to take the xml data.
        /// </summary>
        /// <param name="node">Xml document</param>
        /// <param name="alwaysView">Instance of IAlwaysView</param>
        internal DiagNodeProperties(XmlNode node, DTGSVItems svitems, IAlwaysView alwaysView, DiagnosisControlType controlType)
        {
            xNode = node;
            objSvItems = svitems;
            this.alwaysView = alwaysView;
            this.controlType = controlType;
            // Must come last: LoadProperties reads xNode and alwaysView, and ends by creating the
            // SV items from the names it found.
            LoadProperties();
        }
        #endregion

        #region Properties
        /// <summary>
        /// gets the value for the name.
        /// </summary>
        internal string Name
        {
            get { return name; }
        }
        /// <summary>
        /// Gets the value for the object name. 
        /// </summary>
        internal string ObjectName
        {
            get { return strObjectValue; }
        }
        /// <summary>
        /// Gets the value for the parent name.
        /// </summary>
        internal string ParentName
        {
            get { return parentName; }
        }
        /// <summary>
        /// Gets text to be displayed.
        /// </summary>
        internal string DisplayText
        {
            get { return displayText; }
        }
        /// <summary>
        /// Gets the message condition information.
        /// </summary>
        internal List<MessageConditionStruct> MessageCondition
        {
            get { return messageCondition; }
        }

        /// <summary>
        /// Gets the Node level and node parent separated by hachtage symbol.
        /// </summary>
        public string NodeLevelParent
        {
            get { return nodeLevelParent; }
        }
        /// <summary>
        /// Gets the availability of a particular node 
        /// </summary>
        internal Availability Availability
        {
            get { return availability; }
        }
        /// <summary>
        /// Gets/sets a tree node instance.
        /// </summary>
        internal RadTreeNode DiagRadTreeNode
        {
            get { return diagRadTreeNode; }
            set { diagRadTreeNode = value; }
        }
        /// <summary>
        /// Gets the tool tip text to be displayed.
        /// </summary>
        internal string NodeToolTip
        {
            get { return nodeToolTip; }
        }
        /// <summary>
        /// Gets/sets a boolean value for the initial state of the check box.
        /// </summary>
        internal bool InitialCheckState
        {
            get { return initialCheckState; }
            set { initialCheckState = value; }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// This method assign the values for the properties.
        /// </summary>
        private void LoadProperties()
        {
            // Replaces the default culture; this culture parses Available, the condition values,
            // the icon indices and the device value.
            objCulture = new CultureInfo(alwaysView.GetCountryCode);

            XmlNode node = null;

            node = XMLHelper.GetSpecificNode(xNode, "Name");
            if (node != null)
            {
                // Name, DisplayText and ToolTip go through LoadResString, while Parent,
                // LevelParent and the SV object names are kept as raw XML text.
                name = alwaysView.LoadResString(XMLHelper.GetNodeValue(node));
            }
            node = XMLHelper.GetSpecificNode(xNode, "Parent");
            if (node != null)
            {
                parentName = XMLHelper.GetNodeValue(node);
            }
            node = XMLHelper.GetSpecificNode(xNode, "DisplayText");
            if (node != null)
            {
                displayText = alwaysView.LoadResString(XMLHelper.GetNodeValue(node));
            }
            //set the value of SVDObjectValue
            node = XMLHelper.GetSpecificNode(xNode, "SVDObjectValue");
            if (node != null)
            {
                strObjectValue = XMLHelper.GetNodeValue(node);
            }
            //set the value of SVDObjectConfigEnable
            node = XMLHelper.GetSpecificNode(xNode, "SVDObjectConfigEnable");
            if (node != null)
            {
                strObjectConfigEnable = XMLHelper.GetNodeValue(node);
            }
            //set the value of SVDObjectSimlnEnable
            node = XMLHelper.GetSpecificNode(xNode, "SVDObjectSimlnEnable");
            if (node != null)
            {
                strObjectSimlnEnable = XMLHelper.GetNodeValue(node);
            }
            //set the value of ToolTip
            node = XMLHelper.GetSpecificNode(xNode, "ToolTip");
            if (node != null)
            {
                nodeToolTip = alwaysView.LoadResString(XMLHelper.GetNodeValue(node));
            }
            //set the value of Availablility
            node = XMLHelper.GetSpecificNode(xNode, "Available");
            if (node != null)
            {
                // The text must be an integer in the node culture or int.Parse throws out of the
                // constructor; a missing element leaves availability at the enum's default.
                availability = (Availability)int.Parse(XMLHelper.GetNodeValue(node), objCulture);
            }

            //set the value of LevelParent
            node = XMLHelper.GetSpecificNode(xNode, "LevelParent");
            if (node != null)
            {
                nodeLevelParent = XMLHelper.GetNodeValue(node);
            }

            //set the condition informations
            XmlNode conditionNode = XMLHelper.GetSpecificNode(xNode, "MessageCondition");
            // Precondition: a MessageCondition element must be present, because its ChildNodes are
            // read without a null check; only children named ReadValue are taken.
            XmlNode[] childNodes = XMLHelper.GetChildNodes(conditionNode.ChildNodes, "ReadValue");

            // When GetChildNodes returns null, messageCondition stays null and both refresh
            // methods return early, so such a node never shows causes or actions.
            if (childNodes != null)
            {
                messageCondition = new List<MessageConditionStruct>();

                foreach (XmlNode messageConditionNode in childNodes)
                {
                    // Each ReadValue becomes one condition: Value, Severity and IconIndex stay raw
                    // strings parsed later, while DiagCause and DiagAction are resolved here
                    // through LoadResString.
                    MessageConditionStruct condition = new MessageConditionStruct();

                    XmlNode conditionChildNode = XMLHelper.GetSpecificNode(messageConditionNode, "Value");
                    condition.value = XMLHelper.GetNodeValue(conditionChildNode);

                    conditionChildNode = XMLHelper.GetSpecificNode(messageConditionNode, "DiagCause");
                    condition.diagCause = alwaysView.LoadResString(XMLHelper.GetNodeValue(conditionChildNode));

                    conditionChildNode = XMLHelper.GetSpecificNode(messageConditionNode, "DiagAction");
                    condition.diagAction = alwaysView.LoadResString(XMLHelper.GetNodeValue(conditionChildNode));

                    conditionChildNode = XMLHelper.GetSpecificNode(messageConditionNode, "Severity");
                    condition.severity = XMLHelper.GetNodeValue(conditionChildNode);

                    conditionChildNode = XMLHelper.GetSpecificNode(messageConditionNode, "IconIndex");
                    condition.iconIndex = XMLHelper.GetNodeValue(conditionChildNode);

                    messageCondition.Add(condition);
                }
            }
            // Runs after all names are read, since it creates an SV item only for each non-empty
            // name.
            InitSVdObjects();
        }
        /// <summary>
        /// Setting message conditions for matching node value.
        /// </summary>
        internal void SetMessageNodesForOverview()
        {
            // Cleared first, so the change counts as handled even when the method returns early.
            blnValueChanged = false;
            try
            {
                // Nothing is shown without a value or conditions; the node named nodeHealth and
                // the Configure and OverviewSimulation types are not refreshed here, and
                // OverviewSimulation has its own method below.
                if (objDiagValue == null || diagRadTreeNode.Name == "nodeHealth" || messageCondition == null
                    || controlType == DiagnosisControlType.Configure || controlType == DiagnosisControlType.OverviewSimulation)
                {
                    return;
                }
                // During Register the children are simply rebuilt; otherwise, when a node that
                // still has children drops to value 0, OnRemoveRadTreeNode is raised with it
                // before the children are cleared.
                if (blnRegister)
                {
                    diagRadTreeNode.Nodes.Clear();
                }
                else
                {
                    if (DiagRadTreeNode.Nodes.Count > 0 && Convert.ToInt32(objDiagValue, alwaysView.CurrentFrameCulture) == 0)
                    {
                        OnRemoveRadTreeNode(diagRadTreeNode);
                    }
                    diagRadTreeNode.Nodes.Clear();
                }
                // New cause and action nodes for each refresh; they are attached only when a
                // condition matches the value.
                RadTreeNode possibleCauseNode = new RadTreeNode("DTM_DIAG_POSS_CAUSE");
                RadTreeNode suggestedActionNode = new RadTreeNode("DTM_DIAG_SUGG_ACT");

                // A value above 0 means a condition is active, and every condition whose numeric
                // value equals it is applied; for example value 3 with conditions 1, 3 and 5
                // applies only the condition with value 3.
                if (Convert.ToInt32(objDiagValue, objCulture.NumberFormat) > 0)
                {
                    foreach (MessageConditionStruct message in messageCondition)
                    {
                        // A single unparseable condition value aborts the whole refresh, skipping
                        // the status event and the ancestor update below.
                        if (!int.TryParse(message.value, System.Globalization.NumberStyles.Any, objCulture.NumberFormat, out intResult))
                        {
                            return;
                        }

                        if (intResult == Convert.ToInt32(objDiagValue, objCulture.NumberFormat))
                        {
                            possibleCauseNode.Text = alwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + ": " + alwaysView.LoadResString(message.diagCause);
                            suggestedActionNode.Text = alwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + alwaysView.LoadResString(message.diagAction);
                            // An empty cause or action adds no child, but the node still takes the
                            // condition's icon and becomes visible.
                            if (!string.IsNullOrEmpty(message.diagCause))
                            {
                                diagRadTreeNode.Nodes.Add(possibleCauseNode);
                            }
                            if (!string.IsNullOrEmpty(message.diagAction))
                            {
                                diagRadTreeNode.Nodes.Add(suggestedActionNode);
                            }
                            // IconIndex must be an integer; a FormatException here is not among
                            // the caught exceptions and leaves the method.
                            diagRadTreeNode.ImageIndex = int.Parse(message.iconIndex, objCulture.NumberFormat);
                            diagRadTreeNode.SelectedImageIndex = int.Parse(message.iconIndex, objCulture.NumberFormat);
                            diagRadTreeNode.Visible = true;
                            // Raised once for each matching condition, carrying the numeric value.
                            RadTreeNodeDataHandler(diagRadTreeNode, Convert.ToInt32(objDiagValue, objCulture.NumberFormat));
                        }
                    }
                }
                else if (Convert.ToInt32(objDiagValue, objCulture.NumberFormat) == 0 || blnEnableValue == false)
                {
                    // Reached with value 0, or with a negative value while the enable flag is
                    // false: the node goes back to the Ok icon and is hidden.
                    diagRadTreeNode.ImageIndex = (int)ImageListIconIndex.Ok;
                    diagRadTreeNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                    diagRadTreeNode.Visible = false;
                }
                // Raised with 0 on every path that gets past the early returns, whether or not a
                // condition matched.
                RadTreeNodeStatusData(diagRadTreeNode, 0);

                //iterate the parent nodes and set the image index based on the child status
                if (diagRadTreeNode.Name != "nodeHealth")
                {
                    // Ancestors are addressed by absolute depth: Level - 1 is the parent and Level
                    // - 2 the grandparent.
                    if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1) != null)
                    {
                        // The parent is recomputed only when its icon differs from this node's: it
                        // restarts at Ok and takes the largest child icon index, so children at 2,
                        // 5 and 3, all above Ok, leave it at 5.
                        if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex != diagRadTreeNode.ImageIndex)
                        {
                            diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex = (int)ImageListIconIndex.Ok;
                            diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).SelectedImageIndex = (int)ImageListIconIndex.Ok;

                            foreach (RadTreeNode node in diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).Nodes)
                            {
                                if (node.ImageIndex > diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex)
                                {
                                    diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex = node.ImageIndex;
                                    diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).SelectedImageIndex = node.ImageIndex;
                                }
                            }
                        }
                        // The grandparent is rebuilt the same way from its children, using >= so
                        // an equal index also copies the child's SelectedImageIndex; then the
                        // health text and status item are updated and the status event is raised
                        // again.
                        if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex != diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex)
                        {
                            diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex = (int)ImageListIconIndex.Ok;
                            diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex = (int)ImageListIconIndex.Ok;

                            foreach (RadTreeNode node in diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Nodes)
                            {
                                if (node.ImageIndex >= node.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex)
                                {
                                    node.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex = node.ImageIndex;
                                    node.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex = node.SelectedImageIndex;
                                }
                            }
                            setRootNodeText(diagRadTreeNode);
                            RadTreeNodeStatusData(diagRadTreeNode, 0);
                        }
                        
                        // Any icon above Ok expands the parent and the node so the cause and
                        // action children show.
                        if (diagRadTreeNode.ImageIndex > Convert.ToInt32(ImageListIconIndex.Ok, objCulture))
                        {
                            diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).Expand();
                            diagRadTreeNode.Expand();
                        }
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                // Only null and index errors are logged and swallowed here; other exceptions, such
                // as parse failures, reach the caller.
                DebugTrace.LogError(COMPONENT_NAME, ex.Message + " \n" + ex.StackTrace);
            }
            catch (IndexOutOfRangeException ex)
            {
                DebugTrace.LogError(COMPONENT_NAME, ex.Message);
            }
        }

        /// <summary>
        /// Simulation counterpart of SetMessageNodesForOverview: it always rebuilds the children,
        /// never hides the node, raises none of the class's events, and uses int.Parse so an
        /// unparseable condition value throws instead of returning.
        /// </summary>
        internal void SetMessageNodesForOverviewSimulation()
        {
            blnValueChanged = false;
            try
            {
                // Captures the check box before the children are cleared, so it can be set again
                // when a condition matches.
                bool checkBoxState = false;
                if (objDiagValue == null || diagRadTreeNode.Name == "nodeHealth" || messageCondition == null
                    || controlType == DiagnosisControlType.Configure || controlType == DiagnosisControlType.Overview)
                {
                    return;
                }
                diagRadTreeNode.Nodes.Clear();
                if (diagRadTreeNode.Checked)
                {
                    checkBoxState = true;
                }
                RadTreeNode possibleCauseNode = new RadTreeNode("DTM_DIAG_POSS_CAUSE");
                RadTreeNode suggestedActionNode = new RadTreeNode("DTM_DIAG_SUGG_ACT");
                if (Convert.ToInt32(objDiagValue, objCulture.NumberFormat) > 0)
                {
                    foreach (MessageConditionStruct message in messageCondition)
                    {
                        if (int.Parse(message.value, objCulture.NumberFormat) == Convert.ToInt32(objDiagValue, objCulture.NumberFormat))
                        {
                            possibleCauseNode.Text = alwaysView.LoadResString("DTM_DIAG_POSS_CAUSE") + ": " + alwaysView.LoadResString(message.diagCause);
                            suggestedActionNode.Text = alwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + alwaysView.LoadResString(message.diagAction);
                            // Unlike the Overview variant, both children are added even when the
                            // cause or action text is empty.
                            diagRadTreeNode.Nodes.Add(possibleCauseNode);
                            diagRadTreeNode.Nodes.Add(suggestedActionNode);
                            if (checkBoxState)
                            {
                                diagRadTreeNode.Checked = true;
                            }
                            diagRadTreeNode.ImageIndex = int.Parse(message.iconIndex, objCulture.NumberFormat);
                            diagRadTreeNode.SelectedImageIndex = int.Parse(message.iconIndex, objCulture.NumberFormat);
                        }
                    }
                }
                else
                {
                    // A value of 0 or below resets the icon to Ok but leaves the node visible.
                    diagRadTreeNode.ImageIndex = (int)ImageListIconIndex.Ok;
                    diagRadTreeNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                }

                //iterate the parent nodes and set the image index based on the child status
                if (diagRadTreeNode.Name != "nodeHealth")
                {
                    if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1) != null)
                    {
                        if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex != diagRadTreeNode.ImageIndex)
                        {
                            diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex = (int)ImageListIconIndex.Ok;
                            diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).SelectedImageIndex = (int)ImageListIconIndex.Ok;

                            foreach (RadTreeNode node in diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).Nodes)
                            {
                                if (node.ImageIndex > diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex)
                                {
                                    diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex = node.ImageIndex;
                                    diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).SelectedImageIndex = node.ImageIndex;
                                }
                            }
                        }

                        if (diagRadTreeNode.ImageIndex > Convert.ToInt32(ImageListIconIndex.Ok, objCulture.NumberFormat))
                        {
                            diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).Expand();
                            diagRadTreeNode.Expand();
                        }

                        // The grandparent is seeded with OutOfSpecs rather than Ok, so it ends at
                        // the largest child index only when that is at least OutOfSpecs; if every
                        // child is Ok, setRootNodeText then replaces the text with the device-test
                        // text.
                        if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex != diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex)
                        {
                            diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex = (int)ImageListIconIndex.OutOfSpecs;
                            diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex = (int)ImageListIconIndex.OutOfSpecs;

                            foreach (RadTreeNode node in diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Nodes)
                            {
                                if (node.ImageIndex >= node.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex)
                                {
                                    node.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex = node.ImageIndex;
                                    node.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex = node.SelectedImageIndex;
                                }
                            }
                            setRootNodeText(diagRadTreeNode);
                        }
                    }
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
        /// Creates the SV item objects but does not register them; Register does that. It always
        /// returns true.
        /// </summary>
        internal bool InitSVdObjects()
        {
            // The DiagnosisStatus item is shared through the collection, so only an instance that
            // finds it missing registers it; setRootNodeText writes the health status into it.
            if (objSvItems.GetItemByName("&&private&&DiagnosisStatus") == null)
            {
                objSvItems.Register(DataTypeId.VT_UI1, "&&private&&DiagnosisStatus", false, DTGSVItemType.MEM_SIMULATION);
            }
            if (strObjectConfigEnable != null && strObjectConfigEnable.Length > 0)
            {
                // All three items are single-byte memory-simulation items; only the value item
                // gets a change handler, while the enable items are read once in Register.
                objSvItemConfigEnable = new DTGSVItem(strObjectConfigEnable, DataTypeId.VT_UI1, 0, false);
                objSvItemConfigEnable.ItemType = DTGSVItemType.MEM_SIMULATION;
            }
            if (strObjectSimlnEnable != null && strObjectSimlnEnable.Length > 0)
            {
                objSvItemSimlnEnable = new DTGSVItem(strObjectSimlnEnable, DataTypeId.VT_UI1, 0, false);
                objSvItemSimlnEnable.ItemType = DTGSVItemType.MEM_SIMULATION;
            }
            if (strObjectValue != null && strObjectValue.Length > 0)
            {
                objSvItemValue = new DTGSVItem(strObjectValue, DataTypeId.VT_UI1, 0, false);
                objSvItemValue.ItemType = DTGSVItemType.MEM_SIMULATION;
                objSvItemValue.ValueChanged += new EventHandler<ValueChangedEventArgs>(objSvItemValue_ValueChanged);
            }

            return true;
        }
        /// <summary>
        /// Sets the node to the modified state
        /// ok - modified, modified - ok, not modified - Ok and modified- pencil
        /// </summary>
        internal void SetModifiedState(bool allowPencil)
        {
            try
            {
                // With allowPencil false the stored initial state is just reset to unchecked, so
                // later calls compare the check box against false.
                if (allowPencil)
                {
                    // Check box back at its initial state: the node is shown as unchanged and the
                    // ancestors are recomputed.
                    if (initialCheckState == diagRadTreeNode.Checked)
	                {
                        // For types other than Overview and Configure, the node returns to Ok and
                        // collapses, and the grandparent is rebuilt only when its icon differs
                        // from the parent's.
                        if (controlType != DiagnosisControlType.Overview && controlType != DiagnosisControlType.Configure)
                        {
                            diagRadTreeNode.ImageIndex = Convert.ToInt32(ImageListIconIndex.Ok, objCulture);
                            diagRadTreeNode.SelectedImageIndex = Convert.ToInt32(ImageListIconIndex.Ok, objCulture);

                            if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1) != null && (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2) != null))
                            {
                                diagRadTreeNode.Collapse();
                                if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex != diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 1).ImageIndex)
                                {
                                    diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex = (int)ImageListIconIndex.OutOfSpecs;
                                    diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex = (int)ImageListIconIndex.OutOfSpecs;

                                    // Each child of the grandparent restarts at NotModified and
                                    // rises to its largest grandchild index; the first Modified
                                    // grandchild marks it Modified and ends its scan, updating the
                                    // grandparent unless Modified is below the grandparent's
                                    // current index.
                                    foreach (RadTreeNode node in diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Nodes)
                                    {
                                        node.ImageIndex = (int)ImageListIconIndex.NotModified;
                                        foreach (RadTreeNode node1 in node.Nodes)
                                        {
                                            if (node1.ImageIndex == (int)ImageListIconIndex.Modified)
                                            {
                                                node.ImageIndex = (int)ImageListIconIndex.Modified;
                                                if (node.ImageIndex < node.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex)
                                                {
                                                    break;
                                                }
                                                node.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex = node.ImageIndex;
                                                node.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex = node.SelectedImageIndex;
                                                break;
                                            }
                                            else if (node.ImageIndex < node1.ImageIndex)
                                            {
                                                node.ImageIndex = node1.ImageIndex;
                                            }
                                        }
                                        // The grandparent, seeded with OutOfSpecs, takes any child
                                        // index that is equal or higher, so it ends at the largest
                                        // child index when that is at least OutOfSpecs and
                                        // otherwise stays at OutOfSpecs.
                                        if (node.ImageIndex >= node.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex)
                                        {
                                            node.GetParentByDepth(diagRadTreeNode.Level - 2).ImageIndex = node.ImageIndex;
                                            node.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex = node.SelectedImageIndex;
                                        }
                                    }
                                    setRootNodeText(diagRadTreeNode);
                                }
                            }
                        }
                        else if (controlType == DiagnosisControlType.Configure)
                        {
                            // Configure shows an unchanged node as NotModified and recomputes the
                            // parent and its siblings from their children; only ImageIndex rises
                            // there, while SelectedImageIndex stays NotModified.
                            diagRadTreeNode.ImageIndex = Convert.ToInt32(ImageListIconIndex.NotModified, objCulture.NumberFormat);
                            diagRadTreeNode.SelectedImageIndex = Convert.ToInt32(ImageListIconIndex.NotModified, objCulture.NumberFormat);
                            foreach (RadTreeNode node in diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Nodes)
                            {
                                node.ImageIndex = Convert.ToInt32(ImageListIconIndex.NotModified, objCulture);
                                node.SelectedImageIndex = Convert.ToInt32(ImageListIconIndex.NotModified, objCulture);
                                foreach (RadTreeNode childNode in node.Nodes)
                                {
                                    if (node.ImageIndex < childNode.ImageIndex)
                                    {
                                        node.ImageIndex = childNode.ImageIndex;                                        
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Check box differs from its initial state: the node shows the Modified
                        // icon, and under Configure its parent level is recomputed the same way as
                        // above.
                        diagRadTreeNode.ImageIndex = Convert.ToInt32(ImageListIconIndex.Modified, objCulture);
                        diagRadTreeNode.SelectedImageIndex = Convert.ToInt32(ImageListIconIndex.Modified, objCulture);

                        if (controlType == DiagnosisControlType.Configure)
                        {
                            foreach (RadTreeNode node in diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Nodes)
                            {
                                node.ImageIndex = Convert.ToInt32(ImageListIconIndex.NotModified, objCulture);
                                node.SelectedImageIndex = Convert.ToInt32(ImageListIconIndex.NotModified, objCulture);
                                foreach (RadTreeNode childNode in node.Nodes)
                                {
                                    if (node.ImageIndex < childNode.ImageIndex)
                                    {
                                        node.ImageIndex = childNode.ImageIndex;                                        
                                    }
                                }
                            }
                        }
                    }
                    
                }
                else
                { initialCheckState = false; }
            }
            catch (NullReferenceException ex)
            {
                // The error dialog is created on the first failure and reused afterwards.
                if (objDlg == null)
                {
                    objDlg = new Dlg();
                }
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.SEVERITY_ERROR, ex.Message + ex.StackTrace);
            }//catch
        }
        /// <summary>
        /// Reads the grandparent's SelectedImageIndex, not its ImageIndex: Ok, Fail, Maintenance,
        /// OutOfSpecs and Test each set a health text and the matching DiagnosisStatus value, and
        /// any other index leaves both unchanged.
        /// </summary>
        private void setRootNodeText(RadTreeNode diagRadTreeNode)
        {
            if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex == Convert.ToInt32(ImageListIconIndex.Ok, objCulture))
            {
                diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Text = alwaysView.LoadResString("DTM_HEALTH") + " : " + alwaysView.LoadResString("DTM_NAMUR_OK");
                objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.SINGLE_STACK_DIAGNOSIS_STATUS_OK);
            }
            else if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex == Convert.ToInt32(ImageListIconIndex.Fail, objCulture))
            {
                diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Text = alwaysView.LoadResString("DTM_HEALTH") + " : " + alwaysView.LoadResString("DTM_NAMUR_FAILURE");
                objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.SINGLE_STACK_DIAGNOSIS_STATUS_FAIL);
            }
            else if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex == Convert.ToInt32(ImageListIconIndex.Maintenance, objCulture))
            {
                diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Text = alwaysView.LoadResString("DTM_HEALTH") + " : " + alwaysView.LoadResString("DTM_NAMUR_MAINTENANCE_REQUEST");
                objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.SINGLE_STACK_DIAGNOSIS_STATUS_MAINTENANCE);
            }
            else if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex == Convert.ToInt32(ImageListIconIndex.OutOfSpecs, objCulture))
            {
                diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Text = alwaysView.LoadResString("DTM_HEALTH") + " : " + alwaysView.LoadResString("DTM_NAMUR_OUT_OF_SPECIFICATION");
                objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.SINGLE_STACK_DIAGNOSIS_STATUS_OUT_OF_SPECIFICATIONS);
            }
            else if (diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).SelectedImageIndex == Convert.ToInt32(ImageListIconIndex.Test, objCulture))
            {
                diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Text = alwaysView.LoadResString("DTM_HEALTH") + " : " + alwaysView.LoadResString("DTM_NAMUR_FUNCTION_CHECK");
                objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.SINGLE_STACK_DIAGNOSIS_STATUS_CHECK_FUNCTION);
            }
            // Runs last so it overrides the mapping above: in OverviewSimulation, when no child of
            // the grandparent has a non-Ok icon, the text becomes the device-test text and the
            // status becomes check-function.
            if (!IsCondnOccured(diagRadTreeNode) && controlType == DiagnosisControlType.OverviewSimulation)
            {
                diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Text = alwaysView.LoadResString("DTM_HEALTH") + " : " + alwaysView.LoadResString("DTM_NAMUR_DEV_TEST");
                objSvItems.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.SINGLE_STACK_DIAGNOSIS_STATUS_CHECK_FUNCTION);
            }
        }

        /// <summary>
        /// True as soon as one direct child of the grandparent has a non-Ok ImageIndex; an empty
        /// child list gives false, and deeper descendants are not inspected.
        /// </summary>
        private static bool IsCondnOccured(RadTreeNode diagRadTreeNode)
        {
            foreach (RadTreeNode node in diagRadTreeNode.GetParentByDepth(diagRadTreeNode.Level - 2).Nodes)
            {
                if (node.ImageIndex != (int)ImageListIconIndex.Ok)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Method to register the SV items in the class to the device manager
        /// </summary>
        /// <returns>False in case of failure</returns>
        internal bool Register()
        {
            // Starts true and is ANDed with each registration result, so one failed item makes the
            // result false while the other items are still attempted.
            bool returnValue = true;
            try
            {
                if (objSvItemValue != null)
                {
                    returnValue = objSvItems.Register(objSvItemValue);
                    if (returnValue)
                    {
                        // The value is read only after a successful registration; otherwise
                        // objDiagValue keeps its previous value.
                        objDiagValue = objSvItems.GetItemCurrentValue(objSvItemValue);
                    }
                }
                if (objSvItemConfigEnable != null)
                {
                    bool configRegistered = objSvItems.Register(objSvItemConfigEnable);
                    returnValue = returnValue && configRegistered;
                    if (configRegistered)
                    {
                        object returnObject = objSvItems.GetItemCurrentValue(objSvItemConfigEnable);
                        // Any nonzero byte converts to true.
                        blnEnableValue = Convert.ToBoolean(returnObject, alwaysView.CurrentFrameCulture);
                    }
                }
                if (objSvItemSimlnEnable != null)
                {
                    // Register is evaluated before returnValue, so this item is registered even
                    // after an earlier failure.
                    returnValue = objSvItems.Register(objSvItemSimlnEnable) && returnValue;
                }
                // Marks the refresh below as part of registration, which makes the Overview method
                // rebuild the children without raising OnRemoveRadTreeNode.
                blnRegister = true;

                // Only the two overview types refresh at registration; other types just register
                // their items.
                if (controlType == DiagnosisControlType.Overview)
                {
                    SetMessageNodesForOverview();
                }
                else if (controlType == DiagnosisControlType.OverviewSimulation)
                {
                    SetMessageNodesForOverviewSimulation();
                }

                blnRegister = false;
                return returnValue;
            }
            catch (NullReferenceException ex)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.SEVERITY_ERROR, ex.Message + ex.StackTrace);
                // Returns the result gathered before the failure.
                return returnValue;
            }
        }
        /// <summary>
        /// Method to unregister the SV item to the device manager
        /// </summary>
        internal void UnRegister()
        {
            // Each item is written to 0 before it is unregistered; the shared DiagnosisStatus item
            // stays registered.
            if (objSvItemConfigEnable != null)
            {
                objSvItems.PutItemValue(objSvItemConfigEnable.ItemName, 0);
                objSvItems.UnRegister(objSvItemConfigEnable);
            }

            if (objSvItemSimlnEnable != null)
            {
                objSvItems.PutItemValue(objSvItemSimlnEnable.ItemName, 0);
                objSvItems.UnRegister(objSvItemSimlnEnable);
            }

            if (objSvItemValue != null)
            {
                objSvItems.PutItemValue(objSvItemValue.ItemName, 0);
                objSvItems.UnRegister(objSvItemValue);
            }
        }

        private void objSvItemValue_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            // Compares the boxed values with object equality, so a repeated value neither replaces
            // objDiagValue nor sets the flag; no refresh runs here.
            if (!Equals(e.Value, objDiagValue))
            {
                objDiagValue = e.Value;
                blnValueChanged = true;
            }
        }

        #endregion        

        /// <summary>
        /// Releases nothing; the registered items are released through UnRegister.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
    }//DiagNodeProperties   
}
