/*
 * Decides whether the current Excel selection is the single chart shape whose name matches the
 * sankey manager's chart shape name and whose alternative text is non-empty, and opens the sankey
 * task pane when the license is valid. Both helpers log any exception and do not propagate it.
 */
using System;
using PuCommon.Model.Logging;
using PowerUser.Model.License;
using PowerUser.Model.TaskPane;
using ZalbeVik.Model.Helpers;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        /// <summary>
        /// Any exception raised while reading the selection is logged, and the shape is then
        /// treated as not being a sankey shape.
        /// </summary>
        private bool IsSankeyShape()
        {
            try
            {
                if (ConstantsExcel.Instance.Application.Selection == null)
                {
                    return false;
                }
                if (ConstantsExcel.Instance.Application.Selection.ShapeRange == null)
                {
                    return false;
                }
                if (ConstantsExcel.Instance.Application.Selection.ShapeRange.Count != 1)
                {
                    return false;
                }
                // The name is compared only after the count check, so it always refers to exactly
                // one shape.
                if (ConstantsExcel.Instance.Application.Selection.ShapeRange.Name != _sankeyManager.ChartShapeName)
                {
                    return false;
                }
                // A shape whose alternative text is empty is rejected, even when its name matches.
                if(ConstantsExcel.Instance.Application.Selection.ShapeRange.AlternativeText=="")
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }
        private void ShowSankeyTaskPane()
        {
            try
            {
                // Without a valid license the pane stays hidden, and the warning goes only to the
                // log.
                if (LicenseManager.Instance.IsValidLicense)
                {
                    _serviceProvider.GetService<ITaskPaneManagerService>().ShowTaskPane(TaskPaneEnum.SankeyChart);
                }
                else
                {
                    LogHelper.Warning("This feature is only available in Premium version");
                }

            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }
    }
}
