/*
 * A check box bound to one applet item (ObjectNameCheck: checked = non-zero); the user's change goes
 * into the item when the user leaves the check box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Wraps a CheckBox as the value control of DTGItemControl, with the label and unit hidden, and
    /// maps the item named by ObjectNameCheck to and from the box's state. ShowValue sets the box
    /// from the item's current value while blnShowing is raised, so only state changes that
    /// ShowValue did not cause call SetEdited. WriteValue turns the box back into a value of the
    /// item's current kind. ShowValue and the edit marking do nothing until RegisterItems has set
    /// RegisterStatus.
    /// </summary>
    public class DTGCheckBox : DTGItemControl
    {
        #region Data members
        private readonly CheckBox chkValue = new CheckBox();
        private string strObjectNameCheck = string.Empty;
        private string strCaptionTextID = string.Empty;
        /// <summary>
        /// True only while ShowValue writes the box, so the CheckStateChanged that follows is not
        /// taken for a user edit.
        /// </summary>
        private bool blnShowing;
        /// <summary>
        /// NoIcon by default, which makes HasIcon false.
        /// </summary>
        private ChkParameterIcon enmIcon = ChkParameterIcon.NoIcon;
        #endregion

        public DTGCheckBox()
        {
            VisibleLabel = false;
            VisibleUnit = false;
            Controls.Add(chkValue);
            chkValue.CheckStateChanged += ChkValue_CheckStateChanged;
            // CheckedChanged is passed on unchanged, while CheckStateChanged goes through
            // ChkValue_CheckStateChanged so the edit is marked first.
            chkValue.CheckedChanged += delegate(object sender, EventArgs e) { OnEvent(CheckedChanged); };
            DoLayout();
        }

        public event EventHandler CheckStateChanged;
        public event EventHandler CheckedChanged;

        #region Properties
        public string ObjectNameCheck { get { return strObjectNameCheck; } set { strObjectNameCheck = value ?? string.Empty; } }
        /// <summary>
        /// Passed along with the item name to RegisterItem in RegisterItems.
        /// </summary>
        public short CycleTimeCheck { get; set; }
        /// <summary>
        /// Set by RegisterItems to whether RegisterItem returned an item; while false, ShowValue
        /// returns early and changes are not marked as edits.
        /// </summary>
        public bool RegisterStatus { get; set; }
        /// <summary>Resource id of the text.</summary>
        public string CaptionTextID { get { return strCaptionTextID; } set { strCaptionTextID = value ?? string.Empty; } }
        public string CheckBoxText { get { return chkValue.Text; } set { chkValue.Text = value; } }
        public ChkParameterIcon SetIcon { get { return enmIcon; } set { enmIcon = value; } }
        public bool Checked { get { return chkValue.Checked; } set { chkValue.Checked = value; } }
        public CheckState CheckState { get { return chkValue.CheckState; } set { chkValue.CheckState = value; } }
        public Appearance Appearance { get { return chkValue.Appearance; } set { chkValue.Appearance = value; } }
        public ContentAlignment CheckAlign { get { return chkValue.CheckAlign; } set { chkValue.CheckAlign = value; } }
        public ContentAlignment TextAlign { get { return chkValue.TextAlign; } set { chkValue.TextAlign = value; } }
        public Image Image { get { return chkValue.Image; } set { chkValue.Image = value; } }
        public ContentAlignment ImageAlign { get { return chkValue.ImageAlign; } set { chkValue.ImageAlign = value; } }
        public ImageList ImageList { get { return chkValue.ImageList; } set { chkValue.ImageList = value; } }
        #endregion

        #region DTGItemControl
        protected override Control ValueControl { get { return chkValue; } }
        protected override int ValueLeft { get { return 0; } }
        /// <summary>
        /// The width less 18, but never under 16: a 30-pixel control gives 16 and a 200-pixel one
        /// gives 182.
        /// </summary>
        protected override int ValueWidth { get { return Math.Max(Width - 18, 16); } }
        protected override string ValueItemName { get { return strObjectNameCheck; } }
        protected override bool HasIcon { get { return enmIcon != ChkParameterIcon.NoIcon; } }

        protected override void RegisterItems()
        {
            // A null result from RegisterItem counts as a failed registration.
            RegisterStatus = objView.RegisterItem(strObjectNameCheck, CycleTimeCheck) != null;
            // A read-only item leaves the box disabled, so the user cannot change it.
            chkValue.Enabled = !ItemReadOnly;
        }

        public override bool RefreshResourceString()
        {
            // Without a caption id, the text set through CheckBoxText stays.
            if (!string.IsNullOrEmpty(strCaptionTextID))
            {
                chkValue.Text = ResourceText(strCaptionTextID);
            }
            return base.RefreshResourceString();
        }

        protected override void ShowValue()
        {
            if (!RegisterStatus)
            {
                return;
            }
            object objValue = objView.Items.GetItemCurrentValue(strObjectNameCheck);
            blnShowing = true;
            // A bool is taken as it is. Any other non-null, non-string value checks the box when
            // it converts to a non-zero double, so 2 or −1.5 check it and 0 clears it. Null and
            // strings clear it.
            chkValue.Checked = (objValue is bool) ? (bool)objValue : (objValue != null && !(objValue is string) && Convert.ToDouble(objValue, ValueCulture) != 0);
            blnShowing = false;
        }

        protected override bool WriteValue()
        {
            object objCurrent = objView.Items.GetItemCurrentValue(strObjectNameCheck);
            // Keeps the item's type: a bool item gets a bool back, and any other item, including
            // one whose current value is null, gets the Int64 1 or 0.
            object objValue = (objCurrent is bool) ? (object)chkValue.Checked : (chkValue.Checked ? 1L : 0L);
            // Reports success only when PutItemValue returns OK.
            return objView.Items.PutItemValue(strObjectNameCheck, objValue) == GeneralCodes.OK;
        }
        #endregion

        private void ChkValue_CheckStateChanged(object sender, EventArgs e)
        {
            // Only user changes on a registered item are marked as edits, but the event is raised
            // in every case, during ShowValue as well.
            if (!blnShowing && RegisterStatus)
            {
                SetEdited(true);
            }
            OnEvent(CheckStateChanged);
        }

        private void OnEvent(EventHandler objHandler)
        {
            if (objHandler != null)
            {
                objHandler(this, EventArgs.Empty);
            }
        }
    }
}
