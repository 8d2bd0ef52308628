/*
 * Shows a file dialog on a new single-threaded-apartment thread, which the shell dialogs require,
 * and blocks the caller until the dialog closes.
 */
using System.Threading;
using System.Windows.Forms;

namespace CrossThreadUpdates
{
    /// <summary>
    /// This class allows you to thread a dialogResult in a STA thread instead of the main UI thread.
    /// </summary>
    public class STADialogResult
    {
        public static DialogResult STAShowDialog(FileDialog dialog)
        {
            DialogState threadData = new DialogState();
            threadData.dialog = dialog;
            Thread t = new Thread(new ThreadStart(threadData.ThreadProcShowDialog));
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
            // After Join returns, the result field is ready to read.
            t.Join();

            return threadData.result;
        }
    }
}
