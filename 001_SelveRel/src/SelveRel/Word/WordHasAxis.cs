/*
 * Wraps a Word chart so its two-argument indexer can be reached through a small object that
 * forwards both indices to the chart unchanged.
 */
using Microsoft.Office.Interop.Word;

namespace SelveRel.Word
{
    public class WordHasAxis
    {
        private readonly Chart _chart;

        public WordHasAxis(Chart chart)
        {
            _chart = chart;
        }

        public object this[object index1, object index2] => _chart[index1, index2];
    }
}
