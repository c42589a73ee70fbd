/*
 * Reports whether a PowerPoint selection exposes a non-null shape range. A COMException from
 * reading ShapeRange yields false, but other exception types still propagate.
 */
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.PowerPoint;

namespace SelveRel.Ppt.Extensions
{
    public static class SelectionExtension
    {
        public static bool SupportsShapeRange(this Selection selection)
        {
            try
            {
                return selection.ShapeRange != null;
            }
            catch (COMException)
            {
                return false;
            }
        }
    }
}
