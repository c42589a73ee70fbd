namespace PowerUser.Model.SharedLibraries
{
    /// <summary>
    /// A Excel template shared with the user, kept in the local Excel templates folder.
    /// </summary>
    public class PuSharedExcelTemplate : PuSharedTemplate
    {
    }
}
