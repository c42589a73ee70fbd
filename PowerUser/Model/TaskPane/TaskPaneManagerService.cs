using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Services;

namespace PowerUser.Model.TaskPane
{
    /// <summary>
    /// The task pane service: hands the requests on to the add-in's task pane manager, created by the add-in's factory when
    /// first needed.
    /// </summary>
    public class TaskPaneManagerService : ITaskPaneManagerService
    {
        private readonly IPuServiceProvider _serviceProvider;
        private readonly ITaskPaneManagerFactory _taskPaneManagerFactory;
        private readonly ICustomUiUpdater _customUiUpdater;
        private ITaskPaneManager _taskPaneManager;

        /// <summary>
        /// Creates the service.
        /// </summary>
        /// <param name="serviceProvider">The add-in's services.</param>
        /// <param name="taskPaneManagerFactory">The factory of the add-in's task pane manager.</param>
        /// <param name="customUiUpdater">The updater of the ribbon.</param>
        public TaskPaneManagerService(IPuServiceProvider serviceProvider, ITaskPaneManagerFactory taskPaneManagerFactory,
                                      ICustomUiUpdater customUiUpdater)
        {
            _serviceProvider = serviceProvider;
            _taskPaneManagerFactory = taskPaneManagerFactory;
            _customUiUpdater = customUiUpdater;
        }

        private ITaskPaneManager TaskPaneManager =>
            _taskPaneManager ?? (_taskPaneManager = _taskPaneManagerFactory.Create(_serviceProvider, _customUiUpdater));

        /// <inheritdoc />
        public void ShowTaskPane(TaskPaneEnum taskPaneEnum)
        {
            TaskPaneManager.ShowTaskPane(taskPaneEnum);
        }

        /// <inheritdoc />
        public void ToggleTaskPaneVisibility(TaskPaneEnum taskPaneEnum, bool isPressed)
        {
            TaskPaneManager.ToggleTaskPaneVisibility(taskPaneEnum, isPressed);
        }

        /// <inheritdoc />
        public bool IsTaskPaneVisible(TaskPaneEnum taskPane)
        {
            return TaskPaneManager.IsTaskPaneVisible(taskPane);
        }
    }
}
