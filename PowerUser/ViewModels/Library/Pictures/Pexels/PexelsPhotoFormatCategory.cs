namespace PowerUser.ViewModels.Library.Pictures.Pexels
{
    /// <summary>
    /// A group of Pexels photo sizes that an application offers besides the common ones.
    /// </summary>
    public class PexelsPhotoFormatCategory
    {
    }
}
