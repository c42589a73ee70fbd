namespace PowerUser.Model.TaskPane
{
    /// <summary>
    /// Shows and hides the task panes of an add-in.
    /// </summary>
    public interface ITaskPaneManager
    {
        /// <summary>
        /// Shows a task pane in the active workbook or document, creating it if needed.
        /// </summary>
        /// <param name="taskPaneEnum">The task pane.</param>
        void ShowTaskPane(TaskPaneEnum taskPaneEnum);

        /// <summary>
        /// Shows or hides a task pane in the active workbook or document.
        /// </summary>
        /// <param name="taskPaneEnum">The task pane.</param>
        /// <param name="isPressed">True to show it, false to hide it.</param>
        void ToggleTaskPaneVisibility(TaskPaneEnum taskPaneEnum, bool isPressed);

        /// <summary>
        /// Tells whether a task pane is shown in the active workbook or document.
        /// </summary>
        /// <param name="taskPane">The task pane.</param>
        /// <returns>True if it is.</returns>
        bool IsTaskPaneVisible(TaskPaneEnum taskPane);
    }
}
