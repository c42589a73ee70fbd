/*
 * Extends the Excel context-menu builder with one check and two click handlers. The check reports
 * whether the current selection is a single tornado chart shape. The handlers open the advanced
 * table task pane (only with a valid license) or start map design editing. Each method logs any
 * exception and then returns false or does nothing.
 */
namespace ZalbeVik.Model.CustomUI.ContextMenus
{
    using System;


    using PowerUser.Model.TaskPane;

    
    using PuCommon.Model.Logging;
	  using PowerUser.Model.CustomUI.Artifacts.ContextMenus;

    using PowerUser.Model.License;

    using ZalbeVik.Model.Actions;

    partial class ExcelContextMenusControlsBuilder : ContextMenusControlsBuilder
    {
        /// <summary>
        /// Returns true only when exactly one shape is selected, its name ends with the tornado
        /// manager's chart shape name and its alternative text is not empty.
        /// </summary>
        private bool GetIsTornadoChart()
        {
            try
            {

                // Selection is read late-bound because it may be a range, shape or chart; a
                // selection lacking ShapeRange makes the member access throw, which the catch
                // turns into false.
                dynamic dynSelection = Helpers.ConstantsExcel.Instance.Application.Selection;
                if (dynSelection == null)
                    return false;

                if (dynSelection.ShapeRange == null)
                    return false;
                if (dynSelection.ShapeRange.Count == 0)
                    return false;
                if (dynSelection.ShapeRange.Count > 1)
                    return false;

                // Office collections are 1-based, so index 1 is the one selected shape.
                var chartShape = dynSelection.ShapeRange[1];
                string shapeName = chartShape.Name;
                if (!shapeName.EndsWith(_tornadoManager.ChartShapeName))
                    return false;

                string txt = chartShape.AlternativeText;
                if (txt == "")
                    return false;

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        private void ExportAdvancedTableClicked()
        {
            try
            {
                // Without a valid license the pane is not opened and only a warning is logged.
                if (LicenseManager.Instance.IsValidLicense)
                    _serviceProvider.GetService<ITaskPaneManagerService>().ShowTaskPane(TaskPaneEnum.ExcelAdvancedTable);
                else
                    LogHelper.Warning("This feature is only available in Premium version");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }


        private void EditMapDesignClicked()
        {
            try
            {
                ExcelActions.EditMapDesign(_serviceProvider);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }
    }
}
