/*
 * Builds the context-menu buttons for trend-arrow shapes and helpers for the calendar window and
 * Mekko chart selection checks. Each button property fetches its action from the action register
 * by key and builds a new ContextMenuButton on every read. All three buttons share
 * IsChartSeriesTrendLine as their visibility predicate. The remaining helpers read Excel's current
 * selection, log any exception and carry on, so failures never reach the caller.
 */
using System;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls;
using ZalbeVik.Model.ContextualWindows;
using ZalbeVik.Model.Helpers;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        private ContextMenuButton TrendArrowChangeChartSeriesTrendLabelToPercent
        {
            get
            {
                PuCommon.Model.Actions.IPuAction puAction = this._actionRegister.GetAction("chart.series.trend.label.percent");
                // GetVisible receives the method itself rather than its result, so visibility
                // follows whatever is selected when the predicate is called.
                return new ContextMenuButton("CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_PERCENT", new PuCommon.Model.Localization.TranslationsLocalizedString("DIFFERENCE_PERCENT", true), "", puAction) {GetVisible = this.IsChartSeriesTrendLine};
            }
        }

        private ContextMenuButton TrendArrowChangeChartSeriesTrendLabelToCagr
        {
            get
            {
                PuCommon.Model.Actions.IPuAction puAction = this._actionRegister.GetAction("chart.series.trend.label.cagr");
                return new ContextMenuButton("CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_LBL_CAGR", new PuCommon.Model.Localization.TranslationsLocalizedString("CAGR_UPPER", true), "", puAction) {GetVisible = this.IsChartSeriesTrendLine};
            }
        }

        private ContextMenuButton TrendArrowChangeChartSeriesTrendRange
        {
            get
            {
                PuCommon.Model.Actions.IPuAction puAction = this._actionRegister.GetAction("chart.series.trend.range");
                // Of the three trend buttons, only this one supplies an icon file; the others pass
                // an empty string.
                return new ContextMenuButton("CONTEXT_MENU_BTN_TREND_ARROW_CHANGE_CHART_SERIES_TREND_RANGE", new PuCommon.Model.Localization.TranslationsLocalizedString("CHANGE_THE_VARIATION_ARROW_RANGE", true), "trend_arrow_32x32.png", puAction) {GetVisible = this.IsChartSeriesTrendLine};
            }
        }

        private bool IsChartSeriesTrendLine()
        {
            Microsoft.Office.Interop.Excel.Shape shape;
            // Prefix match, so any shape name beginning with "trendArrowLine" counts; Name is read
            // only after TryGetShape succeeds.
            return this._selectionHelper.TryGetShape(out shape) && shape.Name.StartsWith("trendArrowLine");
        }

        private void ShowCalendarContextualRanges()
        {
            try
            {
                // The as-cast yields null when the selection is not a cell range, such as a shape,
                // and then no window opens.
                var range = ConstantsExcel.Instance.Application.Selection as Microsoft.Office.Interop.Excel.Range;
                if (range != null)
                {
                    this._serviceProvider.GetService<IRangesContextualWindowManager>().ShowContextualRanges(range,ContextualRangeType.CalendarContextMenu);
                }
            }
            catch (Exception e)
            {
                // The exception is logged and swallowed, so the menu command ends silently.
                PuCommon.Model.Logging.LogHelper.Error(e);
            }

        }

        private bool IsMekkoChartShapeSelected()
        {
            try
            {
                // Members are resolved at runtime, so a selection without ShapeRange throws and
                // lands in the catch, which returns false.
                dynamic shape = ConstantsExcel.Instance.Application.Selection;
                if ((shape == null))
                {
                    return false;
                }

                // Exactly one selected shape is required; a multi-shape selection is rejected.
                if ((shape.ShapeRange == null) || (shape.ShapeRange.Count != 1))
                {
                    return false;
                }

                if ((shape.ShapeRange.Name != this._mekkoManager.ChartShapeName))
                {
                    return false;
                }

                // ReSharper disable once ConvertIfStatementToReturnStatement
                if ((shape.ShapeRange.AlternativeText == ""))
                {
                    // A matching name with empty AlternativeText is still rejected.
                    return false;
                }
        
                return true;
            }
            catch (Exception e)
            {
                PuCommon.Model.Logging.LogHelper.Error(e);
                // Any failure during the late-bound checks counts as no Mekko chart selected.
                return false;
            }
        }
    }
}
