/*
 * Converts pixel coordinates into a PuPoint through Helper.ScaleToPrimaryScreen, then shifts the
 * result one unit to the right.
 */
using System.Windows;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;

namespace CalreNix.Model.Helpers
{
    internal static class WindowsHelper
    {
        public static PuPoint GetAbsolutePosition(int leftPx, int topPx)
        {
            var point = new PuPoint(
                Helper.ScaleToPrimaryScreen(leftPx),
                Helper.ScaleToPrimaryScreen(topPx));

            point.Left += 1.0d;
            return point;
        }
    }
}
