namespace PowerUser.Model.Library
{
    /// <summary>
    /// The settings of the filters of a library that has filters.
    /// </summary>
    public class FilterableLibrarySettings
    {
    }
}
