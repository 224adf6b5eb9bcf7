/*
 * Adds ShowDialog overloads to FolderBrowserDialog that default the owner to none and
 * scrollIntoView to true, and all of them end in the four-argument form.
 */
using System.Windows.Forms;

namespace BriveVik
{
    static class FolderBrowserDialogExt
    {
        public static DialogResult ShowDialog(this FolderBrowserDialog dialog)
        {
            return ShowDialog(dialog, null, true);
        }
        public static DialogResult ShowDialog(this FolderBrowserDialog dialog, bool scrollIntoView)
        {
            return ShowDialog(dialog, null, scrollIntoView);
        }
        public static DialogResult ShowDialog(this FolderBrowserDialog dialog, IWin32Window owner)
        {
            return ShowDialog(dialog, owner, true);
        }
        public static DialogResult ShowDialog(this FolderBrowserDialog dialog, IWin32Window owner, bool scrollIntoView)
        {
            // The two Tabs and the Right arrow are sent before the modal call, because ShowDialog
            // does not return until the dialog closes.
            if (scrollIntoView)
                SendKeys.Send("{TAB}{TAB}{RIGHT}");
            return dialog.ShowDialog(owner);
        }
    }
}
