/*
 * Decides whether the Excel selection is a single Mekko chart shape, and opens the Mekko task pane
 * for licensed users; both methods log exceptions instead of throwing.
 */
using System;

using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using ZalbeVik.Model.Helpers;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        /// <summary>
        /// Returns true only when exactly one shape is selected, its name equals
        /// _mekkoManager.ChartShapeName and its alternative text is not an empty string; each
        /// failed check returns false early.
        /// </summary>
        private bool IsMekkoChart()
        {
            try
            {
                // Late-bound access means a selection without ShapeRange, such as a cell range,
                // can throw at runtime, and the catch turns that into false.
                dynamic selection = ConstantsExcel.Instance.Application.Selection;

                if (selection == null) return false;

                if (selection.ShapeRange == null) return false;

                if (selection.ShapeRange.Count != 1) return false;

                if (selection.ShapeRange.Name != _mekkoManager.ChartShapeName) return false;

                if (selection.ShapeRange.AlternativeText == "") return false;
            }
            catch (Exception e)
            {
                PuCommon.Model.Logging.LogHelper.Error(e);
                return false;
            }

            return true;
        }

        private void ShowMekkoManager()
        {
            try
            {
                // Without a valid license only a warning is logged and no pane opens.
                if (PowerUser.Model.License.LicenseManager.Instance.IsValidLicense)
                    _serviceProvider.GetService<PowerUser.Model.TaskPane.ITaskPaneManagerService>()
                        .ShowTaskPane(PowerUser.Model.TaskPane.TaskPaneEnum.MekkoChart);
                else
                    PuCommon.Model.Logging.LogHelper.Warning("This feature is only available in Premium version");
            }
            catch (Exception e)
            {
                PuCommon.Model.Logging.LogHelper.Error(e);
            }
        }
    }
}
