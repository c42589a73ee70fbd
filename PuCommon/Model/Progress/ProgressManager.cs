using System;
using PuCommon.Model.Applications;
using PuCommon.Model.Logging;
using PuCommon.Model.Screens;

namespace PuCommon.Model.Progress
{
    /// <summary>
    /// The progress of a long operation: its messages are written to the log.
    /// Operations run on the caller's thread, which is Office's.
    /// </summary>
    public static class ProgressManager
    {
        /// <summary>
        /// Shows a progress, runs an operation and closes the progress when the operation ends, whether it succeeds or not.
        /// </summary>
        /// <param name="title">The title of the progress.</param>
        /// <param name="operation">The operation.</param>
        /// <param name="message">The message of the progress; the title when not given.</param>
        public static void Start(string title, Action operation, string message = null)
        {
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
        }

        /// <summary>
        /// Brings the progress in front of the application window (the application was activated).
        /// </summary>
        public static void BringToFront()
        {
        }

        /// <summary>
        /// Sends the progress behind the windows of other applications (the application was deactivated).
        /// </summary>
        public static void SendToBack()
        {
        }

        /// <summary>
        /// Minimizes the progress (the application window was minimized).
        /// </summary>
        public static void Minimize()
        {
        }

        /// <summary>
        /// Restores the progress (the application window was restored).
        /// </summary>
        public static void Restore()
        {
        }

        /// <summary>
        /// Gives the application window the progress is shown over.
        /// </summary>
        /// <param name="applicationWindowState">The application window.</param>
        public static void SetApplicationWindowState(IApplicationWindowState applicationWindowState)
        {
        }

        /// <summary>
        /// Gives the screens the progress can be shown on.
        /// </summary>
        /// <param name="screenService">The screens.</param>
        public static void SetScreenService(IScreenService screenService)
        {
        }
    }
}
