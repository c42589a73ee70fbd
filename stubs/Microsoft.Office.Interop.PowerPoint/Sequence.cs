// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Sequence (Office can't run here).
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// An animation sequence of a slide: its effects in play order, indexed from 1.
    /// </summary>
    public class Sequence : IEnumerable
    {
        /// <summary>
        /// The number of effects.
        /// </summary>
        public int Count => Items.Count;

        /// <summary>
        /// The effect at the given 1-based index.
        /// </summary>
        public Effect this[int Index] => Index >= 1 && Index <= Items.Count
            ? Items[Index - 1]
            : throw new COMException($"The sequence has no effect {Index}.");

        /// <summary>
        /// The effects, in play order.
        /// </summary>
        internal List<Effect> Items { get; } = new List<Effect>();

        /// <summary>
        /// The first effect that animates <paramref name="Shape"/>; null when none does.
        /// </summary>
        public Effect FindFirstAnimationFor(Shape Shape)
        {
            return Items.FirstOrDefault(effect => effect.Shape == Shape);
        }

        /// <summary>
        /// Enumerates the effects in play order.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        /// <summary>
        /// Copies of the effects that animate <paramref name="shape"/>, bound to no shape.
        /// </summary>
        internal List<EffectClass> EffectsOf(Shape shape)
        {
            return Items.Where(effect => effect.Shape == shape).Select(effect => ((EffectClass)effect).CopyFor(null, null)).ToList();
        }

        /// <summary>
        /// Replaces the effects that animate <paramref name="shape"/> by copies of <paramref name="effects"/>.
        /// </summary>
        internal void ReplaceEffectsOf(Shape shape, IEnumerable<EffectClass> effects)
        {
            Items.RemoveAll(effect => effect.Shape == shape);
            Items.AddRange(effects.Select(effect => effect.CopyFor(this, shape)));
        }
    }
}
