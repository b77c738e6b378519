/*
 * The FEX300 always view's constants: the localized captions of the Parameterize, Diagnosis,
 * Simulation and Operate menus, set by AlwaysView.SetMenusNames for the device type's screens.
 */
using System;

namespace FEX300
{
    public static class Constants
    {
        //SVD constants
        public static string MENU_OPERATE_SVD = String.Empty;
        public static string MENU_PARAM_SVD = String.Empty;
        public static string MENU_SIMULATION_SVD = String.Empty;
        public static string MENU_DIAGNOSIS_SVD = String.Empty;
    }
}
