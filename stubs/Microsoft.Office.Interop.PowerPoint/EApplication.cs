// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.EApplication (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The source interface of the application's events (named by <see cref="EApplication_Event"/>).
    /// </summary>
    public interface EApplication
    {
    }
}
