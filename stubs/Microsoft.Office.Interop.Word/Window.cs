// Stand-in for Office's Microsoft.Office.Interop.Word.Window (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// A window that shows a document.
    /// </summary>
    public class Window
    {
        /// <summary>
        /// Gets or sets the window handle (the host sets it; there is no real window here).
        /// </summary>
        public int Hwnd { get; set; }
    }
}
