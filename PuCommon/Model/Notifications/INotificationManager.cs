using System;

namespace PuCommon.Model.Notifications
{
    /// <summary>
    /// Shows notifications to the user.
    /// </summary>
    public interface INotificationManager
    {
        /// <summary>
        /// Notifies the user of an error.
        /// </summary>
        /// <param name="exception">The exception that tells the error.</param>
        /// <param name="logError">True to also write the exception to the log.</param>
        void AddErrorNotification(Exception exception, bool logError = false);
    }
}
