/*
 * Manages Excel workbook templates. It keeps only Excel files among the template files, renders a
 * thumbnail of a template's first sheet with Aspose.Cells, opens a new workbook from a template in
 * the running Excel, and installs a template as Excel's default start workbook. Both the change
 * and the check of the default template first require that the file exists and is an Excel file.
 * Installing opens the template in a separately started Excel, saves a template copy into that
 * instance's startup folder, stores the chosen path in the settings, and only after that Excel has
 * quit tags the copy and applies the start-screen policy.
 */
using Aspose.Cells;
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.AddIn;
using PowerUser.Model.FeatureUsages;
using PowerUser.Model.FileTemplates;
using PowerUser.Model.OpenXml.Packages;
using PowerUser.Model.Office;
using PowerUser.Model.UserSettings;
using ZalbeVik.Model.Helpers;
using PuCommon.Model.Aspose;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using SelveRel.Excel;
using SelveRel.Office;
using SelveRel.Office.Factories;
using System;
using System.Collections.Generic;
using System.IO;

namespace ZalbeVik.Model.FileTemplates
{
    public partial class ExcelFileTemplatesManager : PuFileTemplatesManager
    {
        private readonly IExcelApplication _excelApplication;
        private readonly INotificationManager _notificationManager;
        /// <summary>
        /// Holds the chosen default template path and, for changes that come from the server, the
        /// last server path and its modification date.
        /// </summary>
        private readonly IFileTemplatesSettings _fileTemplatesSettings;

        public ExcelFileTemplatesManager(IFileTemplatesDirectories fileTemplatesDirectories, IExcelApplication excelApplication, INotificationManager notificationManager, IFileTemplateFactory fileTemplateFactory, IOfficeSynchronization officeSynchronization, IFileTemplatesSettings fileTemplatesSettings, IUserSettingsManagerPu userSettingsPu, IStartScreenService startScreenService)
            : base(fileTemplatesDirectories, notificationManager, fileTemplateFactory, officeSynchronization, userSettingsPu, startScreenService)
        {
            // Only excelApplication is checked here; the other dependencies are stored or handed
            // to the base constructor as given.
            PuContract.RequiresNotNull(PuContract.CheckParam(excelApplication, "excelApplication"));
            _excelApplication = excelApplication;
            _notificationManager = notificationManager;
            _fileTemplatesSettings = fileTemplatesSettings;
        }

        protected override void CreateNewDocumentBasedOnTemplate(IFileTemplate fileTemplate)
        {
            // A template file that no longer exists is skipped without recording usage or opening
            // anything.
            if (!File.Exists(fileTemplate.FileTemplatePath))
            {
                return;
            }

            // Usage is recorded before the workbook is created; the choice carries two usage keys,
            // and UpdateFeatureUsageForNewDocument decides which applies.
            UpdateFeatureUsageForNewDocument(fileTemplate, new FileTemplateFeatureUsageSelectionChoice("EXCEL.FILE_TEMPLATE_BACKSTAGE.MY_THEME.NEW", "EXCEL.FILE_TEMPLATE_BACKSTAGE.COMPANY_THEME.NEW"));

            _excelApplication.AddNewWorkbookFromTemplate(fileTemplate.FileTemplatePath);
        }

        protected override bool CreateThumbnail(string fileTemplatePath, string thumbnailPath)
        {
            try
            {
                // The template is read by Aspose.Cells rather than by Excel, and the using block
                // disposes it on every path.
                using (var workbook = new Aspose.Cells.Workbook(fileTemplatePath))
                {
                    AsposeToPngImageWorkbookExporter exporter = new AsposeToPngImageWorkbookExporter(workbook);
                    // Only the first worksheet's displayed range is exported, with the same value
                    // 135 that GetThumbnailHeight returns.
                    var range = workbook.Worksheets[0].Cells.MaxDisplayRange;
                    exporter.ExportRange(thumbnailPath, workbook.Worksheets[0].Name, range.Address, 135);
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any exception while loading or exporting is logged and turned into false instead
                // of being rethrown.
                LogHelper.Error(ex, "Unable to create thumbnail for theme file.");
                return false;
            }
        }

        /// <summary>
        /// The filter is lazy, so IsSupportedFile runs for each file only as the caller enumerates
        /// the result.
        /// </summary>
        protected override IEnumerable<FileInfo> Filter(IEnumerable<FileInfo> files)
        {
            foreach (var file in files)
            {
                if (IsSupportedFile(file.FullName))
                {
                    yield return file;
                }
            }
        }

        public override void ChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            // A path that fails the checks is dropped silently here; the reason has already been
            // logged as a warning.
            if (!CanUseFileTemplateAsDefault(fileTemplatePath))
            {
                return;
            }

            base.ChangeDefaultFileTemplate(fileTemplatePath, modificationDate, fromServer);
        }

        public override bool CanChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            if (!CanUseFileTemplateAsDefault(fileTemplatePath))
            {
                return false;
            }

            return base.CanChangeDefaultFileTemplate(fileTemplatePath, modificationDate, fromServer);
        }

        private bool CanUseFileTemplateAsDefault(string fileTemplatePath)
        {
            // Existence is tested on the normalized path, while IsSupportedFile below receives the
            // path as passed in.
            var normalizedPath = WindowsPathHelper.NormalizePath(fileTemplatePath);
            if (!File.Exists(normalizedPath))
            {
                LogHelper.Warning("Cannot set default Excel file template: the file does not exist at '" + normalizedPath + "'.");
                return false;
            }

            if (!IsSupportedFile(fileTemplatePath))
            {
                LogHelper.Warning("Cannot set default Excel file template: the file is not a supported Excel workbook '" + fileTemplatePath + "'.");
                return false;
            }

            return true;
        }

        protected override void ChangeDefaultFileTemplateCore(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            // The using scope covers the whole change, including the tagging after Excel has quit.
            using (new OfficeWithNoAddInManager(OfficeApplication.Excel))
            {
                // A second Excel instance does the copy, not _excelApplication, so the user's open
                // workbooks are not touched.
                var applicationStarter = OfficeApplicationHandlerFactory.CreateApplicationExcel(false, false, false);
                IExcelWorkbook workbook = null;
                var defaultFileTemplatePath = string.Empty;
                bool isInit = false;
                try
                {
                    var excelStartupFolderPath = applicationStarter.StartupPath;
                    // The target file name depends on the UI language of the running Excel.
                    var defaultTemplateName = ExcelFileHelper.GetExcelStartWorkbookNameForLanguage((Microsoft.Office.Core.MsoLanguageID)_excelApplication.LanguageSettings.LanguageID[Microsoft.Office.Core.MsoAppLanguageID.msoLanguageIDUI]);
                    workbook = applicationStarter.OpenWorkbook(fileTemplatePath);
                    if (workbook == null)
                    {
                        // Returning here still runs the finally block, and isInit stays false, so
                        // no tagging happens.
                        return;
                    }

                    var saveAsFormat = GetSaveAsFormat(workbook);
                    // For example, a macro-enabled workbook gives the macro-enabled template
                    // format, and the target becomes the start workbook name plus that format's
                    // extension inside the startup folder.
                    defaultFileTemplatePath = Path.Combine(excelStartupFolderPath, defaultTemplateName + ExcelFileHelper.GetFileExtension(saveAsFormat));

                    if (File.Exists(defaultFileTemplatePath))
                    {
                        // An existing start workbook with the same name is removed before SaveAs
                        // writes the new one.
                        File.Delete(defaultFileTemplatePath);
                    }

                    workbook.SaveAs(defaultFileTemplatePath, saveAsFormat);

                    // The settings keep the source template path, not the path of the copy in the
                    // startup folder.
                    _fileTemplatesSettings.DefaultFileTemplatePath = fileTemplatePath;
                    if (fromServer)
                    {
                        _fileTemplatesSettings.LastDefaultFileTemplatePathFromServer = fileTemplatePath;
                        _fileTemplatesSettings.LastDefaultFileTemplateDateFromServer = modificationDate;
                    }
                    // isInit becomes true only after the save and the settings updates succeed;
                    // any exception is shown as an error notification and skips the tagging.
                    isInit = true;
                    FeatureUsageHelper.Update("EXCEL.FILE_TEMPLATE_BACKSTAGE.SET_DEFAULT");
                }
                catch (Exception ex)
                {
                    _notificationManager.AddErrorNotification(ex, true);
                }
                finally
                {
                    // The workbook is closed without saving, and Quit always runs, so the started
                    // instance ends even after a failure.
                    workbook?.Close(false);
                    applicationStarter.Quit();
                }

                if (isInit)
                {
                    // Tagging the copy's package properties happens after the workbook is closed
                    // and Excel has quit.
                    PackagePropertiesReaderWriter.AddKeywordPropertyValue(defaultFileTemplatePath, ConstantsExcel.ZALBEVIK_IS_DEFAULT_THEME_TAG);
                    ApplyStartScreenPolicyAfterDefaultThemeChanged();
                }
            }
        }

        private static XlFileFormat GetSaveAsFormat(IExcelWorkbook workbook)
        {
            // A macro-enabled workbook or template maps to the macro-enabled template format;
            // every other format, such as a plain workbook, maps to the plain Open XML template.
            if (workbook.FileFormat == XlFileFormat.xlOpenXMLWorkbookMacroEnabled || workbook.FileFormat == XlFileFormat.xlOpenXMLTemplateMacroEnabled)
            {
                return XlFileFormat.xlOpenXMLTemplateMacroEnabled;
            }
            else
            {
                return XlFileFormat.xlOpenXMLTemplate;
            }
        }

        protected override string GetDefaultFileTemplatePath()
        {
            return _fileTemplatesSettings.DefaultFileTemplatePath;
        }

        /// <summary>
        /// Repeats the target path calculation of ChangeDefaultFileTemplateCore without deleting or
        /// saving anything.
        /// </summary>
        protected override bool CanChangeDefaultFileTemplateCore(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            var applicationStarter = OfficeApplicationHandlerFactory.CreateApplicationExcel(false, false, false);
            IExcelWorkbook workbook = null;
            var defaultFileTemplatePath = string.Empty;
            try
            {
                var excelStartupFolderPath = applicationStarter.StartupPath;
                var defaultTemplateName = ExcelFileHelper.GetExcelStartWorkbookNameForLanguage((Microsoft.Office.Core.MsoLanguageID)_excelApplication.LanguageSettings.LanguageID[Microsoft.Office.Core.MsoAppLanguageID.msoLanguageIDUI]);
                workbook = applicationStarter.OpenWorkbook(fileTemplatePath);
                if (workbook == null)
                {
                    return false;
                }

                var saveAsFormat = GetSaveAsFormat(workbook);
                defaultFileTemplatePath = Path.Combine(excelStartupFolderPath, defaultTemplateName + ExcelFileHelper.GetFileExtension(saveAsFormat));
            }
            catch (Exception ex)
            {
                _notificationManager.AddErrorNotification(ex, true);
                // Any failure while opening the workbook or reading paths reports the change as
                // not allowed.
                return false;
            }
            finally
            {
                workbook?.Close(false);
                applicationStarter.Quit();
            }

            // Reached only when the workbook opened, so the target path has been computed; the
            // decision is left to the base overload with the settings and that path.
            return base.CanChangeDefaultFileTemplate(fileTemplatePath, modificationDate, fromServer, _fileTemplatesSettings, defaultFileTemplatePath);
        }

        protected override int GetThumbnailHeight()
        {
            // Matches the height value passed to the exporter in CreateThumbnail.
            return 135;
        }

        public override bool IsSupportedFile(string fileTemplatePath)
        {
            bool ignored;
            // Only the yes/no result is used; the out value is discarded.
            return OfficeOpenXmlFilesHelper.IsExcelFile(fileTemplatePath, out ignored);
        }

        public override void CheckDefaultFileTemplate()
        {
            // Hands the Excel template settings to the base check.
            base.CheckDefaultFileTemplate(_fileTemplatesSettings);
        }
    }
}
