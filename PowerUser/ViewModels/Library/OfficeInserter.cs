using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PowerUser.Model.Inserter;
using PowerUser.Model.Library;
using PowerUser.Model.UserSettings;
using PowerUser.Model.Versions.Office;
using PowerUser.ViewModels.Library.Pictures.Pexels;
using PowerUser.ViewModels.Library.Pictures.Unsplash;
using PowerUser.Views.Library;
using PuCommon.Model.Notifications;
using PuCommon.Model.Resources;
using SelveRel.Office;

namespace PowerUser.ViewModels.Library
{
    /// <summary>
    /// The base of the inserters of the add-ins: what the application can take from the library, and the insertion of each
    /// kind of item, done by the add-in in the application's way.
    /// </summary>
    public abstract class OfficeInserter : IOfficeInserter
    {
        /// <summary>
        /// Creates the inserter.
        /// </summary>
        /// <param name="colorManager">The colour manager of the application.</param>
        /// <param name="userSettingsPu">The user settings of Power-user.</param>
        /// <param name="notificationManager">The notification manager.</param>
        /// <param name="officeVersionManager">The manager of the Office version.</param>
        protected OfficeInserter(IOfficeColorManager colorManager, IUserSettingsManagerPu userSettingsPu,
                                 INotificationManager notificationManager, IOfficeVersionManager officeVersionManager)
        {
            ColorManager = colorManager;
            UserSettingsPu = userSettingsPu;
            NotificationManager = notificationManager;
            OfficeVersionManager = officeVersionManager;
        }

        /// <inheritdoc />
        public LibraryType? StartupLibrary { get; set; }

        /// <summary>
        /// Gets a value indicating whether the application is Word.
        /// </summary>
        public abstract bool IsWord { get; }

        /// <summary>
        /// Gets a value indicating whether the application is Excel.
        /// </summary>
        public abstract bool IsExcel { get; }

        /// <summary>
        /// Gets a value indicating whether the application is PowerPoint.
        /// </summary>
        public abstract bool IsPowerPoint { get; }

        /// <inheritdoc />
        public abstract LibraryType DefaultLibrary { get; }

        /// <inheritdoc />
        public abstract bool CanInsertExcelTemplates { get; }

        /// <inheritdoc />
        public abstract bool CanInsertWordTemplates { get; }

        /// <inheritdoc />
        public abstract bool CanInsertTemplates { get; }

        /// <summary>
        /// Gets a value indicating whether shapes can be inserted.
        /// </summary>
        public abstract bool CanInsertShapes { get; }

        /// <inheritdoc />
        public abstract bool CanInsertCharts { get; }

        /// <summary>
        /// Gets a value indicating whether tombstones can be inserted.
        /// </summary>
        public abstract bool CanInsertTombstones { get; }

        /// <inheritdoc />
        public abstract LibraryUserControl TemplatesLibraryUserControl { get; }

        /// <summary>
        /// Gets the colour manager of the application.
        /// </summary>
        protected IOfficeColorManager ColorManager { get; }

        /// <summary>
        /// Gets the user settings of Power-user.
        /// </summary>
        protected IUserSettingsManagerPu UserSettingsPu { get; }

        /// <summary>
        /// Gets the notification manager.
        /// </summary>
        protected INotificationManager NotificationManager { get; }

        /// <summary>
        /// Gets the manager of the Office version.
        /// </summary>
        protected IOfficeVersionManager OfficeVersionManager { get; }

        /// <summary>
        /// Opens the library task pane on a library.
        /// </summary>
        /// <param name="libraryType">The library.</param>
        public abstract void OpenLibraryPane(LibraryType libraryType);

        /// <summary>
        /// Inserts a picture of the user's computer, through the application's dialog.
        /// </summary>
        public abstract void InsertPictureFromComputer();

        /// <summary>
        /// Inserts a picture found on the internet, through the application's dialog.
        /// </summary>
        public abstract void InsertPictureFromBing();

        /// <summary>
        /// Inserts a map of an extension.
        /// </summary>
        /// <param name="puLibraryItemResource">The map.</param>
        /// <param name="assembly">The assembly of the extension.</param>
        /// <returns>True if inserted.</returns>
        public abstract bool InsertMap(PuLibraryItemResource puLibraryItemResource, Assembly assembly);

        /// <summary>
        /// Inserts a chart of an extension.
        /// </summary>
        /// <param name="puLibraryItemResource">The chart.</param>
        /// <param name="assembly">The assembly of the extension.</param>
        /// <returns>True if inserted.</returns>
        public abstract bool InsertChart(PuLibraryItemResource puLibraryItemResource, Assembly assembly);

        /// <summary>
        /// Inserts an icon designed by Power-user, from an extension.
        /// </summary>
        /// <param name="puLibraryItemResource">The icon.</param>
        /// <param name="libraryExtension">The extension.</param>
        /// <returns>True if inserted.</returns>
        public abstract bool InsertExtensionPuDesignIcon(PuLibraryItemResource puLibraryItemResource, IPuLibraryExtension libraryExtension);

        /// <summary>
        /// Inserts a Pexels photo.
        /// </summary>
        /// <param name="puLibraryItemResource">The photo.</param>
        /// <param name="format">The size to insert it at.</param>
        /// <returns>True if inserted.</returns>
        public abstract bool InsertPexelsImage(PuLibraryItemResource puLibraryItemResource, PexelPhotoFormat format);

        /// <summary>
        /// Inserts an Unsplash photo.
        /// </summary>
        /// <param name="puLibraryItemResource">The photo.</param>
        /// <param name="format">The size to insert it at.</param>
        /// <returns>True if inserted.</returns>
        public abstract bool InsertUnsplashImage(PuLibraryItemResource puLibraryItemResource, PuUnsplashPhotoFormat format);

        /// <summary>
        /// Inserts a Freepik image.
        /// </summary>
        /// <param name="puLibraryItemResource">The image.</param>
        /// <returns>True if inserted.</returns>
        public abstract bool InsertFreepikImage(PuLibraryItemResource puLibraryItemResource);

        /// <summary>
        /// Inserts a picture of an extension.
        /// </summary>
        /// <param name="puLibraryItemResource">The picture.</param>
        /// <param name="insertFactor">The zoom of the insertion.</param>
        /// <returns>True if inserted.</returns>
        public abstract bool InsertPicture(PuLibraryItemResource puLibraryItemResource, float insertFactor);

        /// <summary>
        /// Inserts an icon of an extension.
        /// </summary>
        /// <param name="puLibraryItemResource">The icon.</param>
        /// <param name="canRecolorIcons">True when the user lets icons be recoloured.</param>
        /// <param name="insertFactor">The zoom of the insertion.</param>
        /// <returns>True if inserted.</returns>
        public abstract bool InsertExtensionIcon(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor);

        /// <summary>
        /// Inserts an icon of a shared folder.
        /// </summary>
        /// <param name="puLibraryItemResource">The icon.</param>
        /// <param name="canRecolorIcons">True when the user lets icons be recoloured.</param>
        /// <param name="insertFactor">The zoom of the insertion.</param>
        /// <returns>True if inserted.</returns>
        public abstract bool InsertLocalSharedFolderIcon(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor);

        /// <summary>
        /// Inserts an icon of a folder the user configured.
        /// </summary>
        /// <param name="puLibraryItemResource">The icon.</param>
        /// <param name="canRecolorIcons">True when the user lets icons be recoloured.</param>
        /// <param name="insertFactor">The zoom of the insertion.</param>
        /// <returns>True if inserted.</returns>
        public abstract bool InsertLocalConfiguredIcon(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor);

        /// <summary>
        /// Inserts a company logo.
        /// </summary>
        /// <param name="puLibraryItemResource">The logo.</param>
        /// <param name="canRecolorIcons">True when the user lets icons be recoloured.</param>
        /// <param name="insertFactor">The zoom of the insertion.</param>
        /// <returns>True if inserted.</returns>
        public abstract bool InsertLogoDevLogo(PuLibraryItemResource puLibraryItemResource, bool canRecolorIcons, float insertFactor);

        /// <summary>
        /// Inserts a picture of a folder the user configured.
        /// </summary>
        /// <param name="puLibraryItemResource">The picture.</param>
        /// <param name="insertFactor">The zoom of the insertion.</param>
        /// <returns>True if inserted.</returns>
        public abstract bool InsertLocalPicture(PuLibraryItemResource puLibraryItemResource, float insertFactor);

        /// <summary>
        /// Makes sure the active document is saved where needed before an insertion.
        /// </summary>
        /// <returns>True if the insertion can go on.</returns>
        public abstract bool TrySaveOfficeFile();

        /// <summary>
        /// Gets the Pexels photo sizes the application offers besides the common ones.
        /// </summary>
        /// <returns>The sizes.</returns>
        public abstract List<PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat();

        /// <summary>
        /// Gets the Unsplash photo sizes the application offers besides the common ones.
        /// </summary>
        /// <returns>The sizes.</returns>
        public abstract List<UnsplashPhotoFormatCategory> GetSpecificUnsplashPicturesFormat();

        /// <summary>
        /// Inserts an icon designed by Power-user: takes its file out of the extension's resources when it is not there, and
        /// inserts it as an extension icon that takes the user's colour.
        /// </summary>
        /// <param name="puLibraryItemResource">The icon.</param>
        /// <param name="libraryExtension">The extension.</param>
        /// <returns>True if inserted.</returns>
        protected bool InsertPuDesignIconImpl(PuLibraryItemResource puLibraryItemResource, IPuLibraryExtension libraryExtension)
        {
            try
            {
                var resource = puLibraryItemResource;
                if (!File.Exists(resource.FilePath ?? string.Empty) && libraryExtension?.Assembly != null)
                {
                    var filePath = EmbeddedResourceHelper.UnStreamAsFile(libraryExtension.Assembly,
                        resource.ExtensionNamespace + "." + resource.ContentFolderAddIn + resource.FileNameWithoutExtension + resource.ContentExtension);
                    resource = new PuLibraryItemResource(resource.ExtensionNamespace, resource.ContentFolderAddIn, resource.ContentFolderPreview,
                        filePath, resource.PreviewPath, resource.Description, resource.Keywords, resource.VerticalCategories,
                        resource.HorizontalCategories, resource.FilterCategories, libraryExtension, resource.ExtensionChartFeatures,
                        resource.ContentExtension);
                }

                return InsertExtensionIcon(resource, true, 1f);
            }
            catch (Exception exception)
            {
                NotificationManager.AddErrorNotification(exception, true);
                return false;
            }
        }

        /// <summary>
        /// Pastes what the library copied to the clipboard into the document.
        /// </summary>
        protected void InsertBasedOnClipboard()
        {
            InsertAsDestinationTheme();
        }

        /// <summary>
        /// Pastes the clipboard taking the document's theme.
        /// </summary>
        protected abstract void InsertAsDestinationTheme();

        /// <summary>
        /// Pastes the clipboard keeping its own formatting.
        /// </summary>
        protected abstract void InsertWithSourceFormatting();
    }
}
