/*
 * Holds a sequence of WordShape objects, counts it once on construction, and hands out the
 * underlying enumerator for both generic and non-generic iteration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PuCommon.Model.Contracts;

namespace CalreNix.Model.COM
{
    /// <summary>
    /// Wraps the shape collections for word
    /// </summary>
    internal class WordShapeCollection : IEnumerable
    {
        private readonly IEnumerable<WordShape> _shapes;

        public WordShapeCollection(IEnumerable<WordShape> shapes)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(shapes, "shapes"));

            _shapes = shapes;
            // Count is computed once here, so it reflects the sequence as it stood at
            // construction.
            Count = _shapes.Count();
        }

        public int Count { get; private set; }

        public IEnumerator<WordShape> GetEnumerator()
        {
            return _shapes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            // Forwards to the generic enumerator so both interfaces walk the same shapes.
            return GetEnumerator();
        }
    }
}
