/*
 * Builds the Excel context-menu button that refreshes Mekko charts. It shows only when the
 * selection is one shape whose name matches the manager's chart shape name, whose alternative text
 * is not empty, and when the manager reports charts. A click refreshes through the manager, but
 * only under a valid license. Both callbacks log and swallow exceptions.
 */
using System;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls;
using PowerUser.Model.License;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Logging;
using ElroFen.Properties;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        /// <summary>
        /// Each read builds a new button whose callbacks capture the builder's _mekkoManager and
        /// _customUiUpdater.
        /// </summary>
        protected ContextMenuButton RefreshMekko
        {
            get
            {
                return new ContextMenuButton
                {
                    Id = "CONTEXT_MENU_BTN_REFRESH_MEKKO_CHARTS",
                    GetLabel = () => Translations.REFRESH_MEKKOS,
                    GetVisible = () =>
                    {
                        try
                        {
                            // The selection is read dynamically because its type varies; a failed
                            // member access lands in the catch, which hides the button.
                            dynamic selection = ConstantsExcel.Instance.Application.Selection;
                            if (selection == null) return false;
                            if (selection.ShapeRange == null) return false;
                            if (selection.ShapeRange.Count != 1) return false;
                            if (selection.ShapeRange.Name != _mekkoManager.ChartShapeName) return false;
                            // A matching shape name with empty alternative text still hides the
                            // button.
                            if (selection.ShapeRange.AlternativeText == "") return false;
                            return _mekkoManager.HasCharts();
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
                            if (LicenseManager.Instance.IsValidLicense)
                            {
                                _mekkoManager.RefreshCharts(_customUiUpdater);
                            }
                            else
                            {
                                // Without a license the click only writes this warning.
                                LogHelper.Warning("This feature is only available in Premium version");
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(ex);
                        }
                    }
                };
            }
        }
    }
}
