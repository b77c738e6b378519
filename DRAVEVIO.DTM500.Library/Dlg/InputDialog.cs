/*
 * Builds two modal WinForms dialogs in code: a prompt with one text box and OK/Cancel, and a
 * user-name and password login. Each constructor places fixed-size controls at fixed pixel
 * positions and sets each button's DialogResult, so a click closes the modal form with that result
 * without any handler. DlgInputBox.Show creates an InputDialog, may move it, shows it modally and
 * copies the button pressed and the text into an InputBoxResult before the form is disposed.
 * Callers read Input, Username or Password once ShowDialog has returned.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Modal input dialog: a prompt, one text box (optionally masked) and OK/Cancel.</summary>
    public class InputDialog : Form
    {
        private readonly Label lblPrompt = new Label();
        private readonly TextBox txtInput = new TextBox();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        /// <summary>
        /// A null or empty okText or cancelText falls back to "OK" or "Cancel"; the other texts are
        /// used as given.
        /// </summary>
        public InputDialog(string prompt, string title, string defaultValue, string okText, string cancelText)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 120);
            lblPrompt.SetBounds(12, 9, 336, 36);
            lblPrompt.Text = prompt;
            txtInput.SetBounds(12, 50, 336, 20);
            txtInput.Text = defaultValue;
            btnOK.SetBounds(192, 84, 75, 23);
            btnOK.Text = string.IsNullOrEmpty(okText) ? "OK" : okText;
            // A click on this button closes the modal form, and ShowDialog returns OK.
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.SetBounds(273, 84, 75, 23);
            btnCancel.Text = string.IsNullOrEmpty(cancelText) ? "Cancel" : cancelText;
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { lblPrompt, txtInput, btnOK, btnCancel });
            // Enter presses OK and Esc presses Cancel, wherever the focus is in the form.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Only masks what is shown; Input still returns the typed text unmasked.
        /// </summary>
        public bool Password
        {
            get { return txtInput.UseSystemPasswordChar; }
            set { txtInput.UseSystemPasswordChar = value; }
        }

        public string Input
        {
            get { return txtInput.Text; }
        }
    }

    /// <summary>Input box at a given screen position (negative = centred).</summary>
    public static class DlgInputBox
    {
        /// <summary>
        /// The dialog is placed with its top-left corner at (xpos, ypos) only when both are zero or
        /// more; for example, (100, -1) stays centred on screen.
        /// </summary>
        public static InputBoxResult Show(string prompt, string title, string defaultValue, int xpos, int ypos)
        {
            InputBoxResult result = new InputBoxResult();
            // Passing null for both button texts makes them read OK and Cancel.
            using (InputDialog dlg = new InputDialog(prompt, title, defaultValue, null, null))
            {
                if (xpos >= 0 && ypos >= 0)
                {
                    dlg.StartPosition = FormStartPosition.Manual;
                    dlg.Location = new Point(xpos, ypos);
                }
                // Blocks until a button, Enter, Esc or the close box ends the dialog.
                result.ReturnCode = dlg.ShowDialog();
                // The text is copied even after Cancel, so it may hold the default or typed text;
                // callers must check ReturnCode. It is read here because the using block disposes
                // the form next.
                result.Text = dlg.Input;
            }
            return result;
        }
    }

    /// <summary>OEM/service login: user name and password; Dlg checks the pair.</summary>
    public class frmOEMLogin : Form
    {
        private readonly TextBox txtUsername = new TextBox();
        private readonly TextBox txtPassword = new TextBox();

        public frmOEMLogin()
        {
            Text = "DRAVEVIO DTM500";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(300, 110);
            Label lblUser = new Label();
            lblUser.SetBounds(12, 12, 80, 20);
            lblUser.Text = "User name";
            txtUsername.SetBounds(100, 10, 188, 20);
            Label lblPwd = new Label();
            lblPwd.SetBounds(12, 42, 80, 20);
            lblPwd.Text = "Password";
            txtPassword.SetBounds(100, 40, 188, 20);
            // Masks the password while it is typed; the Password property still returns the plain
            // text.
            txtPassword.UseSystemPasswordChar = true;
            Button btnOK = new Button();
            btnOK.SetBounds(132, 76, 75, 23);
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            Button btnCancel = new Button();
            btnCancel.SetBounds(213, 76, 75, 23);
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { lblUser, txtUsername, lblPwd, txtPassword, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Read this after ShowDialog returns; the form does not clear its fields on Cancel.
        /// </summary>
        public string Username
        {
            get { return txtUsername.Text; }
        }

        public string Password
        {
            get { return txtPassword.Text; }
        }
    }
}
