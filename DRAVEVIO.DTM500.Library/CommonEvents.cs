/*
 * Declares delegate types that take a tool strip button or menu item plus a boolean.
 */
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public delegate void EnableToolStripButton(ToolStripButton sender, bool bValue);
    public delegate void EnableToolStripMenu(ToolStripMenuItem sender, bool bValue);

}
