using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using DRAVEVIO.DTM500.Library;
using FrameStandIn;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A DTM as the frame runs it, for the test classes: created for a device type's SVD on the frame's
    /// instance-data store (FrameInstanceData) in a folder of the test's own, given the frame's channel
    /// (FrameChannel) to a device data file and connected. What the test owns is disposed in reverse.
    /// </summary>
    public abstract class DtmFixture : IDisposable
    {
        protected static readonly string strBase = AppDomain.CurrentDomain.BaseDirectory;
        protected readonly string strTemp;
        protected readonly List<IDisposable> lstOwned = new List<IDisposable>();
        protected ClsTkDispatcher objDtm;
        protected FrameChannel objChannel;
        protected IAppletItemManager M;

        protected DtmFixture()
        {
            strTemp = Path.Combine(Path.GetTempPath(), GetType().Name + "-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strTemp);
        }

        public virtual void Dispose()
        {
            lstOwned.Reverse();
            lstOwned.ForEach(o => o.Dispose());
            Directory.Delete(strTemp, true);
        }

        /// <summary>
        /// Creates the DTM as the frame does; returns Initialize's result. The frame answers the DTM's
        /// messages, so an initialised DTM's own dialogs are turned off, unless blnKeepDialogs.
        /// </summary>
        protected GeneralCodes Create(string strSvd, string strStoreName = "store.dat", bool blnKeepDialogs = false)
        {
            objDtm = new ClsTkDispatcher(strSvd);
            lstOwned.Add(objDtm);
            GeneralCodes enmResult = objDtm.Initialize(new FrameInstanceData(Path.Combine(strTemp, strStoreName)));
            M = ((IFDTManagerCallback)objDtm).FetchAppletItemmanager();
            if (enmResult == GeneralCodes.OK && !blnKeepDialogs)
            {
                objDtm.PrivateDialogEnabled(false);
            }
            return enmResult;
        }

        /// <summary>Gives the DTM the frame's channel to the device of the data file (in devices/, or a full path).</summary>
        protected void Attach(string strDeviceFile)
        {
            objChannel = new FrameChannel(Path.Combine(strBase, "devices", strDeviceFile));
            lstOwned.Insert(0, objChannel);
            Device objDevice = objChannel.Device;
            Assert.Equal(GeneralCodes.OK, objDtm.SetCommunication(objChannel, objDevice.Tag, objDevice.Protocol == Device.HART ? objDevice.PollAddress : objDevice.BusAddress));
        }

        /// <summary>Connects the DTM and waits until it and its always view (ViewConnected) are connected.</summary>
        protected void Connect()
        {
            Assert.Equal(GeneralCodes.OK, objDtm.Connect());
            Poll.Until(() => objDtm.IsConnected && ViewConnected());
        }

        /// <summary>Whether the test's always view has followed the connect; none to wait for here.</summary>
        protected virtual bool ViewConnected()
        {
            return true;
        }

        /// <summary>Starts a sequence of the frame's (upload, download) and waits until it has run.</summary>
        protected void Run(Func<GeneralCodes> fncStart)
        {
            Assert.Equal(GeneralCodes.OK, fncStart());
            Thread.Sleep(50);
            Poll.Until(() => !objDtm.IsSequenceRunning, 10000);
        }

        protected int Item(string strName)
        {
            int intHandle;
            Assert.Equal(GeneralCodes.OK, M.GetItemHandle(strName, out intHandle));
            return intHandle;
        }

        protected string Value(string strName)
        {
            string strValue = null;
            M.fncGetAsString(Item(strName), ref strValue, false);
            return strValue.Trim('\0');
        }

        protected void Put(string strName, string strValue)
        {
            Assert.Equal(GeneralCodes.OK, M.fncPutValueAsString(Item(strName), strValue));
        }
    }
}
