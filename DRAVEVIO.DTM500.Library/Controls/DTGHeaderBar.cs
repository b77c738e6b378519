/*
 * The head of a DTM window: the menu bar (File, View, Help), the tool bar (identification and
 * navigation toggles, data source, from/to device, database and function buttons, help, print) and the
 * identification strip (tag and descriptor of the device). Menu texts and tooltips are resource ids
 * read through the window's IResource; the button pictures are blank placeholders, so the buttons
 * show their texts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Builds the menu strip, the tool strip and the identification panel in the constructor and
    /// keeps three lookups. objDictButtons holds every tool strip button and separator by name.
    /// objDictTexts holds each menu item's resource id and default text joined by '|'.
    /// objDictToolTips maps tooltip names to the resource ids set through the ToolTip properties.
    /// Register hands the item manager to objView, registers the tag and descriptor items and calls
    /// RefreshResourceString, which rewrites menu texts, tooltips and the identification line.
    /// Button clicks reach public events through Raise, and the Show properties decide which parts
    /// are visible and, when docked at the top, how tall the control is.
    /// </summary>
    public class DTGHeaderBar : UserControl, IRegUnregister
    {
        #region Data members
        private readonly ToolStrip objToolStrip = new ToolStrip();
        private readonly Panel pnlIdentification = new Panel();
        private readonly Label lblIdentification = new Label();
        /// <summary>
        /// Keyed by the name given to Button or Separator. Every Check, Enable and Visible property
        /// looks names up here, and a name the constructor did not add throws KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<string, ToolStripItem> objDictButtons = new Dictionary<string, ToolStripItem>();
        /// <summary>
        /// Each value is 'resourceId|defaultText' and is split again on '|' in
        /// RefreshResourceString: part 0 is looked up and part 1 is the fallback.
        /// </summary>
        private readonly Dictionary<ToolStripItem, string> objDictTexts = new Dictionary<ToolStripItem, string>();
        /// <summary>
        /// Maps a tooltip name to a resource id. It is empty until the ToolTip properties are set,
        /// and a name with no entry yields a null id.
        /// </summary>
        private readonly Dictionary<string, string> objDictToolTips = new Dictionary<string, string>();
        /// <summary>
        /// Created once in the constructor; Register and UnRegister both work on this same
        /// instance.
        /// </summary>
        private readonly DTGItemView objView;
        /// <summary>
        /// Stays null until Register, so until then every text falls back to its default or its raw
        /// id.
        /// </summary>
        private IResource objResource;
        /// <summary>
        /// The tool bar and the identification panel start shown; ApplyShow turns these flags into
        /// visibility and height.
        /// </summary>
        private bool blnShowToolBar = true, blnShowIdentification = true;
        #endregion

        #region Menu items
        /// <summary>
        /// These are exposed so the owning window can attach its own Click handlers; this class
        /// wires only the tool bar toggle among the menu items.
        /// </summary>
        public MenuStrip HeaderBarMenuStrip { get; private set; }
        public ToolStripMenuItem NewToolStripMenuItem { get; private set; }
        public ToolStripMenuItem ImpFileToolStripMenuItem { get; private set; }
        public ToolStripMenuItem ExpFileToolStripMenuItem { get; private set; }
        public ToolStripMenuItem LoadFromDatabaseToolStripMenuItem { get; private set; }
        public ToolStripMenuItem SaveToDatabaseToolStripMenuItem { get; private set; }
        public ToolStripMenuItem PrintToolStripMenuItem { get; private set; }
        public ToolStripMenuItem CloseToolStripMenuItem { get; private set; }
        public ToolStripMenuItem IdentficationToolStripMenuItem { get; private set; }
        public ToolStripMenuItem NavigationToolStripMenuItem { get; private set; }
        public ToolStripMenuItem ToolBarToolStripMenuItem { get; private set; }
        public ToolStripMenuItem ViewSettingToolStripMenuItem { get; private set; }
        public ToolStripMenuItem UsToolStripMenuItem { get; private set; }
        public ToolStripMenuItem UsCrtnStngAllToolStripMenuItem { get; private set; }
        public ToolStripMenuItem UsDftStngToolStripMenuItem { get; private set; }
        public ToolStripMenuItem HelpDTMToolStripMenuItem { get; private set; }
        public ToolStripMenuItem AboutToolStripMenuItem { get; private set; }
        public ToolStripSeparator HeaderBarToolStripSeparator4 { get; private set; }
        public ToolStripButton HeaderBarToolStripHelpButton { get; private set; }
        public ToolStripButton HeaderBarToolStripPrintButton { get; private set; }
        #endregion

        public DTGHeaderBar()
        {
            // The callback rebuilds the identification line whenever objView invokes it; the item
            // it is passed is not used.
            objView = new DTGItemView(this, delegate(DTGSVItem objItem) { ShowIdentification(); });
            HeaderBarMenuStrip = new MenuStrip();
            // Each Item call records its resource id and default text, so RefreshResourceString
            // can replace the default once a resource is there.
            NewToolStripMenuItem = Item("DTM_MENU_NEW", "New");
            ImpFileToolStripMenuItem = Item("DTM_MENU_IMPORT", "Import...");
            ExpFileToolStripMenuItem = Item("DTM_MENU_EXPORT", "Export...");
            LoadFromDatabaseToolStripMenuItem = Item("DTM_MENU_LOADFROMDATABASE", "Load from database");
            SaveToDatabaseToolStripMenuItem = Item("DTM_MENU_SAVETODATABASE", "Save to database");
            PrintToolStripMenuItem = Item("DTM_MENU_PRINT", "Print");
            CloseToolStripMenuItem = Item("DTM_MENU_CLOSE", "Close");
            IdentficationToolStripMenuItem = Item("DTM_MENU_IDENTIFICATION", "Identification");
            NavigationToolStripMenuItem = Item("DTM_MENU_NAVIGATION", "Navigation");
            ToolBarToolStripMenuItem = Item("DTM_MENU_TOOLBAR", "Tool bar");
            ViewSettingToolStripMenuItem = Item("DTM_MENU_VIEWSETTING", "View settings");
            UsToolStripMenuItem = Item("DTM_MENU_USERSETTINGS", "User settings");
            UsCrtnStngAllToolStripMenuItem = Item("DTM_MENU_CURRENTSETTINGSALL", "Current settings for all");
            UsDftStngToolStripMenuItem = Item("DTM_MENU_DEFAULTSETTINGS", "Default settings");
            HelpDTMToolStripMenuItem = Item("DTM_MENU_HELPDTM", "DTM help");
            AboutToolStripMenuItem = Item("DTM_MENU_ABOUT", "About");
            // The three view toggles flip their own check mark when clicked.
            foreach (ToolStripMenuItem objItem in new[] { IdentficationToolStripMenuItem, NavigationToolStripMenuItem, ToolBarToolStripMenuItem })
            {
                objItem.CheckOnClick = true;
            }
            // Starts checked to match blnShowToolBar being true.
            ToolBarToolStripMenuItem.Checked = true;
            UsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { UsCrtnStngAllToolStripMenuItem, UsDftStngToolStripMenuItem });
            HeaderBarMenuStrip.Items.AddRange(new ToolStripItem[]
            {
                Menu("DTM_MENU_FILE", "File", NewToolStripMenuItem, ImpFileToolStripMenuItem, ExpFileToolStripMenuItem, LoadFromDatabaseToolStripMenuItem,
                    SaveToDatabaseToolStripMenuItem, PrintToolStripMenuItem, CloseToolStripMenuItem),
                Menu("DTM_MENU_VIEW", "View", IdentficationToolStripMenuItem, NavigationToolStripMenuItem, ToolBarToolStripMenuItem, ViewSettingToolStripMenuItem, UsToolStripMenuItem),
                Menu("DTM_MENU_HELP", "Help", HelpDTMToolStripMenuItem, AboutToolStripMenuItem),
            });
            // Only the tool bar item is wired here, and unchecking it hides the tool bar through
            // ApplyShow. The identification and navigation items only toggle their check marks
            // within this class.
            ToolBarToolStripMenuItem.CheckedChanged += delegate { blnShowToolBar = ToolBarToolStripMenuItem.Checked; ApplyShow(); };

            // The first argument is the key for Btn, Checked and Check, and the third is the
            // tooltip name. A true fourth argument makes the identification, navigation, database
            // and device buttons toggles that keep a checked state.
            Button("IdentificationButton", "Ident.", "HideIdentification", true).Click += delegate { Raise(HideIdentificationClick); };
            Button("NavigationButton", "Nav.", "HideNavigation", true).Click += delegate { Raise(HideNavClick); };
            Separator("SepratorFirst");
            Button("ButtonDataBase", "Database", "TextDataBase", true).Click += delegate { Raise(DataBaseButtonClick); };
            Button("ButtonDevice", "Device", "TextDevice", true).Click += delegate { Raise(DeviceButtonClick); };
            Button("ButtonFromDevice", "From device", "FromDevice", false).Click += delegate { Raise(FromDeviceClick); };
            Button("ButtonToDevice", "To device", "ToDevice", false).Click += delegate { Raise(ToDeviceButtonClick); };
            Separator("SepratorSecond");
            // These eleven buttons get no click handler. From outside, only the Enable and Visible
            // properties reach them. Their tooltip name equals their text, so 'Trend' is keyed
            // 'ButtonTrend' and takes its tooltip id from ToolTipTextTrend.
            foreach (string strName in new[] { "New", "LoadFromDatabase", "SaveToDatabase", "Options", "Observe", "Diagnosis", "Simulation", "Trend", "Calibration", "DevReset", "AdjustSetValue" })
            {
                Button("Button" + strName, strName, strName, false);
            }
            // The fourth separator and the help and print buttons are exposed as properties so
            // callers can act on them directly.
            HeaderBarToolStripSeparator4 = Separator("Seprator4");
            HeaderBarToolStripHelpButton = Button("ButtonHelp", "Help", "HelpButton", false);
            HeaderBarToolStripHelpButton.Click += delegate { Raise(HelpButtonClick); };
            HeaderBarToolStripPrintButton = Button("ButtonPrint", "Print", "PrintButton", false);
            HeaderBarToolStripPrintButton.Click += delegate { Raise(PrintButtonClick); };

            lblIdentification.Dock = DockStyle.Fill;
            lblIdentification.TextAlign = ContentAlignment.MiddleLeft;
            // The label gets a bold copy of the control's font as it is at construction; being set
            // explicitly, it no longer follows later Font changes on the control.
            lblIdentification.Font = new Font(Font, FontStyle.Bold);
            pnlIdentification.Controls.Add(lblIdentification);
            pnlIdentification.Dock = DockStyle.Top;
            pnlIdentification.Height = 40;
            objToolStrip.Dock = DockStyle.Top;
            HeaderBarMenuStrip.Dock = DockStyle.Top;
            // Added in the order panel, tool strip, menu strip. With Dock set to Top, the control
            // added last is docked first and ends up at the very top, so the menu comes first,
            // then the tool bar, then the identification panel.
            Controls.Add(pnlIdentification);
            Controls.Add(objToolStrip);
            Controls.Add(HeaderBarMenuStrip);
            Size = new Size(758, 117);
        }

        #region Events
        public event EventHandler HelpButtonClick;
        public event EventHandler PrintButtonClick;
        public event EventHandler HideNavClick;
        public event EventHandler HideIdentificationClick;
        public event EventHandler DeviceButtonClick;
        public event EventHandler DataBaseButtonClick;
        public event EventHandler FromDeviceClick;
        public event EventHandler ToDeviceButtonClick;

        /// <summary>
        /// The handler arrives as a parameter value, so it cannot turn null between the check and
        /// the call.
        /// </summary>
        private void Raise(EventHandler objHandler)
        {
            if (objHandler != null)
            {
                objHandler(this, EventArgs.Empty);
            }
        }
        #endregion

        #region Building
        private ToolStripMenuItem Item(string strResourceId, string strDefault)
        {
            ToolStripMenuItem objItem = new ToolStripMenuItem(strDefault);
            // Overwrites the entry if the same item is passed twice.
            objDictTexts[objItem] = strResourceId + "|" + strDefault;
            return objItem;
        }

        private ToolStripMenuItem Menu(string strResourceId, string strDefault, params ToolStripItem[] objArrItems)
        {
            // The top-level menu is also recorded through Item, so its title is translated along
            // with its entries.
            ToolStripMenuItem objMenu = Item(strResourceId, strDefault);
            objMenu.DropDownItems.AddRange(objArrItems);
            return objMenu;
        }

        private ToolStripButton Button(string strName, string strText, string strToolTipName, bool blnCheckOnClick)
        {
            ToolStripButton objButton = new ToolStripButton(strText);
            // Text only, so each button shows strText and no picture.
            objButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            objButton.CheckOnClick = blnCheckOnClick;
            // The Tag holds the tooltip name, not the id; RefreshResourceString maps it through
            // objDictToolTips to the resource id.
            objButton.Tag = strToolTipName;
            // A repeated name would replace the earlier entry, leaving the first button on the
            // strip but unreachable through the lookups.
            objDictButtons[strName] = objButton;
            objToolStrip.Items.Add(objButton);
            return objButton;
        }

        private ToolStripSeparator Separator(string strName)
        {
            ToolStripSeparator objSeparator = new ToolStripSeparator();
            // Separators get no Tag, so RefreshResourceString gives them a null tooltip.
            objDictButtons[strName] = objSeparator;
            objToolStrip.Items.Add(objSeparator);
            return objSeparator;
        }

        private ToolStripItem Btn(string strName)
        {
            return objDictButtons[strName];
        }

        private bool Checked(string strName)
        {
            // The cast only works for ToolStripButton entries; a separator's name would throw
            // InvalidCastException.
            return ((ToolStripButton)objDictButtons[strName]).Checked;
        }

        private void Check(string strName, bool blnValue)
        {
            ((ToolStripButton)objDictButtons[strName]).Checked = blnValue;
        }

        private string ToolTip(string strName)
        {
            string strId;
            // A name never set yields null, which ResText and RefreshResourceString treat as
            // having no resource id.
            return objDictToolTips.TryGetValue(strName, out strId) ? strId : null;
        }

        private void ToolTip(string strName, string strId)
        {
            // Only the id is stored; the shown tooltip changes at the next RefreshResourceString.
            objDictToolTips[strName] = strId;
        }
        #endregion

        #region Check, enable and show
        /// <summary>
        /// Setting a check mark here does not raise the button's Click, so the matching public
        /// event is not raised.
        /// </summary>
        public bool CheckIdentificationButton { get { return Checked("IdentificationButton"); } set { Check("IdentificationButton", value); } }
        public bool CheckNavigationButton { get { return Checked("NavigationButton"); } set { Check("NavigationButton", value); } }
        public bool CheckDataBase { get { return Checked("ButtonDataBase"); } set { Check("ButtonDataBase", value); } }
        public bool CheckDevice { get { return Checked("ButtonDevice"); } set { Check("ButtonDevice", value); } }
        public bool CheckFromDevice { get { return Checked("ButtonFromDevice"); } set { Check("ButtonFromDevice", value); } }
        public bool CheckToDevice { get { return Checked("ButtonToDevice"); } set { Check("ButtonToDevice", value); } }

        public bool EnableIdentificationButton { get { return Btn("IdentificationButton").Enabled; } set { Btn("IdentificationButton").Enabled = value; } }
        public bool EnableNavigationButton { get { return Btn("NavigationButton").Enabled; } set { Btn("NavigationButton").Enabled = value; } }
        public bool EnableFromDeviceButton { get { return Btn("ButtonFromDevice").Enabled; } set { Btn("ButtonFromDevice").Enabled = value; } }
        public bool EnableToDeviceButton { get { return Btn("ButtonToDevice").Enabled; } set { Btn("ButtonToDevice").Enabled = value; } }
        public bool EnableButtonDataBase { get { return Btn("ButtonDataBase").Enabled; } set { Btn("ButtonDataBase").Enabled = value; } }
        public bool EnableButtonDevice { get { return Btn("ButtonDevice").Enabled; } set { Btn("ButtonDevice").Enabled = value; } }
        public bool EnableButtonNew { get { return Btn("ButtonNew").Enabled; } set { Btn("ButtonNew").Enabled = value; } }
        public bool EnableButtonLoadFromDatabase { get { return Btn("ButtonLoadFromDatabase").Enabled; } set { Btn("ButtonLoadFromDatabase").Enabled = value; } }
        public bool EnableButtonSaveToDatabase { get { return Btn("ButtonSaveToDatabase").Enabled; } set { Btn("ButtonSaveToDatabase").Enabled = value; } }
        public bool EnableButtonOptions { get { return Btn("ButtonOptions").Enabled; } set { Btn("ButtonOptions").Enabled = value; } }
        public bool EnableButtonObserve { get { return Btn("ButtonObserve").Enabled; } set { Btn("ButtonObserve").Enabled = value; } }
        public bool EnableButtonDiagnosis { get { return Btn("ButtonDiagnosis").Enabled; } set { Btn("ButtonDiagnosis").Enabled = value; } }
        public bool EnableButtonSimulation { get { return Btn("ButtonSimulation").Enabled; } set { Btn("ButtonSimulation").Enabled = value; } }
        public bool EnableButtonTrend { get { return Btn("ButtonTrend").Enabled; } set { Btn("ButtonTrend").Enabled = value; } }
        public bool EnableButtonCalibration { get { return Btn("ButtonCalibration").Enabled; } set { Btn("ButtonCalibration").Enabled = value; } }
        public bool EnableButtonDevReset { get { return Btn("ButtonDevReset").Enabled; } set { Btn("ButtonDevReset").Enabled = value; } }
        public bool EnableButtonAdjustSetValue { get { return Btn("ButtonAdjustSetValue").Enabled; } set { Btn("ButtonAdjustSetValue").Enabled = value; } }
        /// <summary>
        /// Separators are enabled or shown through the same lookup as the buttons.
        /// </summary>
        public bool EnableSepratorFirst { get { return Btn("SepratorFirst").Enabled; } set { Btn("SepratorFirst").Enabled = value; } }
        public bool EnableSepratorSecond { get { return Btn("SepratorSecond").Enabled; } set { Btn("SepratorSecond").Enabled = value; } }
        /// <summary>Whether the menus that change the data set (new, import, load, save) may be used.</summary>
        public bool EnableEditMenus
        {
            // The getter reads only the New item while the setter sets all four, so the getter can
            // disagree once one of them is changed through its own public property.
            get { return NewToolStripMenuItem.Enabled; }
            set
            {
                foreach (ToolStripMenuItem objItem in new[] { NewToolStripMenuItem, ImpFileToolStripMenuItem, LoadFromDatabaseToolStripMenuItem, SaveToDatabaseToolStripMenuItem })
                {
                    objItem.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Available, unlike Visible, reports the item's own setting even while the strip is
        /// hidden, and an item that is not available is left out of the strip's layout.
        /// </summary>
        public bool VisibleButtonFromDevice { get { return Btn("ButtonFromDevice").Available; } set { Btn("ButtonFromDevice").Available = value; } }
        public bool VisibleButtonToDevice { get { return Btn("ButtonToDevice").Available; } set { Btn("ButtonToDevice").Available = value; } }
        public bool VisibleButtonDataBase { get { return Btn("ButtonDataBase").Available; } set { Btn("ButtonDataBase").Available = value; } }
        public bool VisibleButtonDevice { get { return Btn("ButtonDevice").Available; } set { Btn("ButtonDevice").Available = value; } }
        public bool VisibleButtonNew { get { return Btn("ButtonNew").Available; } set { Btn("ButtonNew").Available = value; } }
        public bool VisibleButtonLoadFromDatabase { get { return Btn("ButtonLoadFromDatabase").Available; } set { Btn("ButtonLoadFromDatabase").Available = value; } }
        public bool VisibleButtonSaveToDatabase { get { return Btn("ButtonSaveToDatabase").Available; } set { Btn("ButtonSaveToDatabase").Available = value; } }
        public bool VisibleButtonOptions { get { return Btn("ButtonOptions").Available; } set { Btn("ButtonOptions").Available = value; } }
        public bool VisibleButtonObserve { get { return Btn("ButtonObserve").Available; } set { Btn("ButtonObserve").Available = value; } }
        public bool VisibleButtonDiagnosis { get { return Btn("ButtonDiagnosis").Available; } set { Btn("ButtonDiagnosis").Available = value; } }
        public bool VisibleButtonSimulation { get { return Btn("ButtonSimulation").Available; } set { Btn("ButtonSimulation").Available = value; } }
        public bool VisibleButtonTrend { get { return Btn("ButtonTrend").Available; } set { Btn("ButtonTrend").Available = value; } }
        public bool VisibleButtonCalibration { get { return Btn("ButtonCalibration").Available; } set { Btn("ButtonCalibration").Available = value; } }
        public bool VisibleButtonDevReset { get { return Btn("ButtonDevReset").Available; } set { Btn("ButtonDevReset").Available = value; } }
        public bool VisibleButtonAdjustSetValue { get { return Btn("ButtonAdjustSetValue").Available; } set { Btn("ButtonAdjustSetValue").Available = value; } }
        public bool VisibleSepratorFirst { get { return Btn("SepratorFirst").Available; } set { Btn("SepratorFirst").Available = value; } }
        public bool VisibleSepratorSecond { get { return Btn("SepratorSecond").Available; } set { Btn("SepratorSecond").Available = value; } }

        /// <summary>True: menu and identification without the tool bar; false: all three.</summary>
        public bool ShowMenuAndIdent { get { return !blnShowToolBar && blnShowIdentification; } set { Show(true, !value, true); } }
        /// <summary>True: menu and tool bar without the identification; false: all three.</summary>
        public bool ShowMenuAndTool { get { return blnShowToolBar && !blnShowIdentification; } set { Show(true, true, !value); } }
        /// <summary>
        /// Show(true, !value, !value): true hides the tool bar and the identification panel, false
        /// shows all three. The getter is true when both flags are off, whatever the menu's state.
        /// </summary>
        public bool ShowOnlyMenuBar { get { return !blnShowToolBar && !blnShowIdentification; } set { Show(true, !value, !value); } }
        /// <summary>
        /// True hides the menu and the identification panel, and false shows all three. The getter
        /// reads only the menu's Visible, which is also false while the control itself is not
        /// shown.
        /// </summary>
        public bool ShowOnlyToolBar { get { return !HeaderBarMenuStrip.Visible; } set { Show(!value, true, !value); } }

        /// <summary>
        /// The menu's visibility is set directly, while the other two parts are only set as flags
        /// that ApplyShow then applies.
        /// </summary>
        private void Show(bool blnMenu, bool blnTool, bool blnIdent)
        {
            HeaderBarMenuStrip.Visible = blnMenu;
            blnShowToolBar = blnTool;
            blnShowIdentification = blnIdent;
            ApplyShow();
        }

        private void ApplyShow()
        {
            objToolStrip.Visible = blnShowToolBar;
            pnlIdentification.Visible = blnShowIdentification;
            // Example: a 24-pixel menu, a 25-pixel tool bar and the 40-pixel panel give 89; with
            // ShowMenuAndTool true the panel drops out and the height is 49.
            int intHeight = (HeaderBarMenuStrip.Visible ? HeaderBarMenuStrip.Height : 0) + (blnShowToolBar ? objToolStrip.Height : 0) + (blnShowIdentification ? pnlIdentification.Height : 0);
            // Only a control docked at the top is resized; otherwise its height stays and the
            // hidden parts leave empty space.
            if (Dock == DockStyle.Top)
            {
                Height = intHeight;
            }
        }
        #endregion

        #region Tooltips (resource ids)
        /// <summary>
        /// The setters take resource ids. A name here must match a Tag given in the constructor for
        /// that button's tooltip to pick up the id.
        /// </summary>
        public string ToolTipFromDevice { get { return ToolTip("FromDevice"); } set { ToolTip("FromDevice", value); } }
        public string ToolTipToDevice { get { return ToolTip("ToDevice"); } set { ToolTip("ToDevice", value); } }
        public string ToolTipHelpButton { get { return ToolTip("HelpButton"); } set { ToolTip("HelpButton", value); } }
        public string ToolTipPrintButton { get { return ToolTip("PrintButton"); } set { ToolTip("PrintButton", value); } }
        public string ToolTipHideIdentification { get { return ToolTip("HideIdentification"); } set { ToolTip("HideIdentification", value); } }
        public string ToolTipHideNavigation { get { return ToolTip("HideNavigation"); } set { ToolTip("HideNavigation", value); } }
        public string ToolTipLoadFromDatabase { get { return ToolTip("LoadFromDatabase"); } set { ToolTip("LoadFromDatabase", value); } }
        public string ToolTipSaveToDatabase { get { return ToolTip("SaveToDatabase"); } set { ToolTip("SaveToDatabase", value); } }
        public string ToolTipNew { get { return ToolTip("New"); } set { ToolTip("New", value); } }
        public string ToolTipTextAdjustSetVal { get { return ToolTip("AdjustSetValue"); } set { ToolTip("AdjustSetValue", value); } }
        public string ToolTipTextCalibration { get { return ToolTip("Calibration"); } set { ToolTip("Calibration", value); } }
        public string ToolTipTextDataBase { get { return ToolTip("TextDataBase"); } set { ToolTip("TextDataBase", value); } }
        public string ToolTipTextDevice { get { return ToolTip("TextDevice"); } set { ToolTip("TextDevice", value); } }
        public string ToolTipTextDeviceReset { get { return ToolTip("DevReset"); } set { ToolTip("DevReset", value); } }
        public string ToolTipTextDiagnosis { get { return ToolTip("Diagnosis"); } set { ToolTip("Diagnosis", value); } }
        public string ToolTipTextObserve { get { return ToolTip("Observe"); } set { ToolTip("Observe", value); } }
        public string ToolTipTextOptionButton { get { return ToolTip("Options"); } set { ToolTip("Options", value); } }
        public string ToolTipTextSimulation { get { return ToolTip("Simulation"); } set { ToolTip("Simulation", value); } }
        public string ToolTipTextTrend { get { return ToolTip("Trend"); } set { ToolTip("Trend", value); } }
        /// <summary>
        /// Tag and Desc are not button tooltips: ResText uses their ids for the captions of the
        /// identification line.
        /// </summary>
        public string ToolTipTextTag { get { return ToolTip("Tag"); } set { ToolTip("Tag", value); } }
        public string ToolTipTextTagValue { get { return ToolTip("TagValue"); } set { ToolTip("TagValue", value); } }
        public string ToolTipTextDesc { get { return ToolTip("Desc"); } set { ToolTip("Desc", value); } }
        public string ToolTipTextDescValue { get { return ToolTip("DescValue"); } set { ToolTip("DescValue", value); } }
        public string ToolTipTextDeviceValue { get { return ToolTip("DeviceValue"); } set { ToolTip("DeviceValue", value); } }
        public string ToolTipTextDeviceDataSet { get { return ToolTip("DeviceDataSet"); } set { ToolTip("DeviceDataSet", value); } }
        #endregion

        #region Identification
        /// <summary>
        /// Applet items holding the device's tag and descriptor; Register registers both with
        /// objView.
        /// </summary>
        private const string TAG_ITEM = "&&private_PM&&TagName";
        private const string DESCRIPTOR_ITEM = "&&private_PM&&Descriptor";

        private void ShowIdentification()
        {
            // Until objView has items, for example before Register, the label keeps its previous
            // text.
            if (objView.Items != null)
            {
                // Without a resource, the line reads 'Tag: ' plus the tag value, four spaces, then
                // 'Descriptor: ' plus the descriptor value, both read with the current culture.
                lblIdentification.Text = ResText("Tag", "Tag") + ": " + objView.ValueText(TAG_ITEM, 0, System.Globalization.CultureInfo.CurrentCulture)
                    + "    " + ResText("Desc", "Descriptor") + ": " + objView.ValueText(DESCRIPTOR_ITEM, 0, System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        private string ResText(string strToolTipName, string strDefault)
        {
            string strId = ToolTip(strToolTipName);
            string strText = (objResource == null || string.IsNullOrEmpty(strId)) ? null : objResource.GetTextFromResource(strId);
            // Falls back to the default when there is no id, no resource, an empty result, or a
            // result equal to the id itself.
            return (string.IsNullOrEmpty(strText) || strText == strId) ? strDefault : strText;
        }
        #endregion

        #region IRegUnregister
        public GeneralCodes Register(IAppletItemManager objAppletItemManager, IResource objRes)
        {
            objResource = objRes;
            // The two items are registered only when objView registers with OK; the texts are
            // refreshed and OK is returned either way.
            if (objView.Register(objAppletItemManager) == GeneralCodes.OK)
            {
                objView.RegisterItem(TAG_ITEM, 0);
                objView.RegisterItem(DESCRIPTOR_ITEM, 0);
            }
            RefreshResourceString();
            return GeneralCodes.OK;
        }

        public GeneralCodes UnRegister()
        {
            // Passes on objView's code, whereas Register always reports OK.
            return objView.UnRegister();
        }

        public bool RefreshResourceString()
        {
            // For menu texts, part 0 of the stored value is looked up and part 1 is the default.
            // For example, 'DTM_MENU_FILE|File' shows 'File' when the resource returns nothing or
            // returns 'DTM_MENU_FILE' again.
            foreach (KeyValuePair<ToolStripItem, string> objEntry in objDictTexts)
            {
                string[] strArrText = objEntry.Value.Split('|');
                string strText = (objResource == null) ? null : objResource.GetTextFromResource(strArrText[0]);
                objEntry.Key.Text = (string.IsNullOrEmpty(strText) || strText == strArrText[0]) ? strArrText[1] : strText;
            }
            foreach (ToolStripItem objItem in objDictButtons.Values)
            {
                string strId = (objItem.Tag == null) ? null : ToolTip((string)objItem.Tag);
                // Unlike the menus, tooltips have no fallback: without a resource the raw id
                // becomes the tooltip, and with one the lookup result is used even when it is
                // empty.
                objItem.ToolTipText = (objResource == null || string.IsNullOrEmpty(strId)) ? strId : objResource.GetTextFromResource(strId);
            }
            // Runs last so the Tag and Desc captions use the resource that was just set.
            ShowIdentification();
            return true;
        }

        /// <summary>
        /// The header holds no editable values, so commit and discard succeed at once and
        /// ControlDataChanged always reports Unchanged.
        /// </summary>
        public bool CommitParameterChange() { return true; }
        public bool DiscardParameterChange() { return true; }
        public DataState ControlDataChanged() { return DataState.Unchanged; }
        #endregion
    }
}
