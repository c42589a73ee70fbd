/*
 * Checks whether any shape in a group has exactly the given name, using ordinal, case-sensitive
 * string equality. Any exception during enumeration gives false.
 */
using System;
using System.Linq;
using Microsoft.Office.Interop.PowerPoint;

namespace SelveRel.Ppt.Extensions
{
    public static class GroupShapesExtension
    {
        public static bool HasSubItem(this GroupShapes groupItems, string shapeName)
        {
            try
            {
                return groupItems.Cast<Shape>().Any(shape => (shape.Name == shapeName));
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
