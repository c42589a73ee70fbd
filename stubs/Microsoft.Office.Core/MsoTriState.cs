// Stand-in for Office's Microsoft.Office.Core.MsoTriState (Office can't run here).
namespace Microsoft.Office.Core
{
    /// <summary>
    /// Office's tri-state Boolean.
    /// </summary>
    public enum MsoTriState
    {
        /// <summary>
        /// True.
        /// </summary>
        msoTrue = -1,

        /// <summary>
        /// False.
        /// </summary>
        msoFalse = 0,

        /// <summary>
        /// True (the C-style value 1).
        /// </summary>
        msoCTrue = 1,

        /// <summary>
        /// A mix of true and false over a range.
        /// </summary>
        msoTriStateMixed = -2,

        /// <summary>
        /// Toggles between true and false.
        /// </summary>
        msoTriStateToggle = -3
    }
}
