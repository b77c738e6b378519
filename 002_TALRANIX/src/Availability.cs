using System;
using DTGLabel;
using DTGObserve;
using System.Windows.Forms;
using DTGCtrlItemHandler;
using DTGSVItemManager;
using Jigfdt.fdt100;
using DTGIntermediateTextBox;
using SYDENIX;
using TALRANIX;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using DTGButtonControl;
using DTGUserCurveNew;
using DTGDlg;

namespace TALRANIX
{
    /// <summary>
    /// Enum for Availability of Control
    /// </summary>
    enum Availability
    {
        /// <summary>
        /// none
        /// </summary>
        None,
        /// <summary>
        /// All
        /// </summary>
        All,
        /// <summary>
        /// Overview Configure
        /// </summary>
        Overview_Configure,
        /// <summary>
        /// Overview
        /// </summary>
        Overview,
        /// <summary>
        /// Overview Simulation
        /// </summary>
        Overview_Simulation,
        /// <summary>
        /// Configure
        /// </summary>
        Configure,
    }
}
