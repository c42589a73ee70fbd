/*
 * Decides whether the current Excel selection is the waterfall chart shape, and opens the Help
 * task pane when help is requested, if the license is valid.
 */
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.License;
using PowerUser.Model.TaskPane;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Logging;
using System;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        /// <summary>
        /// Returns true only when exactly one shape is selected, its name matches
        /// _waterfallManager.ChartShapeName and its alternative text is non-empty; any exception is
        /// logged and yields false.
        /// </summary>
        private bool IsWaterfallChart()
        {
            try
            {
                // Bound dynamically, so members such as ShapeRange are resolved at run time
                // against whatever object is selected.
                dynamic selection = ConstantsExcel.Instance.Application.Selection;
                if (selection == null) return false;

                if (selection.ShapeRange == null) return false;
                if (selection.ShapeRange.Count != 1) return false;
                if (selection.ShapeRange.Name != _waterfallManager.ChartShapeName) return false;
                if (selection.ShapeRange.AlternativeText == "") return false;

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, "");
                return false;
            }
        }

        private void ShowHelpClicked()
        {
            try
            {
                // Without a valid license, only a warning is logged and the pane stays closed.
                if (!LicenseManager.Instance.IsValidLicense)
                {
                    LogHelper.Warning("This feature is only available in Premium version");
                    return;
                }

                var taskPaneService = _serviceProvider.GetService<ITaskPaneManagerService>();
                taskPaneService.ShowTaskPane(TaskPaneEnum.Help);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex, "");
            }
        }
    }
}
