using System;
using System.Windows;
using System.Windows.Interop;
using PuCommon.Model.Applications;
using PuCommon.Model.Screens;

namespace PuCommon.Views.Common
{
    /// <summary>
    /// Shows Power-user's dialogs as dialogs of the Office application: owned by its main window and centred on it.
    /// </summary>
    public sealed class DialogHelper
    {
        private DialogHelper()
        {
        }

        /// <summary>
        /// The one dialog helper.
        /// </summary>
        public static DialogHelper Instance { get; } = new DialogHelper();

        /// <summary>
        /// The main window of the Office application; null until it is set.
        /// </summary>
        public IApplicationWindowState ApplicationWindowState { get; private set; }

        /// <summary>
        /// Gives the main window of the Office application.
        /// </summary>
        /// <param name="applicationWindowState">The main window.</param>
        public void SetApplicationWindowState(IApplicationWindowState applicationWindowState)
        {
            ApplicationWindowState = applicationWindowState;
        }

        /// <summary>
        /// Gives the screens the dialogs are shown on.
        /// </summary>
        /// <param name="screenService">The screens.</param>
        public void SetScreensService(IScreenService screenService)
        {
        }

        /// <summary>
        /// Shows a window as a modal dialog of the Office application: owned by its main window and centred on it
        /// when the main window is known and not minimized, centred on the screen otherwise.
        /// </summary>
        /// <param name="window">The window.</param>
        /// <returns>The dialog result of the window.</returns>
        public bool? ShowAsOfficeDialog(Window window)
        {
            if (window == null)
            {
                throw new ArgumentNullException(nameof(window));
            }

            IApplicationWindowState application = ApplicationWindowState;
            if (application != null && application.Hwnd != 0 && application.WindowState != WindowState.Minimized)
            {
                new WindowInteropHelper(window).Owner = new IntPtr(application.Hwnd);
                window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            else
            {
                window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }

            return window.ShowDialog();
        }
    }
}
