namespace PowerUser.Model.Library
{
    /// <summary>
    /// Loads the installed extensions of the library (the add-ins register it as a service; nothing here asks it for them).
    /// </summary>
    public class ExtensionsLoaderService : IExtensionsLoaderService
    {
    }
}
