/*
 * Keeps shown notifications in one list and, while the UI state is WaitingInitialization, queues
 * new ones in a pending list that a later switch to Normal appends, in arrival order. One lock
 * guards both lists and the state.
 */
using System;
using System.Collections.Generic;
using PuCommon.Model.Applications;
using PuCommon.Model.Logging;

namespace PuCommon.Model.Notifications
{
    /// <summary>
    /// Keeps the notifications shown to the user, in the order they were shown. Notifications added while the
    /// application's user interface is starting wait, in order, until it is ready.
    /// </summary>
    public class NotificationManager : INotificationManager
    {
        /// <summary>
        /// Held for every state check and list change, so no notification slips between the state
        /// test and the flush.
        /// </summary>
        private readonly object _lock = new object();
        private readonly List<NotificationImpl> _notifications = new List<NotificationImpl>();
        private readonly List<NotificationImpl> _pendingNotifications = new List<NotificationImpl>();
        private ApplicationUiState _applicationUiState = ApplicationUiState.Normal;

        /// <summary>
        /// The notifications shown so far, oldest first.
        /// </summary>
        public IReadOnlyList<NotificationImpl> Notifications
        {
            get
            {
                lock (_lock)
                {
                    // Returns a copy, so callers can enumerate it while other threads keep adding.
                    return _notifications.ToArray();
                }
            }
        }

        /// <inheritdoc />
        public void AddNotification(NotificationImpl notification, bool logNotification = false)
        {
            if (logNotification)
            {
                LogHelper.Information("Notification: " + notification);
            }

            lock (_lock)
            {
                // Only WaitingInitialization defers; any other state adds straight to the shown
                // list.
                if (_applicationUiState == ApplicationUiState.WaitingInitialization)
                {
                    _pendingNotifications.Add(notification);
                    return;
                }

                _notifications.Add(notification);
            }
        }

        /// <inheritdoc />
        public void AddErrorNotification(Exception exception, bool logError = false)
        {
            if (logError)
            {
                LogHelper.Error(exception);
            }

            // The text is the exception's message and the title its type name, e.g.
            // "UnauthorizedAccessException". It is not logged a second time, since logNotification
            // stays false.
            AddNotification(new Notification(exception.Message, exception.GetType().Name, NotificationType.Error));
        }

        /// <inheritdoc />
        public void ApplicationUiStateChanged(ApplicationUiState state)
        {
            lock (_lock)
            {
                _applicationUiState = state;
                // A change to a state other than Normal only records it, and pending notifications
                // wait for a later change to Normal.
                if (state != ApplicationUiState.Normal)
                {
                    return;
                }

                // Appending puts pending notifications after those already shown, in their own
                // order.
                _notifications.AddRange(_pendingNotifications);
                _pendingNotifications.Clear();
            }
        }

        /// <inheritdoc />
        public void SetApplicationWindowState(IApplicationWindowState applicationWindowState)
        {
        }
    }
}
