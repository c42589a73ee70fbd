// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.MsoAnimTriggerType (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// What starts an animation.
    /// </summary>
    public enum MsoAnimTriggerType
    {
        /// <summary>
        /// No trigger.
        /// </summary>
        msoAnimTriggerNone = 0
    }
}
