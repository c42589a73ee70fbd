// Stand-in for Office's Microsoft.Office.Interop.PowerPoint.Adjustments (Office can't run here).
using System.Collections.Generic;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The adjustment values of an autoshape (the yellow handles), indexed from 1.
    /// </summary>
    public class Adjustments
    {
        private readonly List<float> _values = new List<float>();

        /// <summary>
        /// The number of adjustment values.
        /// </summary>
        public int Count => _values.Count;

        /// <summary>
        /// The adjustment value at the given 1-based index.
        /// </summary>
        public float this[int Index]
        {
            get => _values[Index - 1];
            set => _values[Index - 1] = value;
        }

        /// <summary>
        /// Copies the values of <paramref name="source"/>.
        /// </summary>
        internal void CopyFrom(Adjustments source)
        {
            _values.Clear();
            _values.AddRange(source._values);
        }
    }
}
