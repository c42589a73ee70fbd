/*
 * Abstract disposable transaction whose begin and end save-state steps subclasses implement.
 */
using System;

namespace SelveRel.Office;

public abstract class UndoEntriesTransaction : IDisposable
{
    public abstract void Dispose();

    public abstract void BeginSaveState();

    public abstract void EndSaveState();
}
