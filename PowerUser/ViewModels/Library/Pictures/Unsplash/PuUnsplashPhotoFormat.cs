namespace PowerUser.ViewModels.Library.Pictures.Unsplash
{
    /// <summary>
    /// The size at which an Unsplash photo is inserted.
    /// </summary>
    public enum PuUnsplashPhotoFormat
    {
        /// <summary>
        /// The photo at full size.
        /// </summary>
        Full,

        /// <summary>
        /// The photo at the small size offered first.
        /// </summary>
        Beginner
    }
}
