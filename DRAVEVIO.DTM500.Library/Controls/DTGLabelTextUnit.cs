/*
 * Caption, value text box and unit of one applet item (DTGIntermediateTextBox), with the text box's
 * own settings the windows' designers set.
 */
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Adds no behaviour of its own. Each property reads or writes the matching property of
    /// txtValue, the text box inherited from DTGIntermediateTextBox, so a setting made in the
    /// designer reaches that box and not the container.
    /// </summary>
    public class DTGLabelTextUnit : DTGIntermediateTextBox
    {
        #region Text box settings
        /// <summary>
        /// Takes effect only when Multiline is true; then Enter inserts a new line in the box.
        /// </summary>
        public bool AcceptsReturn { get { return txtValue.AcceptsReturn; } set { txtValue.AcceptsReturn = value; } }
        public AutoCompleteMode AutoCompleteMode { get { return txtValue.AutoCompleteMode; } set { txtValue.AutoCompleteMode = value; } }
        public AutoCompleteSource AutoCompleteSource { get { return txtValue.AutoCompleteSource; } set { txtValue.AutoCompleteSource = value; } }
        public AutoCompleteStringCollection AutoCompleteCustomSource { get { return txtValue.AutoCompleteCustomSource; } set { txtValue.AutoCompleteCustomSource = value; } }
        /// <summary>
        /// Hides the container's own BorderStyle, so this setting changes the border of the text
        /// box only.
        /// </summary>
        public new BorderStyle BorderStyle { get { return txtValue.BorderStyle; } set { txtValue.BorderStyle = value; } }
        public CharacterCasing CharacterCasing { get { return txtValue.CharacterCasing; } set { txtValue.CharacterCasing = value; } }
        public bool HideSelection { get { return txtValue.HideSelection; } set { txtValue.HideSelection = value; } }
        public string[] Lines { get { return txtValue.Lines; } set { txtValue.Lines = value; } }
        /// <summary>
        /// Limits what the user can type; text set from code is not cut to this length.
        /// </summary>
        public int MaxLength { get { return txtValue.MaxLength; } set { txtValue.MaxLength = value; } }
        public bool Multiline { get { return txtValue.Multiline; } set { txtValue.Multiline = value; } }
        /// <summary>
        /// UseSystemPasswordChar, when true, takes precedence over this character.
        /// </summary>
        public char PasswordChar { get { return txtValue.PasswordChar; } set { txtValue.PasswordChar = value; } }
        public ScrollBars ScrollBars { get { return txtValue.ScrollBars; } set { txtValue.ScrollBars = value; } }
        public HorizontalAlignment TextAlign { get { return txtValue.TextAlign; } set { txtValue.TextAlign = value; } }
        public bool UseSystemPasswordChar { get { return txtValue.UseSystemPasswordChar; } set { txtValue.UseSystemPasswordChar = value; } }
        /// <summary>
        /// Matters only when Multiline is true.
        /// </summary>
        public bool WordWrap { get { return txtValue.WordWrap; } set { txtValue.WordWrap = value; } }
        #endregion
    }
}
