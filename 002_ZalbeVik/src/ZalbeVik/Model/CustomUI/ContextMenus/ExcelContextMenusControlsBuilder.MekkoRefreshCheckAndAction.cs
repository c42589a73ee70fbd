/*
 * Decides whether the Mekko refresh entry in the Excel context menu applies, and runs the refresh.
 * The condition holds only when exactly one shape is selected, it carries the manager's chart
 * shape name, it has no alternative text, and the manager reports charts. The action refreshes
 * through the shared _mekkoManager, passing _customUiUpdater, but only under a valid license.
 */
#nullable enable
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.License;
using ZalbeVik.Model.Helpers;
using System;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        #region Condition Labels
        private bool MekkoChartSelectedCondition()
        {
            try
            {
                var selection = ConstantsExcel.Instance.Application.Selection;
                if (selection == null)
                {
                    return false;
                }
                if (selection.ShapeRange == null)
                {
                    return false;
                }
                if (selection.ShapeRange.Count != 1)
                {
                    return false;
                }
                if (selection.ShapeRange.Name != _mekkoManager.ChartShapeName)
                {
                    return false;
                }
                if (!string.IsNullOrEmpty(selection.ShapeRange.AlternativeText)) // This is to avoid deleting informative charts
                {
                    return false;
                }
                return _mekkoManager.HasCharts();

            }
            catch (Exception e)
            {
                // Any exception while reading the selection is logged and treated as "not a Mekko
                // chart," so the condition never throws.
                PuCommon.Model.Logging.LogHelper.Error(e);
                return false;
            }
        }
        #endregion

        #region Control Actions

        private void RefreshMekkoCharts()
        {
            try
            {
                // Without a valid license nothing is refreshed, and only a warning is logged.
                if (LicenseManager.Instance.IsValidLicense)
                {
                    _mekkoManager.RefreshCharts(_customUiUpdater);
                }
                else
                {
                    PuCommon.Model.Logging.LogHelper.Warning("This feature is only available in Premium version");
                }
            }
            catch (Exception e)
            {
                // Failures are logged and swallowed, so a menu click never raises an exception to
                // the caller.
                PuCommon.Model.Logging.LogHelper.Error(e);
            }
        }

        #endregion
    }
}
