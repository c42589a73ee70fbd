// Stand-in for Office's Microsoft.Vbe.Interop.VBProject (Office can't run here).
namespace Microsoft.Vbe.Interop
{
    /// <summary>
    /// The Visual Basic project of a document.
    /// </summary>
    public class VBProject
    {
    }
}
