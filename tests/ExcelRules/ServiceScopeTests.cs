/*
 * Makes a host first, then checks that a new scope identifier returns the add-in scope on two
 * calls in a row, not a scope per workbook.
 */
using Xunit;
using ZalbeVik.Model.Services;

namespace Tests.ExcelRules
{
    [Collection(OfficeGlobalsCollection.Name)]
    public class ServiceScopeTests
    {
        [Fact]
        public void TheFirstWorkbookKeepsTheAddInsScopeFromTheFirstRequestOn()
        {
            new ExcelRulesHost();
            var scopes = new ScopeIdentifierByActiveWorkbookFullName();

            Assert.Equal(new[] { "EXCEL_ADD_IN_SCOPE", "EXCEL_ADD_IN_SCOPE" }, new[] { scopes.GetCurrentScopeIdentifier(), scopes.GetCurrentScopeIdentifier() });
        }
    }
}
