using System;
using System.Threading;
using System.Threading.Tasks;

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
        /// <returns>A task that ends when the work has run, faulted with the exception the work threw if any.</returns>
        public Task ExecuteOnUIThreadAsync(Action action)
        {
            var completion = new TaskCompletionSource<bool>();
            void Run()
            {
                try
                {
                    action();
                    completion.SetResult(true);
                }
                catch (Exception exception)
                {
                    completion.SetException(exception);
                }
            }

            if (_context == null)
            {
                Run();
            }
            else
            {
                _context.Post(_ => Run(), null);
            }

            return completion.Task;
        }
    }
}
