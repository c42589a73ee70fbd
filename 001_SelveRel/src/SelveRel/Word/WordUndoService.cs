/*
 * Groups Word edits into a single custom undo entry. A transaction arms the service with a label.
 * The first SaveState call after that opens a Word custom undo record with that label and disarms
 * the service, so later SaveState calls in the same transaction add nothing. Ending or disposing
 * the transaction closes the record only if one was opened. The label and flags live in the
 * service's fields, so only one transaction's state is tracked at a time.
 */
using PuCommon.Model.Contracts;
using SelveRel.Office;

namespace SelveRel.Word
{
    internal class WordUndoService : IOfficeUndoService
    {
        private sealed class WordUndoEntriesTransaction : UndoEntriesTransaction
        {
            private readonly string _undoEntryLabel;
            private readonly WordUndoService _undoService;

            /// <summary>
            /// With beginSaveState false, BeginSaveState must be called before any edits, or
            /// SaveState records nothing.
            /// </summary>
            public WordUndoEntriesTransaction(WordUndoService undoService, bool beginSaveState, string undoEntryLabel)
            {
                _undoService = undoService;
                _undoEntryLabel = undoEntryLabel;
                if (beginSaveState)
                {
                    BeginSaveState();
                }
            }

            public override void BeginSaveState()
            {
                _undoService.BeginSaveState(_undoEntryLabel);
            }

            public override void EndSaveState()
            {
                _undoService.EndSaveState();
            }

            /// <summary>
            /// Dispose ends the save state, so a using block closes the Word undo record even when
            /// its body throws.
            /// </summary>
            public override void Dispose()
            {
                EndSaveState();
            }
        }

        private readonly IWordApplication _wordApplication;

        private bool _listening;

        private bool _stateSaved;

        private string _undoEntryLabel;

        public WordUndoService(IWordApplication wordApplication)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(wordApplication, nameof(wordApplication)));
            _wordApplication = wordApplication;
        }

        public void SaveState()
        {
            // Outside an armed transaction this returns at once, which is why the wrappers can
            // call it before every edit.
            if (!_listening)
            {
                return;
            }
            // Disarming before the record starts means only the first edit in a transaction opens
            // a record.
            _listening = false;
           
            _wordApplication.UndoRecord.StartCustomRecord(_undoEntryLabel);
            _stateSaved = true;
        }

        public UndoEntriesTransaction GetUndoEntriesTransaction(string undoEntryLabel, bool beginSaveState = true)
        {
            return new WordUndoEntriesTransaction(this, beginSaveState, undoEntryLabel);
        }

        private void BeginSaveState(string undoEntryLabel)
        {
            _listening = true;
            _stateSaved = false;
            _undoEntryLabel = undoEntryLabel;
        }

        private void EndSaveState()
        {
            // EndCustomRecord runs only if a record was started, so a transaction with no edits
            // leaves Word's undo record untouched.
            if (_stateSaved)
            {
                _wordApplication.UndoRecord.EndCustomRecord();
                _stateSaved = false;
            }

            _listening = false;
        }
    }
}
