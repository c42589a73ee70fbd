using System.Windows;

namespace PuCommon.Model.Applications
{
    /// <summary>
    /// The main window of the Office application that hosts Power-user, as Power-user's own windows
    /// (dialogs, progress, notifications) need it: where it is and in what state.
    /// </summary>
    public interface IApplicationWindowState
    {
        /// <summary>
        /// The handle of the main window; 0 when there is none.
        /// </summary>
        int Hwnd { get; }

        /// <summary>
        /// The state of the main window.
        /// </summary>
        WindowState WindowState { get; }
    }
}
