using PowerUser.Model.Office;

namespace PowerUser.Model.SharedLibraries
{
    /// <summary>
    /// A Excel template shared with the user, kept in the local Excel templates folder.
    /// </summary>
    public class PuSharedExcelTemplate : PuSharedTemplate
    {
        /// <summary>
        /// Creates a shared Excel template.
        /// </summary>
        /// <param name="companyName">The company that shares the template.</param>
        /// <param name="teamName">The team that shares the template.</param>
        /// <param name="fileName">The name of the template file.</param>
        /// <param name="url">The address of the template file on the server.</param>
        /// <param name="previewUrl">The address of the template's preview on the server.</param>
        /// <param name="isPowerUserCompany">True for a template of Power-user's own library.</param>
        public PuSharedExcelTemplate(string companyName, string teamName, string fileName, string url, string previewUrl,
                                    bool isPowerUserCompany)
            : base(OfficeGlobals.Instance.ExcelTemplatesFolder, companyName, teamName, fileName, url, previewUrl, isPowerUserCompany)
        {
        }
    }
}
