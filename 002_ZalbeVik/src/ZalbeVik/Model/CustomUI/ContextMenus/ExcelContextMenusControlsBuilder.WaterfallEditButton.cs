/*
 * Defines a context-menu button for this partial builder class. The button is visible only when
 * the current Excel selection is a single shape whose name matches
 * `_waterfallManager.ChartShapeName` and whose alternative text is set, and clicking it opens the
 * waterfall-chart task pane if the license is valid.
 */
using System;
using PowerUser.Model.License;
using PowerUser.Model.TaskPane;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls;
using ElroFen.Properties;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        /// <summary>
        /// Expression-bodied property, so each read builds a new `ContextMenuButton` with fresh
        /// delegates.
        /// </summary>
        protected ContextMenuButton EditWaterfallChart => new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_EDIT_WATERFALL_CHART",
            GetLabel = () => Translations.EDIT_WATERFALL_CHART,
            // Show this button for chart right-click
            // This will deem visible if a Chart ShapeRange Selection is made
            // and the selection is the waterfall chart.
            // 1. Selection.ShapeRange.Count == 1
            // 2. Selection.ShapeRange.Name == waterfall chart shape name
            // 3. Selection.ShapeRange.AlternativeText is not empty
            GetVisible = () =>
            {
                // Any exception while reading the selection is logged and hides the button rather
                // than reaching the menu callback.
                try
                {
                    var selection = global::ZalbeVik.Model.Helpers.ConstantsExcel.Instance.Application.Selection;
                    if (selection == null) return false;
                    if (selection.ShapeRange == null) return false;
                    if (selection.ShapeRange.Count != 1) return false;
                    // The `!=` string comparison is ordinal and case-sensitive.
                    if(selection.ShapeRange.Name != _waterfallManager.ChartShapeName) return false; // needed for ribbon to be shown
                    // Only an alternative text equal to the empty string hides the button here.
                    if (selection.ShapeRange.AlternativeText == "") return false;

                    return true;
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                    return false;
                }
            },
            GetImage = () => "create_waterfall_123x110.png",
            OnAction = nameof(OnButtonClicked),
            ExecuteAction = () =>
            {
                try
                {
                    // Without a valid license, the click only writes a warning to the log and no
                    // pane opens.
                    if (LicenseManager.Instance.IsValidLicense)
                    {
                        // The task pane service is resolved from `_serviceProvider` at click time,
                        // not when the button is built.
                        _serviceProvider.GetService<ITaskPaneManagerService>().ShowTaskPane(TaskPaneEnum.WaterfallChart);
                    }
                    else
                    {
                        LogHelper.Warning(@"This feature is only available in Premium version");
                    }
                }
                catch (Exception e)
                {
                    // Errors raised during the click are logged and not rethrown.
                    LogHelper.Error(e);
                }
            }
        };
        
    }
}
