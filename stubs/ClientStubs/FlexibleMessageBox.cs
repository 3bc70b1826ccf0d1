// Stand-in for JR.Utils.GUI.Forms.FlexibleMessageBox, an outside message box that no registry
// serves. It offers the four Show overloads the client calls and hands each on to MessageBox.Show.
using System;
using System.Windows.Forms;

namespace JR.Utils.GUI.Forms
{
    public static class FlexibleMessageBox
    {
        /// <summary>
        /// Set only by a test: answers in place of the modal box, which would block a test run.
        /// </summary>
        public static Func<string, DialogResult> Answer;

        public static DialogResult Show(string text)
        {
            return Answer != null ? Answer(text) : MessageBox.Show(text);
        }

        public static DialogResult Show(IWin32Window owner, string text)
        {
            return Answer != null ? Answer(text) : MessageBox.Show(owner, text);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            return Answer != null ? Answer(text) : MessageBox.Show(owner, text, caption, buttons);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Answer != null ? Answer(text) : MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
