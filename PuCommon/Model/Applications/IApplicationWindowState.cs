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

        /// <summary>
        /// The position of the left edge of the main window, in points.
        /// </summary>
        double Left { get; }

        /// <summary>
        /// The position of the top edge of the main window, in points.
        /// </summary>
        double Top { get; }

        /// <summary>
        /// The width of the main window, in points.
        /// </summary>
        double Width { get; }

        /// <summary>
        /// The height of the main window, in points.
        /// </summary>
        double Height { get; }
    }
}
