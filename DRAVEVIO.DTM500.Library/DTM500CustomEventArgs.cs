/*
 * Event arguments that wrap a single integer, which can be changed after construction.
 */
using System;

public class DTM500CustomEventArgs : EventArgs
{
    int returnValue;
    public DTM500CustomEventArgs(int value)
    {
        returnValue = value;
    }

    public int Value
    {
        get { return returnValue; }
        // Handlers can overwrite the value that was passed in, and the raiser can read it back
        // afterwards.
        set { returnValue = value; }
    }
}
