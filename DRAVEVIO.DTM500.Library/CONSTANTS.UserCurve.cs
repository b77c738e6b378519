/*
 * Adds the user-curve constants to the same partial CONSTANTS class, so every name here must
 * differ from the names in the class's other parts. SPACE here and CONST_SPACE elsewhere are
 * separate members with the same value. The constants cover toolbar image names, toolbar button
 * ids, CSV text pieces, control size, equation operator symbols with integer codes and priorities,
 * handle numbers, font sizes, a print line count and resource keys. In this document the equation
 * code reads only SPACE from this part.
 */
using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// All constant values occuring in the program are defined here
    /// </summary>
    static partial class CONSTANTS
    {
        #region "Constants for Toolbar Images"

        /// <summary>
        /// Image names pair up as enabled and disabled forms, such as IMG_TODEVICE with
        /// IMG_TODEVICE_DISABLE and IMG_FROMFILE with IMG_DISABLEFROMFILE. The word DISABLE sits in
        /// different places in different pairs, so a disabled name cannot be built from its enabled
        /// one by adding a fixed suffix. The first two values contain spaces and must be kept
        /// exactly as written.
        /// </summary>
        internal const string IMG_TODEVICE = "store values to device";
        internal const string IMG_FROMDEVICE = "load values from device";
        internal const string IMG_FROMFILE = "LoadFromCSV";
        internal const string IMG_TOFILE = "SaveToCSV";

        internal const string IMG_RESET = "UserCurve_Reset";

        internal const string IMG_PRINT = "PrintHS";

        internal const string IMG_FROMDEVICE_DISABLE = "ReadDisable";
        internal const string IMG_TODEVICE_DISABLE = "WriteDisable";
        internal const string IMG_DISABLEFROMFILE = "DisableLoadFromCSV";
        internal const string IMG_DISABLETOFILE = "DisableSaveToCSV";

        internal const string IMG_DISABLERESET = "DisableReset";

        internal const string IMG_DISABLEPRINT = "DisablePrint";

        #endregion

        /// <summary>
        /// String is initialized to "0.00"
        /// </summary>
        internal const string INIT_VALUE = "0.00";

        /// <summary>
        /// Double Quote
        /// </summary>
        internal const string DOUBLE_QUOTES = "\"";

        /// <summary>
        /// Semicolon
        /// </summary>
        internal const string SEPARATOR = ";";

        /// <summary>
        /// Control width
        /// </summary>
        internal const int CTRL_WIDTH = 575;

        /// <summary>
        /// Control Height
        /// </summary>
        internal const int CTRL_HEIGHT = 390;

        /// <summary>
        /// STEP = 0.005
        /// </summary>
        internal const double STEP = 0.005;

        /// <summary>
        /// For Giving a padding on the right of the control
        /// </summary>
        internal const int WIDTH_DIFF = 7;

        internal const int SERIES_LINE_WIDTH = 2;

        #region "Ids of Toolbar Buttons"

        /// <summary>
        /// Toolbar save button Index
        /// </summary>
        internal const string TOOLBAR_SAVE = "Save";        
        
        /// <summary>
        /// Toolbar Print button Index
        /// </summary>
        internal const string TOOLBAR_PRINT = "Print";          
        
        /// <summary>
        /// Toolbar Load button Index
        /// </summary>
        internal const string TOOLBAR_LOAD = "Load";          
        
        /// <summary>
        /// Toolbar Read button Index
        /// </summary>
        internal const string TOOLBAR_READ = "ReadCurve";

        /// <summary>
        /// Toolbar Download Index
        /// </summary>
        internal const string TOOLBAR_WRITE = "WriteCurve";

        #endregion "Ids of Toolbar Buttons"

        /// <summary>
        /// This is the same kind of string id as the button ids above, though it sits outside their
        /// region. Its value Reset differs from IMG_RESET and DTGUSERCURVE_RESET, so the three
        /// strings are not interchangeable.
        /// </summary>
        internal const string TOOLBAR_RESET = "Reset";

        #region "Equation Math Part Definitions"
        /// <summary>
        /// The parser in ClsEquationCollectionNew compares the literal characters + - * / ^ ( ) and
        /// x directly, and reads only SPACE, which it strips before parsing. Changing the other
        /// strings here does not change what Evaluate accepts.
        /// </summary>
        internal const string ADD = "+";
        internal const string SUBTRACT = "-";
        internal const string MULTIPLY = "*";
        internal const string DIVIDE = "/";
        internal const string OPEN_BRACE = "(";
        internal const string CLOSE_BRACE = ")";
        internal const string SPACE = " ";
        internal const string POWEROF = "^";
        internal const string NO_VALUE = "#";
        internal const string X = "x";
        /// <summary>
        /// Operator codes are distinct: the seven operators take 1 to 7, OPER_NONE is 0 and
        /// OPER_SPACE is -1, so no code collides with another.
        /// </summary>
        internal const int OPER_ADD = 1;
        internal const int OPER_SUBTRACT = 2;
        internal const int OPER_MULTIPLY = 3;
        internal const int OPER_DIVIDE = 4;
        internal const int OPER_POWEROF = 5;
        internal const int OPER_OPEN_BRACE = 6;
        internal const int OPER_CLOSE_BRACE = 7;
        internal const int OPER_SPACE = -1;
        internal const int OPER_NONE = 0;
        /// <summary>
        /// Priorities ascend from one to four. Evaluate takes its precedence from the nesting of
        /// Sum, Product and Power, not from these values.
        /// </summary>
        internal const int PRIORITY_ONE = 1;
        internal const int PRIORITY_TWO = 2;
        internal const int PRIORITY_THREE = 3;
        internal const int PRIORITY_FOUR = 4;

        #endregion "Equation Math Part Definitions"

        /// <summary>
        /// HANDLE_X and HANDLE_Y are far larger than the handle codes 2 to 6 below, so none of
        /// these seven values coincide.
        /// </summary>
        internal const int HANDLE_X = 100000;

        internal const int HANDLE_Y = 200000;

        internal const int HANDLE_CONNECT = 2;
        internal const int HANDLE_USERLEVELS = 3;
        internal const int HANDLE_POINTCOUNT = 4;
        internal const int HANDLE_OPERATIONSTATE = 5;
        internal const int HANDLE_HART_READ_ONLY_MODE = 6;

        internal const int FNT_DOCNAME = 20;

        internal const int FNT_GENERAL = 12;

        internal const int LINES_TOPRINT = 24;


        #region "Resource Strings"

        /// <summary>
        /// Each value is a resource key and must match its entry name exactly. Most keys start with
        /// DTGUserCurve_, but LOAD, SAVE, READ and WRITE use DTGUserCurveNew_, so the keys cannot
        /// be generated from one prefix.
        /// </summary>
        internal const string DTGUSERCURVE_NOTMONOTONIC_INCR = "DTGUserCurve_NotMonotonic_Incr";

        internal const string DTGUSERCURVE_NOTMONOTONIC_DECR = "DTGUserCurve_NotMonotonic_Decr";

        internal const string DTGUSERCURVE_NOTMONOTONIC_STRDECR = "DTGUserCurve_NotMonotonic_StrDecr";

        internal const string DTGUSERCURVE_NOTMONOTONIC_STRINCR = "DTGUserCurve_NotMonotonic_StrIncr";

        internal const string DTGUSERCURVE_X_DUP_VAL = "DTGUserCurve_X_Dup_Val";

        internal const string DTGUSERCURVE_YVALUE_OUT_LIMITS = "DTGUserCurve_YValue_Out_Limits";

        internal const string DTGUSERCURVE_XVALUE_OUT_LIMITS = "DTGUserCurve_XValue_Out_Limits";

        internal const string DTGUSERCURVE_CURVE_READY = "DTGUserCurve_Curve_Ready";

        internal const string DTGUSERCURVE_CURVE_NOTREADY = "DTGUserCurve_Curve_NotReady";

        internal const string DTGUSERCURVE_MANUALINPUT = "DTGUserCurve_ManualInput";

        internal const string DTGUSERCURVE_LINEAR = "DTGUserCurve_Linear";

        internal const string DTGUSERCURVE_LOAD = "DTGUserCurveNew_Load";

        internal const string DTGUSERCURVE_SAVE = "DTGUserCurveNew_Save";


        internal const string DTGUSERCURVE_READ = "DTGUserCurveNew_Read";


        internal const string DTGUSERCURVE_WRITE = "DTGUserCurveNew_Write";


        internal const string DTGUSERCURVE_RESET = "DTGUserCurve_Reset";

        internal const string DTGUSERCURVE_PRINT = "DTGUserCurve_Print";

        internal const string DTGUSERCURVE_LOADTREND = "DTGUserCurve_LoadTrend";

        internal const string DTGUSERCURVE_CSVFILES = "DTGUserCurve_CSVFiles";

        internal const string DTGUSERCURVE_SAVETREND = "DTGUserCurve_SaveTrend";

        internal const string DTGUSERCURVE_X_VALUE = "DTGUserCurve_X_Value";

        internal const string DTGUSERCURVE_Y_VALUE = "DTGUserCurve_Y_Value";

        internal const string DTGUSERCURVE_ROWS = "DTGUserCurve_Rows";

        internal const string DTGUSERCURVE_VALUEGRID = "DTGUserCurve_ValueGrid";

        /// <summary>
        /// These three keys do not share that prefix: the file id is UserCurve, and both failure
        /// keys start with DTG_.
        /// </summary>
        internal const string DTGUSERCURVE_FILE_ID = "UserCurve";
        internal const string DTGUSERCURVE_LOAD_FILE_FAILED = "DTG_LOAD_FILE_FAILED";
        internal const string DTGUSERCURVE_INVALID_FILE = "DTG_INVALID_FILE";

        #endregion "Resource Strings"
    }
}
