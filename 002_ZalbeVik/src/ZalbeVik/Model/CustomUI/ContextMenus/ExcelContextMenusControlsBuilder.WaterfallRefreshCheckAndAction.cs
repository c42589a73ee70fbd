/*
 * Decides whether the waterfall refresh is offered and performs it. The check passes only when the
 * selection is exactly one shape named as the waterfall manager's chart shape, with non-empty
 * alternative text, and charts exist. The refresh runs only under a valid license. Both methods
 * log and swallow exceptions, so a failure yields false or leaves the charts untouched.
 */
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.License;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    /// <summary>
    /// Excel specfic context menu builder
    /// </summary>
    partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        private bool IsWaterfallChartPresent()
        {
            try
            {
                var selection = ConstantsExcel.Instance.Application.Selection;
                if (selection == null)
                {
                    return false;
                }
                // The conditions short-circuit left to right, so Count, Name and AlternativeText
                // are read only after ShapeRange is known to be non-null.
                if ((selection.ShapeRange == null) ||
                    (selection.ShapeRange.Count != 1) ||
                    (selection.ShapeRange.Name != _waterfallManager.ChartShapeName) ||
                    selection.ShapeRange.AlternativeText == "")
                {
                    return false;
                }
                return _waterfallManager.HasCharts();
            }
            catch (System.Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        private void RefreshWaterfall()
        {
            try
            {
                if (LicenseManager.Instance.IsValidLicense)
                {
                    _waterfallManager.RefreshCharts(_customUiUpdater);
                }
                else
                {
                    // Without a license, nothing is refreshed and only a warning is logged.
                    LogHelper.Warning("This feature is only available in Premium version");
                }
            }
            catch (System.Exception ex)
            {
                LogHelper.Error(ex);
            }
        }
    }
}
