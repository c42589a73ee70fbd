/*
 * Builds the Excel context-menu entries for selecting parts of a tornado chart. The entries are
 * one menu and four buttons: data, data labels, categories and series. The menu's visibility
 * callback inspects the current Excel selection and shows the menu only for a single shape named
 * like the tornado chart that carries non-empty alternative text. Each button checks the license
 * on click and then calls a different selection method on the shared _tornadoManager. Every getter
 * constructs a new object on each read, and all callbacks log and swallow exceptions instead of
 * letting them escape.
 */
using System;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls;
using PowerUser.Model.License;
using PuCommon.Model.Logging;
using ZalbeVik.Model.Helpers;
using ElroFen.Properties;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
	{	
        /*
		H E L P E R    F U N C T I O N S
		*/
        // TORNADO SELECT
        protected ContextMenuMenu TornadoSelectChartShapesMenu
		{
			get
			{
				// Nothing is cached here, so each read of this property yields a distinct menu
				// instance with the same Id.
				return new ContextMenuMenu
				{
					Id = "CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_MENU",
					GetLabel = () => Translations.SELECT_TORNADO_SHAPES,
					GetVisible = () =>
					{
                        // If the selected object has no ShapeRange member, such as a cell range,
                        // the late-bound access throws and the catch below hides the menu.
                        try
                        {
                            // Declared dynamic so that ShapeRange, Count, Name and AlternativeText
                            // resolve at run time for whatever COM object Excel reports as
                            // selected.
                            dynamic selectedObject = ConstantsExcel.Instance.Application.Selection;

                            if (selectedObject == null) return false;

                            // if selection holds no shapes
                            if (selectedObject.ShapeRange == null) return false;

                            // if more or less than one shape is selected
                            if (selectedObject.ShapeRange.Count != 1) return false;

							// if name of shape is not of a TornadoChart, return False
                            if (selectedObject.ShapeRange.Name != _tornadoManager.ChartShapeName) return false;

							// if selected shape has no alternative text
                            if (selectedObject.ShapeRange.AlternativeText == "") return false;
                            
							// Reached only when all four checks pass: exactly one shape, its name
							// equals the manager's chart shape name, and its alternative text is
							// not empty.
							return true;
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Error(ex);
                            // Any failure while probing the selection counts as "not a tornado
                            // chart", so the menu stays hidden.
                            return false;
                        }
                    },
					GetImage = () => "selection_pane_101x115.png",
				};
			}
		}

        /// <summary>
        /// All four buttons name the same OnAction callback, so they differ only by Id, label and
        /// the manager method their ExecuteAction invokes.
        /// </summary>
        protected ContextMenuButton TornadoSelectChartShapesData
        {
            get
            {
                var btnTornadoSelectChartShapesData = new ContextMenuButton
                {
                    Id = "CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_DATA",
                    GetLabel = () => Translations.DATA,
                    OnAction = "OnButtonClicked",
                    ExecuteAction = () =>
                    {
                        try
                        {
                            // The license is checked at click time rather than when the button is
                            // built. An unlicensed click only writes a warning to the log and
                            // leaves the selection unchanged.
                            if (LicenseManager.Instance.IsValidLicense)
                                _tornadoManager.SelectData();
                            else
                                LogHelper.Warning("This feature is only available in Premium version");
                        }
                        catch (Exception ex)
                        {
                            // Errors from the manager are logged here and not rethrown, so a
                            // failed selection never propagates out of the click handler.
                            LogHelper.Error(ex);
                        }
                    },
                };

                return btnTornadoSelectChartShapesData;
            }
        }

        protected ContextMenuButton TornadoSelectChartShapesDataLabels
        {
	        get
	        {
		        var btnTornadoSelectChartShapesDataLabels = new ContextMenuButton
		        {
			        Id = "CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_DATA_LABELS",
			        GetLabel = () => Translations.DATA_LABELS,
			        OnAction = "OnButtonClicked",
			        ExecuteAction = () =>
			        {
				        try
				        {
					        // Same license gate as the data button; only the manager call differs,
					        // selecting the chart's data labels.
					        if (LicenseManager.Instance.IsValidLicense)
						        _tornadoManager.SelectDataLabels();
                            else
						        LogHelper.Warning("This feature is only available in Premium version");
				        }
				        catch (Exception ex)
				        {
					        LogHelper.Error(ex);
				        }
			        },
		        };

		        return btnTornadoSelectChartShapesDataLabels;
	        }
        }

        protected ContextMenuButton TornadoSelectChartShapesCategories
        {
	        get
	        {
		        var btnTornadoSelectChartShapesCategories = new ContextMenuButton
		        {
			        Id = "CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_CATEGORIES",
			        GetLabel = () => Translations.CATEGORIES,
			        OnAction = "OnButtonClicked",
			        ExecuteAction = () =>
			        {
				        try
				        {
					        // Unlicensed clicks fall through to the warning, exactly as in the
					        // other buttons.
					        if (LicenseManager.Instance.IsValidLicense)
						        _tornadoManager.SelectCategories();
                            else
						        LogHelper.Warning("This feature is only available in Premium version");
				        }
				        catch (Exception ex)
				        {
					        LogHelper.Error(ex);
				        }
			        },
		        };

		        return btnTornadoSelectChartShapesCategories;
	        }
        }

        protected ContextMenuButton TornadoSelectChartShapesSeries
        {
	        get
	        {
		        var btnTornadoSelectChartShapesSeries = new ContextMenuButton
		        {
			        Id = "CONTEXT_MENU_BTN_TORNADO_CHARTS_SELECT_CHART_SHAPES_SERIES",
			        GetLabel = () => Translations.SERIES,
			        OnAction = "OnButtonClicked",
			        ExecuteAction = () =>
			        {
				        try
				        {
					        // Last of the four buttons; it asks the manager to select the chart's
					        // series shapes.
					        if (LicenseManager.Instance.IsValidLicense)
						        _tornadoManager.SelectSeries();
                            else
						        LogHelper.Warning("This feature is only available in Premium version");
				        }
				        catch (Exception ex)
				        {
					        // Logged and swallowed like the other handlers, so the context menu
					        // keeps working after an exception.
					        LogHelper.Error(ex);
				        }
			        },
		        };

		        return btnTornadoSelectChartShapesSeries;
	        }
        }
    }
}
