// Stand-in for Office's Microsoft.Office.Core.IRibbonUI (Office can't run here).
using System.Runtime.InteropServices;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// The loaded ribbon, handed to the add-in's onLoad callback: the add-in asks it to call the
    /// callbacks again.
    /// </summary>
    [Guid("000C03A7-0000-0000-C000-000000000046")]
    public interface IRibbonUI
    {
        /// <summary>
        /// Asks Office to call again the callbacks of every control of the add-in.
        /// </summary>
        void Invalidate();

        /// <summary>
        /// Asks Office to show a tab of the add-in.
        /// </summary>
        void ActivateTab(string ControlID);
    }
}
