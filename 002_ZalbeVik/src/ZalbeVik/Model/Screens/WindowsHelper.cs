/*
 * Works out the screen point where a chart of the given width would sit, centered in an Excel
 * window, converting Excel points into DPI-scaled pixels mapped to the primary screen.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using Window = Microsoft.Office.Interop.Excel.Window;

namespace ZalbeVik.Model.Screens
{
    static class WindowsHelper
    {
        [DllImport("user32.dll")]
        private static extern int GetDpiForWindow(IntPtr hWnd);

        public static PuPoint GetAbsolutePosition(Chart chart, Window window)
        {
            double chartArea = chart.ChartArea.Width;

            // on 75: According to Microsoft: 10% zoom=8 Pixel, 100% zoom=75 Pixel.
            double zoom = Convert.ToDouble(ConstantsExcel.Instance.Application.ActiveWindow.Zoom) / 75;

            // Left edge of the zoom-scaled chart centered in the window: Left 0, Width 800, chart
            // width 300 at zoom 100 gives 0 + 400 - 300 * 1.333 / 2 = 200.
            double chartCenterX = window.Left + window.Width / 2 - chartArea * zoom / 2;
            // Half the window height, with window.Top not added.
            double chartCenterY = window.Height / 2;

            var currentDpi = GetDpiForWindow(new IntPtr(ConstantsExcel.Instance.Application.ActiveWindow.Hwnd));
            // Scale relative to 96 DPI; 144 DPI gives 1.5.
            var currentDpiScale = currentDpi / 96f;
            var absoluteX = (float)MeasureUnitsHelper.PointsToPixel(chartCenterX * currentDpiScale);
            var absoluteY = (float)MeasureUnitsHelper.PointsToPixel(chartCenterY * currentDpiScale);
            PuPoint point = new PuPoint(Helper.ScaleToPrimaryScreen(absoluteX),
                Helper.ScaleToPrimaryScreen(absoluteY));
            // Moves the result one unit to the right after scaling.
            point.Left += 1;
            return point;
        }
    }
}
