/*
 * The text-box part of DTGLabelTextUnit: the value item (ObjectNameText, or the display value item
 * ObjectNameDispVal when one is named) shown with its precision
 * (enumeration items with their text), limits from MinLimt/MaxLimt or the device description, read
 * only when the control or the item says so, a user's edit put into the item when the user leaves the field.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Binds a text box to one item: the display value item when ObjectNameDispVal is set,
    /// otherwise ObjectNameText. ShowValue writes the item's text into the box, and every later
    /// text change is parsed again and marked Modified or Invalid through SetEdited. WriteValue
    /// parses once more and puts the result into the item. Parsing follows the type of the item's
    /// current value, and numbers are checked against the limits. The box is read only when
    /// ReadOnly is set or the device description flags the item, and RegisterItems applies this
    /// again once the view is registered.
    /// </summary>
    public class DTGIntermediateTextBox : DTGItemControl
    {
        #region Data members
        protected readonly TextBox txtValue = new TextBox();
        private string strObjectNameText = string.Empty;
        private short shtCycleTimeText;
        /// <summary>
        /// Digits after the decimal point for float and double values, used as the "F" format: 2.5
        /// with the default 4 shows as "2.5000".
        /// </summary>
        private int intPrecision = 4;
        private int intLeftText = 120, intTextWidth = 200;
        private bool blnReadOnly;
        /// <summary>
        /// True only while ShowValue sets the text, so TxtValue_TextChanged does not take the
        /// program's own update for a user edit.
        /// </summary>
        private bool blnShowing;
        private ParameterIcon enmIcon = ParameterIcon.NoIcon;
        #endregion

        public DTGIntermediateTextBox()
        {
            Controls.Add(txtValue);
            txtValue.TextChanged += TxtValue_TextChanged;
            // Places the text box at the default left of 120 and width of 200.
            DoLayout();
        }

        #region Properties
        public string ObjectNameText { get { return strObjectNameText; } set { strObjectNameText = value ?? string.Empty; } }
        public short CycleTimeText { get { return shtCycleTimeText; } set { shtCycleTimeText = value; } }
        public bool RegisterStatusText { get; set; }
        public int SetPrecision { get { return intPrecision; } set { intPrecision = value; } }
        public string MinLimt { get; set; }
        public string MaxLimt { get; set; }
        public string ObjectNameDispVal { get; set; }
        public int LeftText { get { return intLeftText; } set { intLeftText = value; DoLayout(); } }
        public int TextWidth { get { return intTextWidth; } set { intTextWidth = value; DoLayout(); } }
        public ParameterIcon SetIcon { get { return enmIcon; } set { enmIcon = value; } }

        /// <summary>The item shown and edited: the display value item when one is named, else the value item.</summary>
        private string ShownItemName { get { return string.IsNullOrEmpty(ObjectNameDispVal) ? strObjectNameText : ObjectNameDispVal; } }

        /// <summary>Read only for the user; an item the device description marks read only is too.</summary>
        public bool ReadOnly
        {
            get { return blnReadOnly; }
            // ItemReadOnly is false until the view is registered, so a value set before Register
            // only counts the control's own flag until RegisterItems applies it again.
            set { blnReadOnly = value; txtValue.ReadOnly = value || ItemReadOnly; }
        }

        /// <summary>The shown value text.</summary>
        public override string Text
        {
            get { return txtValue.Text; }
            set { txtValue.Text = value; }
        }
        #endregion

        #region DTGItemControl
        protected override Control ValueControl { get { return txtValue; } }
        protected override int ValueLeft { get { return intLeftText; } }
        protected override int ValueWidth { get { return intTextWidth; } }
        protected override string ValueItemName { get { return ShownItemName; } }
        protected override bool HasIcon { get { return enmIcon != ParameterIcon.NoIcon; } }

        protected override void RegisterItems()
        {
            // False when no name is given, the view is not registered, or the item is missing;
            // ShowValue and TxtValue_TextChanged then do nothing.
            RegisterStatusText = objView.RegisterItem(ShownItemName, shtCycleTimeText) != null;
            txtValue.ReadOnly = blnReadOnly || ItemReadOnly;
        }

        protected override void ShowValue()
        {
            if (!RegisterStatusText)
            {
                return;
            }
            blnShowing = true;
            txtValue.Text = objView.ValueText(ShownItemName, intPrecision, ValueCulture);
            blnShowing = false;
        }

        protected override bool WriteValue()
        {
            object objValue;
            // The text is parsed again here; false if it no longer parses or the item does not
            // accept the value.
            return ParseValue(out objValue) && objView.Items.PutItemValue(ShownItemName, objValue) == GeneralCodes.OK;
        }
        #endregion

        #region Edit
        private void TxtValue_TextChanged(object sender, EventArgs e)
        {
            if (blnShowing || !RegisterStatusText)
            {
                return;
            }
            object objValue;
            SetEdited(ParseValue(out objValue));
        }

        /// <summary>The text as a value of the item's type, within its limits.</summary>
        private bool ParseValue(out object objValue)
        {
            objValue = null;
            object objCurrent = objView.Items.GetItemCurrentValue(ShownItemName);
            string strText = txtValue.Text.Trim();
            // A string item takes the text as typed, untrimmed, with no limit check.
            if (objCurrent is string)
            {
                objValue = txtValue.Text;
                return true;
            }
            Dictionary<int, string> objEntries = objView.Enumeration(ShownItemName);
            if (objEntries != null)
            {
                // The trimmed text must equal an entry's text exactly; the first match gives its
                // key as a long, and a number that matches no text is rejected.
                foreach (KeyValuePair<int, string> objEntry in objEntries)
                {
                    if (objEntry.Value == strText)
                    {
                        objValue = (long)objEntry.Key;
                        return true;
                    }
                }
                return false;
            }
            double dblValue;
            // The text is read in the current culture, while MinLimt and MaxLimt are read in the
            // invariant culture.
            if (!double.TryParse(strText, NumberStyles.Float, ValueCulture, out dblValue) || !InLimits(dblValue))
            {
                return false;
            }
            if (objCurrent is float)
            {
                objValue = (float)dblValue;
            }
            else if (objCurrent is double)
            {
                objValue = dblValue;
            }
            else
            {
                // Any other type needs a whole number: "3.0" gives 3, "3.5" is rejected.
                if (dblValue != Math.Floor(dblValue))
                {
                    return false;
                }
                objValue = (long)dblValue;
            }
            return true;
        }

        private bool InLimits(double dblValue)
        {
            double dblMin, dblMax;
            // The range starts from the device description's min/max, or the whole double range
            // when there is none.
            if (!objView.Limits(ShownItemName, out dblMin, out dblMax))
            {
                dblMin = double.MinValue;
                dblMax = double.MaxValue;
            }
            double dblLimit;
            // Each bound set on the control replaces only its own side: with a device range of 10
            // to 100 and MinLimt "0", 5 is accepted. A MinLimt that is empty or not a number keeps
            // the device minimum.
            if (double.TryParse(MinLimt, NumberStyles.Float, CultureInfo.InvariantCulture, out dblLimit))
            {
                dblMin = dblLimit;
            }
            if (double.TryParse(MaxLimt, NumberStyles.Float, CultureInfo.InvariantCulture, out dblLimit))
            {
                dblMax = dblLimit;
            }
            return dblValue >= dblMin && dblValue <= dblMax;
        }
        #endregion
    }
}
