// Stand-in for Office's Microsoft.Office.Interop.Excel.Adjustments (Office can't run here).
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The adjustment values (yellow handles) of a shape's geometry, indexed from 1. The stand-in knows no
    /// geometry, so a shape has no adjustments.
    /// </summary>
    public class Adjustments
    {
        private readonly List<float> _values = new List<float>();

        internal Adjustments()
        {
        }

        /// <summary>
        /// The number of adjustment values.
        /// </summary>
        public int Count => _values.Count;

        /// <summary>
        /// The adjustment value at a 1-based index.
        /// </summary>
        public float this[int Index]
        {
            // The list stays empty, so every index throws ArgumentOutOfRangeException here, unlike
            // Excel, which returns the shape's adjustment values.
            get => _values[Index - 1];
            set => _values[Index - 1] = value;
        }
    }
}
