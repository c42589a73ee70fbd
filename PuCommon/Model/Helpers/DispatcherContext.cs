namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Gives the dispatcher of the user interface thread. It is created by the first use, which the add-in makes on
    /// Office's main thread.
    /// </summary>
    public static class DispatcherContext
    {
        private static UiThreadDispatcher _dispatcher;

        /// <summary>
        /// The dispatcher of the user interface thread.
        /// </summary>
        public static UiThreadDispatcher Dispatcher => _dispatcher ?? (_dispatcher = new UiThreadDispatcher());
    }
}
