// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.EApplication_AfterShapeSizeChangeEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// Handles the change of a shape's size.
    /// </summary>
    public delegate void EApplication_AfterShapeSizeChangeEventHandler(Shape shp);
}
