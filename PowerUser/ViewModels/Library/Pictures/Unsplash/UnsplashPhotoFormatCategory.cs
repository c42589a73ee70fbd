namespace PowerUser.ViewModels.Library.Pictures.Unsplash
{
    /// <summary>
    /// A group of Unsplash photo sizes that an application offers besides the common ones.
    /// </summary>
    public class UnsplashPhotoFormatCategory
    {
    }
}
