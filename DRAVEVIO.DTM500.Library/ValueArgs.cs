/*
 * Carries one string as event data, set at construction and exposed read-only through Value.
 */
using System;
namespace DRAVEVIO.DTM500.Library
{
    public class ValueArgs : EventArgs
    {
        /// <summary>
        /// Assigned only in the constructor, so it never changes afterward.
        /// </summary>
        private string strValue;
        public ValueArgs(string value)
        {
            strValue = value;
        }
        public String Value
        {
            get
            {
                return strValue;
            }
        }
    }
}
