/*
 * Inserts content chosen in the add-in library into the active Excel workbook. Maps and charts
 * come from .xlsx files embedded in an assembly: each is written to a temporary file, then copied
 * into the workbook or handed to the chart inserter, and the file is deleted afterwards. Pictures
 * and icons go through IWorksheetHelper, and icons are also resized, tagged and optionally
 * recolored. Excel objects are always reached through ConstantsExcel.Instance, and IMapHelper is
 * resolved from the service provider at each use. A successful insert adds to a feature-usage
 * counter, and several methods log exceptions and return false instead of throwing.
 */
using System;
using System.Reflection;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using PowerUser.Model.Excel;
using PowerUser.Model.FeatureUsages;
using PowerUser.Model.Library;
using PowerUser.Model.Library.Maps;
using PowerUser.Model.Services;
using PowerUser.Model.UserSettings;
using PowerUser.Model.Versions.Office;
using PowerUser.ViewModels.Library;
using PowerUser.ViewModels.Library.Pictures.Pexels;
using PowerUser.ViewModels.Library.Pictures.Unsplash;
using PowerUser.Views.Library;
using ZalbeVik.Model.Actions;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Library.Charts.Contextual;
using ZalbeVik.Model.Library.Maps;
using ZalbeVik.Views.Library.Templates;
using PuCommon.Model.Contracts;
using PuCommon.Model.Coloring;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Resources;
using PuCommon.Model.Sizes;
using SelveRel.Excel;
using SelveRel.Excel.Extensions;
using SelveRel.Office;

namespace ZalbeVik.Model.Inserter
{
    internal partial class PuExcelInserter : OfficeInserter, IExcelInserter
    {
        private const string PICTURE_INSERT_FROM_FILE = "PictureInsertFromFile";
        private const string MAP_TITLE_SHAPE_NAME = "POWER_USER_DATA_MAP_TITLE";
        private readonly IExcelExtensionChartInserter _chartInserter;
        private readonly IOfficeColorManager _colorManager;
        private readonly IPuServiceProvider _serviceProvider;

        /// <summary>
        /// Both parameters are required. _colorManager is fetched from the provider separately from
        /// the color manager that is passed to the base constructor.
        /// </summary>
        public PuExcelInserter(IPuServiceProvider serviceProvider, IExcelExtensionChartInserter chartInserter) : base(serviceProvider.GetService<IOfficeColorManager>(), serviceProvider.GetService<IUserSettingsManagerPu>(), serviceProvider.GetService<INotificationManager>(), serviceProvider.GetService<IOfficeVersionManager>())
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(serviceProvider, nameof(serviceProvider)));
            PuContract.RequiresNotNull(PuContract.CheckParam(chartInserter, nameof(chartInserter)));
            _serviceProvider = serviceProvider;
            _chartInserter = chartInserter;
            _colorManager = serviceProvider.GetService<IOfficeColorManager>();
        }

        public override bool IsWord => false;

        public override bool IsExcel => true;

        public override bool IsPowerPoint => false;

        public override LibraryType DefaultLibrary => LibraryType.Maps;

        /// <summary>
        /// Of the insertable kinds, only Excel templates and charts are advertised; generic
        /// templates, Word templates, shapes and tombstones are not.
        /// </summary>
        public override bool CanInsertExcelTemplates => true;

        public override bool CanInsertWordTemplates => false;

        public override bool CanInsertTemplates => false;

        public override bool CanInsertShapes => false;

        public override bool CanInsertCharts => true;

        public override bool CanInsertTombstones => false;

        public override LibraryUserControl TemplatesLibraryUserControl =>
            new InsertExcelTemplatesView(_serviceProvider);

        public override void OpenLibraryPane(LibraryType libraryType)
        {
            ExcelActions.ToggleLibraryPane(true, libraryType, _serviceProvider);
        }

        public override void InsertPictureFromComputer()
        {
            try
            {
                // Runs the built-in Office command by its id. The usage counter is updated only if
                // ExecuteMso returns without throwing; any exception is logged and swallowed.
                ConstantsExcel.Instance.Application.CommandBars.ExecuteMso(PICTURE_INSERT_FROM_FILE);
                FeatureUsageHelper.Update("EXCEL.LIBRARY.LOCAL_PICTURES.INSERT", 1);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public override void InsertPictureFromBing()
        {
            try
            {
                ConstantsExcel.Instance.Application.CommandBars.ExecuteMso("ClipArtInsertDialog");
                FeatureUsageHelper.Update("EXCEL.LIBRARY.BING_PICTURES.INSERT", 1);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public override bool InsertMap(PuLibraryItemResource puLibraryItemResource, Assembly assembly)
        {
            try
            {
                // The sheet and workbook are captured before anything is inserted, because
                // InsertExcelMapShape places the copied map right after this sheet.
                var activeSheet = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet;
                var currentWorkbook = ConstantsExcel.Instance.Application.ActiveWorkbook;
                Worksheet mapworksheet = InsertExcelMapShape(puLibraryItemResource, assembly, activeSheet, currentWorkbook);
                Shape mapShape = _serviceProvider.GetService<IMapHelper>().GetMapShape(mapworksheet);
                // If the copied sheet has no map shape, the method returns false with no
                // selection, notification or usage count.
                if (mapShape == null) return false;
                mapShape.Select();
                IOfficeShape colorShapeToUpdate = new ExcelShape(mapShape, _colorManager);

                // The aspect ratio is locked only on shapes that are not locked, so later resizing
                // keeps the map's proportions.
                if (!mapShape.IsLocked())
                {
                    mapShape.LockAspectRatio = MsoTriState.msoTrue;
                }
                // Default styling colors the map with the theme's Accent 1 color before the user
                // customises it.
                var mapStyleSettings = new MapSettings(ColorManager.ThemeColorAccent1);
                _serviceProvider.GetService<IMapHelper>().UpdateMap(colorShapeToUpdate, mapStyleSettings);
                _serviceProvider.GetService<INotificationManager>().AddNotification(new LeftPositionNotification(string.Format(ElroFen.Properties.Translations.NOTIFICATION_TEXT_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT, puLibraryItemResource.Description), ElroFen.Properties.Translations.NOTIFICATION_TITLE_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT, NotificationType.Information, NotificationExpiration.LEFT_POSITION_NOTIFICATION_EXPIRATION_TIME), true);
                // The new map sheet is activated first, because EditMapDesign is called without a
                // sheet argument.
                mapworksheet.Activate();
                _serviceProvider.GetService<IMapHelper>().EditMapDesign();
                FeatureUsageHelper.Update("EXCEL.LIBRARY.MAPS.INSERT", 1);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        public override bool InsertChart(PuLibraryItemResource puLibraryItemResource, Assembly assembly)
        {
            // Screen updating stays frozen for the whole chart insertion and is released by the
            // using block, even when the implementation throws.
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                return InsertChartImplementation(puLibraryItemResource, assembly);
            }
        }

        public override bool InsertExtensionPuDesignIcon(PuLibraryItemResource puLibraryItemResource, IPuLibraryExtension libraryExtension)
        {
            // Usage is counted only when InsertPuDesignIconImpl returns true.
            var isInserted = InsertPuDesignIconImpl(puLibraryItemResource, libraryExtension);
            if (isInserted)
            {
                FeatureUsageHelper.Update("EXCEL.LIBRARY.ICONS.EXTENSION.INSERT", 1);
            }
            return isInserted;
        }

        /// <summary>
        /// Pexels, Unsplash and Freepik photos all share one path: a plain, non-icon picture at
        /// factor 1 that always reports true.
        /// </summary>
        public override bool InsertPexelsImage(PuLibraryItemResource puLibraryItemResource, PexelPhotoFormat format)
        {
            InsertExcelImage(puLibraryItemResource, false, false, 1);
            FeatureUsageHelper.Update("EXCEL.LIBRARY.PEXELS_IMAGES.INSERT", 1);
            return true;
        }

        public override bool InsertUnsplashImage(PuLibraryItemResource puLibraryItemResource, PuUnsplashPhotoFormat format)
        {
            InsertExcelImage(puLibraryItemResource, false, false, 1);
            FeatureUsageHelper.Update("EXCEL.LIBRARY.UNSPLASH_IMAGES.INSERT", 1);
            return true;
        }

        public override bool InsertFreepikImage(PuLibraryItemResource puLibraryItemResource)
        {
            InsertExcelImage(puLibraryItemResource, false, false, 1);
            FeatureUsageHelper.Update("EXCEL.LIBRARY.FREEPIK_IMAGES.INSERT", 1);
            return true;
        }

        public override bool InsertPicture(PuLibraryItemResource puLibraryItemResource, float insertFactor)
        {
            // insertFactor is passed through, but InsertExcelImage applies it only to icons, so
            // pictures keep the size they were added at.
            InsertExcelImage(puLibraryItemResource, false, false, insertFactor);
            FeatureUsageHelper.Update("EXCEL.LIBRARY.EXTENSION_PICTURES.INSERT", 1);
            return true;
        }

        public override bool InsertExtensionIcon(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor)
        {
            // The four icon-style entry points (extension, shared folder, configured and logo)
            // call the same insertion and differ only in their usage key.
            InsertExcelImage(puLibraryItemResource, true, canRecolorIcons, insertFactor);
            FeatureUsageHelper.Update("EXCEL.LIBRARY.ICONS.EXTENSION.INSERT", 1);
            return true;
        }

        public override bool InsertLocalSharedFolderIcon(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor)
        {
            InsertExcelImage(puLibraryItemResource, true, canRecolorIcons, insertFactor);
            FeatureUsageHelper.Update("EXCEL.LIBRARY.ICONS.SHARED_FOLDER.INSERT", 1);
            return true;
        }

        public override bool InsertLocalConfiguredIcon(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor)
        {
            InsertExcelImage(puLibraryItemResource, true, canRecolorIcons, insertFactor);
            FeatureUsageHelper.Update("EXCEL.LIBRARY.ICONS.CONFIGURED.INSERT", 1);
            return true;
        }

        public override bool InsertLogoDevLogo(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor)
        {
            InsertExcelImage(puLibraryItemResource, true, canRecolorIcons, insertFactor);
            FeatureUsageHelper.Update("EXCEL.LIBRARY.LOGO_DEV_LOGOS.INSERT", 1);
            return true;
        }
        public override bool InsertLocalPicture(PuLibraryItemResource puLibraryItemResource, float insertFactor)
        {
            InsertExcelImage(puLibraryItemResource, false, false, insertFactor);
            FeatureUsageHelper.Update("EXCEL.LIBRARY.LOCAL_PICTURES.INSERT", 1);
            return true;
        }

        /// <summary>
        /// Reports success without saving anything.
        /// </summary>
        public override bool TrySaveOfficeFile()
        {
            return true;
        }

        /// <summary>
        /// Both photo-format lookups return a new empty list on every call.
        /// </summary>
        public override System.Collections.Generic.List<PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat()
        {
            return new System.Collections.Generic.List<PexelsPhotoFormatCategory>();
        }

        public override System.Collections.Generic.List<UnsplashPhotoFormatCategory> GetSpecificUnsplashPicturesFormat()
        {
            return new System.Collections.Generic.List<UnsplashPhotoFormatCategory>();
        }

        public void OpenTemplate(string templateFilePath, bool isPowerUserExtension)
        {
            // After opening, the workbook is found again by name in Workbooks, and its active
            // sheet is activated.
            var workbook = ConstantsExcel.Instance.Application.OpenWorkbook(templateFilePath, true);
            ConstantsExcel.Instance.Application.Workbooks[workbook.Name].ActiveSheet.Activate();
        }

        private Worksheet InsertExcelMapShape(PuLibraryItemResource puLibraryItemResource, Assembly assembly, Worksheet currentWorksheet, IExcelWorkbook currentWorkbook)
        {
            // The embedded resource name is ExtensionNamespace, a dot, then ContentFolderAddIn and
            // the file name joined directly, with .xlsx appended.
            string mapNameInternal = (puLibraryItemResource.ExtensionNamespace + "." + puLibraryItemResource
                                          .ContentFolderAddIn + puLibraryItemResource.FileNameWithoutExtension +
                                      ".xlsx");
            // The resource is written to a file on disk; the finally block deletes it whether or
            // not the copy succeeds.
            string mapFilePath = EmbeddedResourceHelper.UnStreamAsFile(assembly, mapNameInternal, "");
            IExcelWorkbook excelMapWorkbook = null;
            using (ScreenFreezer.FreezeScreen(currentWorkbook.Application))
            {
                try
                {
                     excelMapWorkbook = currentWorkbook.Application.OpenWorkbook(mapFilePath, false);
                     
                    // Only the first worksheet of the map workbook is used. It is renamed, titled
                    // and given a unique range name before Copy, so the copy carries those
                    // changes.
                    var worksheet = (Worksheet)excelMapWorkbook.Worksheets[1];
                    UpdateWorksheetNameDuringMapInsertion(worksheet, puLibraryItemResource.Description);
                    InitializeMapShapeTitleDuringMapInsertion(worksheet, puLibraryItemResource.Description);
                    UpdateRangeName(excelMapWorkbook, worksheet);
                    // With Before missing and After set to currentWorksheet, Excel places the copy
                    // directly after the sheet that was active.
                    worksheet.Copy(Type.Missing, currentWorksheet);
                }
                finally
                {
                    // The source workbook is closed without saving, so the edits made to it are
                    // discarded. The null check covers OpenWorkbook throwing before the
                    // assignment.
                    excelMapWorkbook?.Close(false);
                    FileHelper.Delete(mapFilePath);
                }
				// This relies on the placement above: copying after sheet 3 makes the map sheet
				// index 4. If Copy threw, this line is never reached and the exception goes to
				// InsertMap's catch after cleanup.
				var worksheetToReturn = (Worksheet)currentWorkbook.Worksheets[currentWorksheet.Index + 1];
                _serviceProvider.GetService<IMapHelper>().SetMapDataColumnTitles(worksheetToReturn);
                return worksheetToReturn;
            }
        }

        private void UpdateWorksheetNameDuringMapInsertion(Worksheet worksheet, string mapNameTranslated)
        {
            PuWorkbookManager.SetSheetName(ConstantsExcel.Instance.Application, worksheet, mapNameTranslated);
        }

        /// <summary>
        /// Looks for the group item named MAP_TITLE_SHAPE_NAME and sets its text to the
        /// description, stopping at the first match. Any failure, including a missing map shape, is
        /// logged and the map is inserted without a title.
        /// </summary>
        private void InitializeMapShapeTitleDuringMapInsertion(Worksheet worksheet, string mapNameTranslated)
        {
            try
            {
                var mapShape = _serviceProvider.GetService<IMapHelper>().GetMapShape(worksheet);
                foreach (Shape shape in mapShape.GroupItems)
                {
                    if (shape.Name == MAP_TITLE_SHAPE_NAME)
                    {
                        shape.TextFrame2.TextRange.Text = mapNameTranslated;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void UpdateRangeName(IExcelWorkbook workbook, Worksheet worksheet)
        {
            try
            {
                // The name is ZALBEVIK_MAP_ followed by an uppercased GUID with its hyphens
                // replaced by underscores, because Excel defined names cannot contain hyphens. The
                // GUID keeps names distinct across repeated map inserts.
                _serviceProvider.GetService<IMapHelper>().ChangeNewRangeName(workbook, worksheet, "ZALBEVIK_MAP_" + Guid.NewGuid().ToString().ToUpper().Replace("-", "_"));
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private bool InsertChartImplementation(PuLibraryItemResource puLibraryItemResource, Assembly assembly)
        {
            try
            {
                string chartName = puLibraryItemResource.FileNameWithoutExtension;
                // If a sheet already has the chart's name, that existing sheet is renamed to add "
                // (1)"; for example, Sales becomes Sales (1), which frees the plain name that is
                // also passed to the chart inserter.
                if (PuWorkbookManager.IsSheetNameUsed(ConstantsExcel.Instance.Application, chartName))
                {
                    string newChartName = chartName + " (1)";
                    PuWorkbookManager.SetSheetName(ConstantsExcel.Instance.Application, ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(chartName), newChartName);
                }

                InsertChartWorksheet(puLibraryItemResource, assembly);
                FeatureUsageHelper.Update("EXCEL.LIBRARY.CHARTS.INSERT", 1);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        private void InsertChartWorksheet(PuLibraryItemResource puLibraryItemResource, Assembly assembly)
        {
            string chartNameInternal = puLibraryItemResource.ExtensionNamespace + "." + puLibraryItemResource
                                           .ContentFolderAddIn + puLibraryItemResource.FileNameWithoutExtension +
                                       ".xlsx";
            string chartFilePath = EmbeddedResourceHelper.UnStreamAsFile(assembly, chartNameInternal, "");

            // Passes the extracted file path, 1, the resource's chart features and its name. The
            // extracted file is removed once Insert returns.
            _chartInserter.Insert(chartFilePath, 1, puLibraryItemResource.ExtensionChartFeatures,
                puLibraryItemResource.FileNameWithoutExtension);
            FileHelper.Delete(chartFilePath);
        }

        protected override void InsertAsDestinationTheme()
        {
            // Pastes the clipboard into the active sheet. If that throws, it pastes into the
            // workbook's first worksheet instead.
            try
            {
                ((_Worksheet) ConstantsExcel.Instance.ActiveSheet).Paste();
            }
            catch (Exception)
            {
                ((_Worksheet) ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(1)).Paste();
            }
        }

        /// <summary>
        /// Excel uses the same paste for both insertion modes.
        /// </summary>
        protected override void InsertWithSourceFormatting()
        {
            InsertAsDestinationTheme();
        }

        private void InsertExcelImage(PuLibraryItemResource puLibraryItemResource, bool isIcon, bool canRecolorIcons, float insertFactor)
        {
            var shape = _serviceProvider.GetService<IWorksheetHelper>().AddPicture(puLibraryItemResource.FilePath, MsoTriState.msoFalse, MsoTriState.msoTrue, -1, -1, -1, -1);
            // Non-icon pictures keep the size and position that AddPicture gives them; everything
            // below applies only to icons.
            if (isIcon)
            {
                // A 60 x 60 PuSize is adjusted by SetPreviewSize from the picture's own width and
                // height, and both sides are then multiplied by insertFactor. For example, a
                // 60-wide preview at factor 1.5 becomes 90.
                var previewSize = new PuSize(60, 60);
                previewSize.SetPreviewSize(shape.Width, shape.Height);
                shape.Width = previewSize.Width * insertFactor;
                shape.Height = previewSize.Height * insertFactor;

                // Tags the shape in its alternative text as an icon with style 1.
                shape.SetAlternativeTextKeyValue("POWER_USER_SHAPE_ICON", "POWER_USER_SHAPE_ICON_STYLE_1");


                // Recoloring applies the user's default icon color, set on the line and the fill
                // only when the shape has them.
                if (puLibraryItemResource.CanRecolor(canRecolorIcons))
                {
                    if (shape.HasLine()) { shape.Line.ForeColor.SetColor(PuColor.CreateFromHtmlColor(UserSettingsPu.LibraryIconsDefaultInsertionColor.HexaColor), _colorManager);}
                    if (shape.HasFill()) { shape.Fill.ForeColor.SetColor(PuColor.CreateFromHtmlColor(UserSettingsPu.LibraryIconsDefaultInsertionColor.HexaColor), _colorManager);}
                }

                // The ratio is locked only after Width and Height are set explicitly, so later
                // resizes keep the scaled proportions computed above.
                shape.LockAspectRatio = MsoTriState.msoTrue;
            }
        }
    }
}
