/*
 * Boolean-friendly wrappers over PowerPoint shape range calls that use Office tri-state values.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SelveRel.Office.Extensions;

namespace SelveRel.Ppt.Extensions
{
    public static class ShapeRangeExtension
    {
        public static void Select(this ShapeRange shapeRange, bool shouldReplace)
        {
            // Passing false adds the range to the current selection instead of replacing it.
            shapeRange.Select(shouldReplace ? MsoTriState.msoTrue : MsoTriState.msoFalse);
        }

        public static bool IsChart(this ShapeRange shapeRange)
        {
            return shapeRange.HasChart.IsTrue();
        }
    }
}
