/*
 * Exports a one-line document to PNG at a requested height. It then checks the image's size and
 * white page, how the file ends, and that the document's grammar, revision and spelling marks end
 * up hidden.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using CalreNix.Model.Helpers;
using SelveRel.Word;
using Xunit;

namespace Tests.WordAddIn
{
    [Collection("Word add-in")]
    public class DocumentExportTests
    {
        [Fact]
        public void DocumentExportHidesTheMarksAndWritesTheWhitePageAsAPngOfTheGivenHeight()
        {
            using var word = new WordAddInFixture(document => document.Content.Text = "Quarterly report");
            var png = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            // A one-mebibyte file of zeros is put at the target first, so a writer that did not
            // truncate would leave trailing bytes and fail the end-of-file check.
            File.WriteAllBytes(png, new byte[1 << 20]);

            word.Get<IDocumentExportHelper>().ExportToPNG(word.Get<IWordApplicationProvider>().Application_Word.ActiveDocument, png, 480);

            using (var image = Image.FromFile(png))
            {
                Assert.Equal((371, 480, Color.White.ToArgb()), (image.Width, image.Height, ((Bitmap)image).GetPixel(10, 10).ToArgb()));
            }

            // The file written over an earlier, larger one ends where the PNG ends (with the IEND chunk's CRC).
            Assert.Equal(new byte[] { 0xAE, 0x42, 0x60, 0x82 }, File.ReadAllBytes(png).Skip((int)new FileInfo(png).Length - 4));

            File.Delete(png);
            Assert.Equal((false, false, false), (word.Document.ShowGrammaticalErrors, word.Document.ShowRevisions, word.Document.ShowSpellingErrors));
        }
    }
}
