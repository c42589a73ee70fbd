namespace ZalbeVik.Model.ContextualWindows
{
    /// <summary>
    /// Why a contextual window is shown beside a range.
    /// </summary>
    internal enum ContextualRangeType
    {
        /// <summary>A date cell was selected: the calendar is offered.</summary>
        Calendar,

        /// <summary>The calendar was asked for from the cell's context menu.</summary>
        CalendarContextMenu
    }
}
