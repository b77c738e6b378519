using System;
using System.Windows.Forms;
using Jigfdt.fdt100;
using SYDENIX;
using TALRANIX;
using Telerik.WinControls.UI;
using Telerik.WinControls;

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
