using System;
using System.Threading;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Runs work on the user interface thread (Office's main thread), whose synchronization context it keeps.
    /// Without a synchronization context, or on that thread, the work runs at once on the caller's thread.
    /// </summary>
    public class UiThreadDispatcher
    {
        private readonly SynchronizationContext _context;
        private readonly int _threadId;

        /// <summary>
        /// Creates the dispatcher of the current thread.
        /// </summary>
        public UiThreadDispatcher()
        {
            _context = SynchronizationContext.Current;
            _threadId = Thread.CurrentThread.ManagedThreadId;
        }

        /// <summary>
        /// Runs work on the user interface thread and waits for its end.
        /// </summary>
        /// <param name="action">The work.</param>
        public void ExecuteOnUIThread(Action action)
        {
            if (_context == null || Thread.CurrentThread.ManagedThreadId == _threadId)
            {
                action();
                return;
            }

            _context.Send(_ => action(), null);
        }

        /// <summary>
        /// Runs work on the user interface thread later, without waiting for it.
        /// </summary>
        /// <param name="action">The work.</param>
        public void ExecuteOnUIThreadAsync(Action action)
        {
            if (_context == null)
            {
                action();
                return;
            }

            _context.Post(_ => action(), null);
        }
    }
}
