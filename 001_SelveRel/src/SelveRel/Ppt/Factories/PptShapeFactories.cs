/*
 * Wraps an interop shape in PptShape with UndoService.NoUndo and null as the third argument,
 * returned as IPptShapePictures.
 */
using SelveRel.Office;

namespace SelveRel.Ppt.Factories
{
    public static class PptShapeFactories
    {
        public static IPptShapePictures CreateReadOnlyPptPicturesShape(Microsoft.Office.Interop.PowerPoint.Shape shape)
        {
            return new PptShape(shape, UndoService.NoUndo, null);
        }
    }
}
