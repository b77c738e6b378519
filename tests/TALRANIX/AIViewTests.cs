using DRAVEVIO.DTM500.Library;
using Xunit;

namespace Tests.TALRANIX
{
    /// <summary>
    /// AIView, registered with the Parameterize window's views: the AI2 output value and status set for the
    /// device (the simulation's items) are copied into their working items while the window is open.
    /// </summary>
    public class AIViewTests : PaWindowTests
    {
        [Fact]
        public void TheAI2ValueAndStatusAreMirroredWhileParameterizeIsOpen()
        {
            global::TALRANIX.Parameterize objWindow = Open<global::TALRANIX.Parameterize>();
            Until(() => objWindow.Visible && !objDtm.IsSequenceRunning);
            Assert.Equal(GeneralCodes.OK, M.fncPutFloatValue(Item("AI2__OUT__value_device"), 12.5f));
            Put("AI2__OUT__status_device", 64);
            Until(() => Float("AI2__OUT__value_temp") == 12.5f && UInt("AI2__OUT__status_temp") == 64);
        }
    }
}
