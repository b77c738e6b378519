/*
 * Drives the OEM window through the fixture's frame form and answers its login. Open adds the
 * window to the form and starts a timer that fills the modal OEM login with the user "oem" and a
 * given password. The same timer clicks the first button of any modal box titled "OEM". Open then
 * calls Init as the frame does and waits for sequences to settle. Password computes the password
 * the login accepts, and Value reads an item's current value through a fresh DTGSVItems. The tests
 * cover a full OEM session, an end user's close-only button row and a refused password.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FrameStandIn;
using Jigfdt.Fdt100;
using Xunit;

namespace Tests.TALRANIX
{
    /// <summary>The PA pressure DTM's OEM window opened on the frame's route: OEM login, upload, sensor material write, historic info resets.</summary>
    public class OemTests : PaWindowTests
    {
        /// <summary>The password Dlg accepts for a generic user: the first two bytes of the name's SHA-1, in decimal.</summary>
        private static string Password(string strUser)
        {
            // Only the first two hash bytes are used, printed in decimal with no separator or
            // padding; hash bytes 7 and 45, for example, give "745".
            byte[] bytHash = SHA1.Create().ComputeHash(Encoding.ASCII.GetBytes(strUser));
            return bytHash[0].ToString() + bytHash[1].ToString();
        }

        /// <summary>Opens the window; while Init runs, fills in the login and then presses strButton of the message box titled strBox, if one comes.</summary>
        private global::TALRANIX.Oem Open(string strPassword, out bool blnInit, out bool blnMessage)
        {
            global::TALRANIX.Oem objWindow = new global::TALRANIX.Oem();
            frmWindow.Controls.Add(objWindow);
            frmWindow.Show();
            // Each flag limits its dialog to a single answer, even when the form is still open on
            // the next tick.
            bool blnLogin = false, blnBox = false;
            using (Timer objTimer = new Timer { Interval = 50 })
            {
                objTimer.Tick += delegate
                {
                    // ToList takes a snapshot first, because setting DialogResult closes a form
                    // and changes OpenForms while the loop is still running.
                    foreach (Form objForm in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        if (objForm is frmOEMLogin && !blnLogin)
                        {
                            blnLogin = true;
                            // This relies on the first two TextBoxes, in Controls order, being the
                            // user name and the password.
                            TextBox[] txtFields = objForm.Controls.OfType<TextBox>().ToArray();
                            txtFields[0].Text = "oem";
                            txtFields[1].Text = strPassword;
                            // Setting DialogResult on a modal form closes it, so its ShowDialog
                            // returns OK.
                            objForm.DialogResult = DialogResult.OK;
                        }
                        else if (objForm.Text == "OEM" && !blnBox)
                        {
                            blnBox = true;
                            // Looks at direct children and one level below them, then clicks the
                            // first button found, whatever its text.
                            objForm.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).OfType<Button>().First().PerformClick();
                        }
                    }
                };
                objTimer.Start();
                // The login appears while Init runs, so the timer answers it instead of this
                // thread; Init's return value tells whether the login was accepted.
                blnInit = ((IDtmActiveXControl)objWindow).Init(Guid.NewGuid().ToString(), "TALRANIX.Oem", objDtm);
                Settled();
            }
            Assert.True(blnLogin);
            // Reports whether an "OEM" box was shown; a refused password is expected to produce
            // one.
            blnMessage = blnBox;
            return objWindow;
        }

        private object Value(string strName)
        {
            DTGSVItems objItems = new DTGSVItems(M, 0);
            return objItems.GetItemCurrentValue(strName);
        }

        [Fact]
        public void TheOemWindowUploadsWritesTheSensorMaterialAndResetsTheHistoricInfo()
        {
            bool blnInit, blnMessage;
            // an end user (the frame's default level) or a service user may only look; the OEM service level writes
            Put("&&private&&UserLevel", (int)SV4USER.SV4USER_OEM_USER);
            // Logs in as "oem" with the matching password.
            global::TALRANIX.Oem objWindow = Open(Password("oem"), out blnInit, out blnMessage);
            Assert.True(blnInit);
            Assert.False(blnMessage);
            // Waits until the upload has filled both items with the expected values.
            Until(() => Convert.ToInt32(Value("PT__SENSOR_FILL_FLUID")) == 3 && "412:03:25:10".Equals(Value("DT__TOT_WORK_TIME")));
            DTGLabelTextUnit txtFill = (DTGLabelTextUnit)objWindow.Controls.Find("txtUpperSensorLimit", true).Single();
            Assert.True(txtFill.Visible);
            txtFill.Controls.OfType<TextBox>().First().Text = "7";
            // Typing into the inner TextBox has to mark the control Modified, or Apply would have
            // nothing to write.
            Assert.Equal(DataState.Modified, txtFill.ControlDataChanged());
            // Searches the button control and its children for exactly one visible "Apply".
            objWindow.Controls.Find("dtgButtonControl1", true).Single().Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).OfType<Button>().Single(b => b.Visible && b.Text == "Apply").PerformClick();
            // The new value is expected as the second byte of slot 4, index 120.
            Until(() => objChannel.Device.Read(4, 120)[1] == 7);
            // a click on the tree's historic info node shows that page
            Telerik.WinControls.UI.RadTreeView tvwTree = (Telerik.WinControls.UI.RadTreeView)objWindow.Controls.Find("objOEMTree", true).Single();
            TreeNode objNode = tvwTree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Historic info");
            System.Drawing.Point ptAt = new System.Drawing.Point(objNode.Bounds.X + 2, objNode.Bounds.Y + 2);
            // OnMouseUp is protected, so reflection calls it to simulate a left button release two
            // pixels inside the node's bounds.
            typeof(Control).GetMethod("OnMouseUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(tvwTree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, ptAt.X, ptAt.Y, 0) });
            Assert.True(objWindow.Controls.Find("objHistoric_Info_Extras1", true).Single().Visible);
            // Pairs each reset button with the code it is expected to leave in the first byte of
            // slot 4, index 123.
            foreach (var t in new[] { Tuple.Create("btnReset_PV", 1), Tuple.Create("btnReset_STLogging", 3), Tuple.Create("btnReset_SPLogging", 2) })
            {
                // Each click waits until the previous sequence has ended, so each code is checked
                // on its own.
                Until(() => !objDtm.IsSequenceRunning);
                ((Button)objWindow.Controls.Find(t.Item1, true).Single()).PerformClick();
                Until(() => objChannel.Device.Read(4, 123)[0] == t.Item2);
            }
        }

        [Fact]
        public void AnEndUserMayOnlyCloseTheOemWindow()
        {
            bool blnInit, blnMessage;
            // The user level is not set here, so the frame's default applies even though the OEM
            // password is correct.
            global::TALRANIX.Oem objWindow = Open(Password("oem"), out blnInit, out blnMessage);
            Assert.True(blnInit);
            Button[] btnShown = objWindow.Controls.Find("dtgButtonControl1", true).Single().Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).OfType<Button>().Where(b => b.Visible).ToArray();
            // Only visible buttons count, and Close must be the only one.
            Assert.Equal(new[] { "Close" }, btnShown.Select(b => b.Text));
        }

        [Fact]
        public void AWrongPasswordIsRefused()
        {
            bool blnInit, blnMessage;
            // "1234" is not derived from Password, so the login must fail.
            Open("1234", out blnInit, out blnMessage);
            Assert.False(blnInit);
            // The refusal comes as an "OEM" box, which the timer dismisses.
            Assert.True(blnMessage);
        }
    }
}
