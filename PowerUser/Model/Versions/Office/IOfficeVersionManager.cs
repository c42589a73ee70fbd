using PowerUser.Model.Office;

namespace PowerUser.Model.Versions.Office
{
    /// <summary>
    /// Tells what the version of Office is and which features it has.
    /// </summary>
    public interface IOfficeVersionManager
    {
        /// <summary>
        /// Gets the version of Office from the version written by Office.
        /// </summary>
        /// <param name="version">The version (e.g. 16.0.17726.20126).</param>
        /// <returns>The version of Office.</returns>
        PuOfficeApplicationVersion GetStrictOfficeVersionType(string version);

        /// <summary>
        /// Tells whether a version of Excel has the focus cell menu.
        /// </summary>
        /// <param name="version">The version (e.g. 16.0.17726.20126).</param>
        /// <returns>True if it has.</returns>
        bool SupportsMenuFocusCell(string version);

        /// <summary>
        /// Tells whether the running Office allows the read-only operations (Office 2016 and later).
        /// </summary>
        /// <returns>True if it does.</returns>
        bool SupportsReadOnlyOperations();
    }
}
