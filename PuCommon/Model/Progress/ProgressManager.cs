using System;
using System.Windows;
using PuCommon.Model.Applications;
using PuCommon.Model.Logging;
using PuCommon.Model.Screens;

namespace PuCommon.Model.Progress
{
    /// <summary>
    /// Follows the progress of a long operation: whether a progress is shown, its title and its message, and where
    /// the progress stands against the application window (in front of it or behind, minimized or not).
    /// Operations run on the caller's thread, which is Office's.
    /// </summary>
    public static class ProgressManager
    {
        private static readonly object _lock = new object();

        /// <summary>
        /// True while a progress is shown.
        /// </summary>
        public static bool IsShown { get; private set; }

        /// <summary>
        /// The title of the progress shown; null when none is shown or it has none.
        /// </summary>
        public static string Title { get; private set; }

        /// <summary>
        /// The message of the progress shown; null when none is shown.
        /// </summary>
        public static string Message { get; private set; }

        /// <summary>
        /// True when the progress is in front of the application window, false when it is sent behind it.
        /// </summary>
        public static bool IsInFront { get; private set; } = true;

        /// <summary>
        /// True when the progress is minimized with the application window.
        /// </summary>
        public static bool IsMinimized { get; private set; }

        /// <summary>
        /// The application window the progress is shown over; null until it is set.
        /// </summary>
        public static IApplicationWindowState ApplicationWindowState { get; private set; }

        /// <summary>
        /// The screens the progress can be shown on; null until they are set.
        /// </summary>
        public static IScreenService ScreenService { get; private set; }

        /// <summary>
        /// Shows a progress, runs an operation and closes the progress when the operation ends, whether it succeeds or not.
        /// </summary>
        /// <param name="title">The title of the progress.</param>
        /// <param name="operation">The operation.</param>
        /// <param name="message">The message of the progress; the title when not given.</param>
        public static void Start(string title, Action operation, string message = null)
        {
            if (operation == null)
            {
                throw new ArgumentNullException(nameof(operation));
            }

            lock (_lock)
            {
                Title = title;
            }

            Show(message ?? title);
            try
            {
                operation();
            }
            finally
            {
                Close();
            }
        }

        /// <summary>
        /// Shows a progress with a message, or changes the message of the progress shown.
        /// </summary>
        /// <param name="message">The message.</param>
        public static void Show(string message)
        {
            lock (_lock)
            {
                IsShown = true;
                Message = message;
            }

            LogHelper.Trace("Progress: " + message);
        }

        /// <summary>
        /// Changes the message of the progress; shows the progress if none is shown.
        /// </summary>
        /// <param name="message">The message.</param>
        public static void Update(string message)
        {
            Show(message);
        }

        /// <summary>
        /// Closes the progress.
        /// </summary>
        public static void Close()
        {
            lock (_lock)
            {
                IsShown = false;
                Title = null;
                Message = null;
            }
        }

        /// <summary>
        /// Brings the progress in front of the application window (the application was activated).
        /// </summary>
        public static void BringToFront()
        {
            IsInFront = true;
        }

        /// <summary>
        /// Sends the progress behind the windows of other applications (the application was deactivated).
        /// </summary>
        public static void SendToBack()
        {
            IsInFront = false;
        }

        /// <summary>
        /// Minimizes the progress (the application window was minimized).
        /// </summary>
        public static void Minimize()
        {
            IsMinimized = true;
        }

        /// <summary>
        /// Restores the progress (the application window was restored).
        /// </summary>
        public static void Restore()
        {
            IsMinimized = false;
        }

        /// <summary>
        /// Gives the application window the progress is shown over; a minimized window minimizes the progress.
        /// </summary>
        /// <param name="applicationWindowState">The application window.</param>
        public static void SetApplicationWindowState(IApplicationWindowState applicationWindowState)
        {
            ApplicationWindowState = applicationWindowState;
            IsMinimized = applicationWindowState?.WindowState == WindowState.Minimized;
        }

        /// <summary>
        /// Gives the screens the progress can be shown on.
        /// </summary>
        /// <param name="screenService">The screens.</param>
        public static void SetScreenService(IScreenService screenService)
        {
            ScreenService = screenService;
        }
    }
}
