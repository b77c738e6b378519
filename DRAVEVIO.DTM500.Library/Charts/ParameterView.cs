/*
 * One curve of the trend (017, DTGTrend's trendValues1..5): a check box that switches the curve on or off,
 * a combo of the configured parameters' captions choosing the one the curve shows, and that parameter's
 * value and unit read from its applet items (registered with the parameter's cycle time, so the applet
 * reads them from the device cyclically). ControlID is the curve's number, 1-based.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class ParameterView : UserControl
    {
        #region Data members
        private readonly CheckBox chkActive = new CheckBox();
        private readonly ComboBox cmbParameter = new ComboBox();
        private readonly TextBox txtValue = new TextBox();
        private readonly Label lblUnit = new Label();
        private DTGItemView objView;
        private readonly List<DTGSVItem> lstItems = new List<DTGSVItem>();
        private TrendData objTrendData;
        internal int intIndex = -1;
        private int intControlID;
        private bool blnSetting;
        #endregion

        /// <summary>Raised when the user switches the curve or chooses another parameter.</summary>
        internal event EventHandler CurveChanged;

        public ParameterView()
        {
            chkActive.SetBounds(0, 2, 20, 20);
            chkActive.Checked = true;
            cmbParameter.SetBounds(22, 1, 150, 21);
            cmbParameter.DropDownStyle = ComboBoxStyle.DropDownList;
            txtValue.SetBounds(176, 1, 80, 20);
            txtValue.ReadOnly = true;
            txtValue.TextAlign = HorizontalAlignment.Right;
            lblUnit.SetBounds(260, 4, 60, 18);
            Controls.AddRange(new Control[] { chkActive, cmbParameter, txtValue, lblUnit });
            Size = new System.Drawing.Size(320, 24);
            chkActive.CheckedChanged += delegate { OnCurveChanged(); };
            cmbParameter.SelectedIndexChanged += delegate
            {
                intIndex = cmbParameter.SelectedIndex;
                RegisterParameter();
                OnCurveChanged();
            };
        }

        #region Properties
        internal int ControlID
        {
            get { return intControlID; }
            set { intControlID = value; }
        }

        internal bool IsActive
        {
            get { return chkActive.Checked; }
        }

        /// <summary>The caption of the parameter shown.</summary>
        internal string Caption
        {
            get { return cmbParameter.Text; }
        }
        #endregion

        #region Methods
        /// <summary>Fills the combo with the configured parameters and shows the one at the index.</summary>
        internal void Initialize(IAppletItemManager objManager, TrendData objData, int intParameter)
        {
            objTrendData = objData;
            objView = new DTGItemView(this, delegate { ShowValue(); });
            objView.Register(objManager);
            List<string> lstCaptions;
            objData.GetComboItems(out lstCaptions);
            blnSetting = true;
            cmbParameter.Items.AddRange(lstCaptions.ToArray());
            blnSetting = false;
            SetCurrentSettings(true, intParameter);
        }

        internal void UnRegister()
        {
            if (objView != null)
            {
                objView.UnRegister();
                objView = null;
            }
        }

        /// <summary>Switches the curve on or off and chooses its parameter (the saved view settings).</summary>
        internal void SetCurrentSettings(bool blnActive, int intParameter)
        {
            chkActive.Checked = blnActive;
            if (intParameter >= 0 && intParameter < cmbParameter.Items.Count)
            {
                cmbParameter.SelectedIndex = intParameter;
            }
        }

        /// <summary>The value and unit texts shown.</summary>
        internal void GetValueTextData(ref string strValue, ref string strUnit)
        {
            strValue = txtValue.Text;
            strUnit = lblUnit.Text;
        }

        /// <summary>The parameter's range from its min and max items; false when it has none.</summary>
        internal bool GetRange(out double dblMin, out double dblMax)
        {
            dblMin = dblMax = 0;
            if (objView == null || objView.Items == null || intIndex < 0)
            {
                return false;
            }
            object objMin = objView.Items.GetItemCurrentValue(objTrendData.GetObjectMin(intIndex));
            object objMax = objView.Items.GetItemCurrentValue(objTrendData.GetObjectMax(intIndex));
            if (objMin == null || objMax == null)
            {
                return false;
            }
            dblMin = Convert.ToDouble(objMin, CultureInfo.InvariantCulture);
            dblMax = Convert.ToDouble(objMax, CultureInfo.InvariantCulture);
            return dblMax > dblMin;
        }

        private void RegisterParameter()
        {
            if (objView == null || objView.Items == null || intIndex < 0)
            {
                return;
            }
            lstItems.ForEach(i => objView.Items.UnRegister(i));
            lstItems.Clear();
            lstItems.Add(objView.RegisterItem(objTrendData.GetObjectValues(intIndex), objTrendData.GetCycleTime(intIndex)));
            lstItems.Add(objView.RegisterItem(objTrendData.GetObjectUnit(intIndex), 0));
            lstItems.Add(objView.RegisterItem(objTrendData.GetObjectMin(intIndex), 0));
            lstItems.Add(objView.RegisterItem(objTrendData.GetObjectMax(intIndex), 0));
            lstItems.RemoveAll(i => i == null);
            ShowValue();
        }

        private void ShowValue()
        {
            if (objView == null || intIndex < 0)
            {
                return;
            }
            txtValue.Text = objView.ValueText(objTrendData.GetObjectValues(intIndex), objTrendData.GetPrecision(intIndex), CultureInfo.InvariantCulture);
            lblUnit.Text = objView.ValueText(objTrendData.GetObjectUnit(intIndex), 0, CultureInfo.InvariantCulture);
        }

        private void OnCurveChanged()
        {
            if (!blnSetting && CurveChanged != null)
            {
                CurveChanged(this, EventArgs.Empty);
            }
        }
        #endregion
    }
}
