/*
 * Arguments of the always view's SequenceCompleted event, raised when a sequence started through
 * IAlwaysView.StartSequence has finished or was aborted.
 */
using System;

namespace FEX300
{
    public class SequenceEventArgs : EventArgs
    {
    }
}
