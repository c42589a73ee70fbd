using System;
using PuCommon.Model.Applications;

namespace PuCommon.Model.Notifications
{
    /// <summary>
    /// Shows notifications to the user.
    /// </summary>
    public interface INotificationManager
    {
        /// <summary>
        /// Shows a notification; while the application's user interface is not ready, the notification waits until it is.
        /// </summary>
        /// <param name="notification">The notification.</param>
        /// <param name="logNotification">True to also write the notification to the log.</param>
        void AddNotification(NotificationImpl notification, bool logNotification = false);

        /// <summary>
        /// Notifies the user of an error.
        /// </summary>
        /// <param name="exception">The exception that tells the error.</param>
        /// <param name="logError">True to also write the exception to the log.</param>
        void AddErrorNotification(Exception exception, bool logError = false);

        /// <summary>
        /// Tells the manager that the state of the application's user interface changed.
        /// </summary>
        /// <param name="state">The new state.</param>
        void ApplicationUiStateChanged(ApplicationUiState state);

        /// <summary>
        /// Gives the manager the application window beside which the notifications are shown.
        /// </summary>
        /// <param name="applicationWindowState">The application window.</param>
        void SetApplicationWindowState(IApplicationWindowState applicationWindowState);
    }
}
