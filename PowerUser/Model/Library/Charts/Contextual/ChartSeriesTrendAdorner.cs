using PuCommon.Model.Notifications;
using SelveRel.Office;

namespace PowerUser.Model.Library.Charts.Contextual
{
    /// <summary>
    /// The trend adorner of a chart series: the arrow and label drawn beside the series.
    /// </summary>
    public class ChartSeriesTrendAdorner
    {
        /// <summary>
        /// Creates the trend adorner of a series.
        /// </summary>
        /// <param name="series">The series (null when none was found).</param>
        /// <param name="notificationManager">The notification manager.</param>
        /// <param name="undoService">The service that records the changes for undo.</param>
        /// <param name="options">The options of the trend line.</param>
        public ChartSeriesTrendAdorner(IOfficeSeries series, INotificationManager notificationManager, IOfficeUndoService undoService,
                                       ChartSeriesLineOptions options)
        {
            Series = series;
            NotificationManager = notificationManager;
            UndoService = undoService;
            Options = options;
        }

        /// <summary>
        /// Gets the series (null when none was found).
        /// </summary>
        public IOfficeSeries Series { get; }

        /// <summary>
        /// Gets the options of the trend line.
        /// </summary>
        public ChartSeriesLineOptions Options { get; }

        /// <summary>
        /// Gets the notification manager.
        /// </summary>
        protected INotificationManager NotificationManager { get; }

        /// <summary>
        /// Gets the service that records the changes for undo.
        /// </summary>
        protected IOfficeUndoService UndoService { get; }
    }
}
