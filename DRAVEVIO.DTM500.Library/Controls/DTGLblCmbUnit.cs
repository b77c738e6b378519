/*
 * Caption, combo box and unit of one applet item: the entries are the texts of the item's
 * enumeration, the selection its value; a user's choice goes into the item when the user leaves the field.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Keeps two parallel lists. Entry i of cboValue.Items is shown for enumeration value
    /// lstValues[i]. The first intEntryCount entries come from the item's enumeration. Any entry
    /// after them is an item value that the enumeration lacks, added by ShowValue. blnShowing is
    /// set while the code changes the list or the selection, so the combo's own event is not taken
    /// as a choice the user made.
    /// </summary>
    public class DTGLblCmbUnit : DTGItemControl
    {
        #region Data members
        private readonly ComboBox cboValue = new ComboBox();
        /// <summary>
        /// Enumeration values, kept index for index with the combo's entries.
        /// </summary>
        private readonly List<int> lstValues = new List<int>();
        private string strObjectNameCombo = string.Empty;
        private short shtCycleTimeCombo;
        /// <summary>
        /// Default position and width of the combo, in pixels, used by the layout.
        /// </summary>
        private int intLeftCombo = 120, intComboWidth = 200;
        private bool blnEditable = true;
        /// <summary>
        /// True while code changes entries or the selection; CboValue_SelectedIndexChanged ignores
        /// events raised during that time.
        /// </summary>
        private bool blnShowing;
        /// <summary>
        /// The number of real enumeration entries; any index at or above it is an appended invalid
        /// value.
        /// </summary>
        private int intEntryCount;
        private ComboParameterIcon enmIcon = ComboParameterIcon.NoIcon;
        #endregion

        public DTGLblCmbUnit()
        {
            // The user can only pick a listed entry and cannot type free text.
            cboValue.DropDownStyle = ComboBoxStyle.DropDownList;
            Controls.Add(cboValue);
            cboValue.SelectedIndexChanged += CboValue_SelectedIndexChanged;
            DoLayout();
        }

        /// <summary>Raised when the selection changes (by the user or by a new value).</summary>
        public event EventHandler SelectedIndexChanged;

        #region Properties
        /// <summary>
        /// Null becomes empty, so the registration and lookups always get a string.
        /// </summary>
        public string ObjectNameCombo { get { return strObjectNameCombo; } set { strObjectNameCombo = value ?? string.Empty; } }
        public short CycleTimeCombo { get { return shtCycleTimeCombo; } set { shtCycleTimeCombo = value; } }
        public bool RegisterStatusCombo { get; set; }
        public int LeftCombo { get { return intLeftCombo; } set { intLeftCombo = value; DoLayout(); } }
        public int ComboWidth { get { return intComboWidth; } set { intComboWidth = value; DoLayout(); } }
        public ComboParameterIcon SetIcon { get { return enmIcon; } set { enmIcon = value; } }

        /// <summary>Whether the user may choose (also false for an item the device description marks read only).</summary>
        public bool Editable
        {
            get { return blnEditable; }
            // Enabled only when editable and the item is not read only; RegisterItems applies this
            // again after registration.
            set { blnEditable = value; cboValue.Enabled = value && !ItemReadOnly; }
        }

        /// <summary>The enumeration value of the selection, -1 without one.</summary>
        public int ComboValue
        {
            // For example, with values [0, 2, 5] and selected index 2 this gives 5. With no
            // selection, or with an index past the list, it gives -1.
            get { return (cboValue.SelectedIndex < 0 || cboValue.SelectedIndex >= lstValues.Count) ? -1 : lstValues[cboValue.SelectedIndex]; }
        }

        public override string Text { get { return cboValue.Text; } set { cboValue.Text = value; } }
        public AutoCompleteMode AutoCompleteMode { get { return cboValue.AutoCompleteMode; } set { cboValue.AutoCompleteMode = value; } }
        public AutoCompleteSource AutoCompleteSource { get { return cboValue.AutoCompleteSource; } set { cboValue.AutoCompleteSource = value; } }
        public object DataSource { get { return cboValue.DataSource; } set { cboValue.DataSource = value; } }
        public DrawMode DrawMode { get { return cboValue.DrawMode; } set { cboValue.DrawMode = value; } }
        public int DropDownHeight { get { return cboValue.DropDownHeight; } set { cboValue.DropDownHeight = value; } }
        public ComboBoxStyle DropDownStyle { get { return cboValue.DropDownStyle; } set { cboValue.DropDownStyle = value; } }
        public int DropDownWidth { get { return cboValue.DropDownWidth; } set { cboValue.DropDownWidth = value; } }
        public FlatStyle FlatStyle { get { return cboValue.FlatStyle; } set { cboValue.FlatStyle = value; } }
        public IFormatProvider FormatInfo { get { return cboValue.FormatInfo; } set { cboValue.FormatInfo = value; } }
        public bool FormattingEnabled { get { return cboValue.FormattingEnabled; } set { cboValue.FormattingEnabled = value; } }
        public bool IntegralHeight { get { return cboValue.IntegralHeight; } set { cboValue.IntegralHeight = value; } }
        /// <summary>The entries' height; in the normal draw mode the font's (as .NET has it: under Mono a smaller one draws no entry text).</summary>
        public int ItemHeight { get { return cboValue.ItemHeight; } set { if (cboValue.DrawMode != DrawMode.Normal) { cboValue.ItemHeight = value; } } }
        public int MaxDropDownItems { get { return cboValue.MaxDropDownItems; } set { cboValue.MaxDropDownItems = value; } }
        public int MaxLength { get { return cboValue.MaxLength; } set { cboValue.MaxLength = value; } }
        public int SelectedIndex { get { return cboValue.SelectedIndex; } set { cboValue.SelectedIndex = value; } }
        public object SelectedItem { get { return cboValue.SelectedItem; } set { cboValue.SelectedItem = value; } }
        /// <summary>
        /// A null value is ignored and the selection stays as it is.
        /// </summary>
        public object SelectedValue { get { return cboValue.SelectedValue; } set { if (value != null) { cboValue.SelectedValue = value; } } }
        public bool Sorted { get { return cboValue.Sorted; } set { cboValue.Sorted = value; } }
        #endregion

        #region DTGItemControl
        protected override Control ValueControl { get { return cboValue; } }
        protected override int ValueLeft { get { return intLeftCombo; } }
        protected override int ValueWidth { get { return intComboWidth; } }
        protected override string ValueItemName { get { return strObjectNameCombo; } }
        protected override bool HasIcon { get { return enmIcon != ComboParameterIcon.NoIcon; } }

        protected override void RegisterItems()
        {
            // Whether the item registered; if it did not, FillEntries adds no entries, and
            // ShowValue, RefreshResourceString and the change handler skip the item.
            RegisterStatusCombo = objView.RegisterItem(strObjectNameCombo, shtCycleTimeCombo) != null;
            // Applied here because ItemReadOnly is read again after registration.
            cboValue.Enabled = blnEditable && !ItemReadOnly;
            FillEntries();
        }

        /// <summary>The entries: the enumeration texts of the item, in the window's language.</summary>
        private void FillEntries()
        {
            // Clearing the entries can change the selection, and the flag keeps that from counting
            // as a user edit.
            blnShowing = true;
            cboValue.Items.Clear();
            lstValues.Clear();
            Dictionary<int, string> objEntries = RegisterStatusCombo ? objView.Enumeration(strObjectNameCombo) : null;
            if (objEntries != null)
            {
                foreach (KeyValuePair<int, string> objEntry in objEntries)
                {
                    lstValues.Add(objEntry.Key);
                    // Each enumeration text is used as a resource id and shown in the window's
                    // language.
                    cboValue.Items.Add(ResourceText(objEntry.Value));
                }
            }
            // Set after the fill, so values appended earlier by ShowValue are gone and no longer
            // counted.
            intEntryCount = lstValues.Count;
            blnShowing = false;
        }

        public override bool RefreshResourceString()
        {
            if (RegisterStatusCombo)
            {
                // Saves the value before the refill, which clears the selection, and selects it
                // again by value. If the value is not in the new list, IndexOf gives -1, so an
                // appended invalid value ends with no selection.
                int intValue = ComboValue;
                FillEntries();
                blnShowing = true;
                cboValue.SelectedIndex = lstValues.IndexOf(intValue);
                blnShowing = false;
            }
            return base.RefreshResourceString();
        }

        protected override void ShowValue()
        {
            if (!RegisterStatusCombo)
            {
                return;
            }
            object objValue = objView.Items.GetItemCurrentValue(strObjectNameCombo);
            // Null or a string means no selection. For example, value 2 with lstValues [0, 2, 5]
            // gives index 1.
            int intIndex = (objValue == null || objValue is string) ? -1 : lstValues.IndexOf(Convert.ToInt32(objValue, ValueCulture));
            blnShowing = true;
            // For example, value 9 with lstValues [0, 1] is appended at index 2, which is at or
            // above intEntryCount. If ShowValue runs again with 9, IndexOf finds that entry, so it
            // is not added twice.
            if (intIndex < 0 && objValue != null && !(objValue is string))
            {
                // a value the enumeration lacks is shown as it is and held as invalid
                lstValues.Add(Convert.ToInt32(objValue, ValueCulture));
                cboValue.Items.Add(Convert.ToString(objValue, ValueCulture));
                intIndex = lstValues.Count - 1;
            }
            cboValue.SelectedIndex = intIndex;
            blnShowing = false;
            // An invalid value leaves the control not edited. A valid entry, or no selection (-1),
            // marks it unchanged.
            if (intIndex >= intEntryCount)
            {
                SetEdited(false);
            }
            else
            {
                Unchanged();
            }
            // Raised here because the combo's own event was ignored while blnShowing was set, so
            // subscribers also hear of new values.
            OnSelectedIndexChanged();
        }

        protected override bool WriteValue()
        {
            // Only a real enumeration entry is written, as a long. With no selection or an
            // appended invalid entry, false is returned and PutItemValue is not called.
            return cboValue.SelectedIndex >= 0 && cboValue.SelectedIndex < intEntryCount && objView.Items.PutItemValue(strObjectNameCombo, (long)ComboValue) == GeneralCodes.OK;
        }
        #endregion

        private void CboValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made by code return here; ShowValue raises the public event itself, but the
            // reselection in RefreshResourceString raises none.
            if (blnShowing)
            {
                return;
            }
            if (RegisterStatusCombo)
            {
                // Marks the control edited only for an entry from the enumeration.
                SetEdited(cboValue.SelectedIndex >= 0 && cboValue.SelectedIndex < intEntryCount);
            }
            OnSelectedIndexChanged();
        }

        private void OnSelectedIndexChanged()
        {
            // Copies the delegate first, so a handler removed between the check and the call
            // cannot make it null.
            EventHandler objHandler = SelectedIndexChanged;
            if (objHandler != null)
            {
                objHandler(this, EventArgs.Empty);
            }
        }
    }
}
