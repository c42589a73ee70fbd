using PowerUser.Model.FileTemplates;
using PowerUser.Model.Office;

namespace PowerUser.Model.CustomUI.Artifacts.Backstage
{
    /// <summary>
    /// Creates the holder of the backstage controls.
    /// </summary>
    public static class BackstageControlsBuilderFactory
    {
        /// <summary>
        /// Creates the holder of the backstage controls for a version of Office.
        /// </summary>
        /// <param name="fileTemplatesManager">The file templates manager.</param>
        /// <param name="officeVersion">The version of Office.</param>
        /// <returns>The backstage controls.</returns>
        public static CustomUiControlsBuilder CreateBackstageConstants(IFileTemplatesManager fileTemplatesManager, PuOfficeApplicationVersion officeVersion)
        {
            return new BackstageControlsBuilder(fileTemplatesManager, officeVersion);
        }
    }
}
