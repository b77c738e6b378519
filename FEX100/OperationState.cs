/*
 * The states of a sequence as the FEX100 always view reads them from its &&Sequence_State&& items
 * (0 ready, 1 reading, 4 adjusting). The library's OperationState (values of
 * &&private&&OperationState, listed name by name by the SVD parser) takes no aliases, so the view's
 * spelling stands in its own namespace.
 */
namespace FEX100
{
    internal enum OperationState
    {
        OP_STATE_IDLE = 0,
        OP_STATE_READ = 1,
        OP_STATE_ADJUST = 4,
    }
}
