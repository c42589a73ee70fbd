using PowerUser.Model.Inserter;

namespace ZalbeVik.Model.Inserter
{
    /// <summary>
    /// Inserts the library's items into Excel and opens its templates.
    /// </summary>
    internal interface IExcelInserter : IOfficeInserter
    {
        /// <summary>Opens a workbook template as a new workbook.</summary>
        /// <param name="templateFilePath">The template's file.</param>
        /// <param name="isZaltaVanExtension">True when the template comes from a Power-user extension.</param>
        void OpenTemplate(string templateFilePath, bool isZaltaVanExtension);
    }
}
