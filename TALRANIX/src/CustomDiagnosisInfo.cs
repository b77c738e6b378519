/*
 * Event arguments pairing a Telerik tree node with an integer, both set once by the constructor
 * and readable only through getters.
 */
using Telerik.WinControls.UI;
using System;


namespace TALRANIX
{
    sealed class CustomDiagnosisInfo : EventArgs
    {
        private RadTreeNode objRadTreeNode;
        private int intValue;

        internal RadTreeNode RadTreeNodeInfo
        {
            get
            {
                return objRadTreeNode;
            }
        }

        internal int Value
        {
            get
            {
                return intValue;
            }
        }

        /// <summary>
        /// Stores both arguments as given, without null or range checks.
        /// </summary>
        internal CustomDiagnosisInfo(RadTreeNode RadTreeNode, int value)
        {
            intValue = value;
            objRadTreeNode = RadTreeNode;
        }
    }
}
