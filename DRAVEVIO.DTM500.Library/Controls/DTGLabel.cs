/*
 * A label showing a resource text (LabelTextID) or the value of one applet item (ObjectNameLabel,
 * with its precision); its tooltip is a resource text (ToolTipTextID).
 */
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Shows text only and never writes to its item. The base control's caption and unit are
    /// hidden, and lblValue fills the whole width. The text comes from one of three places: a
    /// resource text when LabelTextID is set, the item's value when ObjectNameLabel names a known
    /// item, or whatever Caption or Text was last set to.
    /// </summary>
    public class DTGLabel : DTGItemControl
    {
        private readonly Label lblValue = new Label();

        public DTGLabel()
        {
            VisibleLabel = false;
            VisibleUnit = false;
            // Lets the label grow and shrink to fit its text.
            lblValue.AutoSize = true;
            Controls.Add(lblValue);
            // Lays out the control once lblValue is among its children.
            DoLayout();
        }

        #region Properties
        public string ObjectNameLabel { get; set; }
        public string LabelTextID { get; set; }
        public string ToolTipTextID { get; set; }
        /// <summary>
        /// The precision passed to ValueText each time ShowValue formats the item's value.
        /// </summary>
        public int SetPrecision { get; set; }
        /// <summary>The shown text.</summary>
        public string Caption { get { return lblValue.Text; } set { lblValue.Text = value; } }
        /// <summary>
        /// Writes the same lblValue.Text as Caption does, so this text stays only until ShowValue
        /// or RefreshResourceString next writes it.
        /// </summary>
        public override string Text { get { return lblValue.Text; } set { lblValue.Text = value; } }
        /// <summary>
        /// The font is also passed on to lblValue, so the shown text picks up a new font.
        /// </summary>
        public override System.Drawing.Font Font { get { return base.Font; } set { base.Font = value; lblValue.Font = value; } }
        #endregion

        #region DTGItemControl
        protected override Control ValueControl { get { return lblValue; } }
        protected override int ValueLeft { get { return 0; } }
        protected override int ValueWidth { get { return Width; } }
        protected override string ValueItemName { get { return ObjectNameLabel; } }
        protected override bool HasIcon { get { return false; } }

        protected override void RegisterItems()
        {
            // Registers with cycle time 0 and ignores the result; ShowValue checks for the item
            // itself.
            objView.RegisterItem(ObjectNameLabel, 0);
        }

        public override bool RefreshResourceString()
        {
            // Without a LabelTextID the label keeps its value text or its Caption.
            if (!string.IsNullOrEmpty(LabelTextID))
            {
                lblValue.Text = ResourceText(LabelTextID);
            }
            bool blnResult = base.RefreshResourceString();
            // Puts the tooltip on lblValue, the child that covers the control.
            objToolTip.SetToolTip(lblValue, ResourceText(ToolTipTextID));
            return blnResult;
        }

        protected override void ShowValue()
        {
            // If the item list, the name or the item is missing, the current text is left as it
            // is.
            if (objView.Items != null && !string.IsNullOrEmpty(ObjectNameLabel) && objView.Items.GetItemByName(ObjectNameLabel) != null)
            {
                lblValue.Text = objView.ValueText(ObjectNameLabel, SetPrecision, ValueCulture);
            }
        }

        /// <summary>
        /// Nothing is written, and success is reported, because the label never changes its item.
        /// </summary>
        protected override bool WriteValue()
        {
            return true;
        }
        #endregion
    }
}
