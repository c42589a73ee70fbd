/*
 * Overrides the base factory's add-my creation step so that it returns an ExcelAddMyFileTemplate
 * built from the given id.
 */
using PowerUser.Model.FileTemplates;

namespace ZalbeVik.Model.FileTemplates
{
    class ExcelFileTemplateFromFileInfoFactory : FileTemplateFromFileInfoFactory
    {
        protected override IFileTemplate CreateAddMyFileTemplate(string id)
        {
            return new ExcelAddMyFileTemplate(id);
        }
    }
}
