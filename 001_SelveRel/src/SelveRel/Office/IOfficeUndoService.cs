namespace SelveRel.Office
{
    /// <summary>
    /// Saves state, or returns a labelled undo-entry transaction, saving state first by default.
    /// </summary>
    public interface IOfficeUndoService
    {
        void SaveState();

        UndoEntriesTransaction GetUndoEntriesTransaction(string undoEntryLabel, bool beginSaveState = true);
    }
}
