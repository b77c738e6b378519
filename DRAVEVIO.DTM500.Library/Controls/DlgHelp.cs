/*
 * Help of a DTM window: the device type's help file (SVD GENERAL HelpFile, relative to the
 * installation root) opened at the window's topic (IContextHelp); a missing file is told to the user.
 */
using System.IO;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public class DlgHelp : IDlgHelp
    {
        private const string strComponentName = "DlgHelp";

        public void ShowHelp(Control objOwner, int intCountryCode, string strHelpFile)
        {
            IDlg objDlg = Dlg.GetInstance;
            string strFile = Path.Combine(objDlg.GetInstallationRoot, strHelpFile.Replace('\\', Path.DirectorySeparatorChar));
            IContextHelp objContextHelp = objOwner as IContextHelp;
            int intTopic = (objContextHelp == null) ? 0 : objContextHelp.ContextHelpID;
            DTGDebuggerHelper.GetInstance.DTGTraceMessage(strComponentName, Severity.Information, "Help " + strFile + " topic " + intTopic + " country " + intCountryCode);
            if (!File.Exists(strFile))
            {
                objDlg.DTGMessageBox("The help file " + strFile + " (topic " + intTopic + ") was not found.", MessageBoxButtons.OK, MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1, 0, "Help", string.Empty, 0);
                return;
            }
            Help.ShowHelp(objOwner, strFile, HelpNavigator.TopicId, intTopic.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
