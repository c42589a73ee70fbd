/*
 * Static Word handlers that ribbon buttons and registered shortcut actions call, each fetching
 * what it needs from the passed service provider. Library toggles download extensions if needed,
 * store the start library and then show or hide the library task pane. The command center and
 * shortcut views open through DialogHelper as Office dialogs, chart-trend actions apply to every
 * series of the selected chart, and sending as attachment runs under ProgressManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PowerUser.Model.Actions;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Library;
using PowerUser.Model.Library.Charts.Contextual;
using PowerUser.Model.Services;
using PowerUser.Model.TaskPane;
using PowerUser.Views.CommandCenter;
using CalreNix.Model.COM;
using CalreNix.Model.Inserter;
using CalreNix.Model.Library.Maps;
using CalreNix.Model.UserSettings;
using CalreNix.ViewModels.CommandCenter;
using CalreNix.Views.Shortcuts;
using PuCommon.Model.Logging;
using PuCommon.Model.Progress;
using PuCommon.Views.Common;
using SelveRel.Office;
using SelveRel.Word;

namespace CalreNix.Model.Actions
{
    static partial class WordActions
    {
        /// <summary>
        /// The start library is set before the visibility toggle so an opening pane shows that
        /// library; it is stored even when isPressed is false.
        /// </summary>
        internal static void ToggleLibraryPane(bool isPressed, LibraryType libraryType, IPuServiceProvider serviceProvider)
        {
            serviceProvider.GetService<IExtensionManagerService>().DownloadExtensionsIfNeeded(false);

            serviceProvider.GetService<IWordInserterService>().SetStartupLibrary(libraryType);
            serviceProvider.GetService<ITaskPaneManagerService>().ToggleTaskPaneVisibility(TaskPaneEnum.Library, isPressed);
        }

        public static void OpenCommandCenter(ICustomUiControls customUiControls, ICustomUiUpdater customUiUpdater, IPuServiceProvider serviceProvider, IOfficeActionManager actionManager)
        {
            // The using declaration disposes the view model at the end of the method, once
            // ShowAsOfficeDialog has returned; it is built on Word's application-level
            // CommandBars.
            using var commandCenterViewModel = new WordCommandCenterViewModel(customUiControls
                , serviceProvider.GetService<IWordApplicationProvider>().Application_Word.CommandBars
                , customUiUpdater
                , serviceProvider
                , actionManager);
            var commandCenterView = new CommandCenterView(commandCenterViewModel, serviceProvider.GetService<IUserSettingsManagerWord>());
            DialogHelper.Instance.ShowAsOfficeDialog(commandCenterView);
        }

        public static void OpenShortCuts()
        {
            var wordShortcutView = new WordShortcutView();
            DialogHelper.Instance.ShowAsOfficeDialog(wordShortcutView);
        }

        internal static void EditMapDesign(IPuServiceProvider serviceProvider)
        {
            // Any exception from the map helper is logged and swallowed, so the caller sees no
            // error.
            try
            {
                serviceProvider.GetService<IMapHelper>().EditMapDesign();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        internal static void AddChartSeriesTrendArrow(IPuServiceProvider serviceProvider)
        {
            // With no chart selected the list is empty and nothing happens; otherwise each series
            // gets a new adorner with default line options and Add is called.
            foreach (var series in GetSelectedChartSeries(serviceProvider))
            {
                serviceProvider.GetService<IChartSeriesTrendAdornerFactory>().CreateFromSeries(series, new ChartSeriesLineOptions()).Add();
            }
        }

        internal static void RefreshChartSeriesTrendArrow(IPuServiceProvider serviceProvider)
        {
            // Same loop as AddChartSeriesTrendArrow, but calls Refresh on each new adorner.
            foreach (var series in GetSelectedChartSeries(serviceProvider))
            {
                serviceProvider.GetService<IChartSeriesTrendAdornerFactory>().CreateFromSeries(series, new ChartSeriesLineOptions()).Refresh();
            }
        }

        /// <summary>
        /// Wraps the selected Word chart in WordChart with undo and color services and copies its
        /// series into a list; an empty list when TryGetChart fails.
        /// </summary>
        private static List<IOfficeSeries> GetSelectedChartSeries(IPuServiceProvider serviceProvider)
        {
            if (!serviceProvider.GetService<ISelectionHelper>().TryGetChart(out var chart))
            {
                return new List<IOfficeSeries>();
            }

            IOfficeChart officeChart = new WordChart(chart, serviceProvider.GetService<IOfficeUndoService>(), serviceProvider.GetService<IOfficeColorManager>());
            return officeChart.SeriesCollection.ToList();
        }

        internal static void SendAsAttachment(IPuServiceProvider serviceProvider)
        {
            ProgressManager.Start(ElroFen.Properties.Translations.SEND_DOCUMENT_AS_ATTACHMENT, () => serviceProvider.GetService<IDocumentHelper>().SendAsAttachment());
        }
    }
}
