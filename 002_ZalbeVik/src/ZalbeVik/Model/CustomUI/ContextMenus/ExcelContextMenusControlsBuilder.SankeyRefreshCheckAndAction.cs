/*
 * Decides whether the Sankey refresh item should appear in an Excel context menu, and runs that
 * refresh. The condition accepts only a selection of exactly one shape whose name matches the
 * manager's chart shape name, whose alternative text is non-empty, and only while the manager
 * reports charts. The action refreshes only under a valid license.
 */
using System;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
    using ZalbeVik.Model.Helpers;

    using PowerUser.Model.License;
    using PuCommon.Model.Logging;

    internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        /// <summary>
        /// Selection members are read through dynamic, so a selection lacking ShapeRange throws;
        /// that is logged and hides the item.
        /// </summary>
        private bool RefreshSankeyButtonCondition()
        {
            try
            {
                dynamic selection = ConstantsExcel.Instance.Application.Selection;

                if (selection == null) return false;

                //select only charts
                if (selection.ShapeRange == null) return false;
                if (selection.ShapeRange.Count != 1) return false;

                if (selection.ShapeRange.Name != _sankeyManager.ChartShapeName) return false;

                // A matching name alone is not enough; empty alternative text rejects the shape.
                if (selection.ShapeRange.AlternativeText == "") return false;
                return _sankeyManager.HasCharts();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            return false;
        }

        private void RefreshSankeyCharts()
        {
            try
            {

                // Without a valid license the charts stay unchanged and only a warning is logged.
                if (LicenseManager.Instance.IsValidLicense)
                {
                    _sankeyManager.RefreshCharts(_customUiUpdater);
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
