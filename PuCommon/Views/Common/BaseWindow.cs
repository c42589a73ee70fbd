using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Input;
using PuCommon.Model.Logging;
using PuCommon.ViewModels.Common;

namespace PuCommon.Views.Common
{
    /// <summary>
    /// The base of Power-user's dialog windows: takes its title from <see cref="PuTitle"/>, cancels with Escape
    /// (through the view model's cancel command when it has one) and opens its help page with F1.
    /// </summary>
    public class BaseWindow : Window
    {
        /// <summary>
        /// Creates a fixed-size window.
        /// </summary>
        public BaseWindow()
            : this(new BaseWindowOptions(false, false, false, false))
        {
        }

        /// <summary>
        /// Creates a window.
        /// </summary>
        /// <param name="options">How the window behaves.</param>
        public BaseWindow(BaseWindowOptions options)
        {
            ResizeMode = options.CanResize ? ResizeMode.CanResize : options.CanMinimize ? ResizeMode.CanMinimize : ResizeMode.NoResize;
            SizeToContent = options.CanResize ? SizeToContent.Manual : SizeToContent.WidthAndHeight;
            Topmost = options.IsTopmost;
            ShowInTaskbar = options.ShowInTaskbar;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
        }

        /// <summary>
        /// The title of the window.
        /// </summary>
        protected virtual string PuTitle => string.Empty;

        /// <summary>
        /// The address of the help page of the window; null when it has none.
        /// </summary>
        protected virtual string HelpLink => null;

        /// <summary>
        /// Handles a key pressed in the window: Escape cancels the window, F1 opens its help page.
        /// Views attach it to <see cref="UIElement.PreviewKeyDown"/> and handle their own keys after it.
        /// </summary>
        /// <param name="sender">The window.</param>
        /// <param name="e">The key.</param>
        public virtual void OnKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Escape:
                    e.Handled = true;
                    if (DataContext is ICancelCommand cancelCommand)
                    {
                        cancelCommand.CancelCommand.Execute(null);
                    }
                    else
                    {
                        Close();
                    }

                    break;
                case Key.F1 when !string.IsNullOrEmpty(HelpLink):
                    e.Handled = true;
                    OpenHelpLink();
                    break;
            }
        }

        /// <summary>
        /// Takes the title of the window once its content is loaded.
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            Title = PuTitle;
        }

        private void OpenHelpLink()
        {
            try
            {
                Process.Start(HelpLink);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception, "The help page " + HelpLink + " could not be opened.", true);
            }
        }
    }
}
