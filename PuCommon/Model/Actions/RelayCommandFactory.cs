using System;
using System.Windows.Input;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;

namespace PuCommon.Model.Actions
{
    /// <summary>
    /// Creates the commands of the view models. An exception a command throws is written to the log and shown to
    /// the user by the notification manager of the factory; without a notification manager it is written to the
    /// log and thrown again.
    /// </summary>
    public class RelayCommandFactory
    {
        private readonly INotificationManager _notificationManager;

        /// <summary>
        /// Creates a factory.
        /// </summary>
        /// <param name="notificationManager">Shows the errors of the commands; null to throw them.</param>
        public RelayCommandFactory(INotificationManager notificationManager)
        {
            _notificationManager = notificationManager;
        }

        /// <summary>
        /// The factory the view models use. Until the add-in sets its own, it has no notification manager.
        /// </summary>
        public static RelayCommandFactory Default { get; set; } = new RelayCommandFactory(null);

        /// <summary>
        /// Creates a command without parameter.
        /// </summary>
        /// <param name="execute">What the command does.</param>
        /// <param name="canExecute">Whether the command can run; null when it always can.</param>
        /// <returns>The command.</returns>
        public ICommand CreateRelayCommand(Action execute, Func<bool> canExecute = null)
        {
            if (execute == null)
            {
                throw new ArgumentNullException(nameof(execute));
            }

            return new RelayCommand<object>(_ => execute(), canExecute == null ? (Func<object, bool>)null : _ => canExecute(), HandleException);
        }

        /// <summary>
        /// Creates a command with a parameter.
        /// </summary>
        /// <typeparam name="T">The type of the parameter.</typeparam>
        /// <param name="execute">What the command does with the parameter.</param>
        /// <param name="canExecute">Whether the command can run with the parameter; null when it always can.</param>
        /// <returns>The command.</returns>
        public ICommand CreateRelayCommand<T>(Action<T> execute, Func<T, bool> canExecute = null)
        {
            return new RelayCommand<T>(execute, canExecute, HandleException);
        }

        private void HandleException(Exception exception)
        {
            if (_notificationManager == null)
            {
                LogHelper.Error(exception);
                throw new InvalidOperationException("A command failed: " + exception.Message, exception);
            }

            _notificationManager.AddErrorNotification(exception, true);
        }
    }
}
