/*
 * Carries event data: either an int, or a string plus an optional second string stored in GUI.
 * Each constructor fills only its own fields, so the rest keep their defaults (0 for the int, null
 * for the strings).
 */
using System;

namespace HART264
{
    public class CustomEventArgs : EventArgs
    {
        private int intValue;
        private string strObject;
        private string strGUI;
        
        public string GUI
        {
            get
            {
                return strGUI;
            }
            set
            {
                strGUI = value;
            }
        }

        public string Object
        {
            get
            {
                return strObject;
            }
            set
            {
                strObject = value;
            }
        }

        /// <summary>
        /// Despite its name, this is a read-write property for the int, not a method.
        /// </summary>
        public int GetValue
        {
            get
            {
                return intValue;
            }
            set
            {
                intValue = value;
            }
        }

        public CustomEventArgs(int value)
        {
            intValue = value;
        }

        public CustomEventArgs(string value)
        {
            strObject = value;
        }

        public CustomEventArgs(string value,string sGUI)
        {
            strObject = value;
            strGUI = sGUI;
        }
    }
}
