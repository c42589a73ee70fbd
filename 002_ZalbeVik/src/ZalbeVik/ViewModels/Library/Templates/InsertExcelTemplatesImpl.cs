/*
 * Shared base for the Excel template inserters. It supplies the default icon and creates a missing
 * preview PNG by rendering a template's first worksheet through Excel. It inserts a template by
 * opening its file through an inserter service. Subclasses supply only the progress message, which
 * insertion shows before it checks the file, and the progress window is closed on every path.
 * Preview creation reuses a running Excel instance when there is one and quits only an instance it
 * started itself.
 */
using System;
using System.IO;
using PowerUser.Model.Library;
using PowerUser.Model.SharedLibraries;
using PowerUser.Model.UserSettings;
using PowerUser.Model.Download;
using ZalbeVik.Model.Inserter;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Progress;
using Microsoft.Office.Interop.Excel;
using SelveRel.Office.Factories;
using Convert = System.Convert;
using PowerUser.Model.Excel;
using PowerUser.Model.FeatureUsages;
using SelveRel.Excel;

namespace ZalbeVik.ViewModels.Library.Templates
{
    public abstract class InsertExcelTemplatesImpl : PowerUser.ViewModels.Library.Templates.InsertSharedTemplatesImpl
    {
        protected InsertExcelTemplatesImpl(IUserSettingsManagerPu userSettingsManagerPu,
                                           IDownloadFilesService downloadFilesService,
                                           INotificationManager notificationManager)
            : base(userSettingsManagerPu, downloadFilesService, notificationManager)
        {
            //nothing to do here.
        }

        /// <summary>
        /// Target height handed to the PNG export when a preview is rendered.
        /// </summary>
        private const int SCALE_HEIGHT = 480;

        protected override string DefaultImage => "excel_512x512.png";

        /// <summary>
        /// Does nothing when the preview already exists or the template file is missing. Any
        /// exception inside is logged as a warning and swallowed, so a failed preview never stops
        /// the caller.
        /// </summary>
        protected override void CreatePreviewIfNeeded(ISharedLibraryWithPreview libraryWithPreview)
        {
            if (!libraryWithPreview.PreviewFileExist)
            {
                if (!libraryWithPreview.FileExist)
                {
                    return;
                }
                try
                {
                    var openedNewApp = false;
                    IExcelApplication excelApplication = null;
                    try
                    {
                        excelApplication = OfficeApplicationHandlerFactory.GetActiveExcelApplication();
                        if (excelApplication == null)
                        {
                            // An instance is started only when no running Excel is found; the flag
                            // makes the outer finally quit this instance and never one the user
                            // already had open.
                            excelApplication = OfficeApplicationHandlerFactory.CreateApplicationExcel(false);
                            openedNewApp = true;
                        }

                        IExcelWorkbook excelWorkbook = null;
                        try
                        {
                            excelWorkbook = excelApplication.OpenWorkbook(libraryWithPreview.LocalPath, false);
                            // Excel collections are 1-based, so index 1 is the first sheet; a
                            // workbook without sheets yields null.
                            var sheet = Convert.ToInt32(excelWorkbook.Sheets.Count) > 0
                                ? (Worksheet)excelWorkbook.Sheets[1] : null;
                            if (sheet == null)
                            {
                                LogHelper.Warning("Shared Excel library does not contain any worksheet, template preview cannot be created.");
                                // Returning here still runs both finally blocks, so the workbook
                                // is closed and a started Excel instance is quit.
                                return;
                            }
                            // Only the used range of the first sheet is rendered into the preview.
                            WorkbookExportHelper.ExportToPNG(excelWorkbook, sheet, sheet.UsedRange, libraryWithPreview.PreviewLocalPath, SCALE_HEIGHT);
                        }
                        finally
                        {
                            if (excelWorkbook != null)
                            {
                                // Closing without saving keeps the preview step from writing any
                                // change back into the template file.
                                excelWorkbook.Close(false);
                            }
                        }
                    }
                    finally
                    {
                        if (openedNewApp)
                        {
                            excelApplication.Quit();
                        }
                    }
                }
                catch (Exception exception)
                {
                    LogHelper.Warning("Could not generate preview from excel template '" + libraryWithPreview.Name + "'. " + exception.Message);
                }
            }
        }

        /// <summary>
        /// Screen updates stay frozen for the whole call. The path joins FolderPath with the file
        /// name without extension plus ContentExtension; for example, folder C:\T, name Budget and
        /// extension .xlsx give C:\T\Budget.xlsx. A missing file returns false without calling the
        /// inserter. An exception from OpenTemplate propagates after the progress window closes,
        /// and usage is recorded only when the template is opened.
        /// </summary>
        public bool TryInsertTemplateImpl(PuLibraryItemResource puLibraryItemResourceTemplate, IExcelInserterService inserterService, bool isZaltaVanLibrary)
        {
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                try
                {
                    StartProgressManager(puLibraryItemResourceTemplate);
                    var fileName = puLibraryItemResourceTemplate.FileNameWithoutExtension + puLibraryItemResourceTemplate.ContentExtension;
                    var filePath = Path.Combine(puLibraryItemResourceTemplate.FolderPath, fileName);
                    if (!File.Exists(filePath)) return false;
                    inserterService.OpenTemplate(filePath, isZaltaVanLibrary);
                    FeatureUsageHelper.Update("EXCEL.LIBRARY.TEMPLATES.INSERT");
                    return true;
                }
                finally
                {
                    ProgressManager.Close();
                }
            }
        }

        protected abstract void StartProgressManager(PuLibraryItemResource puLibraryItemResourceTemplate);
    }
}
