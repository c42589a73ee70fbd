/*
 * Renders a word-processing document's content to a PNG file at a given pixel height. It reads the
 * content as enhanced-metafile bytes and hands them to a two-stage metafile saver along with a
 * target size and the page background colour.
 */
using CalreNix.Model.Graphics;
using PuCommon.Model.Coloring;
using SelveRel.Word;
using System.Drawing.Imaging;
using System.IO;

namespace CalreNix.Model.Helpers
{
    public class DocumentExportHelper : IDocumentExportHelper
    {
        public void ExportToPNG(IWordDocument document, string destinationFile, int scaleHeight)
        {
            // Width is scaled from the page's width-to-height ratio, so the image keeps the page's
            // proportions.
            var ratio = document.PageSetup.PageWidth / document.PageSetup.PageHeight;
            var scaleWidth = scaleHeight * ratio;

            // Hides proofing marks and revisions so they don't appear in the image; these settings
            // stay changed after the call.
            document.ShowGrammaticalErrors = false;
            document.ShowRevisions = false;
            document.ShowSpellingErrors = false;

            byte[] metaBits = document.Content.EnhMetaFileBits;

            using (var stream = new MemoryStream(metaBits))
            using (var output = System.IO.File.Create(destinationFile))
            {
                BoundingBox effectiveBoundingBox = new BoundingBox(scaleWidth, scaleHeight);

                // The page background colour arrives as a Win32 RGB value and is converted for the
                // saver.
                var backgroundColor = PuColor.CreateFromWin32(document.Background.Fill.ForeColor.RGB);

                MetafileUtility.SaveMetaFileUsingTwoStages(stream, output, effectiveBoundingBox, backgroundColor.Color,
                    ImageFormat.Png, null);
            }
        }
    }
}
