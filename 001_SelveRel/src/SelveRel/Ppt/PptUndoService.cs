/*
 * Groups PowerPoint changes into one named undo entry. A transaction from
 * GetUndoEntriesTransaction arms the service. The first SaveState while armed starts a new undo
 * entry and disarms the service. Disposing the transaction then labels that entry, but only if one
 * was started.
 */
using PuCommon.Model.Contracts;
using SelveRel.Office;

namespace SelveRel.Ppt {
    internal class PptUndoService : IOfficeUndoService {
        private readonly IPptApplication _pptApplication;
        private bool _listening;
        private bool _stateSaved;

        public PptUndoService(IPptApplication pptApplication) {
            PuContract.RequiresNotNull(PuContract.CheckParam(pptApplication, nameof(pptApplication)));
            _pptApplication = pptApplication;
        }

        public void SaveState() {
            // Only the first call after BeginSaveState starts an entry; later calls return here
            // until the service is armed again.
            if (!_listening) { return; }
            _listening = false;
            _pptApplication.StartNewUndoEntry();
            _stateSaved = true;
        }

        public UndoEntriesTransaction GetUndoEntriesTransaction(string undoEntryLabel, bool beginSaveState = true) => new PptUndoEntriesTransaction(this, beginSaveState, undoEntryLabel);

        private void BeginSaveState() {
            _listening = true;
            _stateSaved = false;
        }

        private void EndSaveState(string undoEntryLabel) {
            if (_stateSaved) {
                _pptApplication.SetUndoText(undoEntryLabel);
                _stateSaved = false;
            }
            _listening = false;
        }

        private sealed class PptUndoEntriesTransaction : UndoEntriesTransaction {
            private readonly string _undoEntryLabel;
            private readonly PptUndoService _undoService;

            public PptUndoEntriesTransaction(PptUndoService undoService, bool beginSaveState, string undoEntryLabel) {
                _undoService = undoService;
                _undoEntryLabel = undoEntryLabel;
                if (beginSaveState) { BeginSaveState(); }
            }

            public override void BeginSaveState() => _undoService.BeginSaveState();

            public override void EndSaveState() => _undoService.EndSaveState(_undoEntryLabel);

            /// <summary>
            /// Dispose ends the save state, so a using block labels the entry on exit; because the
            /// flags live on the shared service, ending any transaction clears listening for every
            /// transaction from that service.
            /// </summary>
            public override void Dispose() => EndSaveState();
        }
    }
}
