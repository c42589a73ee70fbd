/*
 * Read-only collection of Word documents over a supplied sequence, with lookup by name and plain
 * enumeration.
 */
using PuCommon.Model.Contracts;
using ElroFen.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SelveRel.Word
{
    internal class WordDocumentCollection : IWordDocumentCollection
    {
        private readonly IEnumerable<IWordDocument> _documents;

        public WordDocumentCollection(IEnumerable<IWordDocument> documents)
        {
            // A null sequence fails the contract check here, not at first use.
            PuContract.RequiresNotNull(PuContract.CheckParam(documents, nameof(documents)));
            _documents = documents;
            // Count is taken once here, so a lazy sequence runs early, and a sequence that changes
            // later can enumerate a different number of items than Count reports.
            Count = _documents.Count();
        }

        public IWordDocument this[string documentName]
        {
            get
            {
                // The name match is ordinal and case-sensitive and takes the first hit, so
                // duplicate names resolve to the earliest document. A missing name throws
                // ArgumentException with a translated message instead of returning null.
                var document = _documents.FirstOrDefault(p => p.Name == documentName);
                if (document == null)
                {
                    throw new ArgumentException(string.Format(Translations.DOCUMENT_X_NOT_FOUND_IN_THE_DOCUMENTS_COLLECTION, documentName));
                }
                return document;
            }
        }
        public int Count { get; }

        public IEnumerator<IWordDocument> GetEnumerator()
        {
            return _documents.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
