/*
 * Defines three Excel context-menu controls for map shapes: a menu shown only while the selection
 * is one shape named POWER_USER_DATA_MAP with non-empty alternative text, and two buttons that
 * select the map's color legend or legend through the IMapHelper service. Each property builds a
 * new control object every time it is read. Each callback reads the live selection, service or
 * license when it is invoked, so nothing is cached between calls. Every callback catches any
 * exception, logs it, and then hides its control or does nothing.
 */
using System;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls;
using PowerUser.Model.License;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Library.Maps;
using PuCommon.Model.Logging;
using ElroFen.Properties;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        #region Maps
        protected ContextMenuMenu MapsSelectShapesMenu
        {
            get
            {
                // Visibility is decided by the lambda each time it is queried, not when this
                // object is built, so the menu follows changes in the selection.
                return new()
                {
                    Id = $"CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_MENU",
                    GetLabel = () => Translations.SELECT_MAP_SHAPES,
                    GetVisible = () =>
                    {
                        try
                        {
                            // Any exception raised while reading the selection or its shapes is
                            // caught below and hides the menu, so it does not break the context
                            // menu.
                            var selection = ConstantsExcel.Instance.Application.Selection;
                            if (selection == null) return false;
                            if (selection.ShapeRange == null) return false;
                            if (selection.ShapeRange.Count != 1) return false; // only one shape can be selected
                            // With exactly one item, the range itself stands in for the shape, so
                            // its Name and AlternativeText belong to that single shape.
                            var shape = selection.ShapeRange;

                            // The name must match exactly, so a map shape that has been renamed no
                            // longer shows this menu.
                            if (shape.Name != "POWER_USER_DATA_MAP") return false;
                            // The check compares only against the empty string, and an empty
                            // alternative text hides the menu.
                            if (shape.AlternativeText == "") return false;
                            return true;
                        }
                        catch (Exception e)
                        {
                            LogHelper.Error(e);
                            return false;
                        }
                    },
                    GetImage = () => "selection_pane_101x115.png"
                };
            }
        }
        protected ContextMenuButton MapsSelectShapesColorLegend
        {
            get
            {
                return new()
                {
                    Id = $"CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_COLOR_LEGEND",
                    GetLabel = () => Translations.COLOR_LEGEND,
                    OnAction = "OnButtonClicked",
                    GetVisible = () =>
                    {
                        try
                        {
                            // The helper is resolved on every visibility query. If the service is
                            // not registered, calling through the null-forgiving result throws,
                            // and the catch hides the button.
                            return _serviceProvider.GetService<IMapHelper>()!.HasColorLegend();
                        }
                        catch (Exception e)
                        {
                            LogHelper.Error(e);
                            return false;
                        }
                    },
                    ExecuteAction = () =>
                    {
                        try
                        {
                            // Visibility does not check the license, so an unlicensed user still
                            // sees the button, and clicking it only logs a warning.
                            if (LicenseManager.Instance.IsValidLicense)
                            {
                                _serviceProvider.GetService<IMapHelper>()!.SelectColorLegend();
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
                };
            }
        }
        /// <summary>
        /// Mirrors the color-legend button, but queries HasLegend and calls SelectLegend instead.
        /// </summary>
        protected ContextMenuButton MapsSelectShapesLegend
        {
            get
            {
                return new()
                {
                    Id = $"CONTEXT_MENU_BTN_MAP_SELECT_SHAPES_LEGEND",
                    GetLabel = () => Translations.LEGEND,
                    OnAction = "OnButtonClicked",
                    GetVisible = () =>
                    {
                        try
                        {
                            return _serviceProvider.GetService<IMapHelper>()!.HasLegend();
                        }
                        catch (Exception e)
                        {
                            LogHelper.Error(e);
                            return false;
                        }
                    },
                    ExecuteAction = () =>
                    {
                        try
                        {
                            // The license is read at click time, so a license that becomes valid
                            // later takes effect without rebuilding the control.
                            if (LicenseManager.Instance.IsValidLicense)
                            {
                                _serviceProvider.GetService<IMapHelper>()!.SelectLegend();
                            }
                            else
                            {
                                LogHelper.Warning("This feature is only available in Premium version");
                            }
                        }
                        catch (Exception e)
                        {
                            // Exceptions from SelectLegend are logged and swallowed, so a failed
                            // click leaves no visible effect beyond the log entry.
                            LogHelper.Error(e);
                        }
                    }
                };
            }
        }
        #endregion
    }
}
