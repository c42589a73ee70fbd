/*
 * Presents a sequence of custom layout wrappers as a one-based, read-only collection; nothing is
 * cached, so Count and the indexer walk the sequence again on every call.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using PuCommon.Model;
using PuCommon.Model.Contracts;

using ElroFen.Properties;

#pragma warning disable IDE1006

namespace SelveRel.Ppt
{
    public class PptCustomLayoutCollection : IPptCustomLayoutCollection
    {
        private readonly IEnumerable<IPptCustomLayout> _customLayouts;

        public PptCustomLayoutCollection(IEnumerable<IPptCustomLayout> customLayouts)
        {
            // A null sequence is rejected here, so the other members can enumerate it without
            // checks.
            PuContract.RequiresNotNull(PuContract.CheckParam(customLayouts, nameof(customLayouts)));
            _customLayouts = customLayouts;
        }

        public int Count => _customLayouts.Count();

        /// <summary>
        /// For example, with three layouts index 3 returns the last one, while index 0 or 4 throws
        /// an ArgumentException whose message names that index.
        /// </summary>
        public IPptCustomLayout this[int index] =>
            _customLayouts.ElementAtOrDefault(index - 1) ?? throw new System.ArgumentException(
                string.Format(Translations.ERROR_NO_CUSTOM_LAYOUT_FOUND_AT_INDEX_X_IN_THE_CUSTOM_LAYOUTS_COLLECTION,
                    index));

        public IEnumerator<IPptCustomLayout> GetEnumerator()
        {
            return _customLayouts.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
