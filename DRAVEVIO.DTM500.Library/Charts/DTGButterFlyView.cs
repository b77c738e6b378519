/*
 * The butterfly chart's base control and its view (008 DTGButterFly): DTGIntermediateButterfly writes the
 * caption under the chart the derived control paints; DTGButterFlyView registers the control's four items
 * (left/right up, left/right archive) at the applet item manager and hands their values to the control on
 * its UI thread, and holds the country code the control reads when it refreshes its texts.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Base of the butterfly chart: a user control with a caption written under the chart.</summary>
    public class DTGIntermediateButterfly : UserControl
    {
        private string strCaptionText = string.Empty;

        public virtual string CaptionText
        {
            get { return strCaptionText; }
            set
            {
                strCaptionText = value;
                Invalidate();
            }
        }

        /// <summary>The derived control paints the chart (Paint event); the caption goes in the bottom margin.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!string.IsNullOrEmpty(strCaptionText))
            {
                SizeF objSize = e.Graphics.MeasureString(strCaptionText, Font);
                e.Graphics.DrawString(strCaptionText, Font, Brushes.Black, (Width - objSize.Width) / 2, Height - 25);
            }
        }
    }

    /// <summary>The view of one DTGButterFly: its four values from their applet items.</summary>
    internal class DTGButterFlyView : IView
    {
        #region Data members
        private const string strComponentName = "DTGButterFlyView";
        private DTGButterFly objControl;
        private DTGSVItems objSVItems;
        internal IAppletItemManager objMyAppletRef;
        internal int intPrivCountryCodeHdl;
        internal double dblCountryCode = 0x409;
        internal CultureInfo objCurrentCultureInfo = new CultureInfo(0x409, false);
        #endregion

        internal DTGButterFly SetControlRef
        {
            set { objControl = value; }
        }

        #region Registration
        internal GeneralCodes RegisterControlItem(IAppletItemManager objManager)
        {
            objMyAppletRef = objManager;
            return (objManager == null) ? GeneralCodes.InvalidParameters : objManager.fncRegisterView(this);
        }

        internal GeneralCodes UnRegisterControlItem()
        {
            if (objSVItems != null)
            {
                objSVItems.Dispose();
                objSVItems = null;
            }
            return (objMyAppletRef == null) ? GeneralCodes.InvalidParameters : objMyAppletRef.fncUnRegisterView(this);
        }

        /// <summary>The control's item names in the order left up, right up, left archive, right archive.</summary>
        private string[] ItemNames
        {
            get { return new string[] { objControl.ObjectNameLeftUp, objControl.ObjectNameRightUp, objControl.ObjectNameLeftArchive, objControl.ObjectNameRightArchive }; }
        }

        /// <summary>Reads the item's value into the control's matching value property.</summary>
        private void UpdateValue(string strItemName)
        {
            object objValue = (objSVItems == null) ? null : objSVItems.GetItemCurrentValue(strItemName);
            double dblValue;
            if (objValue == null || !double.TryParse(Convert.ToString(objValue, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out dblValue))
            {
                return;
            }
            string[] arrNames = ItemNames;
            if (strItemName == arrNames[0]) objControl.LeftUpValue = dblValue;
            if (strItemName == arrNames[1]) objControl.RightUpValue = dblValue;
            if (strItemName == arrNames[2]) objControl.LeftArchiveValue = dblValue;
            if (strItemName == arrNames[3]) objControl.RightArchiveValue = dblValue;
        }
        #endregion

        #region IView
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objMyAppletRef = clsAppletItemManager;
            objSVItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            if (clsAppletItemManager.GetItemHandle("&&private&&CountryCode", out intPrivCountryCodeHdl) == GeneralCodes.OK
                && clsAppletItemManager.fncGetUIntValue(intPrivCountryCodeHdl, ref dblCountryCode) == GeneralCodes.OK)
            {
                objCurrentCultureInfo = new CultureInfo((int)dblCountryCode, false);
            }
            foreach (string strItemName in ItemNames)
            {
                if (objSVItems.Register(DataTypeId.Float, strItemName, false, DTGSVItemType.OBJECT) == null)
                {
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Warning, "No item " + strItemName);
                    continue;
                }
                UpdateValue(strItemName);
            }
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItems objItems = objSVItems;
            DTGSVItem objItem = (objItems == null || bShadowValue) ? null : objItems.GetItemByHandle(lAppletItemHandle);
            if (objItem == null)
            {
                return ViewResult.OK;
            }
            if (!objControl.InvokeRequired)
            {
                UpdateValue(objItem.ItemName);
            }
            else if (objControl.IsHandleCreated)
            {
                objControl.BeginInvoke((MethodInvoker)delegate { UpdateValue(objItem.ItemName); });
            }
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }
        #endregion
    }
}
