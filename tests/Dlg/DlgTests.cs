/*
 * Tests the shared dialog helper as the program uses it: a DTM created from DtmHart.svd, a frame
 * window answering messages through FrameMessages, and the item manager M handed to the helper.
 * Modal boxes opened during a call are answered by a WinForms timer, which ticks on the test
 * thread's message loop while the box runs modally and clicks a button found by caption. The tests
 * run serially in the ProcessWide collection because they change TEMP, the shared configuration
 * file and the trace listeners. The constructor cleans the helper before giving it M, and Dispose
 * undoes the setup in the opposite order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FrameStandIn;
using Xunit;

namespace Tests.Dlg
{
    /// <summary>Runs alone, after the parallel tests, the tests that change process-wide state: the TEMP
    /// variable (Dlg's message files, the setup helper's DTMInfo.ini; DtmTests set it when missing) and
    /// Application.Idle, which Mono raises on every thread's message loop, so one test's Idle hook would
    /// act on another's forms.</summary>
    [CollectionDefinition("ProcessWide", DisableParallelization = true)]
    public class ProcessWideCollection
    {
    }

    /// <summary>
    /// The Dlg (020) as the program joins it: the DTM for DtmHart.svd on the frame's store, the frame's
    /// message answering (FrameMessages) on a frame window, and Dlg.GetInstance given the DTM's item
    /// manager as the always views do. Modal boxes are answered by a timer clicking their buttons.
    /// </summary>
    [Collection("ProcessWide")]
    public class DlgTests : DtmFixture
    {
        /// <summary>
        /// Shown in the constructor so the frame's message answering has a live window.
        /// </summary>
        private readonly Form objFrameWindow = new Form();
        private readonly FrameMessages objFrame;
        /// <summary>
        /// The shared instance, so its state outlives a test; CleanUp runs at both start and end.
        /// </summary>
        private readonly IDlg D = DRAVEVIO.DTM500.Library.Dlg.GetInstance;

        public DlgTests()
        {
            // The DTM must be created successfully, or every test in the class fails in its
            // constructor.
            Assert.Equal(GeneralCodes.OK, Create(Path.Combine(strBase, "Data", "DtmHart.svd"), blnKeepDialogs: true));
            objFrameWindow.Show();
            objFrame = new FrameMessages(M, objFrameWindow);
            // Clears state left by earlier tests before the item manager is set.
            D.CleanUp();
            D.AppletItemMngRef = M;
        }

        public override void Dispose()
        {
            // The helper is cleaned first, then the frame messages and window go, then the
            // fixture's own cleanup runs.
            D.CleanUp();
            objFrame.Destroy();
            objFrameWindow.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Runs fncRun; meanwhile a timer hands each modal form of this thread to fncAnswer until it
        /// answers one. Such forms left open after 10 s are closed, so a test fails instead of hanging.
        /// </summary>
        private static T Answered<T>(Func<Form, bool> fncAnswer, Func<T> fncRun, bool blnExpectForm = true)
        {
            bool blnAnswered = false;
            // After 10 s, or 1 s when no form is expected, any modal form still open is closed.
            DateTime dtEnd = DateTime.Now.AddSeconds(blnExpectForm ? 10 : 1);
            T result;
            // System.Windows.Forms.Timer ticks on this thread's message loop, which keeps running
            // inside a modal box, so the handler can reach forms opened by fncRun.
            using (Timer objTimer = new Timer { Interval = 50 })
            {
                objTimer.Tick += delegate
                {
                    // Only visible modal forms owned by this thread are offered. ToList copies the
                    // list because closing a form changes OpenForms.
                    foreach (Form objForm in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !f.InvokeRequired).ToList())
                    {
                        // After one answer, no further form is offered to fncAnswer; later forms
                        // only get closed at the deadline.
                        if (!blnAnswered && fncAnswer(objForm))
                        {
                            blnAnswered = true;
                        }
                        else if (DateTime.Now > dtEnd)
                        {
                            // Closing ends the form's modal loop, so fncRun returns instead of
                            // hanging.
                            objForm.Close();
                        }
                    }
                };
                objTimer.Start();
                result = fncRun();
            }
            // When blnExpectForm is false and fncAnswer accepts any form, a modal form appearing
            // at all fails the test.
            Assert.Equal(blnExpectForm, blnAnswered);
            return result;
        }

        /// <summary>Clicks the button captioned strButton if the form is titled strTitle.</summary>
        private static Func<Form, bool> Click(string strTitle, string strButton, Action<Form> actFill = null)
        {
            return objForm =>
            {
                // '&' mnemonic markers are removed before comparing, so a caption "&Retry" matches
                // "Retry".
                Button objButton = Controls(objForm).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == strButton);
                // The title must match exactly. On a mismatch the form is left alone until a later
                // tick or the deadline.
                if (objForm.Text != strTitle || objButton == null) return false;
                // Fields are filled before the click, so the dialog reads the entered values.
                if (actFill != null) actFill(objForm);
                objButton.PerformClick();
                return true;
            };
        }

        private static IEnumerable<Control> Controls(Control objParent)
        {
            // Depth-first, with each parent before its children, so nested text boxes are found
            // too.
            return objParent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c)));
        }

        private string UserMessage()
        {
            string strValue = null;
            // Reads the private user-message item through the item manager; tests expect it empty
            // after a box.
            M.fncGetStringValue(Item("&&private_Fdt&&UserMessage"), ref strValue);
            return strValue;
        }

        [Fact]
        public void MessageBoxIsShownLocallyWhenPrivateDialogsAreEnabled()
        {
            // TEMP points at the fixture's folder, so the checks below look where message files
            // would be written.
            Environment.SetEnvironmentVariable("TEMP", strTemp);
            objDtm.PrivateDialogEnabled(true);
            DialogResult enmResult = Answered(Click("Question", "No"), () => D.DTGMessageBox("Go on?", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, "Question", string.Empty, 0));
            Assert.Equal(DialogResult.No, enmResult);
            // With private dialogs enabled, no message file is written to TEMP.
            Assert.Empty(Directory.GetFiles(strTemp, "DTGUserMessage*"));
            Assert.Equal(string.Empty, UserMessage());
        }

        [Fact]
        public void MessageBoxGoesThroughTheFrameWhenPrivateDialogsAreDisabled()
        {
            Environment.SetEnvironmentVariable("TEMP", strTemp);
            objDtm.PrivateDialogEnabled(false);
            // MsgBox takes buttons and icon as ints and returns an int, cast back to DialogResult.
            DialogResult enmResult = Answered(Click("Question", "Retry"), () => (DialogResult)D.MsgBox("Try again?",
                (int)MessageBoxButtons.RetryCancel, (int)MessageBoxIcon.Question, 0, 0, "Question", string.Empty, 0));
            Assert.Equal(DialogResult.Retry, enmResult);
            // message and answer files are gone, the item is cleared
            Assert.Empty(Directory.GetFiles(strTemp, "DTGUserMessage*"));
            Assert.Equal(string.Empty, UserMessage());
            // the message went to TEMP, the SVD path of the sub-dialogs stays the DTM's
            Assert.Equal("DtmHart.svd", ((ComDlg)D.ComDlg).SVDPath);
        }

        /// <summary>Collects the trace lines that hold a marker.</summary>
        private sealed class TraceLines : TraceListener
        {
            public readonly List<string> Lines = new List<string>();
            /// <summary>
            /// A fresh marker per listener, so only lines written by this test are collected.
            /// </summary>
            private readonly string strMarker = Guid.NewGuid().ToString("N");
            public string Text(string strText) { return strText + " " + strMarker; }
            /// <summary>
            /// Both Write and WriteLine go through the marker filter.
            /// </summary>
            public override void Write(string message) { WriteLine(message); }
            public override void WriteLine(string message)
            {
                // Locked because trace output can come from other threads.
                if (message.Contains(strMarker)) lock (Lines) Lines.Add(message);
            }
        }

        [Fact]
        public void ErrorsAboveTheThresholdAreDroppedAndSevereOnesGoToTheFrame()
        {
            // ABBDTM500Config.xml: threshold 5 (Informational), to the frame below 3, no box
            TraceLines objTrace = new TraceLines();
            // Trace.Listeners is process-wide, so the listener is removed in finally.
            Trace.Listeners.Add(objTrace);
            try
            {
                // Passing false with an accept-all answer fails the test if any of the three
                // messages opens a box.
                Answered(f => true, () =>
                {
                    D.DTGErrorMsg("Test", SeverityLevel.Debug, objTrace.Text("debug"));
                    D.DTGErrorMsg("Test", SeverityLevel.Informational, objTrace.Text("info"));
                    D.DTGErrorMsg("Test", SeverityLevel.Error, objTrace.Text("error"));
                    return 0;
                }, false);
            }
            finally
            {
                Trace.Listeners.Remove(objTrace);
            }
            // The Debug message is dropped; the other two come out in call order.
            Assert.Equal(2, objTrace.Lines.Count);
            Assert.Contains(Severity.Information + " [DTGDlg] DRAVEVIO DTM500 - Test : info", objTrace.Lines[0]);
            Assert.Contains(Severity.Error + " [DTGDlg] DRAVEVIO DTM500 - Test : error", objTrace.Lines[1]);
            // Only the Error message is passed on to the frame.
            Assert.Equal(new[] { objTrace.Text("error") }, objFrame.ErrorMessages);
        }

        [Fact]
        public void SevereErrorsAreShownInABoxWhenTheConfigurationAsksForIt()
        {
            string strConfig = DTM500Config.CONFIG_FILE_PATH;
            string strOriginal = File.ReadAllText(strConfig);
            string strNew = strConfig + ".new";
            // File.Replace swaps the edited copy into place in one step.
            File.WriteAllText(strNew, strOriginal.Replace("<ShowMessageBox>0<", "<ShowMessageBox>1<"));
            File.Replace(strNew, strConfig, null);
            // The original file is restored before the calls below, so the test relies on the
            // helper reading ShowMessageBox when it is constructed.
            IDlg objDlg = new DRAVEVIO.DTM500.Library.Dlg();
            File.WriteAllText(strNew, strOriginal);
            File.Replace(strNew, strConfig, null);
            objDlg.AppletItemMngRef = M;
            try
            {
                // A warning opens no box, even with ShowMessageBox enabled; the error opens one
                // titled "Error".
                Answered(f => true, () => { objDlg.DTGErrorMsg("Test", SeverityLevel.Warning, "warning"); return 0; }, false);
                Answered(Click("Error", "OK"), () => { objDlg.DTGErrorMsg("Test", SeverityLevel.Error, "failed"); return 0; });
            }
            finally
            {
                // This separate instance is cleaned on its own, since the fixture only cleans the
                // shared one.
                objDlg.CleanUp();
            }
        }

        [Fact]
        public void InputDialogsReturnWhatTheUserEntered()
        {
            // Types into the single text box before clicking the caption passed as the OK button.
            InputBoxResult objResult = Answered(Click("Rename", "Apply", f => Controls(f).OfType<TextBox>().Single().Text = "new name"),
                () => D.DTGInputDlg("Name", "Rename", "old name", false, "Apply", "Drop"));
            Assert.Equal(DialogResult.OK, objResult.ReturnCode);
            Assert.Equal("new name", objResult.Text);

            InputBoxResult objCancelled = null;
            // The ref overload with an empty title shows the default caption; Cancel is reported
            // in the result.
            Answered(Click("DRAVEVIO DTM500", "Cancel"), () => { D.DTGInputDlg(ref objCancelled, "Name", "", "old name", 10, 10, "", 0); return 0; });
            Assert.Equal(DialogResult.Cancel, objCancelled.ReturnCode);
        }

        [Fact]
        public void OemLoginIsAcceptedOnlyWithThePasswordOfTheUserName()
        {
            // The password is the decimal text of the first hash byte followed by that of the
            // second; hash bytes 0x0A and 0xFF would give "10255".
            byte[] bytHash = SHA1.Create().ComputeHash(Encoding.ASCII.GetBytes("servicemanDRAVEVIO"));
            string strPassword = bytHash[0].ToString() + bytHash[1].ToString();
            Func<string, Action<Form>> fncLogin = strPwd => f =>
            {
                // The first text box takes the user name and the second the password.
                TextBox[] objBoxes = Controls(f).OfType<TextBox>().ToArray();
                objBoxes[0].Text = "Serviceman";
                objBoxes[1].Text = strPwd;
            };
            Assert.Equal(DialogResult.OK, Answered(Click("DRAVEVIO DTM500", "OK", fncLogin(strPassword)), () => D.DTGInputDlgForOEM()));
            // An extra digit appended to the password gives No instead of OK.
            Assert.Equal(DialogResult.No, Answered(Click("DRAVEVIO DTM500", "OK", fncLogin(strPassword + "0")), () => D.DTGInputDlgForOEM()));
            Assert.Equal(DialogResult.Cancel, Answered(Click("DRAVEVIO DTM500", "Cancel"), () => D.DTGInputDlgForOEM()));
        }

        [Fact]
        public void ConfigurationQueriesAnswerFromTheConfigurationFile()
        {
            Assert.True(File.Exists(Path.Combine(D.GetInstallationRoot, "XML", "DTGCServerHART.xml")));
            // The value comes from the configuration file.
            Assert.Equal(25, D.GetPopUpMessageWaitTime);
            // a configuration without the wait time gives the default
            string strConfig = DTM500Config.CONFIG_FILE_PATH;
            string strOriginal = File.ReadAllText(strConfig);
            // The element is removed; the wait time must still read 25.
            File.WriteAllText(strConfig, strOriginal.Replace("<PopUpMessageWaitTime>25</PopUpMessageWaitTime>", ""));
            try
            {
                Assert.Equal(25, D.GetPopUpMessageWaitTime);
            }
            finally
            {
                File.WriteAllText(strConfig, strOriginal);
            }
            // big-endian double 1.5
            int[] intBytes = { 0x3F, 0xF8, 0, 0, 0, 0, 0, 0 };
            // Compared as text formatted with the helper's own culture, so the decimal separator
            // follows the OS culture.
            Assert.Equal(1.5.ToString(D.GetOSCultureInfo), D.ByteToDouble(ref intBytes));
        }
            [Fact]
        public void LaunchIEOpensNothingWithoutPrivateDialogsOrWithABadLink()
        {
            // (the opening itself needs the desktop's browser, which the test machine lacks)
            objDtm.PrivateDialogEnabled(false);
            // With private dialogs disabled the helper returns false without opening anything.
            Assert.False(D.LaunchIE("www.example.com/help"));
            objDtm.PrivateDialogEnabled(true);
            Assert.False(D.LaunchIE("www.exa mple.com"));
            // Exactly one error reached the frame over both calls.
            Assert.Single(objFrame.ErrorMessages);
        }
    }
}
