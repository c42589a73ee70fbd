namespace PowerUser.Model.SharedLibraries
{
    /// <summary>
    /// A Word template shared with the user, kept in the local Word templates folder.
    /// </summary>
    public class PuSharedWordTemplate : PuSharedTemplate
    {
    }
}
