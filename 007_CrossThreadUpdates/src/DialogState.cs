/*
 * Carries a file dialog into a worker thread and carries its DialogResult back to the caller,
 * which waits for that thread.
 */
using System.Windows.Forms;

namespace CrossThreadUpdates
{
    /// <summary>
    /// Dialog state object used to pass the result to a new thread that we join in order to take control of.
    /// </summary>
    public class DialogState
    {
        public DialogResult result;
        public System.Windows.Forms.FileDialog dialog;

        public void ThreadProcShowDialog()
        {
            result = dialog.ShowDialog();
        }
    }
}
