namespace PowerUser.Model.SharedLibraries
{
    /// <summary>
    /// The Excel templates shared with the user.
    /// </summary>
    public class SharedExcelTemplateLibrariesProvider : SharedLibrariesProvider<PuSharedExcelTemplate>
    {
    }
}
