/*
 * Supplies the task pane manager for Excel by building a TaskPaneManagerExcel from the given
 * service provider and custom UI updater each time Create is called.
 */
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Services;
using PowerUser.Model.TaskPane;

namespace ZalbeVik.Model.TaskPanes
{
    internal class ExcelTaskPaneManagerFactory : ITaskPaneManagerFactory
    {
        public ITaskPaneManager Create(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            return new TaskPaneManagerExcel(serviceProvider, customUiUpdater);
        }
    }
}
