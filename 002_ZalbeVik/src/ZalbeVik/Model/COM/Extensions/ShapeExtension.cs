/*
 * Converts an Excel shape's top-left corner to an absolute screen point with the same position
 * helper the range extensions use.
 */
using ZalbeVik.Model.Screens;
using PuCommon.Model.Notifications;
using PuCommon.Model.Screens;

namespace ZalbeVik.Model.COM.Extensions
{
    internal static class ShapeExtension
    {
        public static PuPoint GetAbsolutePosition(this Microsoft.Office.Interop.Excel.Shape shape,
            IScreenService screenService)
        {
            return ExcelPositionHelper.GetAbsolutePosition(shape.Left, shape.Top, screenService);
        }
    }
}
