/*
 * Category view model for the templates library that stores a category's id as the favorite in
 * user settings when the category is checked as favorite.
 */
using System;
using PowerUser.Model.UserSettings;
using PuCommon.ViewModels.Common;

namespace CalreNix.ViewModels.Library.Templates
{
    internal class PuCategoryTemplatesViewModel : PuCategoryViewModel
    {
        public PuCategoryTemplatesViewModel(string categoryId, string categoryName, bool isFavorite, string imagePath, IApplicationUserSettingsManager userSettings) : base(
            categoryId, categoryName, isFavorite, imagePath)
        {
            _userSettings = userSettings;
            // Initialize receives the event's delegate as it stands after this subscription, so
            // that delegate includes OnIsFavoriteChecked.
            IsFavoriteChecked += OnIsFavoriteChecked;

            Initialize(IsFavoriteChecked);
        }

        #region Event

        public event EventHandler<PuCategoryViewModel> IsFavoriteChecked;

        #endregion //Event

        #region Event treatment

        private void OnIsFavoriteChecked(object sender, PuCategoryViewModel e)
        {
            // Unchecking does nothing. Checking overwrites the single stored favorite id.
            if (e.IsFavorite) _userSettings.LibraryTemplatesFavoriteCategory = e.Id;
        }
        #endregion //Event treatment

        #region variables
        private readonly IApplicationUserSettingsManager _userSettings;
        #endregion //variables
    }
}
