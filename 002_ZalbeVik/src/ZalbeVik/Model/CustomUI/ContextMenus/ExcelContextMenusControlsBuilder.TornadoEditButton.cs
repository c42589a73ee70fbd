/*
 * Builds a context menu button for editing a tornado chart, shown only when the current Excel
 * selection is the chart's shape. The visibility callback checks the live selection each time it
 * runs, and the action opens the tornado chart task pane if the license is valid. Both callbacks
 * log exceptions instead of passing them on.
 */
using PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls;
using ZalbeVik.Model.Helpers;
using System;
using PowerUser.Model.TaskPane;
using PuCommon.Model.Logging;
using ElroFen.Properties;
using PowerUser.Model.License;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    partial class ExcelContextMenusControlsBuilder : PowerUser.Model.CustomUI.Artifacts.ContextMenus.ContextMenusControlsBuilder
    {
        /// <summary>
        /// This property is expression-bodied, so every read builds a new button object with new
        /// callbacks.
        /// </summary>
        protected ContextMenuButton EditTornadoChart => new ContextMenuButton
        {
            Id = "CONTEXT_MENU_BTN_EDIT_TORNADO_CHART",
            GetLabel = () => Translations.EDIT_TORNADO_CHART,
            GetVisible = () =>
            {
                try
                {
                    var selectedshape = ConstantsExcel.Instance.Application.Selection;
                    if (selectedshape == null)
                        return false;
                    if (selectedshape.ShapeRange == null)
                        return false;
                    // If more than one shape is selected, the button stays hidden, even when the
                    // chart is one of them.
                    if (selectedshape.ShapeRange.Count != 1)
                        return false;
                    if (selectedshape.ShapeRange.Name != _tornadoManager.ChartShapeName)
                        return false;
                    // A shape with the matching name but empty alternative text still hides the
                    // button.
                    if (selectedshape.ShapeRange.AlternativeText == "")
                        return false;
                    return true;
                }
                catch (Exception e)
                {
                    // Any failure while reading the selection hides the button.
                    LogHelper.Error(e);
                    return false;
                }
            },
            GetImage = () => "create_tornado_128x110.png",
            OnAction = "OnButtonClicked",
            ExecuteAction = () =>
            {
                try
                {
                    if (LicenseManager.Instance.IsValidLicense)
                    {
                        _serviceProvider.GetService<ITaskPaneManagerService>().ShowTaskPane(TaskPaneEnum.TornadoChart);
                    }
                    else
                    {
                        // Without a valid license, a click only logs this warning and opens no
                        // pane.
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
