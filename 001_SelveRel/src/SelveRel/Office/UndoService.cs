/*
 * Supplies a shared IOfficeUndoService whose every method does nothing and whose transactions are
 * a single shared no-op instance.
 */
namespace SelveRel.Office;

public static class UndoService
{
    public static IOfficeUndoService NoUndo { get; } = new NullUndoService();

    private class NullUndoService : IOfficeUndoService
    {
        public void SaveState() { }

        public UndoEntriesTransaction GetUndoEntriesTransaction(string undoEntryLabel, bool beginSaveState = true)
        {
            return _noUndoTransaction;
        }
    }

    private class NullUndoEntriesTransaction : UndoEntriesTransaction
    {
        public override void BeginSaveState()
        {
        }

        public override void EndSaveState()
        {
        }

        public override void Dispose()
        {
        }
    }

    /// <summary>
    /// The field is read only when GetUndoEntriesTransaction runs, so it is already initialised
    /// even though NoUndo's initialiser runs first.
    /// </summary>
    private static readonly UndoEntriesTransaction _noUndoTransaction = new NullUndoEntriesTransaction();
}
