// Stand-in for Office's Microsoft.Office.Core.MsoAutomationSecurity (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// The security mode Office uses when a program opens files.
    /// </summary>
    public enum MsoAutomationSecurity
    {
        /// <summary>
        /// Disables all macros in files opened by a program.
        /// </summary>
        msoAutomationSecurityForceDisable = 3
    }
}
