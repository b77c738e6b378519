/*
 * Example function control: places the online trend (DTGTrend) and the butterfly chart (DTGButterFly) on
 * one page, bound to the positioner's items of Data/ChartsExample.svd, and does nothing else. The frame
 * opens it as the function of that device description (its MENUITEM's FunctionName); Init registers the
 * page as a view of the DTM and both controls at its applet item manager, PrepareToRelease lets them go
 * (the trend saves its view settings then). The controls' texts come from the library's resources.
 */
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace ChartsExample
{
    public class TrendAndButterfly : UserControl, IDtmActiveXControl, IView, IResource
    {
        #region Data members
        public readonly DTGTrend Trend = new DTGTrend();
        public readonly DTGButterFly Butterfly = new DTGButterFly();
        private readonly ResourceServer objResources = new ResourceServer();
        private IAppletItemManager objManager;
        #endregion

        public TrendAndButterfly()
        {
            Trend.Dock = DockStyle.Fill;
            Trend.TrendConfigFileName = "TrendConfig.xml";
            Trend.ObjectNameTrend = "TrendViewSettings";
            Butterfly.Dock = DockStyle.Right;
            Butterfly.Width = 190;
            Butterfly.ObjectNameLeftUp = "KP_UP";
            Butterfly.ObjectNameRightUp = "KP_DN";
            Butterfly.ObjectNameLeftArchive = "upWegSpeed";
            Butterfly.ObjectNameRightArchive = "dnWegSpeed";
            Butterfly.ToolTipTextID = "CHARTS_BUTTERFLY";
            Controls.Add(Trend);
            Controls.Add(Butterfly);
            Size = new Size(900, 520);
        }

        #region IDtmActiveXControl
        public bool Init(string invokeId, string functionCall, IDtm dtm)
        {
            IFDTManagerCallback objDtm = dtm as IFDTManagerCallback;
            IView objView = this;
            if (objDtm == null || !objDtm.InvokeSVAppletRegisterView(ref objView, invokeId, functionCall))
            {
                return false;
            }
            Butterfly.CaptionText = GetTextFromResource("CHARTS_BUTTERFLY");
            return ((IRegUnregister)Trend).Register(objManager, this) == GeneralCodes.OK
                && ((IRegUnregister)Butterfly).Register(objManager, this) == GeneralCodes.OK;
        }

        public bool PrepareToRelease()
        {
            ((IRegUnregister)Trend).UnRegister();
            ((IRegUnregister)Butterfly).UnRegister();
            return objManager != null && objManager.fncUnRegisterView(this) == GeneralCodes.OK;
        }
        #endregion

        #region IView
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objManager = clsAppletItemManager;
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) { return ViewResult.OK; }
        ViewResult IView.Destroy() { return ViewResult.OK; }
        ViewResult IView.Hide() { return ViewResult.OK; }
        ViewResult IView.Show() { return ViewResult.OK; }
        #endregion

        #region IResource
        public string GetTextFromResource(string strResourceID)
        {
            return objResources.GetString(strResourceID);
        }

        Icon IResource.GetIconFromResource(string strResourceID) { return null; }
        Image IResource.GetImageFromResource(string strResourceID) { return null; }
        bool IResource.IsLaunchedfromMDI { set { } }
        void IResource.PerformAuditTrailVariableEvent(string sParameterName, string sChangedFrom, string sChangedTo) { }
        void IResource.UpdateParameterDataState(string sParameterName, DataState enmState) { }
        void IResource.IsLaunchedFromEasySetUp() { }
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError) { }
        #endregion
    }
}
