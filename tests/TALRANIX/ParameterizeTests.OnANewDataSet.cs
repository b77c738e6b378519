/*
 * Runs the Parameterize window on a data set that has never been connected. The base constructor
 * is told not to connect, and the field initialiser prepares the message handling before that
 * constructor creates the DTM. FrameAnswers answers every prompt with "No". The tests check that
 * Apply stores an edit and marks the data set modified without any prompt or close, and that an
 * invalid entry is reported while the window stays open.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace Tests.TALRANIX
{
    public partial class ParameterizeTests
    {
        /// <summary>The window on a new data set, before any Connect; the frame answers the DTM's messages.</summary>
        public class OnANewDataSet : PaWindowTests
        {
            /// <summary>
            /// C# field initialisers run before the base constructor, so this happens before the
            /// base creates the DTM.
            /// </summary>
            private readonly bool blnFrameProcess = StartAsAFrameProcess();
            private readonly FrameAnswers objAnswers;
            private readonly Control objWindow;

            public OnANewDataSet() : base(false)
            {
                objDtm.PrivateDialogEnabled(false);
                objAnswers = new FrameAnswers(M) { Answer = "No" };
                objWindow = Open<global::TALRANIX.Parameterize>();
            }

            /// <summary>The DTM's message files go to TEMP; Dlg answers for the DTM created next (set before the base creates it).</summary>
            internal static bool StartAsAFrameProcess()
            {
                // TEMP is replaced with the system temporary path when it is unset or does not
                // name an existing directory.
                if (!Directory.Exists(Environment.GetEnvironmentVariable("TEMP") ?? string.Empty))
                {
                    Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
                }
                DRAVEVIO.DTM500.Library.Dlg.GetInstance.CleanUp();
                // Returns true only so that the call can initialise a field.
                return true;
            }

            private DTGLabelTextUnit Damping()
            {
                Click(objWindow, "Differential pressure", "Output");
                return Find<DTGLabelTextUnit>(Page(objWindow), "txtDamping");
            }

            private bool CloseRequested()
            {
                return lstRequests.Any(r => r.StartsWith("CloseActiveXControlRequest", StringComparison.Ordinal));
            }

            [Fact]
            public void TheDataSetIsNotModifiedUntilApplyStoresTheEditAndTheWindowStays()
            {
                ToolStripItem lblDataSet = All(Find<DTGStatusBar>(objWindow, "dtgStatusBar1")).OfType<StatusStrip>().Single().Items[4];
                DTGLabelTextUnit txtDamping = Damping();
                // Pumps messages once before the label is read.
                Until(() => true);
                Assert.Equal("Not modified", lblDataSet.Text);
                txtDamping.Text = 3.ToString(System.Globalization.CultureInfo.CurrentCulture);
                PressWindowButton(objWindow, "Apply");
                Until(() => lblDataSet.Text == "Modified");
                Settled();
                Assert.Equal(3f, Float("AI1__PV_FTIME"));
                Assert.False(CloseRequested() || objWindow.IsDisposed);
                Assert.Empty(objAnswers.Prompts);
            }

            [Fact]
            public void AWrongValueIsAskedAboutAndNoKeepsTheWindow()
            {
                // "x" is not a number, so Apply has to report invalid values.
                Damping().Text = "x";
                PressWindowButton(objWindow, "Apply");
                // Exactly one prompt is expected, and it is answered "No".
                Until(() => objAnswers.Prompts.Count == 1);
                Assert.StartsWith("Some values are invalid", objAnswers.Prompts[0]);
                Settled();
                Assert.False(CloseRequested() || objWindow.IsDisposed);
            }
        }
    }
}
