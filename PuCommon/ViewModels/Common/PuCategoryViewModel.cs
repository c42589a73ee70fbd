using System;
using ElroFen.Properties;

namespace PuCommon.ViewModels.Common
{
    /// <summary>
    /// A category of a library (a team, a kind of template, ...) as the views list it: its identifier, its name and
    /// image, whether it is the category shown (checked) and whether it is the user's favourite.
    /// </summary>
    public class PuCategoryViewModel : MainViewModel
    {
        private const string ALL_CATEGORY_ID = "ALL";

        private bool _isChecked;
        private bool _isFavorite;
        private EventHandler<PuCategoryViewModel> _isFavoriteChecked;

        /// <summary>
        /// Creates a category.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="name">The name shown.</param>
        /// <param name="isFavorite">True when the category is the user's favourite.</param>
        /// <param name="imagePath">The image of the category; null for none.</param>
        public PuCategoryViewModel(string id, string name, bool isFavorite, string imagePath)
        {
            Id = id;
            Name = name;
            _isFavorite = isFavorite;
            ImagePath = imagePath;
        }

        /// <summary>
        /// The category of all the items.
        /// </summary>
        public static PuCategoryViewModel AllCategory { get; } = new PuCategoryViewModel(ALL_CATEGORY_ID, Translations.ALL, false, null);

        /// <summary>
        /// The identifier.
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// The name shown.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// The image of the category; null for none.
        /// </summary>
        public string ImagePath { get; }

        /// <summary>
        /// True when the category is the one shown.
        /// </summary>
        public bool IsChecked
        {
            get => _isChecked;
            set => SetProperty(ref _isChecked, value);
        }

        /// <summary>
        /// True when the category is the user's favourite. Making it the favourite tells the handler given to
        /// <see cref="Initialize"/>.
        /// </summary>
        public bool IsFavorite
        {
            get => _isFavorite;
            set
            {
                if (SetProperty(ref _isFavorite, value) && value)
                {
                    _isFavoriteChecked?.Invoke(this, this);
                }
            }
        }

        /// <summary>
        /// Gives the handler told when the category becomes the user's favourite.
        /// </summary>
        /// <param name="isFavoriteChecked">The handler.</param>
        protected void Initialize(EventHandler<PuCategoryViewModel> isFavoriteChecked)
        {
            _isFavoriteChecked = isFavoriteChecked;
        }

        /// <summary>
        /// The name of the category.
        /// </summary>
        /// <returns>The name.</returns>
        public override string ToString()
        {
            return Name;
        }
    }
}
