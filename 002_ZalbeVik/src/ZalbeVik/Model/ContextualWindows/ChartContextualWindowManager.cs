/*
 * Reacts to Excel chart selection by working out which extension features the active chart carries
 * and, for a Gantt feature, keeping one contextual Gantt window open for that chart. ChartSelected
 * first reads feature data from a tagged shape's alternative text, falls back to a lookup by chart
 * name and chart type, then passes the result to ShowChartContextualShape. That method reuses the
 * open window when the same chart is selected again and replaces it when a different one is.
 * ShowGanttContextualShape builds the view model and view, hooks a Closed handler that clears the
 * stored view, and sets _initializing so selection events raised meanwhile are ignored.
 */
using System;
using System.Linq;
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.ContextualWindows;
using PowerUser.Model.Library.Charts;
using PowerUser.Model.Library.Charts.Contextual;
using PowerUser.Model.Office;
using ZalbeVik.Model.Library.Charts.Contextual;
using ZalbeVik.ViewModels.Contextual;
using ZalbeVik.Views.Library.Charts;
using PuCommon.Model.Contracts;
using PuCommon.Model.Library.Charts;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Screens;
using PuCommon.Model.Serialization;
using SelveRel.Excel;
using SelveRel.Office;

namespace ZalbeVik.Model.ContextualWindows
{
    internal partial class ChartContextualWindowManager : IChartContextualWindowManager
    {
        #region Fields

        private readonly IContextualWindowManager _contextualWindowManager;
        private readonly IExcelApplication _excelApplication;
        private readonly IMessenger _messenger;
        private readonly INotificationManager _notificationManager;
        private readonly IOfficeColorManager _officeColorManager;
        private readonly IOfficeColorProvider _officeColorProvider;
        private readonly IScreenService _screenService;

        /// <summary>
        /// The single open Gantt window, or null when none is shown or after its Closed event.
        /// </summary>
        private GanttContextualShapeView _ganttView;
        /// <summary>
        /// Hash code of the chart the open Gantt window was built for, compared on later selections
        /// to detect a different chart.
        /// </summary>
        private int _currentChartHashCode;
        /// <summary>
        /// True only while ShowGanttContextualShape runs; ChartSelected returns at once while it is
        /// set.
        /// </summary>
        private bool _initializing;

        #endregion Fields

        public ChartContextualWindowManager(
            IContextualWindowManager contextualWindowManager,
            IExcelApplicationProvider excelApplicationProvider,
            IOfficeColorProvider officeColorProvider,
            IOfficeColorManager officeColorManager,
            INotificationManager notificationManager,
            IMessenger messenger,
            IScreenService screenService
        )
        {
            // Only these two dependencies are checked; the others are stored as given.
            contextualWindowManager.CheckParam(nameof(contextualWindowManager)).RequiresNotNull();
            excelApplicationProvider.CheckParam(nameof(excelApplicationProvider)).RequiresNotNull();

            _contextualWindowManager = contextualWindowManager;
            _excelApplication = excelApplicationProvider.Application_Excel;
            _officeColorProvider = officeColorProvider;
            _officeColorManager = officeColorManager;
            _notificationManager = notificationManager;
            _messenger = messenger;
            _screenService = screenService;
        }

        #region IChartContextualWindowManager

        public void ChartSelected(XlChartItem chartItem, int arg1, int arg2)
        {
            // Selections raised while a Gantt window is being built would otherwise start a second
            // build.
            if (_initializing)
            {
                return;
            }

            var chart = _excelApplication.ActiveWorkbook.ActiveChart;
            if (chart is null)
            {
                return;
            }

            ExtensionChartInformation extensionChartInformation = null;
            try
            {
                // An ArgumentException from this lookup or deserialization is treated as "no
                // stored information" by the catch below.
                extensionChartInformation = chart.Shapes.Item("POWER_USER_CONTEXTUAL_SHAPES_TAG_CHART")
                                                 .AlternativeText
                                                 .Deserialize<ExtensionChartInformation>();
            }
            catch (ArgumentException)
            {
                string chartName;
                try
                {
                    //remove the active sheet from the name
                    var sheetName = _excelApplication.ActiveWorkbook.ActiveSheet.Name;
                    // Example: chart name "Sheet1 Chart 1" with sheet name "Sheet1" (6 characters)
                    // gives Substring(7), "Chart 1"; a name no longer than the sheet name is kept
                    // whole.
                    chartName = chart.Name.Length > sheetName.Length
                        ? chart.Name.Substring(sheetName.Length + 1)
                        : chart.Name;
                }
                catch (InvalidCastException)
                {
                    // When reading the active sheet's name fails with an InvalidCastException, the
                    // full chart name is used unchanged.
                    chartName = chart.Name;
                }

                var chartFeatures = ChartFeaturesProvider.GetChartFeatures(chartName, chart.ChartType);
                // With no features found the information stays null and the method returns below.
                if (chartFeatures.Any())
                {

                    extensionChartInformation = new ExtensionChartInformation(chartFeatures);
                }
            }

            if (extensionChartInformation is null)
            {
                return;
            }

            LogHelper.Debug(
                $"Selected chart has the following features =  {string.Join(", ", extensionChartInformation.ExtensionChartFeatures)}");
            ShowChartContextualShape(extensionChartInformation, chart);
        }

        #endregion IChartContextualWindowManager

        #region Private Methods

        private void ShowChartContextualShape(ExtensionChartInformation chartInformation, Chart chart)
        {
            // Features are handled in order; an unrecognised feature returns from the method, so
            // any features after it are skipped.
            foreach (var chartInformationExtensionChartFeature in chartInformation.ExtensionChartFeatures)
            {
                switch (chartInformationExtensionChartFeature)
                {
                    case PuExtensionChartFeature.Gantt:
                        // A window built for a different chart is closed and forgotten before a
                        // new one is shown.
                        if (_ganttView is not null && chart.GetHashCode() != _currentChartHashCode)
                        {
                            _ganttView.Close();
                            _ganttView = null;
                        }

                        // Selecting the same chart again while its window is open leaves that
                        // window as it is.
                        if (_ganttView is null)
                        {
                            ShowGanttContextualShape(chart);
                        }

                        break;
                    default:
                        return;
                }
            }
        }

        private void ShowGanttContextualShape(Chart chart)
        {
            // Set before construction because building and showing the window can trigger further
            // chart selection events.
            _initializing = true;
            try
            {
                var viewModel = new GanttContextualShapeViewModel(
                    new ExcelGanttChart(chart, _officeColorManager, _notificationManager, _excelApplication),
                    _officeColorProvider);
                var view = new GanttContextualShapeView(chart, viewModel, _messenger, _excelApplication, _screenService);
                view.Closed += GanttViewOnClosed;

                _ganttView = view;
                _currentChartHashCode = chart.GetHashCode();
                _contextualWindowManager.ShowContextualWindow(view);
            }
            catch (Exception e)
            {
                // Failures are logged and swallowed; if they happen before _ganttView is set it
                // stays null, so the next selection tries again.
                LogHelper.Error(e);
            }

            // Reset after the catch so that a failed build does not block later selections.
            _initializing = false;
        }

        /// <summary>
        /// Detaches itself and clears the stored view, so the next Gantt selection creates a fresh
        /// window.
        /// </summary>
        private void GanttViewOnClosed(object sender, EventArgs e)
        {
            ((System.Windows.Window) sender).Closed -= GanttViewOnClosed;
            _ganttView = null;
        }

        #endregion
    }
}
