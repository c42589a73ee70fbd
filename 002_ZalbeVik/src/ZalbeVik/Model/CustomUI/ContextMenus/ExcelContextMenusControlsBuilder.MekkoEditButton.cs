/*
 * Supplies a context-menu button for editing a Mekko chart in Excel. Its visibility callback
 * inspects the current Excel selection through late-bound dynamic calls and shows the button only
 * for a single shape named _mekkoManager.ChartShapeName whose alternative text is non-empty.
 * Clicking opens the Mekko chart task pane through _serviceProvider when the license is valid, and
 * otherwise only logs a warning.
 */
using PowerUser.Model.CustomUI.Artifacts.ContextMenus;
using PowerUser.Model.CustomUI.Artifacts.ContextMenus.Controls;
using PowerUser.Model.License;
using PowerUser.Model.TaskPane;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Logging;
using ElroFen.Properties;

namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    internal partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        /// <summary>
        /// Edit the Mekko chart context menu button
        /// </summary>
        protected ContextMenuButton EditMekkoChart
        {
            get
            {
                // Each read of the property builds a new button, and its callbacks read selection
                // and license state when they run, not when the button is built.
                var editMekkoChart = new ContextMenuButton
                {
                    Id = "CONTEXT_MENU_BTN_EDIT_MEKKO_CHART",
                    GetLabel = () => Translations.EDIT_MEKKO_CHART,
                    GetVisible = () =>
                    {
                        try
                        {
                            // The selection is typed dynamic because its kind depends on what the
                            // user picked, so members like ShapeRange are resolved at run time.
                            dynamic selection = ConstantsExcel.Instance.Application.Selection;

                            if(selection == null)
                            {
                                return false;
                            }

                            if( selection.ShapeRange == null)
                            {
                               return false;
                            }
                            
                            // Selecting several shapes hides the button even when one of them is
                            // the chart.
                            if(selection.ShapeRange.Count != 1)
                            {
                               return false;
                            }
                            
                            if(selection.ShapeRange.Name != _mekkoManager.ChartShapeName)
                            {
                                return false;
                            }
                            
                            // A matching name alone is not enough; the shape must also carry
                            // non-empty alternative text.
                            if(selection.ShapeRange.AlternativeText == "")
                            {
                                return false;
                            }
                            return true;
                        }
                        catch (System.Exception ex)
                        {
                            // A selection without a ShapeRange member throws at run time; the
                            // error is logged and the button stays hidden.
                            LogHelper.Error(ex);
                            return false;
                        }
                    },
                    GetImage = () => "create_mekko_110x111.png",
                    OnAction = nameof(OnButtonClicked),
                    ExecuteAction = () =>
                    {
                        try
                        {
                            // Without a valid license a click only writes a warning to the log.
                            if (LicenseManager.Instance.IsValidLicense)
                            {
                                _serviceProvider.GetService<ITaskPaneManagerService>().ShowTaskPane(TaskPaneEnum.MekkoChart);
                            }
                            else
                            {
                                LogHelper.Warning("This feature is only available in Premium version");
                            }
                        }
                        catch (System.Exception ex)
                        {
                            // Failures from the service lookup or the task pane are logged and
                            // swallowed, so a click never raises an exception.
                            LogHelper.Error(ex);
                        }
                    },
                };
                return editMekkoChart;
            }
        }
    }
}
