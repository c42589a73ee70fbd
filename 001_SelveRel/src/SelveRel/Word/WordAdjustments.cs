/*
 * Exposes a Word Adjustments collection through the shared OfficeAdjustments base. The base
 * receives the count at construction, and undo state is saved before each value is written.
 */
using Microsoft.Office.Interop.Word;
using SelveRel.Office;

namespace SelveRel.Word
{
    public class WordAdjustments : OfficeAdjustments
    {
        #region Members

        readonly Adjustments _adjustments;
        readonly IOfficeUndoService _undoService;

        #endregion Members

        #region Constructor

        public WordAdjustments(Adjustments adjustments, IOfficeUndoService undoService) : base(adjustments.Count)
        {
            _adjustments = adjustments;
            _undoService = undoService;
            
        }

        /// <summary>
        /// SaveState runs before the assignment, so the saved undo state holds the value from
        /// before this write.
        /// </summary>
        protected override void SetAdjustment(int index, float value)
        {
            _undoService.SaveState();
            _adjustments[index] = value;
        }

        protected override float GetAdjustment(int index)
        {
            return _adjustments[index];
        }

        #endregion Constructor
    }
}
