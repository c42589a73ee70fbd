/*
 * Counts, or checks by position, the animation effects in a timeline sequence that belong to a
 * given shape. Shape objects are compared by reference with ==.
 */
using Microsoft.Office.Interop.PowerPoint;

namespace SelveRel.Ppt.Extensions
{
    public static class SequenceExtension
    {
        public static int ShapeEffectCount(this Sequence sequence, Shape shape)
        {
            var count = 0;
            foreach (var effect in sequence)
            {
                if (((Effect)effect).Shape == shape)
                    count++;
            }
            return count;
        }

        public static bool IsEffectOfShape(this Sequence sequence, Shape shape, int index)
        {
            // Sequence indexes are 1-based, so an index outside 1..Count returns false before the
            // indexer is read.
            if (index < 1 || index > sequence.Count)
                return false;
            return (sequence[index].Shape == shape);
        }
    }
}
