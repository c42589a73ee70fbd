/*
 * When a Word chart is selected, reads a JSON description from the alt text of a tagged shape
 * inside the chart and opens a contextual window for each feature it lists; only the Gantt feature
 * is handled. At most one Gantt view is kept, together with the hash code of the chart it belongs
 * to, and selecting a different chart closes that view before a new one is built. The
 * _initializing flag makes selections that arrive while a view is being built return immediately.
 * The view's Closed handler clears the stored view so that a later selection can open a new one.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Word;
using Newtonsoft.Json;
using PowerUser.Model.ContextualWindows;
using PowerUser.Model.Library.Charts;
using PowerUser.Model.Office;
using CalreNix.Model.Library.Charts.Contextual;
using CalreNix.ViewModels.Contextual.Chart;
using CalreNix.Views.Contextual.Charts;
using PuCommon.Model.Contracts;
using PuCommon.Model.Library.Charts;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;
using SelveRel.Office;
using GalaSoft.MvvmLight.Messaging;
using SelveRel.Word;

namespace CalreNix.Model.ContextualWindows
{
    internal partial class ChartContextualWindowManager : IChartContextualWindowManager
    {
        private readonly ContextualWindowManager _contextualWindowManager;
        private readonly IOfficeColorManager _officeColorManager;
        private readonly IOfficeColorProvider _officeColorProvider;
        private readonly IOfficeUndoService _officeUndoService;
        private readonly INotificationManager _notificationManager;
        private readonly IMessenger _messenger;
        private readonly IWordApplication _wordApplication;
        private GanttContextualView _ganttView;
        /// <summary>
        /// Hash code of the chart whose Gantt view is open, compared against the selected chart to
        /// decide whether the open view must be replaced.
        /// </summary>
        private int _currentChartHashCode;
        /// <summary>
        /// True only while ShowGanttContextualShape builds and shows a view; ChartSelected returns
        /// at once while it is set.
        /// </summary>
        private bool _initializing;

        public ChartContextualWindowManager(
           ContextualWindowManager contextualWindowManager,
           IOfficeColorProvider officeColorProvider,
           IOfficeColorManager officeColorManager,
           IOfficeUndoService officeUndoService,
           INotificationManager notificationManager,
           IMessenger messenger,
           IWordApplicationProvider wordApplicationProvider)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(contextualWindowManager, nameof(contextualWindowManager)));
            PuContract.RequiresNotNull(PuContract.CheckParam(wordApplicationProvider, nameof(wordApplicationProvider)));
            _contextualWindowManager = contextualWindowManager;
            _officeColorProvider = officeColorProvider;
            _officeColorManager = officeColorManager;
            _officeUndoService = officeUndoService;
            _notificationManager = notificationManager;
            _messenger = messenger;
            // The Word application is read from the provider once, here, and the same instance is
            // passed to every Gantt view.
            _wordApplication = wordApplicationProvider.Application_Word;
        }

        public void ChartSelected(Chart chart, int ganttShapeId, PuPoint position)
        {
            if (_initializing)
            {
                return;
            }

            ExtensionChartInformation chartInformation;
            try
            {
                // If the shape lookup or the deserialization throws ArgumentException, the chart
                // is treated as carrying no extension information.
                chartInformation = ((string) chart.Shapes.Item("POWER_USER_CONTEXTUAL_SHAPES_TAG_CHART").AlternativeText).Deserialize<ExtensionChartInformation>();
            }
            catch (ArgumentException)
            {
                chartInformation = null;
            }

            // A null result, whether caught or deserialized, means the chart gets no contextual
            // window.
            if (chartInformation == null)
            {
                return;
            }

            LogHelper.Debug("Selected chart has the following features =  " + string.Join(", ", chartInformation.ExtensionChartFeatures));
            ShowChartContextualShape(chartInformation, chart, ganttShapeId, position);
        }

        private void ShowChartContextualShape(ExtensionChartInformation chartInformation, Chart chart, int ganttShapeId, PuPoint position)
        {
            foreach (var feature in chartInformation.ExtensionChartFeatures)
            {
                switch (feature)
                {
                    case PuExtensionChartFeature.Gantt:
                        // When the open view belongs to another chart, it is closed and dropped so
                        // that a fresh view is built below; when it belongs to this chart, it is
                        // kept and nothing is rebuilt.
                        if (_ganttView != null && chart.GetHashCode() != _currentChartHashCode)
                        {
                            _ganttView.Close();
                            _ganttView = null;
                        }

                        if (_ganttView == null)
                        {
                            ShowGanttContextualShape(chart, ganttShapeId, position);
                        }

                        break;
                }
            }
        }

        private void ShowGanttContextualShape(Chart chart, int ganttShapeId, PuPoint position)
        {
            // Set before any construction so that selection events raised while the view is
            // created and shown are ignored.
            _initializing = true;
            try
            {
                var ganttChart = new WordGanttChart(chart, ganttShapeId, _officeColorManager, _officeUndoService, _notificationManager);
                var ganttContextualWindowViewModel = new GanttContextualWindowViewModel(ganttChart, _officeColorProvider);
                var ganttContextualView = new GanttContextualView(ganttContextualWindowViewModel, position, _messenger, _wordApplication);
                // Subscribing here lets GanttViewOnClosed clear _ganttView when the user closes
                // the window.
                ganttContextualView.Closed += GanttViewOnClosed;
                _ganttView = ganttContextualView;
                _currentChartHashCode = chart.GetHashCode();

                // The view and the chart hash are stored before showing, so the state already
                // names this view when the window appears.
                _contextualWindowManager.ShowContextualWindow(ganttContextualView);
            }
            catch (Exception ex)
            {
                // Failures are logged and not rethrown, so a selection that fails does not
                // propagate an error to the caller.
                LogHelper.Error(ex);
            }

            // Placed after the try block so that the flag is cleared whether or not building the
            // view threw.
            _initializing = false;
        }

        private void GanttViewOnClosed(object sender, EventArgs e)
        {
            ((GanttContextualView)sender).Closed -= GanttViewOnClosed;
            // With the reference cleared, the next Gantt selection builds a new view, even for the
            // same chart.
            _ganttView = null;
        }
    }
}
