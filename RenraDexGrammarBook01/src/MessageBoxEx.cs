/*
 * Each overload passes its arguments unchanged to the MessageBox.Show overload that takes an
 * owner, so the box is modal to that window, and returns its DialogResult.
 */
using System.Windows.Forms;

namespace RenraDex.Grammar
{
    /// <summary>
    /// 띄운 창 위에 보이는 메시지 박스
    /// </summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            return MessageBox.Show(owner, text, caption);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(owner, text, caption, buttons);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
