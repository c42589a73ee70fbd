namespace PowerUser.Views.TaskPane
{
    /// <summary>
    /// A view shown in a task pane, initialized each time the task pane is shown.
    /// </summary>
    public interface ITaskPane
    {
    }
}
