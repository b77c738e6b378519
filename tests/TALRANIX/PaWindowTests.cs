using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Xunit;

namespace Tests.TALRANIX
{
    /// <summary>
    /// The PA pressure DTM as the frame runs it for a TALRANIX window: created on the SYDENIX SVD and
    /// connected through the frame's channel to the PA device; the window in a form, initialised on the DTM.
    /// </summary>
    public abstract class PaWindowTests : DtmFixture
    {
        protected readonly List<string> lstRequests = new List<string>();
        protected readonly Form frmWindow = new Form { Size = new System.Drawing.Size(800, 700) };

        protected PaWindowTests() : this(true)
        {
        }

        /// <summary>The DTM given the device's channel, and connected unless blnConnect is false.</summary>
        protected PaWindowTests(bool blnConnect)
        {
            // the always view the SVD names is looked for among the loaded assemblies (the test run copies the library alone)
            GC.KeepAlive(typeof(global::SYDENIX.AlwaysView));
            Assert.Equal(GeneralCodes.OK, Create(Path.Combine(strBase, "DRAVEVIO DTM 266-PA.svd"), blnKeepDialogs: true));
            objDtm.ActiveXRequest += (id, view, op) => lstRequests.Add(op.Substring(op.IndexOf("::") + 2) + " " + view);
            Put("&&private&&CountryCode", 1033);
            string strDevice = Path.Combine(strTemp, "PaPressure.xml");
            File.WriteAllText(strDevice, DeviceData(File.ReadAllText(Path.Combine(strBase, "devices", "PaPressure.xml"))));
            Attach(strDevice);
            if (blnConnect)
            {
                Assert.Equal(GeneralCodes.OK, objDtm.Connect());
                Until(() => objDtm.IsConnected);
                Settled();
            }
        }

        public override void Dispose()
        {
            frmWindow.Dispose();
            base.Dispose();
        }

        /// <summary>The PA device file's text as this class's device answers it (called before the derived constructor runs).</summary>
        protected virtual string DeviceData(string strData)
        {
            return strData;
        }

        /// <summary>Waits, handling the window's messages meanwhile; a time-out names the waiting line.</summary>
        protected static void Until(Func<bool> fncDone, int intTimeout = 10000, [System.Runtime.CompilerServices.CallerLineNumber] int intLine = 0)
        {
            try
            {
                Poll.Until(() => { Application.DoEvents(); return fncDone(); }, intTimeout);
            }
            catch (Xunit.Sdk.XunitException)
            {
                throw new TimeoutException("timed out at line " + intLine);
            }
        }

        /// <summary>Waits until no sequence has run for a moment (a window's read starts its adjust, a page's write its read-back, when it ends).</summary>
        protected void Settled()
        {
            DateTime dtQuiet = DateTime.Now;
            Until(() =>
            {
                if (objDtm.IsSequenceRunning)
                {
                    dtQuiet = DateTime.Now;
                }
                return DateTime.Now - dtQuiet > TimeSpan.FromMilliseconds(300);
            });
        }

        /// <summary>Shows the window in the form and initialises it on the DTM as the frame does.</summary>
        protected T Open<T>() where T : Control, new()
        {
            T objWindow = new T();
            frmWindow.Controls.Add(objWindow);
            frmWindow.Show();
            Assert.True(((IDtmActiveXControl)objWindow).Init(Guid.NewGuid().ToString(), typeof(T).FullName, objDtm));
            Settled();
            return objWindow;
        }

        protected static TC Find<TC>(Control objWindow, string strName) where TC : Control
        {
            return (TC)objWindow.Controls.Find(strName, true).Single();
        }

        protected static IEnumerable<Control> All(Control objParent)
        {
            return objParent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        protected int UInt(string strName)
        {
            int intValue = 0;
            M.GetUIntValue(Item(strName), ref intValue);
            return intValue;
        }

        protected float Float(string strName)
        {
            float fltValue = 0;
            M.fncGetFloatValue(Item(strName), ref fltValue);
            return fltValue;
        }

        protected void Put(string strName, int intValue)
        {
            Assert.Equal(GeneralCodes.OK, M.fncPutUIntValue(Item(strName), intValue));
            Until(() => true);
        }
    }
}
