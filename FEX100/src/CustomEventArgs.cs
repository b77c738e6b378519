/*
 * Event arguments carrying one integer, used as the payload of the IAlwaysView events.
 */
using System;

namespace FEX100
{
    public class CustomEventArgs : EventArgs
    {
        private int intValue;

        public int GetValue
        {
            get { return intValue; }
            set { intValue = value; }
        }
        public CustomEventArgs(int value)
        {
            this.intValue = value;
        }
    }
}
