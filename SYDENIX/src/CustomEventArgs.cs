/*
 * Event data that carries an integer value or a sequence name; each constructor fills at most one,
 * leaving the other at its default (0 or null), and both properties stay writable after
 * construction.
 */
using System;

namespace SYDENIX
{
    public class CustomEventArgs : EventArgs
    {
        #region Private Variable
        private string strSequenceName;
        private int intValue;
        #endregion

        #region Public Member
        public int GetValue
        {
            get { return intValue; }
            set { intValue = value; }
        }
        public string SequenceName
        {
            set { strSequenceName = value; }
            get { return strSequenceName; }
        }
        #endregion

        #region "Constructors"
        public CustomEventArgs(int value)
        {
            intValue = value;
        }
        /// <summary>
        /// Leaves GetValue at 0, so handlers cannot tell this apart from an explicit zero value.
        /// </summary>
        public CustomEventArgs(string seqName)
        {
            strSequenceName = seqName;
        }
        public CustomEventArgs()
        {
        }
        #endregion
      
    }
}
