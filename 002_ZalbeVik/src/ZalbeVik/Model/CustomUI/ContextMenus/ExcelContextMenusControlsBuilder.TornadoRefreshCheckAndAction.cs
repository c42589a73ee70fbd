/*
 * Decides whether the tornado refresh context-menu item applies to the current Excel selection,
 * and performs the refresh when it is chosen; both methods share the _tornadoManager field, and
 * any failure is logged rather than thrown.
 */
using System;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.License;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        private bool RefreshTornadoButtonCondition()
        {
            try
            {
                // Selection is late-bound, so if it exposes no ShapeRange the property access
                // throws and the catch below returns false, which hides the button.
                dynamic selection = ConstantsExcel.Instance.Application.Selection;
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

                if (selection.ShapeRange.Name != _tornadoManager.ChartShapeName)
                {
                    return false;
                }

                // A shape with the matching name but empty alternative text is rejected before the
                // manager is asked for charts.
                if (selection.ShapeRange.AlternativeText == "")
                {
                    return false;
                }

                return _tornadoManager.HasCharts();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        private void RefreshTornadoChart()
        {
            try
            {
                // Without a valid license nothing is refreshed and only a warning is logged.
                if (LicenseManager.Instance.IsValidLicense)
                {
                    _tornadoManager.RefreshCharts(_customUiUpdater);
                }
                else
                {
                    LogHelper.Warning("This feature is only available in Premium version");
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }
    }
}
