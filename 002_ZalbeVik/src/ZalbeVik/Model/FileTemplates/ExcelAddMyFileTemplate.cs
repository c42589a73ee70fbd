/*
 * Adapts the add-my-file-template base to Excel by supplying its image name, Excel file browser
 * filter, translated application name and the active workbook's folder.
 */
using System.IO;
using PowerUser.Model.FileTemplates;
using PuCommon.Model.Helpers;
using ElroFen.Properties;

namespace ZalbeVik.Model.FileTemplates
{
    internal class ExcelAddMyFileTemplate : AddMyFileTemplate
    {
        public ExcelAddMyFileTemplate(string id) : base(id, "add_my_file_template_excel_135x135.png")
        {
        }

        protected override string GetFileBrowserFilter()
        {
            return PuConstants.ANY_SUPPORTED_EXCEL_FILE_FILTER;
        }

        protected override string GetApplicationName()
        {
            return Translations.EXCEL;
        }

        protected override string GetActiveDocumentDirectory()
        {
            // Any failure while reading the active workbook's path, such as when none is open,
            // yields null instead of an exception.
            try
            {
                return Path.GetDirectoryName(ZalbeVik.Model.Helpers.ConstantsExcel.Instance.Application.ActiveWorkbook.FullName);
            }
            catch
            {
                return null;
            }
        }
    }
}
