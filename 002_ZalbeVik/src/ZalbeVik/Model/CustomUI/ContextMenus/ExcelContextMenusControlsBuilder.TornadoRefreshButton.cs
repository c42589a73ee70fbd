/*
 * Defines a context-menu button that refreshes tornado charts through the shared _tornadoManager.
 * Its visibility check inspects the current Excel selection, and its action refreshes only under a
 * valid license. Both handlers log any exception instead of throwing it.
 */
using System;
using PowerUser.Model.License;
using PuCommon.Model.Logging;
using ContextMenusControlsBuilder = PowerUser.Model.CustomUI.Artifacts.ContextMenus.ContextMenusControlsBuilder;
using ContextMenuButton = PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls.ContextMenuButton;
using ZalbeVik.Model.Helpers;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        /// <summary>
        /// Being an expression-bodied getter, this builds a new button instance on every read.
        /// </summary>
        protected ContextMenuButton RefreshTornado => new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_REFRESH_TORNADO_CHARTS",
            GetLabel = () => ElroFen.Properties.Translations.REFRESH_TORNADOS,
            GetVisible = () =>
            {
                try
                {
                    var currentSelection = ConstantsExcel.Instance.Application.Selection;

                    if (currentSelection == null) { return false; }

                    if (currentSelection.ShapeRange == null) { return false; }

                    // Selecting two shapes, for example, gives a Count of 2, so the button stays
                    // hidden.
                    if (currentSelection.ShapeRange.Count != 1) { return false; }

                    if (currentSelection.ShapeRange.Name != _tornadoManager.ChartShapeName) { return false; }

                    // Empty alternative text hides the button even when the shape name matches.
                    if (currentSelection.ShapeRange.AlternativeText == "") { return false; }

                    return _tornadoManager.HasCharts();

                }
                catch (Exception e)
                {
                    // Any failure while reading the selection hides the button instead of
                    // propagating the error.
                    LogHelper.Error(e);
                    return false;
                }
            },
            GetImage = () => "refresh_39x41.png",
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    if (LicenseManager.Instance.IsValidLicense)
                    {
                        _tornadoManager.RefreshCharts(_customUiUpdater);
                    }
                    else
                    {
                        // Without a valid license nothing is refreshed; only a warning is logged.
                        LogHelper.Warning("This feature is only available in Premium version");
                    }
                                        
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }
        };

    }
}
