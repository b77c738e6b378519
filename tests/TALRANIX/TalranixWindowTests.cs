/*
 * Opens the WriteProtection and PNO_ID_Settings windows and checks how their library controls
 * behave. The controls read device values and write changed ones, handle invalid data, and follow
 * the connection, user level, FDT lock and country code. Values are put into items with Put and
 * checked on the device by slot and index, and Word decodes two big-endian bytes. Answered runs an
 * action while a Windows Forms timer answers a modal dialog the action opens, so the dialog does
 * not block the test. The last test builds its own item-bound text field and handler on a window
 * to check the edit, discard and commit rules.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FrameStandIn;
using Jigfdt.Fdt100;
using Xunit;

namespace Tests.TALRANIX
{
    /// <summary>
    /// The PA pressure DTM's windows (WriteProtection, PNO_ID_Settings) opened as the frame opens them:
    /// the DTM on the SYDENIX SVD, connected through the frame's channel to the PA device, the window
    /// in a form, initialised on the DTM; the library controls through those windows.
    /// </summary>
    public class TalranixWindowTests : PaWindowTests
    {
        private static void Press(Control objParent, string strText)
        {
            // Finds the button by its visible text. Single throws if none, or more than one,
            // matches.
            All(objParent).OfType<Button>().Single(b => b.Visible && b.Text == strText).PerformClick();
        }

        /// <summary>Runs fncRun; meanwhile answers the first modal form titled strTitle with the button strButton.</summary>
        private static void Answered(string strTitle, string strButton, Action actRun)
        {
            bool blnAnswered = false;
            // After ten seconds the timer closes any modal form still open, so actRun can return
            // even when the expected dialog never appears.
            DateTime dtEnd = DateTime.Now.AddSeconds(10);
            // A Windows Forms timer ticks on the UI thread, so the message loop of the modal
            // dialog opened by actRun still runs these ticks.
            using (Timer objTimer = new Timer { Interval = 50 })
            {
                objTimer.Tick += delegate
                {
                    // ToList takes a snapshot, because clicking or closing a form changes
                    // Application.OpenForms during the loop.
                    foreach (Form objForm in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        if (!blnAnswered && objForm.Text == strTitle)
                        {
                            blnAnswered = true;
                            // Removes the mnemonic ampersand, so a button shown as "&Yes" matches
                            // "Yes".
                            All(objForm).OfType<Button>().First(b => b.Text.Replace("&", "") == strButton).PerformClick();
                        }
                        else if (DateTime.Now > dtEnd)
                        {
                            objForm.Close();
                        }
                    }
                };
                objTimer.Start();
                actRun();
            }
            // Fails the test when no dialog with that title was answered before actRun returned.
            Assert.True(blnAnswered);
        }

        private static int Word(byte[] bytData)
        {
            // The first byte is the high one: {1, 2} gives 258.
            return (bytData[0] << 8) | bytData[1];
        }

        // ---- jobs ----

        [Fact]
        public void WriteProtectionReadsTheLockAndWritesTheChangedOne()
        {
            Control objWindow = Open<global::TALRANIX.WriteProtection>();
            DTGLblCmbUnit cboLock = Find<DTGLblCmbUnit>(objWindow, "cboWriteLock");
            // Waits for the read from the device to arrive. The value 2457 is then shown as
            // Unlocked.
            Until(() => cboLock.ComboValue == 2457);
            Assert.Equal("Unlocked", cboLock.Text);
            Assert.Equal("Write protection", cboLock.Controls.OfType<Label>().First().Text);
            cboLock.SelectedIndex = 0;
            // Selecting another entry marks the control Modified. After Apply has written it, the
            // control reports Unchanged.
            Assert.Equal(DataState.Modified, cboLock.ControlDataChanged());
            Press(objWindow, "Apply");
            // Polls slot 0, index 18 until the written value 0 has arrived.
            Until(() => Word(objChannel.Device.Read(0, 18)) == 0);
            Assert.Equal(DataState.Unchanged, cboLock.ControlDataChanged());
        }

        [Fact]
        public void TheWriteProtectionListHasRoomForTheTextOfItsEntries()
        {
            Control objWindow = Open<global::TALRANIX.WriteProtection>();
            ComboBox cboList = Find<DTGLblCmbUnit>(objWindow, "cboWriteLock").Controls.OfType<ComboBox>().Single();
            Until(() => cboList.Items.Count > 0);
            Assert.True(cboList.ItemHeight >= TextRenderer.MeasureText(cboList.Items[0].ToString(), cboList.Font).Height);
        }

        [Fact]
        public void AnInvalidLockAsksToDiscardAndOkThenClosesTheWindow()
        {
            Control objWindow = Open<global::TALRANIX.WriteProtection>();
            DTGLblCmbUnit cboLock = Find<DTGLblCmbUnit>(objWindow, "cboWriteLock");
            Until(() => cboLock.ComboValue == 2457);
            // Putting 1 into the item makes the bound control report Invalid, so OK asks before
            // closing.
            Put("PB__WRITE_LOCKING", 1);
            Assert.Equal(DataState.Invalid, cboLock.ControlDataChanged());
            // Yes discards the invalid value and closes the window through the frame. The device
            // keeps 2457.
            Answered("Invalid data", "Yes", () => Press(objWindow, "OK"));
            Until(() => lstRequests.Any(r => r.StartsWith("CloseActiveXControlRequest")));
            Assert.Equal(2457, Word(objChannel.Device.Read(0, 18)));
        }

        [Fact]
        public void AnInvalidLockAnsweredNoKeepsTheWindowOpen()
        {
            Control objWindow = Open<global::TALRANIX.WriteProtection>();
            Until(() => Find<DTGLblCmbUnit>(objWindow, "cboWriteLock").ComboValue == 2457);
            Put("PB__WRITE_LOCKING", 1);
            // No keeps the window. Settled lets pending work finish before the test checks that no
            // close request was sent.
            Answered("Invalid data", "No", () => Press(objWindow, "OK"));
            Settled();
            Assert.DoesNotContain(lstRequests, r => r.StartsWith("CloseActiveXControlRequest"));
        }

        [Fact]
        public void PnoIdSettingsWritesTheChangedIdentNumberSelector()
        {
            Control objWindow = Open<global::TALRANIX.PNO_ID_Settings>();
            DTGLblCmbUnit cboSelector = Find<DTGLblCmbUnit>(objWindow, "cboIdentNumberSelector");
            Until(() => cboSelector.ComboValue == 1);
            Assert.Equal("Manufacturer specific", cboSelector.Text);
            // Selecting entry 3 writes 127 to slot 0, index 24.
            cboSelector.SelectedIndex = 3;
            Press(objWindow, "Apply");
            Until(() => Word(objChannel.Device.Read(0, 24)) == 127);
        }

        [Fact]
        public void TheStatusBarShowsTheConnectionAndCancelsTheRunningSequence()
        {
            Control objWindow = Open<global::TALRANIX.PNO_ID_Settings>();
            DTGStatusBar objStatusBar = Find<DTGStatusBar>(objWindow, "dtgStatusBar1");
            Until(() => objStatusBar.ConnectionState == ConnectionState.Connected);
            // A user level of 3 appears as Maintenance in the status strip's third item.
            Put("&&private&&UserLevel", 3);
            Assert.Equal("Maintenance", All(objStatusBar).OfType<StatusStrip>().Single().Items.Cast<ToolStripItem>().ElementAt(2).Text);
            // Starts a download sequence through the manager callback so the status bar has
            // progress to show and a sequence to cancel.
            Assert.True(((IFDTManagerCallback)objDtm).NormalSequenceRequest("", "download"));
            Until(() => objStatusBar.ProgressBarValue > 0);
            objStatusBar.CancelSequence();
            Until(() => !objDtm.IsSequenceRunning);
            // A cancelled sequence must stop before its progress reaches 100.
            Assert.NotEqual(100, objStatusBar.ProgressBarValue);
            objDtm.Disconnect();
            // After disconnecting, the status bar leaves Connected and the whole window is
            // disabled.
            Until(() => objStatusBar.ConnectionState != ConnectionState.Connected && !objWindow.Enabled);
        }

        [Fact]
        public void TheHeaderBarPrintsAsksForAboutAndTheFdtLockLeavesOnlyClose()
        {
            Control objWindow = Open<global::TALRANIX.PNO_ID_Settings>();
            DTGHeaderBar objHeaderBar = Find<DTGHeaderBar>(objWindow, "dtgHeaderBar1");
            objHeaderBar.PrintToolStripMenuItem.PerformClick();
            PrintPreviewDialog objPreview = Application.OpenForms.OfType<PrintPreviewDialog>().Single();
            // The printed lines pair each item name with its value, here the unlocked enumeration
            // entry.
            Assert.Contains(((DTMPrintDocument)objPreview.Document).Lines, l => l.StartsWith("PB__WRITE_LOCKING") && l.EndsWith("ENM_WRITE_UNLOCKED"));
            objPreview.Close();
            objHeaderBar.AboutToolStripMenuItem.PerformClick();
            // About is opened through the frame, so it shows up as the first recorded request.
            Until(() => lstRequests.Count > 0);
            Assert.Equal("OpenActiveXControlRequest DRAVEVIO.DTM500.Library.DTGAbout", lstRequests[0]);
            // Help opens a modal form titled Help, which must be answered with OK.
            Answered("Help", "OK", () => objHeaderBar.HelpDTMToolStripMenuItem.PerformClick());
            // Setting the FDT lock hides OK, but Close must still send a close request.
            Assert.Equal(GeneralCodes.OK, M.fncPutBooleanValue(Item("&&private_Fdt&&Locked"), true));
            Until(() => !All(objWindow).OfType<Button>().Any(b => b.Visible && b.Text == "OK"));
            // Cleared so that the first request after this point is the one Close sends.
            lstRequests.Clear();
            Press(objWindow, "Close");
            Until(() => lstRequests.Count > 0);
            Assert.StartsWith("CloseActiveXControlRequest", lstRequests[0]);
        }

        [Fact]
        public void ACountryCodeChangeReloadsTheWindowsTexts()
        {
            Control objWindow = Open<global::TALRANIX.WriteProtection>();
            DTGLblCmbUnit cboLock = Find<DTGLblCmbUnit>(objWindow, "cboWriteLock");
            Until(() => cboLock.ComboValue == 2457);
            Put("&&private&&CountryCode", 1031);
            // After the country code change, the entry, the label and the Cancel button must all
            // read in German.
            Until(() => cboLock.Text == "Freigegeben");
            Assert.Equal("Schreibschutz", cboLock.Controls.OfType<Label>().First().Text);
            Assert.Single(All(objWindow).OfType<Button>(), b => b.Text == "Abbrechen");
        }

        // ---- rules of the item-bound controls ----

        [Fact]
        public void AnEditGoesIntoTheItemWhenTheFieldIsLeftADiscardPutsTheItemBackAndOutOfRangeIsInvalid()
        {
            Control objWindow = Open<global::TALRANIX.WriteProtection>();
            // The limits 0 to 500 make 600 invalid and 250.5 valid.
            DTGLabelTextUnit txtValue = new DTGLabelTextUnit { ObjectNameText = "PT__SCALE_IN_100", SetPrecision = 1, MinLimt = "0", MaxLimt = "500" };
            DTGCtrlItemHandler objHandler = new DTGCtrlItemHandler();
            Panel pnlPage = new Panel();
            pnlPage.Controls.Add(txtValue);
            pnlPage.Controls.Add(objHandler);
            objWindow.Controls.Add(pnlPage);
            // Registering binds the new text field to its item on the window.
            Assert.Equal(GeneralCodes.OK, objHandler.Register(M, (IResource)objWindow));
            TextBox txtBox = txtValue.Controls.OfType<TextBox>().Single();
            // Taking focus away to this combo box is what counts as leaving the field.
            Control cboOther = Find<DTGLblCmbUnit>(objWindow, "cboWriteLock").Controls.OfType<ComboBox>().Single();
            string strShown = txtValue.Text;
            float fltBefore = Float("PT__SCALE_IN_100");
            Assert.True(txtBox.Focus());
            // 600 is above MaxLimt, so the handler reports Invalid and the item keeps its old
            // value.
            txtBox.Text = "600";
            Assert.Equal(DataState.Invalid, objHandler.ControlDataModifiedStatus());
            // leaving the field: an invalid edit stays held, a valid one goes into the item
            Assert.True(cboOther.Focus());
            Assert.Equal(fltBefore, Float("PT__SCALE_IN_100"));
            Assert.True(txtBox.Focus());
            // Formatted with the current culture, as the field expects.
            txtBox.Text = (250.5).ToString(System.Globalization.CultureInfo.CurrentCulture);
            Assert.True(cboOther.Focus());
            Assert.Equal(250.5f, Float("PT__SCALE_IN_100"));
            Assert.Equal(DataState.Modified, objHandler.ControlDataModifiedStatus());
            // Discard puts back the item value, the shown text and the Unchanged state.
            objHandler.DiscardDataChanges();
            Assert.Equal(fltBefore, Float("PT__SCALE_IN_100"));
            Assert.Equal(strShown, txtValue.Text);
            Assert.Equal(DataState.Unchanged, objHandler.ControlDataModifiedStatus());
            // an edit still in the field is written by the commit
            txtValue.Text = (250.5).ToString(System.Globalization.CultureInfo.CurrentCulture);
            objHandler.CommitDataChanges();
            Assert.Equal(DataState.Unchanged, objHandler.ControlDataModifiedStatus());
            Assert.Equal(250.5f, Float("PT__SCALE_IN_100"));
            // Unregisters the handler from the item once the test is done.
            objHandler.UnRegister();
        }
    }
}
