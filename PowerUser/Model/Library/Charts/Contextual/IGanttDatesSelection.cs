namespace PowerUser.Model.Library.Charts.Contextual
{
    /// <summary>
    /// A view model in which the user selects the dates shown by a Gantt chart.
    /// </summary>
    public interface IGanttDatesSelection
    {
        /// <summary>
        /// Gets or sets the first date shown, as text.
        /// </summary>
        string DateFromStr { get; set; }

        /// <summary>
        /// Gets or sets the last date shown, as text.
        /// </summary>
        string DateToStr { get; set; }

        /// <summary>
        /// Gets a value indicating whether today can be shown (it lies between the dates).
        /// </summary>
        bool CanShowToday { get; }

        /// <summary>
        /// Gets or sets a value indicating whether today is shown.
        /// </summary>
        bool IsShowToday { get; set; }
    }
}
