/*
 * Decides when a context-menu command for refreshing maps applies, and runs the refresh when it is
 * clicked. The condition checks the current Excel selection through late-bound calls, then asks
 * the map helper whether any maps exist. The click handler refreshes only under a valid license,
 * and both methods log exceptions instead of letting them escape.
 */
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.License;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Library.Maps;
using PuCommon.Model.Logging;
using System;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        private bool RefreshMapsButtonCondition()
        {
            try
            {
                // The selection's type depends on what the user picked, so it is read dynamically;
                // a selection without a ShapeRange member throws and ends up in the catch.
                dynamic selection = ConstantsExcel.Instance.Application.Selection;
                if (selection == null) return false;
                if (selection.ShapeRange == null) return false;
                // Requires exactly one shape, so multi-shape selections are rejected.
                if (selection.ShapeRange.Count != 1) return false;
                var shape = selection.ShapeRange;
                if (shape.Name != "POWER_USER_DATA_MAP") return false;
                if (shape.AlternativeText == "") return false;
                var mapHelper = _serviceProvider.GetService<IMapHelper>();
                return mapHelper.HasMaps();
            }
            catch (Exception e)
            {
                // Any failure counts as "not applicable" rather than breaking the menu.
                LogHelper.Error(e);
                return false;
            }
        }

        private void RefreshMapsClicked()
        {
            try
            {
                if (LicenseManager.Instance.IsValidLicense)
                {
                    var mapHelper = _serviceProvider.GetService<IMapHelper>();
                    mapHelper.RefreshMaps();
                }
                else
                {
                    // An unlicensed click only writes a warning; no maps are refreshed.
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
