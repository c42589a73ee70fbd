using PowerUser.Model.Library.Charts.Contextual;
using PuCommon.Model.Notifications;
using SelveRel.Office;


namespace CalreNix.Model.Library.Charts.Contextual
{
    internal class ChartSeriesTrendAdornerFactory : IChartSeriesTrendAdornerFactory
    {
        private INotificationManager _notificationManager;
        private IOfficeUndoService _undoService;
        private IOfficeColorManager _colorManager;

        public ChartSeriesTrendAdornerFactory(INotificationManager notificationManager, IOfficeUndoService undoService,
                                              IOfficeColorManager colorManager)
        {
            _notificationManager = notificationManager;
            _undoService = undoService;
            _colorManager = colorManager;
        }
    }
}
