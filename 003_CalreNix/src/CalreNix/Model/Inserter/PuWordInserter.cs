/*
 * Implements library insertion for Word. Pictures and icons are added directly through the
 * document helper, moved to the origin, sized and left selected. Maps and charts are built by
 * opening an embedded .pptx in PowerPoint, letting a preparation object adjust the shape found
 * there, copying it, and pasting it at the Word selection. Inserted maps are then grouped with a
 * title and a storage shape and registered with the map helper. Most entry points record feature
 * usage and report failures through notifications or the log.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using PowerUser.Model.FeatureUsages;
using PowerUser.Model.Library;
using PowerUser.Model.Office;
using PowerUser.Model.Library.Maps;
using PowerUser.Model.Services;
using PowerUser.Model.UserSettings;
using PowerUser.Model.Versions.Office;
using PowerUser.ViewModels.Library;
using PowerUser.ViewModels.Library.Pictures.Pexels;
using PowerUser.ViewModels.Library.Pictures.Unsplash;
using PowerUser.Views.Library;
using CalreNix.Model.Actions;
using CalreNix.Model.COM;
using CalreNix.Model.Library;
using CalreNix.Model.Library.Charts.Contextual;
using CalreNix.Model.Library.Maps;
using CalreNix.Views.Library.Templates;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Progress;
using PuCommon.Model.Resources;
using PuCommon.Model.Sizes;
using PuCommon.Model.Versions.Office.PU;
using SelveRel;
using SelveRel.Office;
using SelveRel.Office.Factories;
using SelveRel.Ppt;
using SelveRel.Word;
using SelveRel.Word.Extensions;
using ElroFen.Properties;
using Shape = Microsoft.Office.Interop.Word.Shape;
using PptShape = Microsoft.Office.Interop.PowerPoint.Shape;

// ReSharper disable LocalizableElement

namespace CalreNix.Model.Inserter
{
    internal class PuWordInserter : OfficeInserter, IWordInserter
    {
        private const string PICTURE_INSERT_FROM_FILE = "PictureInsertFromFile";
        private readonly IDocumentHelper _documentHelper;
        private readonly INotificationManager _notificationManager;
        private readonly IPuServiceProvider _serviceProvider;
        private readonly IVersionManager _versionManager;
        private readonly IWordApplication _wordApplication;

        /// <summary>
        /// Every dependency is resolved once here. The Word application is read from the provider
        /// at construction, so all later calls act on that instance.
        /// </summary>
        public PuWordInserter(IPuServiceProvider serviceProvider) :
            base(serviceProvider.GetService<IOfficeColorManager>(), serviceProvider.GetService<IUserSettingsManagerPu>(),
                serviceProvider.GetService<INotificationManager>(), serviceProvider.GetService<IOfficeVersionManager>())
        {
            _serviceProvider = serviceProvider;
            _versionManager = serviceProvider.GetService<IVersionManager>();
            _wordApplication = serviceProvider.GetService<IWordApplicationProvider>().Application_Word;
            _notificationManager = serviceProvider.GetService<INotificationManager>();
            _documentHelper = serviceProvider.GetService<IDocumentHelper>();
        }

        /// <summary>
        /// These capability flags tell the shared library UI what Word accepts: charts, maps and
        /// Word templates, but not shapes, generic templates, tombstones or Excel templates.
        /// </summary>
        public override bool IsWord => true;

        public override bool IsExcel => false;

        public override bool IsPowerPoint => false;

        public override LibraryType DefaultLibrary => LibraryType.Maps;

        public override bool CanInsertExcelTemplates => false;

        public override bool CanInsertWordTemplates => true;

        public override bool CanInsertShapes => false;

        public override bool CanInsertTemplates => false;

        public override bool CanInsertCharts => true;

        public override bool CanInsertTombstones => false;

        /// <summary>
        /// A new view is created on every read of this property.
        /// </summary>
        public override LibraryUserControl TemplatesLibraryUserControl => new InsertWordTemplatesView(_serviceProvider);

        public override void OpenLibraryPane(LibraryType libraryType)
        {
            WordActions.ToggleLibraryPane(true, libraryType, _serviceProvider);
        }

        /// <summary>
        /// Runs Word's built-in insert-picture-from-file control through ExecuteMso. Usage is
        /// recorded only when that call does not throw, and any exception is logged and not passed
        /// on.
        /// </summary>
        public override void InsertPictureFromComputer()
        {
            try
            {
                _wordApplication.CommandBars.ExecuteMso(PICTURE_INSERT_FROM_FILE);
                FeatureUsageHelper.Update("WORD.LIBRARY.LOCAL_PICTURES.INSERT");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Follows the same pattern as InsertPictureFromComputer, using Word's clip art dialog
        /// control.
        /// </summary>
        public override void InsertPictureFromBing()
        {
            try
            {
                _wordApplication.CommandBars.ExecuteMso("ClipArtInsertDialog");
                FeatureUsageHelper.Update("WORD.LIBRARY.BING_PICTURES.INSERT");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// The insertion runs inside ProgressManager.Start, and this method returns true once Start
        /// returns, whatever InsertMapImpl achieved. Usage is recorded inside InsertMapImpl, and
        /// only at the end of a complete map insertion.
        /// </summary>
        public override bool InsertMap(PuLibraryItemResource puLibraryItemResource, Assembly assembly)
        {
            ProgressManager.Start(Translations.INSERTING_MAP,
                () =>
                {
                    InsertMapImpl(puLibraryItemResource, assembly);
                });

            return true;
        }


        /// <summary>
        /// Chart insertion uses the PowerPoint copy-and-paste path without map grouping. Usage is
        /// recorded inside the progress action after InsertPptChartShape returns, and true is
        /// returned once Start returns.
        /// </summary>
        public override bool InsertChart(PuLibraryItemResource puLibraryItemResource, Assembly assembly)
        {
            ProgressManager.Start(Translations.INSERTING_CHART,
                () =>
                {
                    InsertPptChartShape(puLibraryItemResource, assembly);
                    FeatureUsageHelper.Update("WORD.LIBRARY.CHARTS.INSERT");
                });

            return true;
        }

        /// <summary>
        /// Usage is recorded only when the inherited InsertPuDesignIconImpl reports success, and
        /// its result is passed back unchanged.
        /// </summary>
        public override bool InsertExtensionPuDesignIcon(PuLibraryItemResource puLibraryItemResource,
            IPuLibraryExtension libraryExtension)
        {
            var result = InsertPuDesignIconImpl(puLibraryItemResource, libraryExtension);

            if (result)
            {
                FeatureUsageHelper.Update("WORD.LIBRARY.ICONS.EXTENSION.INSERT");
            }

            return result;
        }


        /// <summary>
        /// Stock photos are inserted with factor 1, which is the full size fitted to the page area
        /// that Insert computes. Usage is recorded only on success.
        /// </summary>
        public override bool InsertPexelsImage(PuLibraryItemResource puLibraryItemResource, PexelPhotoFormat format)
        {
            if (Insert(puLibraryItemResource, 1.0f))
            {
                FeatureUsageHelper.Update("WORD.LIBRARY.PEXELS_IMAGES.INSERT");
                return true;
            }

            return false;
        }

        public override bool InsertUnsplashImage(PuLibraryItemResource puLibraryItemResource,
            PuUnsplashPhotoFormat format)
        {
            if (Insert(puLibraryItemResource, 1.0f))
            {
                FeatureUsageHelper.Update("WORD.LIBRARY.UNSPLASH_IMAGES.INSERT");
                return true;
            }

            return false;
        }

        public override bool InsertFreepikImage(PuLibraryItemResource puLibraryItemResource)
        {
            if (Insert(puLibraryItemResource, 1.0f))
            {
                FeatureUsageHelper.Update("WORD.LIBRARY.FREEPIK_IMAGES.INSERT");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Unlike the stock photo methods, this records usage before inserting, so the count rises
        /// even when Insert fails.
        /// </summary>
        public override bool InsertPicture(PuLibraryItemResource puLibraryItemResource, float insertFactor)
        {
            FeatureUsageHelper.Update("WORD.LIBRARY.EXTENSION_PICTURES.INSERT");
            return Insert(puLibraryItemResource, insertFactor);
        }

        /// <summary>
        /// Every icon variant goes through InsertIcon, which sizes the icon from a 60 by 60 base.
        /// The variants differ only in the usage key they record beforehand.
        /// </summary>
        public override bool InsertExtensionIcon(PuLibraryItemResource puLibraryItemResource,
            bool canRecolorIcons, float insertFactor)
        {
            FeatureUsageHelper.Update("WORD.LIBRARY.ICONS.EXTENSION.INSERT");
            return InsertIcon(puLibraryItemResource, insertFactor);
        }

        public override bool InsertLocalSharedFolderIcon(PuLibraryItemResource puLibraryItemResource,
            bool canRecolorIcons, float insertFactor)
        {
            FeatureUsageHelper.Update("WORD.LIBRARY.ICONS.SHARED_FOLDER.INSERT");
            return InsertIcon(puLibraryItemResource, insertFactor);
        }

        public override bool InsertLocalConfiguredIcon(PuLibraryItemResource puLibraryItemResource,
            bool canRecolorIcons, float insertFactor)
        {
            FeatureUsageHelper.Update("WORD.LIBRARY.ICONS.CONFIGURED.INSERT");
            return InsertIcon(puLibraryItemResource, insertFactor);
        }

        public override bool InsertLogoDevLogo(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons,
            float insertFactor)
        {
            FeatureUsageHelper.Update("WORD.LIBRARY.LOGO_DEV_LOGOS.INSERT");
            return InsertIcon(puLibraryItemResource, insertFactor);
        }

        public override bool InsertLocalPicture(PuLibraryItemResource puLibraryItemResource, float insertFactor)
        {
            FeatureUsageHelper.Update("WORD.LIBRARY.LOCAL_PICTURES.INSERT");
            return Insert(puLibraryItemResource, insertFactor);
        }

        /// <summary>
        /// Nothing is saved here, and success is always reported.
        /// </summary>
        public override bool TrySaveOfficeFile()
        {
            return true;
        }

        /// <summary>
        /// Opens the template file as a Word document through the application wrapper.
        /// </summary>
        public void OpenTemplate(string templateFilePath, bool isZaltaVanExtension)
        {
            _wordApplication.OpenDocument(templateFilePath, true, true);
        }

        /// <summary>
        /// Word offers no host-specific photo formats, so both providers get empty lists.
        /// </summary>
        public override List<PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat()
        {
            return new List<PexelsPhotoFormatCategory>();
        }

        public override List<UnsplashPhotoFormatCategory> GetSpecificUnsplashPicturesFormat()
        {
            return new List<UnsplashPhotoFormatCategory>();
        }

        /// <summary>
        /// Pastes the map through PowerPoint, then requires the selection helper to yield a single
        /// group shape. If it does not, the method stops with no title, registration, notification,
        /// temp cleanup or usage record. On success it adds the title and storage shapes, stores
        /// the map with its areas and group data, opens the design editor and notifies the user.
        /// </summary>
        private void InsertMapImpl(PuLibraryItemResource puLibraryItemResource, Assembly assembly)
        {
            var areas = InsertPptMapShape(puLibraryItemResource, assembly);

            if (!_serviceProvider.GetService<ISelectionHelper>().TryGetOneGroupShape(out var targetShape))
            {
                return;
            }
            
            // mapShape receives the new group holding the title, storage shape and map, and
            // StoreNewMap wraps that group rather than the originally pasted shape.
            var group = CreateMapTitleShape(targetShape, puLibraryItemResource.Description, out var mapShape);

            var mapHelper = _serviceProvider.GetService<IMapHelper>();
            mapHelper.StoreNewMap(
                new WordShape(mapShape, _wordApplication, _serviceProvider.GetService<IOfficeUndoService>(),
                    _serviceProvider.GetService<IOfficeColorManagerWord>()), group, areas);

            mapHelper.EditMapDesign();

            _notificationManager.AddNotification(new LeftPositionNotification(
                string.Format(Translations
                    .NOTIFICATION_TEXT_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT,
                    puLibraryItemResource.Description),
                Translations
                    .NOTIFICATION_TITLE_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT,
                NotificationType.Information), true);

            ApplicationPaths.CleanTempFolder();
            FeatureUsageHelper.Update("WORD.LIBRARY.MAPS.INSERT");
        }


        /// <summary>
        /// Adds a borderless, unfilled title rectangle 50 points high and as wide as the map, at
        /// the map's old top-left corner, and moves the map 50 points down beneath it. Selecting
        /// the title with true replaces the current selection; the storage shape and the map are
        /// then added with false, so Group combines exactly these three shapes. Without that first
        /// replacing select, any shapes already selected would be grouped as well.
        /// </summary>
        private MapsGroup CreateMapTitleShape(Shape mapShape, string mapDescription, out Shape mapGroupShape)
        {
            var left = mapShape.Left;
            var top = mapShape.Top;
            var titleShape = _documentHelper.AddShape(MsoAutoShapeType.msoShapeRectangle, left, top, mapShape.Width,
                50);

            titleShape.Fill.Visible = MsoTriState.msoFalse;
            titleShape.Line.Visible = MsoTriState.msoFalse;

            titleShape.TextFrame.TextRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphCenter;
            titleShape.TextFrame.TextRange.Font.Size = 15;
            // In Word's interop, -1 stands for true in Font.Bold.
            titleShape.TextFrame.TextRange.Font.Bold = -1;
            titleShape.TextFrame.TextRange.Text = mapDescription;
            titleShape.TextFrame.TextRange.Font.Color = WdColor.wdColorBlack;
            titleShape.Name = $"POWER_USER_DATA_MAP_TITLE";

            mapShape.Left = left;
            mapShape.Top = top + 50;

            var selected = (object) true;
            titleShape.Select(ref selected);

            CreateStorageShape(mapShape);

            selected = false;
            mapShape.Select(ref selected);

            // The group data takes a range name from PuMapHelper and the current version, and
            // starts with a light gray gradient enabled.
            var mapGroup =
                new MapsGroup(_versionManager, PuMapHelper.GetRangeName(), _versionManager.CurrentVersion)
                {
                    GradientColor = "#D9D9D9",
                    IsGradientColor = true
                };

            // The group is built from the live selection, which is why the select calls above must
            // run in that order.
            mapGroupShape = _wordApplication.ActiveWindow.Selection.ShapeRange.Group();
            mapGroupShape.Name = $"POWER_USER_DATA_MAP";

            selected = true;
            mapGroupShape.Select(ref selected);
            // Locking the group's aspect ratio keeps the title and map in proportion when the
            // group is resized.
            mapGroupShape.LockAspectRatio = MsoTriState.msoTrue;
            return mapGroup;
        }

        /// <summary>
        /// Adds a zero-size rectangle at the map's top-left corner and puts it into the current
        /// selection, where false extends the selection rather than replacing it, so the rectangle
        /// ends up inside the map group.
        /// </summary>
        private void CreateStorageShape(Shape mapShape)
        {
            var storageShape = _documentHelper.AddShape(MsoAutoShapeType.msoShapeRectangle,
                mapShape.Left, mapShape.Top, 0, 0);
            storageShape.Name = "POWER_USER_DATA_MAP_STORAGE";

            var selected = (object)false;
            storageShape.Select(ref selected);
        }


        /// <summary>
        /// Areas is read from the preparation object only after InsertPptShape has run it on the
        /// PowerPoint shape.
        /// </summary>
        protected List<PuMapArea> InsertPptMapShape(PuLibraryItemResource puLibraryItemResource,
            Assembly assembly)
        {
            var mapInsertionPreparation =
                new WordMapInsertionPreparation(_serviceProvider.GetService<IMapHelper>());
            InsertPptShape(puLibraryItemResource, assembly, mapInsertionPreparation);
            return mapInsertionPreparation.Areas;
        }

        /// <summary>
        /// The chart preparation receives the item's extension chart features before the shape is
        /// copied.
        /// </summary>
        protected  void InsertPptChartShape(PuLibraryItemResource puLibraryItemResource,
            Assembly assembly)
        {
            InsertPptShape(puLibraryItemResource, assembly,
                new WordChartInsertionPreparation(puLibraryItemResource.ExtensionChartFeatures));
        }

        /// <summary>
        /// Gets the shape from the embedded presentation, lets the preparation adjust it in
        /// PowerPoint, copies it to the clipboard, and pastes it into Word through
        /// InsertBasedOnClipboard. The out parameters write straight into these locals, so the
        /// finally block can still close a presentation or application opened before a later step
        /// threw.
        /// </summary>
        private void InsertPptShape(PuLibraryItemResource puLibraryItemResource, Assembly assembly,
            IPptShapeInsertionPreparation insertionPreparation)
        {
            IPptApplication pptApplication = null;
            IPptPresentation presentation = null;

            try
            {
                var shape = GetPptShape(out pptApplication, out presentation, puLibraryItemResource, assembly);
                if (shape == null)
                {
                    return;
                }

                insertionPreparation.PrepareShape(shape);
                shape.Copy();
                // The shape's COM reference is released right after copying, because the clipboard
                // already holds the copy that the paste uses.
                ComHelpers.ReleaseComObject(shape);
                InsertBasedOnClipboard();
            }
            finally
            {
                // This runs on every path, including when no shape was found, so the presentation
                // opened for this insertion is always closed.
                presentation?.Close();

                // Close Power Point only when there are not opened any presentations e.g. in library previous and current library preview                 
                if (pptApplication != null && pptApplication.PresentationsCount == 0)
                {
                    pptApplication.Quit();
                }
            }
        }


        /// <summary>
        /// The resource name joins the extension namespace, the content folder and the file name,
        /// followed by .pptx. For example, namespace Ext, folder Maps. and name Europe give
        /// Ext.Maps.Europe.pptx. The same file name is the shape name searched for in the opened
        /// presentation; if none matches, an error notification is shown and null is returned.
        /// </summary>
        private PptShape GetPptShape(out IPptApplication pptApplication, out IPptPresentation presentation,
            PuLibraryItemResource puLibraryItemResource, Assembly assembly)
        {
            var fullResourceName =
                $"{puLibraryItemResource.ExtensionNamespace}.{puLibraryItemResource.ContentFolderAddIn}{puLibraryItemResource.FileNameWithoutExtension}.pptx";

            // PowerPoint is obtained or started inside an OfficeWithNoAddInManager scope that is
            // disposed right after that call.
            using (new OfficeWithNoAddInManager(OfficeApplication.Word))
            {
                pptApplication = OfficeApplicationHandlerFactory.GetOrCreateApplicationPpt();
            }

            var pptFilepath = EmbeddedResourceHelper.UnStreamAsFile(assembly, fullResourceName);

            // Whether the file opens read-only depends on
            // OfficeVersionManager.SupportsReadOnlyOperations.
            presentation = pptApplication.OpenPresentation(pptFilepath,
                OfficeVersionManager.SupportsReadOnlyOperations());

            var presentationInterop = new InteropPresentationReader(presentation);

            if (presentationInterop.TryFindShape(puLibraryItemResource.FileNameWithoutExtension, out var pptShape))
            {
                return pptShape;
            }

            _notificationManager.AddNotification(new Notification(
                Translations.NOTIFICATION_TEXT_COULDN_T_FIND_THE_CHOSEN_ELEMENT_FOR_INSERTION,
                Translations.NOTIFICATION_TITLE_COULDN_T_FIND_THE_CHOSEN_ELEMENT_FOR_INSERTION,
                NotificationType.Error));

            return null;
        }


        /// <summary>
        /// Pastes the clipboard at the current Word selection. Source formatting is handled the
        /// same way, since InsertWithSourceFormatting calls this method.
        /// </summary>
        protected override void InsertAsDestinationTheme()
        {
            _wordApplication.Selection.Paste();
        }

        protected override void InsertWithSourceFormatting()
        {
            InsertAsDestinationTheme();
        }


        /// <summary>
        /// The picture's native width and height are fed to SetPreviewSize on a 60 by 60 size, and
        /// that size times insertFactor becomes the final width and height. The icon is then moved
        /// to the top-left, tagged as an icon through its alternative text, locked to its aspect
        /// ratio and selected. Any exception becomes an error notification and a false result.
        /// </summary>
        private bool InsertIcon(PuLibraryItemResource puLibraryItemResource, float insertFactor)
        {
            try
            {
                var trueIconSize = new PuSize(60, 60);

                var inlinedIcon = _documentHelper.AddPicture(puLibraryItemResource.FilePath, MsoTriState.msoFalse,
                    MsoTriState.msoTrue, 0, 0, -1, -1);

                inlinedIcon.Left = 0;
                inlinedIcon.Top = 0;

                trueIconSize.SetPreviewSize(inlinedIcon.Width, inlinedIcon.Height);

                inlinedIcon.Width = (trueIconSize.Width * insertFactor);
                inlinedIcon.Height = (trueIconSize.Height * insertFactor);
                inlinedIcon.SetAlternativeTextKeyValue("POWER_USER_SHAPE_ICON", "POWER_USER_SHAPE_ICON_STYLE_1");
                inlinedIcon.LockAspectRatio = MsoTriState.msoTrue;

                var selected = (object) true;
                inlinedIcon.Select(ref selected);

                return true;
            }
            catch (Exception exc)
            {
                _notificationManager.AddErrorNotification(exc);

                return false;
            }
        }


        /// <summary>
        /// The image is loaded only to learn its pixel size. The available area is the page size
        /// minus only the left and top margins, so a 612 by 792 point page with 72-point margins
        /// gives 540 by 720. SetPreviewSize adapts that area to the image's dimensions, and the
        /// result times insertFactor is the size passed to AddPicture.
        /// </summary>
        private bool Insert(PuLibraryItemResource puLibraryItemResource, float insertFactor)
        {
            try
            {
                var image = Helper.LoadImageFromPath(puLibraryItemResource.FilePath, _notificationManager);

                var size = new PuSize(_wordApplication.ActiveDocument.PageSetup.PageWidth - _wordApplication.ActiveDocument.PageSetup.LeftMargin,
                    _wordApplication.ActiveDocument.PageSetup.PageHeight - _wordApplication.ActiveDocument.PageSetup.TopMargin);

                size.SetPreviewSize(image.Width, image.Height);

                var inlinedImage = _documentHelper.AddPicture(puLibraryItemResource.FilePath, MsoTriState.msoFalse, MsoTriState.msoTrue, 0, 0,
                    size.Width * insertFactor, size.Height * insertFactor);

                inlinedImage.Left = 0;
                inlinedImage.Top = 0;

                inlinedImage.LockAspectRatio = MsoTriState.msoTrue;

                var selected = (object) true;
                inlinedImage.Select(ref selected);

                return true;
            }
            catch (Exception exc)
            {
                _notificationManager.AddErrorNotification(exc);

                return false;
            }
        }
    }
}
