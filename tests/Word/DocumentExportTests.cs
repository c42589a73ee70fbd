using System;
using System.IO;
using System.Runtime.InteropServices;
using CalreNix.Model.Helpers;
using SelveRel.Word;
using Xunit;

namespace Tests.WordAddIn
{
    [Collection("Word add-in")]
    public class DocumentExportTests
    {
        [Fact]
        public void DocumentExportHidesTheMarksThenNeedsWordsPictureOfTheDocument()
        {
            using var word = new WordAddInFixture(document => document.Content.Text = "Quarterly report");
            var png = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");

            // The export draws Word's picture of the document (an enhanced metafile), which the stand-in doesn't draw.
            var error = Record.Exception(() => word.Get<IDocumentExportHelper>().ExportToPNG(word.Get<IWordApplicationProvider>().Application_Word.ActiveDocument, png, 480));

            Assert.IsType<COMException>(error);
            Assert.Equal((false, false, false), (word.Document.ShowGrammaticalErrors, word.Document.ShowRevisions, word.Document.ShowSpellingErrors));
            Assert.False(File.Exists(png));
        }
    }
}
