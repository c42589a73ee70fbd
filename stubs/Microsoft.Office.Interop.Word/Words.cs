// Stand-in for Office's Microsoft.Office.Interop.Word.Words (Office can't run here).
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The words of a range, each as a range.
    /// </summary>
    public class Words : IEnumerable
    {
        private readonly List<Range> _words;

        internal Words(IEnumerable<Range> words)
        {
            _words = words.ToList();
        }

        /// <summary>
        /// The number of words.
        /// </summary>
        public int Count => _words.Count;

        /// <summary>
        /// Enumerates the words.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return _words.GetEnumerator();
        }
    }
}
