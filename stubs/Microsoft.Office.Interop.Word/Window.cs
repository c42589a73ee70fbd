// Stand-in for Office's Microsoft.Office.Interop.Word.Window (Office can't run here).
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A window that shows a document from the top of its first page, at 100 %, with the window at the
    /// screen's origin.
    /// </summary>
    public class Window
    {
        private const double PixelsPerPoint = 96.0 / 72.0;

        internal Window(Document document)
        {
            Document = document;
            Selection = new Selection(document);
        }

        /// <summary>
        /// Gets or sets the window handle (the host sets it; there is no real window here).
        /// </summary>
        public int Hwnd { get; set; }

        /// <summary>
        /// The document the window shows.
        /// </summary>
        public Document Document { get; }

        /// <summary>
        /// What is selected in the window.
        /// </summary>
        public Selection Selection { get; }

        /// <summary>
        /// Activates the window: its document becomes the active document and Word raises WindowActivate.
        /// </summary>
        public void Activate()
        {
            Document.Activate();
            Document.Application.OnWindowActivate(Document, this);
        }

        /// <summary>
        /// The screen rectangle, in pixels, of a floating shape or an inline shape (which sits where the text
        /// starts, at the page's top left margins: the stand-in lays out no text).
        /// </summary>
        public void GetPoint(out int ScreenPixelsLeft, out int ScreenPixelsTop, out int ScreenPixelsWidth,
            out int ScreenPixelsHeight, object obj)
        {
            float left, top, width, height;
            switch (obj)
            {
                case Shape shape:
                    (left, top, width, height) = (shape.Left, shape.Top, shape.Width, shape.Height);
                    break;
                case InlineShape inlineShape:
                    (left, top, width, height) = (Document.PageSetup.LeftMargin, Document.PageSetup.TopMargin, inlineShape.Width, inlineShape.Height);
                    break;
                default:
                    throw new COMException("GetPoint needs a shape or an inline shape.");
            }

            ScreenPixelsLeft = (int)Math.Round(left * PixelsPerPoint);
            ScreenPixelsTop = (int)Math.Round(top * PixelsPerPoint);
            ScreenPixelsWidth = (int)Math.Round(width * PixelsPerPoint);
            ScreenPixelsHeight = (int)Math.Round(height * PixelsPerPoint);
        }
    }
}
