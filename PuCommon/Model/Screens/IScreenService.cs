using System.Collections.Generic;

namespace PuCommon.Model.Screens
{
    /// <summary>
    /// Tells the screens the application's windows are on.
    /// </summary>
    public interface IScreenService
    {
        /// <summary>
        /// Reads the screens of the desktop again and keeps them.
        /// </summary>
        /// <param name="hwnd">The handle of the application's main window.</param>
        /// <returns>The screens, the primary one first.</returns>
        IReadOnlyList<ScreenInfo> GetAllScreensInfo(int hwnd);

        /// <summary>
        /// The screen that shows the largest part of a window; the primary screen when the window is not known.
        /// </summary>
        /// <param name="hwnd">The handle of the window.</param>
        /// <returns>The screen.</returns>
        ScreenInfo GetScreenInfoOrDefault(int hwnd);

        /// <summary>
        /// The primary screen.
        /// </summary>
        /// <returns>The screen.</returns>
        ScreenInfo GetPrimaryDevice();

        /// <summary>
        /// The screen that holds a point given in pixels; the primary screen when no screen holds it.
        /// </summary>
        /// <param name="x">The horizontal position of the point, in pixels.</param>
        /// <param name="y">The vertical position of the point, in pixels.</param>
        /// <returns>The screen.</returns>
        ScreenInfo GetScreenInfoOrDefault(double x, double y);

        /// <summary>
        /// Describes the screens, one per line, for the log.
        /// </summary>
        /// <returns>The description.</returns>
        string Trace();
    }
}
