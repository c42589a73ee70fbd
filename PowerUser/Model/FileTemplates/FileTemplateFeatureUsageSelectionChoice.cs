namespace PowerUser.Model.FileTemplates
{
    /// <summary>
    /// The feature usage keys counted when a new document is made from a file template: one for the user's templates, one
    /// for the company's.
    /// </summary>
    public class FileTemplateFeatureUsageSelectionChoice
    {
        /// <summary>
        /// Creates the keys.
        /// </summary>
        /// <param name="myFileTemplateKey">The key counted for a template of the user's.</param>
        /// <param name="companyFileTemplateKey">The key counted for a template of the company's.</param>
        public FileTemplateFeatureUsageSelectionChoice(string myFileTemplateKey, string companyFileTemplateKey)
        {
            MyFileTemplateKey = myFileTemplateKey;
            CompanyFileTemplateKey = companyFileTemplateKey;
        }

        /// <summary>
        /// Gets the key counted for a template of the user's.
        /// </summary>
        public string MyFileTemplateKey { get; }

        /// <summary>
        /// Gets the key counted for a template of the company's.
        /// </summary>
        public string CompanyFileTemplateKey { get; }
    }
}
