namespace PowerUser.Model.Library.Charts.Contextual
{
    /// <summary>
    /// A view model in which the user selects the dates shown by a Gantt chart.
    /// </summary>
    public interface IGanttDatesSelection
    {
    }
}
