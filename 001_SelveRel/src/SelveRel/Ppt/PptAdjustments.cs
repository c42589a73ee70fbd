/*
 * Adapts a PowerPoint Adjustments collection to the shared OfficeAdjustments base, passing its
 * count to the base constructor. Reads go straight to the collection, and each write first records
 * an undo state.
 */
using Microsoft.Office.Interop.PowerPoint;
using SelveRel.Office;

namespace SelveRel.Ppt
{
    public class PptAdjustments : OfficeAdjustments
    {
        private readonly Adjustments _adjustments;
        private readonly IOfficeUndoService _undoService;

        public PptAdjustments(Adjustments adjustments, IOfficeUndoService undoService)
            : base(adjustments.Count)
        {

            _adjustments = adjustments;
            _undoService = undoService;
        }

        protected override void SetAdjustment(int index, float value)
        {
            // Saving before the assignment lets undo restore the previous value. Reads save
            // nothing.
            _undoService.SaveState();
            _adjustments[index] = value;
        }

        protected override float GetAdjustment(int index)
        {
            return _adjustments[index];
        }
    }
}
