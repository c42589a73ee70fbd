/*
 * Builds the password dialog in code, with no XAML. The two password boxes copy their text into
 * the view model on every change, and the OK button runs the view model's OkCommand. The view
 * model also gets this window's Close method, so it can shut the dialog itself.
 */
using System.Windows.Controls;
using ElroFen.Properties;
using PowerUser.ViewModels.Passwords;
using PuCommon.Views.Common;

namespace PowerUser.Views.Passwords
{
    /// <summary>
    /// The dialog that protects a document with a password: the password typed twice.
    /// </summary>
    public class PasswordView : BaseWindow
    {
        /// <summary>
        /// Creates the dialog.
        /// </summary>
        /// <param name="viewModel">The view model of the application.</param>
        public PasswordView(PasswordViewModel viewModel)
        {
            DataContext = viewModel;
            viewModel.Close = Close;

            // PasswordBox.Password is not a dependency property and cannot be data-bound, so each
            // change is copied into the view model by hand.
            var password = new PasswordBox();
            password.PasswordChanged += (sender, e) => viewModel.Password = password.Password;
            var confirmPassword = new PasswordBox();
            confirmPassword.PasswordChanged += (sender, e) => viewModel.ConfirmPassword = confirmPassword.Password;
            // IsDefault lets Enter press this button, but OkCommand's own CanExecute still decides
            // whether it runs.
            var ok = new Button { Content = "OK", IsDefault = true, Command = viewModel.OkCommand };

            var panel = new StackPanel { Margin = new System.Windows.Thickness(8) };
            panel.Children.Add(new TextBlock { Text = Translations.ENTER_A_PASSWORD });
            panel.Children.Add(password);
            panel.Children.Add(new TextBlock { Text = Translations.CONFIRM_PASSWORD });
            panel.Children.Add(confirmPassword);
            panel.Children.Add(ok);
            Content = panel;
        }

        /// <inheritdoc />
        protected override string PuTitle => Translations.ADD_PASSWORD_PROPER_CASE;
    }
}
