using Microsoft.Office.Interop.PowerPoint;

namespace SelveRel.Ppt.Extensions
{
    public static class SequenceExtension
    {
        public static int ShapeEffectCount(this Sequence sequence, Shape shape)
        {
            var num = 0;
            foreach (var s in sequence)
            {
                if (((Effect)s).Shape == shape)
                    num++;
            }
            return num;
        }

        public static bool IsEffectOfShape(this Sequence sequence, Shape shape, int index)
        {
            if (index < 1 || index > sequence.Count)
                return false;
            return (sequence[index].Shape == shape);
        }
    }
}
