/*
 * The About job: the control the frame opens when a DTM window asks for it through the private FDT
 * items (invoke id, view name "DRAVEVIO.DTM500.Library.DTGAbout", operation OpenActiveXControlRequest).
 * It shows the device type (SVD GENERAL DeviceId and VendorId), its description file and the
 * library's version; OK closes it through the frame.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Init reads objAppletItemManager right after the registration call, so it expects
    /// IView.SetAppletItemManagRef to have run during InvokeSVAppletRegisterView.
    /// </summary>
    public class DTGAbout : UserControl, IDtmActiveXControl, IView
    {
        private readonly Label lblInfo = new Label();
        private readonly Button btnOK = new Button();
        private IAppletItemManager objAppletItemManager;
        private DTGSVItems objSVItems;
        /// <summary>
        /// Set by Init and used by the OK button to tell the frame which job to close.
        /// </summary>
        private string strInvokeId;

        public DTGAbout()
        {
            lblInfo.Dock = DockStyle.Fill;
            lblInfo.Padding = new Padding(12);
            lblInfo.Font = new Font(Font.FontFamily, 10);
            btnOK.Text = "OK";
            btnOK.Dock = DockStyle.Bottom;
            // Before SetAppletItemManagRef has created objSVItems, clicking OK does nothing.
            btnOK.Click += delegate { if (objSVItems != null) { objSVItems.CloseActivex(strInvokeId); } };
            Controls.Add(lblInfo);
            Controls.Add(btnOK);
            Size = new Size(420, 220);
        }

        /// <summary>The shown text.</summary>
        public string Info
        {
            get { return lblInfo.Text; }
        }

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            IFDTManagerCallback objDtm = dtm as IFDTManagerCallback;
            // The view is passed by ref, so the callee may replace the reference; only this local
            // changes, not the control.
            IView objView = this;
            strInvokeId = invokeId;
            // Returns false when the DTM lacks the callback interface or refuses the registration;
            // the label then keeps its empty text.
            if (objDtm == null || !objDtm.InvokeSVAppletRegisterView(ref objView, invokeId, functionCall))
            {
                return false;
            }
            string strDevice, strVendor;
            IDDManager objDD = objAppletItemManager.DDManagInst;
            // The result codes are not checked, and a null string joins into the text as empty.
            objDD.GetGeneralString("DeviceId", out strDevice);
            objDD.GetGeneralString("VendorId", out strVendor);
            IExposed objExposed = dtm as IExposed;
            lblInfo.Text = "DRAVEVIO DTM500" + Environment.NewLine + Environment.NewLine
                + "Device type: " + strDevice + Environment.NewLine
                + "Vendor: " + strVendor + Environment.NewLine
                + "Description: " + ((objExposed == null) ? string.Empty : System.IO.Path.GetFileName(objExposed.GetSVDFilepath())) + Environment.NewLine
                + "Library version: " + typeof(DTGAbout).Assembly.GetName().Version;
            return true;
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Unregisters only if a manager was set, and reports true in either case.
            if (objAppletItemManager != null)
            {
                objAppletItemManager.fncUnRegisterView(this);
            }
            return true;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objAppletItemManager = clsAppletItemManager;
            objSVItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            return ViewResult.OK;
        }

        /// <summary>
        /// The text is set once in Init, so the other view notifications just return OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) { return ViewResult.OK; }
        ViewResult IView.Show() { return ViewResult.OK; }
        ViewResult IView.Hide() { return ViewResult.OK; }
        ViewResult IView.Destroy() { return ViewResult.OK; }
    }
}
