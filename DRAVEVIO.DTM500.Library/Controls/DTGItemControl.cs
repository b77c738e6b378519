/*
 * Common part of the item-bound controls: a caption label, the value control of the subclass, a unit
 * label and an access icon side by side; the texts are resource ids read through the IResource of the
 * window; the control reads its applet items through a DTGItemView. A user's valid edit goes into the
 * item when the user leaves the field or presses Enter, and stays Modified until CommitParameterChange;
 * DiscardParameterChange puts the item back as it was before the edit. An invalid edit (out of range) is
 * held, not put.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public abstract class DTGItemControl : UserControl, IRegUnregister
    {
        #region Data members
        protected static readonly DTGDebuggerHelper objDebugger = DTGDebuggerHelper.GetInstance;
        internal readonly Label lblCaption = new Label();
        internal readonly Label lblUnit = new Label();
        internal readonly PictureBox picIcon = new PictureBox();
        protected readonly ToolTip objToolTip = new ToolTip();
        internal readonly DTGItemView objView;
        protected IResource objResource;
        protected DataState enmDataState = DataState.Unchanged;
        private string strCaptionLabel = string.Empty;
        private string strLabelTextId = string.Empty;
        private string strCaptionUnit = string.Empty;
        private string strUnitTextId = string.Empty;
        private string strObjectNameUnit = string.Empty;
        private string strToolTipText = string.Empty;
        private string strToolTipIcon;
        private short shtCycleTimeUnit;
        private object[] objArrKept;
        private bool blnHeld;
        private int intLeftLabel, intWidthLabel = 100, intLeftUnit = 300, intWidthUnit = 40;
        #endregion

        #region Constructor
        protected DTGItemControl()
        {
            objView = new DTGItemView(this, ItemChanged);
            lblCaption.AutoSize = false;
            lblCaption.TextAlign = ContentAlignment.MiddleLeft;
            lblUnit.AutoSize = false;
            lblUnit.TextAlign = ContentAlignment.MiddleLeft;
            picIcon.Size = new Size(16, 16);
            picIcon.Visible = false;
            Controls.Add(lblCaption);
            Controls.Add(lblUnit);
            Controls.Add(picIcon);
            Size = new Size(375, 21);
        }
        #endregion

        #region Designer properties
        public string CaptionLabel { get { return strCaptionLabel; } set { strCaptionLabel = value ?? string.Empty; lblCaption.Text = strCaptionLabel; } }
        public string LabelTextId { get { return strLabelTextId; } set { strLabelTextId = value ?? string.Empty; } }
        public string CaptionUnit { get { return strCaptionUnit; } set { strCaptionUnit = value ?? string.Empty; lblUnit.Text = strCaptionUnit; } }
        public string UnitTextId { get { return strUnitTextId; } set { strUnitTextId = value ?? string.Empty; } }
        /// <summary>Item whose value is the unit text; a name that is no item is shown as it is (e.g. "%").</summary>
        public string ObjectNameUnit { get { return strObjectNameUnit; } set { strObjectNameUnit = value ?? string.Empty; } }
        public short CycleTimeUnit { get { return shtCycleTimeUnit; } set { shtCycleTimeUnit = value; } }
        public bool RegisterStatusUnit { get; set; }
        public ContentAlignment AlignmentLabel { get { return lblCaption.TextAlign; } set { lblCaption.TextAlign = value; } }
        public ContentAlignment AlignmentUnit { get { return lblUnit.TextAlign; } set { lblUnit.TextAlign = value; } }
        public bool VisibleLabel { get { return lblCaption.Visible; } set { lblCaption.Visible = value; } }
        public bool VisibleUnit { get { return lblUnit.Visible; } set { lblUnit.Visible = value; } }
        public int LeftLabel { get { return intLeftLabel; } set { intLeftLabel = value; DoLayout(); } }
        public int WidthLabel { get { return intWidthLabel; } set { intWidthLabel = value; DoLayout(); } }
        public int LeftUnit { get { return intLeftUnit; } set { intLeftUnit = value; DoLayout(); } }
        public int WidthUnit { get { return intWidthUnit; } set { intWidthUnit = value; DoLayout(); } }
        public bool ShowIcon { get; set; }
        public bool SuppressResize { get; set; }
        /// <summary>Resource id of the tooltip of the value.</summary>
        public string ToolTipText { get { return strToolTipText; } set { strToolTipText = value ?? string.Empty; } }
        /// <summary>Resource id of the tooltip of the icon.</summary>
        public string ToolTipIcon { get { return strToolTipIcon; } set { strToolTipIcon = value; } }
        public Color BackColorControl { get { return ValueControl.BackColor; } set { ValueControl.BackColor = value; } }
        #endregion

        #region For the subclasses
        /// <summary>The control that shows the value.</summary>
        protected abstract Control ValueControl { get; }
        protected abstract int ValueLeft { get; }
        protected abstract int ValueWidth { get; }
        /// <summary>The value item, registered by Register.</summary>
        protected abstract string ValueItemName { get; }
        /// <summary>Shows the value item's value (not while an edit is held).</summary>
        protected abstract void ShowValue();
        /// <summary>Writes the held edit to the value item.</summary>
        protected abstract bool WriteValue();
        /// <summary>Whether the icon beside the value is shown (SetIcon of the subclass).</summary>
        protected abstract bool HasIcon { get; }

        /// <summary>The window's text of a resource id (the id itself without resources).</summary>
        protected string ResourceText(string strId)
        {
            if (string.IsNullOrEmpty(strId))
            {
                return string.Empty;
            }
            string strText = (objResource == null) ? null : objResource.GetTextFromResource(strId);
            return string.IsNullOrEmpty(strText) ? strId : strText;
        }

        protected CultureInfo ValueCulture
        {
            get { return CultureInfo.CurrentCulture; }
        }

        /// <summary>A user edit: Modified, or Invalid when it cannot be written.</summary>
        protected void SetEdited(bool blnValid)
        {
            blnHeld = true;
            enmDataState = blnValid ? DataState.Modified : DataState.Invalid;
            ValueControl.BackColor = blnValid ? SystemColors.Window : Color.MistyRose;
            if (objResource != null)
            {
                objResource.UpdateParameterDataState(ValueItemName, enmDataState);
            }
        }

        /// <summary>Whether the device description marks the value item read only.</summary>
        protected bool ItemReadOnly
        {
            get
            {
                string strUnitItem;
                return objView.IsRegistered && !string.IsNullOrEmpty(ValueItemName)
                    && (objView.ItemFlags(ValueItemName, out strUnitItem) & Flags.WriteOnly) == 0
                    && (objView.ItemFlags(ValueItemName, out strUnitItem) & Flags.ReadOnly) != 0;
            }
        }

        protected void DoLayout()
        {
            lblCaption.SetBounds(intLeftLabel, 0, intWidthLabel, Height);
            ValueControl.SetBounds(ValueLeft, 0, ValueWidth, ValueControl.Height);
            picIcon.Location = new Point(ValueLeft + ValueWidth + 2, (Height - 16) / 2);
            lblUnit.SetBounds(intLeftUnit, 0, intWidthUnit, Height);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            DoLayout();
        }
        #endregion

        #region Item changes
        private void ItemChanged(DTGSVItem objItem)
        {
            if (objItem.ItemName == ValueItemName)
            {
                if (!blnHeld || enmDataState != DataState.Modified)
                {
                    ShowValue();
                }
            }
            else if (objItem.ItemName == strObjectNameUnit)
            {
                ShowUnit();
            }
        }

        private void ShowUnit()
        {
            if (objView.Items != null && objView.Items.GetItemByName(strObjectNameUnit) != null)
            {
                lblUnit.Text = objView.ValueText(strObjectNameUnit, 0, ValueCulture);
            }
            else if (!string.IsNullOrEmpty(strObjectNameUnit))
            {
                lblUnit.Text = strObjectNameUnit;
            }
            else if (!string.IsNullOrEmpty(strUnitTextId))
            {
                lblUnit.Text = ResourceText(strUnitTextId);
            }
            else
            {
                lblUnit.Text = ResourceText(strCaptionUnit);
            }
        }
        #endregion

        #region IRegUnregister
        public virtual GeneralCodes Register(IAppletItemManager objAppletItemManager, IResource objRes)
        {
            objResource = objRes;
            GeneralCodes enmResult = objView.Register(objAppletItemManager);
            if (enmResult != GeneralCodes.OK)
            {
                return enmResult;
            }
            RegisterStatusUnit = objView.RegisterItem(strObjectNameUnit, shtCycleTimeUnit) != null;
            RegisterItems();
            enmDataState = DataState.Unchanged;
            objArrKept = null;
            blnHeld = false;
            RefreshResourceString();
            ShowValue();
            return GeneralCodes.OK;
        }

        /// <summary>Registers the value item (and any other item of the subclass).</summary>
        protected abstract void RegisterItems();

        public virtual GeneralCodes UnRegister()
        {
            return objView.UnRegister();
        }

        public virtual bool RefreshResourceString()
        {
            lblCaption.Text = ResourceText(string.IsNullOrEmpty(strLabelTextId) ? strCaptionLabel : strLabelTextId);
            objToolTip.SetToolTip(ValueControl, ResourceText(strToolTipText));
            objToolTip.SetToolTip(lblCaption, ResourceText(strToolTipText));
            objToolTip.SetToolTip(picIcon, ResourceText(strToolTipIcon));
            picIcon.Visible = ShowIcon && HasIcon;
            ShowUnit();
            DoLayout();
            return true;
        }

        public bool CommitParameterChange()
        {
            if (enmDataState != DataState.Modified)
            {
                return enmDataState == DataState.Unchanged;
            }
            bool blnResult = !blnHeld || WriteValue();
            blnHeld = false;
            objArrKept = null;
            Unchanged();
            ShowValue();
            return blnResult;
        }

        public bool DiscardParameterChange()
        {
            blnHeld = false;
            if (objArrKept != null)
            {
                object[] objArrBefore = objArrKept;
                objArrKept = null;
                objView.Restore(ValueItemName, objArrBefore);
            }
            Unchanged();
            ShowValue();
            return true;
        }

        /// <summary>The shown value is the item's; an edit put into the item stays Modified until it is committed or discarded.</summary>
        protected void Unchanged()
        {
            enmDataState = (objArrKept == null) ? DataState.Unchanged : DataState.Modified;
            ValueControl.BackColor = SystemColors.Window;
        }

        public DataState ControlDataChanged()
        {
            return enmDataState;
        }
        #endregion

        #region Leaving the field
        /// <summary>Puts a valid held edit into the item, keeping the item as it was for a discard.</summary>
        private void PutEdit()
        {
            if (!blnHeld || enmDataState != DataState.Modified || !objView.IsRegistered)
            {
                return;
            }
            if (objArrKept == null)
            {
                objArrKept = objView.Keep(ValueItemName);
            }
            blnHeld = false;
            if (!WriteValue())
            {
                SetEdited(false);
            }
        }

        /// <summary>The user leaves the field: the edit goes into the item before the window hears of it.</summary>
        protected override void OnLeave(EventArgs e)
        {
            PutEdit();
            base.OnLeave(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                PutEdit();
            }
            return base.ProcessDialogKey(keyData);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                objToolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
