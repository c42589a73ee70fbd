// Stand-in for Office's Microsoft.Office.Interop.Word.UndoRecord (Office can't run here).
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Groups changes into one custom undo entry. Nested records join the outer one, as in Word.
    /// </summary>
    public class UndoRecord
    {
        /// <summary>
        /// Gets how many custom records are open (nested records count too).
        /// </summary>
        public int CustomRecordLevel { get; private set; }

        /// <summary>
        /// Starts a custom record; inside a running record it only deepens the level.
        /// </summary>
        public void StartCustomRecord(string Name = "")
        {
            CustomRecordLevel++;
        }

        /// <summary>
        /// Ends the innermost custom record; ending the outermost one closes the entry.
        /// </summary>
        public void EndCustomRecord()
        {
            if (CustomRecordLevel == 0)
            {
                return;
            }

            CustomRecordLevel--;
        }
    }
}
