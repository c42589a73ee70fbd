// Stand-in for Office's Microsoft.Office.Core.IRibbonControl (Office can't run here).
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// The ribbon control that Office passes to a callback.
    /// </summary>
    [Guid("000C0395-0000-0000-C000-000000000046")]
    public interface IRibbonControl
    {
        /// <summary>
        /// The id of the control in the ribbon XML.
        /// </summary>
        string Id { get; }
    }
}
