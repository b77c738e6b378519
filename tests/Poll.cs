using System;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>Waits for what the device's and the servers' threads do; fails the test after the time-out.</summary>
    internal static class Poll
    {
        internal static void Until(Func<bool> fncDone, int intTimeout = 5000)
        {
            DateTime dtEnd = DateTime.Now.AddMilliseconds(intTimeout);
            while (!fncDone())
            {
                Assert.True(DateTime.Now < dtEnd, "timed out");
                Thread.Sleep(10);
            }
        }
    }
}
