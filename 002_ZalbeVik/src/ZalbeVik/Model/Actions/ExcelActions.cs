using System;
using System.IO;
using ElroFen.Properties;
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.Actions;
using PowerUser.Model.CustomUI.Interfaces;
using PowerUser.Model.Dialog;
using PowerUser.Model.Library;
using PowerUser.Model.Library.Charts.Contextual;
using ZalbeVik.Model.Library.Maps;
using PowerUser.Model.Services;
using PowerUser.Model.TaskPane;
using PowerUser.Views.CommandCenter;
using PowerUser.Views.Passwords;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Progress;
using PuCommon.Views.Common;
using SelveRel.Excel;
using SelveRel.Office;
using ZalbeVik.Model.Autofit;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.Format;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Inserter;
using ZalbeVik.Model.Pointer;
using ZalbeVik.Model.UserSettings;
using ZalbeVik.ViewModels.CommandCenter;
using ZalbeVik.ViewModels.Passwords;
using ZalbeVik.Views.Move;
using ZalbeVik.Views.Shortcuts;

namespace ZalbeVik.Model.Actions
{
    /// <summary>
    /// The Excel add-in's actions that the ribbon, the context menus, the keyboard shortcuts and the hints run.
    /// </summary>
    internal static class ExcelActions
    {
        private const string ROW_STYLES_FILE_FILTER = "Excel workbooks (*.xlsx;*.xlsm;*.xls)|*.xlsx;*.xlsm;*.xls";

        /// <summary>
        /// Opens (or closes) the library pane on the given library.
        /// </summary>
        internal static void ToggleLibraryPane(bool isPressed, LibraryType libraryType, IPuServiceProvider serviceProvider)
        {
            serviceProvider.GetService<IExtensionManagerService>().DownloadExtensionsIfNeeded(false);

            serviceProvider.GetService<IExcelInserterService>().SetStartupLibrary(libraryType);
            serviceProvider.GetService<ITaskPaneManagerService>().ToggleTaskPaneVisibility(TaskPaneEnum.Library, isPressed);
        }

        /// <summary>
        /// Opens the command center, where every command of the add-in and of Excel can be found and given a shortcut.
        /// </summary>
        public static void OpenCommandCenter(ICustomUiControls customUiControls, ICustomUiUpdater customUiUpdater, IPuServiceProvider serviceProvider, IOfficeActionManager actionManager)
        {
            using var commandCenterViewModel = new ExcelCommandCenterViewModel(customUiControls
                , serviceProvider.GetService<IExcelApplicationProvider>().Application_Excel.CommandBars
                , customUiUpdater
                , serviceProvider
                , actionManager);
            var commandCenterView = new CommandCenterView(commandCenterViewModel, serviceProvider.GetService<IUserSettingsManagerExcel>());
            DialogHelper.Instance.ShowAsOfficeDialog(commandCenterView);
        }

        /// <summary>
        /// Shows the best keyboard shortcuts of Excel.
        /// </summary>
        public static void OpenShortCuts()
        {
            var excelShortcutView = new ExcelShortcutView();
            DialogHelper.Instance.ShowAsOfficeDialog(excelShortcutView);
        }

        /// <summary>
        /// Opens the design pane of the selected map.
        /// </summary>
        internal static void EditMapDesign(IPuServiceProvider serviceProvider)
        {
            try
            {
                serviceProvider.GetService<IMapHelper>().EditMapDesign();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Sends the active workbook as an attachment of a new e-mail.
        /// </summary>
        internal static void SendAsAttachment(IWorkbookManager workbookManager)
        {
            ProgressManager.Start(Translations.SEND_WORKBOOK_AS_ATTACHMENT, workbookManager.SendAsAttachment);
        }

        /// <summary>
        /// Saves the active workbook.
        /// </summary>
        internal static void SaveWorkbook()
        {
            ConstantsExcel.Instance.Application.ActiveWorkbook?.Save();
        }

        /// <summary>
        /// Opens Excel's function dialog, which lists the add-in's advanced functions.
        /// </summary>
        internal static void OpenAdvancedFunctions()
        {
            ConstantsExcel.Instance.Application.CommandBars.ExecuteMso(ExcelMsoCommandsIds.AUTO_SUM_MORE_FUNCTIONS);
        }

        /// <summary>
        /// Calculates the selected cells.
        /// </summary>
        internal static void CalculateSelection(IWorksheetHelper worksheetHelper)
        {
            worksheetHelper.CalculateSelection();
        }

        /// <summary>
        /// Opens the view that transposes a range.
        /// </summary>
        internal static void Transpose(INotificationManager notificationManager, IWorksheetHelper worksheetHelper)
        {
            var transposeView = new TransposeView(notificationManager, worksheetHelper);
            DialogHelper.Instance.ShowAsOfficeDialog(transposeView);
        }

        /// <summary>
        /// Asks for the password that protects the active workbook.
        /// </summary>
        internal static void AddPassword(INotificationManager notificationManager)
        {
            var passwordView = new PasswordView(new ExcelAddPasswordViewModel(notificationManager));
            DialogHelper.Instance.ShowAsOfficeDialog(passwordView);
        }

        /// <summary>
        /// Removes the password of the active workbook.
        /// </summary>
        internal static void RemovePassword(INotificationManager notificationManager)
        {
            var workbook = ConstantsExcel.Instance.Application.ActiveWorkbook;
            if (workbook == null)
            {
                return;
            }

            workbook.Password = string.Empty;
            notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_PASSWORD_HAS_BEEN_REMOVED,
                Translations.NOTIFICATION_TITLE_THE_PASSWORD_HAS_BEEN_REMOVED, NotificationType.Success, 7));
        }

        /// <summary>
        /// Turns the automatic fit of the columns on or off.
        /// </summary>
        internal static void ToggleAutoFitActivation(bool isPressed, IAutoFitHelper autoFitHelper)
        {
            autoFitHelper.ToggleAutoFitActivation(isPressed);
        }

        /// <summary>
        /// Turns the pointer on or off.
        /// </summary>
        internal static void TogglePointerVisibility(bool isPressed, IPointerHelper pointerHelper)
        {
            pointerHelper.TogglePointerVisibility(isPressed);
        }

        /// <summary>
        /// Asks for a workbook of row styles, loads its styles and keeps it as the user's row styles.
        /// </summary>
        internal static void SelectRowStyle(IRowStylesManager rowStylesManager, IUserSettingsManagerExcel userSettingsManagerExcel, ICustomUiUpdater customUiUpdater, INotificationManager notificationManager, IPuDialogService dialogService)
        {
            var currentPath = userSettingsManagerExcel.RowStylesPath;
            var initialDirectory = string.IsNullOrEmpty(currentPath) ? null : Path.GetDirectoryName(currentPath);
            var stylesWorkbookPath = dialogService.ShowOpenFileDialog(Translations.SELECT_A_WORKBOOK_FILE_THAT_CONTAINS_THE_ROW_STYLES_TO_LOAD, ROW_STYLES_FILE_FILTER, initialDirectory);
            if (string.IsNullOrEmpty(stylesWorkbookPath))
            {
                return;
            }

            if (!rowStylesManager.CreateRowStyles(stylesWorkbookPath, out var actualWorkbookPath))
            {
                return;
            }

            userSettingsManagerExcel.RowStylesPath = actualWorkbookPath;
            customUiUpdater.InvalidateRibbon();
            notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_ROW_STYLES_SUCCESSFULLY_LOADED,
                Translations.NOTIFICATION_TITLE_ROW_STYLES_SUCCESSFULLY_LOADED, NotificationType.Success, 7));
        }

        /// <summary>
        /// Adds a trend arrow to the selected chart series.
        /// </summary>
        internal static void AddChartSeriesTrendArrow(IPuServiceProvider serviceProvider)
        {
            if (TryGetSelectedSeries(serviceProvider, out var series))
            {
                serviceProvider.GetService<IChartSeriesTrendAdornerFactory>().CreateFromSeries(series, new ChartSeriesLineOptions()).Add();
            }
        }

        /// <summary>
        /// Redraws the trend arrow of the selected chart series.
        /// </summary>
        internal static void RefreshChartSeriesTrendArrow(IPuServiceProvider serviceProvider)
        {
            if (TryGetSelectedSeries(serviceProvider, out var series))
            {
                serviceProvider.GetService<IChartSeriesTrendAdornerFactory>().CreateFromSeries(series, new ChartSeriesLineOptions()).Refresh();
            }
        }

        /// <summary>
        /// Shows the selected trend arrow's label as a value, a percentage or a CAGR.
        /// </summary>
        internal static void ChangeChartSeriesTrendArrowLabel(ChartSeriesTrendLabelType labelType, IPuServiceProvider serviceProvider)
        {
            if (TryGetSelectedTrendShape(serviceProvider, out var trendShape))
            {
                serviceProvider.GetService<IChartSeriesTrendAdornerFactory>().CreateFromTrendLine(trendShape, new ChartSeriesLineOptions()).ChangeLabel(labelType);
            }
        }

        /// <summary>
        /// Asks for the points between which the selected trend arrow is drawn.
        /// </summary>
        internal static void ChangeChartSeriesTrendArrowRange(IPuServiceProvider serviceProvider)
        {
            if (TryGetSelectedTrendShape(serviceProvider, out var trendShape))
            {
                serviceProvider.GetService<IChartSeriesTrendAdornerFactory>().CreateFromTrendLine(trendShape, new ChartSeriesLineOptions()).ChangeRange();
            }
        }

        private static bool TryGetSelectedSeries(IPuServiceProvider serviceProvider, out IOfficeSeries series)
        {
            series = null;
            if (serviceProvider.GetService<IExcelApplicationProvider>().Application_Excel.Selection is Series selectedSeries)
            {
                series = new ExcelSeries(selectedSeries, serviceProvider.GetService<IOfficeColorManager>());
            }

            return series != null;
        }

        private static bool TryGetSelectedTrendShape(IPuServiceProvider serviceProvider, out IOfficeShape trendShape)
        {
            trendShape = null;
            if (serviceProvider.GetService<ISelectionHelper>().TryGetShape(out var shape))
            {
                trendShape = new ExcelShape(shape, serviceProvider.GetService<IOfficeColorManager>());
            }

            return trendShape != null;
        }
    }
}
