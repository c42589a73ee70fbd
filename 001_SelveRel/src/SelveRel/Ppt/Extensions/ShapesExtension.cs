/*
 * Finds a shape in a collection by exact name through a linear scan.
 */
using Microsoft.Office.Interop.PowerPoint;

namespace SelveRel.Ppt.Extensions
{
    public static class ShapesExtension
    {
        public static Shape GetShape(this Shapes shapes, string shapeName)
        {
            foreach (Shape shape in shapes)
            {
                // When names repeat, the first match wins; null means no match or an empty
                // collection.
                if (shape.Name == shapeName)
                {
                    return shape;
                }
            }
            return null;
        }
    }
}
