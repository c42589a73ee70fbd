/*
 * Exposes a sequence of design wrappers as a read-only collection with one-based indexing: the
 * indexer maps a position to an element of the stored sequence, Count counts it, and enumeration
 * passes straight through to it.
 */
using PuCommon.Model.Contracts;
using ElroFen.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SelveRel.Ppt
{
    internal class PptDesignCollection : IPptDesignCollection
    {
        /// <summary>
        /// Stored as passed, so Count and the indexer walk it on each call; the indexer subtracts
        /// one, so index 1 gives the first design, and 0 or a position past the end throws
        /// ArgumentException.
        /// </summary>
        private readonly IEnumerable<IPptDesign> _designs;

        /// <summary>
        /// Initializes an instance of <see cref="PptDesignCollection"/>.
        /// </summary>
        public PptDesignCollection(IEnumerable<IPptDesign> designs)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(designs, nameof(designs)));
            _designs = designs;
        }

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Designs.Item(int)"/>
        public IPptDesign this[int index] => _designs.ElementAtOrDefault(index - 1) ?? throw new ArgumentException(string.Format(Translations.ERROR_NO_DESIGN_FOUND_AT_INDEX_X_IN_THE_DESIGNS_COLLECTION, index));

        /// <inheritdoc cref="Microsoft.Office.Interop.PowerPoint.Designs.Count"/>
        public int Count => _designs.Count();

        /// <inheritdoc cref="IEnumerable{T}.GetEnumerator"/>
        public IEnumerator<IPptDesign> GetEnumerator() => _designs.GetEnumerator();

        /// <inheritdoc cref="IEnumerable.GetEnumerator"/>
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
