// Stand-in for Office's Microsoft.Office.Interop.Excel.AddIns (Office can't run here).
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The add-ins of the application.
    /// </summary>
    public class AddIns
    {
    }
}
