/*
 * Exercises the chart controls: the example page's trend and butterfly against a connected
 * simulated device, then the user curve and the XY plot driven directly. The page runs in its own
 * form on a separate STA thread with its own message loop. Every access to its controls therefore
 * goes through On, which invokes on that thread, and waits go through Slowly so that the loop
 * stays idle for the page's timers. Creation, connection, item access and the temp folder come
 * from the DtmFixture base.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ChartsExample;
using DRAVEVIO.DTM500.Library;
using Syncfusion.Windows.Forms.Chart;
using Xunit;

namespace Tests.Charts
{
    /// <summary>The charts through the example function on the positioner (trend, butterfly) and the user curve and XY plot controls.</summary>
    public class ChartsTests : DtmFixture
    {
        private Form frmPage;
        private TrendAndButterfly objPage;

        public ChartsTests()
        {
            // Sets TEMP only when it is missing, using the platform temp path, so any code that
            // reads the variable finds one.
            if (Environment.GetEnvironmentVariable("TEMP") == null)
            {
                Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            }
        }

        public override void Dispose()
        {
            if (frmPage != null)
            {
                // Closing on the form's own thread ends its Application.Run and triggers
                // PrepareToRelease through FormClosed, before the base fixture tears down.
                frmPage.Invoke((MethodInvoker)frmPage.Close);
            }
            base.Dispose();
        }

        private void CreateConnected(string strSvd)
        {
            // The upload runs after connecting, so the items hold the device's values before any
            // page opens.
            Assert.Equal(GeneralCodes.OK, Create(Path.Combine(strBase, strSvd)));
            Attach("JaltavanDevice.xml");
            Connect();
            Run(objDtm.Upload);
        }

        /// <summary>Opens the example's function as the frame does, in a window with its own message loop.</summary>
        private void OpenPage()
        {
            bool blnInit = false;
            Thread objThread = new Thread(() =>
            {
                Form frm = new Form();
                TrendAndButterfly objControl = new TrendAndButterfly { Dock = DockStyle.Fill };
                frm.Controls.Add(objControl);
                // objPage is set only after Init returns, so the wait on objPage below also
                // guarantees that blnInit has been written.
                frm.Load += delegate { blnInit = objControl.Init(Guid.NewGuid().ToString(), objDtm.GetFunctions()[0].Value, objDtm); objPage = objControl; };
                frm.FormClosed += delegate { objControl.PrepareToRelease(); };
                frmPage = frm;
                Application.Run(frm);
            });
            // Windows Forms needs a single-threaded apartment, and as a background thread this one
            // cannot keep the test process alive.
            objThread.SetApartmentState(ApartmentState.STA);
            objThread.IsBackground = true;
            objThread.Start();
            Poll.Until(() => objPage != null);
            Assert.True(blnInit);
        }

        private void ClosePage()
        {
            Form frm = frmPage;
            // Cleared before closing so that Dispose does not close the same form again; objPage
            // is cleared so that the next OpenPage waits for the new page.
            frmPage = null;
            frm.Invoke((MethodInvoker)frm.Close);
            objPage = null;
        }

        /// <summary>Waits for the page's timers without calls into its loop (Mono's timers run only when it is idle).</summary>
        private static void Slowly(Func<bool> fncDone)
        {
            // Each check sleeps 250 ms first, and the wait gives up after 15000 ms.
            Poll.Until(() => { Thread.Sleep(250); return fncDone(); }, 15000);
        }

        private T On<T>(Func<T> fnc)
        {
            // Invoke blocks until fnc has run on the page's thread and returns the result as an
            // object, which the cast unwraps.
            return (T)frmPage.Invoke(fnc);
        }

        private static IEnumerable<Control> All(Control objParent)
        {
            // Walks depth first with each parent before its children; for example, a panel holding
            // a button yields the panel and then the button.
            return objParent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private T Find<T>(Control objParent, string strName = null) where T : Control
        {
            // Returns the first match in that order; First throws when there is none, which fails
            // the test.
            return All(objParent).OfType<T>().First(c => strName == null || c.Name == strName);
        }

        [Fact]
        public void TheTrendRunsTheConfiguredCurvesLogsThemAndKeepsItsSettings()
        {
            CreateConnected("ChartsExample.svd");
            OpenPage();
            ChartControl objChart = On(() => Find<ChartControl>(objPage.Trend));
            // Waits for at least two trend points before checking the last values of the first and
            // third curves.
            Slowly(() => objChart.Series[0].Points.Count >= 2);
            Assert.Equal(12.0, On(() => objChart.Series[0].Points.Last().Y));
            Assert.Equal(25.0, On(() => objChart.Series[2].Points.Last().Y));
            // A polling time of 1 s shows the last 15 s.
            Assert.Equal(15, On(() => (objChart.PrimaryXAxis.DateTimeRange.End - objChart.PrimaryXAxis.DateTimeRange.Start).TotalSeconds));

            // Unchecking the box in the second parameter view must hide curve 1.
            On(() => Find<CheckBox>(Find<ParameterView>(objPage.Trend, "trendValues2")).Checked = false);
            Assert.False(On(() => objChart.Series[1].Visible));
            On(() => Find<TextBox>(objPage.Trend, "txtPath").Text = strTemp);
            On(() => Find<CheckBox>(objPage.Trend, "chkLogToFile").Checked = true);
            // Waits for exactly one positioner CSV with at least three lines: the title, the
            // column header and one row of values.
            Slowly(() => Directory.GetFiles(strTemp, "Positioner-*.csv").Length == 1 && File.ReadAllLines(Directory.GetFiles(strTemp, "*.csv")[0]).Length >= 3);
            // The log is read as UTF-16.
            string[] arrLines = File.ReadAllLines(Directory.GetFiles(strTemp, "*.csv")[0], Encoding.Unicode);
            Assert.Equal("Trend values", arrLines[0]);
            Assert.Equal("Time;Position (PV);Temperature (TV)", arrLines[1]);
            Assert.EndsWith(";12.00 mA;25.0 ", arrLines[2]);

            // The user keeps the current settings (header bar); they come back when the page opens again.
            int intHandle;
            // Writing false to UseDefaultSettings is what keeps the path, the logging and the
            // curve selection.
            M.GetItemHandle("&&private&&UseDefaultSettings", out intHandle);
            M.fncPutBooleanValue(intHandle, false);
            ClosePage();
            OpenPage();
            Assert.False(On(() => Find<CheckBox>(Find<ParameterView>(objPage.Trend, "trendValues2")).Checked));
            Assert.Equal(strTemp, On(() => Find<TextBox>(objPage.Trend, "txtPath").Text));
            Assert.True(On(() => Find<CheckBox>(objPage.Trend, "chkLogToFile").Checked));
        }

        [Fact]
        public void AFullTrendCurveDropsItsOldestPoints()
        {
            CreateConnected("ChartsExample.svd");
            OpenPage();
            ChartControl objChart = On(() => Find<ChartControl>(objPage.Trend));
            List<ChartPoint> lstPoints = objChart.Series[0].Points;
            // A curve holds 40000 points; the tick that adds the last drops the oldest 4000.
            DateTime dtStart = DateTime.Now.AddDays(-1);
            // Each Y equals its point index, so after the drop the first Y shows how many points
            // were removed; one point short of full, the next tick fills the curve.
            On(() => { lstPoints.Clear(); for (int i = 0; i < 39999; i++) lstPoints.Add(new ChartPoint(dtStart.AddSeconds(i).ToOADate(), i)); return 0; });
            // A count below 39999 means the drop has happened.
            Slowly(() => lstPoints.Count < 39999);
            Assert.Equal(new double[] { 4000, 4001, 4002 }, On(() => lstPoints.Take(3).Select(p => p.Y).ToArray()));

            // The fast trend (values with the device's time stamps) holds 160000 and drops the oldest 40000.
            object objHelper = typeof(DTGTrend).GetField("objChartHelper", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objPage.Trend);
            // The clean-up is private, so the helper field and the method are reached through
            // reflection and called on the page's thread with argument 0, right after filling.
            MethodInfo fncCleanUp = objHelper.GetType().GetMethod("CleanUpFastTrendPoints", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.Equal(new double[] { 40000, 40001, 40002 }, On(() =>
            {
                lstPoints.Clear();
                for (int i = 0; i < 160000; i++) lstPoints.Add(new ChartPoint(dtStart.AddSeconds(i).ToOADate(), i));
                fncCleanUp.Invoke(objHelper, new object[] { 0 });
                return lstPoints.Take(3).Select(p => p.Y).ToArray();
            }));
        }

        [Fact]
        public void TheButterflyShowsItsFourValuesAndFollowsAChange()
        {
            CreateConnected("ChartsExample.svd");
            OpenPage();
            DTGButterFly objButterfly = objPage.Butterfly;
            // Read on the page's thread, in the order left up, right up, left archive, right
            // archive.
            Assert.Equal(new double[] { 25, 30, 100, 120 }, On(() => new[] { objButterfly.LeftUpValue, objButterfly.RightUpValue, objButterfly.LeftArchiveValue, objButterfly.RightArchiveValue }));
            int intHandle;
            M.GetItemHandle("KP_UP", out intHandle);
            M.fncPutValueAsString(intHandle, "50");
            // A write to KP_UP must reach the butterfly's left up value.
            Poll.Until(() => On(() => objButterfly.LeftUpValue) == 50);
        }

        [Fact]
        public void TheUserCurveShowsWritesAndReadsItsPointItemsAndEnablesItsCommandsWhenConnected()
        {
            // The positioner's description without its always view, which this test does not need.
            string strSvd = Path.Combine(strTemp, "Positioner.svd");
            // Every line that contains the StartAlwaysView element is dropped, so a one-line
            // element is removed whole.
            File.WriteAllLines(strSvd, File.ReadAllLines(Path.Combine(strBase, "Positioner.svd")).Where(l => !l.Contains("<StartAlwaysView>")));
            Assert.Equal(GeneralCodes.OK, Create(strSvd, blnKeepDialogs: true));
            // Sets three points, the X of point 1 to 40, and fixed curve 240, which the equation
            // below defines.
            M.fncPutValueAsString(Item("Linearizationpoint_Count"), "3");
            M.fncPutValueAsString(Item("Linearizationpoint_login_01"), "40");
            M.fncPutValueAsString(Item("Kennlinie"), "240");
            DTGUserCurveNew objCurve = new DTGUserCurveNew { ObjectNameX = "Linearizationpoint_login", ObjectNameY = "Linearizationpoint_logout", ObjectNamePointCount = "Linearizationpoint_Count", ObjectNameFixedCurves = "Kennlinie" };
            lstOwned.Add(objCurve);
            objCurve.Equation.AddEquation(240);
            // Running from 0 to 100 in steps of 5 gives 21 points; at x = 100 the value is
            // 100^(3/2)/10 = 1000/10 = 100, the last Y checked below.
            objCurve.Equation.AddEquationPart(240, "(x^(3/2))/10", 0, 100, 5);
            // Registering binds the control to the items named by the prefixes above, with the
            // two-digit suffix as the point index.
            Assert.Equal(GeneralCodes.OK, objCurve.Register(M, null));

            DataGridView dgvPoints = Find<DataGridView>(objCurve);
            Assert.Equal(3, dgvPoints.Rows.Count);
            Assert.Equal(40f, objCurve.GetXPoint(1));
            List<ChartPoint> lstFixed = Find<ChartControl>(objCurve).Series[0].Points;
            Assert.Equal(21, lstFixed.Count);
            Assert.Equal(100, lstFixed.Last().Y, 6);

            // Editing row 2, column 1 of the grid writes the Y item with index 02.
            dgvPoints.Rows[2].Cells[1].Value = "55.5";
            string strValue = null;
            M.fncGetAsString(Item("Linearizationpoint_logout_02"), ref strValue, false);
            // Parsed with the invariant culture, so the check does not depend on the machine's
            // decimal separator.
            Assert.Equal(55.5, double.Parse(strValue, System.Globalization.CultureInfo.InvariantCulture));

            Assert.False(objCurve.ReadCommandEnabled);
            // Setting the private Connect item to connected is enough to enable the read and write
            // commands.
            M.PutUIntValue(Item("&&private&&Connect"), (int)ConnectState.CONNECT_STATE_CONNECTED, false);
            Assert.True(objCurve.ReadCommandEnabled && objCurve.WriteCommandEnabled);
            bool blnRead = false;
            objCurve.ReadUserCurve += delegate { blnRead = true; };
            // The ReadCurve button is looked up across every tool strip, and clicking it must
            // raise ReadUserCurve.
            All(objCurve).OfType<ToolStrip>().Select(t => t.Items["ReadCurve"]).First(i => i != null).PerformClick();
            Assert.True(blnRead);
            // A later item write must reach the control, so point 0 now reads 2.5.
            M.fncPutValueAsString(Item("Linearizationpoint_login_00"), "2.5");
            Assert.Equal(2.5f, objCurve.GetXPoint(0));
            Assert.Equal(GeneralCodes.OK, objCurve.UnRegister());
        }

        [Fact]
        public void TheXYPlotDrawsTheSquareRootCurveOnItsAxes()
        {
            DTGXYPlot objPlot = new DTGXYPlot();
            lstOwned.Add(objPlot);
            objPlot.Reset();
            // Both axes run from 0 to 100, with 10 as the third argument.
            int intX = objPlot.AddXAxis("X", 0, 100, 10, Color.Blue, true, Color.Black);
            int intY = objPlot.AddYAxis("Y", 0, 100, 10, Color.Blue, true, Color.Black);
            int intCurve = objPlot.AddCurve("Square root", intX, intY, Color.Blue);
            for (int m = 0; m <= 100; m += 25)
            {
                // y = 10·√m gives (0,0), (25,50), (50,≈70.7), (75,≈86.6) and (100,100), all within
                // the axes.
                objPlot.DrawCurve(intCurve, m, (float)(10 * Math.Sqrt(m)));
            }
            Assert.Equal(new[] { new PointF(0, 0), new PointF(25, 50), new PointF(50, (float)(10 * Math.Sqrt(50))), new PointF(75, (float)(10 * Math.Sqrt(75))), new PointF(100, 100) }, objPlot.CurvePoints(intCurve));
            objPlot.Reset();
            // After Reset the next curve gets index 0 again, and a new curve starts with no
            // points.
            Assert.Equal(0, intCurve = objPlot.AddCurve("Square root", objPlot.AddXAxis("X", 0, 1, 1, Color.Blue, true, Color.Black), objPlot.AddYAxis("Y", 0, 1, 1, Color.Blue, true, Color.Black), Color.Blue));
            Assert.Empty(objPlot.CurvePoints(intCurve));
        }
    }
}
