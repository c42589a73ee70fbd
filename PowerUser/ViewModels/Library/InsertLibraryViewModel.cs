using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using PowerUser.Model.Library;
using PowerUser.Model.UserSettings;
using PowerUser.ViewModels.Images;
using PuCommon.ViewModels.Common;

namespace PowerUser.ViewModels.Library
{
    /// <summary>
    /// The base of the view models of a library: its categories as tabs (horizontal) and lists (vertical), and the tiles of
    /// the items of the chosen categories.
    /// </summary>
    public abstract class InsertLibraryViewModel : MainViewModel
    {
        private ObservableCollection<PuCategoryViewModel> _horizontalCategories = new ObservableCollection<PuCategoryViewModel>();
        private ObservableCollection<PuCategoryViewModel> _verticalCategories = new ObservableCollection<PuCategoryViewModel>();
        private ObservableCollection<PuImageBaseViewModel> _puImagesInCategory = new ObservableCollection<PuImageBaseViewModel>();

        /// <summary>
        /// Gets or sets the categories shown as tabs.
        /// </summary>
        public ObservableCollection<PuCategoryViewModel> HorizontalCategories
        {
            get => _horizontalCategories;
            set => SetProperty(ref _horizontalCategories, value);
        }

        /// <summary>
        /// Gets or sets the categories shown as lists.
        /// </summary>
        public ObservableCollection<PuCategoryViewModel> VerticalCategories
        {
            get => _verticalCategories;
            set
            {
                SetProperty(ref _verticalCategories, value);
                RaisePropertyChangedMvvmLight(nameof(HasVerticalCategories));
            }
        }

        /// <summary>
        /// Gets or sets the tiles of the items of the chosen categories.
        /// </summary>
        public ObservableCollection<PuImageBaseViewModel> PuImagesInCategory
        {
            get => _puImagesInCategory;
            set => SetProperty(ref _puImagesInCategory, value);
        }

        /// <summary>
        /// Gets or sets the chosen tab: the checked one, else the first, else the category of all items. The tab chosen is
        /// checked alone and its items are shown.
        /// </summary>
        public PuCategoryViewModel HorizontalCategory
        {
            get => HorizontalCategories?.FirstOrDefault(c => c.IsChecked) ?? HorizontalCategories?.FirstOrDefault() ?? PuCategoryViewModel.AllCategory;
            set
            {
                if (value == null)
                {
                    return;
                }

                foreach (var category in HorizontalCategories)
                {
                    category.IsChecked = category == value;
                }

                FilterWithHorizontalCategory(value);
            }
        }

        /// <summary>
        /// Gets a value indicating whether the library has lists.
        /// </summary>
        public bool HasVerticalCategories => VerticalCategories != null && VerticalCategories.Count > 0;

        /// <summary>
        /// Gets the tiles of the items of the chosen tab.
        /// </summary>
        /// <returns>The tiles.</returns>
        public abstract List<PuImageBaseViewModel> GetImagesInCategory();

        /// <summary>
        /// Gets the tiles of all the items of the chosen tab, whatever the list.
        /// </summary>
        /// <returns>The tiles.</returns>
        public abstract List<PuImageBaseViewModel> GetAllImagesInCategory();

        /// <summary>
        /// Gets the settings of the library's filters (null when it has none).
        /// </summary>
        protected abstract FilterableLibrarySettings FilterableLibrarySettings { get; }

        /// <summary>
        /// Gets the tabs of the library.
        /// </summary>
        /// <returns>The tabs.</returns>
        protected List<PuCategoryViewModel> GetHorizontalCategories()
        {
            var categories = new List<PuCategoryViewModel>();
            GetLazyLoadingHorizontalCategories(categories);
            return categories;
        }

        /// <summary>
        /// Puts the tabs and the lists in their order.
        /// </summary>
        protected void Reorder()
        {
            ReorderHorizontalCategories();
            ReorderVerticalCategories();
        }

        /// <summary>
        /// Moves a category to a place in a list of categories, unless it is the favourite one (which keeps its place).
        /// </summary>
        /// <param name="categories">The categories.</param>
        /// <param name="index">The place.</param>
        /// <param name="categoryId">The id of the category.</param>
        /// <param name="favorite">The favourite category (null if none).</param>
        /// <returns>True if the category was put at the place.</returns>
        protected bool Reorder(List<PuCategoryViewModel> categories, int index, string categoryId, PuCategoryViewModel favorite = null)
        {
            if (favorite != null && favorite.Id == categoryId)
            {
                return false;
            }

            var category = categories.FirstOrDefault(c => c.Id == categoryId);
            if (category == null)
            {
                return false;
            }

            categories.Remove(category);
            categories.Insert(System.Math.Min(System.Math.Max(index, 0), categories.Count), category);
            return true;
        }

        /// <summary>
        /// Gets the tiles of the items of a list in a tab.
        /// </summary>
        /// <param name="category">The list (all items for the category of all items).</param>
        /// <param name="horizontalCategory">The tab.</param>
        /// <returns>The tiles.</returns>
        protected List<PuImageBaseViewModel> GetPuImages(PuCategoryViewModel category, PuCategoryViewModel horizontalCategory)
        {
            var images = GetAllImagesInCategory();
            if (category == null || category.Id == PuCategoryViewModel.AllCategory.Id)
            {
                return images;
            }

            return images.Where(i => i.PuLibraryItemResource.HasVerticalCategory(category)).ToList();
        }

        /// <summary>
        /// Checks the first tab and shows its items.
        /// </summary>
        protected void SelectFirstHorizontalCategory()
        {
            HorizontalCategory = HorizontalCategories?.FirstOrDefault();
        }

        /// <summary>
        /// Checks the first list and shows its items.
        /// </summary>
        protected void SelectFirstVerticalCategory()
        {
            var first = VerticalCategories?.FirstOrDefault();
            if (first == null)
            {
                return;
            }

            foreach (var category in VerticalCategories)
            {
                category.IsChecked = category == first;
            }

            FilterWithVerticalCategory(first);
        }

        /// <summary>
        /// Shows the items of a tab.
        /// </summary>
        /// <param name="horizontalCategory">The tab.</param>
        protected abstract void FilterWithHorizontalCategory(PuCategoryViewModel horizontalCategory);

        /// <summary>
        /// Shows the items of a list.
        /// </summary>
        /// <param name="category">The list.</param>
        protected abstract void FilterWithVerticalCategory(PuCategoryViewModel category);

        /// <summary>
        /// Puts the tabs in their order.
        /// </summary>
        protected abstract void ReorderHorizontalCategories();

        /// <summary>
        /// Puts the lists in their order.
        /// </summary>
        protected abstract void ReorderVerticalCategories();

        /// <summary>
        /// Adds the tabs of the library, loading what they need.
        /// </summary>
        /// <param name="categories">The tabs to fill.</param>
        protected abstract void GetLazyLoadingHorizontalCategories(List<PuCategoryViewModel> categories);
    }
}
