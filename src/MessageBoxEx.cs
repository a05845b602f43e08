/*
 * Forwards each call to MessageBox.Show and always passes an owner window, so the box stays in
 * front of that window and blocks input to it until it is closed.
 */
using System;
using System.Windows.Forms;

namespace FileSyncAdministrator
{
    /// <summary>
    /// Message boxes owned by the window that asks.
    /// </summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(IWin32Window owner, String text, String caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(owner, text, caption, buttons);
        }

        public static DialogResult Show(IWin32Window owner, String text, String caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }
    }
}
