/*
 * Maps the active workbook's full name to a service scope key, with the first name it sees, a
 * missing name and a COM failure all sharing the constant add-in scope.
 */
using System.Runtime.InteropServices;
using PowerUser.Model.Services;
using ZalbeVik.Model.Helpers;

namespace ZalbeVik.Model.Services
{
    internal class ScopeIdentifierByActiveWorkbookFullName : IServiceProviderScopeIdentifier
    {
        private string _firstNamedScope = null;

        public string GetCurrentScopeIdentifier()
        {
            string result = null;

            try
            {
                result = ConstantsExcel.Instance.Application?.ActiveWorkbook?.FullName;

                // A null first result leaves this unset, so the next non-null name becomes the
                // first.
                if (_firstNamedScope == null)
                {
                    _firstNamedScope = result;
                }
                if (result == _firstNamedScope)
                {
                    result = "EXCEL_ADD_IN_SCOPE";
                }
            }
            catch (COMException)
            {
                return "EXCEL_ADD_IN_SCOPE";
            }
            return result ?? "EXCEL_ADD_IN_SCOPE";
        }
    }
}
