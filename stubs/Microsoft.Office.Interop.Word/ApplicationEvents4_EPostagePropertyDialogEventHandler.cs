// Stand-in for Office's Microsoft.Office.Interop.Word.ApplicationEvents4_EPostagePropertyDialogEventHandler (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Handles Word's EPostagePropertyDialog event: the electronic postage properties are asked for.
    /// </summary>
    public delegate void ApplicationEvents4_EPostagePropertyDialogEventHandler(Document Doc);
}
