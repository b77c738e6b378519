/*
 * The Reset window (the SYDENIX menu item "Reset", Constants.MENU_EXTRAS): the frame's function control
 * that hosts the device reset page (DeviceReset) with its sequence manager, texts and access rights.
 */
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace TALRANIX
{
    public sealed class Extras : HostWindow
    {
        #region Private Members
        private readonly DeviceReset objDeviceReset = new DeviceReset { Name = "deviceReset", Location = new Point(0, 0) };
        #endregion

        public Extras()
        {
            btnClose.Location = new Point(458, 214);
            Controls.AddRange(new Control[] { objDeviceReset, btnClose });
            Size = new Size(550, 245);
        }

        protected override bool Start(string invokeId, string functionCall, IDtm dtm)
        {
            objDeviceReset.SetSequenceManager = objSeqManager;
            objAppletItemManager.fncRegisterView(objDeviceReset);
            objDeviceReset.ApplyResources(objAlwaysView);
            ApplyUserAccess();
            return true;
        }

        /// <summary>The buttons are disabled for a locked FDT frame, a guest or an operator, and while disconnected.</summary>
        protected override void ApplyUserAccess()
        {
            objDeviceReset.ApplyUserAccess(IsFdtLocked);
            objDeviceReset.Enabled = objAlwaysView.IsConnected;
        }

        protected override void Destroy()
        {
            ((IView)objDeviceReset).Destroy();
        }
    }
}
