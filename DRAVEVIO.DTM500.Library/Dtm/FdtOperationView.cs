/*
 * The DTM's part of the private FDT items: a view at &&private_FDT&&FDT_Operation that hands a
 * window's request (open the control named in &&private_FDT&&ActiveX_Viewname, or close the control
 * of &&private_FDT&&FDT_InvokeId) to the frame and clears the operation for the next request.
 */
namespace DRAVEVIO.DTM500.Library
{
    /// <summary>A DTM window asks the frame to open (or close) a control.</summary>
    public delegate void ActiveXControlRequest(string sInvokeId, string sViewName, string sOperation);

    internal sealed class FdtOperationView : IView
    {
        private readonly ActiveXControlRequest fncRequest;
        private DTGSVItems objSVItems;

        internal FdtOperationView(ActiveXControlRequest fncFrameRequest)
        {
            fncRequest = fncFrameRequest;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objSVItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            objSVItems.Register(DataTypeId.String, DTGSVItems.FDT_OPERATION);
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            string strOperation = Text(DTGSVItems.FDT_OPERATION);
            if (!string.IsNullOrEmpty(strOperation))
            {
                objSVItems.PutItemValue(DTGSVItems.FDT_OPERATION, string.Empty);
                fncRequest(Text(DTGSVItems.FDT_INVOKEID), Text(DTGSVItems.FDT_VIEWNAME), strOperation);
            }
            return ViewResult.OK;
        }

        /// <summary>A string item's text without the padding of its length.</summary>
        private string Text(string strItemName)
        {
            return System.Convert.ToString(objSVItems.GetItemCurrentValue(strItemName)).TrimEnd('\0', ' ');
        }

        ViewResult IView.Show() { return ViewResult.OK; }
        ViewResult IView.Hide() { return ViewResult.OK; }
        ViewResult IView.Destroy() { return ViewResult.OK; }
    }
}
