// Stand-in for Office's Microsoft.Office.Interop.Word.Adjustments (Office can't run here).
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The adjustment values (handle positions) of an AutoShape.
    /// </summary>
    public class Adjustments
    {
        private readonly List<float> _values = new List<float>();

        internal Adjustments()
        {
        }

        /// <summary>
        /// Gets the number of adjustment values.
        /// </summary>
        public int Count => _values.Count;

        /// <summary>
        /// Gets or sets an adjustment value by its 1-based index.
        /// </summary>
        public float this[int Index]
        {
            get => _values[Index - 1];
            set => _values[Index - 1] = value;
        }
    }
}
