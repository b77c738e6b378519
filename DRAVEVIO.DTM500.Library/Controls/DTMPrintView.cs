/*
 * The Print job of a DTM window: a view that, when shown, lists the device type's items (not the
 * private ones) with their values and units in a print preview.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>The printed lines: the device type's items and their values.</summary>
    public sealed class DTMPrintDocument : PrintDocument
    {
        /// <summary>
        /// Filled by the caller before printing; each entry is drawn as one line.
        /// </summary>
        private readonly List<string> lstLines = new List<string>();
        /// <summary>
        /// Index of the next line to draw. It carries across PrintPage calls so that each page
        /// continues where the last one stopped.
        /// </summary>
        private int intNextLine;

        public IList<string> Lines
        {
            get { return lstLines; }
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            // Printing or rendering the preview again starts from the first line, not from where
            // the previous pass ended.
            intNextLine = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            using (Font objFont = new Font(FontFamily.GenericMonospace, 9))
            {
                // Lines stack downward from the top margin, and one more fits while its bottom
                // stays above the bottom margin. For example, with margins from 100 to 1000 and a
                // font height of 14, 64 lines fit, the last at y 982.
                float fltY = e.MarginBounds.Top;
                while (intNextLine < lstLines.Count && fltY + objFont.Height < e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(lstLines[intNextLine++], objFont, Brushes.Black, e.MarginBounds.Left, fltY);
                    fltY += objFont.Height;
                }
            }
            // The page loop continues until every line has been drawn; an empty list gives one
            // blank page.
            e.HasMorePages = intNextLine < lstLines.Count;
        }
    }

    /// <summary>
    /// A view that builds the print lines from the device's entries and shows them in a non-modal
    /// preview. Its own item view supplies the formatted values and units.
    /// </summary>
    public class DTMPrintView : IView
    {
        private const string strComponentName = "DTMPrintView";
        private IAppletItemManager objAppletItemManager;
        private DTGItemView objItemView;
        /// <summary>
        /// A control handed to DTGItemView, which receives an empty item callback since printing
        /// needs no updates.
        /// </summary>
        private readonly Control objMarshal = new Control();

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objAppletItemManager = clsAppletItemManager;
            objItemView = new DTGItemView(objMarshal, delegate(DTGSVItem objItem) { });
            ((IView)objItemView).SetAppletItemManagRef(lViewHandle, clsAppletItemManager);
            return ViewResult.OK;
        }

        /// <summary>Opens the print preview of the items; the view leaves the applet when it closes.</summary>
        ViewResult IView.Show()
        {
            DTMPrintDocument objDocument = new DTMPrintDocument();
            IDDManager objDD = objAppletItemManager.DDManagInst;
            string strDevice;
            objDD.GetGeneralString("DeviceId", out strDevice);
            objDocument.DocumentName = strDevice;
            objDocument.Lines.Add(strDevice + "    " + DateTime.Now.ToString(CultureInfo.CurrentCulture));
            objDocument.Lines.Add(string.Empty);
            int intCount, intHandle;
            // If the count or the first handle cannot be read, only the header and the blank line
            // are printed.
            if (objDD.NumberOfEntries("OBJECT", out intCount) == GeneralCodes.OK && objDD.GetFirstEntryHandle("OBJECT", out intHandle) == GeneralCodes.OK)
            {
                // The handle is advanced in the loop header, so skipped entries still move on to
                // the next handle.
                for (int i = 0; i < intCount; i++, objDD.GetNextEntryHandle(ref intHandle))
                {
                    string strName, strUnitItem;
                    if (objDD.GetEntryName(intHandle, out strName) != GeneralCodes.OK || strName.StartsWith("&&", StringComparison.Ordinal))
                    {
                        continue;
                    }
                    // An empty or null unit item name leaves the unit text out.
                    objItemView.ItemFlags(strName, out strUnitItem);
                    string strUnit = string.IsNullOrEmpty(strUnitItem) ? string.Empty : " " + objItemView.ValueText(strUnitItem, 0, CultureInfo.CurrentCulture);
                    // Names are padded to 40 characters so that values line up; for example, "Tag"
                    // gets 37 spaces. Longer names are not cut.
                    objDocument.Lines.Add(strName.PadRight(40) + objItemView.ValueText(strName, 4, CultureInfo.CurrentCulture) + strUnit);
                }
            }
            PrintPreviewDialog objPreview = new PrintPreviewDialog();
            objPreview.Document = objDocument;
            objPreview.Text = "Print - " + strDevice;
            // On close, the view removes itself from the applet and releases the document.
            objPreview.FormClosed += delegate { objAppletItemManager.fncUnRegisterView(this); objDocument.Dispose(); };
            // Show returns at once, so the view's Show reports OK while the preview stays open.
            objPreview.Show();
            DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Information, "Print preview of " + objDocument.Lines.Count + " lines");
            return ViewResult.OK;
        }

        /// <summary>
        /// Only Show does any work in this view.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) { return ViewResult.OK; }
        ViewResult IView.Hide() { return ViewResult.OK; }
        ViewResult IView.Destroy() { return ViewResult.OK; }
    }
}
