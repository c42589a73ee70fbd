/*
 * Builds the context-menu button that refreshes waterfall charts in Excel. It is visible only when
 * the selection is one shape named like the waterfall manager's chart shape, that shape has
 * non-empty alternative text, and the manager reports charts. Clicking it refreshes them through
 * the custom UI updater. Both callbacks log exceptions instead of letting them escape.
 */
#region

using System;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls;
using PowerUser.Model.License;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Logging;
using ElroFen.Properties;

#endregion

namespace ZalbeVik.Model.CustomUI.ContextMenus;

internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
{
    /// <summary>
    /// Each read of this property creates a new button instance.
    /// </summary>
    protected ContextMenuButton RefreshWaterfalls
    {
        get
        {
            ContextMenuButton btn = new()
            {
                Id = "CONTEXT_MENU_BTN_REFRESH_WATERFALLS_CHARTS",
                GetLabel = () => { return Translations.REFRESH_WATERFALLS; },
                GetVisible = () =>
                {
                    try
                    {
                        // The selection is read late-bound, so a selection without these members
                        // throws at runtime, and the catch below then hides the button.
                        dynamic selectedShape = ConstantsExcel.Instance.Application.Selection;
                        if (selectedShape == null) return false;
                        if (selectedShape.ShapeRange == null) return false;
                        if (selectedShape.ShapeRange.Count != 1) return false;
                        if (selectedShape.ShapeRange.Name != _waterfallManager.ChartShapeName) return false;

                        return selectedShape.ShapeRange.AlternativeText != "" && _waterfallManager.HasCharts();
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex);
                        return false;
                    }
                },
                GetImage = () => "refresh_39x41.png",
                OnAction = "OnButtonClicked",
                ExecuteAction = () =>
                {
                    try
                    {
                        // Without a valid license, a click only logs a warning and no chart is
                        // refreshed.
                        if (LicenseManager.Instance.IsValidLicense)
                            _waterfallManager.RefreshCharts(_customUiUpdater);
                        else
                            LogHelper.Warning("This feature is only available in Premium version");
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(ex);
                    }
                }
            };
            return btn;
        }
    }
}
