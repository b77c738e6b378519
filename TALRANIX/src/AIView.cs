/*
 * Mirrors a device's analog output value and status into two local working parameters. The host
 * must first call SetAppletItemManagRef, which creates the item collection and registers four
 * parameters; before that call, notifications and updates do nothing. Each host change
 * notification is mapped back to its item by handle and passed to that item through RaiseEvent.
 * Handlers on the device value and status items copy each new value into the matching working
 * parameter, moving onto the UI thread first when needed. Show, Hide and Destroy only report
 * success.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DRAVEVIO.DTM500.Library;

namespace TALRANIX
{
    public class AIView : UserControl, IView
    {
        /// <summary>
        /// Null until SetAppletItemManagRef runs; every method that reads it checks for null first,
        /// so early calls are ignored.
        /// </summary>
        private DTGSVItems objSVItems;
        private DTGSVItem objAI2OUT;
        private DTGSVItem objAI2OUTStatus;
        private IContainer components;

        public AIView()
        {
            InitializeComponent();
        }

        ViewResult IView.Destroy()
        {
            return ViewResult.Successful;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Successful;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            if (objSVItems == null)
            {
                return ViewResult.Successful;
            }

            DTGSVItem objItem = objSVItems.GetItemByHandle(lAppletItemHandle);
            object vValue = objSVItems.GetItemCurrentValue(objItem);
            // Only parameter items are forwarded; any other item type is dropped but still
            // reported as successful.
            switch (objItem.ItemType)
            {
                case DTGSVItemType.ITEMTYPE_PARAMETER:
                    objItem.RaiseEvent(vValue, lStateInfo, bShadowValue);
                    break;
            }

            return ViewResult.Successful;

        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Each call builds a new collection. Only the device value and status items get
            // ValueChanged subscriptions, and those drive the copies into the two working items
            // registered without handlers.
            objSVItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            objSVItems.Register(DataTypeId.D_FLOAT, "AI2__OUT__value_temp", false, DTGSVItemType.ITEMTYPE_PARAMETER);

            objAI2OUT = objSVItems.Register(DataTypeId.D_FLOAT, "AI2__OUT__value_device", true, 0, 10, DTGSVItemType.ITEMTYPE_PARAMETER);
            objAI2OUT.ValueChanged += new EventHandler<ValueChangedEventArgs>(objAI2OUT_ValueChanged);

            objSVItems.Register(DataTypeId.D_UINT8, "AI2__OUT__status_temp", false, DTGSVItemType.ITEMTYPE_PARAMETER);

            objAI2OUTStatus = objSVItems.Register(DataTypeId.D_UINT8, "AI2__OUT__status_device", true, DTGSVItemType.ITEMTYPE_PARAMETER);
            objAI2OUTStatus.ValueChanged += new EventHandler<ValueChangedEventArgs>(objAI2OUTStatus_ValueChanged);

            return ViewResult.Successful;
        }

        private void objAI2OUTStatus_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke queues the copy without blocking the caller; the lambda captures e,
                // so the queued copy uses this event's value even if it runs later.
                MethodInvoker iUpdateAI2Temp = () => UpdateAI2OutTempStatus(e.Value);
                this.BeginInvoke(iUpdateAI2Temp);
            }
            else
            {
                UpdateAI2OutTempStatus(e.Value);
            }
        }

        private void objAI2OUT_ValueChanged(object sender, ValueChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker iUpdateAI2Temp = () => UpdateAI2OutTemp(e.Value);
                this.BeginInvoke(iUpdateAI2Temp);
            }
            else
            {
                UpdateAI2OutTemp(e.Value);
            }
        }

        private void UpdateAI2OutTemp(object value)
        {
            // The name lookup skips the write when the working parameter is not registered in the
            // current collection.
            if (objSVItems != null && objSVItems.GetItemByName("AI2__OUT__value_temp") != null)
            {
                objSVItems.PutItemValue("AI2__OUT__value_temp", value);
            }
        }

        private void UpdateAI2OutTempStatus(object value)
        {
            if (objSVItems != null && objSVItems.GetItemByName("AI2__OUT__status_temp") != null)
            {
                objSVItems.PutItemValue("AI2__OUT__status_temp", value);
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.Successful;
        }

        internal void ReRegisterAI2(bool unRegister)
        {
            if (objSVItems != null)
            {
                objSVItems.Register(DataTypeId.D_FLOAT, "AI2__OUT__value", true, 0, 10, DTGSVItemType.ITEMTYPE_PARAMETER);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container that Dispose releases and sets font-based scaling; no child
        /// controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
