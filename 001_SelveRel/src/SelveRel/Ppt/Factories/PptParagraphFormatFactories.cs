/*
 * Wraps an interop paragraph format in PptParagraphFormat, passing UndoService.NoUndo in place of
 * an undo service along with the supplied color manager.
 */
using SelveRel.Office;

namespace SelveRel.Ppt.Factories
{
    public static class PptParagraphFormatFactories
    {
        public static IPptParagraphFormat CreateReadOnlyParagraphFormat(
            Microsoft.Office.Interop.PowerPoint.ParagraphFormat paragraph,
            IOfficeColorManager colorManager)
        {
            return new PptParagraphFormat(paragraph, UndoService.NoUndo, colorManager);
        }
    }
}
