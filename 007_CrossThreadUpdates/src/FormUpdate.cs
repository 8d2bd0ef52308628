/*
 * Disposes a form from any thread by marshalling the call to the thread that owns the form. When
 * InvokeRequired is true, the method passes itself to Invoke, and the nested call on the owning
 * thread then disposes the form directly. Exceptions, including one from a null form, are
 * swallowed.
 */
using System.Threading;
using System.Windows.Forms;

namespace CrossThreadUpdates
{
    /// <summary>
    /// This class allows you to manipulate the proper means for Thread Synchronization on a Form.
    /// </summary>
    public static class FormUpdate
    {
        #region Delegates
        private delegate void DisposeCallback(Form ThisForm);
        #endregion
        #region Form Manipulators
        /// <summary>
        /// Method for disposing a form with multi threading.
        /// </summary>
        /// <param name="ThisForm">Form to Dispose.</param>
        /// <example>
        /// FormUpdate.DisposeForm(this);
        /// </example>
        public static void DisposeForm(Form ThisForm)
        {
            try
            {
                if (ThisForm.InvokeRequired)
                {
                    DisposeCallback dc = new DisposeCallback(DisposeForm);
                    // Invoke blocks until the owning thread has disposed the form.
                    ThisForm.Invoke(dc, new object[] { ThisForm });
                }
                else
                {
                    ThisForm.Dispose();
                }
            }
            catch { }

        }
        #endregion
    }
}
