// Stand-in for Office's Microsoft.Office.Interop.Word._Application (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The methods of the Word application that callers reach through a cast to _Application.
    /// </summary>
    public interface _Application
    {
        /// <summary>
        /// Quits Word: closes every open document.
        /// </summary>
        void Quit();
    }
}
