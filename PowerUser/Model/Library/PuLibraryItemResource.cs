using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PowerUser.Model.UserSettings;
using PuCommon.Model.Library.Charts;
using PuCommon.ViewModels.Common;

namespace PowerUser.Model.Library
{
    /// <summary>
    /// An item of the library (a template, an icon, a picture, a chart, a map): its file or its resource in an extension, its
    /// preview, its description and the categories it is shown in.
    /// </summary>
    public class PuLibraryItemResource
    {
        private static readonly string[] RecolorableExtensions = { ".svg", ".emf", ".wmf" };

        /// <summary>
        /// Creates a library item.
        /// </summary>
        /// <param name="extensionNamespace">The namespace of the item's resource in its extension (empty for a file).</param>
        /// <param name="contentFolderAddIn">The folder of the item's resource in its extension, as a resource name part.</param>
        /// <param name="contentFolderPreview">The folder of the item's preview in its extension, as a resource name part.</param>
        /// <param name="filePath">The file of the item.</param>
        /// <param name="previewPath">The file of the item's preview.</param>
        /// <param name="description">The description (name) of the item.</param>
        /// <param name="keywords">The keywords of the item.</param>
        /// <param name="verticalCategories">The categories (lists) the item is shown in.</param>
        /// <param name="horizontalCategories">The categories (tabs) the item is shown in.</param>
        /// <param name="filterCategories">The filters the item matches.</param>
        /// <param name="libraryExtension">The extension of the item (null for a file).</param>
        /// <param name="extensionChartFeatures">The features of a chart item.</param>
        /// <param name="contentExtension">The extension of the item's file, with its dot.</param>
        public PuLibraryItemResource(string extensionNamespace,
                                     string contentFolderAddIn,
                                     string contentFolderPreview,
                                     string filePath,
                                     string previewPath,
                                     string description,
                                     string keywords,
                                     List<PuCategoryViewModel> verticalCategories,
                                     List<PuCategoryViewModel> horizontalCategories,
                                     List<PuCategoryViewModel> filterCategories,
                                     IPuLibraryExtension libraryExtension,
                                     List<PuExtensionChartFeature> extensionChartFeatures,
                                     string contentExtension)
        {
            ExtensionNamespace = extensionNamespace;
            ContentFolderAddIn = contentFolderAddIn;
            ContentFolderPreview = contentFolderPreview;
            FilePath = filePath;
            PreviewPath = previewPath;
            Description = description;
            Keywords = keywords;
            VerticalCategories = verticalCategories ?? new List<PuCategoryViewModel>();
            HorizontalCategories = horizontalCategories ?? new List<PuCategoryViewModel>();
            FilterCategories = filterCategories ?? new List<PuCategoryViewModel>();
            LibraryExtension = libraryExtension;
            ExtensionChartFeatures = extensionChartFeatures ?? new List<PuExtensionChartFeature>();
            ContentExtension = string.IsNullOrEmpty(contentExtension) ? Path.GetExtension(filePath ?? string.Empty) : contentExtension;
        }

        /// <summary>
        /// Gets the namespace of the item's resource in its extension.
        /// </summary>
        public string ExtensionNamespace { get; }

        /// <summary>
        /// Gets the folder of the item's resource in its extension, as a resource name part.
        /// </summary>
        public string ContentFolderAddIn { get; }

        /// <summary>
        /// Gets the folder of the item's preview in its extension, as a resource name part.
        /// </summary>
        public string ContentFolderPreview { get; }

        /// <summary>
        /// Gets the file of the item.
        /// </summary>
        public string FilePath { get; }

        /// <summary>
        /// Gets the file of the item's preview.
        /// </summary>
        public string PreviewPath { get; }

        /// <summary>
        /// Gets the description (name) of the item.
        /// </summary>
        public string Description { get; private set; }

        /// <summary>
        /// Gets the keywords of the item.
        /// </summary>
        public string Keywords { get; }

        /// <summary>
        /// Gets the categories (lists) the item is shown in.
        /// </summary>
        public List<PuCategoryViewModel> VerticalCategories { get; }

        /// <summary>
        /// Gets the categories (tabs) the item is shown in.
        /// </summary>
        public List<PuCategoryViewModel> HorizontalCategories { get; }

        /// <summary>
        /// Gets the filters the item matches.
        /// </summary>
        public List<PuCategoryViewModel> FilterCategories { get; }

        /// <summary>
        /// Gets the extension of the item (null for a file).
        /// </summary>
        public IPuLibraryExtension LibraryExtension { get; }

        /// <summary>
        /// Gets the features of a chart item.
        /// </summary>
        public List<PuExtensionChartFeature> ExtensionChartFeatures { get; }

        /// <summary>
        /// Gets the extension of the item's file, with its dot.
        /// </summary>
        public string ContentExtension { get; }

        /// <summary>
        /// Gets the name of the item's file without its extension.
        /// </summary>
        public string FileNameWithoutExtension => Path.GetFileNameWithoutExtension(FilePath ?? string.Empty);

        /// <summary>
        /// Gets the folder of the item's file.
        /// </summary>
        public string FolderPath => Path.GetDirectoryName(FilePath ?? string.Empty) ?? string.Empty;

        /// <summary>
        /// Tells whether the item is shown in a category (tab).
        /// </summary>
        /// <param name="horizontalCategory">The category.</param>
        /// <returns>True if it is.</returns>
        public bool HasHorizontalCategory(PuCategoryViewModel horizontalCategory)
        {
            return horizontalCategory != null && HorizontalCategories.Any(c => c.Id == horizontalCategory.Id);
        }

        /// <summary>
        /// Tells whether the item is shown in a category (list).
        /// </summary>
        /// <param name="verticalCategory">The category.</param>
        /// <returns>True if it is.</returns>
        public bool HasVerticalCategory(PuCategoryViewModel verticalCategory)
        {
            return verticalCategory != null && VerticalCategories.Any(c => c.Id == verticalCategory.Id);
        }

        /// <summary>
        /// Changes the description (name) of the item.
        /// </summary>
        /// <param name="description">The new description.</param>
        public void UpdateDescription(string description)
        {
            Description = description;
        }

        /// <summary>
        /// Tells whether the item can take the user's colour when it is inserted: a vector icon, when the user lets icons be
        /// recoloured.
        /// </summary>
        /// <param name="canRecolorIcons">True when the user lets icons be recoloured.</param>
        /// <returns>True if it can.</returns>
        public bool CanRecolor(bool canRecolorIcons)
        {
            return canRecolorIcons && RecolorableExtensions.Contains(ContentExtension ?? string.Empty, StringComparer.OrdinalIgnoreCase);
        }
    }
}
