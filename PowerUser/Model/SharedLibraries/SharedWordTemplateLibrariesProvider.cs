namespace PowerUser.Model.SharedLibraries
{
    /// <summary>
    /// The Word templates shared with the user.
    /// </summary>
    public class SharedWordTemplateLibrariesProvider : SharedLibrariesProvider<PuSharedWordTemplate>
    {
    }
}
