/*
 * Shows a standard message box above other windows by giving it an invisible, top-most owner form.
 * Show may append driver text to the prompt, creates and shows the owner, and calls
 * MessageBox.Show with or without help. The owner is disposed once the box closes.
 * ForegroundWindow exposes this process's active form as an owner.
 */
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Message box that stays above the frame's windows: shown with a hidden top-most owner form.</summary>
    public class TopMostMessageBox
    {
        public bool AutoCloseEnableRequest { get; set; }
        public string AdditionalMessageFromDriver { get; set; }

        public DialogResult Show(string prompt, string title, MessageBoxButtons buttons, MessageBoxIcon icon,
            MessageBoxDefaultButton defButton, int options)
        {
            // Passes no help file, so the overload below takes the plain MessageBox.Show path.
            return Show(prompt, title, buttons, icon, defButton, options, null, 0);
        }

        public DialogResult Show(string prompt, string title, MessageBoxButtons buttons, MessageBoxIcon icon,
            MessageBoxDefaultButton defButton, int options, string helpFile, long helpNavigatorTopicId)
        {
            // The driver text follows a blank line; for example, "Write failed" and "timeout"
            // become "Write failed\n\ntimeout".
            if (!string.IsNullOrEmpty(AdditionalMessageFromDriver))
                prompt = prompt + "\n\n" + AdditionalMessageFromDriver;
            using (Form owner = new Form())
            {
                owner.TopMost = true;
                owner.ShowInTaskbar = false;
                owner.StartPosition = FormStartPosition.CenterScreen;
                owner.Size = new System.Drawing.Size(1, 1);
                owner.Opacity = 0;
                // The owner must exist as a shown window before the box opens; its 1x1 size and
                // zero opacity keep it unseen.
                owner.Show();
                if (string.IsNullOrEmpty(helpFile))
                    return MessageBox.Show(owner, prompt, title, buttons, icon, defButton, (MessageBoxOptions)options);
                // helpNavigatorTopicId is passed as a HelpNavigator value, and options is cast to
                // MessageBoxOptions.
                return MessageBox.Show(owner, prompt, title, buttons, icon, defButton, (MessageBoxOptions)options,
                    helpFile, (HelpNavigator)helpNavigatorTopicId);
            }
        }
    }

    /// <summary>The window that is active in this process, as owner of message boxes (null when none is).</summary>
    public static class ForegroundWindow
    {
        public static IWin32Window Instance
        {
            // This is null when no form of this application is active.
            get { return Form.ActiveForm; }
        }
    }
}
