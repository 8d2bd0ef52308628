/*
 * A BindingList that raises its ListChanged notices through the SynchronizationContext that was
 * current when the list was built. UI bindings therefore get those notices on their own thread
 * even when a worker changes the list. AddingNew instead uses the context of whichever thread is
 * adding. Without a context, the base handlers run directly.
 */
using System.Threading;
using System.ComponentModel;

namespace CrossThreadUpdates
{
    /// <summary>
    /// This class allows you to thread a BindingList for proper Updates when using the ListChanged Invokes.
    /// </summary>
    public class ThreadedBindingList<T> : BindingList<T>
    {
        public ThreadedBindingList()
        {
            // Build the list on the UI thread; a list built on a worker thread has no context, so
            // its notices stay on the thread that changes it.
            ctx = SynchronizationContext.Current;
        }

        private readonly SynchronizationContext ctx;

        protected override void OnAddingNew(AddingNewEventArgs e)
        {
            SynchronizationContext ctx = SynchronizationContext.Current;

            if (ctx == null)
            {
                BaseAddingNew(e);
                return;
            }
            else
            {
                ctx.Send(h =>
                {
                    BaseAddingNew(e);
                }, null);
            }
        }
        private void BaseAddingNew(AddingNewEventArgs e)
        {
            base.OnAddingNew(e);
        }
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            if (ctx == null)
            {
                BaseListChanged(e);
                return;
            }
            else
            {
                // Send is synchronous, so the changing thread waits until every handler has
                // finished on the context's thread.
                ctx.Send(h =>
                {
                    BaseListChanged(e);
                }, null);
            }
        }
        private void BaseListChanged(ListChangedEventArgs e)
        {
            base.OnListChanged(e);
        }
    }
}
