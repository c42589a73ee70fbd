using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Services;

namespace PowerUser.Model.TaskPane
{
    /// <summary>
    /// Creates the task pane manager of an add-in.
    /// </summary>
    public interface ITaskPaneManagerFactory
    {
        /// <summary>
        /// Creates the task pane manager.
        /// </summary>
        /// <param name="serviceProvider">The add-in's services.</param>
        /// <param name="customUiUpdater">The updater of the ribbon.</param>
        /// <returns>The task pane manager.</returns>
        ITaskPaneManager Create(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater);
    }
}
