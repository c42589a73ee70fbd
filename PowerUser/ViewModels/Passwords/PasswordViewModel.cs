using System;
using System.Windows.Input;
using ElroFen.Properties;
using PuCommon.Model.Notifications;
using PuCommon.ViewModels.Common;

namespace PowerUser.ViewModels.Passwords
{
    /// <summary>
    /// The base of the dialogs that protect a document with a password: the password is typed twice; the add-in sets it.
    /// </summary>
    public abstract class PasswordViewModel : MainViewModel
    {
        private readonly INotificationManager _notificationManager;
        private string _password = string.Empty;
        private string _confirmPassword = string.Empty;
        private ICommand _okCommand;

        /// <summary>
        /// Creates the view model.
        /// </summary>
        /// <param name="notificationManager">The notification manager.</param>
        protected PasswordViewModel(INotificationManager notificationManager)
        {
            _notificationManager = notificationManager;
        }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        public string Password
        {
            get => _password;
            set => SetProperty(ref _password, value ?? string.Empty);
        }

        /// <summary>
        /// Gets or sets the password typed again.
        /// </summary>
        public string ConfirmPassword
        {
            get => _confirmPassword;
            set => SetProperty(ref _confirmPassword, value ?? string.Empty);
        }

        /// <summary>
        /// Gets the command that sets the password, when both typings agree.
        /// </summary>
        public ICommand OkCommand => _okCommand ?? (_okCommand = RelayCommandFactory.CreateRelayCommand(AddPassword, () => !string.IsNullOrEmpty(Password)));

        /// <summary>
        /// Sets the password of the document.
        /// </summary>
        /// <param name="password">The password.</param>
        protected abstract void DoAddPassword(string password);

        private void AddPassword()
        {
            if (Password != ConfirmPassword)
            {
                _notificationManager.AddNotification(new Notification(
                    string.Format(Translations.NOTIFICATION_TEXT_THE_PASSWORDS_DOESN_T_MATCHXNO_PASSWORD_SAVED, Environment.NewLine),
                    Translations.NOTIFICATION_TITLE_THE_PASSWORDS_DOESN_T_MATCHXNO_PASSWORD_SAVED, NotificationType.Warning));
                return;
            }

            try
            {
                DoAddPassword(Password);
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_PASSWORD_HAS_BEEN_SET_UP,
                    Translations.NOTIFICATION_TITLE_PASSWORD_HAS_BEEN_SET_UP, NotificationType.Success));
                Close?.Invoke();
            }
            catch (Exception exception)
            {
                _notificationManager.AddErrorNotification(exception, true);
            }
        }
    }
}
