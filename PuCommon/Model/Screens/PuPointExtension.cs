using PuCommon.Model.Notifications;

namespace PuCommon.Model.Screens
{
    /// <summary>
    /// Converts points between the pixels Office gives and the logical units windows are placed in.
    /// </summary>
    public static class PuPointExtension
    {
        /// <summary>
        /// Converts a point that Office gives in screen pixels into the logical units of the screen that holds it:
        /// when Office renders each window for its own screen, the distance from the screen's edge is divided by the
        /// screen's scale; when Office renders for the primary screen, it is divided by the primary screen's scale.
        /// </summary>
        /// <param name="point">The point, in pixels.</param>
        /// <param name="renderForMonitorDpi">How Office renders its windows.</param>
        /// <param name="screenService">The screens.</param>
        /// <returns>The point in logical units.</returns>
        public static PuPoint ScaleToHighDpi(this PuPoint point, RenderForMonitorDpi renderForMonitorDpi, IScreenService screenService)
        {
            ScreenInfo screen = screenService.GetScreenInfoOrDefault(point.Left, point.Top);
            double scale = renderForMonitorDpi == RenderForMonitorDpi.WhateverMonitorDPi
                ? screen.Scale
                : screenService.GetPrimaryDevice().Scale;
            return new PuPoint(
                screen.LogicalBounds.X + (point.Left - screen.Bounds.X) / scale,
                screen.LogicalBounds.Y + (point.Top - screen.Bounds.Y) / scale);
        }
    }
}
