namespace PowerUser.Model.Library
{
    /// <summary>
    /// Loads the installed extensions of the library.
    /// </summary>
    public interface IExtensionsLoaderService
    {
    }
}
