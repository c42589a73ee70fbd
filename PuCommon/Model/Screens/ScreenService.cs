/*
 * Lists the desktop's screens through Windows Forms, primary first, and finds the screen that
 * holds a window or a point. GetAllScreensInfo reads the screens into _screens, and the other
 * lookups reuse that cache through GetScreens, which fills it on first use. Every screen gets the
 * same scale, taken from the desktop's resolution, and a lookup with no match returns the primary
 * screen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PuCommon.Model.Screens
{
    /// <summary>
    /// Reads the screens of the desktop through Windows Forms. The scale of the screens is the resolution
    /// of the desktop divided by 96 dots per inch.
    /// </summary>
    public class ScreenService : IScreenService
    {
        private const double DEFAULT_DPI = 96.0;

        private IReadOnlyList<ScreenInfo> _screens;

        /// <inheritdoc />
        public IReadOnlyList<ScreenInfo> GetAllScreensInfo(int hwnd)
        {
            double scale = GetDesktopScale();
            // Sorting on the Primary flag in descending order puts the primary screen first; hwnd
            // plays no part in the list.
            _screens = Screen.AllScreens
                .OrderByDescending(screen => screen.Primary)
                .Select(screen => new ScreenInfo(screen.DeviceName, screen.Bounds, scale, screen.Primary))
                .ToList();
            return _screens;
        }

        /// <inheritdoc />
        public ScreenInfo GetScreenInfoOrDefault(int hwnd)
        {
            // Zero means no window, so the primary screen is returned.
            if (hwnd == 0)
            {
                return GetPrimaryDevice();
            }

            Screen screen = Screen.FromHandle(new IntPtr(hwnd));
            return GetScreens().FirstOrDefault(info => info.DeviceName == screen.DeviceName) ?? GetPrimaryDevice();
        }

        /// <inheritdoc />
        public ScreenInfo GetScreenInfoOrDefault(double x, double y)
        {
            // Bounds are in pixels and half-open: on a 1920-wide screen at x 0, x = 1920 lies
            // outside it.
            return GetScreens().FirstOrDefault(info => x >= info.Bounds.Left && x < info.Bounds.Right && y >= info.Bounds.Top && y < info.Bounds.Bottom)
                ?? GetPrimaryDevice();
        }

        /// <inheritdoc />
        public ScreenInfo GetPrimaryDevice()
        {
            IReadOnlyList<ScreenInfo> screens = GetScreens();
            // First throws when no screens were read.
            return screens.FirstOrDefault(info => info.IsPrimary) ?? screens.First();
        }

        /// <inheritdoc />
        public string Trace()
        {
            return string.Join(Environment.NewLine, GetScreens().Select(info => info.ToString()));
        }

        private IReadOnlyList<ScreenInfo> GetScreens()
        {
            return _screens ?? GetAllScreensInfo(0);
        }

        internal static double GetDesktopScale()
        {
            using (Graphics graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                // At 144 dots per inch the scale is 144 / 96 = 1.5; a resolution of zero or less
                // gives 1.0.
                return graphics.DpiX > 0 ? graphics.DpiX / DEFAULT_DPI : 1.0;
            }
        }
    }
}
