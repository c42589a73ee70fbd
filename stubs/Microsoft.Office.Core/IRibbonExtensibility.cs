// Stand-in for Office's Microsoft.Office.Core.IRibbonExtensibility (Office can't run here).
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// The object through which Office asks an add-in for its ribbon XML; Office then calls the
    /// callbacks that the XML names on the same object.
    /// </summary>
    [Guid("000C0396-0000-0000-C000-000000000046")]
    public interface IRibbonExtensibility
    {
        /// <summary>
        /// The ribbon XML (customUI) for a kind of window, such as "Microsoft.Excel.Workbook".
        /// </summary>
        string GetCustomUI(string RibbonID);
    }
}
