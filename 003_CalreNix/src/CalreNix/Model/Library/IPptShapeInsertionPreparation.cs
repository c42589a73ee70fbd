using Microsoft.Office.Interop.PowerPoint;

namespace CalreNix.Model.Library
{
    /// <summary>
    /// Prepares a PowerPoint shape of the library before it is copied into the document.
    /// </summary>
    public interface IPptShapeInsertionPreparation
    {
        /// <summary>
        /// Prepares the shape.
        /// </summary>
        /// <param name="shape">The PowerPoint shape that will be copied.</param>
        void PrepareShape(Shape shape);
    }
}
