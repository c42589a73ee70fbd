/*
 * Draws a crosshair-style pointer in Excel by adding two expression-based conditional formats, one
 * over the entire rows and one over the entire columns of a range, filled with the user's pointer
 * color. Pointer conditions are recognised later only by their formula text, so Hide can strip
 * them from any FormatConditions collection. TryShowHide is the entry point: it either removes the
 * pointer from every open workbook or, when the pointer setting is on, redraws it on the active
 * sheet around the given range or the selection. Every public method does nothing when the version
 * manager reports SupportsMenuFocusCell for the running Office version.
 */
using System;
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.Office;
using PowerUser.Model.Versions.Office;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.UserSettings;
using PuCommon.Model.Coloring;
using PuCommon.Model.Notifications;
using SelveRel.Excel;
using ElroFen.Properties;

namespace ZalbeVik.Model.Pointer
{
    internal class PointerHelper : IPointerHelper
    {
        /// <summary>
        /// Holds IsPointerActive and PointerColor; TogglePointerVisibility writes the flag and
        /// TryShowHide reads both.
        /// </summary>
        private IUserSettingsManagerExcel _settings;
        private readonly IOfficeVersionManager _officeVersionManager;
        private readonly INotificationManager _notificationManager;

        private const string POWER_USER_POINTER = "Power-user Pointer";
        /// <summary>
        /// In Excel this formula compares the text with itself and so is always TRUE, making the
        /// format apply to every cell it covers; the exact text is also the marker Hide matches
        /// against Formula1.
        /// </summary>
        private const string POINTER_FORMULA = "=\"Power-user Pointer\"=\"Power-user Pointer\"";

        public PointerHelper(IUserSettingsManagerExcel settings, IOfficeVersionManager officeVersionManager, INotificationManager notificationManager)
        {
            _settings = settings;
            _officeVersionManager = officeVersionManager;
            _notificationManager = notificationManager;
        }

        /// <summary>
        /// Walks every worksheet of every open workbook and strips pointer conditions from its
        /// whole cell area, leaving other conditional formats in place.
        /// </summary>
        public void HideOnAllWorksheets()
        {
            if (_officeVersionManager.SupportsMenuFocusCell(OfficeGlobals.Instance.PuOfficeApplication.Version))
                return;
            foreach (IExcelWorkbook wkb in ConstantsExcel.Instance.Application.Workbooks)
            {
                foreach (Worksheet wks in wkb.Worksheets)
                {
                    Hide(wks.Cells.FormatConditions);
                }
            }
        }

        /// <summary>
        /// Only stores the flag and, when switching on, posts a notification; it neither draws nor
        /// removes the pointer, so a caller has to follow with TryShowHide.
        /// </summary>
        public void TogglePointerVisibility(bool isVisible)
        {
            if (_officeVersionManager.SupportsMenuFocusCell(OfficeGlobals.Instance.PuOfficeApplication.Version))
                return;
            _settings.IsPointerActive = isVisible;
            if (isVisible)
                _notificationManager
                    .AddNotification(new Notification(Translations.NOTIFICATION_TEXT_WHEN_THIS_FEATURE_IS_ACTIVE_YOU_LOSE_THE_ABILITY_TO_UNDO_ACTIONS_USE_IT_CAUTIOUSLY_AND_DEACTIVATE_IT_AFTERWARDS, Translations.NOTIFICATION_TITLE_WHEN_THIS_FEATURE_IS_ACTIVE_YOU_LOSE_THE_ABILITY_TO_UNDO_ACTIONS_USE_IT_CAUTIOUSLY_AND_DEACTIVATE_IT_AFTERWARDS, NotificationType.Information, 7), true);
        }

        public void TryShowHide(bool shouldRemovePointer, Range range = null)
        {
            if (_officeVersionManager.SupportsMenuFocusCell(OfficeGlobals.Instance.PuOfficeApplication.Version))
                return;
            if (shouldRemovePointer)
            {
                HideOnAllWorksheets();
                return;
            }
            // With the pointer switched off, a request to show returns without touching the sheet,
            // so no new conditions are added.
            if (!_settings.IsPointerActive) return;

            ShowHide(range, _settings.PointerColor);
        }

        private static void ShowHide(Range range, string pointerColor)
        {
            // Events are switched off while formats are rewritten, and the previous value is
            // restored in finally even if a COM call throws.
            bool temporaryEventsState = ConstantsExcel.Instance.Application.EnableEvents;
            try
            {
                ConstantsExcel.Instance.Application.EnableEvents = false;
                if (range == null)
                {
                    // A selection that is not a cell range, such as a shape, gives null here, and
                    // Show then adds nothing after the old pointer has been removed.
                    range = ConstantsExcel.Instance.Application.Selection as Range;
                }

                // Old pointer conditions on the active sheet are cleared first so only one
                // crosshair exists at a time.
                HideOnActiveSheet();

                Show(range, pointerColor);
            }
            finally
            {
                ConstantsExcel.Instance.Application.EnableEvents = temporaryEventsState;
            }
        }

        private static void Show(Range range, string pointerColor)
        {
            // exit if range is null
            if (range is null)
            {
                return;
            }
            // A range spanning all rows (a whole-column selection) or all columns (a whole-row
            // selection) is skipped, since its entire-row or entire-column format would cover the
            // whole sheet.
            if (range.Rows.Count == ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet.Rows.Count)
            {
                return;
            }

            if (range.Columns.Count == ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet.Columns.Count)
            {
                return;
            }
            FormatCondition rowFormatCondition = (FormatCondition)range
                .EntireRow
                .FormatConditions
                .Add(XlFormatConditionType.xlExpression, Type.Missing, POINTER_FORMULA,
                    Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing);
            rowFormatCondition.Interior.Color = PuColor.CreateFromHtmlColor(pointerColor).ToWin32Color();
            rowFormatCondition.Borders.Color = ColorHelper.WhiteColor.ToWin32Color();
            // Moving the new condition to first priority makes it be evaluated ahead of the
            // sheet's other conditional formats.
            rowFormatCondition.SetFirstPriority();
            FormatCondition columnFormatCondition = (FormatCondition)range
                .EntireColumn
                .FormatConditions
                .Add(XlFormatConditionType.xlExpression,
                    Type.Missing, POINTER_FORMULA,
                    Type.Missing, Type.Missing,
                    Type.Missing, Type.Missing);
            columnFormatCondition.Interior.Color = PuColor.CreateFromHtmlColor(pointerColor).ToWin32Color();
            columnFormatCondition.Borders.Color = ColorHelper.WhiteColor.ToWin32Color();
            columnFormatCondition.SetFirstPriority();

            Hide(range.FormatConditions);
        }

        private static void HideOnActiveSheet()
        {
            Hide(ConstantsExcel.Instance.ActiveSheet.Cells.FormatConditions);
        }

        private static void Hide(FormatConditions formatConditions)
        {
            // Counts down from Count to 1 because the COM collection is 1-based and each Delete
            // shifts later items down; entries that are not FormatCondition objects or whose
            // Formula1 differs are kept.
            for (int i = formatConditions.Count; i >= 1; i--)
                if (formatConditions.Item(i) is FormatCondition format && format.Formula1 == POINTER_FORMULA)
                    format.Delete();
        }
    }
}
