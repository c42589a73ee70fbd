using PowerUser.Model.Office;

namespace PowerUser.Model.SharedLibraries
{
    /// <summary>
    /// A Word template shared with the user, kept in the local Word templates folder.
    /// </summary>
    public class PuSharedWordTemplate : PuSharedTemplate
    {
        /// <summary>
        /// Creates a shared Word template.
        /// </summary>
        /// <param name="companyName">The company that shares the template.</param>
        /// <param name="teamName">The team that shares the template.</param>
        /// <param name="fileName">The name of the template file.</param>
        /// <param name="url">The address of the template file on the server.</param>
        /// <param name="previewUrl">The address of the template's preview on the server.</param>
        /// <param name="isPowerUserCompany">True for a template of Power-user's own library.</param>
        public PuSharedWordTemplate(string companyName, string teamName, string fileName, string url, string previewUrl,
                                    bool isPowerUserCompany)
            : base(OfficeGlobals.Instance.WordTemplatesFolder, companyName, teamName, fileName, url, previewUrl, isPowerUserCompany)
        {
        }
    }
}
