/*
 * The bar of up to four buttons at the foot of a window (OK, Cancel, Apply, ...); the button texts
 * are resource ids read through the window's IResource.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Hosts four 80×23 buttons and forwards each click, by the button's index, to Button1Click
    /// through Button4Click. It keeps each button's text as it was set, apart from the text
    /// actually shown. The shown text is the IResource lookup of the stored text once Register has
    /// supplied a resource, and the stored text itself before that or when the lookup returns
    /// nothing. Showing or hiding a button, and every resize, packs the visible buttons against the
    /// right edge again, so hidden buttons leave no gap.
    /// </summary>
    public class DTGButtonControl : UserControl, IRegUnregister
    {
        /// <summary>
        /// Index 0 is button 1; the same index selects the text slot, the click event and the place
        /// in the right-to-left packing.
        /// </summary>
        private readonly Button[] btnArr = new Button[4];
        /// <summary>
        /// The texts as set, kept apart from Button.Text so RefreshResourceString can look them up
        /// again after the resource changes; each slot is null until set.
        /// </summary>
        private readonly string[] strArrText = new string[4];
        private IResource objResource;

        public DTGButtonControl()
        {
            for (int i = 0; i < btnArr.Length; i++)
            {
                // Each pass gets its own copy, so each click delegate captures its own index; the
                // shared loop variable would read 4 once the loop ends.
                int intIndex = i;
                btnArr[i] = new Button();
                btnArr[i].Size = new Size(80, 23);
                btnArr[i].Anchor = AnchorStyles.Top | AnchorStyles.Right;
                btnArr[i].Click += delegate(object sender, EventArgs e) { OnButtonClick(intIndex); };
                Controls.Add(btnArr[i]);
            }
            Size = new Size(593, 33);
        }

        public event EventHandler Button1Click;
        public event EventHandler Button2Click;
        public event EventHandler Button3Click;
        public event EventHandler Button4Click;

        #region Properties
        public bool Button1Enabled { get { return btnArr[0].Enabled; } set { btnArr[0].Enabled = value; } }
        public bool Button2Enabled { get { return btnArr[1].Enabled; } set { btnArr[1].Enabled = value; } }
        public bool Button3Enabled { get { return btnArr[2].Enabled; } set { btnArr[2].Enabled = value; } }
        public bool Button4Enabled { get { return btnArr[3].Enabled; } set { btnArr[3].Enabled = value; } }
        public string Button1Text { get { return strArrText[0]; } set { SetText(0, value); } }
        public string Button2Text { get { return strArrText[1]; } set { SetText(1, value); } }
        public string Button3Text { get { return strArrText[2]; } set { SetText(2, value); } }
        public string Button4Text { get { return strArrText[3]; } set { SetText(3, value); } }
        public bool ShowButton1 { get { return btnArr[0].Visible; } set { btnArr[0].Visible = value; ArrangeButtons(); } }
        public bool ShowButton2 { get { return btnArr[1].Visible; } set { btnArr[1].Visible = value; ArrangeButtons(); } }
        public bool ShowButton3 { get { return btnArr[2].Visible; } set { btnArr[2].Visible = value; ArrangeButtons(); } }
        public bool ShowButton4 { get { return btnArr[3].Visible; } set { btnArr[3].Visible = value; ArrangeButtons(); } }
        #endregion

        private void SetText(int intIndex, string strText)
        {
            strArrText[intIndex] = strText;
            // There is no lookup without a resource or for a null or empty text, so a text set
            // before Register shows as the raw id until Register calls RefreshResourceString.
            string strResource = (objResource == null || string.IsNullOrEmpty(strText)) ? null : objResource.GetTextFromResource(strText);
            // An empty lookup result falls back to the stored text, so an id the resource does not
            // know is shown as itself.
            btnArr[intIndex].Text = string.IsNullOrEmpty(strResource) ? strText : strResource;
        }

        /// <summary>The shown buttons from the right, in order 1..4 from the left.</summary>
        private void ArrangeButtons()
        {
            // Example: a client width of 593 gives a right edge of 587. With only buttons 3 and 4
            // shown, button 4 goes to x 507 and button 3 to x 421, both at y (33−23)/2 = 5, and
            // buttons 1 and 2 are skipped.
            int intRight = ClientSize.Width - 6;
            for (int i = btnArr.Length - 1; i >= 0; i--)
            {
                if (btnArr[i].Visible)
                {
                    btnArr[i].Location = new Point(intRight - btnArr[i].Width, (ClientSize.Height - btnArr[i].Height) / 2);
                    intRight -= btnArr[i].Width + 6;
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ArrangeButtons();
        }

        private void OnButtonClick(int intIndex)
        {
            // Any index other than 0 to 2 falls to Button4Click; the constructor only produces 0
            // to 3.
            EventHandler objHandler = (intIndex == 0) ? Button1Click : (intIndex == 1) ? Button2Click : (intIndex == 2) ? Button3Click : Button4Click;
            if (objHandler != null)
            {
                objHandler(this, EventArgs.Empty);
            }
        }

        #region IRegUnregister
        public GeneralCodes Register(IAppletItemManager objAppletItemManager, IResource objRes)
        {
            // Stored before RefreshResourceString so that texts set earlier are looked up now.
            objResource = objRes;
            RefreshResourceString();
            return GeneralCodes.OK;
        }

        public GeneralCodes UnRegister()
        {
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Re-applies every stored text through SetText, so a new resource language shows at once;
        /// it always reports true.
        /// </summary>
        public bool RefreshResourceString()
        {
            for (int i = 0; i < btnArr.Length; i++)
            {
                SetText(i, strArrText[i]);
            }
            return true;
        }

        /// <summary>
        /// The bar binds no applet items, so commit and discard have nothing to do and it never
        /// reports an edit.
        /// </summary>
        public bool CommitParameterChange() { return true; }
        public bool DiscardParameterChange() { return true; }
        public DataState ControlDataChanged() { return DataState.Unchanged; }
        #endregion
    }
}
