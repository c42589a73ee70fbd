/*
 * A template category entry that saves itself as the Excel user's favorite library category when
 * it is marked as favorite. The constructor subscribes its own handler to IsFavoriteChecked before
 * it passes the event's delegate to the base Initialize. The order matters: inside the class the
 * event evaluates to its current delegate, so if the handler were added later the base would
 * receive null.
 */
using ZalbeVik.Model.UserSettings;
using PowerUser.Model.UserSettings;
using PuCommon.ViewModels.Common;
using System;

namespace ZalbeVik.ViewModels.Library.Templates
{
    internal class PuCategoryTemplatesViewModel : PuCategoryViewModel
    {
        #region Fields
        private readonly IUserSettingsManagerExcel _userSettingsExcel;
        #endregion Fields

        #region Events
        public event EventHandler<PuCategoryViewModel> IsFavoriteChecked;
        #endregion Events

        #region Constructors
        public PuCategoryTemplatesViewModel(string categoryId, string categoryName, bool isFavorite, string imagePath, IUserSettingsManagerExcel userSettingsExcel) :base(categoryId, categoryName, isFavorite, imagePath)
        {
            _userSettingsExcel = userSettingsExcel;
            IsFavoriteChecked += OnIsFavoriteChecked;
            Initialize(IsFavoriteChecked);
        }
        #endregion Constructors

        #region Event Handlers
        private void OnIsFavoriteChecked(object sender, PuCategoryViewModel e)
        {
            // Only checking stores the id. Unchecking leaves the saved favorite as it was. The
            // settings object must also implement IApplicationUserSettingsManager, or the cast
            // throws InvalidCastException.
            if (e.IsFavorite)
            {
                ((IApplicationUserSettingsManager)_userSettingsExcel).LibraryTemplatesFavoriteCategory = e.Id;
            }
        }      
        #endregion Event Handlers
    }
}
