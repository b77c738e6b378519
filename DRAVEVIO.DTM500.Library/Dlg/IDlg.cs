using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Dialog, message and error service of the DTM; implemented by Dlg.</summary>
    public interface IDlg
    {
        IAppletItemManager AppletItemMngRef { set; }
        string ByteToDouble(ref int[] value);
        int MsgBox(string prompt, int buttons, int icon, int defButton, int options, string title, string helpFile, int helpNavigatorTopicId);
        DialogResult DTGMessageBox(string prompt, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defButton,
            MessageBoxOptions options, string title, string helpFile, long helpNavigatorTopicId);
        InputBoxResult DTGInputDlg(string prompt, string title, string defaultvalue, bool bPassWordChar, string OkText, string CancelText);
        void DTGInputDlg(ref InputBoxResult inputResult, string prompt, string title, string defaultvalue, int xpos, int ypos, string helpFile, int helpNavigatorTopicId);
        DialogResult DTGInputDlgForOEM();
        bool LaunchIE(string value);
        void DTGErrorMsg(string componentName, SeverityLevel level, string message);
        void CleanUp();
        ICComDlg ComDlg { get; }
        ICPwdDlg PwdDlg { get; }
        string GetInstallationRoot { get; }
        int GetPopUpMessageWaitTime { get; }
        CultureInfo GetOSCultureInfo { get; }
    }

    /// <summary>Common-dialog object of the Dlg; carries the paths its dialogs start from.</summary>
    public interface ICComDlg
    {
    }

    /// <summary>Password-dialog object of the Dlg.</summary>
    public interface ICPwdDlg
    {
    }

    /// <summary>Answer of an input dialog: the button pressed and the text entered.</summary>
    public class InputBoxResult
    {
        public DialogResult ReturnCode;
        public string Text;
    }

    /// <summary>Win32 MessageBox type bits used by Dlg.GetDefaultButton: button sets (low 3 bits)
    /// and default button (bits 8-9).</summary>
    public enum IDTGConfig
    {
        OK = 0x0,
        OKCANCEL = 0x1,
        ABORTRETRYIGNORE = 0x2,
        YESNOCANCEL = 0x3,
        YESNO = 0x4,
        RETRYCANCEL = 0x5,
        BUTTON1 = 0x000,
        BUTTON2 = 0x100,
        BUTTON3 = 0x200
    }
}
