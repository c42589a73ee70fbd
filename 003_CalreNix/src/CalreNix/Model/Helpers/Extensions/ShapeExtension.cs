/*
 * Finds where a floating or inline Word shape appears on screen. Both public overloads pass the
 * shape as an object to ActiveWindow.GetPoint, which reports the shape's left and top in screen
 * pixels. That point is then scaled for high DPI using Word's render-for-monitor-DPI option, read
 * from the registry for the running Office version.
 */
using Microsoft.Office.Interop.Word;
using PowerUser.Model.Office;
using PowerUser.Model.PuRegistry;
using PuCommon.Model.Notifications;
using PuCommon.Model.Screens;
using SelveRel.Word;

// ReSharper disable LocalizableElement

namespace CalreNix.Model.Helpers.Extensions
{
    internal static class ShapeExtension
    {
        public static PuPoint GetAbsolutePosition(this Shape shape, IWordApplication wordApplication,
            IScreenService screenService)
        {
            return GetAbsolutePositionInternal(shape, wordApplication, screenService);
        }
        
        public static PuPoint GetAbsolutePosition(this InlineShape shape, IWordApplication wordApplication,
            IScreenService screenService)
        {
            return GetAbsolutePositionInternal(shape, wordApplication, screenService);
        }

        private static PuPoint GetAbsolutePositionInternal(object shape, IWordApplication wordApplication,
            IScreenService screenService)
        {
            // GetPoint also returns width and height, which are discarded because only the
            // top-left corner is used.
            wordApplication.ActiveWindow.GetPoint(out var left, out var top, out _, out _, shape);

            return new PuPoint(left, top).ScaleToHighDpi(
                OfficeRegistry.GetWordOptionRenderForMonitorDpiValue(OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion),
                screenService);
        }
    }
}
