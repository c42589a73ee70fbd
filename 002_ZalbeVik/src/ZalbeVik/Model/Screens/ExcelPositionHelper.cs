/*
 * Converts a position given in worksheet points into a screen point for the active Excel window.
 * GetAbsolutePosition reads the monitor DPI rendering option from the registry, gets raw pixel
 * values from the active pane, then adjusts them for that mode: high-DPI scaling for
 * WhateverMonitorDPi, division by the primary screen's scale for MaxDpi, or no change otherwise.
 * In MaxDpi mode the X value comes from a sampling routine that checks whether the pane's
 * point-to-pixel mapping is linear and interpolates when it is not.
 */
using System;
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.PuRegistry;
using PowerUser.Model.Office;
using ZalbeVik.Model.Helpers;
using static PuCommon.Model.Screens.PuPointExtension;
using PuCommon.Model.Notifications;
using PuCommon.Model.Scientific;
using PuCommon.Model.Screens;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.Screens
{
    static class ExcelPositionHelper
    {
        internal static PuPoint GetAbsolutePosition(float left, float top, IScreenService screenService)
        {
            // The screen holding the active window supplies the logical origin, used only in the
            // MaxDpi branch.
            ScreenInfo currentPointScreenInfo = screenService.GetScreenInfoOrDefault(ConstantsExcel.Instance.Application.ActiveWindow.Hwnd);
            ScreenInfo primaryScreenInfo = screenService.GetPrimaryDevice();

            RenderForMonitorDpi preferedWindowSize = OfficeRegistry.GetExcelOptionRenderForMonitorDpiValue(OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion);
            var (screenX, screenY) = GetPointsToScreenPixelsValues(ConstantsExcel.Instance.Application.ActiveWindow.ActivePane, left, top, preferedWindowSize);
            LogHelper.Trace($"Left: {left} | Top: {top} | screenX: {screenX} | screenY: {screenY}");

            switch (preferedWindowSize)
            {
                case RenderForMonitorDpi.WhateverMonitorDPi:
                    return new PuPoint(screenX, screenY).ScaleToHighDpi(preferedWindowSize, screenService);

                case RenderForMonitorDpi.MaxDpi:
                    double x = FixScreenX(screenX, currentPointScreenInfo.LogicalBounds.X, primaryScreenInfo.Scale);
                    double y = FixScreenY(screenY, currentPointScreenInfo.LogicalBounds.Y, primaryScreenInfo.Scale);
                    return new PuPoint(x, y);
            }

            // Any other rendering option returns the pane's pixel values unchanged.
            return new PuPoint(screenX, screenY);
        }

        private static (int screenX, int screenY) GetPointsToScreenPixelsValues(Pane pane, float left, float top, RenderForMonitorDpi renderForMonitorDpi)
        {
            if (renderForMonitorDpi == RenderForMonitorDpi.MaxDpi)
            {
                int screenX = GetPointsToScreenPixelsX(pane, left);
                int screenY = GetPointsToScreenPixelsY(pane, top);
                return (screenX, screenY);
            }
            // Outside MaxDpi both coordinates are rounded and passed straight to the pane.
            return (pane.PointsToScreenPixelsX(left.Round()), pane.PointsToScreenPixelsY(top.Round()));
        }

        /// <summary>
        /// https://learn.microsoft.com/en-us/office/vba/api/excel.pane.PointsToScreenPixelsX
        /// </summary>
        private static int GetPointsToScreenPixelsX(Pane pane, float left)
        {
            int visibleRangeLeft = (int)ConstantsExcel.Instance.Application.ActiveWindow.VisibleRange.Left;
            int visibleRange = (int)ConstantsExcel.Instance.Application.ActiveWindow.VisibleRange.Width;
            int visibleRangeRight = visibleRangeLeft + visibleRange;
            int visibleRangeLeftScreenX = pane.PointsToScreenPixelsX(visibleRangeLeft);
            // Pixel width of the first 50-point step, used as the expected spacing between later
            // samples; its per-point factor seeds the interpolation.
            int visibleStepW = pane.PointsToScreenPixelsX(visibleRangeLeft + 50) - visibleRangeLeftScreenX;
            double visibleStepFactorW = visibleStepW / 50.0;
            int prevScreenX = int.MaxValue;
            // Samples start at the first multiple of 50 at or after the visible left edge, for
            // example 150 when the edge is at 120, and move 50 points at a time up to the right
            // edge.
            for (int c = 50 * (int)Math.Ceiling(visibleRangeLeft / 50.0); c < visibleRangeRight; c += 50)
            {
                int screenX = pane.PointsToScreenPixelsX(c);
                if (prevScreenX != int.MaxValue)
                {
                    int prevCalculatedScreenX = prevScreenX + visibleStepW;
                    // A sample more than 5 pixels away from the previous sample plus visibleStepW
                    // ends the walk and interpolates with the factor from the previous sample,
                    // since the factor is updated only after this check.
                    if (Math.Abs(screenX - prevCalculatedScreenX) > 5)
                    {
                        // values are probably not linear
                        return PointsToScreenPixelsX(visibleRangeLeftScreenX, visibleRangeLeft, left, visibleStepFactorW);
                    }
                }
                visibleStepFactorW = (screenX - visibleRangeLeftScreenX) * 1.0 / (c - visibleRangeLeft);
                prevScreenX = screenX;
                // Once a sample lies past the requested left, checking stops and the pane's own
                // rounded value is returned.
                if (left < c)
                    break;
            }
            return pane.PointsToScreenPixelsX(left.Round());
        }

        /// <summary>
        /// https://learn.microsoft.com/en-us/office/vba/api/excel.pane.PointsToScreenPixelsY
        /// </summary>
        private static int GetPointsToScreenPixelsY(Pane pane, float top)
        {
            return pane.PointsToScreenPixelsY(top.Round());
        }

        internal static double FixScreenX(int screenX, int screenInfoLogicalBoundsX, double primaryScreenInfoScale)
        {
            // Algebraically this equals screenX divided by the scale: with screenX 3000, bounds
            // 1920 and scale 1.5 it gives 1080 / 1.5 + 1280 = 2000.
            return (screenX - screenInfoLogicalBoundsX) / primaryScreenInfoScale + (screenInfoLogicalBoundsX / primaryScreenInfoScale);
        }

        private static double FixScreenY(int screenY, int screenInfoLogicalBoundsY, double primaryScreenInfoScale)
        {
            return (screenY - screenInfoLogicalBoundsY) / primaryScreenInfoScale + screenInfoLogicalBoundsY / primaryScreenInfoScale;
        }

        private static int PointsToScreenPixelsX(int screenXMin, int minLeft, float currentLeft, double stepFactor)
        {
            // Linear interpolation from the visible left edge: with screenXMin 400, minLeft 120,
            // currentLeft 220 and factor 1.5 the result is 400 + 150 = 550.
            double xValue = (currentLeft - minLeft) * stepFactor;
            return (screenXMin + xValue).Round();
        }
    }
}
