namespace PowerUser.ViewModels.Library.Pictures.Pexels
{
    /// <summary>
    /// The size at which a Pexels photo is inserted.
    /// </summary>
    public enum PexelPhotoFormat
    {
        /// <summary>
        /// The photo's own size.
        /// </summary>
        OriginalSize,

        /// <summary>
        /// A size the user gives.
        /// </summary>
        SpecifySize
    }
}
